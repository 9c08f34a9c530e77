using System.Windows.Input;

namespace Messenger.Core.ViewModel.Contatos
{
    public class NovosContatosViewModel : ViewModelBase
    {
        public NovosContatosViewModel()
        {
            BtnVoltar = Voltar();
        }

        public ICommand BtnVoltar { get; }
    }
}
