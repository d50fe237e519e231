using SelreRia.Wpf.Extensions.Base;
using SelreRia.Wpf.Extensions.ObservableCollections;

namespace SelreRia.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// The model of a tree configuration window: the configuration it edits and the nodes of its tree.
    /// </summary>
    public class TreeWindowVM : ViewModelBase
    {
        public TreeWindowVM(object configuration)
        {
            Configuration = configuration;
        }

        public object Configuration { get; }
        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
