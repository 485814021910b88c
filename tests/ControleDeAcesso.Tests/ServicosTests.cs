/*
 * Exercises the service layer directly against a fresh SQLite file in most tests. It covers image
 * shrinking on save, field validation, the sector list, rollback of a batch after a lock failure,
 * the event report filter and the fallback user name. Tela.NovoBanco points
 * ParametrosGlobais.ContextoSingleton at a new temporary database, so rows from earlier tests
 * never show up. Services built after that call use the new context.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using LORLEZA.ControleDeAcesso;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Exceptions;
using LORLEZA.ControleDeAcesso.Repositorio;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;
using LORLEZA.ControleDeAcesso.Utils;
using SQLite;
using Xunit;

namespace ControleDeAcesso.Tests
{
    public class ServicosTests
    {
        [Fact]
        public void ServicoDominio_SaveShrinksOnlyALogoToWidth300()
        {
            Tela.NovoBanco();
            var servico = new ServicoDominio();
            // Both settings rows are read by category and description and then given the same
            // 600×200 bitmap bytes, so any difference after saving comes from the service and not
            // from the input.
            var logo = servico.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "LogoEmpresa");
            var splash = servico.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "ImagemSplash");
            logo.ValorBinario = splash.ValorBinario = new Bitmap(600, 200).ToByteArray();
            servico.Salvar(logo);
            servico.Salvar(splash);

            // Only the logo is reduced: scaling 600×200 to width 300 keeps the 3:1 ratio and gives
            // 300×100, while the splash image comes back at its original 600×200.
            var salvo = servico.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "LogoEmpresa").ValorBinario.ToImage();
            Assert.Equal(new Size(300, 100), salvo.Size);
            Assert.Equal(new Size(600, 200), servico.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "ImagemSplash").ValorBinario.ToImage().Size);
        }

        [Fact]
        public void ServicoImagem_ResizeKeepsTheAspectRatio()
        {
            var original = new Bitmap(400, 300);
            using (var g = Graphics.FromImage(original))
                g.FillRectangle(Brushes.Red, 0, 0, 400, 300);

            // Reducing 400×300 to width 230 gives a height of 300×230/400 = 172.5, which the test
            // expects as 172; the red centre pixel checks that the content was drawn, not only
            // that the size changed.
            var reduzida = (Bitmap)ServicoImagem.ResizeImage(Width: 230, originalImage: original);

            Assert.Equal(new Size(230, 172), reduzida.Size);
            Assert.Equal(Color.Red.ToArgb(), reduzida.GetPixel(115, 86).ToArgb());
        }

        [Fact]
        public void ServicoUsuario_ValidationRefusesEachMissingField()
        {
            Tela.NovoBanco();
            // A factory rather than one instance, so each case starts from a fresh valid user and
            // changes exactly one field.
            Func<Usuario> valido = () => new Usuario { Memoria = 3, Senha = "1234", PeriodoSemana = 1, PeriodoHorario = 2 };
            var casos = new (Action<Usuario> muda, string mensagem)[]
            {
                (u => u.Memoria = 0, "O Campo Memória é obrigatório."),
                (u => u.Senha = " ", "O Campo Senha é obrigatório."),
                (u => u.Senha = "123", "O Campo Senha deve conter 4 números."),
                (u => u.PeriodoSemana = 0, "O Campo Período da Semana é obrigatório."),
                (u => u.PeriodoHorario = 0, "O Campo Período de Horário é obrigatório."),
            };
            // Each case must throw ValidacaoCampoException with its own message; a password of one
            // space counts as missing, and three digits fail the four-digit rule.
            foreach (var (muda, mensagem) in casos)
            {
                var usuario = valido();
                muda(usuario);
                Assert.Equal(mensagem, Assert.Throws<ValidacaoCampoException>(() => new ServicoUsuario().Salvar(usuario)).Message);
            }
            // None of the refused saves may have stored a row; the valid user is then saved and
            // found again by its memory number.
            Assert.Empty(new ServicoUsuario().BuscaTodos());
            new ServicoUsuario().Salvar(valido());
            Assert.Equal(3, new ServicoUsuario().BuscaUsuarioDaMemoria(3).Memoria);
        }

        [Fact]
        public void ServicoUsuario_SaveShrinksThePhotoAndListsTheSectors()
        {
            Tela.NovoBanco();
            var servico = new ServicoUsuario();
            servico.Salvar(new Usuario { Memoria = 1, Senha = "1111", PeriodoSemana = 1, PeriodoHorario = 1, Setor = "RH", Foto = new Bitmap(460, 600).ToByteArray() });
            servico.Salvar(new Usuario { Memoria = 2, Senha = "2222", PeriodoSemana = 1, PeriodoHorario = 1, Setor = "Compras" });
            servico.Salvar(new Usuario { Memoria = 3, Senha = "3333", PeriodoSemana = 1, PeriodoHorario = 1 });

            // The 460×600 photo is halved to 230×300, the same width-230 reduction the image
            // service gives.
            Assert.Equal(new Size(230, 300), servico.BuscaUsuarioDaMemoria(1).Foto.ToImage().Size);
            // The expected list puts an empty entry first and then the two sectors in alphabetical
            // order; the user saved without a sector adds no further entry.
            Assert.Equal(new[] { "", "Compras", "RH" }, servico.RetornaItensComboSetor());
        }

        [Fact]
        public void ServicoBase_ABatchThatFailsIsRolledBackSoTheNextBatchRuns()
        {
            // Uses its own file path instead of NovoBanco, because a second connection must open
            // the same file.
            var caminho = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            ParametrosGlobais.ContextoSingleton = new ContextoSQLite(caminho);
            var servico = new ServicoEventoLog();
            servico.Salvar(new EventoLog { Memoria = 1, Evento = 1 });
            var eventos = servico.BuscaTodos();
            // Another program holds the database's write lock, so each batch fails.
            using (var outroPrograma = new SQLiteConnection(caminho))
            {
                // The second connection begins a transaction and writes to EventoLog, so it holds
                // the write lock; every batch call from the service then throws SQLiteException.
                outroPrograma.BeginTransaction();
                outroPrograma.Execute("UPDATE EventoLog SET Evento = 2");
                Assert.Throws<SQLiteException>(() => servico.ExcluirEmLote(eventos));
                Assert.Throws<SQLiteException>(() => servico.ExcluirEmLote(new List<long> { eventos[0].Id }));
                Assert.Throws<SQLiteException>(() => servico.SalvarEmLote(new List<EventoLog> { new EventoLog { Memoria = 2 } }));
                outroPrograma.Rollback();
            }

            // After the other connection rolls back, the same delete succeeds and empties the
            // table, which only works if the failed batches left no transaction open on the
            // service's connection.
            servico.ExcluirEmLote(eventos);
            Assert.Empty(servico.BuscaTodos());
        }

        [Fact]
        public void ServicoEventoLog_ReportFiltersByInclusiveDatesAndPerson()
        {
            Tela.NovoBanco();
            var servico = new ServicoEventoLog();
            servico.Salvar(new EventoLog { Memoria = 1, Evento = 1, DataHora = new DateTime(2024, 5, 1, 0, 0, 0) });
            servico.Salvar(new EventoLog { Memoria = 2, Evento = 1, DataHora = new DateTime(2024, 5, 2, 8, 0, 0) });
            servico.Salvar(new EventoLog { Memoria = 1, Evento = 1, DataHora = new DateTime(2024, 5, 3, 0, 0, 0) });

            // Memory 0 selects every person. The range ends at the last second of the second day,
            // so the event at midnight on the first day is kept (start inclusive) and the
            // third-day event is not. Results come newest first, which gives memories 2 then 1.
            var todos = servico.BuscaEventosPorDataEUsuario(new DateTime(2024, 5, 1), new DateTime(2024, 5, 2, 23, 59, 59), 0);
            // Filtered to memory 1, an end of midnight on the third day still includes the event
            // stamped exactly then, so the end is inclusive as well; the results again come newest
            // first.
            var daMemoria1 = servico.BuscaEventosPorDataEUsuario(new DateTime(2024, 5, 1), new DateTime(2024, 5, 3), 1);

            Assert.Equal(new[] { 2, 1 }, todos.Select(e => e.Memoria));
            Assert.Equal(new[] { new DateTime(2024, 5, 3), new DateTime(2024, 5, 1) }, daMemoria1.Select(e => e.DataHora.Value));
        }

        [Fact]
        public void EventoLog_NameFallsBackToTheMemorySlot()
        {
            Assert.Equal("Ana", new EventoLog { Memoria = 4, NomeUsuario = "Ana" }.NomeUsuarioCalculado);
            // Without a name, the memory number is padded to three digits; memory 0 gives an empty
            // string.
            Assert.Equal("Usuário da Memória 004", new EventoLog { Memoria = 4 }.NomeUsuarioCalculado);
            Assert.Equal("", new EventoLog { Memoria = 0 }.NomeUsuarioCalculado);
        }
    }
}
