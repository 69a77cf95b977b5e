/*
 * Bundles a Revit XYZ point with a keep flag into one value, and both public fields can still be
 * changed after construction.
 */
using Autodesk.Revit.DB;
using ElneRen.Common;
using ElneRen.Revit.Extentions;
using ElneRen.Utilities;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public Autodesk.Revit.DB.XYZ Point;
        /// <summary>
        /// Marks that an element created at Point by opening protection boxes is to be kept rather
        /// than deleted.
        /// </summary>
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            this.Point = point;
            this.DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
