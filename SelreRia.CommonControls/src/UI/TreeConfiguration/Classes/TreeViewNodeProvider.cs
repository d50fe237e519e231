using SelreRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using SelreRia.Wpf.Extensions.ObservableCollections;

namespace SelreRia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the configuration tree, with its icon and its tabs.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabs, string tag)
        {
            Name = name;
            Tabs = tabs;
            Tag = tag;
        }

        public string Name { get; }
        public ObservableCollectionEx<ITreeViewTabProvider> Tabs { get; }
        public string Tag { get; }
        public string ImageResourceName { get; set; }
        public object Data { get; set; }
    }
}
