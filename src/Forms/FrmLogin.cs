/*
 * The mestre flag given to the constructor picks which stored password is checked, and also the
 * label and the caption. OK keeps the dialog open after a failed attempt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// Asks for the administrator password (Configuracao/SenhaAdmin) or, when mestre is true, the
    /// master password (ConfiguracaoMestre/SenhaMestre); closes with OK only when it matches.
    /// </summary>
    public class FrmLogin : WFDomain.HerancaWF.FrmDialog
    {
        /// <summary>
        /// It is set before InitializeComponent because InitializeComponent reads it for the label
        /// and caption.
        /// </summary>
        private readonly bool mestre;

        public FrmLogin(bool mestre)
        {
            this.mestre = mestre;
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The password is read on every click, so a changed password takes effect at once.
            var senha = mestre
                ? new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "SenhaMestre")
                : new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "SenhaAdmin");

            // The typed text is compared exactly, and only the stored value is trimmed. A stored
            // "1234 " therefore matches a typed "1234".
            if (string.IsNullOrEmpty(txtSenha.Text))
                MessageBox.Show("Informe a senha.", Text);
            else if (senha == null || txtSenha.Text != senha.ValorString.Trim())
                MessageBox.Show("Senha incorreta.", Text);
            else
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // After any failed attempt the text is selected, so the next typing replaces it.
            txtSenha.SelectAll();
            txtSenha.Focus();
        }

        private void InitializeComponent()
        {
            this.lbSenha = new LabelControl();
            this.txtSenha = new TextBox();
            this.panBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSenha
            // 
            this.lbSenha.Location = new Point(17, 18);
            this.lbSenha.Name = "lbSenha";
            this.lbSenha.Text = mestre ? "Senha Mestre:" : "Senha de Administrador:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new Point(17, 37);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new Size(260, 20);
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.None;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmLogin
            // 
            this.panBackground.Controls.Add(this.lbSenha);
            this.panBackground.Controls.Add(this.txtSenha);
            this.ClientSize = new Size(296, 110);
            this.Name = "FrmLogin";
            this.Text = mestre ? "Acesso Mestre" : "Acesso do Administrador";
            this.panBackground.ResumeLayout(false);
            this.panBackground.PerformLayout();
            this.ResumeLayout(false);
        }

        private LabelControl lbSenha;
        private TextBox txtSenha;
    }
}
