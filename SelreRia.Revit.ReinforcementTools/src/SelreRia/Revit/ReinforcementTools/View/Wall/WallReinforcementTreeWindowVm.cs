/*
 * Builds the view model behind the wall reinforcement tree window and fills the inherited
 * TreeNodes with one node per reinforcement area. The constructor first compares the
 * configuration's name with the static MessageGenerator.PreviewConigurationName and then
 * overwrites it. It passes the configuration through CovertFromOldConfig and wraps it in a single
 * WallReinforcementConfigurationVM, showing rebar reset warnings only when the name differed.
 * InitTabs then points the Data of every tab at a sub-object of that one view model, so all tabs
 * edit the same shared state. The nested Temp class copies add and remove notifications from an
 * observable collection into a configuration's Items list.
 */
using System.Collections.Specialized;
using Ac.Mui;
using SelreRia.CommonControls.UI.TreeConfiguration.Classes;
using SelreRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall;
using SelreRia.Revit.ReinforcementTools.Services;
using SelreRia.Wpf.Extensions.ObservableCollections;

namespace SelreRia.Revit.ReinforcementTools.View.Wall
{
    public class WallReinforcementTreeWindowVm : TreeWindowVM
    {
        /// <summary>
        /// The one view model that every tab and node binds into. It is created once in the
        /// constructor and must exist before InitTabs runs, because InitTabs dereferences it on
        /// almost every line.
        /// </summary>
        private WallReinforcementConfigurationVM _reinfConfigVM;

        public WallReinforcementTreeWindowVm(
            WallReinforcementConfiguration reinfConfig)
            : base(reinfConfig)
        {
            // The comparison has to run before the next line overwrites the stored name, or it
            // would always come out false. Example: opening "A" and then "A" again gives false and
            // no warnings, while then opening "B" gives true.
            _isLoadedNewConfiguration = reinfConfig.ConfigurationName != MessageGenerator.PreviewConigurationName;
            MessageGenerator.PreviewConigurationName = reinfConfig.ConfigurationName;
            // Runs on the raw configuration before the view model is built, so the view model
            // wraps the converted data. The second argument is passed as true.
            ConfigUtilities.ConfigurationUtilities.CovertFromOldConfig(reinfConfig, true);

            _reinfConfigVM =
                new WallReinforcementConfigurationVM(
                    reinfConfig);

            if (_isLoadedNewConfiguration)
            {
                // The warnings are skipped when the same configuration name is reopened, so they
                // appear once per switch of configuration and not each time the window is built.
                ShowRebarResetWarnings(_reinfConfigVM);
            }

            // Called last because every tab's Data comes from _reinfConfigVM, which the lines
            // above must have created.
            InitTabs();
        }

        private void InitTabs()
        {
            // All three common tabs get the same CommonSettings object as Data and differ only in
            // title and identifier string. A change made in one tab is therefore visible in the
            // other two.
            var commonTab = new TreeWindowTabs(
                Localization.GetString("labelModifyConfigurationSettings", "Modify Configuration Settings"),
                "WallReinforcementCommonSettingsTab")
                { Data = _reinfConfigVM.CommonSettings };
            var coversTab = new TreeWindowTabs(
                Localization.GetString("labelWallRebarCovers", "Wall Rebar Covers"),
                "WallReinforcementCoversTab")
                { Data = _reinfConfigVM.CommonSettings };
            var groupingTab = new TreeWindowTabs(
                Localization.GetString("labelGrouping", "Grouping"),
                "WallReinforcementGroupingTab")
                { Data = _reinfConfigVM.CommonSettings };

            // The third argument is a per-node key string. Each node below follows the same
            // pattern: a localized title, a collection of tabs in display order, a key, and an
            // icon pack URI.
            var commonSettingsNode = new TreeViewNodeProvider(
                Localization.GetString("labelCommonSettings", "Common settings"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    commonTab, coversTab, groupingTab
                }, "Common")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_common_settings.png"
            };

