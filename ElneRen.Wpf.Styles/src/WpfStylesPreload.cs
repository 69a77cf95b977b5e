namespace ElneRen.Wpf.Styles
{
    /// <summary>
    /// Load marker: creating one loads this assembly before XAML looks up its styles (see
    /// ElneRen.Wpf.Common.WpfCommonHack).
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
