using System.Windows;
using SelreRia.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;

namespace SelreRia.Revit.ReinforcementTools.ReinforcementParameters.ViewModel.Wall
{
    /// <summary>
    /// The common settings as the tabs show them; the minimum cover stays hidden until a window asks
    /// for it.
    /// </summary>
    public class WallCommonSettingsVM
    {
        public WallCommonSettingsVM(WallCommonSettings settings)
        {
            Settings = settings;
        }

        public WallCommonSettings Settings { get; }
        public Visibility MinCoverVisibility { get; set; } = Visibility.Collapsed;
    }

    /// <summary>
    /// A wall reinforcement configuration as the tree window shows it: the common settings through
    /// their view model, the other parts the configuration's own.
    /// </summary>
    public class WallReinforcementConfigurationVM
    {
        private readonly WallReinforcementConfiguration _configuration;

        public WallReinforcementConfigurationVM(WallReinforcementConfiguration configuration)
        {
            _configuration = configuration;
            CommonSettings = new WallCommonSettingsVM(configuration.CommonSettings);
        }

        public WallCommonSettingsVM CommonSettings { get; }
        public WallMainBars WallMainBars => _configuration.WallMainBars;
        public WallEdgeBars WallEdgeBars => _configuration.WallEdgeBars;
        public WallDiagBars WallDiagBars => _configuration.WallDiagBars;
        public WallUStirrups WallUStirrups => _configuration.WallUStirrups;
        public WallConnections WallConnections => _configuration.WallConnections;
        public WallAdditionalBars WallAdditionalBars => _configuration.WallAdditionalBars;
        public WallFabricSheets WallFabricSheets => _configuration.WallFabricSheets;
    }
}
