using System;
using LORLEZA.ControleDeAcesso.Interfaces;
using SQLite;

namespace LORLEZA.ControleDeAcesso.Entidades
{
    /// <summary>
    /// Base de todos os objetos do Domínio: o Id é a chave primária gerada pelo Banco de Dados.
    /// </summary>
    [Serializable]
    public class BaseClass : IBaseClass
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
    }
}
