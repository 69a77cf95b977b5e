using System;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    public class ViewModelBaseForDetails
    {
        /// <summary>
        /// Raised to close the dialog; the argument becomes its result.
        /// </summary>
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
