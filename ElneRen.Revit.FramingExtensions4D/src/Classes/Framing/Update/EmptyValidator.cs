/*
 * Accepts every opening curve as valid for framing, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so even null returns true.
            return true;
        }
    }
}
