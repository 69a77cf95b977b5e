/*
 * Constructs one throwaway instance of each listed type and creates one telemetry event, so those
 * types' assemblies are loaded and their constructors run when Load is called.
 */
using Ac.WpfControls;
using ElneRen.DataAnalytics;
using ElneRen.HelpWindow.ToolTipModlessWindow;
using ElneRen.Microsoft.Xaml.Behaviors.Media;
using ElneRen.TreeListViewControl.TreeListViewCustom;
using ElneRen.Wpf.Common;
using ElneRen.Wpf.Controls;
using ElneRen.Wpf.Extensions;
using ElneRen.Wpf.Styles;

namespace ElneRen.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Both imported namespaces define WpfStylesPreload, so the names must be fully
            // qualified.
            new ElneRen.Wpf.Extensions.WpfStylesPreload();
            new ElneRen.Wpf.Styles.WpfStylesPreload();

            new Controls.Preload();
            new Common.WpfCommonHack();

            new IntegerUpDown();
            new TextChangedBehavior();
            new HelpItem();

            new PlaySoundAction();

            // The returned event is ignored; the call is made only to reach TelemetryEvent.
            TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
