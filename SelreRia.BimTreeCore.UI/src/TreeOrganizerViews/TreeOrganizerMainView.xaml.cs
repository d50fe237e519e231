/*
 * Ties the tree organizer window's lifecycle to the ViewModelBase in its DataContext. On first
 * load it places the window and calls ViewLoaded. On closing, the view model may cancel the close.
 */
using SelreRia.Common.UI;
using SelreRia.Wpf.Extensions.Base;
using System.Windows;

namespace SelreRia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainView.xaml
    /// </summary>
    public partial class TreeOrganizerMainView
    {
        public TreeOrganizerMainView()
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
            // CloseView is unhooked before the view model's CloseView runs. If that call raises
            // Close, this window is not asked to close again while it is already closing.
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
