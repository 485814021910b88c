/*
 * Pairs a text key with a boolean value, marked serializable.
 */
using System;

namespace LORLEZA.ControleDeAcesso.EntidadesDTO
{
    [Serializable]
    public class ChaveValorBoleano
    {
        public String Chave { get; set; }
        public bool Valor { get; set; }
    }
}
