// Stand-in for the telemetry library's window tracking: it sends nothing.
using System.Windows;

namespace SelreRia.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        public static void AttachGATrakcingToWindow(Window window, bool trackClosing)
        {
        }
    }
}
