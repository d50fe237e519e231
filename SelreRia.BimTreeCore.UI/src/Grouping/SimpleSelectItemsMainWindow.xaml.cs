/*
 * Dialog window driven by its ViewModelBase DataContext: the view model is told once on load, may
 * veto closing, and can close the window with a result.
 */
using SelreRia.Wpf.Extensions.Base;
using SelreRia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace SelreRia.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsMainWindow.xaml
/// </summary>
public partial class SimpleSelectItemsMainWindow : Window
{
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        // Detaching keeps ViewLoaded to one call per window.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var vm = (ViewModelBase)DataContext;

        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }
        // Detached first so a Close event raised by vm.CloseView cannot re-enter CloseView during
        // closing.
        vm.Close -= CloseView;
        vm.CloseView(true);
    }

    public void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
