using System;

namespace LORLEZA.ControleDeAcesso.Exceptions
{
    /// <summary>
    /// A field that fails validation; the message is meant for the user.
    /// </summary>
    public class ValidacaoCampoException : Exception
    {
        public ValidacaoCampoException(string mensagem) : base(mensagem)
        {
        }
    }
}
