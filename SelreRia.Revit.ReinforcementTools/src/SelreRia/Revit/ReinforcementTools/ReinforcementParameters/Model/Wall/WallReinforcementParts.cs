using Autodesk.Revit.DB.Structure;
using SelreRia.Common.Model;
using SelreRia.Revit.ReinforcementTools.Enums;

namespace SelreRia.Revit.ReinforcementTools.ReinforcementParameters.Model.Wall
{
    /// <summary>
    /// The choice of a bar type and its style; a new one has an unnamed bar type.
    /// </summary>
    public class RebarBarSettings : IRebarBarType
    {
        public RebarBarSettings(OwnerProperty owner)
        {
            Owner = owner;
        }

        public OwnerProperty Owner { get; set; }
        public DisplayModel RebarBarType { get; set; } = new DisplayModel();
        public bool IsRebarReset { get; set; }
        public RebarStyle RebarStyle { get; set; }
    }

    /// <summary>
    /// A part that holds only the settings of one bar.
    /// </summary>
    public class WallSideSettings
    {
        public WallSideSettings(OwnerProperty owner)
        {
            SideSettings = new RebarBarSettings(owner);
        }

        public RebarBarSettings SideSettings { get; set; }
    }

    public class WallCommonSettings
    {
        public double MinCover { get; set; }
    }

    public class WallLayerMainBarSettings
    {
        public double Cover { get; set; }
        public RebarBarSettings VerticalBarSettings { get; set; } = new RebarBarSettings(OwnerProperty.WallMainBars);
        public RebarBarSettings HorizontalBarSettings { get; set; } = new RebarBarSettings(OwnerProperty.WallMainBars);
    }

    public class WallMainBars
    {
        public WallLayerMainBarSettings ExternalLayerMainBarSettings { get; set; } = new WallLayerMainBarSettings();
        public WallLayerMainBarSettings InternalLayerMainBarSettings { get; set; } = new WallLayerMainBarSettings();
    }

    public class WallEdgeBars
    {
        public WallSideSettings OpeningsSettings { get; set; } = new WallSideSettings(OwnerProperty.WallEdgeBars);
        public WallSideSettings DoorSettings { get; set; } = new WallSideSettings(OwnerProperty.WallEdgeBars);
        public WallSideSettings WindowSettings { get; set; } = new WallSideSettings(OwnerProperty.WallEdgeBars);
        public WallSideSettings PerimeterSettings { get; set; } = new WallSideSettings(OwnerProperty.WallEdgeBars);
        public WallSideSettings AdditionalSettings { get; set; } = new WallSideSettings(OwnerProperty.WallEdgeBars);
    }

    public class WallDiagBars
    {
        public WallSideSettings OpeningSettings { get; set; } = new WallSideSettings(OwnerProperty.WallDiagBars);
        public WallSideSettings DoorSettings { get; set; } = new WallSideSettings(OwnerProperty.WallDiagBars);
        public WallSideSettings WindowSettings { get; set; } = new WallSideSettings(OwnerProperty.WallDiagBars);
        public WallSideSettings PerimeterSettings { get; set; } = new WallSideSettings(OwnerProperty.WallDiagBars);
    }

    public class RebarHookSettings
    {
        public RebarStyle RebarStyle { get; set; }
    }

    public class PerimeterUStirrupItemSettings
    {
        public RebarBarSettings RebarBar { get; set; } = new RebarBarSettings(OwnerProperty.WallUStirrups);
        public RebarHookSettings OStirrupHook { get; set; } = new RebarHookSettings();
    }

    public class PerimeterUStirrupSettings
    {
        public PerimeterUStirrupItemSettings HorizontalPerimeterUStirrupSettings { get; set; } = new PerimeterUStirrupItemSettings();
        public PerimeterUStirrupItemSettings VerticalPerimeterUStirrupSettings { get; set; } = new PerimeterUStirrupItemSettings();
    }

    public class WallUStirrups
    {
        public WallSideSettings OpeningSettings { get; set; } = new WallSideSettings(OwnerProperty.WallUStirrups);
        public WallSideSettings DoorSettings { get; set; } = new WallSideSettings(OwnerProperty.WallUStirrups);
        public WallSideSettings WindowSettings { get; set; } = new WallSideSettings(OwnerProperty.WallUStirrups);
        public PerimeterUStirrupSettings PerimeterUStirrupSettings { get; set; } = new PerimeterUStirrupSettings();
    }

    public class LConnectionSettings
    {
        public RebarBarSettings LOuter { get; set; } = new RebarBarSettings(OwnerProperty.WallConnections);
        public RebarBarSettings BOuter { get; set; } = new RebarBarSettings(OwnerProperty.WallConnections);
        public RebarBarSettings LInner { get; set; } = new RebarBarSettings(OwnerProperty.WallConnections);
        public RebarBarSettings BInner { get; set; } = new RebarBarSettings(OwnerProperty.WallConnections);
    }

    public class WallConnections
    {
        public LConnectionSettings LConnectionSettings { get; set; } = new LConnectionSettings();
        public WallSideSettings TConnectionSettings { get; set; } = new WallSideSettings(OwnerProperty.WallConnections);
    }

    public class WallAdditionalBars
    {
        public WallSideSettings AdditionalBarSettings { get; set; } = new WallSideSettings(OwnerProperty.WallAdditionalBars);
    }

    public class WallFabricSheets
    {
        public WallSideSettings AreaFabricSheetSettings { get; set; } = new WallSideSettings(OwnerProperty.WallFabricSheets);
    }
}
