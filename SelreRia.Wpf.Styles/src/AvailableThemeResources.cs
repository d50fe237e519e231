/*
 * Builds a common resource set plus a lookup of resources per theme type, filled with the Light
 * and Dark themes on construction.
 */
using System.Collections.Generic;

namespace SelreRia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws if a ThemeType key already exists, so each theme type is registered only
            // once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
