/*
 * A Xamarin.Forms page whose XAML binds to the view model passed in; as a presenter handle, it
 * forwards each run request unchanged to that same view model.
 */
using Messenger.Core.ViewModel;
using Messenger.Core.ViewModel.Menu;
using System;
using System.Threading;
using System.Threading.Tasks;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.Layout.XamarinForms;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace Messenger.View.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NovaMensagem : ContentPage, IPresenterHandleBase<NovaMensagemViewModel>
    {
        public NovaMensagem(NovaMensagemViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so the XAML bindings see the
            // view model as soon as they are created.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public NovaMensagemViewModel ViewModel { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = new CancellationToken())
        {
            // The cast throws InvalidCastException unless the view model derives from
            // PresentationModelBase<Void, Void>; the view model's task is returned as it is.
            return ((PresentationModelBase<Void, Void>)ViewModel).RunAsync(input, context, cancellationToken);
        }
    }
}
