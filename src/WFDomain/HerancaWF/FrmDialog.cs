/*
 * Lays out the dialog screens on top of FrmBase. The content fills the area above a 33-pixel
 * bottom strip, whose right-docked panel carries OK and Cancelar. Enter and Esc press those
 * buttons, and their DialogResult closes a dialog shown with ShowDialog. detalheBindingSource
 * starts with no data source.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WFDomain.HerancaWF
{
    /// <summary>
    /// Dialog screen: the content goes in panBackground; panBottom holds panBotoes with OK and
    /// cancel at the right.
    /// </summary>
    public class FrmDialog : FrmBase
    {
        protected PanelControl panBackground;
        protected PanelControl panBottom;
        protected PanelControl panBotoes;
        protected SimpleButton btnOk;
        protected SimpleButton btnCancelar;
        protected BindingSource detalheBindingSource;

        public FrmDialog()
        {
            panBackground = new PanelControl { Dock = DockStyle.Fill, Name = "panBackground" };
            panBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 33, Name = "panBottom" };
            panBotoes = new PanelControl { Dock = DockStyle.Right, Width = 166, Name = "panBotoes", BorderStyle = BorderStyle.None };
            // The buttons sit at x 3 and 84 and are 75 wide each, so the second ends at 159,
            // inside the 166-pixel panBotoes.
            btnOk = new SimpleButton { Text = "&OK", DialogResult = DialogResult.OK, Location = new Point(3, 3), Size = new Size(75, 25), Name = "btnOk" };
            btnCancelar = new SimpleButton { Text = "&Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(84, 3), Size = new Size(75, 25), Name = "btnCancelar" };
            detalheBindingSource = new BindingSource();

            panBotoes.Controls.Add(btnOk);
            panBotoes.Controls.Add(btnCancelar);
            panBottom.Controls.Add(panBotoes);
            // Because panBottom is added after panBackground, panBottom docks first and Fill gets
            // only the space above the bottom strip. Added the other way round, the strip would
            // lie over the content.
            Controls.Add(panBackground);
            Controls.Add(panBottom);
            AcceptButton = btnOk;
            CancelButton = btnCancelar;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
