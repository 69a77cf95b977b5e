/*
 * Identifies a wall end; Invalid is -1, so Start is zero.
 */
using ElneRen.Geometry;
using Autodesk.Revit.DB;

namespace ElneRen.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start,
        End,
        Midlle
    }
}
