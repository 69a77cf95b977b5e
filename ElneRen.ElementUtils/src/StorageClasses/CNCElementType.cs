/*
 * Enumeration of CNC element kinds, with none as the zero default.
 */
namespace ElneRen.ElementUtils.StorageClasses
{
    public enum CNCElementType { none, chord, web, plate, hole, stud, log, frameBeam, detail, panel, sheathing }
}
