namespace ElneRen.Revit.SmartTags.Utilities
{
    using System.Collections.Generic;

    using ElneRen.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;

    using Autodesk.Revit.DB;

    using DB = Autodesk.Revit.DB;

    /// <summary>
    /// One batch of tagging work: the view to annotate, the elements to tag there (host or
    /// linked-model), and the tagging configuration to apply.
    /// </summary>
    internal class ElementsToTag
    {
        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        public DB.View View { get; set; }

        /// <summary>
        /// Gets or sets the elements comb.
        /// </summary>
        public List<ElementOrLinkedElement> ElementsComb { get; set; }

        /// <summary>
        /// Gets or sets the tag config.
        /// </summary>
        public FramingExtensions4D.Classes.WorkShop.SmartTags.TaggingConfiguration TagConfig { get; set; }
    }
}
