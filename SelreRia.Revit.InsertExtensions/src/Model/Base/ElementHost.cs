using Autodesk.Revit.DB;

namespace SelreRia.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that things are inserted into, with the transform of its document.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element host, Transform transform)
        {
            Host = host;
            Transform = transform;
        }

        public Element Host { get; }
        public Transform Transform { get; }
    }
}
