/*
 * Shows registered contacts as a Xamarin.Forms page that also acts as a presenter step: the
 * injected view model serves both as the binding source and as the runner that RunAsync hands work
 * to.
 */
using Messenger.Conversor;
using Messenger.Core.ViewModel;
using Messenger.Core.ViewModel.Contatos;
using System;
using System.Threading;
using System.Threading.Tasks;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace Messenger.View.Contatos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContatosCadastrados : ContentPage, IPresenterHandleBase<ContatosCadastradosViewModel>, PresenterHandle, IDisposable, Presenter<Void, Void>, LifecycleStep<Void, Void>
    {
        public ContatosCadastradosViewModel ViewModel { get; }

        public ContatosCadastrados(ContatosCadastradosViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so bindings built from the
            // XAML resolve against the view model right away.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }

        /// <summary>
        /// Gives PresenterHandle the page's own Title.
        /// </summary>
        string PresenterHandle.Title => base.Title;

        public void Dispose()
        {
        }

        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // Input, context and cancellation pass straight through, so the view model's task
            // decides when the step completes.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }
}
