/*
 * Xamarin.Forms page that binds its XAML to the view model it is given and passes each presenter
 * run straight to that view model.
 */
using System.Threading;
using System.Threading.Tasks;
using Messenger.Core.ViewModel;
using Messenger.Core.ViewModel.Menu;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Messenger.View.Menu {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MensagensEnviadas : ContentPage, IPresenterHandleBase<MensagensEnviadasViewModel>, PresenterHandle, System.IDisposable, Presenter<Void, Void>, LifecycleStep<Void, Void> {
        public MensagensEnviadas(MensagensEnviadasViewModel viewModel)
            : base()
        {
            // Assigned before InitializeComponent so bindings built while loading the XAML already
            // see this view model.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        public MensagensEnviadasViewModel ViewModel { get; }

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // The page adds no work; cancellation and the result come from the view model.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }

        /// <summary>
        /// Exposes the page's own Title through the presenter interface.
        /// </summary>
        string PresenterHandle.Title => base.Title;
    }
}
