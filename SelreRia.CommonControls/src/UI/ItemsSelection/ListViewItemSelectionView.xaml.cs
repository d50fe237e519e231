/*
 * WPF user control whose layout is defined in XAML; its constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace SelreRia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for ListViewItemSelectionView.xaml
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the control from XAML; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
