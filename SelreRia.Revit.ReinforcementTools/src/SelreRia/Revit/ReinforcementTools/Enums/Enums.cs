namespace SelreRia.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// The part of a configuration that a bar type setting belongs to.
    /// </summary>
    public enum OwnerProperty
    {
        WallMainBars,
        WallEdgeBars,
        WallDiagBars,
        WallUStirrups,
        WallConnections,
        WallAdditionalBars,
        WallFabricSheets
    }

    /// <summary>
    /// Where a check point lies on a column.
    /// </summary>
    public enum PositionName
    {
    }
}
