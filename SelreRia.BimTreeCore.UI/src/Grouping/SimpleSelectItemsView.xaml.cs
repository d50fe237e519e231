/*
 * User control whose constructor calls Preloader.Load before InitializeComponent builds the XAML
 * content.
 */
using SelreRia.Wpf.Preload;
using System.Windows.Controls;


namespace SelreRia.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView : UserControl
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
