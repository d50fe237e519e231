/*
 * Stores pairs that link an inserted Revit element to a related element, recreating the list when
 * it is null, and removes the first pair whose inserted element matches by UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SelreRia.ElementExtentions.StorageClasses;

public class InsertedElementData
{
    public List<InsertedElementDataItem> Items;

    public InsertedElementData()
    {
        Items = new List<InsertedElementDataItem>();
    }

    public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
    {
        var newItem = new InsertedElementDataItem();
        newItem.RelatedElement = RelatedElement;
        newItem.InsertedElement = InsertedElement;
        AddItem( newItem );
        return newItem;
    }

    public void AddItem(InsertedElementDataItem item)
    {
	    // The list is a public field that callers can set to null.
	    if ( Items == null )
	    {
		    Items = new List<InsertedElementDataItem>();
	    }
	    Items.Add( item );
    }

    public void Delete(Element Inserted)
    {
	    if ( Items != null )
	    {
		    foreach ( var item in Items )
		    {
			    if ( item.InsertedElement.UniqueId == Inserted.UniqueId )
			    {
				    Items.Remove( item );
				    // Returning right after Remove stops the foreach before it reads the changed
				    // list, which would throw; later matches stay.
				    return;
			    }
		    }
	    }
    }

    
}
