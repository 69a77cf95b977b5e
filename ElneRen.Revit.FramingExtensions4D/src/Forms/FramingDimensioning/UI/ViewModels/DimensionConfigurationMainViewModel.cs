using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// The view calls this once, when it is first shown; the configurations come from the
        /// dialog's caller, so there is nothing more to load here.
        /// </summary>
        public void Load()
        {
        }
    }
}
