namespace SelreRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab of a tree configuration node: shown by DisplayName, its Data presented through the
    /// DataTemplate whose key is its TAG.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; set; }
        string DisplayName { get; set; }
        object Data { get; set; }
    }
}
