using System.Windows.Controls;

namespace ElneRen.Revit.FramingExtensions4D.Classes.Library.View {
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl {
        /// <summary>
        /// This is the vertical counterpart; like the horizontal control, all of its content comes
        /// from its XAML.
        /// </summary>
        public NewAndDeleteButtonControlVertical() {
            InitializeComponent();
        } // eom
    } // eoc
} // eons
