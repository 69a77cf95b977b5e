/*
 * A tab view model that passes its four weak delegates to MouseMoveChangeImageTabBase, then sets
 * its tag and a localized inner image URI.
 */
using ElneRen.CommonControls.UI.TabControl.Binder;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows;

namespace ElneRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The Win32 DeleteObject call releases the GDI object behind the handle and reports
        /// failure by returning false.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        #region ---------------------------------------------> Ctors <---------------------------------------------
        /// <summary>
        /// The weak add, remove and can-add/can-remove delegates are forwarded unchanged to the
        /// base constructor.
        /// </summary>
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                      WeakFunc<bool> canAddTab,
                      WeakFunc<bool> canRemoveTab)
              : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";

            // The image path is built the same way as the end-faces tab's, differing only in the
            // base file name handed to LocalizedFileNameProvider.
            TabInnerImage =
               "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component" +
               "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.
               GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }

        #endregion
    }
}
