namespace SelreRia.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Constructed by the preloader so that this library is loaded before any XAML uses it.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
