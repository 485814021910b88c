/*
 * Fills the about box on load. The logo and company lines come from the ConfiguracaoMestre
 * settings through ServicoDominio, and the program lines come from ParametrosGlobais. Everything
 * goes into one label, joined with line breaks, and ends with the ValorString of each equipment
 * from BuscaTodosEquipamentos.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LORLEZA.ControleDeAcesso.ServicoRepositorio;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// The program's assembly data and version, the company data from the settings and the
    /// device names.
    /// </summary>
    public class FrmAbout : WFDomain.HerancaWF.FrmDialog
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            var dominio = new ServicoDominio();
            // Reads one company setting's text. The ?. turns a missing setting into null, and
            // string.Join below writes a null as an empty line, so the layout of lines does not
            // shift.
            Func<string, string> empresa = descricao => dominio.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", descricao)?.ValorString;

            // The logo is kept as bytes and turned into an Image by the ToImage extension. A
            // missing setting or a null ValorBinario leaves the picture box empty.
            picLogomarca.Image = dominio.BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "LogoEmpresa")?.ValorBinario?.ToImage();
            // The lines appear in this order, and each "" adds a blank separator line.
            lbAplicativo.Text = string.Join(Environment.NewLine,
                ParametrosGlobais.AssemblyTitle,
                ParametrosGlobais.AssemblyProduct,
                "Versão " + ParametrosGlobais.VersaoAtual_String() + " " + ParametrosGlobais.VersaoAtual_FormatoInstalacao(),
                ParametrosGlobais.AssemblyCopyright,
                ParametrosGlobais.AssemblyCompany,
                ParametrosGlobais.AssemblyDescription,
                "",
                empresa("NomeEmpresa"),
                empresa("SiteEmpresa"),
                empresa("TelefoneEmpresa"),
                empresa("DescricaoEmpresa"),
                "",
                "Equipamentos: " + string.Join(", ", dominio.BuscaTodosEquipamentos().Select(p => p.ValorString)));
        }

        /// <summary>
        /// Load is wired here, so the text is filled before the form first shows. The inherited
        /// cancel button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.picLogomarca = new PictureBox();
            this.lbAplicativo = new LabelControl();
            this.panBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogomarca
            // 
            this.picLogomarca.Location = new Point(12, 12);
            this.picLogomarca.Name = "picLogomarca";
            this.picLogomarca.Size = new Size(150, 150);
            this.picLogomarca.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lbAplicativo
            // 
            this.lbAplicativo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbAplicativo.Location = new Point(175, 12);
            this.lbAplicativo.Name = "lbAplicativo";
            this.lbAplicativo.Size = new Size(330, 260);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Visible = false;
            // 
            // FrmAbout
            // 
            this.panBackground.Controls.Add(this.picLogomarca);
            this.panBackground.Controls.Add(this.lbAplicativo);
            this.ClientSize = new Size(520, 320);
            this.Name = "FrmAbout";
            this.Text = "Sobre";
            this.Load += new EventHandler(this.FrmAbout_Load);
            this.panBackground.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private PictureBox picLogomarca;
        private LabelControl lbAplicativo;
    }
}
