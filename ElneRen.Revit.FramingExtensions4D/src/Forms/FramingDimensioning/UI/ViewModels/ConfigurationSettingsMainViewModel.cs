/*
 * Adds nothing to its base, which raises Close with the dialog's result.
 */
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
