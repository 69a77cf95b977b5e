// Stand-ins for the shared view libraries that the dialogs use: the view initializer, the icon
// control of the common styles, and the drag-and-drop attached flags (gong-wpf-dragdrop is not
// served here; this keeps the flags on the element and does no dragging).
using System.Windows;
using System.Windows.Controls;

namespace ElneRen.Common.UI.ViewInitialization
{
    public interface IViewInitializer
    {
        void InitializeView(Window window);
    }
}

namespace ElneRen.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the window as its XAML made it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window window) { }
    }
}

namespace CommonControls.UI.Style.Base
{
    /// <summary>
    /// An icon drawn by the control template it is given.
    /// </summary>
    public class XamlImage : Control { }
}

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty =
            DependencyProperty.RegisterAttached("IsDragSource", typeof(bool), typeof(DragDrop));

        public static readonly DependencyProperty IsDropTargetProperty =
            DependencyProperty.RegisterAttached("IsDropTarget", typeof(bool), typeof(DragDrop));

        public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);
    }
}
