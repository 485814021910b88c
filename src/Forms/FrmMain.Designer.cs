namespace LORLEZA.ControleDeAcesso.Forms
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tcPrincipal = new DevExpress.XtraEditors.TileControl();
            this.grpLogo = new DevExpress.XtraEditors.TileGroup();
            this.tlLogomarca = new DevExpress.XtraEditors.TileItem();
            this.grpMenu = new DevExpress.XtraEditors.TileGroup();
            this.tlConexao = new DevExpress.XtraEditors.TileItem();
            this.tlCadastroUsuario = new DevExpress.XtraEditors.TileItem();
            this.tlRelatorios = new DevExpress.XtraEditors.TileItem();
            this.tlConfiguracoes = new DevExpress.XtraEditors.TileItem();
            this.tlAbout = new DevExpress.XtraEditors.TileItem();
            this.gcEventos = new DevExpress.XtraGrid.GridControl();
            this.eventoLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbLink = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnLimparLog = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopiarLog = new DevExpress.XtraEditors.SimpleButton();
            this.mmeDados = new DevExpress.XtraEditors.MemoEdit();
            this.picUltimoAcesso = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lbUltimoAcesso = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventoLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmeDados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUltimoAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcPrincipal
            // 
            this.tcPrincipal.AllowDrag = false;
            this.tcPrincipal.AllowSelectedItemBorder = false;
            this.tcPrincipal.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.tcPrincipal.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tcPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.tcPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tcPrincipal.ColumnCount = 1;
            this.tcPrincipal.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcPrincipal.DragSize = new System.Drawing.Size(0, 0);
            this.tcPrincipal.Groups.Add(this.grpLogo);
            this.tcPrincipal.Groups.Add(this.grpMenu);
            this.tcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tcPrincipal.MaxId = 10;
            this.tcPrincipal.Name = "tcPrincipal";
            this.tcPrincipal.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tcPrincipal.RowCount = 1;
            this.tcPrincipal.Size = new System.Drawing.Size(961, 149);
            this.tcPrincipal.TabIndex = 0;
            this.tcPrincipal.Text = "tileControl1";
            // 
            // grpLogo
            // 
            this.grpLogo.Items.Add(this.tlLogomarca);
            this.grpLogo.Name = "grpLogo";
            // 
            // tlLogomarca
            // 
            this.tlLogomarca.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tlLogomarca.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement1.Text = "";
            this.tlLogomarca.Elements.Add(tileItemElement1);
            this.tlLogomarca.Id = 0;
            this.tlLogomarca.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tlLogomarca.Name = "tlLogomarca";
            this.tlLogomarca.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            this.tlLogomarca.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlLogomarca_ItemClick);
            // 
            // grpMenu
            // 
            this.grpMenu.Items.Add(this.tlConexao);
            this.grpMenu.Items.Add(this.tlCadastroUsuario);
            this.grpMenu.Items.Add(this.tlRelatorios);
            this.grpMenu.Items.Add(this.tlConfiguracoes);
            this.grpMenu.Items.Add(this.tlAbout);
            this.grpMenu.Name = "grpMenu";
            // 
            // tlConexao
            // 
            this.tlConexao.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tlConexao.AppearanceItem.Normal.ForeColor = System.Drawing.Color.DarkOrange;
            this.tlConexao.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tlConexao.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement2.Image = global::LORLEZA.ControleDeAcesso.Properties.Resources.acionadoragl;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement2.Text = "Conexão com o Equipamento";
            this.tlConexao.Elements.Add(tileItemElement2);
            this.tlConexao.Id = 1;
            this.tlConexao.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tlConexao.Name = "tlConexao";
            this.tlConexao.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlConexao_ItemClick);
            // 
            // tlCadastroUsuario
            // 
            this.tlCadastroUsuario.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tlCadastroUsuario.AppearanceItem.Normal.ForeColor = System.Drawing.Color.DarkOrange;
            this.tlCadastroUsuario.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tlCadastroUsuario.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement3.Image = global::LORLEZA.ControleDeAcesso.Properties.Resources.kuser;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement3.Text = "Cadastro de Usuários";
            this.tlCadastroUsuario.Elements.Add(tileItemElement3);
            this.tlCadastroUsuario.Id = 2;
            this.tlCadastroUsuario.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tlCadastroUsuario.Name = "tlCadastroUsuario";
            this.tlCadastroUsuario.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlCadastroUsuario_ItemClick);
            // 
            // tlRelatorios
            // 
            this.tlRelatorios.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tlRelatorios.AppearanceItem.Normal.ForeColor = System.Drawing.Color.DarkOrange;
            this.tlRelatorios.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tlRelatorios.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement4.Image = global::LORLEZA.ControleDeAcesso.Properties.Resources.fileprint;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement4.Text = "Relatório";
            this.tlRelatorios.Elements.Add(tileItemElement4);
            this.tlRelatorios.Id = 8;
            this.tlRelatorios.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tlRelatorios.Name = "tlRelatorios";
            this.tlRelatorios.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlRelatorios_ItemClick);
            // 
            // tlConfiguracoes
            // 
            this.tlConfiguracoes.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tlConfiguracoes.AppearanceItem.Normal.ForeColor = System.Drawing.Color.DarkOrange;
            this.tlConfiguracoes.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tlConfiguracoes.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement5.Image = global::LORLEZA.ControleDeAcesso.Properties.Resources.advancedsettings;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement5.Text = "Configurações";
            this.tlConfiguracoes.Elements.Add(tileItemElement5);
            this.tlConfiguracoes.Id = 3;
            this.tlConfiguracoes.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tlConfiguracoes.Name = "tlConfiguracoes";
            this.tlConfiguracoes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlConfiguracoes_ItemClick);
            // 
            // tlAbout
            // 
            this.tlAbout.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tlAbout.AppearanceItem.Normal.ForeColor = System.Drawing.Color.DarkOrange;
            this.tlAbout.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tlAbout.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement6.Image = global::LORLEZA.ControleDeAcesso.Properties.Resources.About;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement6.Text = "Sobre";
            this.tlAbout.Elements.Add(tileItemElement6);
            this.tlAbout.Id = 9;
            this.tlAbout.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tlAbout.Name = "tlAbout";
            this.tlAbout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tlAbout_ItemClick);
            // 
            // gcEventos
            // 
            this.gcEventos.DataSource = this.eventoLogBindingSource;
            this.gcEventos.Location = new System.Drawing.Point(12, 149);
            this.gcEventos.LookAndFeel.SkinName = "Seven Classic";
            this.gcEventos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcEventos.MainView = this.gvEventos;
            this.gcEventos.Name = "gcEventos";
            this.gcEventos.Size = new System.Drawing.Size(655, 418);
            this.gcEventos.TabIndex = 1;
            this.gcEventos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEventos});
            this.gcEventos.Click += new System.EventHandler(this.gcEventos_Click);
            // 
            // eventoLogBindingSource
            // 
            this.eventoLogBindingSource.DataSource = typeof(LORLEZA.ControleDeAcesso.Entidades.EventoLog);
            // 
            // gvEventos
            // 
            this.gvEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gvEventos.GridControl = this.gcEventos;
            this.gvEventos.Name = "gvEventos";
            this.gvEventos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvEventos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvEventos.OptionsBehavior.Editable = false;
            this.gvEventos.OptionsView.ShowGroupPanel = false;
            this.gvEventos.OptionsView.ShowViewCaption = true;
            this.gvEventos.ViewCaption = "Lista de Eventos Recentes";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Evento";
            this.gridColumn1.FieldName = "EventoDominio.Descricao";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 267;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Horário";
            this.gridColumn2.DisplayFormat.FormatString = "g";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "DataHora";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 105;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Memória";
            this.gridColumn3.DisplayFormat.FormatString = "000";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Memoria";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 66;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome do Usuário";
            this.gridColumn4.FieldName = "NomeUsuarioCalculado";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 199;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.Cornsilk;
            this.statusStrip1.BackgroundImage = global::LORLEZA.ControleDeAcesso.Properties.Resources.orange_fruit_background_wallpaper_Free;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel3,
            this.lbLink});
            this.statusStrip1.Location = new System.Drawing.Point(0, 688);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(961, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbStatus.ForeColor = System.Drawing.Color.Black;
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(709, 17);
            this.lbStatus.Spring = true;
            this.lbStatus.Text = "VERSÃO DEMONSTRAÇÃO PARA TESTES";
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(93, 17);
            this.toolStripStatusLabel3.Text = "Visite nosso site:";
            // 
            // lbLink
            // 
            this.lbLink.BackColor = System.Drawing.Color.Transparent;
            this.lbLink.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.lbLink.ForeColor = System.Drawing.Color.Blue;
            this.lbLink.IsLink = true;
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new System.Drawing.Size(144, 17);
            this.lbLink.Text = "http://www.empresa.example";
            this.lbLink.Click += new System.EventHandler(this.lbLink_Click);
            // 
            // btnLimparLog
            // 
            this.btnLimparLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLimparLog.Location = new System.Drawing.Point(873, 603);
            this.btnLimparLog.Name = "btnLimparLog";
            this.btnLimparLog.Size = new System.Drawing.Size(75, 23);
            this.btnLimparLog.TabIndex = 12;
            this.btnLimparLog.Text = "Limpar Log";
            this.btnLimparLog.Click += new System.EventHandler(this.btnLimparLog_Click);
            // 
            // btnCopiarLog
            // 
            this.btnCopiarLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiarLog.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnCopiarLog.Location = new System.Drawing.Point(873, 574);
            this.btnCopiarLog.Name = "btnCopiarLog";
            this.btnCopiarLog.Size = new System.Drawing.Size(75, 23);
            this.btnCopiarLog.TabIndex = 11;
            this.btnCopiarLog.Text = "Copiar Log";
            this.btnCopiarLog.Click += new System.EventHandler(this.btnCopiarLog_Click);
            // 
            // mmeDados
            // 
            this.mmeDados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmeDados.Location = new System.Drawing.Point(12, 573);
            this.mmeDados.Name = "mmeDados";
            this.mmeDados.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.mmeDados.Properties.ReadOnly = true;
            this.mmeDados.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mmeDados.Size = new System.Drawing.Size(855, 105);
            this.mmeDados.TabIndex = 10;
            this.mmeDados.TabStop = false;
            // 
            // picUltimoAcesso
            // 
            this.picUltimoAcesso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picUltimoAcesso.Image = global::LORLEZA.ControleDeAcesso.Properties.Resources.sem_foto;
            this.picUltimoAcesso.Location = new System.Drawing.Point(675, 149);
            this.picUltimoAcesso.Name = "picUltimoAcesso";
            this.picUltimoAcesso.Size = new System.Drawing.Size(275, 317);
            this.picUltimoAcesso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUltimoAcesso.TabIndex = 13;
            this.picUltimoAcesso.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbUltimoAcesso);
            this.panelControl1.Location = new System.Drawing.Point(675, 472);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(275, 95);
            this.panelControl1.TabIndex = 14;
            // 
            // lbUltimoAcesso
            // 
            this.lbUltimoAcesso.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbUltimoAcesso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbUltimoAcesso.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbUltimoAcesso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbUltimoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUltimoAcesso.Location = new System.Drawing.Point(2, 2);
            this.lbUltimoAcesso.Name = "lbUltimoAcesso";
            this.lbUltimoAcesso.Size = new System.Drawing.Size(271, 91);
            this.lbUltimoAcesso.TabIndex = 0;
            // 
            // FrmMain
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 710);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.picUltimoAcesso);
            this.Controls.Add(this.btnLimparLog);
            this.Controls.Add(this.btnCopiarLog);
            this.Controls.Add(this.mmeDados);
            this.Controls.Add(this.gcEventos);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tcPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Controle de Acesso";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventoLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEventos)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmeDados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUltimoAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tcPrincipal;
        private DevExpress.XtraEditors.TileGroup grpLogo;
        private DevExpress.XtraEditors.TileItem tlLogomarca;
        private DevExpress.XtraEditors.TileGroup grpMenu;
        private DevExpress.XtraEditors.TileItem tlConexao;
        private DevExpress.XtraEditors.TileItem tlCadastroUsuario;
        private DevExpress.XtraEditors.TileItem tlConfiguracoes;
        private DevExpress.XtraGrid.GridControl gcEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEventos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel lbLink;
        private DevExpress.XtraEditors.TileItem tlRelatorios;
        private System.Windows.Forms.BindingSource eventoLogBindingSource;
        private DevExpress.XtraEditors.TileItem tlAbout;
        private DevExpress.XtraEditors.SimpleButton btnLimparLog;
        private DevExpress.XtraEditors.SimpleButton btnCopiarLog;
        private DevExpress.XtraEditors.MemoEdit mmeDados;
        private System.Windows.Forms.PictureBox picUltimoAcesso;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbUltimoAcesso;
    }
}
