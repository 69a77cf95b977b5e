/*
 * A tab view model that passes its four weak add/remove delegates to MouseMoveChangeImageTabBase
 * and sets only two base members: its tag and the pack URI of its localized inner image.
 */
using ElneRen.CommonControls.UI.TabControl.Binder;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows;

namespace ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 DeleteObject frees the GDI object behind the handle and returns false if the call
        /// fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region ---------------------------------------------> Ctors <---------------------------------------------
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                      WeakFunc<bool> canAddTab,
                      WeakFunc<bool> canRemoveTab)
              : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // The tag string matches the class name.
            TAG = "PointEndFacesTab";

            // The URI is the assembly's pack component prefix plus the tabs image folder plus
            // whatever file name LocalizedFileNameProvider returns for this base name.
            TabInnerImage =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.
                GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }

        #endregion
    }
}
