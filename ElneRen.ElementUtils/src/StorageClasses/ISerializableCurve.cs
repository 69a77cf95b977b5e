/*
 * Contract for objects that can produce a Revit Curve on request.
 */
using ElneRen.Utilities;
using Autodesk.Revit.DB;

namespace ElneRen.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
