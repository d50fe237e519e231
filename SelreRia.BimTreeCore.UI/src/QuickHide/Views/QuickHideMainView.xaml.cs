/*
 * Revit dockable pane page bound to a QuickHideRepresenterModel: SetModel installs the model and
 * starts it now or on first load, and SetupDockablePane sets how Revit first shows the pane.
 */
using SelreRia.BimTreeCore.ViewModels.BIM;
using SelreRia.Wpf.Extensions.Base;
using SelreRia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using Page = System.Windows.Controls.Page;
using Grid = System.Windows.Controls.Grid;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace SelreRia.BimTreeCore.UI.QuickHide.Views;

/// <summary>
/// Interaction logic for QuickHideMainView.xaml
/// </summary>
public partial class QuickHideMainView : Page, IDockablePaneProvider
{
    public QuickHideMainView()
    {
        Preloader.Load();
        Loaded += MainView_Loaded;
        InitializeComponent();
    }
    public void SetModel(QuickHideRepresenterModel bimModel)
    {
        DataContext = bimModel;
        // Without a parent view the model is started now and the Loaded handler is dropped, so
        // ViewLoaded runs once, not again on load.
        if (bimModel.ParentView == null)
        {
            Loaded -= MainView_Loaded;
            bimModel.ViewLoaded();
        }
    }

    /// <summary>
    /// Runs at most once; a null DataContext, before SetModel, skips ViewLoaded.
    /// </summary>
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((QuickHideRepresenterModel)DataContext)?.ViewLoaded();
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var vm = (ViewModelBaseWithUIValidation)DataContext;

        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }
        vm.Close -= CloseView;
        vm.CloseView(true);
    }
    private void CloseView(bool dialogResult)
    {
        ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
    }

    public void SetupDockablePane(DockablePaneProviderData data)
    {
        data.FrameworkElement = this;
        data.FrameworkElement.Height = 500;
        data.FrameworkElement.Width = 500;
        data.InitialState.DockPosition = DockPosition.Floating;
        // Revit's Rectangle takes left, top, right, bottom, so the floating pane starts at
        // (100,100) and is 600 wide and 420 tall.
        Rectangle rect = new Rectangle(100, 100, 100 + 600, 100 + 420);
        data.InitialState.SetFloatingRectangle(rect);
        // The pane starts hidden.
        data.VisibleByDefault = false;
    }
}
