/*
 * Xamarin.Forms page bound to a RootViewModel; its presenter run call is handed straight to that
 * view model.
 */
using Messenger.Core.ViewModel;
using System;
using System.Threading.Tasks;
using Verion;
using Verion.Presentation.View;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Void = Verion.Void;

namespace Messenger.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Root : ContentPage, IPresenterHandleBase<RootViewModel>
    {
        public Root(RootViewModel viewModel)
        {
            // Binding context is set before InitializeComponent so XAML bindings find the view
            // model as they are created.
            this.BindingContext = ViewModel = viewModel;
            this.InitializeComponent();
        }

        public RootViewModel ViewModel { get; }

        public void Dispose()
        {
        }

        /// <summary>
        /// Arguments pass unchanged; the view model's result is returned.
        /// </summary>
        public async Task<Void> RunAsync(Void input, PresentationExecutionContext context, System.Threading.CancellationToken cancellationToken = default) 
            => await ViewModel.RunAsync(input, context, cancellationToken);
    }
}
