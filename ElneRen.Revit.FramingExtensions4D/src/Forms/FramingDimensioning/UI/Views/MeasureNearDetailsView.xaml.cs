/*
 * User control whose layout is all in XAML; construction only calls InitializeComponent.
 */
using System.Windows.Controls;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureNearDetailsView : UserControl
    {
        public MeasureNearDetailsView() => InitializeComponent();
    }
}
