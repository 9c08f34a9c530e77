using System.Windows.Input;
using Xamarin.Forms;
using Void = Verion.Void;

namespace Messenger.Core.ViewModel
{
    /// <summary>
    /// A screen that another opened: BtnVoltar ends its run, back to that screen.
    /// </summary>
    public abstract class TelaViewModelBase : ViewModelBase
    {
        protected TelaViewModelBase()
        {
            BtnVoltar = new Command(() => Complete(default(Void)));
        }

        public ICommand BtnVoltar { get; }
    }
}
