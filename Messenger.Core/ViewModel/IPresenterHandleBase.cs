using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Void = Verion.Void;

namespace Messenger.Core.ViewModel
{
    /// <summary>
    /// What every page of the app is: the presenter of its view model's run.
    /// </summary>
    public interface IPresenterHandleBase<TViewModel> : PresenterHandle, Presenter<Void, Void>
    {
        TViewModel ViewModel { get; }
    }
}
