// Stand-in for Revit's dockable pane API: a provider fills in the data with which Revit would create
// its pane.
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public enum DockPosition
    {
        Tabbed,
        Floating
    }

    public class DockablePaneState
    {
        private Rectangle _floatingRectangle;

        public DockPosition DockPosition { get; set; }

        public void SetFloatingRectangle(Rectangle rect)
        {
            _floatingRectangle = rect;
        }
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; } = true;
    }
}
