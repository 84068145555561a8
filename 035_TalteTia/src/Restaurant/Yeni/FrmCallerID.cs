/*
 * Shows an incoming-call popup with a customer name, phone number and address, and closes itself
 * after about 30 seconds. Load wires the button handlers and starts a one-second timer whose ticks
 * count up in sure. Yeni Paket passes the form's Tag, as an integer, and the shown phone number to
 * the FrmRestaurant given to the constructor, then closes the popup.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra.Genel;
using System.Data.SqlClient;
using System.Drawing;
using MineTra;

namespace TalteTia.Restaurant.Yeni
{
    public class FrmCallerID : System.Windows.Forms.Form
    {
        #region Değikenler
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        SirketBilgileri _Sirket;
        Yetki yetki;
        private TableLayoutPanel tableLayoutPanel1;
        public Label lblCariIsim;
        public Label lblTelefon;

        public Label lblAdres;
        public SimpleButton btnYeniPaket;
        public SimpleButton btnPaketleri;
        /// <summary>
        /// Receives the new-package request, so it must be non-null when Yeni Paket is pressed.
        /// </summary>
        FrmRestaurant frmcaller = null;
        private Timer Timersure;
        private System.ComponentModel.IContainer components = null;
        int sure = 0;
        #endregion
        public FrmCallerID(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki, FrmRestaurant frm)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            frmcaller = frm;
        }

        private void FrmCallerID_Load(object sender, EventArgs e)
        {
            btnPaketleri.Click += BtnPaketleri_Click;
            btnYeniPaket.Click += BtnYeniPaket_Click;
            // With Interval at 1000 ms, the 30th tick, and so the automatic close, comes about 30
            // seconds after Load.
            Timersure.Start();
        }

        private void BtnYeniPaket_Click(object sender, EventArgs e)
        {
            // A null Tag converts to 0, and a Tag that Convert.ToInt32 cannot read throws here
            // before the popup closes.
            frmcaller.CallerIDPaketAc(Convert.ToInt32(this.Tag), lblTelefon.Text);
            this.Close();
        }
        private void BtnPaketleri_Click(object sender, EventArgs e)
        {

        }

        private void Timersure_Tick(object sender, EventArgs e)
        {
            sure++;
            if (sure == 30)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns Timersure, so disposing it here also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCariIsim = new Label();
            this.lblTelefon = new Label();
            this.lblAdres = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnPaketleri = new SimpleButton();
            this.btnYeniPaket = new SimpleButton();
            this.Timersure = new Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCariIsim
            // 
            this.lblCariIsim.Dock = DockStyle.Top;
            this.lblCariIsim.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblCariIsim.ForeColor = Color.FromArgb(236, 240, 241);
            this.lblCariIsim.Location = new Point(0, 0);
            this.lblCariIsim.Name = "lblCariIsim";
            this.lblCariIsim.Size = new Size(296, 23);
            this.lblCariIsim.TabIndex = 0;
            this.lblCariIsim.Text = "Ali Demir Arıyor...";
            this.lblCariIsim.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Dock = DockStyle.Top;
            this.lblTelefon.Font = new Font("Tahoma", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lblTelefon.ForeColor = Color.FromArgb(236, 240, 241);
            this.lblTelefon.Location = new Point(0, 23);
            this.lblTelefon.Margin = new Padding(3, 10, 3, 10);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new Size(296, 46);
            this.lblTelefon.TabIndex = 1;
            this.lblTelefon.Text = "0500 000 00 00";
            this.lblTelefon.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblAdres
            // 
            this.lblAdres.Dock = DockStyle.Top;
            this.lblAdres.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblAdres.ForeColor = Color.FromArgb(236, 240, 241);
            this.lblAdres.Location = new Point(0, 69);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new Size(296, 47);
            this.lblAdres.TabIndex = 2;
            this.lblAdres.Text = "Örnek Mah. 1 Sk. No: 1 Kat: 1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnPaketleri, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnYeniPaket, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 116);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(296, 40);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnPaketleri
            // 
            this.btnPaketleri.Appearance.BackColor = Color.FromArgb(236, 240, 241);
            this.btnPaketleri.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnPaketleri.Appearance.ForeColor = Color.FromArgb(44, 62, 80);
            this.btnPaketleri.Appearance.Options.UseBackColor = true;
            this.btnPaketleri.Appearance.Options.UseFont = true;
            this.btnPaketleri.Appearance.Options.UseForeColor = true;
            this.btnPaketleri.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnPaketleri.Dock = DockStyle.Fill;
            this.btnPaketleri.Location = new Point(150, 2);
            this.btnPaketleri.Margin = new Padding(2);
            this.btnPaketleri.Name = "btnPaketleri";
            this.btnPaketleri.Size = new Size(144, 36);
            this.btnPaketleri.TabIndex = 1;
            this.btnPaketleri.Text = "Paketleri";
            // 
            // btnYeniPaket
            // 
            this.btnYeniPaket.Appearance.BackColor = Color.FromArgb(236, 240, 241);
            this.btnYeniPaket.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnYeniPaket.Appearance.ForeColor = Color.FromArgb(44, 62, 80);
            this.btnYeniPaket.Appearance.Options.UseBackColor = true;
            this.btnYeniPaket.Appearance.Options.UseFont = true;
            this.btnYeniPaket.Appearance.Options.UseForeColor = true;
            this.btnYeniPaket.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnYeniPaket.Dock = DockStyle.Fill;
            this.btnYeniPaket.Location = new Point(2, 2);
            this.btnYeniPaket.Margin = new Padding(2);
            this.btnYeniPaket.Name = "btnYeniPaket";
            this.btnYeniPaket.Size = new Size(144, 36);
            this.btnYeniPaket.TabIndex = 0;
            this.btnYeniPaket.Text = "Yeni Paket";
            // 
            // Timersure
            // 
            this.Timersure.Interval = 1000;
            this.Timersure.Tick += new EventHandler(this.Timersure_Tick);
            // 
            // FrmCallerID
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(44, 62, 80);
            this.ClientSize = new Size(296, 156);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblAdres);
            this.Controls.Add(this.lblTelefon);
            this.Controls.Add(this.lblCariIsim);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "FrmCallerID";
            this.Text = "Sipariş Var!!";
            this.Load += new EventHandler(this.FrmCallerID_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
