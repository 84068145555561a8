namespace TalteTia
{
    partial class FrmOdemeAl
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtGenelToplam = new DevExpress.XtraEditors.TextEdit();
            this.txtKalan = new DevExpress.XtraEditors.TextEdit();
            this.txtParaUstu = new DevExpress.XtraEditors.TextEdit();
            this.txtTahsilEdilen = new DevExpress.XtraEditors.TextEdit();
            this.btnTumunuAl = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btnVirgul = new System.Windows.Forms.Button();
            this.btnE5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnE10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnE20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnE50 = new DevExpress.XtraEditors.SimpleButton();
            this.btnE100 = new DevExpress.XtraEditors.SimpleButton();
            this.btnE200 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNakit = new DevExpress.XtraEditors.SimpleButton();
            this.btnKrediKarti = new DevExpress.XtraEditors.SimpleButton();
            this.btnVeresiye = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.txtFaturaYazdir = new DevExpress.XtraEditors.CheckEdit();
            this.panelKrediKartlari = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pnlOdemeList = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtYazarKasaFisBilgisi = new System.Windows.Forms.TextBox();
            this.btnYazarKasaOdemeTamamla = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOdemeList)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.tableLayoutPanel2);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(420, 190);
            this.groupControl6.Text = "Tutarlar";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtGenelToplam, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtKalan, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtTahsilEdilen, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtParaUstu, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnTumunuAl, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Genel Toplam";
            // 
            // txtGenelToplam
            // 
            this.txtGenelToplam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGenelToplam.EditValue = "0";
            this.txtGenelToplam.Name = "txtGenelToplam";
            this.txtGenelToplam.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtGenelToplam.Properties.Appearance.Options.UseFont = true;
            this.txtGenelToplam.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Kalan";
            // 
            // txtKalan
            // 
            this.txtKalan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKalan.EditValue = "0";
            this.txtKalan.Name = "txtKalan";
            this.txtKalan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtKalan.Properties.Appearance.Options.UseFont = true;
            this.txtKalan.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Tahsil Edilen";
            // 
            // txtTahsilEdilen
            // 
            this.txtTahsilEdilen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTahsilEdilen.EditValue = "0";
            this.txtTahsilEdilen.Name = "txtTahsilEdilen";
            this.txtTahsilEdilen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtTahsilEdilen.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Para Üstü";
            // 
            // txtParaUstu
            // 
            this.txtParaUstu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParaUstu.EditValue = "0";
            this.txtParaUstu.Name = "txtParaUstu";
            this.txtParaUstu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.txtParaUstu.Properties.Appearance.Options.UseFont = true;
            this.txtParaUstu.Properties.ReadOnly = true;
            // 
            // btnTumunuAl
            // 
            this.btnTumunuAl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTumunuAl.Name = "btnTumunuAl";
            this.btnTumunuAl.Text = "Tümünü Al";
            this.btnTumunuAl.Click += new System.EventHandler(this.txtTumunuAl_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.tableLayoutPanel1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Tutar";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.btn7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn8, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn9, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btn3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnC, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btn0, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnVirgul, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnE5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnE10, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnE20, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnE50, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnE100, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnE200, 3, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            // 
            // btn7
            // 
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn7.Name = "btn7";
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn8
            // 
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn8.Name = "btn8";
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn9
            // 
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn9.Name = "btn9";
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn4
            // 
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn4.Name = "btn4";
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn5
            // 
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn5.Name = "btn5";
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn6
            // 
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn6.Name = "btn6";
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn1
            // 
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn1.Name = "btn1";
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn2
            // 
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn2.Name = "btn2";
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btn3
            // 
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn3.Name = "btn3";
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btnC
            // 
            this.btnC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnC.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnC.Name = "btnC";
            this.btnC.Text = "C";
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btn0
            // 
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btn0.Name = "btn0";
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.Rakam_Click);
            // 
            // btnVirgul
            // 
            this.btnVirgul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVirgul.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnVirgul.Name = "btnVirgul";
            this.btnVirgul.Text = ",";
            this.btnVirgul.Click += new System.EventHandler(this.btnVirgul_Click);
            // 
            // btnE5
            // 
            this.btnE5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnE5.Name = "btnE5";
            this.btnE5.Tag = 5;
            this.btnE5.Text = "5 TL";
            this.btnE5.Click += new System.EventHandler(this.Banknot_Click);
            // 
            // btnE10
            // 
            this.btnE10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnE10.Name = "btnE10";
            this.btnE10.Tag = 10;
            this.btnE10.Text = "10 TL";
            this.btnE10.Click += new System.EventHandler(this.Banknot_Click);
            // 
            // btnE20
            // 
            this.btnE20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnE20.Name = "btnE20";
            this.btnE20.Tag = 20;
            this.btnE20.Text = "20 TL";
            this.btnE20.Click += new System.EventHandler(this.Banknot_Click);
            // 
            // btnE50
            // 
            this.btnE50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnE50.Name = "btnE50";
            this.btnE50.Tag = 50;
            this.btnE50.Text = "50 TL";
            this.btnE50.Click += new System.EventHandler(this.Banknot_Click);
            // 
            // btnE100
            // 
            this.btnE100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnE100.Name = "btnE100";
            this.btnE100.Tag = 100;
            this.btnE100.Text = "100 TL";
            this.btnE100.Click += new System.EventHandler(this.Banknot_Click);
            // 
            // btnE200
            // 
            this.btnE200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnE200.Name = "btnE200";
            this.btnE200.Tag = 200;
            this.btnE200.Text = "200 TL";
            this.btnE200.Click += new System.EventHandler(this.Banknot_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtFaturaYazdir);
            this.groupControl1.Controls.Add(this.btnKapat);
            this.groupControl1.Controls.Add(this.btnVeresiye);
            this.groupControl1.Controls.Add(this.btnKrediKarti);
            this.groupControl1.Controls.Add(this.btnNakit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 560);
            this.groupControl1.Text = "Ödeme";
            // 
            // btnNakit
            // 
            this.btnNakit.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnNakit.Appearance.Options.UseFont = true;
            this.btnNakit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNakit.Name = "btnNakit";
            this.btnNakit.Size = new System.Drawing.Size(196, 70);
            this.btnNakit.Text = "Nakit";
            this.btnNakit.Click += new System.EventHandler(this.btnNakit_Click);
            // 
            // btnKrediKarti
            // 
            this.btnKrediKarti.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnKrediKarti.Appearance.Options.UseFont = true;
            this.btnKrediKarti.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKrediKarti.Name = "btnKrediKarti";
            this.btnKrediKarti.Size = new System.Drawing.Size(196, 70);
            this.btnKrediKarti.Text = "Kredi Kartı";
            this.btnKrediKarti.Click += new System.EventHandler(this.btnKrediKarti_Click);
            // 
            // btnVeresiye
            // 
            this.btnVeresiye.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnVeresiye.Appearance.Options.UseFont = true;
            this.btnVeresiye.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVeresiye.Name = "btnVeresiye";
            this.btnVeresiye.Size = new System.Drawing.Size(196, 70);
            this.btnVeresiye.Text = "Veresiye";
            this.btnVeresiye.Click += new System.EventHandler(this.btnVeresiye_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(196, 70);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // txtFaturaYazdir
            // 
            this.txtFaturaYazdir.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtFaturaYazdir.Name = "txtFaturaYazdir";
            this.txtFaturaYazdir.Properties.Caption = "Fatura Yazdır";
            // 
            // panelKrediKartlari
            // 
            this.panelKrediKartlari.AutoScroll = true;
            this.panelKrediKartlari.Controls.Add(this.button1);
            this.panelKrediKartlari.Location = new System.Drawing.Point(430, 40);
            this.panelKrediKartlari.Name = "panelKrediKartlari";
            this.panelKrediKartlari.Size = new System.Drawing.Size(170, 300);
            this.panelKrediKartlari.Visible = false;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 40);
            this.button1.Text = "Vazgeç";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlOdemeList
            // 
            this.pnlOdemeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlOdemeList.Name = "pnlOdemeList";
            this.pnlOdemeList.Size = new System.Drawing.Size(300, 560);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(420, 90);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtYazarKasaFisBilgisi);
            this.panel1.Controls.Add(this.btnYazarKasaOdemeTamamla);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 560);
            // 
            // txtYazarKasaFisBilgisi
            // 
            this.txtYazarKasaFisBilgisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYazarKasaFisBilgisi.Multiline = true;
            this.txtYazarKasaFisBilgisi.Name = "txtYazarKasaFisBilgisi";
            this.txtYazarKasaFisBilgisi.ReadOnly = true;
            this.txtYazarKasaFisBilgisi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnYazarKasaOdemeTamamla
            // 
            this.btnYazarKasaOdemeTamamla.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnYazarKasaOdemeTamamla.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnYazarKasaOdemeTamamla.Name = "btnYazarKasaOdemeTamamla";
            this.btnYazarKasaOdemeTamamla.Size = new System.Drawing.Size(260, 60);
            this.btnYazarKasaOdemeTamamla.Text = "Yazarkasaya Gönder";
            this.btnYazarKasaOdemeTamamla.Click += new System.EventHandler(this.btnYazarKasaOdemeTamamla_Click);
            // 
            // FrmOdemeAl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 560);
            this.Controls.Add(this.panelKrediKartlari);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlOdemeList);
            this.KeyPreview = true;
            this.Name = "FrmOdemeAl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ödeme Al";
            this.Load += new System.EventHandler(this.FrmOdemeAl_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOdemeAl_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOdemeList)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.TextEdit txtGenelToplam;
        public DevExpress.XtraEditors.TextEdit txtKalan;
        public DevExpress.XtraEditors.TextEdit txtParaUstu;
        public DevExpress.XtraEditors.TextEdit txtTahsilEdilen;
        private DevExpress.XtraEditors.SimpleButton btnTumunuAl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn8;
        private System.Windows.Forms.Button btn9;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btn0;
        private System.Windows.Forms.Button btnVirgul;
        private DevExpress.XtraEditors.SimpleButton btnE5;
        private DevExpress.XtraEditors.SimpleButton btnE10;
        private DevExpress.XtraEditors.SimpleButton btnE20;
        private DevExpress.XtraEditors.SimpleButton btnE50;
        private DevExpress.XtraEditors.SimpleButton btnE100;
        private DevExpress.XtraEditors.SimpleButton btnE200;
        public DevExpress.XtraEditors.SimpleButton btnNakit;
        public DevExpress.XtraEditors.SimpleButton btnKrediKarti;
        public DevExpress.XtraEditors.SimpleButton btnVeresiye;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.CheckEdit txtFaturaYazdir;
        private System.Windows.Forms.Panel panelKrediKartlari;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.PanelControl pnlOdemeList;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox txtYazarKasaFisBilgisi;
        private System.Windows.Forms.Button btnYazarKasaOdemeTamamla;
    }
}
