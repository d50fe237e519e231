namespace SelreRia.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// A wall reinforcement configuration. A configuration saved by an older version lacks the parts
    /// added since: they stay null until ConfigurationUtilities.CovertFromOldConfig creates them.
    /// </summary>
    public class WallReinforcementConfiguration : CustomConfigBaseBase
    {
        public string ConfigurationName { get; set; }
        public WallCommonSettings CommonSettings { get; set; }
        public WallMainBars WallMainBars { get; set; }
        public WallEdgeBars WallEdgeBars { get; set; }
        public WallDiagBars WallDiagBars { get; set; }
        public WallUStirrups WallUStirrups { get; set; }
        public WallConnections WallConnections { get; set; }
        public WallAdditionalBars WallAdditionalBars { get; set; }
        public WallFabricSheets WallFabricSheets { get; set; }
    }
}
