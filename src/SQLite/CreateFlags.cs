using System;

namespace SQLite
{
    /// <summary>
    /// Values combine bitwise because of Flags; AllImplicit equals ImplicitPK plus ImplicitIndex (1
    /// | 2 = 3), so adding AutoIncPK to it gives 7.
    /// </summary>
    [Flags]
    /// <summary>
    /// Estabelece algumas configurações padrão para a criação de uma tabela no Banco de Dados
    /// </summary>
    public enum CreateFlags
    {
        /// <summary>
        /// Sem Configurações
        /// </summary>
        None = 0,
        /// <summary>
        /// A chave primária deve ser gerada
        /// </summary>
        ImplicitPK = 1,
        /// <summary>
        /// Um índice para todos atributos que sejam PK deve ser gerado
        /// </summary>
        ImplicitIndex = 2,
        /// <summary>
        /// A chave primária deve ser gerada e um índice para todos atributos que sejam PK deve ser gerado
        /// </summary>
        AllImplicit = 3,
        /// <summary>
        /// Apenas as chaves primárias inteiras serão auto-incrementáveis
        /// </summary>
        AutoIncPK = 4
    }
}
