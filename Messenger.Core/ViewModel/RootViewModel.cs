/*
 * Holds the menu's four commands and the state each one shows. The constructor wraps each screen's
 * view model type in AbrirTela with a lambda that writes the matching Estado property. A tap then
 * sets that state to Pressionado, and to Normal or Erro once the screen's run ends. Each private
 * setter goes through SetProperty, which raises PropertyChanged so the bound colour follows. The
 * commands read Context only when tapped, so they use whatever context the model's latest run
 * stored.
 */
using System.Windows.Input;
using Messenger.Core.ViewModel.Contatos;
using Messenger.Core.ViewModel.Menu;

namespace Messenger.Core.ViewModel
{
    /// <summary>
    /// The menu: each button opens its screen. Its own run lasts as long as the app.
    /// </summary>
    public class RootViewModel : ViewModelBase
    {
        /// <summary>
        /// All four start at Normal, the enum's default, until a tap changes them.
        /// </summary>
        private EstadosDoBotao estadoBtnNovaMensagem;
        private EstadosDoBotao estadoBtnMensagensEnviadas;
        private EstadosDoBotao estadoBtnMensagensRecebidas;
        private EstadosDoBotao estadoBtnContatosCadastrados;

        public RootViewModel()
        {
            BtnNovaMensagem = AbrirTela<NovaMensagemViewModel>(estado => EstadoBtnNovaMensagem = estado);
            BtnMensagensEnviadas = AbrirTela<MensagensEnviadasViewModel>(estado => EstadoBtnMensagensEnviadas = estado);
            BtnMensagensRecebidas = AbrirTela<MensagensRecebidasViewModel>(estado => EstadoBtnMensagensRecebidas = estado);
            BtnContatosCadastrados = AbrirTela<ContatosCadastradosViewModel>(estado => EstadoBtnContatosCadastrados = estado);
        }

        public ICommand BtnNovaMensagem { get; }

        public ICommand BtnMensagensEnviadas { get; }

        public ICommand BtnMensagensRecebidas { get; }

        public ICommand BtnContatosCadastrados { get; }

        public EstadosDoBotao EstadoBtnNovaMensagem
        {
            get { return estadoBtnNovaMensagem; }
            private set { SetProperty(ref estadoBtnNovaMensagem, value); }
        }

        public EstadosDoBotao EstadoBtnMensagensEnviadas
        {
            get { return estadoBtnMensagensEnviadas; }
            private set { SetProperty(ref estadoBtnMensagensEnviadas, value); }
        }

        public EstadosDoBotao EstadoBtnMensagensRecebidas
        {
            get { return estadoBtnMensagensRecebidas; }
            private set { SetProperty(ref estadoBtnMensagensRecebidas, value); }
        }

        public EstadosDoBotao EstadoBtnContatosCadastrados
        {
            get { return estadoBtnContatosCadastrados; }
            private set { SetProperty(ref estadoBtnContatosCadastrados, value); }
        }
    }
}
