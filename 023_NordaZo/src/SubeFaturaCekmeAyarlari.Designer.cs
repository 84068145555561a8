namespace NordaZo
{
    partial class SubeFaturaCekmeAyarlari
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.srvPort = new System.Windows.Forms.TextBox();
            this.srvKulAdi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SubeAdi = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SubeEki = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.srvSifre = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.srvAdi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.srvIP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServerIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServerAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServerSifre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServerPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServerKulAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeEki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubeAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AyarID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtServerAdi = new System.Windows.Forms.TextBox();
            this.btnInitShw = new System.Windows.Forms.Button();
            this.txtSrvKulAdi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSrvSifre = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSrvHost = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.colEslemeSirket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtEslemeSirket = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtEslemeSirket);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.srvPort);
            this.panel1.Controls.Add(this.srvKulAdi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.SubeAdi);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.SubeEki);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.srvSifre);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.srvAdi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.srvIP);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 323);
            this.panel1.TabIndex = 0;
            // 
            // srvPort
            // 
            this.srvPort.Location = new System.Drawing.Point(90, 113);
            this.srvPort.Name = "srvPort";
            this.srvPort.Size = new System.Drawing.Size(132, 20);
            this.srvPort.TabIndex = 14;
            // 
            // srvKulAdi
            // 
            this.srvKulAdi.Location = new System.Drawing.Point(90, 149);
            this.srvKulAdi.Name = "srvKulAdi";
            this.srvKulAdi.Size = new System.Drawing.Size(132, 20);
            this.srvKulAdi.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Server Port:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Kullanıcı Adı:";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(16, 284);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(206, 34);
            this.simpleButton1.TabIndex = 10;
            this.simpleButton1.Text = "Ayarları Kaydet";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // SubeAdi
            // 
            this.SubeAdi.Location = new System.Drawing.Point(90, 222);
            this.SubeAdi.Name = "SubeAdi";
            this.SubeAdi.Size = new System.Drawing.Size(132, 20);
            this.SubeAdi.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Şube Adı:";
            // 
            // SubeEki
            // 
            this.SubeEki.Location = new System.Drawing.Point(90, 185);
            this.SubeEki.Name = "SubeEki";
            this.SubeEki.Size = new System.Drawing.Size(132, 20);
            this.SubeEki.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 185);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Şube Eki: ";
            // 
            // srvSifre
            // 
            this.srvSifre.Location = new System.Drawing.Point(90, 83);
            this.srvSifre.Name = "srvSifre";
            this.srvSifre.Size = new System.Drawing.Size(132, 20);
            this.srvSifre.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Server Şifre: ";
            // 
            // srvAdi
            // 
            this.srvAdi.Location = new System.Drawing.Point(90, 44);
            this.srvAdi.Name = "srvAdi";
            this.srvAdi.Size = new System.Drawing.Size(132, 20);
            this.srvAdi.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Server Adi: ";
            // 
            // srvIP
            // 
            this.srvIP.Location = new System.Drawing.Point(90, 8);
            this.srvIP.Name = "srvIP";
            this.srvIP.Size = new System.Drawing.Size(132, 20);
            this.srvIP.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server IP: ";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Location = new System.Drawing.Point(258, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(620, 323);
            this.panel2.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(618, 318);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServerIP,
            this.ServerAdi,
            this.ServerSifre,
            this.ServerPort,
            this.ServerKulAdi,
            this.colSubeEki,
            this.colSubeAdi,
            this.AyarID,
            this.colEslemeSirket});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colServerIP
            // 
            this.colServerIP.Caption = "Server IP";
            this.colServerIP.FieldName = "ServerIP";
            this.colServerIP.Name = "colServerIP";
            this.colServerIP.Visible = true;
            this.colServerIP.VisibleIndex = 1;
            // 
            // ServerAdi
            // 
            this.ServerAdi.Caption = "Server Adi";
            this.ServerAdi.FieldName = "ServerAdi";
            this.ServerAdi.Name = "ServerAdi";
            this.ServerAdi.Visible = true;
            this.ServerAdi.VisibleIndex = 2;
            // 
            // ServerSifre
            // 
            this.ServerSifre.Caption = "Server Şifre";
            this.ServerSifre.FieldName = "ServerSifre";
            this.ServerSifre.Name = "ServerSifre";
            this.ServerSifre.Visible = true;
            this.ServerSifre.VisibleIndex = 3;
            // 
            // ServerPort
            // 
            this.ServerPort.Caption = "Server Port";
            this.ServerPort.FieldName = "ServerPort";
            this.ServerPort.Name = "ServerPort";
            this.ServerPort.Visible = true;
            this.ServerPort.VisibleIndex = 4;
            // 
            // ServerKulAdi
            // 
            this.ServerKulAdi.Caption = "Kullanıcı Adı";
            this.ServerKulAdi.FieldName = "ServerKulAdi";
            this.ServerKulAdi.Name = "ServerKulAdi";
            this.ServerKulAdi.Visible = true;
            this.ServerKulAdi.VisibleIndex = 5;
            // 
            // colSubeEki
            // 
            this.colSubeEki.Caption = "Şube Eki";
            this.colSubeEki.FieldName = "SubeEki";
            this.colSubeEki.Name = "colSubeEki";
            this.colSubeEki.Visible = true;
            this.colSubeEki.VisibleIndex = 6;
            // 
            // colSubeAdi
            // 
            this.colSubeAdi.Caption = "Şube Adı";
            this.colSubeAdi.FieldName = "SubeAdi";
            this.colSubeAdi.Name = "colSubeAdi";
            this.colSubeAdi.Visible = true;
            this.colSubeAdi.VisibleIndex = 7;
            // 
            // AyarID
            // 
            this.AyarID.Caption = "AyarID";
            this.AyarID.FieldName = "AyarID";
            this.AyarID.Name = "AyarID";
            this.AyarID.Visible = true;
            this.AyarID.VisibleIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(39, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(152, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "KENDİ SERVER AYARLARIM";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtServerAdi);
            this.panel3.Controls.Add(this.btnInitShw);
            this.panel3.Controls.Add(this.txtSrvKulAdi);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtSrvSifre);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.txtSrvHost);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Location = new System.Drawing.Point(884, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 323);
            this.panel3.TabIndex = 15;
            // 
            // txtServerAdi
            // 
            this.txtServerAdi.Location = new System.Drawing.Point(73, 109);
            this.txtServerAdi.Name = "txtServerAdi";
            this.txtServerAdi.Size = new System.Drawing.Size(162, 20);
            this.txtServerAdi.TabIndex = 18;
            // 
            // btnInitShw
            // 
            this.btnInitShw.Location = new System.Drawing.Point(2, 287);
            this.btnInitShw.Name = "btnInitShw";
            this.btnInitShw.Size = new System.Drawing.Size(232, 26);
            this.btnInitShw.TabIndex = 17;
            this.btnInitShw.Text = "Ayarları Düzenle";
            this.btnInitShw.UseVisualStyleBackColor = true;
            this.btnInitShw.Click += new System.EventHandler(this.btnInitShw_Click);
            // 
            // txtSrvKulAdi
            // 
            this.txtSrvKulAdi.Location = new System.Drawing.Point(73, 218);
            this.txtSrvKulAdi.Name = "txtSrvKulAdi";
            this.txtSrvKulAdi.Size = new System.Drawing.Size(162, 20);
            this.txtSrvKulAdi.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-2, 221);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Kullanıcı Adı:";
            // 
            // txtSrvSifre
            // 
            this.txtSrvSifre.Location = new System.Drawing.Point(73, 162);
            this.txtSrvSifre.Name = "txtSrvSifre";
            this.txtSrvSifre.Size = new System.Drawing.Size(162, 20);
            this.txtSrvSifre.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(-3, 169);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Server Şifre: ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-1, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Server Adi: ";
            // 
            // txtSrvHost
            // 
            this.txtSrvHost.Location = new System.Drawing.Point(73, 58);
            this.txtSrvHost.Name = "txtSrvHost";
            this.txtSrvHost.Size = new System.Drawing.Size(162, 20);
            this.txtSrvHost.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(-4, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Server Host:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 350);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(545, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Şifre bilgilerini görüntülemek için listenin içerisinde f2 tuşuna basınız gelen k" +
    "utucuk içersinde admin bilgilerinizi giriniz";
            // 
            // colEslemeSirket
            // 
            this.colEslemeSirket.FieldName = "EslemeSirket";
            this.colEslemeSirket.Name = "colEslemeSirket";
            this.colEslemeSirket.Visible = true;
            this.colEslemeSirket.VisibleIndex = 8;
            // 
            // txtEslemeSirket
            // 
            this.txtEslemeSirket.Location = new System.Drawing.Point(90, 254);
            this.txtEslemeSirket.Name = "txtEslemeSirket";
            this.txtEslemeSirket.Size = new System.Drawing.Size(132, 20);
            this.txtEslemeSirket.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 261);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Eşleme Şirket:";
            // 
            // SubeFaturaCekmeAyarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 606);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SubeFaturaCekmeAyarlari";
            this.Text = "SubeFaturaCekmeAyarlari";
            this.Load += new System.EventHandler(this.SubeFaturaCekmeAyarlari_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.TextBox SubeAdi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SubeEki;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox srvSifre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox srvAdi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox srvIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox srvKulAdi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox srvPort;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtSrvKulAdi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSrvSifre;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSrvHost;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraGrid.Columns.GridColumn colServerIP;
        private DevExpress.XtraGrid.Columns.GridColumn ServerAdi;
        private DevExpress.XtraGrid.Columns.GridColumn ServerSifre;
        private DevExpress.XtraGrid.Columns.GridColumn ServerPort;
        private DevExpress.XtraGrid.Columns.GridColumn ServerKulAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSubeEki;
        private DevExpress.XtraGrid.Columns.GridColumn colSubeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn AyarID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnInitShw;
        private System.Windows.Forms.TextBox txtServerAdi;
        private System.Windows.Forms.TextBox txtEslemeSirket;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraGrid.Columns.GridColumn colEslemeSirket;
    }
}
