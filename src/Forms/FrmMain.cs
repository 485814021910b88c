/*
 * Main window that links the serial keypad to the local database and the screen. Settings are read
 * through ServicoDominio both at startup and after the settings dialog closes. Connection state is
 * kept in two places, PortaSerial and tlConexao.Checked, which ConectarSerial and
 * DesconectarSerial set together. Each line received from the port is decoded in
 * RecebeuDados_Receive. A 23-character access event is saved, added to the grid and may update the
 * last-access panel. A 14-character user record is saved. Every line is also echoed into the debug
 * memo.
 */
using System;
using System.Collections.Generic;
using LORLEZA.ControleDeAcesso.Entidades;
using System.Windows.Forms;
using LORLEZA.ControleDeAcesso.Repositorio;
using System.IO.Ports;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;
using System.Drawing;
using System.Diagnostics;

namespace LORLEZA.ControleDeAcesso.Forms
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null while disconnected. CarregarConfiguracoes treats a non-null value as a live
        /// connection that must be reopened with the new settings.
        /// </summary>
        internal SerialReader PortaSerial;
        /// <summary>
        /// Starts false and is read only in CarregarConfiguracoes. It chooses between the tall
        /// layout with the raw-data memo and its buttons, and the short layout without them.
        /// </summary>
        internal bool ModoDebug = false;

        public FrmMain()
        {
            // Serial data arrives off the UI thread; the handler below hands each line to the UI
            // thread before it touches a control. These two switches turn off the cross-thread
            // checks.
            Control.CheckForIllegalCrossThreadCalls = false;
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            InitializeComponent();

            // Publishes this form through a shared static so other code can reach it.
            ParametrosGlobais.FormPrincipal = this;

            eventoLogBindingSource.DataSource = new List<EventoLog>();

            try
            {
                // The database context is built once per process. If that fails, the message is
                // shown and the process ends with exit code 1.
                if (ParametrosGlobais.ContextoSingleton == null)
                    ParametrosGlobais.ContextoSingleton = new ContextoSQLite(ParametrosGlobais.CaminhoDoBancoLocal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Environment.Exit(1);
            }

            lbStatus.Text = "Teclado desconectado (Off-line)";
            lbStatus.ForeColor = Color.Black;

            // The splash is modal, so CarregarConfiguracoes runs only after the splash closes.
            // PortaSerial is still null here, so no reconnect happens.
            FrmSplash frmSplash = new FrmSplash(6000);
            frmSplash.ShowDialog();


            CarregarConfiguracoes();
          
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            eventoLogBindingSource.DataSource = new List<EventoLog>();
            // The caption comes from the NomeEmpresa setting, with " - Controle de Acesso"
            // appended.
            this.Text = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "NomeEmpresa").ValorString + " - Controle de Acesso";

            var cfgIniciaAuto = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "IniciaComunicacaoAoCarregar");
            // The port opens on load only when the setting exists and its integer value is exactly
            // 1. The click handler ignores its event args, so null is passed.
            if (cfgIniciaAuto != null && cfgIniciaAuto.ValorInt == 1)
                tlConexao_ItemClick(sender, null);
        }

        private void tlConexao_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The tile's Checked flag is the on/off toggle. ConectarSerial sets it only after the
            // reader is built, so a constructor exception leaves it false.
            if (tlConexao.Checked)
                DesconectarSerial();
            else
            try
            {
                ConectarSerial();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"ERRO NA CONEXÃO COM O EQUIPAMENTO");
                // Resets the status text and disposes any reader that was partly set up before the
                // failure.
                DesconectarSerial();
            }
        }

        private void tlCadastroUsuario_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            FrmLogin frm = new FrmLogin(false);
            // The user form opens only when login ends with DialogResult.OK. The settings tile
            // uses the same rule.
            if (frm.ShowDialog() == DialogResult.OK)
                new FrmUsuario().ShowDialog();
        }

        private void tlRelatorios_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            new FrmEventos().ShowDialog();
        }

        private void tlConfiguracoes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            FrmLogin frm = new FrmLogin(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                new FrmConfiguracoes().ShowDialog();
                // Reloading after the dialog closes applies the new settings at once, including
                // reopening an open port.
                CarregarConfiguracoes();
            }
        }

        private void tlLogomarca_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
        }

        private void lbLink_Click(object sender, EventArgs e)
        {
            // On Unix the URL goes to xdg-open. Elsewhere the shell opens the URL text directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", lbLink.Text);
            else
                Process.Start(lbLink.Text);
        }

        private void btnCopiarLog_Click(object sender, EventArgs e)
        {
            mmeDados.SelectAll();
            mmeDados.Copy();
        }

        private void btnLimparLog_Click(object sender, EventArgs e)
        {
            mmeDados.ResetText();
        }

        private void tlAbout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            new FrmAbout().ShowDialog();
        }

        #region Metodos do Form

        private void CarregarConfiguracoes()
        {
            bool RestartSerial = (PortaSerial != null);
            if (RestartSerial)
            {
                DesconectarSerial();
                // DesconectarSerial has just cleared Checked, so this click takes the connect
                // branch and reads the port and baud settings again.
                tlConexao_ItemClick(this, null);
            }

            lbLink.Text = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "SiteEmpresa").ValorString;
            // A missing binary value leaves the image null because of the null-conditional
            // operator.
            tlLogomarca.Image = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "LogoEmpresa").ValorBinario?.ToImage();
            this.BackgroundImage = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "BackgroundMain").ValorBinario?.ToImage();

            if (ModoDebug)
            {
                // 749 versus 638 pixels shows or hides the memo row at y=573 and the two buttons
                // below the grid.
                this.Height = 749;
                mmeDados.Visible = true;
                btnCopiarLog.Visible = true;
                btnLimparLog.Visible = true;
            }
            else
            {
                this.Height = 638;
                mmeDados.Visible = false;
                btnCopiarLog.Visible = false;
                btnLimparLog.Visible = false;
            }
        }
        #endregion

        private void gcEventos_Click(object sender, EventArgs e)
        {

        }


        #region Metodos do Form

        private void ConectarSerial()
        {
            var cfgPorta = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "PortaComunicacao");
            var cfgBaud = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "VelocidadeComunicacao");
            // The baud rate defaults to 9600 when the setting has no integer value.
            PortaSerial = new SerialReader(cfgPorta.ValorString, cfgBaud.ValorInt ?? 9600);
            PortaSerial.RecebeuDados += RecebeuDados_Receive;
            tlConexao.Checked = true;

            lbStatus.Text = "Teclado conectado ao aplicativo (On-line)";
            lbStatus.ForeColor = Color.Blue;
        }

        private void DesconectarSerial()
        {
            try
            {
                // The UI is set to offline before Dispose. If Dispose throws, the empty catch
                // skips the null assignment, and PortaSerial keeps the old reference.
                tlConexao.Checked = false;
                lbStatus.Text = "Teclado desconectado (Off-line)";
                lbStatus.ForeColor = Color.Black;
                if (PortaSerial != null)
                    PortaSerial.Dispose();
                PortaSerial = null;
            }
            catch (Exception)
            {}
        }

        private void RecebeuDados_Receive(object sender, DadosRecebidosArgs e)
        {
            if (InvokeRequired)
            {
                // Reposts the same call on the UI thread without waiting. The return stops this
                // worker-thread pass from also running the body.
                BeginInvoke(new EventHandler<DadosRecebidosArgs>(RecebeuDados_Receive), sender, e);
                return;
            }
            try
            {
                if (e.StringRecebida.StartsWith("$"))
                {
                    // Fixed layout: 3-digit memory at index 1, then two-digit event, day, month,
                    // year, hour and minute at indexes 5, 8, 11, 14, 17 and 20. Each field is
                    // followed by one separator character that is skipped.
                    if (e.StringRecebida.Length == 23)
                    {
                        int Memoria = e.StringRecebida.Substring(1, 3).ToInt32();

                        int Evento = e.StringRecebida.Substring(5, 2).ToInt32();
                        int Dia = e.StringRecebida.Substring(8, 2).ToInt32();
                        int Mes = e.StringRecebida.Substring(11, 2).ToInt32();
                        // A two-digit year yy becomes 2000+yy. Day "00", month "00" and year "00"
                        // give a null timestamp rather than an invalid date.
                        int Ano = e.StringRecebida.Substring(14, 2).ToInt32() + 2000;
                        int Hora = e.StringRecebida.Substring(17, 2).ToInt32();
                        int Minuto = e.StringRecebida.Substring(20, 2).ToInt32();


                        // Any other out-of-range value, such as month 13, makes the DateTime
                        // constructor throw. The empty catch then skips saving, but the raw line
                        // still reaches the memo.
                        DateTime? DataHora = (Ano == 2000 && Mes == 0 && Dia == 0) ? null : (DateTime?)(new DateTime(Ano, Mes, Dia, Hora, Minuto, 0));

                        Dominio EventoDominio = new ServicoDominio().BuscaTodosDaCategoriaValorInt("Evento", Evento);

                        EventoLog novoAcesso = new EventoLog() { DataHora = DataHora, Evento = Evento, Memoria = Memoria, EventoDominio = EventoDominio };

                        // Memory 0 skips the user lookup and leaves the name unset. The event is
                        // still saved and listed.
                        if (Memoria > 0)
                        {
                            Usuario usuario = new ServicoUsuario().BuscaUsuarioDaMemoria(Memoria);
                            if (usuario != null)
                                novoAcesso.NomeUsuario = usuario.Nome;

                            // Only event 1 refreshes the photo and the last-access label. The
                            // default photo is used when the user has no photo or is not found.
                            if (Evento == 01)
                            {
                                if (usuario != null && usuario.Foto != null)
                                    picUltimoAcesso.Image = usuario.Foto.ToImage();
                                else
                                    picUltimoAcesso.Image = Properties.Resources.sem_foto;

                                if (usuario != null)
                                    lbUltimoAcesso.Text = string.Format("{0}\n\nEntrou em {1:d} às {1:HH:mm}", usuario.NomeUsuarioOuPosicaoMemoriaString, DataHora);
                                else
                                    lbUltimoAcesso.Text = string.Format("{0}\n\nEntrou em {1:d} às {1:HH:mm}", "Usuário da Memória " + Memoria.ToString("000"), DataHora);
                            }
                        }

                        new ServicoEventoLog().Salvar(novoAcesso);
                        AdicionaNovoRegistro(novoAcesso);
                    }
                    else if (e.StringRecebida.Length == 14)
                    {
                        int Memoria = e.StringRecebida.Substring(1, 3).ToInt32();
                        string Senha = e.StringRecebida.Substring(5, 4);
                        int PeriodoSemana = e.StringRecebida.Substring(10, 1).ToInt32();
                        int PeriodoHora = e.StringRecebida.Substring(12, 1).ToInt32();

                        Usuario usuario = new ServicoUsuario().BuscaUsuarioDaMemoria(Memoria);
                        // An unknown memory position creates a new user holding only that position
                        // and the received fields.
                        if (usuario == null)
                            usuario = new Usuario() { Memoria = Memoria };

                        usuario.PeriodoSemana = PeriodoSemana;
                        usuario.PeriodoHorario = PeriodoHora;
                        usuario.Senha = Senha;

                        new ServicoUsuario().Salvar(usuario);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Runs whether or not parsing succeeded. Carriage returns become line breaks, and the
            // caret is moved to the end so the memo scrolls to the newest line.
            mmeDados.Text += e.StringRecebida.Replace("\r", Environment.NewLine);
            mmeDados.SelectionStart = mmeDados.Text.Length;
            mmeDados.ScrollToCaret();
        }

        private void AdicionaNovoRegistro(EventoLog acesso)
        {
            try
            {
                if (acesso == null)
                    return;

                // Adding to the binding source is what makes the new event appear in the grid.
                eventoLogBindingSource.Add(acesso);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
