using System.Windows.Controls;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl {
        /// <summary>
        /// This control adds no code of its own; its content comes only from the XAML that
        /// InitializeComponent loads.
        /// </summary>
        public MultiSelectWithNewDelete() {
            InitializeComponent();
        } // eom
    } // eoc
} // eons
