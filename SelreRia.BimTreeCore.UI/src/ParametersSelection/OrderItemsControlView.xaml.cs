using System.Windows.Controls;

namespace SelreRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
    /// <summary>
    /// Only builds the XAML; there is no Preloader.Load call here, unlike the grouping views.
    /// </summary>
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
