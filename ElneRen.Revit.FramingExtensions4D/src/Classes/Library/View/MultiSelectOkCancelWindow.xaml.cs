using System.Windows;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    /// Interaction logic for MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window {
        /// <summary>
        /// Code-behind only builds the XAML-defined content; any OK/Cancel handling lives in the
        /// markup or its bindings.
        /// </summary>
        public MultiSelectOkCancelWindow() {
            InitializeComponent();
        } // eom
    } // eoc
} // eons
