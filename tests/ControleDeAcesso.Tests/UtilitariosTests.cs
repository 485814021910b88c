using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using LORLEZA.ControleDeAcesso;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.EntidadesDTO;
using LORLEZA.ControleDeAcesso.Utils;
using Xunit;

namespace ControleDeAcesso.Tests
{
    public class UtilitariosTests
    {
        static string Arquivo() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        [Fact]
        public void Extensoes_ConvertTextAndImages()
        {
            Assert.Equal(7, "007".ToInt32());
            Assert.Throws<FormatException>(() => "0A".ToInt32());
            var imagem = new Bitmap(3, 2);
            imagem.SetPixel(1, 1, Color.Blue);
            var volta = (Bitmap)imagem.ToByteArray().ToImage();
            Assert.Equal(new Size(3, 2), volta.Size);
            Assert.Equal(Color.Blue.ToArgb(), volta.GetPixel(1, 1).ToArgb());
        }

        enum Cor { Azul, Verde }

        [Fact]
        public void EnumHelper_ConvertsNumbersAndNames()
        {
            Assert.Equal(Cor.Verde, 1.ToEnum<Cor>());
            Assert.Equal((Cor)9, 9.ToEnum<Cor>());
            Assert.Equal(Cor.Azul, EnumHelper.FromString<Cor>("Azul"));
            Assert.Throws<ArgumentException>(() => EnumHelper.FromString<Cor>("azul"));
        }

        class NaoSerializavel { }

        [Fact]
        public void ObjectCopier_MakesADeepCopyOfSerializableTypesOnly()
        {
            var original = new Usuario { Nome = "Ana", PeriodoSemanaDominio = new Dominio { Descricao = "Semana" } };
            var copia = ObjectCopier.Clone(original);
            copia.PeriodoSemanaDominio.Descricao = "Outra";

            Assert.Equal("Ana", copia.Nome);
            Assert.Equal("Semana", original.PeriodoSemanaDominio.Descricao);
            Assert.Null(ObjectCopier.Clone<Usuario>(null));
            Assert.Throws<ArgumentException>(() => ObjectCopier.Clone(new NaoSerializavel()));
        }

        [Fact]
        public void ServicoSerializacao_RoundTripsXmlAndGivesDefaultForBadXml()
        {
            var xml = ServicoSerializacao.SerializaObjetoParaXml<ChaveValorIntString>(new ChaveValorIntString { Chave = 5, Valor = "cinco" });
            var volta = ServicoSerializacao.DeserializaXmlParaObjeto<ChaveValorIntString>(xml);
            Assert.Equal((5, "cinco"), (volta.Chave, volta.Valor));
            Assert.Null(ServicoSerializacao.DeserializaXmlParaObjeto<ChaveValorIntString>("<nao"));
        }

        [Fact]
        public void ServicoArquivoIO_WritesReadsAndCleansNames()
        {
            var caminho = Arquivo();
            ServicoArquivoIO.GravarArquivoComTexto(caminho, "a\nb");
            ServicoArquivoIO.GravarArquivoComTexto(caminho, "c", incrementa: true);

            Assert.True(ServicoArquivoIO.VerificaSeArquivoExiste(caminho));
            Assert.Equal(new[] { "a", "bc" }, ServicoArquivoIO.LerArquivoComTextoComLinhasSeparadas(caminho));
            Assert.Equal("a" + Environment.NewLine + "bc" + Environment.NewLine, ServicoArquivoIO.LerArquivoComTexto(caminho));
            Assert.Equal(new byte[] { (byte)'a', 10, (byte)'b', (byte)'c' }, ServicoArquivoIO.GetBytesFromFile(caminho));
            Assert.Equal("", ServicoArquivoIO.LerArquivoComTexto(caminho + ".nao"));
            Assert.Equal("ab", ServicoArquivoIO.RemoveCaracteresInvalidosDoFilenameOrFoldername("a/b\0"));
        }

        [Fact]
        public void ServicoIO_AppendsAndReadsLines()
        {
            var caminho = Arquivo();
            ServicoIO.GravarArquivoComTexto(caminho, "um\n");
            ServicoIO.GravarArquivoComTexto(caminho, "dois", incrementa: true);

            Assert.Equal(new List<string> { "um", "dois" }, ServicoIO.LerArquivoComTextoComLinhasSeparadas(caminho));
            Assert.Empty(ServicoIO.LerArquivoComTextoComLinhasSeparadas(caminho + ".nao"));
            Assert.True(File.Exists(Path.Combine(ServicoIO.RetornaPathDoExecutavel(), "ControleDeAcesso.exe")));
        }

        [Fact]
        public void ServicoArquivo_HashesFilesAndReadsAssemblyVersions()
        {
            var caminho = Arquivo();
            File.WriteAllText(caminho, "abc");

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
            var quadrada = (Bitmap)PhotoUtils.Inscribe(original, 40);

            Assert.Equal(new Size(40, 40), quadrada.Size);
            Assert.Equal(Color.Green.ToArgb(), quadrada.GetPixel(20, 2).ToArgb());
            var saida = new MemoryStream();
            PhotoUtils.SaveToJpeg(quadrada, saida);
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { saida.ToArray()[0], saida.ToArray()[1] });
        }

        [Fact]
        public void ServicoEmailEServicoDownload_StopBeforeTheNetworkWhenTheyHaveNothingToDo()
        {
            new ServicoEmail(new ConfiguracaoDeEmail()).EnviarEmail("destino@empresa.example", "titulo", "corpo");

            var mensagens = new List<string>();
            EventHandler<ServicoDownload.ServicoMensagensEventArgs> ouvinte = (s, e) => mensagens.Add(e.Mensagem);
            ServicoDownload.msgDisparadaServicoComunicacaoWeb += ouvinte;
            bool baixou = ServicoDownload.RealizaDownloadDeArquivo("endereço inválido", Path.GetTempPath(), "x.dll");
            ServicoDownload.msgDisparadaServicoComunicacaoWeb -= ouvinte;

            Assert.False(baixou);
            Assert.Equal(new[] { "Falha no Processo de Download do Arquivo " }, mensagens);
        }
    }
}
