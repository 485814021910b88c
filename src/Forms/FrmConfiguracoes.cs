/*
 * Edits three Configuracao settings of the keypad connection: the serial port, the baud rate and
 * whether to connect on start. The three Dominio records are read when the form is built and
 * copied into the editors on Load. On OK they are written back from the editors and passed to
 * Salvar one by one. After all three saves return, the dialog is closed with OK. A separate button
 * asks for the master password through FrmLogin and then opens FrmConfiguracoesMestre.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// The keypad's port, speed and auto-connect settings, saved on OK; the master settings open
    /// behind the master password.
    /// </summary>
    public class FrmConfiguracoes : WFDomain.HerancaWF.FrmDialog
    {
        /// <summary>
        /// Read once, at construction, before Load runs. OK edits these same objects and passes
        /// them to Salvar.
        /// </summary>
        Dominio PortaComunicacao = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "PortaComunicacao");
        Dominio VelocidadeComunicacao = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "VelocidadeComunicacao");
        Dominio IniciaComunicacaoAoCarregar = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "IniciaComunicacaoAoCarregar");

        public FrmConfiguracoes()
        {
            InitializeComponent();
        }

        private void FrmConfiguracoes_Load(object sender, EventArgs e)
        {
            // The list holds the serial ports present now. Text is set directly, so a saved port
            // that is no longer present still shows.
            cboPorta.Items.AddRange(SerialPort.GetPortNames());
            cboPorta.Text = PortaComunicacao.ValorString;
            // A null ValorInt gives an empty text.
            cboVelocidade.Text = VelocidadeComunicacao.ValorInt.ToString();
            // Only the value 1 checks the box; null or any other number leaves it unchecked.
            chkIniciaAoCarregar.Checked = IniciaComunicacaoAoCarregar.ValorInt == 1;
        }

        /// <summary>
        /// btnOk's DialogResult is None, so the dialog stays open unless this handler sets it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                PortaComunicacao.ValorString = cboPorta.Text.Trim();
                // Text that is not a number, such as an empty box, throws FormatException before
                // any save runs. The catch reports it, but the port line above has already changed
                // the record in memory.
                VelocidadeComunicacao.ValorInt = cboVelocidade.Text.ToInt32();
                IniciaComunicacaoAoCarregar.ValorInt = chkIniciaAoCarregar.Checked ? 1 : 0;

                new ServicoDominio().Salvar(PortaComunicacao);
                new ServicoDominio().Salvar(VelocidadeComunicacao);
                new ServicoDominio().Salvar(IniciaComunicacaoAoCarregar);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível gravar as configurações: " + Environment.NewLine + ex.Message);
            }
        }

        private void btnConfiguracoesMestre_Click(object sender, EventArgs e)
        {
            // Opening FrmLogin with true asks for the master password, and the master settings
            // open only on OK.
            if (new FrmLogin(true).ShowDialog() == DialogResult.OK)
                new FrmConfiguracoesMestre().ShowDialog();
        }

        private void InitializeComponent()
        {
            this.cboPorta = new ComboBox();
            this.cboVelocidade = new ComboBox();
            this.chkIniciaAoCarregar = new CheckBox();
            this.btnConfiguracoesMestre = new SimpleButton();
            this.panBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPorta
            // 
            this.panBackground.Controls.Add(new LabelControl { Location = new Point(17, 18), Text = "Porta de comunicação:" });
            this.cboPorta.Location = new Point(17, 37);
            this.cboPorta.Name = "cboPorta";
            this.cboPorta.Size = new Size(200, 21);
            this.cboPorta.TabIndex = 0;
            // 
            // cboVelocidade
            // 
            this.panBackground.Controls.Add(new LabelControl { Location = new Point(17, 63), Text = "Velocidade (baud):" });
            this.cboVelocidade.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.cboVelocidade.Location = new Point(17, 82);
            this.cboVelocidade.Name = "cboVelocidade";
            this.cboVelocidade.Size = new Size(200, 21);
            this.cboVelocidade.TabIndex = 1;
            // 
            // chkIniciaAoCarregar
            // 
            this.chkIniciaAoCarregar.AutoSize = true;
            this.chkIniciaAoCarregar.Location = new Point(17, 115);
            this.chkIniciaAoCarregar.Name = "chkIniciaAoCarregar";
            this.chkIniciaAoCarregar.TabIndex = 2;
            this.chkIniciaAoCarregar.Text = "Conectar ao equipamento ao iniciar o aplicativo";
            // 
            // btnConfiguracoesMestre
            // 
            this.btnConfiguracoesMestre.Location = new Point(17, 145);
            this.btnConfiguracoesMestre.Name = "btnConfiguracoesMestre";
            this.btnConfiguracoesMestre.Size = new Size(160, 28);
            this.btnConfiguracoesMestre.TabIndex = 3;
            this.btnConfiguracoesMestre.Text = "Configurações &Mestre";
            this.btnConfiguracoesMestre.Click += new EventHandler(this.btnConfiguracoesMestre_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.None;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmConfiguracoes
            // 
            this.panBackground.Controls.Add(this.cboPorta);
            this.panBackground.Controls.Add(this.cboVelocidade);
            this.panBackground.Controls.Add(this.chkIniciaAoCarregar);
            this.panBackground.Controls.Add(this.btnConfiguracoesMestre);
            this.ClientSize = new Size(340, 225);
            this.Name = "FrmConfiguracoes";
            this.Text = "Configurações";
            this.Load += new EventHandler(this.FrmConfiguracoes_Load);
            this.panBackground.ResumeLayout(false);
            this.panBackground.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComboBox cboPorta;
        private ComboBox cboVelocidade;
        private CheckBox chkIniciaAoCarregar;
        private SimpleButton btnConfiguracoesMestre;
    }
}
