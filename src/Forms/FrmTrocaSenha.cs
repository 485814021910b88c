/*
 * Password-change dialog that stores nothing itself. The caller passes the current password, shows
 * the dialog, and on OK reads NovaSenha. The checks run in order and only the first failure is
 * reported. btnOk's DialogResult is None, so the dialog stays open until every check passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// Changes a password: the current one must match senhaAtual and the new one, not blank, must
    /// equal its confirmation. senhaAdministrador only names the password in the caption.
    /// </summary>
    public class FrmTrocaSenha : WFDomain.HerancaWF.FrmDialog
    {
        private readonly string senhaAtual;

        /// <summary>
        /// Stays null until every check passes.
        /// </summary>
        public string NovaSenha { get; private set; }

        public FrmTrocaSenha(string senhaAtual, bool senhaAdministrador)
        {
            this.senhaAtual = senhaAtual;
            InitializeComponent();
            Text = senhaAdministrador ? "Trocar a Senha de Administrador" : "Trocar a Senha Mestre";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Exact comparison with no trimming, unlike the stored value in FrmLogin.
            if (txtSenhaAtual.Text != senhaAtual)
                MessageBox.Show("A senha atual não confere.", Text);
            else if (string.IsNullOrWhiteSpace(txtNovaSenha.Text))
                MessageBox.Show("Informe a nova senha.", Text);
            else if (txtNovaSenha.Text != txtConfirmacao.Text)
                MessageBox.Show("A confirmação não confere com a nova senha.", Text);
            else
            {
                NovaSenha = txtNovaSenha.Text;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Adds a label at topo and a masked box 19 pixels below it; topo 57 puts the box at 76.
        /// </summary>
        private TextBox CriaCampo(string titulo, int topo, int tabIndex)
        {
            var campo = new TextBox { Location = new Point(17, topo + 19), Size = new Size(260, 20), UseSystemPasswordChar = true, TabIndex = tabIndex };
            this.panBackground.Controls.Add(new LabelControl { Location = new Point(17, topo), Text = titulo });
            this.panBackground.Controls.Add(campo);
            return campo;
        }

        private void InitializeComponent()
        {
            this.panBackground.SuspendLayout();
            this.SuspendLayout();
            this.txtSenhaAtual = CriaCampo("Senha atual:", 12, 0);
            this.txtNovaSenha = CriaCampo("Nova senha:", 57, 1);
            this.txtConfirmacao = CriaCampo("Confirme a nova senha:", 102, 2);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.None;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmTrocaSenha
            // 
            this.ClientSize = new Size(296, 190);
            this.Name = "FrmTrocaSenha";
            this.panBackground.ResumeLayout(false);
            this.panBackground.PerformLayout();
            this.ResumeLayout(false);
        }

        private TextBox txtSenhaAtual;
        private TextBox txtNovaSenha;
        private TextBox txtConfirmacao;
    }
}
