using Autodesk.Revit.DB;

namespace ElneRen.Geometry
{
    public static class CurveUtils
    {
        /// <summary>
        /// Index 0 is the start of the curve, 1 its end.
        /// </summary>
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
