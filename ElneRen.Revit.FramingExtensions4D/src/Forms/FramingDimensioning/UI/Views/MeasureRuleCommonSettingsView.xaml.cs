/*
 * User control loaded from XAML whose constructor turns on GongSolutions drag and drop for the
 * OrderedMeasureDetails element.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // The same element is both source and target, so items can be dragged and dropped
            // within it.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
