/*
 * Adds nothing beyond BtnVoltar and the inherited BtnNovoContato command.
 */
using Messenger.Core.ViewModel.Contatos;

namespace Messenger.Core.ViewModel.Menu
{
    public class NovaMensagemViewModel : TelaComNovoContatoViewModelBase
    {
    }
}
