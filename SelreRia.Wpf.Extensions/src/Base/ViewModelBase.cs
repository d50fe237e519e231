using System;

namespace SelreRia.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models behind the suite's windows: the window calls ViewLoaded once it is
    /// loaded, asks CanClose before it closes, and closes itself when the model raises Close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter = null)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
