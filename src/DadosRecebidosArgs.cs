/*
 * Event data carrying one received payload, either as bytes or as a string; each constructor sets
 * only its own property and leaves the other null.
 */
using System;
using System.Collections.Generic;

namespace LORLEZA.ControleDeAcesso
{
    public class DadosRecebidosArgs : EventArgs
    {
        public DadosRecebidosArgs(IEnumerable<byte> bytereceb)
        {
            BytesRecebido = bytereceb;
        }

        public DadosRecebidosArgs(string stringReceb)
        {
            StringRecebida = stringReceb;
        }

        public IEnumerable<byte> BytesRecebido { get; set; }

        public string StringRecebida { get; set; }
    }
}
