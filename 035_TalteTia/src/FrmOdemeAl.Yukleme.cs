/*
 * Runs the payment screen of a quick sale. On load it takes the owning sale screen, builds empty
 * working tables, reads the default till and POS account, and hands the sale's items to the
 * payment list. It then shows one button per payment already taken. The keypad handlers build the
 * amount in txtTahsilEdilen, which the payment handlers read. Every database step goes through the
 * one shared command, clearing its parameters and closing its reader before the next query.
 * Closing the form hands control back to the sale screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using TalteTia.Controller;

namespace TalteTia
{
    public partial class FrmOdemeAl : Form
    {
        SqlConnection Baglanti;
        SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        public BarcodeOdemeList odemelist;
        /// <summary>
        /// Filled by ParametreleriAyarla from the Kasalar and BankaHesaplar rows; when no row
        /// matches, they keep whatever HizliSatis_DefaultPos started them with.
        /// </summary>
        HizliSatis_DefaultPos defaultKasa = new HizliSatis_DefaultPos();
        HizliSatis_DefaultPos defaultPos = new HizliSatis_DefaultPos();
        public bool hizli = false;
        public string OdemeAlHangiButton = "";
        public int? PlasiyerID = null;
        string Aciklama = null;
        bool odemealindi = false;
        /// <summary>
        /// Copied from the sale parameters on load; while true, the first keypad entry clears the
        /// amount, and the flag is then dropped.
        /// </summary>
        public bool fiyatTumunuSec = false;
        /// <summary>
        /// While false, the next digit or banknote replaces the amount instead of adding to it;
        /// Rakam_Click and Banknot_Click set it back to true.
        /// </summary>
        public bool inputStatus = true;
        /// <summary>
        /// Replaced in ParametreleriAyarla by the tr-TR currency separator, which is also written
        /// on btnVirgul.
        /// </summary>
        string OndalikAyirac = ",";

        /// <summary>
        /// The form reuses the quick-sale screen's command and connection; the quick-sale screen
        /// itself is taken from Owner when the form loads.
        /// </summary>
        public FrmOdemeAl(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            // Only stores the shared objects; the owner and the database are first used in Load,
            // since Owner is not set while the constructor runs.
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmOdemeAl_Load(object sender, EventArgs e)
        {
            try
            {
                // The form must be shown with a FrmBarcodeSales as owner: another owner type
                // throws here and the load is only logged, while no owner leaves anaForm null so
                // the first use of it throws.
                anaForm = (FrmBarcodeSales)this.Owner;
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
                IngenicoOdeme = new DataTable();
                IngenicoOdeme.Columns.Add("StokIsim", typeof(string));
                IngenicoOdeme.Columns.Add("Tutar", typeof(decimal));
                IngenicoOdeme.Columns.Add("Kisim", typeof(int));
                IngenicoOdeme.Columns.Add("Barkod", typeof(string));
                IngenicoOdeme.Columns.Add("Miktar", typeof(decimal));
                IngenicoOdeme.Columns.Add("Kdv", typeof(int));
                // IngenicoOdemeHareketi gets the same KodID, Kod, Isim, Tutar and Tur columns that
                // btnVeresiye_Click writes, so one row can be built for either target table.
                IngenicoOdemeHareketi = new DataTable();
                IngenicoOdemeHareketi.Columns.Add("KodID", typeof(int));
                IngenicoOdemeHareketi.Columns.Add("Kod", typeof(string));
                IngenicoOdemeHareketi.Columns.Add("Isim", typeof(string));
                IngenicoOdemeHareketi.Columns.Add("Tutar", typeof(decimal));
                IngenicoOdemeHareketi.Columns.Add("Tur", typeof(string));
                // Must run before the keypad is used, since it sets OndalikAyirac and
                // fiyatTumunuSec.
                ParametreleriAyarla();
                txtGenelToplam.Text = anaForm.lblBakiye.Text;
                txtKalan.Text = txtGenelToplam.Text;
                // Marks every item row Unchanged before the list loads them, so later row states
                // show only edits made on this screen.
                anaForm.dtKalemler.AcceptChanges();
                odemelist = new BarcodeOdemeList(Sorgu, Baglanti, _Sirket, yetki, this);
                odemelist.Dock = DockStyle.Fill;
                pnlOdemeList.Controls.Add(odemelist);
                odemelist.KalemYukle(anaForm.dtKalemler);
                KasaHareketYukle();
                // With a fiscal register the payments are collected first and sent together with
                // btnYazarKasaOdemeTamamla; without one each payment is booked at once.
                if (anaForm.posParametre.IngenicoYazarkasaKullan || anaForm.posParametre.HuginYazarkasaKullan)
                {
                    panel1.Visible = true;
                    txtFaturaYazdir.Visible = false;
                }
                else
                    panel1.Visible = false;
                // A return cannot be finished on the fiscal register from this form.
                if (anaForm.Iade) btnYazarKasaOdemeTamamla.Enabled = false;
                KalanHesapla();
            }
            catch (Exception ex)
            {
                // A failure is logged with the method name, and the form stays open with whatever
                // was set up before the exception.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reads the default till and POS account of the quick sale from its parameters.
        /// </summary>
        private void ParametreleriAyarla()
        {
            // The command is shared with the sale screen, so parameters left by an earlier query
            // are cleared before each new one.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select KasaID,KasaKod,KasaIsim from Kasalar Where KasaID = @KasaID";
            Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(anaForm.posParametre.VarsayilanKasa));
            // The reader is disposed before the next query, since without multiple active result
            // sets a connection allows only one open reader.
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                // Only the first matching row is read; with none, defaultKasa keeps its earlier
                // values.
                if (oku.Read())
                {
                    defaultKasa.KodID = Convert.ToString(oku["KasaID"]);
                    defaultKasa.Kod = Convert.ToString(oku["KasaKod"]);
                    defaultKasa.Isim = Convert.ToString(oku["KasaIsim"]);
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select * from BankaHesaplar Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(anaForm.posParametre.VarsayilanPos));
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                if (oku.Read())
                {
                    defaultPos.KodID = Convert.ToString(oku["ID"]);
                    defaultPos.Kod = Convert.ToString(oku["HesapKodu"]);
                    defaultPos.Isim = Convert.ToString(oku["HesapAdi"]);
                }
            }
            fiyatTumunuSec = anaForm.posParametre.FiyatTumunuSec;
            OndalikAyirac = new System.Globalization.CultureInfo("tr-TR").NumberFormat.CurrencyDecimalSeparator;
            btnVirgul.Text = OndalikAyirac;
        }

        /// <summary>
        /// One button per payment row of the sale; a double click removes that payment.
        /// </summary>
        private void KasaHareketYukle()
        {
            // Clearing first lets the method run again after a change, rebuilding the list from
            // dtKasaHareketleri instead of adding duplicate buttons.
            flowLayoutPanel1.Controls.Clear();
            for (int i = 0; i < anaForm.dtKasaHareketleri.Rows.Count; i++)
            {
                SimpleButton btn = new SimpleButton();
                // The row ID in Tag is what Btn_DoubleClick uses to delete both the stored item
                // links and the table row.
                btn.Tag = anaForm.dtKasaHareketleri.Rows[i]["ID"];
                // The caption joins type, name and amount, e.g. "Veresiye - customer name - 150".
                btn.Text = Convert.ToString(anaForm.dtKasaHareketleri.Rows[i]["Tur"]) + " - " + Convert.ToString(anaForm.dtKasaHareketleri.Rows[i]["Isim"]) + " - " + Convert.ToString(anaForm.dtKasaHareketleri.Rows[i]["Tutar"]);
                btn.Height = 30;
                btn.Width = flowLayoutPanel1.Width - 5;
                btn.DoubleClick += new EventHandler(Btn_DoubleClick);
                flowLayoutPanel1.Controls.Add(btn);
            }
        }

        private void Btn_DoubleClick(object sender, EventArgs e)
        {
            // The buttons are rebuilt at the end because the clicked one still shows the removed
            // payment, and TutarHesapla then recomputes the totals without it.
            SimpleButton btn = (SimpleButton)sender;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Delete from RestaurantOdemeKaydet Where KasaHareketID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(btn.Tag));
            Sorgu.ExecuteNonQuery();
            // Select returns an array snapshot, so removing rows inside the loop does not disturb
            // the enumeration; the tag is converted to int so the filter text is always a plain
            // number.
            foreach (DataRow dr in anaForm.dtKasaHareketleri.Select("ID = " + Convert.ToInt32(btn.Tag)))
                anaForm.dtKasaHareketleri.Rows.Remove(dr);
            KasaHareketYukle();
            TutarHesapla();
        }

        /// <summary>
        /// Removes the payments collected for the register after the register refused the receipt,
        /// with the item links stored for them.
        /// </summary>
        private void OdemeSil()
        {
            // Only the RestaurantOdemeKaydet rows are deleted here; the rows of dtKasaHareketleri
            // themselves stay in the table.
            foreach (DataRow dr in anaForm.dtKasaHareketleri.Rows)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete from RestaurantOdemeKaydet Where KasaHareketID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(dr["ID"]));
                Sorgu.ExecuteNonQuery();
            }
            if (IngenicoOdemeHareketi != null) IngenicoOdemeHareketi.Clear();
            txtYazarKasaFisBilgisi.Clear();
        }

        public void btnVeresiye_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty amount is rejected first; text that is not a number fails later in
                // Convert.ToDecimal and is only logged.
                if (txtTahsilEdilen.Text.Trim().Length == 0)
                {
                    new FrmTamam("Lütfen bir fiyat yazınız.").ShowDialog();
                    return;
                }
                // A sale on credit needs a customer other than the default one.
                if (Convert.ToInt32(anaForm.txtCariSecimi.Tag) <= 0 || anaForm.txtCariSecimi.Text == anaForm.posParametre.VarsayilanCari)
                {
                    new FrmTamam("Veresiye için cari seçmelisiniz.").ShowDialog();
                    return;
                }
                // Stops without adding a payment row when the risk-limit check returns false.
                if (!CariRiskLimitiKontrolu()) return;
                DataTable hedef = (anaForm.posParametre.IngenicoYazarkasaKullan || anaForm.posParametre.HuginYazarkasaKullan) ? IngenicoOdemeHareketi : anaForm.dtKasaHareketleri;
                DataRow dr10 = hedef.NewRow();
                // KodID takes the customer ID from the selection box's Tag; Kod stays empty for a
                // credit payment.
                dr10["KodID"] = Convert.ToInt32(anaForm.txtCariSecimi.Tag);
                dr10["Kod"] = "";
                dr10["Isim"] = anaForm.txtCariSecimi.Text;
                // Parsed with the thread's current culture, so "150,5" reads as 150.5 only where
                // the comma is that culture's separator.
                dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text);
                dr10["Tur"] = "Veresiye";
                hedef.Rows.Add(dr10);
                // With a register only the receipt text grows; the totals are not recomputed on
                // this branch.
                if (hedef == IngenicoOdemeHareketi)
                    txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Ödeme Tipi : VERESİYE" + Environment.NewLine + "Hesap İsim : " + anaForm.txtCariSecimi.Text + "    Tutar : " + Convert.ToString(dr10["Tutar"]);
                else
                {
                    anaForm.dtKalemler.AcceptChanges();
                    TutarHesapla();
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        public void txtTumunuAl_Click(object sender, EventArgs e)
        {
            txtTahsilEdilen.Text = txtKalan.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            panelKrediKartlari.Visible = false;
            button1.Visible = false;
        }

        /// <summary>
        /// A sale saved in full (KayitIslemi set odemealindi) starts the next one on the quick
        /// sale; otherwise its balance is refreshed with the payments taken.
        /// </summary>
        private void FrmOdemeAl_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (anaForm == null) return;
            if (odemealindi) anaForm.Temizle();
            else anaForm.BakiyeHesapla();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void tahsilEdilenSifirla()
        {
            // One-shot: a preselected amount such as "120" becomes "0" on the first entry, so the
            // next digit starts a new number.
            if (fiyatTumunuSec)
            {
                txtTahsilEdilen.Text = "0";
                fiyatTumunuSec = false;
            }
        }

        private void Rakam_Click(object sender, EventArgs e)
        {
            tahsilEdilenSifirla();
            string rakam = ((Control)sender).Text;
            // Example: "0" then 5 gives "5", then 3 gives "53"; a lone zero is replaced rather
            // than kept as a leading digit.
            if (!inputStatus || txtTahsilEdilen.Text == "0")
            {
                txtTahsilEdilen.Text = rakam;
                inputStatus = true;
            }
            else
                txtTahsilEdilen.Text += rakam;
        }

        private void btnVirgul_Click(object sender, EventArgs e)
        {
            // Example: "" gives "0,", and "12,5" stays unchanged because a separator is already
            // present.
            if (txtTahsilEdilen.Text.Trim().Length == 0) txtTahsilEdilen.Text = "0";
            if (!txtTahsilEdilen.Text.Contains(OndalikAyirac)) txtTahsilEdilen.Text += OndalikAyirac;
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            txtTahsilEdilen.Text = "0";
            txtParaUstu.Text = "0";
        }

        /// <summary>
        /// Banknote buttons add their value (kept in Tag) to the amount taken.
        /// </summary>
        private void Banknot_Click(object sender, EventArgs e)
        {
            // A pending replace (inputStatus false or fiyatTumunuSec true) starts the sum from
            // zero instead of adding to the old amount.
            if (!inputStatus || fiyatTumunuSec) { txtTahsilEdilen.Text = "0"; inputStatus = true; fiyatTumunuSec = false; }
            if (txtTahsilEdilen.Text.Trim().Length == 0) txtTahsilEdilen.Text = "0";
            // Example: amount "20" and a button tagged 50 give "70"; the sum is written back in
            // the current culture's format.
            txtTahsilEdilen.Text = Convert.ToString(Convert.ToDecimal(txtTahsilEdilen.Text) + Convert.ToDecimal(((Control)sender).Tag));
        }

        /// <summary>
        /// How the chosen salesperson earns commission: by salesperson or by stock.
        /// </summary>
        private OrtakIslemler.Enumlar.PlasiyerKomisyonCesitleri PlasiyerKomisyonTipi(int? plasiyerID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // ISNULL turns an unset type into 0, and when no row matches, ExecuteScalar gives
            // null, which Convert.ToInt32 also turns into 0, so both cases map to the enum member
            // with value 0.
            Sorgu.CommandText = "select ISNULL(KomisyonTipi,0) from Plasiyerler (NOLOCK) where PlasiyerID = @PlasiyerID";
            // A null ID is sent as DBNull, which matches no row under the = comparison.
            Sorgu.Parameters.AddWithValue("@PlasiyerID", (object)plasiyerID ?? DBNull.Value);
            return (OrtakIslemler.Enumlar.PlasiyerKomisyonCesitleri)Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// The commission rate in percent: the salesperson's own rate, or for stock-based
        /// commission the rate set for that stock (none for StokID -1).
        /// </summary>
        private int PrimHesapla(OrtakIslemler.Enumlar.PlasiyerKomisyonCesitleri tip, int? plasiyerID, int stokID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            if (tip == OrtakIslemler.Enumlar.PlasiyerKomisyonCesitleri.PlasiyerBazinda)
                Sorgu.CommandText = "select ISNULL(KomisyonOrani,0) from Plasiyerler (NOLOCK) where PlasiyerID = @PlasiyerID";
            else
            {
                // Negative stock IDs such as -1 return 0 without a query.
                if (stokID < 0) return 0;
                Sorgu.CommandText = "select ISNULL(KomisyonOrani,0) from Stoklar (NOLOCK) where StokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", stokID);
            }
            // @PlasiyerID is added for both queries; the stock query does not use it.
            Sorgu.Parameters.AddWithValue("@PlasiyerID", (object)plasiyerID ?? DBNull.Value);
            // A missing row gives null and so 0; a fractional rate is rounded to the nearest whole
            // number with ties to even, e.g. 2.5 becomes 2.
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }
    }
}
