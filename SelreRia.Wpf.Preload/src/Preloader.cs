namespace SelreRia.Wpf.Preload
{
  public static class Preloader
  {
    #region public methods
    /// <summary>
    /// Each constructor call loads its library's assembly; the objects are discarded at once.
    /// </summary>
    public static void Load()
    {
      new SelreRia.Wpf.Extensions.WpfStylesPreload();
      new SelreRia.Wpf.Styles.WpfStylesPreload();
      new SelreRia.Wpf.Controls.Preload();
      new SelreRia.Wpf.Common.Preload();
      new Ac.WpfControls.IntegerUpDown();
      new SelreRia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
      new SelreRia.HelpWindow.ToolTipModlessWindow.HelpItem();
      new SelreRia.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();

      // The event is created only to load the telemetry library; the arguments only need to be
      // accepted by Create.
      SelreRia.DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
    }
    #endregion
  }
}
