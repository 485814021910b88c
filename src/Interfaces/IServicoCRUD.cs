using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LORLEZA.ControleDeAcesso.Interfaces
{
    /// <summary>
    /// Implementa os métodos básicos de um serviço que acessa os dados do sistema
    /// </summary>
    /// <typeparam name="T">Tipo do objeto do Domínio do Sistema</typeparam>
    public interface IServicoCRUD<T>
    {
        /// <summary>
        /// Busca todos os registros, direto no Banco de Dados
        /// </summary>
        /// <returns>Uma coleção de objetos atrelados ao Domínio</returns>
        List<T> BuscaTodosSemCache();

        /// <summary>
        /// Busca um registro através do ID, direto no Banco de dados
        /// </summary>
        /// <param name="IDRegistro">O Identificador do objeto</param>
        /// <returns>Se o registro existir no Banco de Dados, retorna null caso contrário</returns>
        T BuscaPorIDSemCache(int IDRegistro);

        /// <summary>
        /// Busca um registro a partir de uma expressão, direto no Banco de Dados
        /// </summary>
        /// <param name="predicate">A expressão do LINQ</param>
        /// <returns>Caso exista registros que satisfaça a expressão, retorna um IQueryable&lt;T&gt; com esses registros, caso contrário retorna um IQueryable&lt;T&gt; vazio</returns>
        IQueryable<T> BuscarPorExpressaoSemCache(Expression<Func<T, bool>> predicate);

        /// <summary>
        /// Busca o total de registros que satisfaça a expressão
        /// </summary>
        /// <param name="predicate">A expressão do LINQ</param>
        int GetTotal(Expression<Func<T, bool>> predicate);

        /// <summary>
        /// Exclui o registro correspondente ao objeto informado, direto no Banco de Dados
        /// </summary>
        /// <param name="Registro">O objeto que contém as informações do registro que será excluído. <seealso cref="IBaseClass"/></param>
        void Excluir(T Registro);

        /// <summary>
        /// Exclui o registro identificado com o ID informado
        /// </summary>
        /// <param name="IDRegistro">O Identificador do registro que será excluído</param>
        void Excluir(int IDRegistro);

        /// <summary>
        /// Exclui uma lista de registro, direto no Banco de Dados
        /// </summary>
        /// <param name="ListaRegistro">A lista de objetos correspondentes aos registros que serão excluídos</param>
        void ExcluirEmLote(IList<T> ListaRegistro);

        /// <summary>
        /// Exclui uma lista de registro, direto no Banco de Dados
        /// </summary>
        /// <param name="ListaIDRegistro">A lista de identificadores dos registros que serão excluídos</param>
        void ExcluirEmLote(IList<int> ListaIDRegistro);

        /// <summary>
        /// Persists the record and returns an int; implementations decide whether that is the Id
        /// from IBaseClass or an affected-row count, since T is not constrained here.
        /// </summary>
        int Salvar(T Registro);
        /// <summary>
        /// Saves every record in the list; the contract states no order or rollback rule, so check
        /// the implementation before relying on partial failure behaviour.
        /// </summary>
        void SalvarEmLote(IList<T> ListaDeRegistro);

        /// <summary>
        /// Validation hook to call before Salvar; nothing in the interface itself enforces that
        /// order, so callers must run it explicitly.
        /// </summary>
        void ValidaPersistenciaRegistro(T Registro);
        /// <summary>
        /// Validation hook to call before either Excluir overload; the overloads taking only an id
        /// bypass it unless the implementation loads the record first.
        /// </summary>
        void ValidaExclusaoRegistro(T Registro);
    }
}
