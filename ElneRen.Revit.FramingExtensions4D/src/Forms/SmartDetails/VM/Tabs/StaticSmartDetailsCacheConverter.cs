/*
 * Acts as a XAML multi-binding converter that turns a selected category into the list of family
 * types a user may pick. Convert parses the first bound value as a SelectCategory, then uses the
 * global tool type to choose between the smart details list and the point-based list. Both lists
 * come from the unfiltered category cache for the current document and start with a None entry. A
 * static helper maps a type's family placement to a detail placement type.
 */
using ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;

namespace ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any exception is swallowed and null is returned, for example from an empty values
            // array or a null first value. This also covers exceptions thrown while the lists are
            // filtered, because AddRange runs the filter inside this try.
            try
            {
                // Text that does not parse as a SelectCategory name or number also ends in null.
                if (Enum.TryParse<SelectCategory>(values[0].ToString(), out SelectCategory parsedValue))
                {
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                    {
                        return GetValidTypes(parsedValue);
                    }
                    else
                    {
                        return GetPointBasedTypes(parsedValue);
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        private List<Classes.WorkShop.VM.ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            var cache = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // The leading entry has a null element and InvalidElementId, so the list always offers
            // a choice of no type.
            List<Classes.WorkShop.VM.ElementAndIdAndName> result = new List<Classes.WorkShop.VM.ElementAndIdAndName>() { new Classes.WorkShop.VM.ElementAndIdAndName(null, Autodesk.Revit.DB.ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone")) };
            // Keeps family symbols whose family is work plane based or curve based; a symbol with
            // a null Family matches neither and is dropped.
            result.AddRange(cache.Where(fs => (fs.Elem is Autodesk.Revit.DB.FamilySymbol && ((Autodesk.Revit.DB.FamilySymbol)fs.Elem).Family?.FamilyPlacementType == Autodesk.Revit.DB.FamilyPlacementType.WorkPlaneBased) || (fs.Elem is Autodesk.Revit.DB.FamilySymbol && ((Autodesk.Revit.DB.FamilySymbol)fs.Elem).Family?.FamilyPlacementType == Autodesk.Revit.DB.FamilyPlacementType.CurveBased)));
            return result;
        }

        private List<Classes.WorkShop.VM.ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            var cache = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // By default only work plane based family symbols pass. The two checks below replace
            // this rule, and the fitting check runs last, so it wins if a category passes both.
            System.Func<Classes.WorkShop.VM.ElementAndIdAndName, bool> predicate = (fs => fs.Elem is Autodesk.Revit.DB.FamilySymbol && ((Autodesk.Revit.DB.FamilySymbol)fs.Elem).Family?.FamilyPlacementType == Autodesk.Revit.DB.FamilyPlacementType.WorkPlaneBased);
            // Fabrication ductwork takes every cached element, including ones that are not family
            // symbols.
            if (selectedCategory == SelectCategory.FabricationDuctwork)
                predicate = ((fs) =>
                {
                    return true;
                });
            if (selectedCategory.IsFitting())
                predicate = (fs =>
                {
                    if (!(fs.Elem is Autodesk.Revit.DB.FamilySymbol))
                        return false;
                    Autodesk.Revit.DB.FamilySymbol fam = (Autodesk.Revit.DB.FamilySymbol)fs.Elem;
                    // A fitting needs a one level based family and a part type that is an accepted
                    // fitting part type.
                    return (fam.Family.FamilyPlacementType == (Autodesk.Revit.DB.FamilyPlacementType.OneLevelBased)) 
                    && SmartDetailSupportedCategories.IsValidFittingPartType(ElementUtils.PartTypeUtils.GetPartType(fs.Elem as Autodesk.Revit.DB.FamilySymbol));
                });
            List<Classes.WorkShop.VM.ElementAndIdAndName> result = new List<Classes.WorkShop.VM.ElementAndIdAndName>() { new Classes.WorkShop.VM.ElementAndIdAndName(null, Autodesk.Revit.DB.ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone")) };
            result.AddRange(cache.Where(predicate));
            return result;
        }

        /// <summary>
        /// Maps CurveBased to LineBased and WorkPlaneBased to PointBased. A null input, a
        /// non-FamilySymbol type, a missing family or any other placement gives Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(Autodesk.Revit.DB.ElementType fs)
        {
            Autodesk.Revit.DB.FamilyPlacementType? placement = (fs as Autodesk.Revit.DB.FamilySymbol)?.Family?.FamilyPlacementType;
            if (placement == Autodesk.Revit.DB.FamilyPlacementType.CurveBased)
                return DetailPlacementType.LineBased;
            else if (placement == Autodesk.Revit.DB.FamilyPlacementType.WorkPlaneBased)
                return DetailPlacementType.PointBased;
            return DetailPlacementType.Undefined;
        }

        /// <summary>
        /// Only one-way binding is handled; converting back yields null.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning the instance lets XAML use the converter directly as a markup extension,
        /// without a separate resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
