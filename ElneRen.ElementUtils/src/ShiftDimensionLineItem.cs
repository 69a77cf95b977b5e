/*
 * Value type that groups dimension vectors, a plane and shift distances; its fields are public and
 * mutable, and assignment copies them.
 */
using ElneRen.Geometry;
using Autodesk.Revit.DB;

namespace ElneRen.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
