namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The data context of the collapsable main window; its caller hands it in.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
