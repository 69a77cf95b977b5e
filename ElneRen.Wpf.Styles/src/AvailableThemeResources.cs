/*
 * Holds a common resource set plus one set per theme type, which the constructor fills with light
 * and dark.
 */
namespace ElneRen.Wpf.Styles
{
    using System.Collections.Generic;

    using Ac.WpfControls.Themes;

    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a duplicate key, so each theme type gets exactly one set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
