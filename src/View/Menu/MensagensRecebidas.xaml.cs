/*
 * Code-behind for a compiled XAML page that binds to the view model it receives and passes
 * presentation runs straight to it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Messenger.Core.ViewModel;
using Verion.Presentation.View.Layout.XamarinForms;
using Messenger.Core.ViewModel.Menu;
using Verion;
using System.Threading.Tasks;
using System.Threading;
using Verion.Presentation.View;
using Void = Verion.Void;

namespace Messenger.View.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MensagensRecebidas : IPresenterHandleBase<MensagensRecebidasViewModel>
    {
        public MensagensRecebidas(MensagensRecebidasViewModel viewModel)
        {
            // The binding context is set before InitializeComponent, so XAML bindings resolve
            // against the view model as elements are created.
            BindingContext = ViewModel = viewModel;
            InitializeComponent();
        }
        public MensagensRecebidasViewModel ViewModel { get; }

        /// <summary>
        /// The page does not dispose the view model passed in.
        /// </summary>
        public void Dispose()
        {
        }
        public Task<Void> RunAsync(Void input, PresentationExecutionContext context, CancellationToken cancellationToken = default)
        {
            // The page returns the view model's task unchanged.
            return ViewModel.RunAsync(input, context, cancellationToken);
        }
    }
}
