/*
 * Configures a tab with the same TAG, caption key and CNC_Mark_Tab images as
 * ElementIdNameConfigTab, so both build identical default image paths. Its RefreshTabImages takes
 * an AdvancedConfigVM instead of a SheathingConfigurationVM.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel.DataAnnotations;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// element naming config
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification",
                "Element Identification");
            // These fields come before SetDefaultImages because that call reads them. Reversing
            // the order would build the image paths from the empty field defaults.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
