using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace SelreRia.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The elements the user has selected, in the order of the selection.
        /// </summary>
        public static List<Element> GetElementsFromSelection(this UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(uiDoc.Document.GetElement).ToList();
        }
    }
}
