/*
 * Runs a WPF window whose DataContext holds a ViewModelBase. After loading, the window positions
 * itself and calls ViewLoaded. On closing, the view model can veto the close before the dialog
 * ends.
 */
using SelreRia.Common.UI;
using SelreRia.Wpf.Extensions.Base;
using System.Windows;

namespace SelreRia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for ItemsSelectionWindow.xaml
    /// </summary>
    public partial class ItemsSelectionWindow : Window
    {
        public ItemsSelectionWindow()
        {
            Wpf.Preload.Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetFormLocationByMouse();
            ((ViewModelBase)DataContext).ViewLoaded();
            // Detaching the handler means positioning and ViewLoaded happen only once, even if
            // Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            var viewModel = (ViewModelBase)DataContext;
            if (!viewModel.CanClose())
            {
                e.Cancel = true;
                return;
            }
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            // WPF allows setting DialogResult only on a window opened with ShowDialog.
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
