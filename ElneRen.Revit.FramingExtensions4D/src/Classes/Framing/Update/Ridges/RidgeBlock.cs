/*
 * Pairs a custom connection with ridge block settings, whose two flags both default to true.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        /// <summary>
        /// Initialized inline, so settings are non-null after construction unless a caller assigns
        /// null.
        /// </summary>
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
        public RidgeBlock() { }

        public CustomConnectionBase Block { get; set; }

    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;

    }




}
