/*
 * Adds nothing to TelaViewModelBase; its BtnVoltar completes its run.
 */
namespace Messenger.Core.ViewModel.Contatos
{
    public class NovosContatosViewModel : TelaViewModelBase
    {
    }
}
