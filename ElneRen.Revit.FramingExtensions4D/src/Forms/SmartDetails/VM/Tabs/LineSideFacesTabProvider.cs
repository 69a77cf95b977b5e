/*
 * Configures a side-faces tab on the mouse-move image base. The constructor passes the four weak
 * add/remove delegates straight through, then sets the tag and a localized image.
 */
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
    {
        public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineSideFacesTab";
            // The image path is the fixed pack URI folder plus the localized form of the
            // side-faces file name.
            TabInnerImage = @"pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
        }
    }
}
