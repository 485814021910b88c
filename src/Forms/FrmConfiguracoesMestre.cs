/*
 * Edits nine "ConfiguracaoMestre" domain records through a modal dialog. Each record is fetched
 * into a field when the form is created, copied into the editors on Load, then copied back and
 * saved one by one when OK is clicked. Other buttons change the master or administrator password
 * through FrmTrocaSenha, load or clear three pictures, and delete all event logs or all users
 * after a Yes/No confirmation. OK writes back into the same record instances that were loaded at
 * construction, so Load must run first.
 */
using LORLEZA.ControleDeAcesso.ServicoRepositorio;
using LORLEZA.ControleDeAcesso.Entidades;
using System;
using System.Resources;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WFDomain.HerancaWF;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;

namespace LORLEZA.ControleDeAcesso.Forms
{
    /// <summary>
    /// Inherits from FrmDialog, which declares the controls used here but not declared in this
    /// class (btnOk, panBackground, panBottom, panBotoes, imgMenu, detalheBindingSource, dxvError,
    /// dxvRequired).
    /// </summary>
    public class FrmConfiguracoesMestre : WFDomain.HerancaWF.FrmDialog
    {
        SimpleButton btnTrocarSenhaMestre;
        private IContainer components;
        public FrmConfiguracoesMestre()
            : base()
        {
            // Among other wiring, the designer code sets btnOk.DialogResult to None, so clicking
            // OK closes the form only when btnOk_Click assigns DialogResult itself.
            InitializeComponent();
        }

