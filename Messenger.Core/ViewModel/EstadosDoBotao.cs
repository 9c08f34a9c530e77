namespace Messenger.Core.ViewModel
{
    /// <summary>
    /// The states that a button shows by its colour.
    /// </summary>
    public enum EstadosDoBotao
    {
        Normal,
        Erro,
        Desabilitado,
        Pressionado
    }
}
