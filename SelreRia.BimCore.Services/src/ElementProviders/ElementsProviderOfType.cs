/*
 * Returns a Revit document's elements for a type fixed at construction; each Provide call hands
 * the document and type to CollectorUtils.
 */
using System;
using System.Collections.Generic;
using SelreRia.Common.ValueProviders.Interfaces;
using SelreRia.ElementUtils;
using Autodesk.Revit.DB;

namespace SelreRia.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    /// <summary>
    /// Set only by the constructor and reused by every Provide call.
    /// </summary>
    private Type _type;
    
    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }
    
    public List<Element> Provide(Document doc)
    {
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
