using Autodesk.Revit.DB;

namespace SelreRia.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// A beam or column family type that can host reinforcement, and the configuration linked to it.
    /// </summary>
    public class RebarHostAndConfigInfoVM
    {
        public RebarHostAndConfigInfoVM(ElementId hostTypeId, string typeName)
        {
            HostTypeId = hostTypeId;
            TypeName = typeName;
        }

        public ElementId HostTypeId { get; }
        public string TypeName { get; }
        public string ConfigurationName { get; set; }
    }
}
