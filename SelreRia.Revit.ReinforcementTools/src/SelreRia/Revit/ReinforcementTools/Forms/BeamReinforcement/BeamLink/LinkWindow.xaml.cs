using System.Windows;
using SelreRia.Revit.ReinforcementTools.RebarHost;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace SelreRia.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Lists the beam or column types by name, each with its linked configuration to edit; the given
    /// entry is selected. OK closes with DialogResult true, Cancel with false.
    /// </summary>
    public partial class LinkWindow : Window
    {
        public LinkWindow(RebarHostTypesConfig config, RebarHostAndConfigInfoVM selected)
        {
            InitializeComponent();
            EntriesGrid.ItemsSource = config.Items;
            EntriesGrid.SelectedItem = selected;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
