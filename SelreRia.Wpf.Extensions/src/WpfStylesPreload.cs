namespace SelreRia.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader so that this library is loaded before any XAML uses it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
