/*
 * Reads an invoice XML file picked in a dialog into the header fields and the Kalemler table, and
 * shows its lines in a read-only grid. On Aktar it checks the sender and each line's stock code
 * and unit against the database. The buttons only work in that order: KartlariKontrolEt uses only
 * what DosyaOku last stored, so before any file is read it checks an empty CariNo and no lines.
 * Every query runs through the one Sorgu command passed in, which also goes to the missing-card
 * dialog and the error log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MineTra;
using MineTra.Hata;

namespace FaturaAktarim
{
    /// <summary>
    /// The part's main screen, which 007's menu opens. It is absent from the first commit: written
    /// as far as its caller and FrmCariStokBirimYok tell. It reads an invoice file (UBL-TR XML, as
    /// the suite's e-invoice screens write them), lists its lines, and checks that the sender's
    /// customer card, each line's stock card and each unit are defined, opening
    /// FrmCariStokBirimYok at the first one that is not. How the import then saves the invoice is
    /// nowhere in the tree, so nothing is saved here.
    /// </summary>
    public class FrmFaturaAktarim : Form
    {
        /// <summary>
        /// Every query here shares this command, so each one first clears its parameters and sets
        /// its own CommandType and CommandText. Skipping that would run a query with the previous
        /// query's leftovers.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri Sirket;
        MineTra.Yetki Yetki;

        /// <summary>
        /// Element lookups below only match names in these namespaces. An element in any other
        /// namespace counts as absent and is read as an empty string or zero.
        /// </summary>
        static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        public string FaturaNo = "";
        /// <summary>
        /// The sender's tax number (VKN) or identity number (TCKN).
        /// </summary>
        public string CariNo = "";
        public string CariIsim = "";
        public DataTable Kalemler = new DataTable();

        private Panel panel1;
        private TextBox txtDosya;
        private Button btnDosyaSec;
        private Button btnAktar;
        private DevExpress.XtraGrid.GridControl grKalemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKalemler;
        private OpenFileDialog openFileDialog1;

        public FrmFaturaAktarim(SqlCommand _Sorgu, SqlConnection _Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki _Yetki)
        {
            InitializeComponent();
            Sorgu = _Sorgu;
            Baglanti = _Baglanti;
            Sirket = _Sirket;
            Yetki = _Yetki;
            // Rows.Add in DosyaOku passes values by position, so the columns must keep this order:
            // code, name, quantity, unit, price, VAT rate, amount.
            Kalemler.Columns.Add("StokKod", typeof(string));
            Kalemler.Columns.Add("StokIsim", typeof(string));
            Kalemler.Columns.Add("Miktar", typeof(decimal));
            Kalemler.Columns.Add("Birim", typeof(string));
            Kalemler.Columns.Add("Fiyat", typeof(decimal));
            Kalemler.Columns.Add("Kdv", typeof(decimal));
            Kalemler.Columns.Add("Tutar", typeof(decimal));
        }

        /// <summary>
        /// Reads the invoice number, the sender and the lines (seller's item code, name, quantity
        /// with its unit code, price, VAT rate, line amount) of a UBL-TR invoice file.
        /// </summary>
        public void DosyaOku(string dosya)
        {
            XElement kok = XDocument.Load(dosya).Root;
            // A missing element casts to null, and the ?? turns that into an empty string.
            FaturaNo = (string)kok.Element(cbc + "ID") ?? "";
            XElement taraf = kok.Element(cac + "AccountingSupplierParty")?.Element(cac + "Party");
            // Takes the first identification, in document order, whose schemeID is VKN or TCKN.
            // For example, IDs with schemeIDs X, VKN, TCKN give the VKN value; with neither
            // present CariNo is empty.
            CariNo = taraf?.Elements(cac + "PartyIdentification").Select(p => p.Element(cbc + "ID"))
                .FirstOrDefault(i => i != null && ((string)i.Attribute("schemeID") == "VKN" || (string)i.Attribute("schemeID") == "TCKN"))?.Value ?? "";
            CariIsim = (string)taraf?.Element(cac + "PartyName")?.Element(cbc + "Name") ?? "";
            // Cleared so that a second file replaces the lines of the first.
            Kalemler.Rows.Clear();
            foreach (XElement satir in kok.Elements(cac + "InvoiceLine"))
            {
                XElement miktar = satir.Element(cbc + "InvoicedQuantity");
                XElement urun = satir.Element(cac + "Item");
                // A line missing its item code, name or unit code gets an empty string there, and
                // a missing number gets 0 from Sayi.
                Kalemler.Rows.Add((string)urun?.Element(cac + "SellersItemIdentification")?.Element(cbc + "ID") ?? "",
                    (string)urun?.Element(cbc + "Name") ?? "",
                    Sayi(miktar), (string)miktar?.Attribute("unitCode") ?? "",
                    Sayi(satir.Element(cac + "Price")?.Element(cbc + "PriceAmount")),
                    Sayi(satir.Element(cac + "TaxTotal")?.Element(cac + "TaxSubtotal")?.Element(cbc + "Percent")),
                    Sayi(satir.Element(cbc + "LineExtensionAmount")));
            }
            grKalemler.DataSource = Kalemler;
            Text = "Fatura Aktarım - " + FaturaNo + " " + CariIsim;
        }

        static decimal Sayi(XElement e)
        {
            // Parses with the invariant culture because the file writes decimals with a point, so
            // "1250.50" reads as 1250.50 even where regional settings use a comma. An absent
            // element gives 0, but empty or non-numeric text throws FormatException; that ends
            // DosyaOku, and btnDosyaSec_Click logs it.
            return e == null ? 0 : decimal.Parse(e.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when the customer, every stock card and every unit of the file are defined.
        /// Otherwise the first undefined one is shown in FrmCariStokBirimYok and the result is false.
        /// </summary>
        public bool KartlariKontrolEt()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // One number is matched against both the tax-number and identity-number columns, so
            // either kind of CariNo finds the card.
            Sorgu.CommandText = "Select Count(*) From Cariler Where VergiNumarasi = @No Or TCKimlikNo = @No";
            Sorgu.Parameters.AddWithValue("@No", CariNo);
            if (Convert.ToInt32(Sorgu.ExecuteScalar()) == 0)
                return KartYok("CariKarti", CariNo, "");

            // Lines are checked in table order, stock before unit, and the first missing card
            // stops the check, so later lines wait until Aktar is pressed again. With no lines,
            // only the customer is checked.
            foreach (DataRow satir in Kalemler.Rows)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokGetirKod";
                Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(satir["StokKod"]));
                bool tanimli;
                // Any returned row counts as defined. The reader is disposed here, before the next
                // command runs on the same connection, which SqlClient refuses while a reader is
                // open unless multiple active result sets are enabled.
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                    tanimli = dr.Read();
                if (!tanimli)
                    return KartYok("StokKarti", Convert.ToString(satir["StokKod"]), Convert.ToString(satir["StokIsim"]));

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select Count(*) From Birimler Where BirimKodu = @BirimKodu";
                Sorgu.Parameters.AddWithValue("@BirimKodu", Convert.ToString(satir["Birim"]));
                if (Convert.ToInt32(Sorgu.ExecuteScalar()) == 0)
                    return KartYok("Birim", Convert.ToString(satir["Birim"]), "");
            }
            return true;
        }

        bool KartYok(string kartTipi, string kod, string stokIsim)
        {
            FrmCariStokBirimYok frm = new FrmCariStokBirimYok(Sorgu, Baglanti, Sirket, Yetki);
            frm.KartTipi = kartTipi;
            frm.Kod = kod;
            frm.StokIsim = stokIsim;
            // The dialog is modal, and the result is false whatever happens in it.
            frm.ShowDialog();
            return false;
        }

        private void btnDosyaSec_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                txtDosya.Text = openFileDialog1.FileName;
                DosyaOku(openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                // The error only goes to the log, with the handler's own name taken by reflection;
                // nothing is shown to the user here.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            try
            {
                if (KartlariKontrolEt())
                    new FrmTamam("Faturadaki Cari, Stok ve Birim Kartları Tanımlı...").ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The grid is added before the panel, so the top-docked panel is laid out first and the
        /// grid fills the rest. The grid view is not editable, and the dialog lists only .xml
        /// files.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.txtDosya = new TextBox();
            this.btnDosyaSec = new Button();
            this.btnAktar = new Button();
            this.grKalemler = new DevExpress.XtraGrid.GridControl();
            this.gvKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.txtDosya);
            this.panel1.Controls.Add(this.btnDosyaSec);
            this.panel1.Controls.Add(this.btnAktar);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.txtDosya.Location = new System.Drawing.Point(12, 10);
            this.txtDosya.Name = "txtDosya";
            this.txtDosya.ReadOnly = true;
            this.txtDosya.Size = new System.Drawing.Size(560, 20);
            this.btnDosyaSec.Location = new System.Drawing.Point(580, 8);
            this.btnDosyaSec.Name = "btnDosyaSec";
            this.btnDosyaSec.Size = new System.Drawing.Size(120, 24);
            this.btnDosyaSec.Text = "Dosya Seç";
            this.btnDosyaSec.Click += new EventHandler(this.btnDosyaSec_Click);
            this.btnAktar.Location = new System.Drawing.Point(710, 8);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(120, 24);
            this.btnAktar.Text = "Aktar";
            this.btnAktar.Click += new EventHandler(this.btnAktar_Click);
            this.grKalemler.Dock = DockStyle.Fill;
            this.grKalemler.MainView = this.gvKalemler;
            this.grKalemler.Name = "grKalemler";
            this.grKalemler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKalemler });
            this.gvKalemler.GridControl = this.grKalemler;
            this.gvKalemler.Name = "gvKalemler";
            this.gvKalemler.OptionsBehavior.Editable = false;
            this.openFileDialog1.Filter = "Fatura (*.xml)|*.xml";
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.grKalemler);
            this.Controls.Add(this.panel1);
            this.Name = "FrmFaturaAktarim";
            this.Text = "Fatura Aktarım";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
