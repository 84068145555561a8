namespace Galbelix.Server.Win.Forms
{
    partial class ServerConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblDb = new System.Windows.Forms.Label();
            this.txtDb = new System.Windows.Forms.TextBox();
            this.lblSysDb = new System.Windows.Forms.Label();
            this.txtSysDb = new System.Windows.Forms.TextBox();
            this.lblDurum = new System.Windows.Forms.Label();
            this.btnBaslat = new System.Windows.Forms.Button();
            this.btnDurdur = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuGoster = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCikis = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.menuTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Image = global::Galbelix.Server.Win.Properties.Resources.linecons_e02f_0__64;
            this.picLogo.Location = new System.Drawing.Point(12, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(64, 64);
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(90, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(29, 13);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(190, 12);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(80, 20);
            this.txtPort.TabIndex = 2;
            // 
            // lblDb
            // 
            this.lblDb.AutoSize = true;
            this.lblDb.Location = new System.Drawing.Point(90, 41);
            this.lblDb.Name = "lblDb";
            this.lblDb.Size = new System.Drawing.Size(70, 13);
            this.lblDb.TabIndex = 3;
            this.lblDb.Text = "Veritabanı:";
            // 
            // txtDb
            // 
            this.txtDb.Location = new System.Drawing.Point(190, 38);
            this.txtDb.Name = "txtDb";
            this.txtDb.ReadOnly = true;
            this.txtDb.Size = new System.Drawing.Size(230, 20);
            this.txtDb.TabIndex = 4;
            // 
            // lblSysDb
            // 
            this.lblSysDb.AutoSize = true;
            this.lblSysDb.Location = new System.Drawing.Point(90, 67);
            this.lblSysDb.Name = "lblSysDb";
            this.lblSysDb.Size = new System.Drawing.Size(94, 13);
            this.lblSysDb.TabIndex = 5;
            this.lblSysDb.Text = "Sistem veritabanı:";
            // 
            // txtSysDb
            // 
            this.txtSysDb.Location = new System.Drawing.Point(190, 64);
            this.txtSysDb.Name = "txtSysDb";
            this.txtSysDb.ReadOnly = true;
            this.txtSysDb.Size = new System.Drawing.Size(230, 20);
            this.txtSysDb.TabIndex = 6;
            // 
            // lblDurum
            // 
            this.lblDurum.AutoSize = true;
            this.lblDurum.Location = new System.Drawing.Point(12, 96);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(63, 13);
            this.lblDurum.TabIndex = 7;
            this.lblDurum.Text = "Durduruldu";
            // 
            // btnBaslat
            // 
            this.btnBaslat.Location = new System.Drawing.Point(12, 120);
            this.btnBaslat.Name = "btnBaslat";
            this.btnBaslat.Size = new System.Drawing.Size(95, 28);
            this.btnBaslat.TabIndex = 8;
            this.btnBaslat.Text = "Başlat";
            this.btnBaslat.UseVisualStyleBackColor = true;
            this.btnBaslat.Click += new System.EventHandler(this.btnBaslat_Click);
            // 
            // btnDurdur
            // 
            this.btnDurdur.Location = new System.Drawing.Point(115, 120);
            this.btnDurdur.Name = "btnDurdur";
            this.btnDurdur.Size = new System.Drawing.Size(95, 28);
            this.btnDurdur.TabIndex = 9;
            this.btnDurdur.Text = "Durdur";
            this.btnDurdur.UseVisualStyleBackColor = true;
            this.btnDurdur.Click += new System.EventHandler(this.btnDurdur_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(218, 120);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(95, 28);
            this.btnKaydet.TabIndex = 10;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(321, 120);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(99, 28);
            this.btnTest.TabIndex = 11;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.menuTray;
            this.notifyIcon.Icon = System.Drawing.Icon.FromHandle(global::Galbelix.Server.Win.Properties.Resources.linecons_e02f_0__48.GetHicon());
            this.notifyIcon.Text = "Galbelix Restaurant Server";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // menuTray
            // 
            this.menuTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuGoster,
            this.menuCikis});
            this.menuTray.Name = "menuTray";
            this.menuTray.Size = new System.Drawing.Size(110, 48);
            // 
            // menuGoster
            // 
            this.menuGoster.Name = "menuGoster";
            this.menuGoster.Size = new System.Drawing.Size(109, 22);
            this.menuGoster.Text = "Göster";
            this.menuGoster.Click += new System.EventHandler(this.menuGoster_Click);
            // 
            // menuCikis
            // 
            this.menuCikis.Name = "menuCikis";
            this.menuCikis.Size = new System.Drawing.Size(109, 22);
            this.menuCikis.Text = "Çıkış";
            this.menuCikis.Click += new System.EventHandler(this.menuCikis_Click);
            // 
            // ServerConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 161);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnDurdur);
            this.Controls.Add(this.btnBaslat);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.txtSysDb);
            this.Controls.Add(this.lblSysDb);
            this.Controls.Add(this.txtDb);
            this.Controls.Add(this.lblDb);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ServerConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galbelix Restaurant Server";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServerConfig_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.ServerConfig_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.menuTray.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblDb;
        private System.Windows.Forms.TextBox txtDb;
        private System.Windows.Forms.Label lblSysDb;
        private System.Windows.Forms.TextBox txtSysDb;
        private System.Windows.Forms.Label lblDurum;
        private System.Windows.Forms.Button btnBaslat;
        private System.Windows.Forms.Button btnDurdur;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip menuTray;
        private System.Windows.Forms.ToolStripMenuItem menuGoster;
        private System.Windows.Forms.ToolStripMenuItem menuCikis;
    }
}