        /// <summary>
        /// Each of these nine lookups runs once per form instance, before the constructor body,
        /// each with its own ServicoDominio. Load and btnOk_Click use them without a null check, so
        /// each record is expected to exist.
        /// </summary>
        Dominio NomeEmpresa = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "NomeEmpresa");
        Dominio SiteEmpresa = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "SiteEmpresa");
        Dominio TelefoneEmpresa = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "TelefoneEmpresa");
        Dominio DescricaoEmpresa = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "DescricaoEmpresa");
        Dominio LogoEmpresa = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "LogoEmpresa");
        Dominio ImagemSplash = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "ImagemSplash");
        Dominio BackgroundMain = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "BackgroundMain");
        Dominio NomeEquipamentoUnilateral = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "NomeEquipamentoUnilateral");
        Dominio NomeEquipamentoBilateral = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "NomeEquipamentoBilateral");


        /// <summary>
        /// Text editors get ValorString and PictureEdits get ValorBinario. The designer sets the
        /// pictures to PictureStoreMode.ByteArray, so their EditValue holds a byte[] both when it
        /// is loaded here and when it is read back.
        /// </summary>
        private void FrmConfiguracoesMestre_Load(object sender, EventArgs e)
        {
            txtNomeFabricante.Text = NomeEmpresa.ValorString;
            txtWebsiteFabricante.Text = SiteEmpresa.ValorString;
            txtTelefoneFabricante.Text = TelefoneEmpresa.ValorString;
            mmeDescricaoFabricante.Text = DescricaoEmpresa.ValorString;
            picLogomarcaFabricante.EditValue = LogoEmpresa.ValorBinario;
            picTelaSplash.EditValue = ImagemSplash.ValorBinario;
            picBackgroundMain.EditValue = BackgroundMain.ValorBinario;
            txtModeloUnilateral.Text = NomeEquipamentoUnilateral.ValorString;
            txtModeloBilateral.Text = NomeEquipamentoBilateral.ValorString;
        }

        /// <summary>
        /// Copies every editor value into the loaded Dominio instances, then saves them in a fixed
        /// order. If one Salvar throws, the records saved before it stay saved, the error text is
        /// shown, and DialogResult stays None, so the dialog remains open for another try.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                NomeEmpresa.ValorString = txtNomeFabricante.Text;
                SiteEmpresa.ValorString = txtWebsiteFabricante.Text;
                TelefoneEmpresa.ValorString = txtTelefoneFabricante.Text;
                DescricaoEmpresa.ValorString = mmeDescricaoFabricante.Text;
                // The cast holds because the store mode is ByteArray. A cleared picture has a null
                // EditValue, which becomes a null byte[].
                LogoEmpresa.ValorBinario = (byte[])picLogomarcaFabricante.EditValue;
                ImagemSplash.ValorBinario = (byte[])picTelaSplash.EditValue;
                BackgroundMain.ValorBinario = (byte[])picBackgroundMain.EditValue;
                NomeEquipamentoUnilateral.ValorString = txtModeloUnilateral.Text;
                NomeEquipamentoBilateral.ValorString = txtModeloBilateral.Text;
    
                new ServicoDominio().Salvar(NomeEmpresa);
                new ServicoDominio().Salvar(SiteEmpresa);
                new ServicoDominio().Salvar(TelefoneEmpresa);
                new ServicoDominio().Salvar(DescricaoEmpresa);
                new ServicoDominio().Salvar(LogoEmpresa);
                new ServicoDominio().Salvar(ImagemSplash);
                new ServicoDominio().Salvar(BackgroundMain);
                new ServicoDominio().Salvar(NomeEquipamentoUnilateral);
                new ServicoDominio().Salvar(NomeEquipamentoBilateral);
                // This is reached only after all nine saves return, and it closes the modal dialog
                // with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível gravar as configurações mestre: " + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Handles btnTrocarSenhaMestre. On each click it reads "SenhaMestre" again and does
        /// nothing if the record is missing. The trimmed current value and false go to
        /// FrmTrocaSenha. NovaSenha is saved at once only when that dialog returns OK, whatever
        /// later happens to this form's OK.
        /// </summary>
        private void btnTrocarSenha_Click(object sender, EventArgs e)
        {
            Dominio SenhaMestre = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "SenhaMestre");
            if (SenhaMestre != null)
            {
                FrmTrocaSenha frm = new FrmTrocaSenha(SenhaMestre.ValorString.Trim(), false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SenhaMestre.ValorString = frm.NovaSenha;
                    new ServicoDominio().Salvar(SenhaMestre);
                }
            }
        }

        /// <summary>
        /// LoadImage lets the user pick an image file into the PictureEdit. The picked image
        /// reaches the database only through btnOk_Click.
        /// </summary>
        private void btnLoadImagemFabricante_Click(object sender, EventArgs e)
        {
            picLogomarcaFabricante.LoadImage();
        }

        /// <summary>
        /// Setting EditValue to null shows the control's NullText. A later OK saves a null binary
        /// value for the record.
        /// </summary>
        private void btnLimpaImagemFabricante_Click(object sender, EventArgs e)
        {
            picLogomarcaFabricante.EditValue = null;
        }

        private void btnLoadImagemSplash_Click(object sender, EventArgs e)
        {
            picTelaSplash.LoadImage();
        }

        private void btnLimparImagemSplash_Click(object sender, EventArgs e)
        {
            picTelaSplash.EditValue = null;
        }

        private void btnLoadImagemBackground_Click(object sender, EventArgs e)
        {
            picBackgroundMain.LoadImage();
        }

        private void btnLimparImagemBackground_Click(object sender, EventArgs e)
        {
            picBackgroundMain.EditValue = null;
        }

        private void btnApagarEventos_Click(object sender, EventArgs e)
        {
            // MessageBoxDefaultButton.Button2 makes No the default answer. On Yes, every EventoLog
            // is loaded and the whole list is handed to ExcluirEmLote. Exceptions are not caught
            // here.
            if(MessageBox.Show("Deseja apagar TODOS os Eventos registrados?", "Apagar Eventos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                List<EventoLog> Eventos = new ServicoEventoLog().BuscaTodos();
                new ServicoEventoLog().ExcluirEmLote(Eventos);
                MessageBox.Show("Todos os Eventos foram apagados com sucesso!");
            }
        }

        private void btnApagarUsuarios_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja apagar TODOS os Usuários registrados?", "Apagar Usuários", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2)
               == DialogResult.Yes)
            {
                // Follows the same pattern for users. The success message appears only after
                // ExcluirEmLote returns.
                List<Usuario> Usuarios = new ServicoUsuario().BuscaTodos();
                new ServicoUsuario().ExcluirEmLote(Usuarios);
                MessageBox.Show("Todos os Usuários foram apagados com sucesso!");
            }
        }

        /// <summary>
        /// Follows the same flow as the master password handler, but reads key "SenhaAdmin" from
        /// category "Configuracao" and passes true to FrmTrocaSenha.
        /// </summary>
        private void btnTrocarSenhaAdministrador_Click(object sender, EventArgs e)
        {
            Dominio SenhaAdmin = new ServicoDominio().BuscaTodosDaCategoriaDescricao("Configuracao", "SenhaAdmin");
            if (SenhaAdmin != null)
            {
                FrmTrocaSenha frm = new FrmTrocaSenha(SenhaAdmin.ValorString.Trim(), true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SenhaAdmin.ValorString = frm.NovaSenha;
                    new ServicoDominio().Salvar(SenhaAdmin);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, when it exists. The base
            // class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguracoesMestre));
            this.btnTrocarSenhaMestre = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpaImagemFabricante = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoadImagemFabricante = new DevExpress.XtraEditors.SimpleButton();
            this.picLogomarcaFabricante = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeFabricante = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtWebsiteFabricante = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefoneFabricante = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.mmeDescricaoFabricante = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtModeloUnilateral = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtModeloBilateral = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.picTelaSplash = new DevExpress.XtraEditors.PictureEdit();
            this.btnLoadImagemSplash = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparImagemSplash = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.picBackgroundMain = new DevExpress.XtraEditors.PictureEdit();
            this.btnLoadImagemBackground = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparImagemBackground = new DevExpress.XtraEditors.SimpleButton();
            this.btnApagarEventos = new DevExpress.XtraEditors.SimpleButton();
            this.btnApagarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.btnTrocarSenhaAdministrador = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panBackground)).BeginInit();
            this.panBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detalheBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBotoes)).BeginInit();
            this.panBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBottom)).BeginInit();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogomarcaFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsiteFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeDescricaoFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloUnilateral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloBilateral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelaSplash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundMain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panBackground
            // 
            this.panBackground.Controls.Add(this.mmeDescricaoFabricante);
            this.panBackground.Controls.Add(this.txtTelefoneFabricante);
            this.panBackground.Controls.Add(this.txtWebsiteFabricante);
            this.panBackground.Controls.Add(this.txtModeloBilateral);
            this.panBackground.Controls.Add(this.txtModeloUnilateral);
            this.panBackground.Controls.Add(this.txtNomeFabricante);
            this.panBackground.Controls.Add(this.btnApagarUsuarios);
            this.panBackground.Controls.Add(this.btnApagarEventos);
            this.panBackground.Controls.Add(this.btnTrocarSenhaAdministrador);
            this.panBackground.Controls.Add(this.btnTrocarSenhaMestre);
            this.panBackground.Controls.Add(this.btnLimparImagemBackground);
            this.panBackground.Controls.Add(this.btnLimparImagemSplash);
            this.panBackground.Controls.Add(this.btnLimpaImagemFabricante);
            this.panBackground.Controls.Add(this.btnLoadImagemBackground);
            this.panBackground.Controls.Add(this.btnLoadImagemSplash);
            this.panBackground.Controls.Add(this.btnLoadImagemFabricante);
            this.panBackground.Controls.Add(this.picBackgroundMain);
            this.panBackground.Controls.Add(this.picTelaSplash);
            this.panBackground.Controls.Add(this.picLogomarcaFabricante);
            this.panBackground.Controls.Add(this.labelControl5);
            this.panBackground.Controls.Add(this.labelControl4);
            this.panBackground.Controls.Add(this.labelControl7);
            this.panBackground.Controls.Add(this.labelControl6);
            this.panBackground.Controls.Add(this.labelControl2);
            this.panBackground.Controls.Add(this.labelControl1);
            this.panBackground.Controls.Add(this.labelControl9);
            this.panBackground.Controls.Add(this.labelControl8);
            this.panBackground.Controls.Add(this.labelControl3);
            this.panBackground.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panBackground.LookAndFeel.UseWindowsXPTheme = true;
            this.panBackground.Size = new System.Drawing.Size(729, 367);
            // 
            // panBotoes
            // 
            this.panBotoes.Location = new System.Drawing.Point(563, 2);
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.labelControl10);
            this.panBottom.Location = new System.Drawing.Point(3, 373);
            this.panBottom.Size = new System.Drawing.Size(729, 33);
            this.panBottom.Controls.SetChildIndex(this.panBotoes, 0);
            this.panBottom.Controls.SetChildIndex(this.labelControl10, 0);
            // 
            // imgMenu
            // 
            this.imgMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMenu.ImageStream")));
            this.imgMenu.Images.SetKeyName(0, "1.gif");
            this.imgMenu.Images.SetKeyName(1, "3.gif");
            this.imgMenu.Images.SetKeyName(2, "4.gif");
            this.imgMenu.Images.SetKeyName(3, "5.gif");
            this.imgMenu.Images.SetKeyName(4, "6.gif");
            this.imgMenu.Images.SetKeyName(5, "11.gif");
            this.imgMenu.Images.SetKeyName(6, "13.gif");
            this.imgMenu.Images.SetKeyName(7, "14.gif");
            this.imgMenu.Images.SetKeyName(8, "20.gif");
            this.imgMenu.Images.SetKeyName(9, "07.gif");
            this.imgMenu.Images.SetKeyName(10, "008.ICO");
            this.imgMenu.Images.SetKeyName(11, "010.ICO");
            this.imgMenu.Images.SetKeyName(12, "01_mini-moto-racing-speed-fire-motor-de-2-tempos-49cc-45-km-_peq.jpg");
            this.imgMenu.Images.SetKeyName(13, "02_mini-moto-racing-speed-fire-motor-de-2-tempos-49cc-45-km-_peq.jpg");
            this.imgMenu.Images.SetKeyName(14, "03_mini-moto-racing-speed-fire-motor-de-2-tempos-49cc-45-km-_peq.jpg");
            this.imgMenu.Images.SetKeyName(15, "04_mini-moto-racing-speed-fire-motor-de-2-tempos-49cc-45-km-_peq.jpg");
            this.imgMenu.Images.SetKeyName(16, "ico_parking.gif");
            this.imgMenu.Images.SetKeyName(17, "icon-parking-car-port.png");
            this.imgMenu.Images.SetKeyName(18, "parking.png");
            this.imgMenu.Images.SetKeyName(19, "parking_map_tn.gif");
            this.imgMenu.Images.SetKeyName(20, "parking-icon.png");
            this.imgMenu.Images.SetKeyName(21, "Restaurant-Blue-icon.png");
            this.imgMenu.Images.SetKeyName(22, "tools-icon-parking.png");
            this.imgMenu.Images.SetKeyName(23, "WAH_icon_calc_parking.gif");
            this.imgMenu.Images.SetKeyName(24, "focus_group_16_hot.png");
            this.imgMenu.Images.SetKeyName(25, "_0000_DVD.png");
            this.imgMenu.Images.SetKeyName(26, "_0001_BluRay.png");
            this.imgMenu.Images.SetKeyName(27, "_0002_CD.png");
            this.imgMenu.Images.SetKeyName(28, "_0003_Home.png");
            this.imgMenu.Images.SetKeyName(29, "_0004_Globe.png");
            this.imgMenu.Images.SetKeyName(30, "_0005_Delete.png");
            this.imgMenu.Images.SetKeyName(31, "_0006_Cross.png");
            this.imgMenu.Images.SetKeyName(32, "_0007_Tick.png");
            this.imgMenu.Images.SetKeyName(33, "_0008_Minus.png");
            this.imgMenu.Images.SetKeyName(34, "_0009_Add.png");
            this.imgMenu.Images.SetKeyName(35, "_0010_Alert.png");
            this.imgMenu.Images.SetKeyName(36, "_0011_Info.png");
            this.imgMenu.Images.SetKeyName(37, "_0012_Books.png");
            this.imgMenu.Images.SetKeyName(38, "_0013_Printer.png");
            this.imgMenu.Images.SetKeyName(39, "_0014_Pin.png");
            this.imgMenu.Images.SetKeyName(40, "_0015_Padlock.png");
            this.imgMenu.Images.SetKeyName(41, "_0016_Ruler.png");
            this.imgMenu.Images.SetKeyName(42, "_0017_Pencil-and-Ruler.png");
            this.imgMenu.Images.SetKeyName(43, "_0018_Pencil.png");
            this.imgMenu.Images.SetKeyName(44, "_0019_Preferences.png");
            this.imgMenu.Images.SetKeyName(45, "_0020_Magic-Wand.png");
            this.imgMenu.Images.SetKeyName(46, "_0021_Hat.png");
            this.imgMenu.Images.SetKeyName(47, "_0022_Hat-and-Magic-Wand.png");
            this.imgMenu.Images.SetKeyName(48, "_0023_Academic-Hat.png");
            this.imgMenu.Images.SetKeyName(49, "_0024_Bookmark.png");
            this.imgMenu.Images.SetKeyName(50, "_0025_Ticket.png");
            this.imgMenu.Images.SetKeyName(51, "_0026_Photos.png");
            this.imgMenu.Images.SetKeyName(52, "_0027_Key.png");
            this.imgMenu.Images.SetKeyName(53, "_0028_Tag.png");
            this.imgMenu.Images.SetKeyName(54, "_0029_Guitar.png");
            this.imgMenu.Images.SetKeyName(55, "_0030_Search.png");
            this.imgMenu.Images.SetKeyName(56, "_0031_Tools.png");
            this.imgMenu.Images.SetKeyName(57, "_0032_Screw-Driver.png");
            this.imgMenu.Images.SetKeyName(58, "_0033_Spanner.png");
            this.imgMenu.Images.SetKeyName(59, "_0034_Mic.png");
            this.imgMenu.Images.SetKeyName(60, "_0035_Flashlight.png");
            this.imgMenu.Images.SetKeyName(61, "_0036_Mail.png");
            this.imgMenu.Images.SetKeyName(62, "_0037_Notepad.png");
            this.imgMenu.Images.SetKeyName(63, "_0038_Calender.png");
            this.imgMenu.Images.SetKeyName(64, "_0039_Medal-Bronze.png");
            this.imgMenu.Images.SetKeyName(65, "_0040_Medal-Silver.png");
            this.imgMenu.Images.SetKeyName(66, "_0041_Medal-Gold.png");
            this.imgMenu.Images.SetKeyName(67, "_0042_Gift.png");
            this.imgMenu.Images.SetKeyName(68, "_0043_Safe.png");
            this.imgMenu.Images.SetKeyName(69, "_0044_Carton.png");
            this.imgMenu.Images.SetKeyName(70, "_0045_Map.png");
            this.imgMenu.Images.SetKeyName(71, "_0046_User.png");
            this.imgMenu.Images.SetKeyName(72, "_0047_ID.png");
            this.imgMenu.Images.SetKeyName(73, "_0048_Camera.png");
            this.imgMenu.Images.SetKeyName(74, "_0049_Trash.png");
            this.imgMenu.Images.SetKeyName(75, "action_delete.png");
            this.imgMenu.Images.SetKeyName(76, "allpages.png");
            this.imgMenu.Images.SetKeyName(77, "blank.png");
            this.imgMenu.Images.SetKeyName(78, "checkbox-checked.jpg");
            this.imgMenu.Images.SetKeyName(79, "checkbox-unchecked.jpg");
            this.imgMenu.Images.SetKeyName(80, "edit.png");
            this.imgMenu.Images.SetKeyName(81, "go_left.png");
            this.imgMenu.Images.SetKeyName(82, "history.png");
            this.imgMenu.Images.SetKeyName(83, "icon-download-16.png");
            this.imgMenu.Images.SetKeyName(84, "list.png");
            this.imgMenu.Images.SetKeyName(85, "Lock16.png");
            this.imgMenu.Images.SetKeyName(86, "RadioboxChecked.gif");
            this.imgMenu.Images.SetKeyName(87, "RadioboxUnchecked.gif");
            this.imgMenu.Images.SetKeyName(88, "search.png");
            this.imgMenu.Images.SetKeyName(89, "unlock.png");
            this.imgMenu.Images.SetKeyName(90, "versions.png");
            this.imgMenu.Images.SetKeyName(91, "wiki.png");
            this.imgMenu.Images.SetKeyName(92, "add_48_hot.ico");
            this.imgMenu.Images.SetKeyName(93, "block_48.ico");
            this.imgMenu.Images.SetKeyName(94, "calendar_48.ico");
            this.imgMenu.Images.SetKeyName(95, "cancel_48_hot.ico");
            this.imgMenu.Images.SetKeyName(96, "caution_48_hot.ico");
            this.imgMenu.Images.SetKeyName(97, "check_48_hot.ico");
            this.imgMenu.Images.SetKeyName(98, "clock_48.ico");
            this.imgMenu.Images.SetKeyName(99, "clockadd_48_hot.ico");
            this.imgMenu.Images.SetKeyName(100, "clockok_48_hot.ico");
            this.imgMenu.Images.SetKeyName(101, "close_48_hot.ico");
            this.imgMenu.Images.SetKeyName(102, "config_48_hot.ico");
            this.imgMenu.Images.SetKeyName(103, "del_48_hot.ico");
            this.imgMenu.Images.SetKeyName(104, "doc_48.ico");
            this.imgMenu.Images.SetKeyName(105, "door_48_hot.ico");
            this.imgMenu.Images.SetKeyName(106, "download_48_hot.ico");
            this.imgMenu.Images.SetKeyName(107, "edit_48_hot.ico");
            this.imgMenu.Images.SetKeyName(108, "go_48_hot.ico");
            this.imgMenu.Images.SetKeyName(109, "help_48_hot.ico");
            this.imgMenu.Images.SetKeyName(110, "import_48_hot.ico");
            this.imgMenu.Images.SetKeyName(111, "info_48_hot.ico");
            this.imgMenu.Images.SetKeyName(112, "minimize_48_hot.ico");
            this.imgMenu.Images.SetKeyName(113, "more_48_hot.ico");
            this.imgMenu.Images.SetKeyName(114, "notes_48_hot.ico");
            this.imgMenu.Images.SetKeyName(115, "notesadd_48_hot.ico");
            this.imgMenu.Images.SetKeyName(116, "notesdel_48.ico");
            this.imgMenu.Images.SetKeyName(117, "notesnext_48_hot.ico");
            this.imgMenu.Images.SetKeyName(118, "notesok_48.ico");
            this.imgMenu.Images.SetKeyName(119, "notesprev_48_hot.ico");
            this.imgMenu.Images.SetKeyName(120, "notesrefresh_48_hot.ico");
            this.imgMenu.Images.SetKeyName(121, "notessave_48.ico");
            this.imgMenu.Images.SetKeyName(122, "notesup_48_hot.ico");
            this.imgMenu.Images.SetKeyName(123, "play_48_hot.ico");
            this.imgMenu.Images.SetKeyName(124, "print_48_hot.ico");
            this.imgMenu.Images.SetKeyName(125, "record_48_hot.ico");
            this.imgMenu.Images.SetKeyName(126, "ref_48_hot.ico");
            this.imgMenu.Images.SetKeyName(127, "refresh_48_hot.ico");
            this.imgMenu.Images.SetKeyName(128, "remove_48_hot.ico");
            this.imgMenu.Images.SetKeyName(129, "return_48_hot.ico");
            this.imgMenu.Images.SetKeyName(130, "shpcart_48_hot.ico");
            this.imgMenu.Images.SetKeyName(131, "start_48_hot.ico");
            this.imgMenu.Images.SetKeyName(132, "stop_48_hot.ico");
            this.imgMenu.Images.SetKeyName(133, "supp_48_hot.ico");
            this.imgMenu.Images.SetKeyName(134, "surf_48_hot.ico");
            this.imgMenu.Images.SetKeyName(135, "system_48_hot.ico");
            this.imgMenu.Images.SetKeyName(136, "tools_48_hot.ico");
            this.imgMenu.Images.SetKeyName(137, "unlock_48_hot.ico");
            this.imgMenu.Images.SetKeyName(138, "up_48_hot.ico");
            this.imgMenu.Images.SetKeyName(139, "upload_48_hot.ico");
            this.imgMenu.Images.SetKeyName(140, "user_48_hot.ico");
            this.imgMenu.Images.SetKeyName(141, "wait_48_hot.ico");
            this.imgMenu.Images.SetKeyName(142, "web_48_hot.ico");
            this.imgMenu.Images.SetKeyName(143, "webcam_48_hot.ico");
            this.imgMenu.Images.SetKeyName(144, "write_48_hot.ico");
            this.imgMenu.Images.SetKeyName(145, "zoom_48_hot.ico");
            this.imgMenu.Images.SetKeyName(146, "3d_48_hot.png");
            this.imgMenu.Images.SetKeyName(147, "admin_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(148, "align_horz_center_48_hot.png");
            this.imgMenu.Images.SetKeyName(149, "area_chart_48_hot.png");
            this.imgMenu.Images.SetKeyName(150, "arrow_48_hot.png");
            this.imgMenu.Images.SetKeyName(151, "authentication_48.png");
            this.imgMenu.Images.SetKeyName(152, "authentication_add_48.png");
            this.imgMenu.Images.SetKeyName(153, "authentication_config_48.png");
            this.imgMenu.Images.SetKeyName(154, "authentication_delete_48.png");
            this.imgMenu.Images.SetKeyName(155, "authentication_help_48.png");
            this.imgMenu.Images.SetKeyName(156, "authentication_info_48.png");
            this.imgMenu.Images.SetKeyName(157, "authentication_lock_48.png");
            this.imgMenu.Images.SetKeyName(158, "authentication_refresh_48.png");
            this.imgMenu.Images.SetKeyName(159, "authentication_reload_48.png");
            this.imgMenu.Images.SetKeyName(160, "authentication_save_48.png");
            this.imgMenu.Images.SetKeyName(161, "authentication_unlock_48.png");
            this.imgMenu.Images.SetKeyName(162, "authentication_write_48.png");
            this.imgMenu.Images.SetKeyName(163, "authentication_zoom_48.png");
            this.imgMenu.Images.SetKeyName(164, "autostart_program_48.png");
            this.imgMenu.Images.SetKeyName(165, "avalabity_48_hot.png");
            this.imgMenu.Images.SetKeyName(166, "bandwith_c_48.png");
            this.imgMenu.Images.SetKeyName(167, "bandwith_e_48.png");
            this.imgMenu.Images.SetKeyName(168, "Barcode_48_hot.png");
            this.imgMenu.Images.SetKeyName(169, "black_folder_48_hot.png");
            this.imgMenu.Images.SetKeyName(170, "book_48_hot.png");
            this.imgMenu.Images.SetKeyName(171, "brand_48_hot.png");
            this.imgMenu.Images.SetKeyName(172, "briefcase_48_hot.png");
            this.imgMenu.Images.SetKeyName(173, "bus_48_hot.png");
            this.imgMenu.Images.SetKeyName(174, "calculator_48_hot.png");
            this.imgMenu.Images.SetKeyName(175, "cancel_48_hot.png");
            this.imgMenu.Images.SetKeyName(176, "caution_48_hot.png");
            this.imgMenu.Images.SetKeyName(177, "chat_48_hot.png");
            this.imgMenu.Images.SetKeyName(178, "classmate_48_hot.png");
            this.imgMenu.Images.SetKeyName(179, "classroom_48_hot.png");
            this.imgMenu.Images.SetKeyName(180, "clients_48_hot.png");
            this.imgMenu.Images.SetKeyName(181, "clock_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(182, "close_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(183, "close_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(184, "colors_48_hot.png");
            this.imgMenu.Images.SetKeyName(185, "conciliation_48_hot.png");
            this.imgMenu.Images.SetKeyName(186, "conference_screen_48_hot.png");
            this.imgMenu.Images.SetKeyName(187, "contract_48_hot.png");
            this.imgMenu.Images.SetKeyName(188, "copy_48_hot.png");
            this.imgMenu.Images.SetKeyName(189, "credit_48_hot.png");
            this.imgMenu.Images.SetKeyName(190, "credit_cards_48_hot.png");
            this.imgMenu.Images.SetKeyName(191, "delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(192, "demographic_48_hot.png");
            this.imgMenu.Images.SetKeyName(193, "deposit_48_hot.png");
            this.imgMenu.Images.SetKeyName(194, "diskette_48_hot.png");
            this.imgMenu.Images.SetKeyName(195, "dist_bottom_edge_48_hot.png");
            this.imgMenu.Images.SetKeyName(196, "document_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(197, "document_2_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(198, "document_2_cancel_48_hot.png");
            this.imgMenu.Images.SetKeyName(199, "document_2_clock_48_hot.png");
            this.imgMenu.Images.SetKeyName(200, "document_2_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(201, "document_2_down_48_hot.png");
            this.imgMenu.Images.SetKeyName(202, "document_2_help_48_hot.png");
            this.imgMenu.Images.SetKeyName(203, "document_2_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(204, "document_2_lock_48_hot.png");
            this.imgMenu.Images.SetKeyName(205, "document_2_ok_48_hot.png");
            this.imgMenu.Images.SetKeyName(206, "document_2_save_48_hot.png");
            this.imgMenu.Images.SetKeyName(207, "document_2_unlock_48_hot.png");
            this.imgMenu.Images.SetKeyName(208, "document_2_up_48_hot.png");
            this.imgMenu.Images.SetKeyName(209, "document_2_write_48_hot.png");
            this.imgMenu.Images.SetKeyName(210, "document_2_zoom_48_hot.png");
            this.imgMenu.Images.SetKeyName(211, "dollar_48_hot.png");
            this.imgMenu.Images.SetKeyName(212, "door_48_hot.png");
            this.imgMenu.Images.SetKeyName(213, "dss_48_hot.png");
            this.imgMenu.Images.SetKeyName(214, "elementary_school_48_hot.png");
            this.imgMenu.Images.SetKeyName(215, "files_48_hot.png");
            this.imgMenu.Images.SetKeyName(216, "finger_print_reader_48_hot.png");
            this.imgMenu.Images.SetKeyName(217, "focus_group_48_hot.png");
            this.imgMenu.Images.SetKeyName(218, "folder_48_hot.png");
            this.imgMenu.Images.SetKeyName(219, "forum_48_hot.png");
            this.imgMenu.Images.SetKeyName(220, "gear_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(221, "gear_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(222, "group_48_hot.png");
            this.imgMenu.Images.SetKeyName(223, "help_48_hot.png");
            this.imgMenu.Images.SetKeyName(224, "high_school_48_hot.png");
            this.imgMenu.Images.SetKeyName(225, "hijack_48.png");
            this.imgMenu.Images.SetKeyName(226, "homework_48_hot.png");
            this.imgMenu.Images.SetKeyName(227, "house_48_hot.png");
            this.imgMenu.Images.SetKeyName(228, "info_48_hot.png");
            this.imgMenu.Images.SetKeyName(229, "intrusion_detection_48.png");
            this.imgMenu.Images.SetKeyName(230, "invoice_48_hot.png");
            this.imgMenu.Images.SetKeyName(231, "keys_48_hot.png");
            this.imgMenu.Images.SetKeyName(232, "lesson_planning_48_hot.png");
            this.imgMenu.Images.SetKeyName(233, "line_chart_48_hot.png");
            this.imgMenu.Images.SetKeyName(234, "lock_48_hot.png");
            this.imgMenu.Images.SetKeyName(235, "log_file_48.png");
            this.imgMenu.Images.SetKeyName(236, "magic_48_hot.png");
            this.imgMenu.Images.SetKeyName(237, "mail_box_48_hot.png");
            this.imgMenu.Images.SetKeyName(238, "mastercard_48_hot.png");
            this.imgMenu.Images.SetKeyName(239, "members_48.png");
            this.imgMenu.Images.SetKeyName(240, "moneybag_48_hot.png");
            this.imgMenu.Images.SetKeyName(241, "moneybag_open_48_hot.png");
            this.imgMenu.Images.SetKeyName(242, "niche_48_hot.png");
            this.imgMenu.Images.SetKeyName(243, "notepad_48_hot.png");
            this.imgMenu.Images.SetKeyName(244, "notes_48_hot.png");
            this.imgMenu.Images.SetKeyName(245, "nurse_48_hot.png");
            this.imgMenu.Images.SetKeyName(246, "ok_48_hot.png");
            this.imgMenu.Images.SetKeyName(247, "open_safetybox_48_hot.png");
            this.imgMenu.Images.SetKeyName(248, "order_48_hot.png");
            this.imgMenu.Images.SetKeyName(249, "osi_model_48_hot.png");
            this.imgMenu.Images.SetKeyName(250, "our_process_a_48.png");
            this.imgMenu.Images.SetKeyName(251, "papaerclip_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(252, "papaerclip_cancel_48_hot.png");
            this.imgMenu.Images.SetKeyName(253, "papaerclip_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(254, "papaerclip_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(255, "partner_48_hot.png");
            this.imgMenu.Images.SetKeyName(256, "paste_48_hot.png");
            this.imgMenu.Images.SetKeyName(257, "payment_48_hot.png");
            this.imgMenu.Images.SetKeyName(258, "paypal_48_hot.png");
            this.imgMenu.Images.SetKeyName(259, "pencil_48_hot.png");
            this.imgMenu.Images.SetKeyName(260, "pencil_write_48_hot.png");
            this.imgMenu.Images.SetKeyName(261, "personal_card_48_hot.png");
            this.imgMenu.Images.SetKeyName(262, "pie_chart_48_hot.png");
            this.imgMenu.Images.SetKeyName(263, "piggybank_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(264, "plan_ac_48.png");
            this.imgMenu.Images.SetKeyName(265, "plan_bc_48.png");
            this.imgMenu.Images.SetKeyName(266, "plan_c_48.png");
            this.imgMenu.Images.SetKeyName(267, "plan_cc_48.png");
            this.imgMenu.Images.SetKeyName(268, "plan_d_48.png");
            this.imgMenu.Images.SetKeyName(269, "plan_dc_48.png");
            this.imgMenu.Images.SetKeyName(270, "plan_e_48.png");
            this.imgMenu.Images.SetKeyName(271, "plan_ec_48.png");
            this.imgMenu.Images.SetKeyName(272, "play_48_hot.png");
            this.imgMenu.Images.SetKeyName(273, "plus_48_hot.png");
            this.imgMenu.Images.SetKeyName(274, "pre_schools_48_hot.png");
            this.imgMenu.Images.SetKeyName(275, "preview_48_hot.png");
            this.imgMenu.Images.SetKeyName(276, "printer_48_hot.png");
            this.imgMenu.Images.SetKeyName(277, "printer_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(278, "printer_config_48_hot.png");
            this.imgMenu.Images.SetKeyName(279, "printer_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(280, "printer_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(281, "product_finished_48_hot.png");
            this.imgMenu.Images.SetKeyName(282, "purchases_48_hot.png");
            this.imgMenu.Images.SetKeyName(283, "purse_48_hot.png");
            this.imgMenu.Images.SetKeyName(284, "refresh_48_hot.png");
            this.imgMenu.Images.SetKeyName(285, "refund_48_hot.png");
            this.imgMenu.Images.SetKeyName(286, "reload_48_hot.png");
            this.imgMenu.Images.SetKeyName(287, "report_48_hot.png");
            this.imgMenu.Images.SetKeyName(288, "reward_48_hot.png");
            this.imgMenu.Images.SetKeyName(289, "running_process_48.png");
            this.imgMenu.Images.SetKeyName(290, "safety_box_48_hot.png");
            this.imgMenu.Images.SetKeyName(291, "scene_48_hot.png");
            this.imgMenu.Images.SetKeyName(292, "scissor_48_hot.png");
            this.imgMenu.Images.SetKeyName(293, "serial_number_48_hot.png");
            this.imgMenu.Images.SetKeyName(294, "services_48.png");
            this.imgMenu.Images.SetKeyName(295, "shopping_cart_48_hot.png");
            this.imgMenu.Images.SetKeyName(296, "shopping_cart_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(297, "shopping_cart_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(298, "shopping_cart_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(299, "sign_dolar_48_hot.png");
            this.imgMenu.Images.SetKeyName(300, "sign_euro_48_hot.png");
            this.imgMenu.Images.SetKeyName(301, "sign_percentaje_48_hot.png");
            this.imgMenu.Images.SetKeyName(302, "sphere_48_hot.png");
            this.imgMenu.Images.SetKeyName(303, "spread_sheet_48_hot.png");
            this.imgMenu.Images.SetKeyName(304, "square_48_hot.png");
            this.imgMenu.Images.SetKeyName(305, "stamp_48_hot.png");
            this.imgMenu.Images.SetKeyName(306, "star_48_hot.png");
            this.imgMenu.Images.SetKeyName(307, "star_fav_48_hot.png");
            this.imgMenu.Images.SetKeyName(308, "statics_48_hot.png");
            this.imgMenu.Images.SetKeyName(309, "stop_48_hot.png");
            this.imgMenu.Images.SetKeyName(310, "storage_c_48.png");
            this.imgMenu.Images.SetKeyName(311, "subject_48_hot.png");
            this.imgMenu.Images.SetKeyName(312, "taxes_48_hot.png");
            this.imgMenu.Images.SetKeyName(313, "telephone_48_hot.png");
            this.imgMenu.Images.SetKeyName(314, "test_48.png");
            this.imgMenu.Images.SetKeyName(315, "text_bubble_48_hot.png");
            this.imgMenu.Images.SetKeyName(316, "trash_48_hot.png");
            this.imgMenu.Images.SetKeyName(317, "treasure_48_hot.png");
            this.imgMenu.Images.SetKeyName(318, "university_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(319, "unlock_48_hot.png");
            this.imgMenu.Images.SetKeyName(320, "user_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(321, "visa_48_hot.png");
            this.imgMenu.Images.SetKeyName(322, "watchman_48_hot.png");
            this.imgMenu.Images.SetKeyName(323, "weight_48_hot.png");
            this.imgMenu.Images.SetKeyName(324, "white_list_48.png");
            this.imgMenu.Images.SetKeyName(325, "wihtdrawal_48_hot.png");
            this.imgMenu.Images.SetKeyName(326, "window_48_hot.png");
            this.imgMenu.Images.SetKeyName(327, "windows_48_hot.png");
            this.imgMenu.Images.SetKeyName(328, "world_48_hot.png");
            this.imgMenu.Images.SetKeyName(329, "world_config_48_hot.png");
            this.imgMenu.Images.SetKeyName(330, "world_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(331, "world_refresh_48_hot.png");
            this.imgMenu.Images.SetKeyName(332, "write_48_hot.png");
            this.imgMenu.Images.SetKeyName(333, "zoom_48_hot.png");
            this.imgMenu.Images.SetKeyName(334, "barraMenu.png");
            this.imgMenu.Images.SetKeyName(335, "3d_48_hot.png");
            this.imgMenu.Images.SetKeyName(336, "admin_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(337, "align_horz_center_48_hot.png");
            this.imgMenu.Images.SetKeyName(338, "area_chart_48_hot.png");
            this.imgMenu.Images.SetKeyName(339, "arrow_48_hot.png");
            this.imgMenu.Images.SetKeyName(340, "authentication_48.png");
            this.imgMenu.Images.SetKeyName(341, "authentication_add_48.png");
            this.imgMenu.Images.SetKeyName(342, "authentication_config_48.png");
            this.imgMenu.Images.SetKeyName(343, "authentication_delete_48.png");
            this.imgMenu.Images.SetKeyName(344, "authentication_help_48.png");
            this.imgMenu.Images.SetKeyName(345, "authentication_info_48.png");
            this.imgMenu.Images.SetKeyName(346, "authentication_lock_48.png");
            this.imgMenu.Images.SetKeyName(347, "authentication_refresh_48.png");
            this.imgMenu.Images.SetKeyName(348, "authentication_reload_48.png");
            this.imgMenu.Images.SetKeyName(349, "authentication_save_48.png");
            this.imgMenu.Images.SetKeyName(350, "authentication_unlock_48.png");
            this.imgMenu.Images.SetKeyName(351, "authentication_write_48.png");
            this.imgMenu.Images.SetKeyName(352, "authentication_zoom_48.png");
            this.imgMenu.Images.SetKeyName(353, "autostart_program_48.png");
            this.imgMenu.Images.SetKeyName(354, "avalabity_48_hot.png");
            this.imgMenu.Images.SetKeyName(355, "bandwith_c_48.png");
            this.imgMenu.Images.SetKeyName(356, "bandwith_e_48.png");
            this.imgMenu.Images.SetKeyName(357, "Barcode_48_hot.png");
            this.imgMenu.Images.SetKeyName(358, "black_folder_48_hot.png");
            this.imgMenu.Images.SetKeyName(359, "book_48_hot.png");
            this.imgMenu.Images.SetKeyName(360, "brand_48_hot.png");
            this.imgMenu.Images.SetKeyName(361, "briefcase_48_hot.png");
            this.imgMenu.Images.SetKeyName(362, "bus_48_hot.png");
            this.imgMenu.Images.SetKeyName(363, "calculator_48_hot.png");
            this.imgMenu.Images.SetKeyName(364, "cancel_48_hot.png");
            this.imgMenu.Images.SetKeyName(365, "caution_48_hot.png");
            this.imgMenu.Images.SetKeyName(366, "chat_48_hot.png");
            this.imgMenu.Images.SetKeyName(367, "classmate_48_hot.png");
            this.imgMenu.Images.SetKeyName(368, "classroom_48_hot - Estapa0.png");
            this.imgMenu.Images.SetKeyName(369, "classroom_48_hot - Estapa1.png");
            this.imgMenu.Images.SetKeyName(370, "classroom_48_hot - Estapa2.png");
            this.imgMenu.Images.SetKeyName(371, "classroom_48_hot - Estapa3.png");
            this.imgMenu.Images.SetKeyName(372, "classroom_48_hot - Estapa4.png");
            this.imgMenu.Images.SetKeyName(373, "classroom_48_hot - Estapa4-1.png");
            this.imgMenu.Images.SetKeyName(374, "classroom_48_hot - Estapa5.png");
            this.imgMenu.Images.SetKeyName(375, "classroom_48_hot - Estapa7.png");
            this.imgMenu.Images.SetKeyName(376, "classroom_48_hot - Estapa8.png");
            this.imgMenu.Images.SetKeyName(377, "classroom_48_hot - Estapa9.png");
            this.imgMenu.Images.SetKeyName(378, "classroom_48_hot.png");
            this.imgMenu.Images.SetKeyName(379, "clients_48_hot.png");
            this.imgMenu.Images.SetKeyName(380, "clock_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(381, "close_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(382, "close_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(383, "colors_48_hot.png");
            this.imgMenu.Images.SetKeyName(384, "conciliation_48_hot.png");
            this.imgMenu.Images.SetKeyName(385, "conference_screen_48_hot.png");
            this.imgMenu.Images.SetKeyName(386, "contract_48_hot.png");
            this.imgMenu.Images.SetKeyName(387, "copy_48_hot.png");
            this.imgMenu.Images.SetKeyName(388, "credit_48_hot.png");
            this.imgMenu.Images.SetKeyName(389, "credit_cards_48_hot.png");
            this.imgMenu.Images.SetKeyName(390, "delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(391, "demographic_48_hot.png");
            this.imgMenu.Images.SetKeyName(392, "deposit_48_hot.png");
            this.imgMenu.Images.SetKeyName(393, "diskette_48_hot.png");
            this.imgMenu.Images.SetKeyName(394, "dist_bottom_edge_48_hot.png");
            this.imgMenu.Images.SetKeyName(395, "document_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(396, "document_2_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(397, "document_2_cancel_48_hot.png");
            this.imgMenu.Images.SetKeyName(398, "document_2_clock_48_hot.png");
            this.imgMenu.Images.SetKeyName(399, "document_2_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(400, "document_2_down_48_hot.png");
            this.imgMenu.Images.SetKeyName(401, "document_2_help_48_hot.png");
            this.imgMenu.Images.SetKeyName(402, "document_2_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(403, "document_2_lock_48_hot.png");
            this.imgMenu.Images.SetKeyName(404, "document_2_ok_48_hot.png");
            this.imgMenu.Images.SetKeyName(405, "document_2_save_48_hot.png");
            this.imgMenu.Images.SetKeyName(406, "document_2_unlock_48_hot.png");
            this.imgMenu.Images.SetKeyName(407, "document_2_up_48_hot.png");
            this.imgMenu.Images.SetKeyName(408, "document_2_write_48_hot.png");
            this.imgMenu.Images.SetKeyName(409, "document_2_zoom_48_hot.png");
            this.imgMenu.Images.SetKeyName(410, "dollar_48_hot.png");
            this.imgMenu.Images.SetKeyName(411, "door_48_hot.png");
            this.imgMenu.Images.SetKeyName(412, "dss_48_hot.png");
            this.imgMenu.Images.SetKeyName(413, "elementary_school_48_hot.png");
            this.imgMenu.Images.SetKeyName(414, "files_48_hot.png");
            this.imgMenu.Images.SetKeyName(415, "finger_print_reader_48_hot.png");
            this.imgMenu.Images.SetKeyName(416, "focus_group_48_hot.png");
            this.imgMenu.Images.SetKeyName(417, "folder_48_hot.png");
            this.imgMenu.Images.SetKeyName(418, "forum_48_hot.png");
            this.imgMenu.Images.SetKeyName(419, "gear_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(420, "gear_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(421, "group_48_hot.png");
            this.imgMenu.Images.SetKeyName(422, "help_48_hot.png");
            this.imgMenu.Images.SetKeyName(423, "high_school_48_hot.png");
            this.imgMenu.Images.SetKeyName(424, "hijack_48.png");
            this.imgMenu.Images.SetKeyName(425, "homework_48_hot.png");
            this.imgMenu.Images.SetKeyName(426, "house_48_hot.png");
            this.imgMenu.Images.SetKeyName(427, "info_48_hot.png");
            this.imgMenu.Images.SetKeyName(428, "intrusion_detection_48.png");
            this.imgMenu.Images.SetKeyName(429, "invoice_48_hot.png");
            this.imgMenu.Images.SetKeyName(430, "keys_48_hot.png");
            this.imgMenu.Images.SetKeyName(431, "lesson_planning_48_hot.png");
            this.imgMenu.Images.SetKeyName(432, "line_chart_48_hot.png");
            this.imgMenu.Images.SetKeyName(433, "lock_48_hot.png");
            this.imgMenu.Images.SetKeyName(434, "log_file_48.png");
            this.imgMenu.Images.SetKeyName(435, "magic_48_hot.png");
            this.imgMenu.Images.SetKeyName(436, "mail_box_48_hot.png");
            this.imgMenu.Images.SetKeyName(437, "mastercard_48_hot.png");
            this.imgMenu.Images.SetKeyName(438, "members_48.png");
            this.imgMenu.Images.SetKeyName(439, "moneybag_48_hot.png");
            this.imgMenu.Images.SetKeyName(440, "moneybag_open_48_hot.png");
            this.imgMenu.Images.SetKeyName(441, "niche_48_hot.png");
            this.imgMenu.Images.SetKeyName(442, "notepad_48_hot.png");
            this.imgMenu.Images.SetKeyName(443, "notes_48_hot.png");
            this.imgMenu.Images.SetKeyName(444, "nurse_48_hot.png");
            this.imgMenu.Images.SetKeyName(445, "ok_48_hot.png");
            this.imgMenu.Images.SetKeyName(446, "open_safetybox_48_hot.png");
            this.imgMenu.Images.SetKeyName(447, "order_48_hot.png");
            this.imgMenu.Images.SetKeyName(448, "osi_model_48_hot.png");
            this.imgMenu.Images.SetKeyName(449, "our_process_a_48.png");
            this.imgMenu.Images.SetKeyName(450, "papaerclip_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(451, "papaerclip_cancel_48_hot.png");
            this.imgMenu.Images.SetKeyName(452, "papaerclip_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(453, "papaerclip_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(454, "partner_48_hot.png");
            this.imgMenu.Images.SetKeyName(455, "paste_48_hot.png");
            this.imgMenu.Images.SetKeyName(456, "payment_48_hot.png");
            this.imgMenu.Images.SetKeyName(457, "paypal_48_hot.png");
            this.imgMenu.Images.SetKeyName(458, "pencil_48_hot.png");
            this.imgMenu.Images.SetKeyName(459, "pencil_write_48_hot.png");
            this.imgMenu.Images.SetKeyName(460, "personal_card_48_hot.png");
            this.imgMenu.Images.SetKeyName(461, "pie_chart_48_hot.png");
            this.imgMenu.Images.SetKeyName(462, "piggybank_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(463, "plan_ac_48.png");
            this.imgMenu.Images.SetKeyName(464, "plan_bc_48.png");
            this.imgMenu.Images.SetKeyName(465, "plan_c_48.png");
            this.imgMenu.Images.SetKeyName(466, "plan_cc_48.png");
            this.imgMenu.Images.SetKeyName(467, "plan_d_48.png");
            this.imgMenu.Images.SetKeyName(468, "plan_dc_48.png");
            this.imgMenu.Images.SetKeyName(469, "plan_e_48.png");
            this.imgMenu.Images.SetKeyName(470, "plan_ec_48.png");
            this.imgMenu.Images.SetKeyName(471, "play_48_hot.png");
            this.imgMenu.Images.SetKeyName(472, "plus_48_hot.png");
            this.imgMenu.Images.SetKeyName(473, "pre_schools_48_hot.png");
            this.imgMenu.Images.SetKeyName(474, "preview_48_hot.png");
            this.imgMenu.Images.SetKeyName(475, "printer_48_hot.png");
            this.imgMenu.Images.SetKeyName(476, "printer_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(477, "printer_config_48_hot.png");
            this.imgMenu.Images.SetKeyName(478, "printer_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(479, "printer_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(480, "product_finished_48_hot.png");
            this.imgMenu.Images.SetKeyName(481, "purchases_48_hot.png");
            this.imgMenu.Images.SetKeyName(482, "purse_48_hot.png");
            this.imgMenu.Images.SetKeyName(483, "refresh_48_hot.png");
            this.imgMenu.Images.SetKeyName(484, "refund_48_hot.png");
            this.imgMenu.Images.SetKeyName(485, "reload_48_hot.png");
            this.imgMenu.Images.SetKeyName(486, "report_48_hot.png");
            this.imgMenu.Images.SetKeyName(487, "reward_48_hot.png");
            this.imgMenu.Images.SetKeyName(488, "running_process_48.png");
            this.imgMenu.Images.SetKeyName(489, "safety_box_48_hot.png");
            this.imgMenu.Images.SetKeyName(490, "scene_48_hot.png");
            this.imgMenu.Images.SetKeyName(491, "scissor_48_hot.png");
            this.imgMenu.Images.SetKeyName(492, "serial_number_48_hot.png");
            this.imgMenu.Images.SetKeyName(493, "services_48.png");
            this.imgMenu.Images.SetKeyName(494, "shopping_cart_48_hot.png");
            this.imgMenu.Images.SetKeyName(495, "shopping_cart_add_48_hot.png");
            this.imgMenu.Images.SetKeyName(496, "shopping_cart_delete_48_hot.png");
            this.imgMenu.Images.SetKeyName(497, "shopping_cart_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(498, "sign_dolar_48_hot.png");
            this.imgMenu.Images.SetKeyName(499, "sign_euro_48_hot.png");
            this.imgMenu.Images.SetKeyName(500, "sign_percentaje_48_hot.png");
            this.imgMenu.Images.SetKeyName(501, "sphere_48_hot.png");
            this.imgMenu.Images.SetKeyName(502, "spread_sheet_48_hot.png");
            this.imgMenu.Images.SetKeyName(503, "square_48_hot.png");
            this.imgMenu.Images.SetKeyName(504, "stamp_48_hot.png");
            this.imgMenu.Images.SetKeyName(505, "star_48_hot.png");
            this.imgMenu.Images.SetKeyName(506, "star_fav_48_hot.png");
            this.imgMenu.Images.SetKeyName(507, "statics_48_hot.png");
            this.imgMenu.Images.SetKeyName(508, "stop_48_hot.png");
            this.imgMenu.Images.SetKeyName(509, "storage_c_48.png");
            this.imgMenu.Images.SetKeyName(510, "subject_48_hot.png");
            this.imgMenu.Images.SetKeyName(511, "taxes_48_hot.png");
            this.imgMenu.Images.SetKeyName(512, "telephone_48_hot.png");
            this.imgMenu.Images.SetKeyName(513, "test_48.png");
            this.imgMenu.Images.SetKeyName(514, "text_bubble_48_hot.png");
            this.imgMenu.Images.SetKeyName(515, "trash_48_hot.png");
            this.imgMenu.Images.SetKeyName(516, "treasure_48_hot.png");
            this.imgMenu.Images.SetKeyName(517, "university_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(518, "unlock_48_hot.png");
            this.imgMenu.Images.SetKeyName(519, "user_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(520, "visa_48_hot.png");
            this.imgMenu.Images.SetKeyName(521, "watchman_48_hot.png");
            this.imgMenu.Images.SetKeyName(522, "weight_48_hot.png");
            this.imgMenu.Images.SetKeyName(523, "white_list_48.png");
            this.imgMenu.Images.SetKeyName(524, "wihtdrawal_48_hot.png");
            this.imgMenu.Images.SetKeyName(525, "window_48_hot.png");
            this.imgMenu.Images.SetKeyName(526, "windows_48_hot.png");
            this.imgMenu.Images.SetKeyName(527, "world_48_hot.png");
            this.imgMenu.Images.SetKeyName(528, "world_config_48_hot.png");
            this.imgMenu.Images.SetKeyName(529, "world_info_48_hot.png");
            this.imgMenu.Images.SetKeyName(530, "world_refresh_48_hot.png");
            this.imgMenu.Images.SetKeyName(531, "write_48_hot.png");
            this.imgMenu.Images.SetKeyName(532, "zoom_48_hot.png");
            // 
            // btnTrocarSenhaMestre
            // 
            this.btnTrocarSenhaMestre.Location = new System.Drawing.Point(392, 277);
            this.btnTrocarSenhaMestre.Name = "btnTrocarSenhaMestre";
            this.btnTrocarSenhaMestre.Size = new System.Drawing.Size(94, 39);
            this.btnTrocarSenhaMestre.TabIndex = 10;
            this.btnTrocarSenhaMestre.Text = "&Trocar a\r\nSenha Mestre";
            this.btnTrocarSenhaMestre.Click += new System.EventHandler(this.btnTrocarSenha_Click);
            // 
            // btnLimpaImagemFabricante
            // 
            this.btnLimpaImagemFabricante.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpaImagemFabricante.Image")));
            this.btnLimpaImagemFabricante.Location = new System.Drawing.Point(392, 243);
            this.btnLimpaImagemFabricante.Name = "btnLimpaImagemFabricante";
            this.btnLimpaImagemFabricante.Size = new System.Drawing.Size(94, 28);
            this.btnLimpaImagemFabricante.TabIndex = 8;
            this.btnLimpaImagemFabricante.Text = "&Limpar";
            this.btnLimpaImagemFabricante.Click += new System.EventHandler(this.btnLimpaImagemFabricante_Click);
            // 
            // btnLoadImagemFabricante
            // 
            this.btnLoadImagemFabricante.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadImagemFabricante.Image")));
            this.btnLoadImagemFabricante.Location = new System.Drawing.Point(279, 243);
            this.btnLoadImagemFabricante.Name = "btnLoadImagemFabricante";
            this.btnLoadImagemFabricante.Size = new System.Drawing.Size(107, 28);
            this.btnLoadImagemFabricante.TabIndex = 7;
            this.btnLoadImagemFabricante.Text = "&Procurar";
            this.btnLoadImagemFabricante.Click += new System.EventHandler(this.btnLoadImagemFabricante_Click);
            // 
            // picLogomarcaFabricante
            // 
            this.picLogomarcaFabricante.Location = new System.Drawing.Point(279, 127);
            this.picLogomarcaFabricante.Name = "picLogomarcaFabricante";
            this.picLogomarcaFabricante.Properties.NullText = "Sem logomarca definida";
            this.picLogomarcaFabricante.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picLogomarcaFabricante.Properties.ShowMenu = false;
            this.picLogomarcaFabricante.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogomarcaFabricante.Size = new System.Drawing.Size(207, 110);
            this.picLogomarcaFabricante.TabIndex = 6;
            this.picLogomarcaFabricante.ToolTip = "Clique com o botão direito para mais opçoes";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(279, 108);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(125, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Logomarca do Fabricante:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Nome do Fabricante:";
            // 
            // txtNomeFabricante
            // 
            this.txtNomeFabricante.Location = new System.Drawing.Point(17, 37);
            this.txtNomeFabricante.Name = "txtNomeFabricante";
            this.txtNomeFabricante.Properties.MaxLength = 100;
            this.txtNomeFabricante.Size = new System.Drawing.Size(247, 20);
            this.txtNomeFabricante.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(112, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Website do Fabricante:";
            // 
            // txtWebsiteFabricante
            // 
            this.txtWebsiteFabricante.Location = new System.Drawing.Point(17, 82);
            this.txtWebsiteFabricante.Name = "txtWebsiteFabricante";
            this.txtWebsiteFabricante.Properties.MaxLength = 100;
            this.txtWebsiteFabricante.Size = new System.Drawing.Size(247, 20);
            this.txtWebsiteFabricante.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 108);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(115, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Telefone do Fabricante:";
            // 
            // txtTelefoneFabricante
            // 
            this.txtTelefoneFabricante.Location = new System.Drawing.Point(17, 127);
            this.txtTelefoneFabricante.Name = "txtTelefoneFabricante";
            this.txtTelefoneFabricante.Properties.MaxLength = 100;
            this.txtTelefoneFabricante.Size = new System.Drawing.Size(247, 20);
            this.txtTelefoneFabricante.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 153);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(119, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Descrição do Fabricante:";
            // 
            // mmeDescricaoFabricante
            // 
            this.mmeDescricaoFabricante.Location = new System.Drawing.Point(17, 172);
            this.mmeDescricaoFabricante.Name = "mmeDescricaoFabricante";    
            this.mmeDescricaoFabricante.Size = new System.Drawing.Size(247, 178);
            this.mmeDescricaoFabricante.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(279, 18);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(166, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Modelo do Equiapmento Unilateral:";
            // 
            // txtModeloUnilateral
            // 
            this.txtModeloUnilateral.Location = new System.Drawing.Point(279, 37);
            this.txtModeloUnilateral.Name = "txtModeloUnilateral";
            this.txtModeloUnilateral.Properties.MaxLength = 100;
            this.txtModeloUnilateral.Size = new System.Drawing.Size(207, 20);
            this.txtModeloUnilateral.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(279, 63);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(159, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Modelo do Equiapmento Bilateral:";
            // 
            // txtModeloBilateral
            // 
            this.txtModeloBilateral.Location = new System.Drawing.Point(279, 82);
            this.txtModeloBilateral.Name = "txtModeloBilateral";
            this.txtModeloBilateral.Properties.MaxLength = 100;
            this.txtModeloBilateral.Size = new System.Drawing.Size(207, 20);
            this.txtModeloBilateral.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(504, 18);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Fundo da Tela de Splash";
            // 
            // picTelaSplash
            // 
            this.picTelaSplash.Location = new System.Drawing.Point(504, 37);
            this.picTelaSplash.Name = "picTelaSplash";
            this.picTelaSplash.Properties.NullText = "Sem imagem definida";
            this.picTelaSplash.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picTelaSplash.Properties.ShowMenu = false;
            this.picTelaSplash.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picTelaSplash.Size = new System.Drawing.Size(207, 110);
            this.picTelaSplash.TabIndex = 11;
            this.picTelaSplash.ToolTip = "Clique com o botão direito para mais opçoes";
            // 
            // btnLoadImagemSplash
            // 
            this.btnLoadImagemSplash.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadImagemSplash.Image")));
            this.btnLoadImagemSplash.Location = new System.Drawing.Point(504, 153);
            this.btnLoadImagemSplash.Name = "btnLoadImagemSplash";
            this.btnLoadImagemSplash.Size = new System.Drawing.Size(107, 28);
            this.btnLoadImagemSplash.TabIndex = 12;
            this.btnLoadImagemSplash.Text = "&Procurar";
            this.btnLoadImagemSplash.Click += new System.EventHandler(this.btnLoadImagemSplash_Click);
            // 
            // btnLimparImagemSplash
            // 
            this.btnLimparImagemSplash.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparImagemSplash.Image")));
            this.btnLimparImagemSplash.Location = new System.Drawing.Point(617, 153);
            this.btnLimparImagemSplash.Name = "btnLimparImagemSplash";
            this.btnLimparImagemSplash.Size = new System.Drawing.Size(94, 28);
            this.btnLimparImagemSplash.TabIndex = 13;
            this.btnLimparImagemSplash.Text = "&Limpar";
            this.btnLimparImagemSplash.Click += new System.EventHandler(this.btnLimparImagemSplash_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(504, 187);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(136, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Background da Tela Principal";
            // 
            // picBackgroundMain
            // 
            this.picBackgroundMain.Location = new System.Drawing.Point(504, 206);
            this.picBackgroundMain.Name = "picBackgroundMain";
            this.picBackgroundMain.Properties.NullText = "Sem background definido";
            this.picBackgroundMain.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picBackgroundMain.Properties.ShowMenu = false;
            this.picBackgroundMain.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picBackgroundMain.Size = new System.Drawing.Size(207, 110);
            this.picBackgroundMain.TabIndex = 14;
            this.picBackgroundMain.ToolTip = "Clique com o botão direito para mais opçoes";
            // 
            // btnLoadImagemBackground
            // 
            this.btnLoadImagemBackground.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadImagemBackground.Image")));
            this.btnLoadImagemBackground.Location = new System.Drawing.Point(504, 322);
            this.btnLoadImagemBackground.Name = "btnLoadImagemBackground";
            this.btnLoadImagemBackground.Size = new System.Drawing.Size(107, 28);
            this.btnLoadImagemBackground.TabIndex = 15;
            this.btnLoadImagemBackground.Text = "&Procurar";
            this.btnLoadImagemBackground.Click += new System.EventHandler(this.btnLoadImagemBackground_Click);
            // 
            // btnLimparImagemBackground
            // 
            this.btnLimparImagemBackground.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparImagemBackground.Image")));
            this.btnLimparImagemBackground.Location = new System.Drawing.Point(617, 322);
            this.btnLimparImagemBackground.Name = "btnLimparImagemBackground";
            this.btnLimparImagemBackground.Size = new System.Drawing.Size(94, 28);
            this.btnLimparImagemBackground.TabIndex = 16;
            this.btnLimparImagemBackground.Text = "&Limpar";
            this.btnLimparImagemBackground.Click += new System.EventHandler(this.btnLimparImagemBackground_Click);
            // 
            // btnApagarEventos
            // 
            this.btnApagarEventos.Location = new System.Drawing.Point(279, 322);
            this.btnApagarEventos.Name = "btnApagarEventos";
            this.btnApagarEventos.Size = new System.Drawing.Size(107, 28);
            this.btnApagarEventos.TabIndex = 17;
            this.btnApagarEventos.Text = "Apagar Eventos";
            this.btnApagarEventos.Click += new System.EventHandler(this.btnApagarEventos_Click);
            // 
            // btnApagarUsuarios
            // 
            this.btnApagarUsuarios.Location = new System.Drawing.Point(392, 322);
            this.btnApagarUsuarios.Name = "btnApagarUsuarios";
            this.btnApagarUsuarios.Size = new System.Drawing.Size(94, 28);
            this.btnApagarUsuarios.TabIndex = 18;
            this.btnApagarUsuarios.Text = "Apagar Usuários";
            this.btnApagarUsuarios.Click += new System.EventHandler(this.btnApagarUsuarios_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl10.Location = new System.Drawing.Point(12, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(408, 13);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Desenvolvido por Fulano Exemplo (contato@suporte.example) (00) 0 0000-0000";
            // 
            // btnTrocarSenhaAdministrador
            // 
            this.btnTrocarSenhaAdministrador.Location = new System.Drawing.Point(279, 277);
            this.btnTrocarSenhaAdministrador.Name = "btnTrocarSenhaAdministrador";
            this.btnTrocarSenhaAdministrador.Size = new System.Drawing.Size(107, 39);
            this.btnTrocarSenhaAdministrador.TabIndex = 9;
            this.btnTrocarSenhaAdministrador.Text = "Trocar a Senha \r\nde Administrador";
            this.btnTrocarSenhaAdministrador.Click += new System.EventHandler(this.btnTrocarSenhaAdministrador_Click);
            // 
            // FrmConfiguracoesMestre
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 409);
            this.Name = "FrmConfiguracoesMestre";
            this.Text = "Configurações Mestre";
            this.Load += new System.EventHandler(this.FrmConfiguracoesMestre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panBackground)).EndInit();
            this.panBackground.ResumeLayout(false);
            this.panBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detalheBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBotoes)).EndInit();
            this.panBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panBottom)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogomarcaFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsiteFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefoneFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmeDescricaoFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloUnilateral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModeloBilateral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelaSplash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackgroundMain.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These controls are created and placed in InitializeComponent. The text and picture
        /// editors are the ones that Load and btnOk_Click map to the nine records.
        /// </summary>
        SimpleButton btnLimpaImagemFabricante;
        SimpleButton btnLoadImagemFabricante;
        PictureEdit picLogomarcaFabricante;
        LabelControl labelControl3;
        MemoEdit mmeDescricaoFabricante;
        TextEdit txtTelefoneFabricante;
        TextEdit txtWebsiteFabricante;
        TextEdit txtModeloBilateral;
        TextEdit txtModeloUnilateral;
        TextEdit txtNomeFabricante;
        LabelControl labelControl5;
        LabelControl labelControl4;
        LabelControl labelControl7;
        LabelControl labelControl6;
        LabelControl labelControl2;
        LabelControl labelControl1;
        SimpleButton btnLimparImagemBackground;
        SimpleButton btnLimparImagemSplash;
        SimpleButton btnLoadImagemBackground;
        SimpleButton btnLoadImagemSplash;
        PictureEdit picBackgroundMain;
        PictureEdit picTelaSplash;
        LabelControl labelControl9;
        LabelControl labelControl8;
        SimpleButton btnApagarUsuarios;
        SimpleButton btnApagarEventos;
        LabelControl labelControl10;
        SimpleButton btnTrocarSenhaAdministrador;
    }
}
