/*
 * Holds a vertical midpoint coordinate, a position value and three offsets as plain settable
 * properties, with no logic.
 */
namespace SelreRia.Revit.ReinforcementTools.ReinforcementCreator.CommonTools
{
    public class ColumnCheckPoint
    {
        public double MidPtZ { get; set; }
        public Enums.PositionName Pos { get; set; }
        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }
    }
}
