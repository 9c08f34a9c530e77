using System;
using System.Windows.Input;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Verion.Void;

namespace Messenger.Core.ViewModel
{
    /// <summary>
    /// The base of the app's view models: a screen's run, from which its buttons open other screens.
    /// </summary>
    public abstract class ViewModelBase : PresentationModelBase<Void, Void>
    {
        /// <summary>
        /// A button that runs the screen of a new TViewModel through this model's context, its
        /// state Pressionado while that screen runs, Normal once it returns and Erro if it fails.
        /// </summary>
        protected ICommand AbrirTela<TViewModel>(Action<EstadosDoBotao> definirEstado)
            where TViewModel : PresentationModelBase<Void, Void>, new()
        {
            return new Command(async () =>
            {
                definirEstado(EstadosDoBotao.Pressionado);
                try
                {
                    await Context.RunAsync(new TViewModel(), default(Void));
                    definirEstado(EstadosDoBotao.Normal);
                }
                catch (Exception)
                {
                    definirEstado(EstadosDoBotao.Erro);
                }
            });
        }
    }
}
