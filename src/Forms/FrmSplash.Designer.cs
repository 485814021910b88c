namespace LORLEZA.ControleDeAcesso.Forms {
    partial class FrmSplash {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSplash));
            this.picSplash = new System.Windows.Forms.PictureBox();
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxvError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // imgMenu
            // 
            this.imgMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMenu.ImageStream")));
            this.imgMenu.Images.SetKeyName(0, "_0005_Delete.png");
            this.imgMenu.Images.SetKeyName(1, "_0006_Cross.png");
            this.imgMenu.Images.SetKeyName(2, "_0007_Tick.png");
            this.imgMenu.Images.SetKeyName(3, "_0008_Minus.png");
            this.imgMenu.Images.SetKeyName(4, "_0009_Add.png");
            this.imgMenu.Images.SetKeyName(5, "_0010_Alert.png");
            this.imgMenu.Images.SetKeyName(6, "_0011_Info.png");
            this.imgMenu.Images.SetKeyName(7, "_0013_Printer.png");
            this.imgMenu.Images.SetKeyName(8, "_0015_Padlock.png");
            this.imgMenu.Images.SetKeyName(9, "_0018_Pencil.png");
            this.imgMenu.Images.SetKeyName(10, "_0030_Search.png");
            this.imgMenu.Images.SetKeyName(11, "_0037_Notepad.png");
            this.imgMenu.Images.SetKeyName(12, "action_delete.png");
            this.imgMenu.Images.SetKeyName(13, "allpages.png");
            this.imgMenu.Images.SetKeyName(14, "blank.png");
            this.imgMenu.Images.SetKeyName(15, "checkbox-checked.jpg");
            this.imgMenu.Images.SetKeyName(16, "checkbox-unchecked.jpg");
            this.imgMenu.Images.SetKeyName(17, "edit.png");
            this.imgMenu.Images.SetKeyName(18, "go_left.png");
            this.imgMenu.Images.SetKeyName(19, "history.png");
            this.imgMenu.Images.SetKeyName(20, "icon-download-16.png");
            this.imgMenu.Images.SetKeyName(21, "list.png");
            this.imgMenu.Images.SetKeyName(22, "Lock16.png");
            this.imgMenu.Images.SetKeyName(23, "RadioboxChecked.gif");
            this.imgMenu.Images.SetKeyName(24, "RadioboxUnchecked.gif");
            this.imgMenu.Images.SetKeyName(25, "search.png");
            this.imgMenu.Images.SetKeyName(26, "unlock.png");
            this.imgMenu.Images.SetKeyName(27, "versions.png");
            this.imgMenu.Images.SetKeyName(28, "wiki.png");
            this.imgMenu.Images.SetKeyName(29, "add_48_hot.ico");
            this.imgMenu.Images.SetKeyName(30, "block_48.ico");
            this.imgMenu.Images.SetKeyName(31, "calendar_48.ico");
            this.imgMenu.Images.SetKeyName(32, "cancel_48_hot.ico");
            this.imgMenu.Images.SetKeyName(33, "check_48_hot.ico");
            this.imgMenu.Images.SetKeyName(34, "clock_48.ico");
            this.imgMenu.Images.SetKeyName(35, "clockadd_48_hot.ico");
            this.imgMenu.Images.SetKeyName(36, "clockok_48_hot.ico");
            this.imgMenu.Images.SetKeyName(37, "close_48_hot.ico");
            this.imgMenu.Images.SetKeyName(38, "config_48_hot.ico");
            this.imgMenu.Images.SetKeyName(39, "del_48_hot.ico");
            this.imgMenu.Images.SetKeyName(40, "doc_48.ico");
            this.imgMenu.Images.SetKeyName(41, "door_48_hot.ico");
            this.imgMenu.Images.SetKeyName(42, "download_48_hot.ico");
            this.imgMenu.Images.SetKeyName(43, "edit_48_hot.ico");
            this.imgMenu.Images.SetKeyName(44, "go_48_hot.ico");
            this.imgMenu.Images.SetKeyName(45, "help_48_hot.ico");
            this.imgMenu.Images.SetKeyName(46, "import_48_hot.ico");
            this.imgMenu.Images.SetKeyName(47, "info_48_hot.ico");
            this.imgMenu.Images.SetKeyName(48, "minimize_48_hot.ico");
            this.imgMenu.Images.SetKeyName(49, "more_48_hot.ico");
            this.imgMenu.Images.SetKeyName(50, "notes_48_hot.ico");
            this.imgMenu.Images.SetKeyName(51, "notesadd_48_hot.ico");
            this.imgMenu.Images.SetKeyName(52, "notesdel_48.ico");
            this.imgMenu.Images.SetKeyName(53, "notesnext_48_hot.ico");
            this.imgMenu.Images.SetKeyName(54, "notesok_48.ico");
            this.imgMenu.Images.SetKeyName(55, "notesprev_48_hot.ico");
            this.imgMenu.Images.SetKeyName(56, "notesrefresh_48_hot.ico");
            this.imgMenu.Images.SetKeyName(57, "notessave_48.ico");
            this.imgMenu.Images.SetKeyName(58, "notesup_48_hot.ico");
            this.imgMenu.Images.SetKeyName(59, "print_48_hot.ico");
            this.imgMenu.Images.SetKeyName(60, "refresh_48_hot.ico");
            this.imgMenu.Images.SetKeyName(61, "unlock_48_hot.ico");
            this.imgMenu.Images.SetKeyName(62, "up_48_hot.ico");
            this.imgMenu.Images.SetKeyName(63, "upload_48_hot.ico");
            this.imgMenu.Images.SetKeyName(64, "write_48_hot.ico");
            this.imgMenu.Images.SetKeyName(65, "zoom_48_hot.ico");
            this.imgMenu.Images.SetKeyName(66, "gear_1_48_hot.png");
            this.imgMenu.Images.SetKeyName(67, "gear_2_48_hot.png");
            this.imgMenu.Images.SetKeyName(68, "help_48_hot.png");
            this.imgMenu.Images.SetKeyName(69, "hijack_48.png");
            this.imgMenu.Images.SetKeyName(70, "star_48_hot.png");
            this.imgMenu.Images.SetKeyName(71, "zoom_48_hot.png");
            // 
            // picSplash
            // 
            this.picSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picSplash.Location = new System.Drawing.Point(0, 0);
            this.picSplash.Name = "picSplash";
            this.picSplash.Size = new System.Drawing.Size(599, 291);
            this.picSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplash.TabIndex = 0;
            this.picSplash.TabStop = false;
            // 
            // timerSplash
            // 
            this.timerSplash.Interval = 4000;
            this.timerSplash.Tick += new System.EventHandler(this.timerSplash_Tick);
            // 
            // FrmSplash
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 291);
            this.ControlBox = false;
            this.Controls.Add(this.picSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmSplash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxvError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplash)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picSplash;
        private System.Windows.Forms.Timer timerSplash;
    }
}
