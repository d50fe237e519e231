using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SelreRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SelreRia.Revit.InsertExtensions.Model.Base;

namespace SelreRia.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The candidate elements around the host for the rule, each with the transform of its
        /// document.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost, SDRule rule);
    }
}
