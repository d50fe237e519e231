using SelreRia.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace SelreRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Base of the tabs of a configuration tree window.
    /// </summary>
    public abstract class MouseMoveChangeImageTabBase : ITreeViewTabProvider
    {
        public string TAG { get; set; }
        public string DisplayName { get; set; }
        public object Data { get; set; }
    }
}
