using System;
using SQLite;

namespace LORLEZA.ControleDeAcesso.Entidades
{
    /// <summary>
    /// Setting or lookup value, found by its Categoria and Descricao (or Categoria and ValorInt).
    /// </summary>
    [Serializable]
    public class Dominio : BaseClass
    {
        [MaxLength(100)]
        public string Categoria { get; set; }

        [MaxLength(100)]
        public string Descricao { get; set; }

        [MaxLength(4000)]
        public string ValorString { get; set; }

        public int? ValorInt { get; set; }

        public byte[] ValorBinario { get; set; }
    }
}
