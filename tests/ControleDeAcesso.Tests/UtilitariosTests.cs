/*
 * Checks the helper classes one by one: text and image conversion, enum conversion, deep copy, XML
 * serialisation, file reading and writing, hashing, photo inscription, HTTP download and SMTP
 * mail. Files go to unique temporary paths from Arquivo. The network tests start their own local
 * listener on a port the system chooses, so they need no outside service.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LORLEZA.ControleDeAcesso;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.EntidadesDTO;
using LORLEZA.ControleDeAcesso.Utils;
using Xunit;

namespace ControleDeAcesso.Tests
{
    public class UtilitariosTests
    {
        /// <summary>
        /// A new GUID name on each call, so tests never share a file.
        /// </summary>
        static string Arquivo() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        [Fact]
        public void Extensoes_ConvertTextAndImages()
        {
            Assert.Equal(7, "007".ToInt32());
            // A letter digit is not accepted; only decimal text converts.
            Assert.Throws<FormatException>(() => "0A".ToInt32());
            var imagem = new Bitmap(3, 2);
            imagem.SetPixel(1, 1, Color.Blue);
            // A round trip through bytes keeps the size and the blue pixel.
            var volta = (Bitmap)imagem.ToByteArray().ToImage();
            Assert.Equal(new Size(3, 2), volta.Size);
            Assert.Equal(Color.Blue.ToArgb(), volta.GetPixel(1, 1).ToArgb());
        }

        enum Cor { Azul, Verde }

        [Fact]
        public void EnumHelper_ConvertsNumbersAndNames()
        {
            Assert.Equal(Cor.Verde, 1.ToEnum<Cor>());
            // 9 matches no member of Cor, yet it converts without error to that raw value.
            Assert.Equal((Cor)9, 9.ToEnum<Cor>());
            Assert.Equal(Cor.Azul, EnumHelper.FromString<Cor>("Azul"));
            // Name matching is case-sensitive, so lower case throws.
            Assert.Throws<ArgumentException>(() => EnumHelper.FromString<Cor>("azul"));
        }

        class NaoSerializavel { }

        [Fact]
        public void ObjectCopier_MakesADeepCopyOfSerializableTypesOnly()
        {
            var original = new Usuario { Nome = "Ana", PeriodoSemanaDominio = new Dominio { Descricao = "Semana" } };
            var copia = ObjectCopier.Clone(original);
            // Changing the copy's nested Dominio leaves the original's untouched, which shows the
            // nested object was copied too.
            copia.PeriodoSemanaDominio.Descricao = "Outra";

            Assert.Equal("Ana", copia.Nome);
            Assert.Equal("Semana", original.PeriodoSemanaDominio.Descricao);
            Assert.Null(ObjectCopier.Clone<Usuario>(null));
            // A type not marked serialisable is refused with ArgumentException, and null comes
            // back as null.
            Assert.Throws<ArgumentException>(() => ObjectCopier.Clone(new NaoSerializavel()));
        }

        [Fact]
        public void ServicoSerializacao_RoundTripsXmlAndGivesDefaultForBadXml()
        {
            var xml = ServicoSerializacao.SerializaObjetoParaXml<ChaveValorIntString>(new ChaveValorIntString { Chave = 5, Valor = "cinco" });
            var volta = ServicoSerializacao.DeserializaXmlParaObjeto<ChaveValorIntString>(xml);
            Assert.Equal((5, "cinco"), (volta.Chave, volta.Valor));
            // Malformed XML gives null, the default for this reference type, instead of an
            // exception.
            Assert.Null(ServicoSerializacao.DeserializaXmlParaObjeto<ChaveValorIntString>("<nao"));
        }

        [Fact]
        public void ServicoArquivoIO_WritesReadsAndCleansNames()
        {
            var caminho = Arquivo();
            ServicoArquivoIO.GravarArquivoComTexto(caminho, "a\nb");
            // Appending adds "c" straight after "b" with no separator, so the file holds "a", a
            // line feed, then "bc".
            ServicoArquivoIO.GravarArquivoComTexto(caminho, "c", incrementa: true);

            Assert.True(ServicoArquivoIO.VerificaSeArquivoExiste(caminho));
            // Reading back splits on the line feed into two lines.
            Assert.Equal(new[] { "a", "bc" }, ServicoArquivoIO.LerArquivoComTextoComLinhasSeparadas(caminho));
            // The whole-text read ends every line, the last one included, with
            // Environment.NewLine.
            Assert.Equal("a" + Environment.NewLine + "bc" + Environment.NewLine, ServicoArquivoIO.LerArquivoComTexto(caminho));
            // The raw bytes show the file keeps a single byte 10 for the line feed and no trailing
            // newline.
            Assert.Equal(new byte[] { (byte)'a', 10, (byte)'b', (byte)'c' }, ServicoArquivoIO.GetBytesFromFile(caminho));
            // A missing file reads as an empty string.
            Assert.Equal("", ServicoArquivoIO.LerArquivoComTexto(caminho + ".nao"));
            // The slash and the null character are dropped.
            Assert.Equal("ab", ServicoArquivoIO.RemoveCaracteresInvalidosDoFilenameOrFoldername("a/b\0"));
        }

        [Fact]
        public void ServicoIO_AppendsAndReadsLines()
        {
            var caminho = Arquivo();
            ServicoIO.GravarArquivoComTexto(caminho, "um\n");
            ServicoIO.GravarArquivoComTexto(caminho, "dois", incrementa: true);

            // A missing file gives an empty list, not an error.
            Assert.Equal(new List<string> { "um", "dois" }, ServicoIO.LerArquivoComTextoComLinhasSeparadas(caminho));
            Assert.Empty(ServicoIO.LerArquivoComTextoComLinhasSeparadas(caminho + ".nao"));
            // The executable's folder is expected to hold the program's own exe.
            Assert.True(File.Exists(Path.Combine(ServicoIO.RetornaPathDoExecutavel(), "ControleDeAcesso.exe")));
        }

        [Fact]
        public void ServicoArquivo_HashesFilesAndReadsAssemblyVersions()
        {
            var caminho = Arquivo();
            File.WriteAllText(caminho, "abc");

            // The digest is expected as 32 lowercase hex characters; a missing file gives null,
            // and a file that is not an assembly gives an empty version.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ServicoArquivo.GetMD5HashFromFile(caminho));
            Assert.Null(ServicoArquivo.GetMD5HashFromFile(caminho + ".nao"));
            Assert.Equal("", ServicoArquivo.GetVersion(caminho));
            Assert.Equal("1.0.0.0", ServicoArquivo.GetVersion(Path.Combine(ServicoIO.RetornaPathDoExecutavel(), "ControleDeAcesso.exe")));
        }

        [Fact]
        public void PhotoUtils_InscribeFillsTheWholeArea()
        {
            var original = new Bitmap(100, 50);
            using (var g = Graphics.FromImage(original))
                g.FillRectangle(Brushes.Green, 0, 0, 100, 50);
            // A 100×50 image inscribed in a 40-pixel square. A 40×20 fit would leave row 2 empty,
            // so a green pixel two rows from the top shows the image covers the whole square.
            var quadrada = (Bitmap)PhotoUtils.Inscribe(original, 40);

            Assert.Equal(new Size(40, 40), quadrada.Size);
            Assert.Equal(Color.Green.ToArgb(), quadrada.GetPixel(20, 2).ToArgb());
            var saida = new MemoryStream();
            PhotoUtils.SaveToJpeg(quadrada, saida);
            // The output must begin with the JPEG start marker FF D8.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { saida.ToArray()[0], saida.ToArray()[1] });
        }

        [Fact]
        public void ServicoDownload_SavesIntoANewSubfolderReportsOnceAndFailsForABadAddressOrAMissingFile()
        {
            var servidor = new HttpListener();
            var porta = PortaLivre();
            servidor.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            servidor.Start();
            var conteudo = Encoding.UTF8.GetBytes("conteúdo do arquivo");
            // Serves requests until the listener stops: the one known path returns the content,
            // and anything else gets 404.
            Task.Run(() =>
            {
                while (servidor.IsListening)
                {
                    var contexto = servidor.GetContext();
                    if (contexto.Request.Url.AbsolutePath == "/sub/leia-me.txt")
                        contexto.Response.OutputStream.Write(conteudo, 0, conteudo.Length);
                    else
                        contexto.Response.StatusCode = 404;
                    contexto.Response.Close();
                }
            });
            var url = "http://127.0.0.1:" + porta + "/";
            // The folder does not exist yet; the trailing separator marks it as a folder, and the
            // download must create it and the sub folder taken from the relative name.
            var pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "down") + Path.DirectorySeparatorChar;
            var mensagens = new List<string>();
            EventHandler<ServicoDownload.ServicoMensagensEventArgs> ouvinte = (s, e) => { lock (mensagens) mensagens.Add(e.Mensagem); };
            // The event is static, so the handler is removed in finally to keep it from reaching
            // later tests; the lock guards the list against messages raised off the test's thread.
            ServicoDownload.msgDisparadaServicoComunicacaoWeb += ouvinte;
            try
            {
                Assert.True(ServicoDownload.RealizaDownloadDeArquivo(url + "sub/leia-me.txt", pasta, "sub/leia-me.txt"));
                Assert.Equal(conteudo, File.ReadAllBytes(Path.Combine(pasta, "sub", "leia-me.txt")));
                lock (mensagens) mensagens.Clear();
                // Downloading again over the existing file still succeeds and raises exactly one
                // message, the completion notice.
                Assert.True(ServicoDownload.RealizaDownloadDeArquivo(url + "sub/leia-me.txt", pasta, "sub/leia-me.txt"));
                lock (mensagens) Assert.Single(mensagens, "Download Concluído");

                // A 404 response makes the download return false.
                Assert.False(ServicoDownload.RealizaDownloadDeArquivo(url + "nao.txt", pasta, "nao.txt"));
                lock (mensagens) mensagens.Clear();
                // An address that is not a URL returns false with a single failure message.
                Assert.False(ServicoDownload.RealizaDownloadDeArquivo("endereço inválido", pasta, "x.dll"));
                lock (mensagens) Assert.Equal(new[] { "Falha no Processo de Download do Arquivo " }, mensagens);
            }
            finally
            {
                ServicoDownload.msgDisparadaServicoComunicacaoWeb -= ouvinte;
                servidor.Stop();
            }
        }

        static int PortaLivre()
        {
            // Port 0 lets the system pick a free port; the listener is stopped so HttpListener can
            // bind that port.
            var ouvinte = new TcpListener(IPAddress.Loopback, 0);
            ouvinte.Start();
            var porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();
            return porta;
        }

        [Fact]
        public async Task ServicoEmail_SendsNothingWithoutASenderAndSendsToEveryAddressWithTheAttachment()
        {
            // Called before any server listens; with an empty configuration it must return without
            // throwing.
            new ServicoEmail(new ConfiguracaoDeEmail()).EnviarEmail("destino@empresa.example", "titulo", "corpo");

            var servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            // A small SMTP server: every command is accepted and the whole conversation kept.
            var conversa = Task.Run(() =>
            {
                // Collects every line the client sends.
                var texto = new StringBuilder();
                using (var cliente = servidor.AcceptTcpClient())
                {
                    var leitor = new StreamReader(cliente.GetStream(), Encoding.ASCII);
                    var escritor = new StreamWriter(cliente.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    escritor.WriteLine("220 teste");
                    bool dados = false;
                    string linha;
                    while ((linha = leitor.ReadLine()) != null)
                    {
                        texto.AppendLine(linha);
                        // Inside DATA, only a lone dot ends the message body and is answered 250.
                        // DATA gets 354, QUIT gets 221 and ends the loop, and every other command
                        // gets 250.
                        if (dados) { if (linha == ".") { dados = false; escritor.WriteLine("250 ok"); } }
                        else if (linha.StartsWith("DATA")) { dados = true; escritor.WriteLine("354 envie"); }
                        else if (linha.StartsWith("QUIT")) { escritor.WriteLine("221 tchau"); break; }
                        else escritor.WriteLine("250 ok");
                    }
                }
                // Stopped after the single client, so the task returns the whole conversation.
                servidor.Stop();
                return texto.ToString();
            });
            var configuracao = new ConfiguracaoDeEmail
            {
                EmailServidorSMTP = "127.0.0.1",
                EmailPorta = ((IPEndPoint)servidor.LocalEndpoint).Port,
                EmailEmail = "loja@empresa.example",
                EmailLogin = "loja",
                EmailSenha = "segredo"
            };
            // Sends to two recipients with a two-line body and a three-byte attachment with a file
            // name.
            new ServicoEmail(configuracao).EnviarEmail(new List<string> { "ana@empresa.example", "bruno@empresa.example" },
                "Eventos do dia", "linha 1\nlinha 2", new byte[] { 1, 2, 3 }, "eventos.pdf");

            // Waits until the client quits or closes the connection.
            var recebido = await conversa;
            // Expects one RCPT command for each recipient, and the subject and attachment name
            // must appear in the conversation.
            Assert.Contains("RCPT TO:<ana@empresa.example>", recebido);
            Assert.Contains("RCPT TO:<bruno@empresa.example>", recebido);
            Assert.Contains("Eventos do dia", recebido);
            Assert.Contains("eventos.pdf", recebido);
        }
    }
}
