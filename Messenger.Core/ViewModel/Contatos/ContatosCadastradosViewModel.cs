/*
 * A screen with only the inherited back and Novo Contato buttons.
 */
namespace Messenger.Core.ViewModel.Contatos
{
    public class ContatosCadastradosViewModel : TelaComNovoContatoViewModelBase
    {
    }
}
