using SelreRia.Wpf.Extensions.Base;

namespace SelreRia.BimTreeCore.ViewModels.BIM
{
    /// <summary>
    /// The model behind the quick hide pane. A model shown inside a parent view waits for that view
    /// to load; one without runs ViewLoaded as soon as the pane gets it.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        public object ParentView { get; set; }
    }
}
