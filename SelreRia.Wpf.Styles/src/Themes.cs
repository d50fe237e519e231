namespace SelreRia.Wpf.Styles
{
    /// <summary>
    /// The resources of one theme.
    /// </summary>
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
    }

    /// <summary>
    /// Resources that every theme shares.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }

    /// <summary>
    /// Constructed by the preloader so that this library is loaded before any XAML uses it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
