/*
 * Code-behind for a window whose width toggles between the width it opened at and a fixed
 * collapsed strip, driven by a templated button named btnCollapse. The first SizeChanged records
 * the opening width. If SetStartAsCollapsed was called before that, the window is collapsed at
 * that point. During source initialization the native window gets unrounded corners through the
 * DWM API, and the minimize and maximize buttons are hidden. The title is cleared while collapsed
 * and restored on expand.
 */
using ElneRen.Common.UI.ViewInitialization;
using ElneRen.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneRen.Wpf.Preload;
using ElneRen.Wpf.Styles.Controls;
using CommonControls.UI.Style.Base;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// With PreserveSig the int result is the raw HRESULT of the native call.
        /// </summary>
        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// Opening width, 0 until the first size change records it; expanding restores this value.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Collapsed width in WPF device-independent units; both the toggle and IsCollapsed compare
        /// against it.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Reapplied on expand; the constructor overwrites it, so it is null when no title is
        /// passed.
        /// </summary>
        private string _title = string.Empty;
        /// <summary>
        /// Set by SetStartAsCollapsed so the first size change can repeat the collapse after fixing
        /// the opening width.
        /// </summary>
        private bool _startCollapsed;

        enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            // Runs before InitializeComponent, so whatever it loads is in place when the XAML is
            // parsed.
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            SizeChanged += OnWindowSizeChanged;
            // This handler is raised from base.OnSourceInitialized in the override below.
            SourceInitialized += OnSourceInitialized;
           
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The handle is valid here because SourceInitialized fires after the Win32 window
            // exists.
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND; // set to not round corners
            // The enum's underlying type is int, so sizeof(int) gives the 4 bytes that match the
            // preference value.
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int)); // sizeof() = 4
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // Assumes sender sits inside this window's control template, so its TemplatedParent is
            // the window; any other sender makes the cast fail.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }
        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double newWidth = e.NewSize.Width;
            double previousWidth = e.PreviousSize.Width;

            // Runs once, on the first size change, when the window opens with no previous size;
            // after that the opening width is fixed and later resizes are ignored.
            if (_widthOnStart == 0 && previousWidth == 0) // window opened
            {
                _widthOnStart = newWidth;
                // From here only the height follows the content, while the width stays at the
                // value set next.
                SizeToContent = SizeToContent.Height;
                Width = newWidth;

                if (_startCollapsed)
                {
                    // The line above has just reset Width to the opening width, so the collapse is
                    // applied again; the flag is then cleared.
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }
        public override void OnApplyTemplate()
        {
            // If the template has no Button named btnCollapse, no click handler is attached and
            // the window cannot be toggled.
            var templateContent = GetTemplateChild("btnCollapse");
            if (templateContent is Button button)
            {
                button.Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            // Recorded so the first size change reapplies the collapse once the opening width is
            // known.
            _startCollapsed = true;
            var templateContent = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;

            // GetTemplateChild returns null before the template is applied, so the arrow icon is
            // only swapped after that; the title is left unchanged here.
            if (templateContent is Button button)
            {
                (button.Content as XamlImage).SetResourceReference(Button.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        /// <summary>
        /// Tolerant check: any width within 1 unit of 59, such as 58.5 or 59.9, counts as
        /// collapsed.
        /// </summary>
        public bool IsCollapsed() => Math.Abs(Width - _widthCollapsed) < 1;

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison: a width of exactly 59 expands back to the opening width, and any
            // other width collapses to 59.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(Button.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(Button.TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }

        }
        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the corners are set before the caption
            // buttons are hidden.
            base.OnSourceInitialized(e);
            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }
    }
}
