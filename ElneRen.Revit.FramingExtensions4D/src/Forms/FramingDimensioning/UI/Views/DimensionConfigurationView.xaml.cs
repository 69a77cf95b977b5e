/*
 * Code-behind for a XAML-defined user control; construction just runs InitializeComponent.
 */
using System.Windows.Controls;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView() => InitializeComponent();
    }
}
