using System.Windows;

namespace SelreRia.CommonControls.Notification
{
    /// <summary>
    /// NotificationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the window's markup; without this call the window stays blank.
            InitializeComponent();
        }
    }
}
