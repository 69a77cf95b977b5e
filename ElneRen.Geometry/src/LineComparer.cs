using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ElneRen.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash is built from both end point strings, combined so that lines with swapped
                // ends hash alike.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode()
                            ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch { }

            // Fallback uses the default hash when end points cannot be read.
            return obj.GetHashCode();
        }
    }
}
