/*
 * Describes where one end of a plate is cut or lengthened to: a Revit plane, a tag saying how that
 * end was decided, and an optional bag of serialized extra settings. The plane can be given
 * directly or built from a normal and origin, and the static helper moves the origin along the
 * normal before building it.
 */
using ElneRen.Revit.Extentions.Extensions;
using ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {

        public readonly Autodesk.Revit.DB.Plane Plane;

        /// <summary>
        /// Not readonly, unlike Plane, so callers can re-tag an end later without replacing its
        /// plane.
        /// </summary>
        public EndLengthenType LengthenType;

        public AdditionalSerializableSettingsBase Settings {get;set;}

        public EndLengthen(Autodesk.Revit.DB.Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(Autodesk.Revit.DB.XYZ normal,Autodesk.Revit.DB.XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Autodesk.Revit.DB.Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Builds a fresh instance with the origin moved distance units along normal, e.g. origin
        /// (0,0,0), normal (1,0,0), distance 2 gives a plane through (2,0,0), always tagged as
        /// lengthened by other elements.
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, Autodesk.Revit.DB.XYZ origin, Autodesk.Revit.DB.XYZ normal, double distance)
        {
            return  new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Settings stays null until the first value is stored, which then creates the settings
        /// object.
        /// </summary>
        public void SetSetting<T>(string key, T value)
        {
            if (Settings == null)
                Settings = new AdditionalSerializableSettingsBase();

            Settings.SetSerializedSetting<T>(key, value);
        }
    }
}
