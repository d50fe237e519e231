/*
 * Code-behind for a user control that only builds its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace SelreRia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
