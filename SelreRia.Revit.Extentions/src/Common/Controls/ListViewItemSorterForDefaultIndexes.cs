/*
 * Orders rows ascending by defaultIndex, so rows with defaultIndex 3 and 1 sort as 1, then 3.
 */
using System.Collections.Generic;

namespace SelreRia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            return row1.defaultIndex.CompareTo(row2.defaultIndex);
        }
    }
}
