using System.Windows.Input;

namespace Messenger.Core.ViewModel.Menu
{
    public class MensagensRecebidasViewModel : ViewModelBase
    {
        public MensagensRecebidasViewModel()
        {
            BtnVoltar = Voltar();
        }

        public ICommand BtnVoltar { get; }
    }
}
