using System;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Net.Sockets;


namespace LORLEZA.ControleDeAcesso.Utils
{
    public static class ServicoDownload
    {
        /// <summary>
        /// Realiza o download de um arquivo e o guarda em um 
        /// diretório especificado como paramêtro
        /// </summary>
        /// <param name="caminhoParaDownload">URL para download de arquivo</param>
        /// <param name="diretorioAplicacao"> Path de destino onde o arquivo será copiado </param>
        /// <param name="nomeArquivo">Especifica o nome do arquivo valido até o momento</param>
        /// <returns> Retorna true se o processo for concluido com sucesso e false caso contrário </returns>
        public static bool RealizaDownloadDeArquivo(string caminhoParaDownload, string diretorioAplicacao, string nomeArquivo)
        {
            try
            {
                // Plain concatenation, so diretorioAplicacao must end with a separator. For
                // example, "C:\App\" + "lib\x.dll" gives "C:\App\lib\x.dll". Subfolders inside
                // nomeArquivo are created below.
                var localDestino = string.Format("{0}{1}", diretorioAplicacao, nomeArquivo);

                string directory = Path.GetDirectoryName(localDestino) + Path.DirectorySeparatorChar;
                if (!Directory.Exists(directory)) // Verifica se o diretório existe
                    Directory.CreateDirectory(directory); // Se não existir, cria um diretório

                        // Only checks that the host name resolves in DNS, not that the URL itself
                        // answers.
                        bool verificarLink = VerificaLinkAtivoHost(new Uri(caminhoParaDownload));
                        if (verificarLink)
                        {
                            disparaMensagemAtualizacao("Realizando download de Arquivo" + nomeArquivo);
                            nomeArquivoAtual = nomeArquivo;
                            downloadConcluido = false;
                            webClient.DownloadFileAsync(new Uri(caminhoParaDownload), localDestino);

                            // Blocks the calling thread until the shared client has raised its
                            // completion; an error or cancellation kept there makes the result false.
                            while (webClient.IsBusy || !downloadConcluido) // Segura Thread até download finalizar
                            {
                            }

                            return erro == string.Empty;
                        }
                        else
                        {
                            disparaMensagemAtualizacao(string.Format("Falha no Processo de Download do Arquivo {0}" + "O link fornecido para download não está ativo.", nomeArquivo));
                        }


                return false;
            }
            catch (Exception)
            {
                // This path also catches a call made while the shared client is still busy,
                // because WebClient rejects concurrent operations.
                disparaMensagemAtualizacao("Falha no Processo de Download do Arquivo ");
                return false;
            }
        }


        public class ServicoMensagensEventArgs : EventArgs
        {
            public object InformacoesAdicionais { get; set; }
            public string Mensagem { get; set; }
            public DownloadProgressChangedEventArgs progressoDownloadBar { get; set; }       //progresso
            public AsyncCompletedEventArgs downloadAssincronoCompleto { get; set; }        //fim do progresso
        }
        /// <summary>
        /// Static event, so subscribers stay referenced until they unsubscribe.
        /// </summary>
        public static event EventHandler<ServicoMensagensEventArgs> msgDisparadaServicoComunicacaoWeb;

        private static bool VerificaLinkAtivoHost(Uri uri)
        {
            try
            {
                System.Net.Dns.GetHostEntry(uri.Host);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// All messages from this class are raised with a null sender.
        /// </summary>
        private static void disparaMensagemAtualizacao(string mensagem)
        {
            var args = new ServicoMensagensEventArgs();
            args.Mensagem = mensagem;
            onMensagemRecebida(null, args);
        }

        private static void onMensagemRecebida(object sender, ServicoMensagensEventArgs args)
        {
            if (msgDisparadaServicoComunicacaoWeb != null)
            {
                msgDisparadaServicoComunicacaoWeb(sender, args);
            }
        }

        public static string erro = string.Empty;
        /// <summary>
        /// A single instance serves every download, so only one can run at a time.
        /// </summary>
        private static readonly WebClient webClient = new WebClient();
        private static volatile bool downloadConcluido;

        static ServicoDownload()
        {
            webClient.DownloadFileCompleted += DownloadCompleto;
            webClient.DownloadProgressChanged += ProgressoDownload;
        }
        /// <summary>
        /// Captures IsBusy once, at type initialization, and does not follow later state.
        /// </summary>
        public static bool webClientOcupado = webClient.IsBusy;
        public static string nomeArquivoAtual;

        private static void ProgressoDownload(object sender, DownloadProgressChangedEventArgs e)
        {
            var args = new ServicoMensagensEventArgs();
            args.Mensagem = "Fazendo download do arquivo " + nomeArquivoAtual;
            args.progressoDownloadBar = e;
            onMensagemRecebida(null, args);
        }

        private static void DownloadCompleto(object sender, AsyncCompletedEventArgs e)
        {
            // Reports completion even when e.Error or e.Cancelled is set, and keeps either in erro.
            erro = e.Error != null ? e.Error.Message : e.Cancelled ? "Download cancelado" : string.Empty;
            var args = new ServicoMensagensEventArgs();
            args.Mensagem = "Download Concluído";
            args.downloadAssincronoCompleto = e;
            onMensagemRecebida(null, args);
            downloadConcluido = true;
        }
    }
}
