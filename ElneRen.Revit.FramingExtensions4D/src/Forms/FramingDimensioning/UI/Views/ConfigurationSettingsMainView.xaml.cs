/*
 * Code-behind for the configuration settings dialog, which closes with the bool its view model
 * passes through Close. When the view model starts the close, ViewClosing is removed first, so the
 * result it set survives. Any other close, such as the title-bar button, runs ViewClosing instead.
 * That handler calls CloseView(false) on the view model, forces a false result and clears the
 * DataContext.
 */
using ElneRen.Common.UI.ViewInitialization;
using ElneRen.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneRen.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace ElneRen.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer()) { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detaching itself first means this cleanup runs at most once.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
            DialogResult = false;
            // Clearing DataContext releases the bindings to the view model as the window closes.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removed before Close so ViewClosing cannot replace the result with false.
            Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

    }
}