            // This writes to the CommonSettings object shared by the three common tabs built
            // above, so the minimum cover field is made visible wherever those tabs bind it.
            _reinfConfigVM.CommonSettings.MinCoverVisibility = System.Windows.Visibility.Visible;
            var verticalBarSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelVerticalRebar", "Vertical Rebar"),
                "WallReinforcementExternalVerticalConfigurationTab")
                {
                    Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.VerticalBarSettings
                };

            var horizontalBarSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"),
                "WallReinforcementExternalHorizontalConfigurationTab")
            {
                Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings.HorizontalBarSettings
            };

            // Unlike the vertical and horizontal tabs, the covers tab receives the whole external
            // layer settings object rather than one of its children.
            var coversSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelCovers", "Covers"),
                "WallReinforcementMainBarCoversConfigurationTab")
                { Data = _reinfConfigVM.WallMainBars.ExternalLayerMainBarSettings };

            var externalReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelExternalReinforcement", "External reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    verticalBarSettingsTab, horizontalBarSettingsTab, coversSettingsTab
                }, "External")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_main_bars.png"
            };

            var internalVerticalBarSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelVerticalRebar", "Vertical Rebar"),
                "WallReinforcementInternalVerticalConfigurationTab")
            {
                Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.VerticalBarSettings
            };

            var internalHorizontalBarSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelHorizontalRebar", "Horizontal Rebar"),
                "WallReinforcementInternalHorizontalConfigurationTab")
            {
                Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings.HorizontalBarSettings
            };

            // This reuses the same identifier string as the external covers tab. Only Data tells
            // the two apart, here the internal layer settings.
            var internalCoversSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelCovers", "Covers"),
                "WallReinforcementMainBarCoversConfigurationTab")
            { Data = _reinfConfigVM.WallMainBars.InternalLayerMainBarSettings };

            var internalReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelInternalReinforcement", "Internal reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    internalVerticalBarSettingsTab, internalHorizontalBarSettingsTab, internalCoversSettingsTab
                }, "Internal")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_main_bars_internal.png"
            };

            // The opening, door, window and perimeter groups repeat one pattern: edge, diagonal
            // and U/O-stirrup tabs, each bound to the SideSettings of the matching group in
            // WallEdgeBars, WallDiagBars and WallUStirrups. Edge and diagonal tabs share one
            // identifier string.
            var edgeBarInOpeningSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                "WallBarItemInConfigurationTab")
                { Data = _reinfConfigVM.WallEdgeBars.OpeningsSettings.SideSettings };

            var diagBarInOpeningSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.OpeningSettings.SideSettings };

            var uStirrupInOpeningSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementUStirrupItemConfigurationTab")
            { Data = _reinfConfigVM.WallUStirrups.OpeningSettings.SideSettings };

            var openingsReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelOpeningReinforcement", "Opening reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    edgeBarInOpeningSettingsTab, diagBarInOpeningSettingsTab, uStirrupInOpeningSettingsTab
                }, "Opening")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_opening_bars.png"
            };

            var edgeBarInDoorSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelEdgeRebar", "Edge Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.DoorSettings.SideSettings };

            var diagBarInDoorSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.DoorSettings.SideSettings };

            var uStirrupInDoorSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementUStirrupItemConfigurationTab")
                { Data = _reinfConfigVM.WallUStirrups.DoorSettings.SideSettings };

            var doorsReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelDoorReinforcement", "Door reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    edgeBarInDoorSettingsTab, diagBarInDoorSettingsTab, uStirrupInDoorSettingsTab
                }, "Door")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_door_reinforcement.png"
            };

            var edgeBarInWindowSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelEdgeRebar", "Edge Rebar"),
               "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.WindowSettings.SideSettings };

            var diagBarInWindowSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.WindowSettings.SideSettings };

            var uStirrupInWindowSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementUStirrupItemConfigurationTab")
            { Data = _reinfConfigVM.WallUStirrups.WindowSettings.SideSettings };

            var windowsReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelWindowReinforcement", "Window reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    edgeBarInWindowSettingsTab, diagBarInWindowSettingsTab, uStirrupInWindowSettingsTab
                }, "Window")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_window_reinforcement.png"
            };

            var edgeBarInPerimeterSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelEdgeRebar", "Edge Rebar"),
               "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.PerimeterSettings.SideSettings };

            var diagBarInPerimeterSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelDiagonalRebar", "Diagonal Rebar"),
                "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallDiagBars.PerimeterSettings.SideSettings };

            // This tab is created without Data. Data is assigned only after the hook styles below
            // are synchronized, and it is the whole PerimeterUStirrupSettings object rather than a
            // SideSettings child.
            var uStirrupInPerimeterSettingsTab = new TreeWindowTabs(
                Localization.GetString("labelUOStirrups", "U/O-Stirrups"),
                "WallReinforcementPerimeterUStirrupConfigurationTab");

            // This copies the bar's RebarStyle onto the O-stirrup hook for the horizontal and then
            // the vertical perimeter settings. Each time the window is built, the hook style is
            // reset to match the bar style, whatever was stored before.
            _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.OStirrupHook.RebarStyle = 
                _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.HorizontalPerimeterUStirrupSettings.RebarBar.RebarStyle;
            _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.OStirrupHook.RebarStyle = 
                _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings.VerticalPerimeterUStirrupSettings.RebarBar.RebarStyle;

            uStirrupInPerimeterSettingsTab.Data = _reinfConfigVM.WallUStirrups.PerimeterUStirrupSettings;

            // The perimeter node is the only opening-style node with a fourth tab, bound to the
            // AdditionalSettings group of the edge bars.
            var edgeBarAdditionalSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelAdditionalEdgeRebar", "Additional Edge Rebar"),
               "WallBarItemInConfigurationTab")
            { Data = _reinfConfigVM.WallEdgeBars.AdditionalSettings.SideSettings };

            var perimeterReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelPerimeterReinforcement", "Perimeter reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    edgeBarInPerimeterSettingsTab, diagBarInPerimeterSettingsTab, uStirrupInPerimeterSettingsTab, edgeBarAdditionalSettingsTab
                }, "Perimeter")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_edge_reinforcement.png"
            };

            // The four L-connection tabs share the "WallLConnectionTab" identifier and differ only
            // in title and in which corner object (LOuter, BOuter, LInner, BInner) they receive as
            // Data.
            var lConnectionLOuterBarSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelLOuter", "L - Outer Corner"),
               "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.LOuter };

            var lConnectionBOuterBarSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelBOuter", "B - Outer Corner"),
               "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.BOuter };

            var lConnectionLInnerBarSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelLInner", "L - Inner Corner"),
               "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.LInner };

            var lConnectionBInnerBarSettingsTab = new TreeWindowTabs(
               Localization.GetString("labelBInner", "B - Inner Corner"),
               "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.LConnectionSettings.BInner };

            var lConnectionReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelLConnection", "L connection"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    lConnectionLOuterBarSettingsTab, lConnectionBOuterBarSettingsTab, lConnectionLInnerBarSettingsTab, lConnectionBInnerBarSettingsTab
                }, "L connection")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_LConnection.png"
            };

            // The single T-connection tab also reuses the L-connection identifier, bound to the
            // T-connection SideSettings.
            var tConnectionBarSettingsTab = new TreeWindowTabs(
              Localization.GetString("labelTConnection", "T Connection"),
              "WallLConnectionTab")
            { Data = _reinfConfigVM.WallConnections.TConnectionSettings.SideSettings };

            var tConnectionReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelTConnection", "T connection"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    tConnectionBarSettingsTab
                }, "T connection")
            {
                // This is the only node in this method whose own Data is set. It holds the whole
                // TConnectionSettings object, while its tab holds the SideSettings child.
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_TConnection.png",
                Data = _reinfConfigVM.WallConnections.TConnectionSettings
            };

            var additionalReinfBarSettingsTab = new TreeWindowTabs(
              Localization.GetString("labelAdditionalBar", "Additional bar"),
              "WallAdditionalReinforcementTab")
            { Data = _reinfConfigVM.WallAdditionalBars.AdditionalBarSettings.SideSettings };

            var additionalReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelAdditionalReinf", "Additional reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    additionalReinfBarSettingsTab
                }, "Additional")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_additional_edge_reinforcement.png"
            };

            var fabricSheetBarSettingsTab = new TreeWindowTabs(
              Localization.GetString("labelFabricSheetArea", "Fabric Sheet Area"),
              "WallAreaFabricSheetReinforcementTab")
            { Data = _reinfConfigVM.WallFabricSheets.AreaFabricSheetSettings.SideSettings };

            var fabricSheetReinfNode = new TreeViewNodeProvider(
                Localization.GetString("labelFabricSheetReinf", "Fabric sheet reinforcement"), new ObservableCollectionEx<ITreeViewTabProvider>()
                {
                    fabricSheetBarSettingsTab
                }, "Fabric sheet")
            {
                ImageResourceName = "pack://application:,,,/SelreRia.Revit.ReinforcementTools;component\\Resources\\Icon_fabric_area.png"
            };

            // The add order fixes the node order in TreeNodes: common, external, internal,
            // opening, door, window, perimeter, L connection, T connection, additional and fabric
            // sheet, eleven nodes in all.
            TreeNodes.Add(commonSettingsNode);
            TreeNodes.Add(externalReinfNode);
            TreeNodes.Add(internalReinfNode);
            TreeNodes.Add(openingsReinfNode);
            TreeNodes.Add(doorsReinfNode);
            TreeNodes.Add(windowsReinfNode);
            TreeNodes.Add(perimeterReinfNode);
            TreeNodes.Add(lConnectionReinfNode);
            TreeNodes.Add(tConnectionReinfNode);
            TreeNodes.Add(additionalReinfNode);
            TreeNodes.Add(fabricSheetReinfNode);
        }

        /// <summary>
        /// The configuration is passed on as a plain object. The constructor hands in the view
        /// model, not the raw configuration.
        /// </summary>
        private static void ShowRebarResetWarnings(object configuration)
        {
            RebarResetWarningService.ShowWarningsForConfiguration(configuration);
        }

        /// <summary>
        /// Because this field is static, one value is shared by all instances. Each construction
        /// rewrites it before reading it, so it only reflects the most recent window built.
        /// </summary>
        private static bool _isLoadedNewConfiguration;

        /// <summary>
        /// Keeps a configuration's Items list in step with another collection by handling its
        /// change notifications. Index positions in both lists are assumed to match.
        /// </summary>
        public class Temp
        {
            private CustomConfigBaseBase _configuration;

            public Temp(CustomConfigBaseBase configuration)
            {
                _configuration = configuration;
            }
            /// <summary>
            /// Only Add and Remove are handled; Replace, Move and Reset notifications leave Items
            /// unchanged.
            /// </summary>
            public void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (var item in e.NewItems)
                    {
                        // Each new item is cast with "as" to CustomJoinItemWithType and wrapped in
                        // a CustomItemInConfig appended at the end of Items. An item of another
                        // type reaches the constructor as null.
                        _configuration.Items.Add(new CustomItemInConfig(item as FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model.CustomJoinItemWithType));
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    foreach (var item in e.OldItems)
                    {
                        // The same index is removed once per old item, because each removal shifts
                        // later entries down. Example: two items removed starting at index 3 call
                        // RemoveAt(3) twice, dropping the original entries 3 and 4.
                        _configuration.Items.RemoveAt(e.OldStartingIndex);
                    }
                }
            }
        }
    }
}
