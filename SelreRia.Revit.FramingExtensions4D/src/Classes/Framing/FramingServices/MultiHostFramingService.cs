using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class MultiHostFramingService
    {
        /// <summary>
        /// The refresh of each open framing check form, by its document: a form adds itself when it
        /// opens and removes itself when it closes.
        /// </summary>
        public static Dictionary<Document, Action> OpenCheckFreamingsForms { get; } = new Dictionary<Document, Action>();

        /// <summary>
        /// Refreshes the framing check form that is open for the document, if one is.
        /// </summary>
        public static void RefreshCheckFreamingsForm(Document doc)
        {
            if (OpenCheckFreamingsForms.TryGetValue(doc, out var refresh))
            {
                refresh();
            }
        }
    }
}
