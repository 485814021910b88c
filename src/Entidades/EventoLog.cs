using System;
using SQLite;
using System.Xml.Serialization;

namespace LORLEZA.ControleDeAcesso.Entidades
{
    /// <summary>
    /// One event sent by the keypad: when, which event code and which memory slot.
    /// </summary>
    [Serializable]
    public class EventoLog : BaseClass
    {
        public DateTime? DataHora { get; set; }

        public int Evento { get; set; }

        public int Memoria { get; set; }

        [MaxLength(100)]
        public string NomeUsuario { get; set; }

        [XmlIgnore]
        [Ignore]
        public virtual Dominio EventoDominio { get; set; }

        /// <summary>
        /// The stored name, else the memory slot as Usuario names it; slot 0 has no user.
        /// </summary>
        [XmlIgnore]
        [Ignore]
        public string NomeUsuarioCalculado
        {
            get
            {
                if (Memoria <= 0)
                    return string.Empty;
                return new Usuario() { Memoria = Memoria, Nome = NomeUsuario }.NomeUsuarioOuPosicaoMemoriaString;
            }
        }
    }
}
