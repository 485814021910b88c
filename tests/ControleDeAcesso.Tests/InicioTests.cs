/*
 * Runs the program's start-up windows and its domain seeding against real SQLite files, using the
 * Tela helpers. The splash must appear before FrmMain shows the seeded settings, and the site link
 * must reach xdg-open. The splash must close on its timer, and seeding must fill only an empty
 * table.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Forms;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;
using Xunit;

namespace ControleDeAcesso.Tests
{
    public class InicioTests
    {
        [Fact]
        public void Start_ShowsSplashThenMainWindowWithTheSeededSettings()
        {
            Tela.NovoBanco();
            bool splash = false;
            // Closing the splash as soon as it appears lets the test go on without waiting for its
            // timer, and the flag proves it was shown.
            Tela.Responde(Tela.Em<FrmSplash>(f => { splash = true; f.Close(); }));
            var main = new FrmMain();
            main.Show();
            Application.DoEvents();

            Assert.True(splash);
            Assert.Equal("Empresa Exemplo - Controle de Acesso", main.Text);
            Assert.Equal("http://www.empresa.example", Tela.Campo<ToolStripStatusLabel>(main, "lbLink").Text);
            Assert.Equal("Teclado desconectado (Off-line)", Tela.Campo<ToolStripStatusLabel>(main, "lbStatus").Text);
            Assert.False(Tela.Campo<TileItem>(main, "tlConexao").Checked);
            main.Close();
        }

        [Fact]
        public void SiteLink_HandsTheSeededSiteToXdgOpenAndTheWindowStaysOpen()
        {
            var pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(pasta);
            var registro = Path.Combine(pasta, "args.txt");
            var abridor = Path.Combine(pasta, "xdg-open");
            // The fake opener records its argument count and first argument, so "1:" plus the site
            // proves the link was passed as a single argument.
            File.WriteAllText(abridor, "#!/bin/sh\necho \"$#:$1\" > " + registro + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + abridor).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // With the folder first on PATH, this script is the xdg-open that gets found; the
            // finally block puts PATH back.
            Environment.SetEnvironmentVariable("PATH", pasta + ":" + path);
            var main = Tela.AbreMain();
            try
            {
                Tela.Campo<ToolStripStatusLabel>(main, "lbLink").PerformClick();
                // The script runs in its own process, so the test polls until the trailing newline
                // is written instead of reading a half-written file.
                Tela.Espera(() => File.Exists(registro) && File.ReadAllText(registro).EndsWith("\n"));
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }

            Assert.Equal("1:http://www.empresa.example\n", File.ReadAllText(registro));
            Assert.True(main.Visible);
            main.Close();
        }

        [Fact]
        public void Splash_ClosesOnTheTimersSecondTick()
        {
            Tela.NovoBanco();
            var splash = new FrmSplash(50);
            var inicio = System.DateTime.Now;
            splash.ShowDialog();
            Assert.True(splash.PrimeiroLoopTerminado);
            // The lower bound of 100 ms is two ticks of 50; the upper bound of 5 s only allows for
            // a slow machine.
            Assert.InRange((System.DateTime.Now - inicio).TotalMilliseconds, 100, 5000);
        }

        [Fact]
        public void Seed_FillsAnEmptyDominioTableAndLeavesAFilledOneAlone()
        {
            // A fresh file name makes the database start empty, so opening the context must seed
            // it.
            var caminho = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".dat");
            LORLEZA.ControleDeAcesso.ParametrosGlobais.ContextoSingleton = new LORLEZA.ControleDeAcesso.Repositorio.ContextoSQLite(caminho);
            var servico = new ServicoDominio();
            int semente = servico.BuscaTodos().Count;
            Assert.Equal("admin", servico.BuscaTodosDaCategoriaDescricao("Configuracao", "SenhaAdmin").ValorString);
            Assert.Equal(9, servico.BuscaTodosDaCategoria("PeriodoSemana").Count);
            Assert.Equal("Entrada", servico.BuscaTodosDaCategoriaValorInt("Evento", 1).Descricao);

            var nome = servico.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "NomeEmpresa");
            nome.ValorString = "Outra";
            servico.Salvar(nome);
            // Reopening the same file must neither add rows nor overwrite the changed name.
            LORLEZA.ControleDeAcesso.ParametrosGlobais.ContextoSingleton = new LORLEZA.ControleDeAcesso.Repositorio.ContextoSQLite(caminho);

            Assert.Equal(semente, new ServicoDominio().BuscaTodos().Count);
            Assert.Equal("Outra", new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "NomeEmpresa").ValorString);
        }
    }
}
