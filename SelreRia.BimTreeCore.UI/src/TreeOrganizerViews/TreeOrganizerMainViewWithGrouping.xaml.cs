/*
 * Connects the grouping variant of the tree organizer window to the ViewModelBase in its
 * DataContext. The window is placed and ViewLoaded is called once after loading. Closing goes
 * through CanClose before the view model's CloseView.
 */
using SelreRia.Common.UI;
using SelreRia.Wpf.Extensions.Base;
using System.Windows;

namespace SelreRia.BimTreeCore.UI.TreeOrganizerViews
{
    /// <summary>
    /// Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
    /// </summary>
    public partial class TreeOrganizerMainViewWithGrouping
    {
        public TreeOrganizerMainViewWithGrouping()
        {
            Wpf.Preload.Preloader.Load();
            
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            // Handlers are attached before InitializeComponent. DataContext must hold a
            // ViewModelBase by the time they run, or the casts below throw.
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
            // When CanClose returns false, Cancel keeps the window open and the view model's
            // CloseView is skipped.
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
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
