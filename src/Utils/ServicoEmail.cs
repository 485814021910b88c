/*
 * Sends HTML email over SMTP, taking the server, port, SSL flag, sender and credentials from a
 * ConfiguracaoDeEmail. The two shorter overloads wrap their recipients in a list and delegate to
 * the full overload with no Cc or Bcc. The full overload builds the message, attaches at most one
 * file and sends synchronously.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using LORLEZA.ControleDeAcesso.EntidadesDTO;

namespace LORLEZA.ControleDeAcesso.Utils
{
    public class ServicoEmail
    {
        private readonly ConfiguracaoDeEmail _configuracao;

        public ServicoEmail(ConfiguracaoDeEmail config)
        {
            _configuracao = config;
        }

        public void EnviarEmail(List<string> listaDeEmails, string titulo, string mensagem, byte[] Anexo = null, string nomeArquivo = "")
        {
            EnviarEmail(listaDeEmails, null, null, titulo, mensagem, Anexo, nomeArquivo);
        }

        public void EnviarEmail(string emailTo, string titulo, string mensagem, byte[] Anexo = null, string nomeArquivo = "")
        {
            List<string> lista = new List<string> { emailTo };
            EnviarEmail(lista, null, null, titulo, mensagem, Anexo, nomeArquivo);
        }

        public void EnviarEmail(List<string> listaDeEmails, IList<string> listaDeEmailsCc, List<string> listaDeEmailsBcc, string titulo, string mensagem, byte[] Anexo = null, string nomeArquivo = "")
        {
            // Returns without sending when there are no To recipients or the configured sender
            // address is blank; a null listaDeEmails throws here.
            if (listaDeEmails.Count == 0 || string.IsNullOrWhiteSpace(_configuracao.EmailEmail)) return;

            var mMessage = new MailMessage();
            mMessage.From = new MailAddress(_configuracao.EmailEmail);
            mMessage.IsBodyHtml = true;

            foreach (var email in listaDeEmails)
            {
                // MailAddress throws FormatException on a malformed address, so one bad entry
                // stops the whole send before anything goes out.
                mMessage.To.Add(new MailAddress(email));
            }
            if (listaDeEmailsCc != null)
            {
                foreach (var email in listaDeEmailsCc)
                {
                    mMessage.CC.Add(new MailAddress(email));
                }
            }
            if (listaDeEmailsBcc != null)
            {
                foreach (var email in listaDeEmailsBcc)
                {
                    mMessage.Bcc.Add(new MailAddress(email));
                }
            }

            mMessage.Subject = titulo;
            // The body is sent as HTML, so each newline is turned into an HTML line break tag to
            // keep the line breaks visible.
            mMessage.Body = mensagem.Replace("\n", "<br />");
            if (Anexo != null)
            {
                // Only a name ending in lowercase ".pdf" gets an explicit application/pdf type;
                // any other name uses the constructor's default content type.
                if (nomeArquivo.EndsWith(".pdf")) mMessage.Attachments.Add(new Attachment(new MemoryStream(Anexo), nomeArquivo, "application/pdf"));
                else mMessage.Attachments.Add(new Attachment(new MemoryStream(Anexo), nomeArquivo));
            }
            mMessage.Priority = MailPriority.High;
            // Subject and body use ISO-8859-1, so characters outside that Latin-1 range cannot be
            // represented.
            mMessage.SubjectEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1"); //Charset do Subject
            mMessage.BodyEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1"); //Charset do Body

            // Disposing the message also disposes its attachment streams, and Send blocks until it
            // finishes, throwing if delivery fails.
            using (mMessage)
            using (var smtpClient = new SmtpClient(_configuracao.EmailServidorSMTP, _configuracao.EmailPorta))
            {
                smtpClient.EnableSsl = _configuracao.EmailConexaoSegura;
                smtpClient.Credentials = new NetworkCredential(_configuracao.EmailLogin, _configuracao.EmailSenha);
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.Send(mMessage);
            }
        }
    }
}
