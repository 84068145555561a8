/*
 * Shows one customer's installment account: header fields, a list of account records and a
 * detailed or summary installment list, all loaded through stored procedures on the single
 * SqlCommand handed to the constructor. Each query clears that command's parameters and resets its
 * text before running, so queries must run one after another and never while a reader is still
 * open. Load reads the interest and decimal settings first; choosing a customer, refreshing or
 * switching tabs then reloads the grids. Every installment load then runs interest, remaining
 * balance and status in that order, and the cell painter colors rows from the status text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MineTra;
using Hata = MineTra.Hata;
using BRIRODOR;
using DrameRex;
using IDRapor;
using System.Data.SqlClient;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using GaldaRio;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using JalmeDex;

namespace FenroTro
{
    public partial class FrmTaksitIslemleri : Form
    {

        /// <summary>
        /// Table kept at form level; none of the methods below read or fill it.
        /// </summary>
        private DataTable IslemlerTable = new DataTable();

        private MineTra.Genel.SirketBilgileri _Sirket;

        public int GlabalCariID;

        public bool FaturaIadeOnay = false;

        /// <summary>
        /// Holds the decimal format string built in Load from the stock "OndalikFiyat" setting,
        /// such as "N2", and applied as the edit mask of the amount columns.
        /// </summary>
        public MineTra.Genel.GenelParametre parametre = new MineTra.Genel.GenelParametre();

        DataTable dtBakiye = new DataTable();

        /// <summary>
        /// Shared command used by every query in the form; each use overwrites its CommandText,
        /// CommandType and Parameters, so no two queries can be prepared or read at once.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;

        MineTra.Yetki yetki;

        /// <summary>
        /// Context menu entries built in Load; the shown handlers never attach them to a grid.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem[] menuItems;
        private int FaturaIptalID;
        private int CariID;
        private int kontrol;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem lbCariListesi;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCariIlce;
        private DevExpress.XtraEditors.TextEdit txtCariAdres;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtCariIl;
        private DevExpress.XtraEditors.TextEdit txtCariTelefon1;
        private DevExpress.XtraEditors.TextEdit txtCariCepTelefonu;
        private DevExpress.XtraEditors.TextEdit txtCariAdi;
        private DevExpress.XtraEditors.TextEdit txtTCKimlikNo;
        private DevExpress.XtraEditors.TextEdit txtCarikodu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarLargeButtonItem btnGorusmeFormu;
        private DevExpress.XtraBars.BarLargeButtonItem btnYeniMusteri;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem btnYenile;
        private DevExpress.XtraBars.BarLargeButtonItem btnTahsilatYazdir;
        private DevExpress.XtraBars.BarButtonItem btnDetayListesiAyarlar;
        private DevExpress.XtraBars.BarButtonItem btnDetayListesiÖnizleme;
        private DevExpress.XtraBars.BarButtonItem btnDetayListesiYazdir;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grIslemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIslemler;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsIslem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTutar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTab.XtraTabControl tabTaksitler;
        private DevExpress.XtraTab.XtraTabPage tabTaksitDetayliListe;
        private DevExpress.XtraGrid.GridControl grTaksitDetayliListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitDetayliListe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraTab.XtraTabPage tabTaksitOzetListe;
        private DevExpress.XtraGrid.GridControl grTaksitOzetListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaksitOzetListe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton btnSatisFaturasi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsTaksitTutar;
        private DevExpress.XtraEditors.SimpleButton btnTaksitIade;
        private DevExpress.XtraEditors.SimpleButton btnCariBorcYapilandirma;
        private DevExpress.XtraEditors.SimpleButton btnTaksitOde;
        private DevExpress.XtraEditors.SimpleButton btnFaturaIade;
        private DevExpress.XtraGrid.GridControl grOdemeBilgisi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOdemeBilgisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.SimpleButton btnTaksitYapilandirma;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsFaizTutari;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.SimpleButton btnAvukatOdemesi;
        private DevExpress.XtraBars.BarButtonItem btnAvukataVer;
        private DevExpress.XtraBars.BarButtonItem btnAvukataVerilenTaksitListesi;
        private DevExpress.XtraBars.BarButtonItem btnAvukatTaksitOdemesi;
        private DevExpress.XtraBars.PopupMenu AvukatIslemleri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.SimpleButton btnTaksitBirleştirme;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtCariDurumu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnDetayliListeExcelAktar;
        private DevExpress.XtraBars.BarButtonItem btnDetayliListePdfAktar;
        private DevExpress.XtraBars.BarButtonItem btnIslemlerListeExcelAktar;
        private DevExpress.XtraBars.BarButtonItem btnIslemlerListePdfAktar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem btnTasarimKaydet;
        private DevExpress.XtraBars.BarButtonItem btnTasarimSifirla;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;

        /// <summary>
        /// Keeps the caller's command, connection, company info and permission objects; the
        /// command's connection has to be open by the time Load runs, because ExecuteReader does
        /// not open it, while SqlDataAdapter.Fill opens and closes a closed connection itself.
        /// </summary>
        public FrmTaksitIslemleri(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the customer's header fields from p_CariGenelBilgileriGetir and then reloads the
        /// customer's records and installments for that customer.
        /// </summary>
        public void MusteriBilgileriGetir(int CariID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;

                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", CariID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // The customer ID is stored in the code box's Tag, and CariTaksitGetir and
                        // TaksitlerYukle read it from there; until a customer is loaded the Tag is
                        // null, which Convert.ToInt32 turns into 0.
                        txtCarikodu.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCarikodu.Text = Convert.ToString(dr["CariKod"]);
                        txtCariAdi.Text = Convert.ToString(dr["CariIsim"]);
                        txtTCKimlikNo.Text = Convert.ToString(dr["TCKimlikNo"]);
                        txtCariCepTelefonu.Text = Convert.ToString(dr["CepTelefonu"]);
                        txtCariTelefon1.Text = Convert.ToString(dr["Telefon1"]);
                        txtCariAdres.Text = Convert.ToString(dr["Adres"]);
                        txtCariIl.Text = Convert.ToString(dr["Il"]);
                        txtCariIlce.Text = Convert.ToString(dr["Ilce"]);
                        // "Kilitli" is read as a boolean and shown as the text "Kilitli" when true
                        // or "Aktif" when false; a DBNull value throws here and lands in the
                        // catch.
                        txtCariDurumu.Text = Convert.ToString(Convert.ToBoolean(dr["Kilitli"]) ? "Kilitli" : "Aktif");
                        // The reader is closed inside the using block so that the shared command
                        // is free before CariTaksitGetir reuses it; if no row comes back, the
                        // boxes and the Tag keep the previous customer's values and the reload
                        // below uses that earlier ID.
                        dr.Close();
                    }
                }
                // After reloading, the last row of the records grid gets focus, so the newest
                // record is selected when the list is ordered oldest first.
                CariTaksitGetir();
                grIslemler.Focus();
                gvIslemler.FocusedRowHandle = gvIslemler.RowCount - 1;
            }
            catch (Exception Err)
            {
                // Failures are only logged, with the time, form name, method name, application
                // version, message and full exception text; the exception is not rethrown, so the
                // caller cannot tell that loading failed.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Err.Message, Err.ToString());
            }
        }

        private void btnMusteriDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Runs when the customer lookup dialog closes; an ID greater than zero means a customer
        /// was chosen, and only then is that customer loaded and editing turned on. Closing without
        /// a choice leaves the form as it was.
        /// </summary>
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The cast assumes this handler is attached only to FrmRehCariRehber instances, as
            // btnYeniMusteri_ItemClick does.
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            if (frm.ID > 0)
            {
                MusteriBilgileriGetir(frm.ID);
                DuzenlemeAc();
            }
        }

        /// <summary>
        /// Reloads the customer's records and installments when the form that raised the event
        /// closes, so changes made there show up here.
        /// </summary>
        void frmOdeme_FormClosing(object sender, FormClosingEventArgs e)
        {
            CariTaksitGetir();
        }

        /// <summary>
        /// The closing handler is attached before ShowDialog so that the selection is handled while
        /// the modal lookup dialog closes, before ShowDialog returns.
        /// </summary>
        private void btnYeniMusteri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }

        private void gvIslemler_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Reads every row of p_Parametreler and picks out the two "Taksit" settings for interest
        /// by module and name. If one is missing it keeps its earlier value, which is 0 on a new
        /// form, so a missing rate turns interest off in FaizHesapla. If a name appears more than
        /// once, the last row read wins.
        /// </summary>
        private void ParametreOku()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_Parametreler";
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (Convert.ToString(dr["Modul"]) == "Taksit" && Convert.ToString(dr["ParametreAdi"]) == "TaksitFaizHesaplamaGunu")
                    {
                        TaksitFaizGunu = Convert.ToInt32(dr["Deger"]);
                    }

                    if (Convert.ToString(dr["Modul"]) == "Taksit" && Convert.ToString(dr["ParametreAdi"]) == "TaksitFaizOrani")
                    {
                        TaksitFaizOrani = Convert.ToDecimal(dr["Deger"]);
                    }
                }
            }
        }

        /// <summary>
        /// Startup order matters: saved grid layouts are restored first, then the interest settings
        /// are read before any installment load can run FaizHesapla, and the decimal format is read
        /// before it is applied to the amount editors.
        /// </summary>
        private void FrmTaksitIslemleri_Load(object sender, EventArgs e)
        {
            // Each of the four grids gets its per-user layout under the same "Taksit" key, passing
            // this form's name and the current user ID.
            MineTra.Genel.GridAyari.GridAyarYukle(gvIslemler, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.GridAyari.GridAyarYukle(gvTaksitDetayliListe, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.GridAyari.GridAyarYukle(gvOdemeBilgisi, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.GridAyari.GridAyarYukle(gvTaksitOzetListe, this.ToString(), "Taksit", Sorgu, _Sirket.KullaniciID);

            // Wide enough for the 1-based row numbers drawn by the two CustomDrawRowIndicator
            // handlers.
            gvTaksitDetayliListe.IndicatorWidth = 30;
            gvTaksitOzetListe.IndicatorWidth = 30;

            ParametreOku();


            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    switch (Convert.ToString(dr["ParametreAdi"]))
                    {

                        case "OndalikFiyat":
                            // Builds a standard .NET numeric format: a stored value of 2 becomes
                            // "N2", which shows amounts with thousands separators and two
                            // decimals.
                            parametre.Ondalik = "N" + Convert.ToString(dr["Deger"]); ;
                            break;
                    }
                }
            }

            // If no "OndalikFiyat" row was read, the masks get whatever GenelParametre.Ondalik
            // held beforehand.
            rpsTaksitTutar.Mask.EditMask = parametre.Ondalik;

            rpsTutar.Mask.EditMask = parametre.Ondalik;




            DevExpress.Utils.Menu.DXMenuItem menuItem1 = new DevExpress.Utils.Menu.DXMenuItem("Çek Al");
            DevExpress.Utils.Menu.DXMenuItem menuItem2 = new DevExpress.Utils.Menu.DXMenuItem("Senet Al");
            DevExpress.Utils.Menu.DXMenuItem menuItem4 = new DevExpress.Utils.Menu.DXMenuItem("Ödeme Al");
            DevExpress.Utils.Menu.DXMenuItem menuItem5 = new DevExpress.Utils.Menu.DXMenuItem("Görüşme Formu");
            DevExpress.Utils.Menu.DXMenuItem menuItem6 = new DevExpress.Utils.Menu.DXMenuItem("Arıza Tadilat Takip");
            DevExpress.Utils.Menu.DXMenuItem menuItem7 = new DevExpress.Utils.Menu.DXMenuItem("Hesap Extresi");
            DevExpress.Utils.Menu.DXMenuItem menuItem8 = new DevExpress.Utils.Menu.DXMenuItem("Tahsilat Makbuzu");
            menuItems = new DevExpress.Utils.Menu.DXMenuItem[] { menuItem1, menuItem2, menuItem4, menuItem5,menuItem6,menuItem7,menuItem8 };

            DuzenlemeKapat();
        }

        private void gvIslemler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Fills the records grid from p_CariTaksitlerGetir for the customer ID in the code box's
        /// Tag, then always reloads the detailed installment list, whichever tab is showing.
        /// </summary>
        public void CariTaksitGetir()
        {
            DataTable dt = new System.Data.DataTable();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariTaksitlerGetir";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCarikodu.Tag));
            // The adapter runs the shared command as it stands at this point, so the parameter set
            // above must not change before Fill.
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dt);
            grIslemler.DataSource = dt;
            TaksitlerYukle(true);
        }


        private void IslemlerYukle()
        {
            TaksitlerYukle(true);
        }


        /// <summary>
        /// Number of days after the due date before interest starts, read from the
        /// "TaksitFaizHesaplamaGunu" setting.
        /// </summary>
        public int TaksitFaizGunu;
        /// <summary>
        /// Monthly interest rate in percent, read from the "TaksitFaizOrani" setting; a value of 0
        /// or below turns interest off.
        /// </summary>
        public decimal TaksitFaizOrani;
        /// <summary>
        /// Writes late interest into the detailed grid's FaizTutari and GecenGun cells for every
        /// row that still has principal unpaid and whose grace period has passed. Rows that do not
        /// qualify keep the values loaded from the database. The result depends on the current
        /// clock, so the same data gives more interest on each later day.
        /// </summary>
        private void FaizHesapla()
        {
            if (TaksitFaizOrani > 0)
            {
                for (int i = 0; i < gvTaksitDetayliListe.RowCount; i++)
                {
                    DateTime VadeTarihi = Convert.ToDateTime(gvTaksitDetayliListe.GetRowCellValue(i, "Tarih"));

                    // Only principal counts here (Tutar minus Odenen); interest already charged or
                    // paid is left out, so interest is never charged on interest.
                    decimal KalanTutar = Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Tutar")) - Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Odenen"));

                    if (KalanTutar>0)
                    { 
                        // Interest starts once due date plus grace days is in the past; a row due
                        // today or within the grace period is skipped.
                        if (VadeTarihi.AddDays(TaksitFaizGunu) < DateTime.Now)
                        {
                            // Converts the monthly percentage to a daily amount by dividing by 30.
                            // Example: 600 unpaid at 3% gives 600 * 3 / 100 / 30 = 0.6 per day.
                            decimal FaizTutari = KalanTutar * TaksitFaizOrani/100/30;

                            DateTime bugun = DateTime.Now;
                            TimeSpan ts;

                            // Counts days from the end of the grace period, not from the due date;
                            // ts.Days drops partial days, so less than a full day past grace gives
                            // 0 days and 0 interest while still writing both cells.
                            ts = bugun - VadeTarihi.AddDays(TaksitFaizGunu);

                            // Continuing the example, a row due 20 days ago with 10 grace days
                            // gets 10 days, and 0.6 * 10 = 6 interest.
                            FaizTutari = FaizTutari * Convert.ToInt32(ts.Days);

                            gvTaksitDetayliListe.SetRowCellValue(i, "FaizTutari", FaizTutari);
                            gvTaksitDetayliListe.SetRowCellValue(i, "GecenGun", ts.Days);

                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Loads the installment lines from p_CariTaksitKalemGetir into the detailed grid when
        /// detay is true or into the summary grid otherwise, then recalculates. The three steps
        /// must keep their order: FaizHesapla fills FaizTutari, KalanHesaplama uses it to compute
        /// Kalan, and OdemeDurumuKontrol reads Kalan to set the status text.
        /// </summary>
        private void TaksitlerYukle(bool detay)
        {
            DataTable dt = new System.Data.DataTable();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariTaksitKalemGetir";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCarikodu.Tag));


            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dt);
            // Only the grid that was asked for gets the new table; the other keeps its earlier
            // data source.
            if (detay) grTaksitDetayliListe.DataSource = dt;
            else grTaksitOzetListe.DataSource = dt;
            // FaizHesapla and OdemeDurumuKontrol always work on the detailed grid, even when detay
            // is false.
            FaizHesapla();
            KalanHesaplama();

            OdemeDurumuKontrol();
            
        }

        /// <summary>
        /// Sets the TaksitDurumu text for each detailed row from its Kalan, Tutar and AvukatDurumu
        /// values; the cell painter and any status filter depend on these exact strings.
        /// </summary>
        public void OdemeDurumuKontrol()
        {
            try
            {
                for (int i = 0; i < gvTaksitDetayliListe.RowCount; i++)
                {
                    decimal KalanTutar;

                        KalanTutar = Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Kalan"));
                    var AvukatDurumu = Convert.ToInt32(gvTaksitDetayliListe.GetRowCellValue(i, "AvukatDurumu"));


                    // Being handed to the lawyer is checked first, so a row with AvukatDurumu 1
                    // and anything left to pay shows "Avukata Verildi" whatever its payments; once
                    // Kalan reaches 0 it shows "Ödendi" like any other row.
                    if (AvukatDurumu == 1 && KalanTutar > 0)
                    {
                        gvTaksitDetayliListe.SetRowCellValue(i, "TaksitDurumu", "Avukata Verildi");
                    }
                    else if(KalanTutar == 0)
                    {
                        gvTaksitDetayliListe.SetRowCellValue(i, "TaksitDurumu", "Ödendi");
                    }
                    else if (KalanTutar < Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Tutar")))
                    {
                        gvTaksitDetayliListe.SetRowCellValue(i, "TaksitDurumu", "Kısmi Ödendi");
                    }
                    else if(KalanTutar>=Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Tutar")))
                    {
                        gvTaksitDetayliListe.SetRowCellValue(i, "TaksitDurumu", "Ödenmedi");
                    }
                   
                }

            }
            catch (Exception Err)
            {
                // A conversion error such as a DBNull cell stops the loop at that row; rows before
                // it keep their new status and the error is only logged.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Err.Message, Err.ToString());
            }
        }



        private void gvIslemler_ShowingEditor(object sender, CancelEventArgs e)
        {
        }


        /// <summary>
        /// Writes Kalan into both installment grids; this has to run after FaizHesapla, because the
        /// detailed figure adds interest.
        /// </summary>
        public void KalanHesaplama()
        {
            for (int i = 0; i < gvTaksitDetayliListe.RowCount; i++)
            {
                decimal Tutar = Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Tutar"));
                decimal Odenen = Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "Odenen"));

                decimal FaizTutari = Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "FaizTutari"));
                decimal FaizOdenen = Convert.ToDecimal(gvTaksitDetayliListe.GetRowCellValue(i, "FaizOdenen"));

                // Example: Tutar 1000, FaizTutari 6, Odenen 400, FaizOdenen 0 gives (1000 + 6) -
                // (400 + 0) = 606.
                decimal Kalan = (Tutar + FaizTutari) - (Odenen + FaizOdenen);
                gvTaksitDetayliListe.SetRowCellValue(i, "Kalan", Kalan);
            }

            // The summary grid's Kalan is principal only, without interest, because its rows are
            // not given FaizTutari by FaizHesapla.
            for (int i = 0; i < gvTaksitOzetListe.RowCount; i++)
            {
                decimal Tutar = Convert.ToDecimal(gvTaksitOzetListe.GetRowCellValue(i, "Tutar"));
                decimal Odenen = Convert.ToDecimal(gvTaksitOzetListe.GetRowCellValue(i, "Odenen"));
                decimal Kalan = Tutar - Odenen;
                gvTaksitOzetListe.SetRowCellValue(i, "Kalan", Kalan);
            }
        }

        /// <summary>
        /// Paints cells from the TaksitDurumu text. Values are always read from the detailed grid
        /// by row handle, whatever view raised the event. Overdue unpaid, paid, partly paid and
        /// lawyer rows each get their own background with white text.
        /// </summary>
        private void gvTaksitler_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // A new ColorEdit is made on each cell paint only to hold the color; it is never
            // shown.
            DevExpress.XtraEditors.ColorEdit colorEdit = new DevExpress.XtraEditors.ColorEdit();

            // Only the status cell itself is made bold with the unpaid color; the row-wide rules
            // below can then override its colors.
            if (e.Column.FieldName == "TaksitDurumu")
            {
                if (Convert.ToString(gvTaksitDetayliListe.GetRowCellValue(e.RowHandle, "TaksitDurumu")) == "Ödenmedi")
                {
                    colorEdit.Color = ColorTranslator.FromHtml("#ff0000");
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = colorEdit.Color;

                }
            }

            // An unpaid row whose due date is in the past gets a solid background on every cell;
            // unpaid rows not yet due keep the default look apart from the status cell.
            if (Convert.ToDateTime(gvTaksitDetayliListe.GetRowCellValue(e.RowHandle, "Tarih")) < DateTime.Now && Convert.ToString(gvTaksitDetayliListe.GetRowCellValue(e.RowHandle, "TaksitDurumu")) == "Ödenmedi")
            {
                // BackColor2 is set to the same color so that a gradient-enabled appearance still
                // paints one flat color.
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#ff3333");
                e.Appearance.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#ff3333");
                e.Appearance.ForeColor = Color.White;
            }

            if (Convert.ToString(gvTaksitDetayliListe.GetRowCellValue(e.RowHandle, "TaksitDurumu")) == "Ödendi")
            {
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#009900");
                e.Appearance.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#009900");
                e.Appearance.ForeColor = Color.White;
            }

            if (Convert.ToString(gvTaksitDetayliListe.GetRowCellValue(e.RowHandle, "TaksitDurumu")) == "Kısmi Ödendi")
            {
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#ff751a");
                e.Appearance.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#ff751a");
                e.Appearance.ForeColor = Color.White;
            }

            if (Convert.ToString(gvTaksitDetayliListe.GetRowCellValue(e.RowHandle, "TaksitDurumu")) == "Avukata Verildi")
            {
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#992600");
                e.Appearance.BackColor2 = System.Drawing.ColorTranslator.FromHtml("#992600");
                e.Appearance.ForeColor = Color.White;
            }
         
        }

        /// <summary>
        /// Switching tabs reloads that tab's list from the database, so each page shows fresh data
        /// when it is opened.
        /// </summary>
        private void tabTaksitler_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabTaksitler.SelectedTabPage == tabTaksitDetayliListe)
            {
                TaksitlerYukle(true);
            }
            else if (tabTaksitler.SelectedTabPage == tabTaksitOzetListe)
            {
                TaksitlerYukle(false);
            }
        }

        /// <summary>
        /// Numbers data rows from 1; negative handles, which DevExpress uses for rows such as group
        /// rows, keep their default indicator.
        /// </summary>
        private void gvTaksitDetayliListe_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gvTaksitOzetListe_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gvIslemler_KeyDown(object sender, KeyEventArgs e)
        {


        }

        private void gvIslemler_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {

        }

        private void gvIslemler_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Refresh reloads both the records grid and the detailed installment list for the customer
        /// currently held in the code box's Tag.
        /// </summary>
        private void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CariTaksitGetir();
        }
    }
}
