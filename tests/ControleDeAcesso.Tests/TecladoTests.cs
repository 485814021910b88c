/*
 * Drives the serial keypad path end to end: bytes written to one path arrive at the port the
 * program opens, so the tests can feed keypad lines and watch what SerialReader and the main
 * window do with them. Envia writes pieces with a flush after each one. ConectaMain stores the
 * port in the settings and toggles the connection tile. Tela.Espera polls for up to about five
 * seconds (200 × 25 ms) while pumping window messages, so handlers that run on the UI thread get
 * to run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LORLEZA.ControleDeAcesso;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Forms;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;
using Xunit;

namespace ControleDeAcesso.Tests
{
    /// <summary>
    /// Runs against the keypad stand-in (stubs/teclado/teclado.sh start) with its ioctl shim
    /// preloaded, as the README's test command does.
    /// </summary>
    public class TecladoTests
    {
        /// <summary>
        /// The program reads from this path; the tests write to PontaDoTeclado and the bytes appear
        /// here.
        /// </summary>
        const string PortaDoPrograma = "/tmp/teclado-app";
        const string PontaDoTeclado = "/tmp/teclado";

        static void Envia(params string[] linhas)
        {
            using (var teclado = new FileStream(PontaDoTeclado, FileMode.Open, FileAccess.Write))
                foreach (var linha in linhas)
                {
                    var bytes = System.Text.Encoding.ASCII.GetBytes(linha);
                    teclado.Write(bytes, 0, bytes.Length);
                    // Flushed after each piece, so a line split across calls reaches the reader as
                    // separate writes.
                    teclado.Flush();
                }
        }

        [Fact]
        public void SerialReader_RaisesOneEventPerLineWithItsCarriageReturn()
        {
            var linhas = new List<string>();
            using (var leitor = new SerialReader(PortaDoPrograma, 9600))
            {
                leitor.RecebeuDados += (s, e) => linhas.Add(e.StringRecebida);
                // The first line is split over two writes and the trailing piece has no carriage
                // return, so exactly two events are expected, each ending with its \r.
                Envia("$001-01-13/", "05/24-09:30\r$002-4321-3-5\rsem fim");
                Tela.Espera(() => linhas.Count >= 2);
            }
            Assert.Equal(new[] { "$001-01-13/05/24-09:30\r", "$002-4321-3-5\r" }, linhas);
        }

        [Fact]
        public void SerialReader_ThrowsForAPortThatCannotOpen()
        {
            Assert.ThrowsAny<Exception>(() => new SerialReader("/tmp/porta-inexistente", 9600));
        }

        static FrmMain ConectaMain(string porta, params (Func<Form, bool>, Action<Form>)[] respostas)
        {
            var main = Tela.AbreMain();
            // The port is read from the settings when the tile is clicked, so it must be saved
            // before the click.
            var cfg = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "PortaComunicacao");
            cfg.ValorString = porta;
            new ServicoDominio().Salvar(cfg);
            // Answers are registered before the click, because a failed connection shows a modal
            // message box from inside the click.
            Tela.Responde(respostas);
            Tela.Campo<TileItem>(main, "tlConexao").PerformItemClick();
            return main;
        }

        [Fact]
        public void Keypad_EventAndUserLinesAreSavedShownAndEchoed()
        {
            var main = ConectaMain(PortaDoPrograma);
            Assert.True(Tela.Campo<TileItem>(main, "tlConexao").Checked);
            Assert.Equal("Teclado conectado ao aplicativo (On-line)", Tela.Campo<ToolStripStatusLabel>(main, "lbStatus").Text);
            new ServicoUsuario().Salvar(new Usuario { Memoria = 1, Nome = "Ana", Senha = "1111", PeriodoSemana = 1, PeriodoHorario = 1 });
            var threadsDaGrade = new List<int>();
            // Records the thread of every change to the grid's binding source; the later check
            // expects only the test's UI thread, so data from the reader must be marshalled before
            // it touches the grid.
            Tela.Campo<BindingSource>(main, "eventoLogBindingSource").ListChanged += (s, a) => threadsDaGrade.Add(Thread.CurrentThread.ManagedThreadId);

            // Sends four lines: an event for memory 1, a user line for memory 2, an event whose
            // day and month are out of range, and a final OK. Waiting for OK in the log waits
            // until the earlier lines have been shown.
            Envia("$001-01-13/05/24-09:30\r", "$002-4321-3-5\r", "$001-01-32/13/24-09:30\r", "OK\r");
            var log = Tela.Campo<MemoEdit>(main, "mmeDados");
            Tela.Espera(() => log.Text.Contains("OK"));

            // Single() holds only if the out-of-range event was not saved, even though all four
            // lines appear in the log.
            var evento = new ServicoEventoLog().BuscaTodos().Single();
            Assert.Equal(new DateTime(2024, 5, 13, 9, 30, 0), evento.DataHora);
            Assert.Equal("Ana", evento.NomeUsuario);
            var grade = Tela.Campo<GridControl>(main, "gcEventos");
            Assert.Equal(1, grade.Rows.Count);
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threadsDaGrade.Distinct());
            Assert.Equal(new[] { evento.DataHora.Value.ToString("g"), "Entrada", "001", "Ana" },
                Enumerable.Range(0, 4).Select(c => grade.TextoDaCelula(0, c)));
            Assert.Equal(string.Format("Ana\n\nEntrou em {0:d} às 09:30", evento.DataHora), Tela.Campo<LabelControl>(main, "lbUltimoAcesso").Text);

            var novo = new ServicoUsuario().BuscaUsuarioDaMemoria(2);
            // The fields of the user line become memory 2's password, week period and hour period.
            Assert.Equal(("4321", 3, 5), (novo.Senha, novo.PeriodoSemana, novo.PeriodoHorario));
            Assert.Equal(4, log.Lines.Count(l => l.Length > 0));

            // A second click disconnects and clears the tile's checked state.
            Tela.Campo<TileItem>(main, "tlConexao").PerformItemClick();
            Assert.False(Tela.Campo<TileItem>(main, "tlConexao").Checked);
            Assert.Equal("Teclado desconectado (Off-line)", Tela.Campo<ToolStripStatusLabel>(main, "lbStatus").Text);
            main.Close();
        }

        [Fact]
        public void Keypad_APortThatCannotOpenStaysOfflineAndSaysWhy()
        {
            var titulos = new List<string>();
            var main = ConectaMain("/tmp/porta-inexistente", (f => f.GetType().Name == "MessageBoxForm", f => { titulos.Add(f.Text); f.DialogResult = DialogResult.OK; }));
            Assert.Equal(new[] { "ERRO NA CONEXÃO COM O EQUIPAMENTO" }, titulos);
            Assert.False(Tela.Campo<TileItem>(main, "tlConexao").Checked);
            Assert.Equal("Teclado desconectado (Off-line)", Tela.Campo<ToolStripStatusLabel>(main, "lbStatus").Text);
            main.Close();
        }
    }
}
