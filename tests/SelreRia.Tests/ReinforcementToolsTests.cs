using System.Collections.ObjectModel;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using SelreRia.ElementUtils;
using SelreRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using SelreRia.Revit.ReinforcementTools.ConfigUtilities;
using SelreRia.Revit.ReinforcementTools.RebarHost;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModel;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using SelreRia.Revit.ReinforcementTools.Services;
using SelreRia.Revit.ReinforcementTools.View.Wall;
using Xunit;

namespace SelreRia.Tests
{
    [Collection(ConsoleOutput.Collection)]
    public class ReinforcementToolsTests
    {
        [Fact]
        public void TempMirrorsTheCollectionIntoItems()
        {
            var config = new WallReinforcementConfiguration();
            var joins = new ObservableCollection<CustomJoinItemWithType>();
            joins.CollectionChanged += new WallReinforcementTreeWindowVm.Temp(config).CollectionChanged;
            var first = new CustomJoinItemWithType();
            var last = new CustomJoinItemWithType();
            joins.Add(first);
            joins.Add(new CustomJoinItemWithType());
            joins.Add(last);
            joins.RemoveAt(1);
            Assert.Equal(new[] { first, last }, config.Items.Select(i => i.Item));
        }

        [Fact]
        public void ConversionFillsMissingPartsAndWarnsOfTheirResetBarTypes()
        {
            var config = new WallReinforcementConfiguration { WallMainBars = new WallMainBars() };
            ConfigurationUtilities.CovertFromOldConfig(config, false);
            Assert.NotNull(config.WallConnections.LConnectionSettings.BInner);
            Assert.False(config.WallEdgeBars.DoorSettings.SideSettings.IsRebarReset);
            Assert.Equal("", ConsoleOutput.Of(() => RebarResetWarningService.ShowWarningsForConfiguration(config)));

            var mainBars = config.WallMainBars;
            config.WallFabricSheets = null;
            config.WallAdditionalBars = null;
            ConfigurationUtilities.CovertFromOldConfig(config, true);
            Assert.Same(mainBars, config.WallMainBars);
            Assert.True(config.WallFabricSheets.AreaFabricSheetSettings.SideSettings.IsRebarReset);
            config.WallAdditionalBars.AdditionalBarSettings.SideSettings.RebarBarType.Name = "12M";

            var shown = ConsoleOutput.Of(() => RebarResetWarningService.ShowWarningsForConfiguration(config));
            Assert.Equal(new[] { "WallAdditionalBars: 12M", "WallFabricSheets:" },
                shown.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("Wall")));
        }

        [Fact]
        public void FindInConfigGivesTheEntryOfTheSelectedType()
        {
            var doc = new Document();
            var wallType = doc.Add(new WallType { Name = "Concrete 200" });
            var beamType = doc.Add(new FamilySymbol { Name = "Beam 300x600" });
            var otherType = doc.Add(new FamilySymbol());
            var uiDoc = new UIDocument(doc);
            var beam = doc.Add(new FamilyInstance(beamType, StructuralType.Beam));
            var wall = doc.Add(new Wall(wallType));
            uiDoc.Selection.SetElementIds(new[] { beam.Id, wall.Id });
            Assert.Equal(new Element[] { beam, wall }, uiDoc.GetElementsFromSelection());

            var walls = new ReinforcementHostTypesConfig { Items = { new HostObjectAttrbutesAndLayerInfo(wallType.Id) } };
            Assert.Same(walls.Items[0], walls.FindInConfig(wall.WallType));
            Assert.Null(walls.FindInConfig(doc.Add(new WallType())));

            var beams = new RebarHostTypesConfig { Items = { new RebarHostAndConfigInfoVM(beamType.Id, beamType.Name) } };
            Assert.Same(beams.Items[0], beams.FindInConfig(beam));
            Assert.Null(beams.FindInConfig(doc.Add(new FamilyInstance(otherType, StructuralType.Beam))));
        }
    }
}
