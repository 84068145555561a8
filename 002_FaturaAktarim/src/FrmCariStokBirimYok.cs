/*
 * Shows a notice that a stock card, account card or unit with a given code is not defined, and
 * offers a button that opens the matching definition form with that code filled in. The caller
 * builds the form with the shared command, connection, company and permission objects, then sets
 * KartTipi, Kod and StokIsim before showing it, because the Load handler reads them. Those shared
 * objects are passed on unchanged to whichever definition form the button opens, and this notice
 * closes once that form has been launched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MineTra;
using CalraBex;
using NorreMex;
using BRIRODOR;
using DevExpress.XtraGrid.Views.Grid;
using MelraDor;
using DevExpress.XtraGrid.Columns;
using GalbelixAccountingORM;


namespace FaturaAktarim
{
    public class FrmCariStokBirimYok : Form
    {
        /// <summary>
        /// Komut Nesnesi
        /// </summary>
        SqlCommand Sorgu;


        /// <summary>
        /// Bağlantı Nesnesi
        /// </summary>
        SqlConnection Baglanti;
       

        /// <summary>
        /// Şirket Nesnesi
        /// </summary>
        MineTra.Genel.SirketBilgileri Sirket;

        MineTra.Yetki Yetki;
        /// <summary>
        /// Compared by exact, case-sensitive match against "StokKarti", "CariKarti" and "Birim";
        /// any other value, including the empty default, leaves the message empty and the button
        /// hidden.
        /// </summary>
        public string KartTipi = "";
        public string Kod = "";
        /// <summary>
        /// Used only for the stock case, both in the message and to prefill the stock name.
        /// </summary>
        public string StokIsim = "";

        RichTextBox txtBilgi;
        Button btnKartAc;

        private System.ComponentModel.IContainer components = null;

        public FrmCariStokBirimYok(SqlCommand _Sorgu, SqlConnection _Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki _Yetki)
        {
            // Must run before the fields are assigned and before Load, so that txtBilgi and
            // btnKartAc exist when they are used.
            InitializeComponent();
            this.Sorgu = _Sorgu;
            this.Baglanti = _Baglanti;
            this.Sirket = _Sirket;
            this.Yetki = _Yetki;
        }

        /// <summary>
        /// Picks the button caption and message from KartTipi; the button starts hidden in
        /// InitializeComponent and is shown only in these three branches.
        /// </summary>
        void FrmCariStokBirimYok_Load(object sender, EventArgs e)
        {
            if (KartTipi == "StokKarti")
            {
                btnKartAc.Visible = true;
                btnKartAc.Text = "Stok Kartını Aç";
                this.txtBilgi.Text = this.Kod + " Kodlu " + this.StokIsim +  " İsimli Stok Kartı Sistemde Tanımlı Değil Tanımladıktan Sonra Devam Ediniz";
            }
            else if (KartTipi == "CariKarti")
            {
                btnKartAc.Visible = true;
                btnKartAc.Text = "Cari Kartını Aç";
                this.txtBilgi.Text = this.Kod + " Numaralı Cari Kartı Sistemde Tanımlı Değil Tanımladıktan Sonra Devam Ediniz";
            }
            else if(KartTipi== "Birim")
            {
                btnKartAc.Visible = true;
                btnKartAc.Text = "Birim Tanımlayınız";
                this.txtBilgi.Text = this.Kod + " Kodlu Birim istemde Tanımlı Değil Tanımladıktan Sonra Devam Ediniz";

            }
        }
        void btnKartAc_Click(object sender, EventArgs e)
        {

            if (KartTipi == "StokKarti")
            {
                MelraDor.FrmStok frm = new FrmStok(Sorgu, Baglanti, Sirket, Yetki);

                // The code is written to EditValue, to StokKod and to Text, and the field is then
                // locked, so the new card is created under exactly this code.
                frm.txtStokKodu.EditValue = this.Kod;

                frm.StokKod = this.Kod;

                frm.txtStokKodu.Text = this.Kod;
                frm.txtStokKodu.Tag = -1;
                frm.txtStokKodu.Enabled = false;

                frm.txtStokIsmi.Text = this.StokIsim;

                frm.FarkliForm = true;


                WindowManager.Context.Show(frm);


            }
            else if(KartTipi=="CariKarti")
            {

                // Only the code is prefilled here; StokIsim is not used for account cards.
                CalraBex.FrmCari frm = new FrmCari(Sorgu, Baglanti, Sirket, Yetki);

                frm.txtCariKodu.EditValue = this.Kod;

                frm.txtCariKodu.Tag= -1;
                frm.txtCariKodu.Enabled= false;



                WindowManager.Context.Show(frm);

            }
            else if(KartTipi=="Birim")
            {

                NorreMex.FrmOlcuBirimi frmOlcu = new NorreMex.FrmOlcuBirimi(Sorgu, Sirket.KullaniciAdi);
                frmOlcu.TopMost = true;
                frmOlcu.txtKod.Text = this.Kod;
                frmOlcu.BringToFront();
                // ShowDialog blocks until the unit form is closed, so this notice closes only
                // after the unit has been handled.
                frmOlcu.ShowDialog();
            }

            // The button can only be clicked in one of the three recognised cases, so this runs
            // only after a definition form has been launched.
            this.Close();
        }


        /// <summary>
        /// Gerekli Temizlikler Yapılır
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtBilgi = new System.Windows.Forms.RichTextBox();
            this.btnKartAc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtBilgi
            // 
            this.txtBilgi.Location = new System.Drawing.Point(12, 12);
            this.txtBilgi.Name = "txtBilgi";
            this.txtBilgi.Size = new System.Drawing.Size(552, 191);
            this.txtBilgi.TabIndex = 0;
            this.txtBilgi.Text = "";
            // 
            // btnKartAc
            // 
            this.btnKartAc.Location = new System.Drawing.Point(12, 224);
            this.btnKartAc.Name = "btnKartAc";
            this.btnKartAc.Size = new System.Drawing.Size(552, 39);
            this.btnKartAc.TabIndex = 1;
            this.btnKartAc.Text = "button1";
            this.btnKartAc.UseVisualStyleBackColor = true;
            this.btnKartAc.Visible = false;
            this.btnKartAc.Click += new System.EventHandler(this.btnKartAc_Click);
            // 
            // FrmCariStokBirimYok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 285);
            this.Controls.Add(this.btnKartAc);
            this.Controls.Add(this.txtBilgi);
            this.Name = "FrmCariStokBirimYok";
            this.Text = "FrmCariStokBirimYok";
            this.Load += new System.EventHandler(this.FrmCariStokBirimYok_Load);
            this.ResumeLayout(false);

        }
    }
}
