using SelreRia.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall;
using SelreRia.Revit.ReinforcementTools.Services;

namespace SelreRia.Revit.ReinforcementTools.ConfigUtilities
{
    public static class ConfigurationUtilities
    {
        /// <summary>
        /// Creates, with its defaults, each part that a configuration saved by an older version lacks.
        /// markRebarReset says whether the bar types of the parts so created count as reset.
        /// </summary>
        public static void CovertFromOldConfig(WallReinforcementConfiguration config, bool markRebarReset)
        {
            config.CommonSettings ??= new WallCommonSettings();
            config.WallMainBars ??= Created(new WallMainBars(), markRebarReset);
            config.WallEdgeBars ??= Created(new WallEdgeBars(), markRebarReset);
            config.WallDiagBars ??= Created(new WallDiagBars(), markRebarReset);
            config.WallUStirrups ??= Created(new WallUStirrups(), markRebarReset);
            config.WallConnections ??= Created(new WallConnections(), markRebarReset);
            config.WallAdditionalBars ??= Created(new WallAdditionalBars(), markRebarReset);
            config.WallFabricSheets ??= Created(new WallFabricSheets(), markRebarReset);
        }

        private static T Created<T>(T part, bool markRebarReset)
        {
            foreach (var barType in RebarResetWarningService.FindBarTypes(part))
            {
                barType.IsRebarReset = markRebarReset;
            }
            return part;
        }
    }
}
