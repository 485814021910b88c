/*
 * Drives the real forms as a user would, starting from FrmMain or from a form opened directly.
 * Each test first registers an ordered list of answers with Tela.Responde, then performs the
 * action that opens the first window. An answer's action can itself open modal dialogs. It stays
 * blocked in that click while later answers, run by the timer inside the modal loop, handle those
 * dialogs, so the list must follow the order in which windows appear. Private controls are reached
 * by field name through Tela.Campo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class TelasTests
    {
        static void Digita(Form f, string campo, string texto) => Tela.Campo<Control>(f, campo).Text = texto;

        /// <summary>
        /// Returns an action for a login form that types the password and presses OK; when the
        /// password is refused, the click stays inside the modal message box until a later Responde
        /// step answers it.
        /// </summary>
        static Action<FrmLogin> Entra(string senha) => f => { Digita(f, "txtSenha", senha); Tela.Clica(f, "btnOk"); };

        static void Clica(FrmMain main, string tile) => Tela.Campo<TileItem>(main, tile).PerformItemClick();

        /// <summary>
        /// Returns one column's text for every row, in grid order.
        /// </summary>
        static List<string> Linhas(GridControl grade, int coluna) =>
            Enumerable.Range(0, grade.Rows.Count).Select(l => grade.TextoDaCelula(l, coluna)).ToList();

        [Fact]
        public void Login_RefusesEmptyAndWrongPasswordsAndStaysOpen()
        {
            var main = Tela.AbreMain();
            var mensagens = new List<string>();
            bool abriuCadastro = false;
            Tela.Responde(
                Tela.Em<FrmLogin>(f => { Entra("")(f); Entra("mestre")(f); Entra("admin")(f); }),
                Tela.Mensagem(mensagens),
                Tela.Mensagem(mensagens),
                Tela.Em<FrmUsuario>(f => { abriuCadastro = true; f.Close(); }));
            Clica(main, "tlCadastroUsuario");

            // Only the two refusals produce messages; the third password leads straight to the
            // registration screen.
            Assert.Equal(new[] { "Informe a senha.", "Senha incorreta." }, mensagens);
            Assert.True(abriuCadastro);
            main.Close();
        }

        [Fact]
        public void Cadastro_AddsRefusesEditsAndDeletesPeople()
        {
            var main = Tela.AbreMain();
            var mensagens = new List<string>();
            var resultados = new List<bool>();
            GridControl grade = null;
            List<string> semanas = null, nomes = null;
            Tela.Responde(
                Tela.Em<FrmLogin>(Entra("admin")),
                Tela.Em<FrmUsuario>(f =>
                {
                    grade = Tela.Campo<GridControl>(f, "gcUsuarios");
                    Digita(f, "txtMemoria", "7");
                    Digita(f, "txtNome", "Ana");
                    // Index 2 of the week combo is expected to show in the grid as period 3, as
                    // the check on semanas states.
                    Tela.Campo<ComboBox>(f, "cboPeriodoSemana").SelectedIndex = 2;
                    Tela.Campo<ComboBox>(f, "cboPeriodoHorario").SelectedIndex = 4;
                    Digita(f, "cboSetor", "RH");
                    // PostRecord returns false when validation refuses the record: first with no
                    // password, then with three digits, and true once four digits are given. Each
                    // refusal shows one message box, answered by the later steps.
                    resultados.Add(f.PostRecord());
                    Digita(f, "txtSenha", "123");
                    resultados.Add(f.PostRecord());
                    Digita(f, "txtSenha", "1234");
                    resultados.Add(f.PostRecord());
                    semanas = Linhas(grade, 3);

                    f.AppendControls();
                    // Selects the first row and calls the double-click handler directly, which
                    // loads that row for editing; the post then updates it, so the name column
                    // still has one row, now renamed.
                    grade.CurrentCell = grade.Rows[0].Cells[0];
                    f.gvwAcesso_DoubleClick(grade, EventArgs.Empty);
                    Digita(f, "txtNome", "Ana Maria");
                    resultados.Add(f.PostRecord());
                    nomes = Linhas(grade, 1);
                    // The deletion asks for confirmation naming the user; the last step answers
                    // Yes, and the table ends empty.
                    f.DeleteRecord();
                    f.Close();
                }),
                Tela.Mensagem(mensagens),
                Tela.Mensagem(mensagens),
                Tela.Mensagem(mensagens, DialogResult.Yes));
            Clica(main, "tlCadastroUsuario");

            // Four posts: two refusals, the first save and the edit.
            Assert.Equal(new[] { false, false, true, true }, resultados);
            Assert.Equal(new[] { "O Campo Senha é obrigatório.", "O Campo Senha deve conter 4 números.", "Deseja excluir o usuário Ana Maria?" }, mensagens);
            Assert.Equal(new[] { "Período da Semana 3" }, semanas);
            Assert.Equal(new[] { "Ana Maria" }, nomes);
            Assert.Empty(new ServicoUsuario().BuscaTodos());
            main.Close();
        }

        [Fact]
        public void Relatorio_ListsTheEventsOfAllOrOnePerson()
        {
            var main = Tela.AbreMain();
            // Two people with one entry event each, an hour apart on today's date, so Beto's event
            // is the newer one.
            foreach (var (memoria, nome) in new[] { (1, "Ana"), (2, "Beto") })
            {
                new ServicoUsuario().Salvar(new Usuario { Memoria = memoria, Nome = nome, Senha = "1234", PeriodoSemana = 1, PeriodoHorario = 1 });
                new ServicoEventoLog().Salvar(new EventoLog { Memoria = memoria, NomeUsuario = nome, Evento = 1, DataHora = DateTime.Today.AddHours(memoria) });
            }
            List<string> todos = null, doBeto = null, eventos = null, pessoas = null;
            Tela.Responde(Tela.Em<FrmEventos>(f =>
            {
                var grade = Tela.Campo<GridControl>(f, "gcEventos");
                var combo = Tela.Campo<ComboBox>(f, "cboUsuario");
                // The combo starts with an all-users entry, then lists each person as a
                // three-digit memory and a name.
                pessoas = combo.Items.Cast<Usuario>().Select(u => u.NomeUsuarioComboRelatorio).ToList();
                // Grid rows come newest first, so Beto comes before Ana.
                todos = Linhas(grade, 3);
                eventos = Linhas(grade, 1);
                // Index 2 is Beto, after the all-users entry and Ana; searching then leaves only
                // his row.
                combo.SelectedIndex = 2;
                Tela.Clica(f, "btnPesquisar");
                doBeto = Linhas(grade, 3);
                f.Close();
            }));
            Clica(main, "tlRelatorios");

            Assert.Equal(new[] { "Todos os Usuários", "001 - Ana", "002 - Beto" }, pessoas);
            Assert.Equal(new[] { "Beto", "Ana" }, todos);
            Assert.Equal(new[] { "Entrada", "Entrada" }, eventos);
            Assert.Equal(new[] { "Beto" }, doBeto);
            main.Close();
        }

        [Fact]
        public void Configuracoes_SavesThePortAndOpensTheMasterSettingsThenTheMainWindowReloads()
        {
            var main = Tela.AbreMain();
            Tela.Responde(
                Tela.Em<FrmLogin>(Entra("admin")),
                Tela.Em<FrmConfiguracoes>(f =>
                {
                    Digita(f, "cboPorta", "/dev/ttyUSB9");
                    Digita(f, "cboVelocidade", "19200");
                    Tela.Campo<CheckBox>(f, "chkIniciaAoCarregar").Checked = true;
                    // The master settings button opens a second login and then
                    // FrmConfiguracoesMestre. Both are answered by the third and fourth steps
                    // while this step waits inside the click, and only then does it press OK.
                    Tela.Clica(f, "btnConfiguracoesMestre");
                    Tela.Clica(f, "btnOk");
                }),
                Tela.Em<FrmLogin>(Entra("mestre")),
                Tela.Em<FrmConfiguracoesMestre>(f =>
                {
                    Digita(f, "txtWebsiteFabricante", "http://novo.example");
                    // A 600×300 image for the logo; after saving, the main window's logo tile
                    // shows it at width 300.
                    Tela.Campo<PictureEdit>(f, "picLogomarcaFabricante").EditValue = new System.Drawing.Bitmap(600, 300).ToByteArray();
                    Tela.Clica(f, "btnOk");
                }));
            // After the settings dialog closes, the main window reloads: the status link shows the
            // new website and the logo tile shows the reduced image.
            Clica(main, "tlConfiguracoes");

            var dominio = new ServicoDominio();
            // Each field lands in its own Dominio row, and the checkbox is stored as 1.
            Assert.Equal("/dev/ttyUSB9", dominio.BuscaTodosDaCategoriaDescricao("Configuracao", "PortaComunicacao").ValorString);
            Assert.Equal(19200, dominio.BuscaTodosDaCategoriaDescricao("Configuracao", "VelocidadeComunicacao").ValorInt);
            Assert.Equal(1, dominio.BuscaTodosDaCategoriaDescricao("Configuracao", "IniciaComunicacaoAoCarregar").ValorInt);
            Assert.Equal("http://novo.example", Tela.Campo<ToolStripStatusLabel>(main, "lbLink").Text);
            Assert.Equal(300, Tela.Campo<TileItem>(main, "tlLogomarca").Image.Width);
            main.Close();
        }

        [Fact]
        public void Mestre_ChangesPasswordsAndDeletesAllEventsAndPeople()
        {
            // Opens FrmConfiguracoesMestre directly on a fresh database, without the main window.
            Tela.NovoBanco();
            new ServicoUsuario().Salvar(new Usuario { Memoria = 1, Senha = "1234", PeriodoSemana = 1, PeriodoHorario = 1 });
            new ServicoEventoLog().Salvar(new EventoLog { Memoria = 1, Evento = 1, DataHora = DateTime.Now });
            var mensagens = new List<string>();
            Tela.Responde(
                Tela.Em<FrmConfiguracoesMestre>(f =>
                {
                    // Presses four buttons in order. The two password changes each open their own
                    // FrmTrocaSenha. The two deletions each ask for confirmation, answered Yes,
                    // and then report with a message answered OK.
                    Tela.Clica(f, "btnTrocarSenhaMestre");
                    Tela.Clica(f, "btnTrocarSenhaAdministrador");
                    Tela.Clica(f, "btnApagarEventos");
                    Tela.Clica(f, "btnApagarUsuarios");
                    f.Close();
                }),
                Tela.Em<FrmTrocaSenha>(f => { Digita(f, "txtSenhaAtual", "mestre"); Digita(f, "txtNovaSenha", "nova"); Digita(f, "txtConfirmacao", "nova"); Tela.Clica(f, "btnOk"); }),
                Tela.Em<FrmTrocaSenha>(f => { Digita(f, "txtSenhaAtual", "admin"); Digita(f, "txtNovaSenha", "adm2"); Digita(f, "txtConfirmacao", "adm2"); Tela.Clica(f, "btnOk"); }),
                Tela.Mensagem(mensagens, DialogResult.Yes),
                Tela.Mensagem(mensagens),
                Tela.Mensagem(mensagens, DialogResult.Yes),
                Tela.Mensagem(mensagens));
            // ShowDialog blocks until the step closes the form, and all later dialogs run inside
            // it.
            new FrmConfiguracoesMestre().ShowDialog();

            var dominio = new ServicoDominio();
            Assert.Equal("nova", dominio.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "SenhaMestre").ValorString);
            Assert.Equal("adm2", dominio.BuscaTodosDaCategoriaDescricao("Configuracao", "SenhaAdmin").ValorString);
            Assert.Empty(new ServicoEventoLog().BuscaTodos());
            Assert.Empty(new ServicoUsuario().BuscaTodos());
            // The last message is the success notice for deleting the users.
            Assert.Equal("Todos os Usuários foram apagados com sucesso!", mensagens.Last());

            var resultado = DialogResult.None;
            // The result is read inside the step right after the click, before the form goes away,
            // so it holds what the OK button set.
            Tela.Responde(Tela.Em<FrmLogin>(f => { Entra("nova")(f); resultado = f.DialogResult; }));
            // A login built with true accepts the master password that was just changed.
            new FrmLogin(true).ShowDialog();
            Assert.Equal(DialogResult.OK, resultado);
        }

        [Fact]
        public void TrocaSenha_RefusesAWrongCurrentABlankNewAndAMismatchedConfirmation()
        {
            Tela.NovoBanco();
            var mensagens = new List<string>();
            // Built before Responde is called, but it only becomes visible on ShowDialog below,
            // which is when the step finds it.
            var trocaSenha = new FrmTrocaSenha("atual", true);
            Tela.Responde(
                Tela.Em<FrmTrocaSenha>(f =>
                {
                    // Tries a wrong current password, a blank new one, a mismatched confirmation,
                    // then a valid change. The first three each show one message and leave the
                    // form open, and the last closes it with OK.
                    foreach (var (atual, nova, confirmacao) in new[] { ("errada", "n1", "n1"), ("atual", " ", " "), ("atual", "n1", "n2"), ("atual", "n1", "n1") })
                    {
                        Digita(f, "txtSenhaAtual", atual);
                        Digita(f, "txtNovaSenha", nova);
                        Digita(f, "txtConfirmacao", confirmacao);
                        Tela.Clica(f, "btnOk");
                    }
                }),
                Tela.Mensagem(mensagens), Tela.Mensagem(mensagens), Tela.Mensagem(mensagens));

            Assert.Equal(DialogResult.OK, trocaSenha.ShowDialog());
            // The true argument gives the administrator title.
            Assert.Equal("Trocar a Senha de Administrador", trocaSenha.Text);
            Assert.Equal("n1", trocaSenha.NovaSenha);
            Assert.Equal(new[] { "A senha atual não confere.", "Informe a nova senha.", "A confirmação não confere com a nova senha." }, mensagens);
        }

        [Fact]
        public void Sobre_ShowsTheProgramTheCompanyAndTheDevices()
        {
            var main = Tela.AbreMain();
            string texto = null;
            Tela.Responde(Tela.Em<FrmAbout>(f => { texto = Tela.Campo<LabelControl>(f, "lbAplicativo").Text; f.Close(); }));
            Clica(main, "tlAbout");

            foreach (var parte in new[] { ParametrosGlobais.AssemblyTitle, "Versão " + ParametrosGlobais.VersaoAtual_String() + " LCL", ParametrosGlobais.AssemblyCopyright, ParametrosGlobais.AssemblyDescription,
                "Empresa Exemplo", "http://www.empresa.example", "Equipamentos: Teclado Unilateral, Teclado Bilateral" })
                Assert.Contains(parte, texto);
            main.Close();
        }
    }
}
