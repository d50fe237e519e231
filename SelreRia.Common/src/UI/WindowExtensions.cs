using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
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
            window.Left = Math.Max(topLeft.X, Math.Min(cursor.X, bottomRight.X - window.ActualWidth));
            window.Top = Math.Max(topLeft.Y, Math.Min(cursor.Y, bottomRight.Y - window.ActualHeight));
        }

        public static void SetTitle(this Window window, string title)
        {
            window.Title = title;
        }

        /// <summary>
        /// Restores the window's saved size and position from the XML file of that name in the user's
        /// application-data folder, and saves them there when the window closes.
        /// </summary>
        public static void BindWindowSettingsToFile(this Window window, string fileName, bool keepSize, bool keepPosition)
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SelreRia", fileName);
            if (File.Exists(path))
            {
                var saved = XElement.Load(path);
                if (keepSize)
                {
                    window.Width = (double)saved.Attribute("Width");
                    window.Height = (double)saved.Attribute("Height");
                }
                if (keepPosition)
                {
                    window.WindowStartupLocation = WindowStartupLocation.Manual;
                    window.Left = (double)saved.Attribute("Left");
                    window.Top = (double)saved.Attribute("Top");
                }
            }
            window.Closed += (sender, e) =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XElement("Window", new XAttribute("Width", window.ActualWidth), new XAttribute("Height", window.ActualHeight),
                    new XAttribute("Left", window.Left), new XAttribute("Top", window.Top)).Save(path);
            };
        }
    }
}
