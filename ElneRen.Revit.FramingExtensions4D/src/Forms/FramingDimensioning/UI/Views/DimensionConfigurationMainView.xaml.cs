/*
 * Code-behind for the dimension configuration dialog, tied to its view model through the Close
 * event and the window's Loaded and Closing events. The first Loaded calls the view model's Load
 * once the window is shown. A close raised by the view model detaches ViewClosing before closing,
 * so the event's bool becomes the dialog result. Any other close runs ViewClosing, which calls
 * CloseView(false) on the view model, forces a false result and clears the DataContext.
 */
using ElneRen.Common.UI.ViewInitialization;
using ElneRen.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneRen.Wpf.Preload;
using System;
using System.ComponentModel;
using System.Windows;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaching itself first means this cleanup runs at most once.
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removed before Close so ViewClosing cannot overwrite the result with false.
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Detached first so the view model's Load runs only for the first Loaded event.
            Loaded -= Load;

            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
