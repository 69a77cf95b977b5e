/*
 * Enumerations for layer position, roof beam kind and rebar orientation.
 */
using System;

namespace ElneRen.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }

    /// <summary>
    /// Each beam kind is one bit, so kinds combine by bitwise OR, and Undefined means no bits are
    /// set.
    /// </summary>
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1 << 0,
        Hip = 1 << 1,
        Valley = 1 << 2,
        Ridge = 1 << 3,
        Trimer = 1 << 4,
        Girder = 1 << 5,
        Sleeper = 1 << 6
    }

    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
