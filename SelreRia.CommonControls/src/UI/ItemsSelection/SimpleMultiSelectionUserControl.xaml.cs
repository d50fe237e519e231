/*
 * WPF code-behind for a user control that adds no behavior beyond loading its paired markup.
 */
using System.Windows.Controls;

namespace SelreRia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the elements declared in the markup; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
