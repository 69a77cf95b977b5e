/*
 * Configures a top/bottom tab on the mouse-move image base. Its four weak delegates go to the
 * base, and the constructor sets only the tag and the image.
 */
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
    {
        public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineTopBottomBasedTab";
            // The pack URI is the shared Tabs image folder joined with the localized top/bottom
            // file name, the same one LineTopBottomBasedCopyTab uses.
            TabInnerImage = @"pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
        }
    }
}
