/*
 * Xamarin.Forms page that binds to a NovosContatosViewModel and serves as its presenter handle,
 * handing each run request straight to that view model.
 */
using Messenger.Core.ViewModel;
using Messenger.Core.ViewModel.Contatos;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Messenger.View.Contatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NovosContatos : ContentPage
        , IPresenterHandleBase<NovosContatosViewModel>
    {
        public NovosContatos(NovosContatosViewModel viewModel)
        {
            // Set before InitializeComponent so the bindings the XAML creates already resolve
            // against the view model.
            BindingContext = ViewModel = viewModel;

            InitializeComponent();
        }
        public NovosContatosViewModel ViewModel { get; }
        string PresenterHandle.Title => Title;
        public void Dispose() { }
        /// <summary>
        /// Completes when the view model's own RunAsync completes.
        /// </summary>
        public System.Threading.Tasks.Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default) => ViewModel.RunAsync(input, context, cancellationToken);
    }
}
