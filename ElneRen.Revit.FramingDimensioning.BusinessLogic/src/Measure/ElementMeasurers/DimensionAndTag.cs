/*
 * Holds a Revit dimension and an independent tag together, so both can be passed around and
 * returned as one value.
 */
namespace ElneRen.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Autodesk.Revit.DB.Dimension Dimension { get; set; }
        public Autodesk.Revit.DB.IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given, null included, without checking that the tag and
        /// dimension belong together.
        /// </summary>
        public DimensionAndTag(Autodesk.Revit.DB.Dimension dimension, Autodesk.Revit.DB.IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
