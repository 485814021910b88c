/*
 * Pairs an integer key with a text value, marked serializable.
 */
using System;

namespace LORLEZA.ControleDeAcesso.EntidadesDTO
{
    [Serializable]
    public class ChaveValorIntString
    {
        public int Chave { get; set; }
        public String Valor { get; set; }
    }
}
