// STAND-IN: DevExpress WinForms is a commercial product that no package registry serves. This folder
// is a small replacement holding only the types and members that ControleDeAcesso calls, built on
// plain WinForms controls; it is not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Simple }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// This stub holds no rules and validates nothing, unlike DevExpress's provider, which checks
    /// editors against the rules set on it.
    /// </summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// The designer files lay out for a font of 6x13 pixels a character; Mono's substitute for
        /// Tahoma measures that at 7.5pt (7x14 at the usual 8.25pt).
        /// </summary>
        public XtraForm()
        {
            Font = new Font("Tahoma", 7.5f);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            base.OnLoad(e);
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// ButtonStyle is stored but never drawn in this stub, unlike DevExpress, where it sets the
        /// button's border style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public PanelControl()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }

        public LabelControl()
        {
            AutoSize = true;
        }

        protected override void OnCreateControl()
        {
            if (Appearance.Font != null)
                Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty)
                ForeColor = Appearance.ForeColor;
            int h = Appearance.TextOptions.HAlignment == HorzAlignment.Center ? 1 : Appearance.TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = Appearance.TextOptions.VAlignment == VertAlignment.Center ? 1 : Appearance.TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (h + 4 * v));
            base.OnCreateControl();
        }
    }

    /// <summary>The Properties object of the editors: each setting goes straight to the editor.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private readonly Control dono;

        public RepositoryItem(Control dono) { this.dono = dono; }

        private TextBox Texto => (TextBox)dono;
        private PictureEdit Imagem => (PictureEdit)dono;

        public int MaxLength { get => Texto.MaxLength; set => Texto.MaxLength = value; }
        public bool ReadOnly { get => Texto.ReadOnly; set => Texto.ReadOnly = value; }
        public ScrollBars ScrollBars { get => Texto.ScrollBars; set => Texto.ScrollBars = value; }

        public BorderStyles BorderStyle
        {
            get => Texto.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle ? BorderStyles.Simple : BorderStyles.Default;
            set => Texto.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        public string NullText { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        /// <summary>
        /// ShowMenu is only stored in this stub, so right-clicking shows no menu, unlike
        /// DevExpress, where the picture editor offers a context menu for loading, saving and
        /// clipboard actions.
        /// </summary>
        public bool ShowMenu { get; set; }

        public PictureSizeMode SizeMode
        {
            get => Imagem.SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Zoom : Imagem.SizeMode == PictureBoxSizeMode.StretchImage ? PictureSizeMode.Stretch : PictureSizeMode.Clip;
            set => Imagem.SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItem Properties { get; }

        public TextEdit()
        {
            Properties = new RepositoryItem(this);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>Shows a picture and holds it in EditValue as the bytes of its file.</summary>
    public class PictureEdit : PictureBox
    {
        private readonly ToolTip dica = new ToolTip();
        private byte[] valor;

        public RepositoryItem Properties { get; }

        public PictureEdit()
        {
            Properties = new RepositoryItem(this);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public string ToolTip
        {
            get => dica.GetToolTip(this);
            set => dica.SetToolTip(this, value);
        }

        public object EditValue
        {
            get => valor;
            set
            {
                // This stub keeps only a byte array, so an Image assigned here becomes null and
                // clears the picture, unlike DevExpress, whose PictureEdit also accepts an Image
                // as its value.
                valor = value as byte[];
                Image = valor == null ? null : Image.FromStream(new MemoryStream(valor));
            }
        }

        /// <summary>Lets the user pick a picture file and takes its bytes as the new value.</summary>
        public void LoadImage()
        {
            using (var dialogo = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Todos os arquivos|*.*" })
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    EditValue = File.ReadAllBytes(dialogo.FileName);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (Image == null && !string.IsNullOrEmpty(Properties.NullText))
                TextRenderer.DrawText(pe.Graphics, Properties.NullText, Font, ClientRectangle, Color.Gray,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
