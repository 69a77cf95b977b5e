/*
 * Code-behind for a dialog window that closes when its view model raises Close, using the event's
 * bool as the dialog result. The constructor runs the view initializer before setting the
 * DataContext. Both the close handler and the Closing handler detach from the view model's event,
 * so the view model no longer calls into the closed window.
 */
using ElneRen.Common.UI.ViewInitialization;
using ElneRen.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneRen.Wpf.Preload;
using CommonControls.UI.Style.Base;
using System.Windows;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer()) { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }
        /// <summary>
        /// The handlers cast DataContext to ConfigurationSelectionMainViewModel, so any other
        /// ViewModelBaseForDetails passed in throws InvalidCastException here.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
            // WPF accepts DialogResult only when the window was opened with ShowDialog; otherwise
            // it throws.
            DialogResult = result;
            Close();
        }

    }
}
