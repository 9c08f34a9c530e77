using System;
using System.Windows.Input;
using Verion.Presentation.View.UseCase;
using Xamarin.Forms;
using Void = Verion.Void;

namespace Messenger.Core.ViewModel
{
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

        /// <summary>
        /// A button that ends this screen's run, back to the screen that opened it.
        /// </summary>
        protected ICommand Voltar()
        {
            return new Command(() => Complete(default(Void)));
        }
    }
}
