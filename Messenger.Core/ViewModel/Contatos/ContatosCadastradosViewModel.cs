using System.Windows.Input;

namespace Messenger.Core.ViewModel.Contatos
{
    public class ContatosCadastradosViewModel : ViewModelBase
    {
        private EstadosDoBotao estadoBtnNovoContato;

        public ContatosCadastradosViewModel()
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
