/*
 * Pairs a list-view row with its current and default positions and checked flag, and maps three
 * property-group names to localized labels outside English.
 */
namespace SelreRia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;

        public int currentIndex;

        /// <summary>
        /// Key that ListViewItemSorterForDefaultIndexes orders rows by.
        /// </summary>
        public int defaultIndex;

        public bool check;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Under "en" every value passes through; otherwise only the three names below get a
            // localized label and any other value returns unchanged.
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }
            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }
            if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }
            if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }
}
