/*
 * Pairs an integer key with a value of any type, marked serializable.
 */
using System;

namespace LORLEZA.ControleDeAcesso.EntidadesDTO
{
    [Serializable]
    public class ChaveValorObject
    {
        public int Chave { get; set; }
        public Object Valor { get; set; }
    }
}
