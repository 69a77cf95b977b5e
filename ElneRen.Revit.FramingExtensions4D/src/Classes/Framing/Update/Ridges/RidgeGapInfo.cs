/*
 * Plain mutable holder that groups a ridge with its left and right profile segments, a ridge beam
 * count and a ridge block.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.DataClasses;
using ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;

        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;

        /// <summary>
        /// Nothing here limits this count to positive values.
        /// </summary>
        public int CountOfRidgeBeams;

        public RidgeBlock RidgeBlock;
    }
}
