/*
 * The constructor wraps NovosContatosViewModel in AbrirTela, whose callback writes
 * EstadoBtnNovoContato through SetProperty, so a bound colour follows each state while that screen
 * runs.
 */
using System.Windows.Input;

namespace Messenger.Core.ViewModel.Contatos
{
    /// <summary>
    /// A screen whose BtnNovoContato opens Novo Contato.
    /// </summary>
    public abstract class TelaComNovoContatoViewModelBase : TelaViewModelBase
    {
        /// <summary>
        /// Starts at Normal, the enum's first and so default member.
        /// </summary>
        private EstadosDoBotao estadoBtnNovoContato;

        protected TelaComNovoContatoViewModelBase()
        {
            BtnNovoContato = AbrirTela<NovosContatosViewModel>(estado => EstadoBtnNovoContato = estado);
        }

        public ICommand BtnNovoContato { get; }

        public EstadosDoBotao EstadoBtnNovoContato
        {
            get { return estadoBtnNovoContato; }
            private set { SetProperty(ref estadoBtnNovoContato, value); }
        }
    }
}
