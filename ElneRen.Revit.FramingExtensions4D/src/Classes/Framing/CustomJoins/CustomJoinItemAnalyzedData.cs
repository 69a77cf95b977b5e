/*
 * Holds an analyzed join item's start, mid and end points, and lets callers list them or test
 * whether a point matches one of them.
 */
using Autodesk.Revit.DB;
using ElneRen.Geometry;
using System.Collections.Generic;
using ElneRen.Revit.FramingExtensions4D.Classes.Elements;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }

        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Points are listed in start, mid, end order.
            return new List<XYZ>
            {
                StartPoint,MidPoint,EndPoint
            };
        }


        public bool ContainsPoint(XYZ point)
        {
            // Matching uses the IsTwoPointsEqual extension instead of reference equality and stops
            // at the first match.
            return StartPoint.IsTwoPointsEqual(point) ||
                    MidPoint.IsTwoPointsEqual(point) ||
                    EndPoint.IsTwoPointsEqual(point);
        }


    }
}
