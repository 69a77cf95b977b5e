/*
 * Holds settings for vertical and horizontal elements as two instances of one settings class, so
 * both directions carry the same set of RuleParameterExtended values.
 */
using ElneRen.Revit.FramingExtensions4D.Forms.RP;

namespace ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Both properties stay null until assigned, since nothing here creates them.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }

        public RuleParameterExtended Width { get; set; }

        public RuleParameterExtended Depth { get; set; }

        public RuleParameterExtended DepthByLayer { get; set; }

        public RuleParameterExtended UseForAll { get; set; }
    }
}
