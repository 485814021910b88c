/*
 * Defines a user row for sqlite-net and for XML serialization. PeriodoSemana and PeriodoHorario
 * are stored as integers. Their Dominio properties and the computed display strings are kept out
 * of both the table and the XML.
 */
using System;
using SQLite;
using System.Xml.Serialization;

namespace LORLEZA.ControleDeAcesso.Entidades
{
    [Serializable]
    public class Usuario : BaseClass
    {
        [MaxLength(100)]
        public string Nome { get; set; }

        [MaxLength(4)]
        public string Senha { get; set; }

        [NotNull]
        public int Memoria { get; set; }

        /// <summary>
        /// Marked to be left out of the SQLite table and the XML output; only the integer
        /// PeriodoSemana is stored.
        /// </summary>
        [XmlIgnore]
        [Ignore]
        public virtual Dominio PeriodoSemanaDominio { get; set; }

        [NotNull]
        public int PeriodoSemana { get; set; }

        [XmlIgnore]
        [Ignore]
        public virtual Dominio PeriodoHorarioDominio { get; set; }

        [NotNull]
        public int PeriodoHorario { get; set; }

        [MaxLength(100)]
        public string Setor { get; set; }

        [MaxLength(100)]
        public string Email { get; set; }

        [MaxLength(15)]
        public string Telefone { get; set; }

        [MaxLength(4000)]
        public string Observacoes { get; set; }

        public byte[] Foto { get; set; }

        /// <summary>
        /// True for any non-null array, including an empty one.
        /// </summary>
        [XmlIgnore]
        [Ignore]
        public bool IndicadorPossuiFoto { get { return this.Foto != null; } }

        [XmlIgnore]
        [Ignore]
        public string NomeUsuarioComboRelatorio
        {
            // A positive Memoria is zero-padded to three digits, so 7 with Nome "Ana" gives "007 -
            // Ana"; zero or negative gives the all-users label.
            get
            {
                if (Memoria > 0)
                    return Memoria.ToString("000") + " - " + Nome;
                else
                    return "Todos os Usuários";
            }
        }

        [XmlIgnore]
        [Ignore]
        public string NomeUsuarioOuPosicaoMemoriaString
        {
            // A null or whitespace-only Nome falls back to the memory slot, so Memoria 12 gives
            // "Usuário da Memória 012".
            get
            {
                if (string.IsNullOrWhiteSpace(Nome))
                    return "Usuário da Memória " + Memoria.ToString("000");
                else
                    return Nome;
            }
        }
    }
}
