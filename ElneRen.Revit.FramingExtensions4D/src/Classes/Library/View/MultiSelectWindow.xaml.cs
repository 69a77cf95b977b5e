using System.Windows;
using System.Windows.Controls;

using ElneRen.Wpf.Preload;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window {
        public MultiSelectWindow() {
            // Preloader.Load runs before InitializeComponent so that whatever it prepares is in
            // place before the XAML for this window is parsed and built.
            Preloader.Load();
            InitializeComponent();

        } // eom
    } // eoc
} // eons
