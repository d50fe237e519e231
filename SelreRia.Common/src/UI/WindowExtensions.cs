using System.Windows;
using System.Windows.Media;
using Cursor = System.Windows.Forms.Cursor;
using Screen = System.Windows.Forms.Screen;

namespace SelreRia.Common.UI
{
    public static class WindowExtensions
    {
        /// <summary>
        /// Puts the window's top-left corner at the mouse cursor, kept within the screen that holds
        /// the cursor.
        /// </summary>
        public static void SetFormLocationByMouse(this Window window)
        {
            var toWindow = PresentationSource.FromVisual(window)?.CompositionTarget.TransformFromDevice ?? Matrix.Identity;
            var cursor = toWindow.Transform(new Point(Cursor.Position.X, Cursor.Position.Y));
            var area = Screen.FromPoint(Cursor.Position).WorkingArea;
            var topLeft = toWindow.Transform(new Point(area.Left, area.Top));
            var bottomRight = toWindow.Transform(new Point(area.Right, area.Bottom));
            window.Left = System.Math.Max(topLeft.X, System.Math.Min(cursor.X, bottomRight.X - window.ActualWidth));
            window.Top = System.Math.Max(topLeft.Y, System.Math.Min(cursor.Y, bottomRight.Y - window.ActualHeight));
        }
    }
}
