using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SelreRia.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace SelreRia.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// The beam or column family types of a document that can host reinforcement.
    /// </summary>
    public class RebarHostTypesConfig
    {
        public List<RebarHostAndConfigInfoVM> Items { get; } = new List<RebarHostAndConfigInfoVM>();

        /// <summary>
        /// The entry of the instance's type, or null where the type has none.
        /// </summary>
        public RebarHostAndConfigInfoVM FindInConfig(FamilyInstance familyInstance)
        {
            return Items.FirstOrDefault(i => i.HostTypeId == familyInstance.Symbol.Id);
        }
    }
}
