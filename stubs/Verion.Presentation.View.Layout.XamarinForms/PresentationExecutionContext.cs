// Stand-in for the maker's presentation framework, which can't be had.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;

namespace Verion.Presentation.View
{
    /// <summary>
    /// What a page is to the presentation: a titled handle that is disposed once its screen ends.
    /// </summary>
    public interface PresenterHandle : IDisposable
    {
        string Title { get; }
    }

    /// <summary>
    /// Runs a view model as a screen: the page registered for the view model's type is pushed on
    /// the navigation for as long as that page's run lasts.
    /// </summary>
    public class PresentationExecutionContext
    {
        private readonly INavigation navigation;
        private readonly Dictionary<Type, Func<object, Page>> pages = new Dictionary<Type, Func<object, Page>>();

        public PresentationExecutionContext(INavigation navigation)
        {
            this.navigation = navigation;
        }

        public void Register<TViewModel>(Func<TViewModel, Page> createPage)
        {
            pages[typeof(TViewModel)] = viewModel => createPage((TViewModel)viewModel);
        }

        public async Task<TOut> RunAsync<TIn, TOut>(PresentationModelBase<TIn, TOut> viewModel, TIn input, CancellationToken cancellationToken = default)
        {
            var page = pages[viewModel.GetType()](viewModel);
            await navigation.PushAsync(page);
            try
            {
                return await ((Presenter<TIn, TOut>)page).RunAsync(input, this, cancellationToken);
            }
            finally
            {
                await navigation.PopAsync();
                ((IDisposable)page).Dispose();
            }
        }
    }
}
