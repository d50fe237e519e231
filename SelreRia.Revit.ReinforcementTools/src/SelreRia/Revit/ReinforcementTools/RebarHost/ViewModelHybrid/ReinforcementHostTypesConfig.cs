using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace SelreRia.Revit.ReinforcementTools.RebarHost.ViewModelHybrid
{
    /// <summary>
    /// A wall type that can host reinforcement, and the configuration linked to it.
    /// </summary>
    public class HostObjectAttrbutesAndLayerInfo
    {
        public HostObjectAttrbutesAndLayerInfo(ElementId hostTypeId)
        {
            HostTypeId = hostTypeId;
        }

        public ElementId HostTypeId { get; }
        public string ConfigurationName { get; set; }
    }

    /// <summary>
    /// The wall types of a document that can host reinforcement.
    /// </summary>
    public class ReinforcementHostTypesConfig
    {
        public List<HostObjectAttrbutesAndLayerInfo> Items { get; } = new List<HostObjectAttrbutesAndLayerInfo>();

        /// <summary>
        /// The entry of the wall type, or null where the type has none.
        /// </summary>
        public HostObjectAttrbutesAndLayerInfo FindInConfig(WallType wallType)
        {
            return Items.FirstOrDefault(i => i.HostTypeId == wallType.Id);
        }
    }
}
