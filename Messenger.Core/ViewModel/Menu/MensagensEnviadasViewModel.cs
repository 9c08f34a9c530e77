using System.Windows.Input;

namespace Messenger.Core.ViewModel.Menu
{
    public class MensagensEnviadasViewModel : ViewModelBase
    {
        public MensagensEnviadasViewModel()
        {
            BtnVoltar = Voltar();
        }

        public ICommand BtnVoltar { get; }
    }
}
