using System.Windows.Input;
using Messenger.Core.ViewModel.Contatos;

namespace Messenger.Core.ViewModel.Menu
{
    public class NovaMensagemViewModel : ViewModelBase
    {
        private EstadosDoBotao estadoBtnNovoContato;

        public NovaMensagemViewModel()
        {
            BtnVoltar = Voltar();
            BtnNovoContato = AbrirTela<NovosContatosViewModel>(estado => EstadoBtnNovoContato = estado);
        }

        public ICommand BtnVoltar { get; }

        public ICommand BtnNovoContato { get; }

        public EstadosDoBotao EstadoBtnNovoContato
        {
            get { return estadoBtnNovoContato; }
            private set { SetProperty(ref estadoBtnNovoContato, value); }
        }
    }
}
