/*
 * A screen adding nothing to TelaViewModelBase; BtnVoltar ends its run.
 */
namespace Messenger.Core.ViewModel.Menu
{
    public class MensagensEnviadasViewModel : TelaViewModelBase
    {
    }
}
