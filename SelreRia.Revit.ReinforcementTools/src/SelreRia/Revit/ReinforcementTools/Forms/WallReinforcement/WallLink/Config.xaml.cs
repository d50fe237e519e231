using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;

namespace SelreRia.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Lists the wall types by the names the document gives them, each with its linked configuration
    /// to edit; the given entry is selected. OK closes with DialogResult true, Cancel with false.
    /// </summary>
    public partial class Config : Window
    {
        public Config(Document doc, ReinforcementHostTypesConfig config, HostObjectAttrbutesAndLayerInfo selected)
        {
            InitializeComponent();
            var rows = config.Items.Select(entry => new { TypeName = doc.GetElement(entry.HostTypeId)?.Name, Entry = entry }).ToList();
            EntriesGrid.ItemsSource = rows;
            EntriesGrid.SelectedItem = rows.FirstOrDefault(row => row.Entry == selected);
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
