/*
 * Runs the payment screen for one restaurant check: on load it builds in-memory tables for chosen
 * items, fiscal-register lines and split payments, reads settings through the caller's shared
 * SqlCommand, copies the owner form's balance and embeds a RestaurantOdemeList control. The form
 * must be shown with an FrmRestaurant owner, because Load casts Owner and nearly every later step
 * reads that form's tables and settings. A keypad and fixed-amount buttons build the tendered
 * amount in txtTahsilEdilen, and the inputStatus flag decides whether the next key appends to it
 * or starts over. The cash button turns the tendered amount into one cash row in
 * ParcaliOdemeTablosu against the split remainder, then writes a receipt preview. Double-clicking
 * a listed payment deletes it from the database and the owner's table and refreshes the totals.
 * Before each query the shared Sorgu has its parameters cleared and its command type set, since it
 * carries whatever the previous query left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra.Genel;
using MineTra.Hata;
using System.Data.SqlClient;
using System.ServiceModel;
using static BRIRODOR.RemoteIngenico;
using RawInput_dll;
using System.Reflection;
using MineTra.Log;
using TalteTia.Restaurant.Yeni.YeniController;
using MelraDor;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmOdemeAl : Form
    {
        /// <summary>
        /// Command and connection come from the caller and are reused for every query here, so a
        /// query's leftover parameters or stored-procedure type would leak into the next one unless
        /// reset.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private GenelParametre genel = new GenelParametre();
        /// <summary>
        /// Filled in ParametreleriAyarla with the code and name of the bank account whose ID is the
        /// restaurant's VarsayilanPos; it keeps its defaults when no such account exists.
        /// </summary>
        private HizliSatis_DefaultPos defaultPos = new HizliSatis_DefaultPos();
        private MineTra.Yetki yetki;
        /// <summary>
        /// Created in Load, given this form and placed inside pnlOdemeList; the item list and
        /// payment removal reload it through KalemYukle.
        /// </summary>
        public YeniController.RestaurantOdemeList odemelist;
        /// <summary>
        /// Set from Owner at the start of Load's setup; every method after that reads the owner's
        /// item table, payment table and parameters through it.
        /// </summary>
        public FrmRestaurant anaForm;
        private DataTable IngenicoOdeme = null;
        /// <summary>
        /// One row per payment: account id, code, name, amount, whether it is cash and its kind.
        /// The cash button replaces the first cash row it finds and folds that row's amount into
        /// the new one.
        /// </summary>
        public DataTable ParcaliOdemeTablosu = null;
        /// <summary>
        /// True only when the Uretim stock parameter AlisFiyatiniGuncelle reads "E"; the last
        /// matching row in the reader wins.
        /// </summary>
        bool AlisFiyatiniGuncelle = false;
        public bool KasaIndirimVarMi = false;
        public decimal KalemeTahakkukEdenIndirimOrani = 0;
        /// <summary>
        /// Rebuilt empty on each Load; FisBilgisiYaz reads its Miktar, StokIsim, Tutar and
        /// IndirimTutari columns for the receipt preview.
        /// </summary>
        public DataTable SecilenKalemler = null;
        MusteriEkrani ekran = new MusteriEkrani(null, null, null, null);
        public bool hizli = false;
        /// <summary>
        /// Decimal separator taken from the tr-TR culture in ParametreleriAyarla; the comma key
        /// writes it and uses it to collapse doubled separators.
        /// </summary>
        string OndalikAyirac = "";
        /// <summary>
        /// While true, txtTahsilEdilen holds a prefilled remainder, and the next digit or amount
        /// key clears it to "0" and sets this back to false.
        /// </summary>
        public bool fiyatTumunuSec = false;
        public int ondalikMiktar = 0;
        private double valHolder1;
        private double valHolder2;
        private Double tmpValue;
        private string calcFunc;
        private kAction k_Action;
        private static System.IO.StreamReader dosyaAkimi;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gcOrta;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        public DevExpress.XtraEditors.SimpleButton btnKrediKarti;
        public DevExpress.XtraEditors.SimpleButton btnNakit;
        public DevExpress.XtraEditors.SimpleButton btnVeresiye;
        private System.Windows.Forms.Panel panelKrediKartlari;
        private DevExpress.XtraEditors.SimpleButton btnAdisyonYazdir;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnIndirim;
        public System.Windows.Forms.Button button19;
        private DevExpress.XtraEditors.SimpleButton btnE5;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btn0;
        private DevExpress.XtraEditors.SimpleButton btnE10;
        private System.Windows.Forms.Button btnVirgul;
        private DevExpress.XtraEditors.SimpleButton btnE100;
        private System.Windows.Forms.Button btn9;
        private DevExpress.XtraEditors.SimpleButton btnE20;
        private System.Windows.Forms.Button btn8;
        private DevExpress.XtraEditors.SimpleButton btnE50;
        private System.Windows.Forms.Button btn7;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn6;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn5;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button btn4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtKalan;
        public DevExpress.XtraEditors.TextEdit txtGenelToplam;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public DevExpress.XtraEditors.TextEdit txtParaUstu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl pnlOdemeList;
        public DevExpress.XtraEditors.TextEdit txtTahsilEdilen;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit txtFaturaYazdir;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnYazarKasaOdemeTamamla;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public DevExpress.XtraEditors.TextEdit txtParcaliTahsilKalan;
        public DevExpress.XtraEditors.TextEdit txtParcaliTahsilToplam;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtParcaliTahsilKredi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtParcaliTahsilNakit;
        private DevExpress.XtraEditors.TextEdit txtParcaliTahsilParaUstu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnTumFisGoruntule;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.TextBox txtYazarKasaFisBilgisi;
        private System.Windows.Forms.Button btnYazarKasaFisKapat;
        private System.Windows.Forms.Button btnFisIptal;
        /// <summary>
        /// Set once a separator is appended to a non-zero entry so the comma key cannot add a
        /// second one; reset only by the C key.
        /// </summary>
        private bool hasDecimal = false;
        /// <summary>
        /// True means keypad digits append to the entry; false, set after a cash payment or receipt
        /// preview, means the next digit replaces the text and the next amount key starts from 0.
        /// </summary>
        public bool inputStatus = true;
        private bool tahsilatEkle = false;
        private string uniqid = "";
        /// <summary>
        /// When true KalanHesapla returns at once, so a recalculation does not overwrite the entry
        /// after payment.
        /// </summary>
        private bool odemealindi = false;
        private decimal riskLimiti = 0;
        private bool CariRiskAsimindaUyar = false;
        private bool CariRiskAsimindaDurdur = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the caller's objects; Owner is not read until Load, so the owner must be
        /// assigned before the form is shown.
        /// </summary>
        public FrmOdemeAl(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Any exception is logged through YKHata and swallowed, which leaves the form open with
        /// only the steps before the failure applied.
        /// </summary>
        public void FrmOdemeAl_Load(object sender, EventArgs e)
        {
            try
            {
                SecilenKalemler = new DataTable();
                SecilenKalemler.Columns.Add("itemIndex", typeof(int));
                SecilenKalemler.Columns.Add("ID", typeof(string));
                SecilenKalemler.Columns.Add("StokId", typeof(int));
                SecilenKalemler.Columns.Add("StokKod", typeof(string));
                SecilenKalemler.Columns.Add("StokIsim", typeof(string));
                SecilenKalemler.Columns.Add("Birim", typeof(string));
                SecilenKalemler.Columns.Add("Tutar", typeof(decimal));
                SecilenKalemler.Columns.Add("Miktar", typeof(decimal));
                SecilenKalemler.Columns.Add("Kdv", typeof(int));
                SecilenKalemler.Columns.Add("IndirimTutari", typeof(decimal));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select Deger from Parametreler where Modul = 'Restaurant'  and ParametreAdi = 'OndalikMiktar'";
                // ExecuteScalar returns null when no parameter row exists, and Convert.ToInt32
                // turns null into 0.
                ondalikMiktar = Convert.ToInt32(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Uretim");
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader oku = Sorgu.ExecuteReader())
                {
                    while (oku.Read())
                    {
                        if (Convert.ToString(oku["ParametreAdi"]) == "AlisFiyatiniGuncelle")
                            AlisFiyatiniGuncelle = Convert.ToString(oku["Deger"]) == "E" ? true : false;
                    }
                    oku.Close();
                }
                // A non-FrmRestaurant owner throws InvalidCastException here; a missing owner
                // leaves anaForm null and the next access fails into the catch.
                anaForm = (FrmRestaurant)this.Owner;
                // The VAT column is unsigned. Amount and quantity hold lira and decimal quantities
                // for Hugin, hundredths and scaled quantities for Ingenico.
                IngenicoOdeme = new DataTable();
                IngenicoOdeme.Columns.Add("StokIsim", typeof(string));
                IngenicoOdeme.Columns.Add("Tutar", typeof(decimal));
                IngenicoOdeme.Columns.Add("Kisim", typeof(int));
                IngenicoOdeme.Columns.Add("Barkod", typeof(string));
                IngenicoOdeme.Columns.Add("NakitKredi", typeof(int));
                IngenicoOdeme.Columns.Add("Miktar", typeof(decimal));
                IngenicoOdeme.Columns.Add("Kdv", typeof(uint));
                ParcaliOdemeTablosu = new DataTable();
                ParcaliOdemeTablosu.Columns.Add("id", typeof(int));
                ParcaliOdemeTablosu.Columns.Add("Kod", typeof(string));
                ParcaliOdemeTablosu.Columns.Add("Isim", typeof(string));
                ParcaliOdemeTablosu.Columns.Add("Tutar", typeof(decimal));
                ParcaliOdemeTablosu.Columns.Add("Nakitmi", typeof(bool));
                ParcaliOdemeTablosu.Columns.Add("Tur", typeof(string));
                // Must run after anaForm is set, because it reads the owner's restaurantParametre.
                ParametreleriAyarla();
                // Refreshes the owner's payment rows first so txtBakiye shows the current balance
                // before it is copied into the totals.
                anaForm.KasaHareketleriGetir();
                txtGenelToplam.Text = anaForm.txtBakiye.Text;
                txtKalan.Text = txtGenelToplam.Text;
                if (anaForm.yetki.RestaurantIndirimYapamasin)
                    btnIndirim.Enabled = false;
                else
                    btnIndirim.Enabled = true;
                // Commits the item table's current state so the C key's RejectChanges later rolls
                // back only changes made after this point.
                anaForm.dsAdisyonKalemler.AcceptChanges();

                if (!anaForm.dsAdisyonKalemler.Columns.Contains("OdenecekMiktar"))
                {
                    // Added without a type, so the column holds strings; the loop below writes 0
                    // into every blank cell so later reads find a number.
                    anaForm.dsAdisyonKalemler.Columns.Add("OdenecekMiktar");
                }
                foreach (DataRow satir in anaForm.dsAdisyonKalemler.Rows)
                {
                    if (satir["OdenecekMiktar"] == null || Convert.ToString(satir["OdenecekMiktar"]).Length == 0)
                    {
                        satir["OdenecekMiktar"] = Convert.ToDecimal(0);
                    }
                }
                odemelist = new RestaurantOdemeList(Sorgu, Baglanti, _Sirket, yetki, this);
                // The list is made 50 pixels taller than the panel and placed at y = -50, which
                // hides its top 50 pixels above the panel's edge.
                odemelist.Size = new Size(pnlOdemeList.Size.Width, pnlOdemeList.Size.Height + 50);
                pnlOdemeList.Controls.Add(odemelist);
                odemelist.Location = new Point(0, -50);

                KalemleriYukle();
                KasaHareketYukle();
                // Subscribed after the first load so the initial fill does not trigger it;
                // afterwards any item row change rebuilds the payment buttons.
                anaForm.dsAdisyonKalemler.RowChanged += DtKasaHareketleri_RowChanged;
                KalanHesapla();
                // With either fiscal register in use the keypad stays usable while the
                // payment-button list and the discount button are disabled.
                if (anaForm.posParametre.IngenicoYazarkasaKullan || anaForm.posParametre.HuginYazarkasaKullan)
                {
                    tableLayoutPanel1.Enabled = true;
                    flowLayoutPanel1.Enabled = false;
                    btnIndirim.Enabled = false;
                }
                if (anaForm.posParametre.IngenicoYazarkasaKullan)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'ING_PosKullan'";
                    // Card payment is offered only when ING_PosKullan reads "E"; a missing row
                    // gives an empty string and leaves the button disabled.
                    btnKrediKarti.Enabled = Convert.ToString(Sorgu.ExecuteScalar()) == "E" ? true : false;
                }
                else if (anaForm.posParametre.HuginYazarkasaKullan)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'HuginKrediKartiKullan'";
                    btnKrediKarti.Enabled = Convert.ToString(Sorgu.ExecuteScalar()) == "E" ? true : false;
                    btnYazarKasaFisKapat.Visible = false;
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Sums this table's and check's discount rows; ISNULL makes the sum 0 when none
                // exist, so, for example, two discounts of 5 and 10 give 15 and flag the list as
                // already discounted.
                Sorgu.CommandText = "select ISNULL(SUM(ISNULL(Tutar,0)),0) from RestaurantAdisyonKasa where MasaID = @MasaID and AdisyonNo = @AdisyonNo and Tur = 'Indirim'";
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(anaForm.restlist.txtMasaAdi.Tag));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", anaForm.restlist.txtAdisyonNo.Text);
                decimal indirimTutari = Convert.ToDecimal(Sorgu.ExecuteScalar());
                if (indirimTutari > 0)
                {
                    odemelist.TutarIndirimMevcut = true;
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion,
                     ex.Message, ex.ToString());
            }
        }
        private void KalemleriYukle()
        {
            odemelist.KalemYukle(anaForm.dsAdisyonKalemler);
        }

        /// <summary>
        /// Clears the panel first, then adds one button per owner payment row, labelled "Tur - Isim
        /// - Tutar" and tagged with the row's ID, so rebuilding never duplicates buttons.
        /// </summary>
        private void KasaHareketYukle()
        {
            flowLayoutPanel1.Controls.Clear();
            for (int i = 0; i < anaForm.dtAdisyonKasaHareketleri.Rows.Count; i++)
            {
                SimpleButton btn = new SimpleButton();
                btn.Tag = anaForm.dtAdisyonKasaHareketleri.Rows[i]["ID"];
                btn.Text = Convert.ToString(anaForm.dtAdisyonKasaHareketleri.Rows[i]["Tur"]) + " - " + Convert.ToString(anaForm.dtAdisyonKasaHareketleri.Rows[i]["Isim"]) + " - " + Convert.ToString(anaForm.dtAdisyonKasaHareketleri.Rows[i]["Tutar"]);
                btn.Height = 30;
                btn.Width = flowLayoutPanel1.Width - 5;
                btn.BackColor = ColorTranslator.FromHtml("#ecf0f1");
                btn.ForeColor = ColorTranslator.FromHtml("#2c3e50");
                btn.DoubleClick += new EventHandler(Btn_DoubleClick);
                flowLayoutPanel1.Controls.Add(btn);
            }
        }
        /// <summary>
        /// Deletes the payment's linked RestaurantOdemeKaydet rows before the RestaurantAdisyonKasa
        /// row itself, then removes the matching row from the owner's table, rebuilds the buttons,
        /// recalculates totals and reloads the item list.
        /// </summary>
        private void Btn_DoubleClick(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Delete from RestaurantOdemeKaydet Where KasaHareketID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(btn.Tag));
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Delete from RestaurantAdisyonKasa Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(btn.Tag));
            Sorgu.ExecuteNonQuery();

            // Single throws unless exactly one row has this ID, and nothing here catches it, so
            // the database rows are already gone when that happens.
            DataRow dr = anaForm.dtAdisyonKasaHareketleri.Select("ID = " + btn.Tag ?? "").Single();
            anaForm.dtAdisyonKasaHareketleri.Rows.Remove(dr);
            KasaHareketYukle();
            TutarlariHesapla();
            odemelist.KalemYukle(anaForm.dsAdisyonKalemler);
        }

        private void DtKasaHareketleri_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            KasaHareketYukle();
        }

        private void ParametreleriAyarla()
        {
            // Uses a separate command on the same connection, so Sorgu's state is untouched; an
            // "E" value hides the invoice-print checkbox.
            SqlCommand cmd = new SqlCommand("Select * from Parametreler where ParametreAdi=@parametreAdi and Modul='Restaurant'", Sorgu.Connection);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@parametreAdi", "IngenicoYazarkasaKullan");
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                    if (Convert.ToString(dr["Deger"]) == "E")
                        txtFaturaYazdir.Visible = false;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select * from BankaHesaplar Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", anaForm.restaurantParametre.VarsayilanPos);
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                if (oku.Read())
                {
                    defaultPos.Kod = Convert.ToString(oku["HesapKodu"]);
                    defaultPos.Isim = Convert.ToString(oku["HesapAdi"]);
                }
                oku.Close();
            }
            // Only warns and carries on; a null VarsayilanPos makes the comparison null == 0,
            // which is false, so no warning appears in that case.
            if (anaForm.restaurantParametre.VarsayilanPos?.Trim().Length == 0)
                MessageBox.Show("Default Pos tanımlanmamış, işlem yapamazsınız. Lütfen genel ayarlar kısmından bir default pos hesabı ataması yapınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // The fixed tr-TR culture gives a comma separator whatever the machine's own culture
            // is.
            System.Globalization.CultureInfo currentCulture = new System.Globalization.CultureInfo("tr-TR");
            OndalikAyirac = currentCulture.NumberFormat.CurrencyDecimalSeparator;

            fiyatTumunuSec = anaForm.restaurantParametre.FiyatTumunuSec;

            btnVirgul.Text = OndalikAyirac;
            btnVirgul.Tag = OndalikAyirac;
            // A setting of 2, for example, produces mask "N2", showing amounts with two decimals
            // and group separators.
            txtKalan.Properties.Mask.EditMask = "N" + anaForm.restaurantParametre.OndalikTutar;
            txtGenelToplam.Properties.Mask.EditMask = "N" + anaForm.restaurantParametre.OndalikTutar;
            txtParaUstu.Properties.Mask.EditMask = "N" + anaForm.restaurantParametre.OndalikTutar;
        }

        private void button1_Click(object sender, EventArgs e)
        {

            panelKrediKartlari.Visible = false;
        }

        /// <summary>
        /// Each quick-amount handler down to btnE100 passes its fixed amount to TahsilatEkle; this
        /// one adds 200.
        /// </summary>
        private void btnE1_Click(object sender, EventArgs e)
        {
            TahsilatEkle(200);

        }

        private void btnE5_Click(object sender, EventArgs e)
        {
            TahsilatEkle(5);

        }

        private void btnE10_Click(object sender, EventArgs e)
        {
            TahsilatEkle(10);

        }

        private void btnE20_Click(object sender, EventArgs e)
        {
            TahsilatEkle(20);
        }

        private void btnE50_Click(object sender, EventArgs e)
        {
            TahsilatEkle(50);

        }

        private void btnE100_Click(object sender, EventArgs e)
        {
            TahsilatEkle(100);

        }

        /// <summary>
        /// Clears the entry and calculator state and discards every uncommitted item-table change
        /// since Load's AcceptChanges.
        /// </summary>
        private void btnC_Click(object sender, EventArgs e)
        {
            txtTahsilEdilen.Text = string.Empty;
            valHolder1 = 0;
            valHolder2 = 0;
            calcFunc = string.Empty;
            hasDecimal = false;
            anaForm.dsAdisyonKalemler.RejectChanges();
        }

        /// <summary>
        /// Only acts on the first key after a prefill, zeroing both the entry and the split total
        /// so the typed value is not appended to the remainder.
        /// </summary>
        public void tahsilEdilenSifirla()
        {
            if (fiyatTumunuSec)
            {
                txtTahsilEdilen.Text = "0";
                txtParcaliTahsilToplam.Text = "0";
                fiyatTumunuSec = false;
            }

        }

        /// <summary>
        /// An empty entry becomes "0,"; an entry of exactly "0" gets a separator without setting
        /// hasDecimal; any other entry gets one and blocks further separators.
        /// </summary>
        private void btnVirgul_Click(object sender, EventArgs e)
        {
            if (inputStatus)
            {
                if (!hasDecimal)
                {

                    if (txtTahsilEdilen.Text.Trim().Length != 0)
                    {
                        if (txtTahsilEdilen.Text != "0")
                        {
                            txtTahsilEdilen.Text += btnVirgul.Text;
                            hasDecimal = true;
                        }
                        else
                        {
                            if (!txtTahsilEdilen.Text.Contains(OndalikAyirac))
                                txtTahsilEdilen.Text += OndalikAyirac;
                        }
                    }
                    else
                    {
                        txtTahsilEdilen.Text = "0" + OndalikAyirac;
                    }
                }
            }
            // Runs on every press and turns a doubled separator into one, so "0,," collapses to
            // "0,".
            txtTahsilEdilen.Text = txtTahsilEdilen.Text.Replace(OndalikAyirac + OndalikAyirac, OndalikAyirac);
        }

        /// <summary>
        /// Each digit handler through btn9 appends its button text in append mode, or replaces the
        /// entry and switches back to append mode.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn1.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn1.Text;
                inputStatus = true;
            }
        }
        private void btn2_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn2.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn2.Text;
                inputStatus = true;
            }

        }

        private void btn3_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn3.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn3.Text;
                inputStatus = true;
            }

        }

        private void btn4_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn4.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn4.Text;
                inputStatus = true;
            }

        }

        private void btn5_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn5.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn5.Text;
                inputStatus = true;
            }

        }

        private void btn6_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn6.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn6.Text;
                inputStatus = true;
            }

        }

        private void btn7_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn7.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn7.Text;
                inputStatus = true;
            }

        }

        private void btn8_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn8.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn8.Text;
                inputStatus = true;
            }

        }

        private void btn9_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                txtTahsilEdilen.Text += btn9.Text;
            }
            else
            {
                txtTahsilEdilen.Text = btn9.Text;
                inputStatus = true;
            }

        }

        /// <summary>
        /// A zero is not added to an entry of exactly "0", and in replace mode this key does
        /// nothing, unlike the other digits.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            if (inputStatus)
            {
                if (txtTahsilEdilen.Text != "0")
                    txtTahsilEdilen.Text += btn0.Text;
            }
        }

        /// <summary>
        /// Requires chosen items and a non-zero split remainder, then records min(tendered,
        /// remaining) as cash: with 80 remaining and 100 tendered it records 80, shows 20 change
        /// and sets the remainder to zero; with 50 tendered it records 50 and leaves 30.
        /// </summary>
        public void btnNakit_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(txtParcaliTahsilToplam.Text) == 0)
                {
                    MessageBox.Show("Listeden Kalem Seçmelisiniz");
                    return;
                }
                if (Convert.ToDecimal(txtParcaliTahsilKalan.Text) == 0)
                {
                    MessageBox.Show("Kalan Tutar Sıfır Ödeme İşlemini Tamamlayınız.");
                    return;
                }


                decimal eklenecek = 0;
                if (ParcaliOdemeTablosu != null)
                {
                    foreach (DataRow dr in ParcaliOdemeTablosu.Rows)
                    {
                        if (Convert.ToBoolean(dr["Nakitmi"]))
                        {
                            eklenecek = Convert.ToDecimal(dr["Tutar"]);
                            // Removing inside foreach is possible only because the loop breaks
                            // right after, before the enumerator advances over the changed
                            // collection.
                            ParcaliOdemeTablosu.Rows.Remove(dr);
                            break;
                        }
                    }
                }

                decimal toplamNakit = Convert.ToDecimal(txtParcaliTahsilToplam.Text);
                decimal toplamNakitTahsil = Convert.ToDecimal(txtTahsilEdilen.Text);
                txtParcaliTahsilNakit.Text = Convert.ToString(toplamNakitTahsil);
                decimal toplamNakitKalan = Convert.ToDecimal(txtParcaliTahsilKalan.Text);
                decimal yaz = 0;
                decimal esit = Convert.ToDecimal(txtParcaliTahsilKalan.Text);
                if (toplamNakitTahsil > esit)
                {
                    yaz = esit;
                }
                else
                {
                    yaz = toplamNakitTahsil;
                }
                if (toplamNakitKalan - toplamNakitTahsil <= 0)
                {
                    txtParcaliTahsilParaUstu.Text = Convert.ToString((toplamNakitKalan - toplamNakitTahsil) * -1);
                    txtParcaliTahsilKalan.Text = "0,00";
                }
                else
                {
                    txtParcaliTahsilKalan.Text = Convert.ToString(toplamNakitKalan - toplamNakitTahsil);
                }
                txtParcaliTahsilNakit.Text = yaz.ToString();


                string KasaID = "";
                string KasaKod = "";
                string KasaIsim = "";

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Looks up the restaurant's default cash register to name the cash row; with no
                // matching row the three fields stay empty strings.
                Sorgu.CommandText = "select KasaID,KasaKod,KasaIsim from Kasalar Where KasaID = @KasaID";
                Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(anaForm.restaurantParametre.VarsayilanKasa));
                using (SqlDataReader oku = Sorgu.ExecuteReader())
                {
                    if (oku.Read())
                    {
                        KasaID = Convert.ToString(oku["KasaID"]);
                        KasaKod = Convert.ToString(oku["KasaKod"]);
                        KasaIsim = Convert.ToString(oku["KasaIsim"]);
                    }
                    oku.Close();
                }

                DataRow drYaz = ParcaliOdemeTablosu.NewRow();
                drYaz["Nakitmi"] = true;
                drYaz["Tur"] = "Kasa";
                drYaz["id"] = KasaID;
                // DataRow column lookup falls back to a case-insensitive match, so "kod" fills the
                // Kod column.
                drYaz["kod"] = KasaKod;
                drYaz["Isim"] = KasaIsim;
                // The new amount adds any earlier cash row's amount, so two cash payments of 30
                // and 20 leave one cash row of 50.
                drYaz["Tutar"] = yaz + eklenecek;
                ParcaliOdemeTablosu.Rows.Add(drYaz);
                FisBilgisiYaz();
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            // Set outside the try so that even after a failure the next keypad press starts a
            // fresh entry.
            inputStatus = false;

        }

        /// <summary>
        /// Rebuilds the preview text from scratch: payment lines are labelled Nakit when cash,
        /// Veresiye when the kind is Veresiye and Kredi Kartı otherwise, then item lines follow,
        /// then the summed item discounts.
        /// </summary>
        private void FisBilgisiYaz()
        {
            txtYazarKasaFisBilgisi.Clear();
            foreach (DataRow item in ParcaliOdemeTablosu.Rows)
            {
                string hesapKodu = "";
                if (Convert.ToBoolean(item["Nakitmi"]))
                {
                    hesapKodu = "Nakit";
                }
                else if (Convert.ToString(item["Tur"]) == "Veresiye")
                {
                    hesapKodu = "Veresiye";
                }
                else
                {
                    hesapKodu = "Kredi Kartı";
                }

                txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Hesapİsim :   " + item["Isim"].ToString() + "    HesapKod:   " + hesapKodu + "     Tutarı:  " + item["Tutar"].ToString();

            }
            foreach (DataRow item in SecilenKalemler.Rows)
            {
                txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Miktar : " + item["Miktar"].ToString() + "Stok Isim : " + item["StokIsim"].ToString() + "Tutar : " + item["Tutar"].ToString();

            }

            decimal Hakedis = 0;
            foreach (DataRow item in SecilenKalemler.Rows)
            {
                Hakedis += Convert.ToDecimal(item["IndirimTutari"]);
            }
            txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Tahakkuk Eden İndirim Tutari : " + Hakedis.ToString();
            panel1.Visible = true;
            panelKrediKartlari.Visible = false;
            inputStatus = false;
        }

        /// <summary>
        /// Copies the split remainder, not txtKalan, into the entry.
        /// </summary>
        public void txtTumunuAl_Click(object sender, EventArgs e)
        {
            txtTahsilEdilen.Text = txtParcaliTahsilKalan.Text;
        }

        /// <summary>
        /// In replace mode the entry first becomes "0", so 20 gives "20"; in append mode "15" plus
        /// 50 gives "65". Blank text is set to "0" first because Convert.ToDecimal cannot parse an
        /// empty string.
        /// </summary>
        private void TahsilatEkle(decimal EklenecekMiktar)
        {
            if (!inputStatus)
            { txtTahsilEdilen.Text = "0"; inputStatus = true; }
            if (fiyatTumunuSec)
            {
                txtTahsilEdilen.Text = "0";
                fiyatTumunuSec = false;
            }
            if (txtTahsilEdilen.Text.Trim().Length == 0) txtTahsilEdilen.Text = "0";
            txtTahsilEdilen.Text = Convert.ToString(Convert.ToDecimal(txtTahsilEdilen.Text) + EklenecekMiktar);
            tahsilatEkle = true;
        }

        /// <summary>
        /// Starts a fresh entry against the remaining amount; with FiyatTumunuSec the whole
        /// remainder is prefilled (as the quick-sale payment screen does).
        /// </summary>
        private void KalanHesapla()
        {
            if (odemealindi) return;
            txtTahsilEdilen.Text = "0";
            if (anaForm.restaurantParametre.FiyatTumunuSec)
            {
                // The prefill copies txtParcaliTahsilKalan, and the flag is set afterwards so the
                // next key clears it.
                txtTumunuAl_Click(null, null);
                fiyatTumunuSec = true;
            }
        }

        /// <summary>
        /// Reloads the check's payments after one is removed and shows the new balance.
        /// </summary>
        private void TutarlariHesapla()
        {
            // The owner's payments are reloaded first so txtBakiye already reflects the removed
            // payment before it is copied.
            anaForm.KasaHareketleriGetir();
            txtGenelToplam.Text = anaForm.txtBakiye.Text;
            txtKalan.Text = txtGenelToplam.Text;
            KalanHesapla();
        }

        /// <summary>
        /// Locks the keypad while a partial payment waits for the rest.
        /// </summary>
        private void NumaraPanelKapat()
        {
            tableLayoutPanel1.Enabled = false;
        }

        /// <summary>
        /// Returns 0 for a null or DBNull cell and converts anything else, so a blank amount reads
        /// as 0 rather than throwing; a bad row index or column name still throws.
        /// </summary>
        private static decimal GetVal(DataTable dt, int i, string field)
        {
            object v = dt.Rows[i][field];
            return (v == null || v is DBNull) ? 0m : Convert.ToDecimal(v);
        }
        private static decimal GetVal(DataRow row, string field)
        {
            // Also treats a missing row as 0, so callers can pass the result of a lookup that
            // found nothing.
            if (row == null) return 0m;
            object v = row[field];
            return (v == null || v is DBNull) ? 0m : Convert.ToDecimal(v);
        }
    }
}
