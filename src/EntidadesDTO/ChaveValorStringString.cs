/*
 * Pairs a text key with a text value, marked serializable.
 */
using System;

namespace LORLEZA.ControleDeAcesso.EntidadesDTO
{
    [Serializable]
    public class ChaveValorStringString
    {
        public String Chave { get; set; }
        public String Valor { get; set; }
    }
}
