/*
 * Tab entry for a tree window that stores the display name and tag passed to its constructor.
 */
using SelreRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace SelreRia.Revit.ReinforcementTools.View
{
    public class TreeWindowTabs : MouseMoveChangeImageTabBase
    {
        public TreeWindowTabs(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
