// Stand-ins for the shared WPF libraries that the preloader loads before the first window: each
// type is only created there, so each is a plain class (or control) with nothing of its own.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control { }
}

namespace ElneRen.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior { }
}

namespace ElneRen.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem { }
}

namespace ElneRen.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}

namespace ElneRen.Wpf.Extensions
{
    public class WpfStylesPreload { }
}

namespace ElneRen.Wpf.Controls
{
    public class Preload { }
}

namespace ElneRen.DataAnalytics
{
    /// <summary>
    /// Stand-in for the analytics library: an event is made but sent nowhere.
    /// </summary>
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string name, string category, int value) => new TelemetryEvent();
    }
}
