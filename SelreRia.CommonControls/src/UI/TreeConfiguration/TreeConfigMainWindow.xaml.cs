using System.Windows;
using System.Windows.Controls;

namespace SelreRia.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Shows a TreeWindowVM: the tree of its nodes, the tabs of the selected node, and each tab's Data
    /// through the DataTemplate whose key is the tab's TAG, looked up in the window's resources.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public static readonly DependencyProperty TemplateKeyProperty = DependencyProperty.RegisterAttached(
            "TemplateKey", typeof(string), typeof(TreeConfigMainWindow),
            new PropertyMetadata(null, (presenter, e) =>
            {
                if (e.NewValue != null)
                    ((FrameworkElement)presenter).SetResourceReference(ContentPresenter.ContentTemplateProperty, e.NewValue);
            }));

        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        public static string GetTemplateKey(DependencyObject element) => (string)element.GetValue(TemplateKeyProperty);

        public static void SetTemplateKey(DependencyObject element, string value) => element.SetValue(TemplateKeyProperty, value);
    }
}
