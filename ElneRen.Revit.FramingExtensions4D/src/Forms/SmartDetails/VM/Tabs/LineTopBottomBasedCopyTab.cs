/*
 * Configures a top/bottom copy tab on the mouse-move image base. The constructor forwards the four
 * weak delegates and sets only the tag and the image.
 */
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineTopBottomBasedCopyTab";
            // This resolves the same localized image file name as LineTopBottomBasedTab, so both
            // tabs show the same picture.
            TabInnerImage = @"pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
