/*
 * Groups the email settings (SMTP server, address, login, password, port and secure-connection
 * flag) in one serializable object.
 */
using System;

namespace LORLEZA.ControleDeAcesso.EntidadesDTO
{
    [Serializable]
    public class ConfiguracaoDeEmail
    {
        public string EmailServidorSMTP { get; set; }
        public string EmailEmail { get; set; }
        public string EmailLogin { get; set; }
        public string EmailSenha { get; set; }
        public int EmailPorta { get; set; }
        public bool EmailConexaoSegura { get; set; }
    }
}
