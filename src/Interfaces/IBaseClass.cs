namespace LORLEZA.ControleDeAcesso.Interfaces
{
    /// <summary>
    /// Identifica um Objeto de Domínio
    /// </summary>
    public interface IBaseClass
    {
        /// <summary>
        /// Identificador do objeto no Banco de Dados
        /// </summary>
        int Id { get; set; }
    }
}
