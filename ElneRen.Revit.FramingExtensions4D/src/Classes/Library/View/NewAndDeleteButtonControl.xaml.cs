using System.Windows.Controls;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl {
        /// <summary>
        /// InitializeComponent builds the horizontal new/delete button layout; this class adds no
        /// behaviour of its own.
        /// </summary>
        public NewAndDeleteButtonControl() {
            InitializeComponent();
        } // eom
    } // eoc
} // eons
