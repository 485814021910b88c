using System;

namespace LORLEZA.ControleDeAcesso.Interfaces
{
    /// <summary>
    /// Os tipos de mensagens que poderão ser exibidas
    /// </summary>
    public enum TipoMensagem
    {
        /// <summary>
        /// Ok shows a single confirmation button; the delegate passed to CarregaTela is what runs
        /// on its Click.
        /// </summary>
        Ok,
        /// <summary>
        /// SimNao asks a yes or no question, so the delegate given to CarregaTela is the action
        /// taken on confirmation.
        /// </summary>
        SimNao,
        /// <summary>
        /// Panel carries no button of its own, so callers close it through FecharJanelaForcadamente
        /// and may update it with TrocaMensagem.
        /// </summary>
        Panel
    }

    /// <summary>
    /// Implementa os métodos básicos para o formulário de mensagem
    /// </summary>
    public interface IFrmMensagem
    {
        /// <summary>
        /// Carrega a tela da Mensagem
        /// </summary>
        /// <param name="Mensagem">A mensagem que será apresentada</param>
        /// <param name="Titulo">O Título da Janela</param>
        /// <param name="Tipo">Atributo do tipo TipoMensagem</param>
        /// <param name="metodo">Delegate com o método que será executado no evento Click</param>
        void CarregaTela(string Mensagem, string Titulo, TipoMensagem Tipo, Action metodo);

        /// <summary>
        /// Fecha a janela de forma forçada
        /// </summary>
        void FecharJanelaForcadamente();

        /// <summary>
        /// Substitui o texto atual da mensagem
        /// </summary>
        /// <param name="novaMensagem">Texto que deverá ser exibido</param>
        void TrocaMensagem(string novaMensagem);
    }
}
