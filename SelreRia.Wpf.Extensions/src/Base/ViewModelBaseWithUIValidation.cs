namespace SelreRia.Wpf.Extensions.Base
{
    /// <summary>
    /// A view model whose view validates its input.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
