/*
 * Runs one entry form for every document kind that FatIslem names: invoices, delivery notes,
 * orders, requests, offers and warehouse slips. The constructor sets the title from the kind. Load
 * reads the parameters, the empty-line template and today's rates, then clears the form. Editing a
 * line cell recalculates the focused line through the discount, ÖTV and VAT steps, then marks the
 * form changed and recomputes the totals. A save writes the header, each non-blank line, the
 * customer movement and the VAT rows through the one shared command in one transaction, and keeps
 * the new header ID in Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra.Fatura;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Stok;

namespace DrameRex
{
    /// <summary>
    /// The piece of the document entry form that holds its constructor, its state and the steps
    /// the other pieces call: loading the parameters, clearing, the customer and currency
    /// handlers, the line discount and VAT steps that SatirHesapla runs, and the save.
    /// </summary>
    public partial class FrmFatura : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        /// <summary>
        /// Decides the title, the document code from FaturaTuru, the parameter module read on load
        /// and the in/out direction used by a save.
        /// </summary>
        public FatIslem fatIslem;
        /// <summary>
        /// stokParametre gets the decimal formats and the stock module flags, faturaParametre the
        /// document kind's flags. ParametreleriOku fills both before anything else on load.
        /// </summary>
        private GenelParametre stokParametre = new GenelParametre();
        private FaturaParametre faturaParametre = new FaturaParametre();

        /// <summary>Set by the instalment screen (024) when it opens this form for a return.</summary>
        public bool Iade = false;
        /// <summary>Read by the instalment screen (024) after a return invoice is closed.</summary>
        public static bool TaksitliFaturaIadeOnay = false;

        /// <summary>
        /// Table 0 is the line grid's source. Its columns come from p_fat_BosSatir on load, and
        /// later fills go into the same tables.
        /// </summary>
        public DataSet dtKalemler = new DataSet();
        /// <summary>
        /// Its columns are built by hand on load, not read from the database. It is bound to
        /// grKapaliFatura and its rows are emptied by Temizle.
        /// </summary>
        private DataTable dtKasaHareketleri = new DataTable();
        private DataTable dtKullanilanEkKesintiler = new DataTable();
        /// <summary>
        /// Today's rates from p_GunlukKurGetir, searched by DovizKod when a currency is chosen. It
        /// has no columns until that fill has run.
        /// </summary>
        private DataTable GunlukKur = new DataTable();
        /// <summary>
        /// One entry per VAT breakdown row. KayitYaz writes each through p_fat_KdvKaydet, and
        /// Temizle empties the list.
        /// </summary>
        private List<KdvAyrintisi> kdvler = new List<KdvAyrintisi>();
        public List<StokSeri> seriler = new List<StokSeri>();
        private List<StokSec> stoklar = new List<StokSec>();

        private string DizaynKodu = "IDFaturaYazdir";
        private string OzelAlanModul;
        /// <summary>
        /// Filled from the general DovizTuru parameter. Only 1 to 4 pick a rate column when a
        /// currency is chosen. Any other value leaves the rate text as it was.
        /// </summary>
        private int _dovizParametre = 1;
        /// <summary>
        /// Kaydet sets this back to true however it ends: through its finally block, or early when
        /// no customer is chosen.
        /// </summary>
        private bool kayitIslemi = true;
        /// <summary>
        /// Cell writes made by code also raise CellValueChanged. While faturaAcilisi is true or
        /// satirhesaplaCalis is false, that handler returns at once and recalculates nothing.
        /// </summary>
        private bool faturaAcilisi = false;
        private bool satirhesaplaCalis = true;
        private bool txtIskontoOran1_bool = true;
        private bool taksithesapla = true;
        /// <summary>
        /// Set when the user edits the line amount cell, so the next line recalculation works from
        /// the amount rather than the price.
        /// </summary>
        private bool TutardanBirimFiyatHesapla = false;
        /// <summary>
        /// True from Temizle until a save succeeds.
        /// </summary>
        private bool YeniKayitMi = true;
        private bool GibGonderimDurumu = false;
        private bool EIrsaliyeKullanicisi = false;
        private bool CariRiskAsimindaUyar = false;
        private bool CariRiskAsimindaDurdur = false;
        private decimal riskLimiti = 0;
        private decimal savedHesaplanan = 0;
        private decimal _Pesinat = 0;
        private string _BelgeNo = "";
        private string faturaNo = "";
        private string BaglantiBelgeNo = "";
        private string FirmaTuru = "";
        private string ulke = "";
        private string ulkeKodu = "";
        public int TaksitID = -1;

        // The row being read by OzelAlanlariGetir; that loop fills these form fields one row at a
        // time. Name hides Form.Name there, so the form keeps the name its constructor gives it.
        private string tip;
        private int ID;
        private string Deger;
        private new string Name;
        private int Uzunluk;
        private int locationX;
        private int locationY;
        private bool Deger2;
        private int Sira;

        /// <summary>
        /// The form does not own the command or the connection; every query runs through the
        /// caller's Sorgu. The form is named after its FatIslem, so callers find an open one in
        /// Application.OpenForms by that name.
        /// </summary>
        public FrmFatura(FatIslem fatIslem, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            this.fatIslem = fatIslem; Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki;
            // base.Name is needed because the private Name field declared below hides Form.Name,
            // and a plain Name here would set that field instead.
            base.Name = fatIslem.ToString();
            OzelAlanModul = fatIslem.ToString();
            // Every sales-side kind, including Proforma, Iade and Ekleme, gets the sales invoice
            // title. A kind with no case, such as TedarikciSiparisFisi, is titled with its enum
            // name as text.
            switch (fatIslem)
            {
                case FatIslem.SatisFaturasi: case FatIslem.Satislar: case FatIslem.Hizli_Satislar: case FatIslem.Proforma: case FatIslem.Iade: case FatIslem.Ekleme: Text = "Satış Faturası"; break;
                case FatIslem.AlisFaturasi: Text = "Alış Faturası"; break;
                case FatIslem.SatisIrsaliyesi: Text = "Satış İrsaliyesi"; break;
                case FatIslem.AlisIrsaliyesi: Text = "Alış İrsaliyesi"; break;
                case FatIslem.AlinanSiparis: Text = "Alınan Sipariş"; break;
                case FatIslem.VerilenSiparis: Text = "Verilen Sipariş"; break;
                case FatIslem.Talep: Text = "Talep"; break;
                case FatIslem.Teklif: Text = "Teklif"; break;
                case FatIslem.AmbarGiris: Text = "Ambar Giriş"; break;
                case FatIslem.AmbarCikis: Text = "Ambar Çıkış"; break;
                default: Text = fatIslem.ToString(); break;
            }
        }

        /// <summary>
        /// The document code the Fatura table and the counters use for each kind (SF, AF, SI, …),
        /// as the counter and previous/next lookups name them.
        /// </summary>
        private string FaturaTuru()
        {
            // The supplier order and list kinds share codes with the order, request and offer
            // kinds. A kind not listed here returns an empty code, and KayitYaz then passes that
            // empty code both to the numbering procedure and as FaturaTuru.
            switch (fatIslem)
            {
                case FatIslem.SatisFaturasi: case FatIslem.Satislar: case FatIslem.Hizli_Satislar: case FatIslem.Proforma: case FatIslem.Iade: case FatIslem.Ekleme: return "SF";
                case FatIslem.AlisFaturasi: return "AF";
                case FatIslem.SatisIrsaliyesi: return "SI";
                case FatIslem.AlisIrsaliyesi: return "AI";
                case FatIslem.AlinanSiparis: case FatIslem.TedarikciSiparisFisi: return "MO";
                case FatIslem.VerilenSiparis: case FatIslem.MusteriSiparisFisi: return "SO";
                case FatIslem.Talep: case FatIslem.TedarikciSiparisListesi: return "TL";
                case FatIslem.Teklif: case FatIslem.TedarikciKontrolListesi: return "TK";
                case FatIslem.AmbarGiris: return "AG";
                case FatIslem.AmbarCikis: return "AC";
                default: return "";
            }
        }

        private void FrmFatura_Load(object sender, EventArgs e)
        {
            try
            {
                // Parameters must be read first, so that the price column lock is in place and
                // faturaParametre.Kdv is set before Temizle makes it the KdvDahil default of new
                // lines.
                ParametreleriOku();

                // Every query on the shared command starts by clearing its parameters; otherwise
                // the previous query's parameters would be sent too.
                Sorgu.Parameters.Clear();
                // p_fat_BosSatir gives the line table its columns. Any rows it returns are emptied
                // again by the dtKalemlerClear call inside Temizle.
                Sorgu.CommandText = "p_fat_BosSatir";
                Sorgu.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dtKalemler);
                grKalemler.DataSource = dtKalemler.Tables[0];

                // This schema is built only here. Adding the same column names a second time would
                // throw, since a DataTable rejects duplicate column names.
                dtKasaHareketleri.Columns.Add("ID", typeof(int));
                dtKasaHareketleri.Columns.Add("KodID", typeof(int));
                dtKasaHareketleri.Columns.Add("UstID", typeof(int));
                dtKasaHareketleri.Columns.Add("Kod"); dtKasaHareketleri.Columns.Add("Isim");
                dtKasaHareketleri.Columns.Add("Tutar", typeof(decimal));
                dtKasaHareketleri.Columns.Add("Tur"); dtKasaHareketleri.Columns.Add("Sil");
                grKapaliFatura.DataSource = dtKasaHareketleri;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_GunlukKurGetir";
                // The date is formatted and parsed back to drop the time part, so the procedure is
                // given today at midnight.
                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                // If the procedure returns no result set, GunlukKur stays without columns, and
                // choosing a currency then only ticks the foreign-currency box.
                new SqlDataAdapter(Sorgu).Fill(GunlukKur);

                // The grid layout and the custom fields are loaded before Temizle, which adds the
                // single empty starter line last.
                GridAyari.GridAyarYukle(gvKalemler, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
                OzelAlanlariGetir();
                Temizle();
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so the form opens with whatever had loaded.
                // If p_fat_BosSatir was never filled, dtKalemler has no tables, which is the case
                // Temizle and BosSatirKontrol check Tables.Count for.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reads the document kind's parameters, then the stock module's, then the general ones,
        /// the same way the warehouse transfer form does. Flags are true only for "E".
        /// </summary>
        private void ParametreleriOku()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri"; Sorgu.Parameters.AddWithValue("@Modul", fatIslem.ToString());
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader rd = Sorgu.ExecuteReader())
            {
                while (rd.Read())
                {
                    // Names are trimmed before they are compared. A name that matches no branch is
                    // ignored, and a later row with the same name overwrites an earlier one.
                    string ad = Convert.ToString(rd["ParametreAdi"]).Trim();
                    if (ad == "Ondalik") stokParametre.Ondalik = Convert.ToString(rd["Deger"]);
                    else if (ad == "OndalikFiyat") stokParametre.OndalikFiyat = Convert.ToString(rd["Deger"]);
                    else if (ad == "GenelToplamOndalik") stokParametre.GenelToplamOndalik = Convert.ToString(rd["Deger"]);
                    else if (ad == "StokFiyatDegisimiYapilmasin")
                    {
                        faturaParametre.StokFiyatDegisimiYapilmasin = Convert.ToString(rd["Deger"]) == "E";
                        // The price column is only ever locked here. A value other than "E" leaves
                        // the column as it was.
                        if (faturaParametre.StokFiyatDegisimiYapilmasin) colFiyat.OptionsColumn.ReadOnly = true;
                    }
                    else if (ad == "KdvOrani") faturaParametre.KdvOrani = Convert.ToInt32(rd["Deger"]);
                    else if (ad == "Kdv") faturaParametre.Kdv = Convert.ToString(rd["Deger"]);
                    else if (ad == "CariyeIslensin") faturaParametre.CariyeIslensin = Convert.ToString(rd["Deger"]) == "E";
                    else if (ad == "StokHareketineIslensin") faturaParametre.StokHareketineIslensin = Convert.ToString(rd["Deger"]) == "E";
                    else if (ad == "VarsayilanCari") faturaParametre.VarsayilanCari = Convert.ToString(rd["Deger"]);
                    else if (ad == "KumuleEt") faturaParametre.KumuleEt = Convert.ToString(rd["Deger"]) == "E";
                    else if (ad == "VarsayilanDovizKuru") faturaParametre.VarsayilanDovizKuru = Convert.ToString(rd["Deger"]);
                    else if (ad == "GrupKod1") faturaParametre.GrupKod1 = Convert.ToString(rd["Deger"]);
                    else if (ad == "GrupKod2") faturaParametre.GrupKod2 = Convert.ToString(rd["Deger"]);
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri"; Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader rd = Sorgu.ExecuteReader())
            {
                while (rd.Read())
                {
                    string ad = Convert.ToString(rd["ParametreAdi"]).Trim();
                    // These three checks are separate ifs rather than a chain, but each name still
                    // matches only one of them.
                    if (ad == "SeriTakibi") stokParametre.SeriTakibi = Convert.ToString(rd["Deger"]) == "E";
                    if (ad == "DepoKullan") stokParametre.DepoKullan = Convert.ToString(rd["Deger"]) == "E";
                    if (ad == "IrsaliyedeKısmiFaturalandirma") stokParametre.IrsaliyedeKısmiFaturalandirma = Convert.ToString(rd["Deger"]) == "E";
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri"; Sorgu.Parameters.AddWithValue("@Modul", "Genel");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader rd = Sorgu.ExecuteReader())
            {
                while (rd.Read())
                {
                    // Unlike the two loops above, this name is not trimmed, so it must equal
                    // DovizTuru exactly. Its value must be an integer or Convert.ToInt32 throws.
                    if (Convert.ToString(rd["ParametreAdi"]) == "DovizTuru") _dovizParametre = Convert.ToInt32(rd["Deger"]);
                }
            }
        }

        /// <summary>
        /// Empties every table of the line set; Fill appends to existing tables.
        /// </summary>
        private void dtKalemlerClear()
        {
            foreach (DataTable t in dtKalemler.Tables)
                t.Rows.Clear();
        }

        /// <summary>
        /// Sets the form up for a new document: Tag -1, no number, today's date and time, zero
        /// totals, and one empty line.
        /// </summary>
        public void Temizle()
        {
            // Tag -1 marks an unsaved document. KayitYaz sends -1 as @FaturaID for any Tag not
            // above zero, and Kaydet refuses to delete such a document.
            Tag = -1;
            faturaNo = "";
            BaglantiBelgeNo = "";
            GibGonderimDurumu = false;
            YeniKayitMi = true;
            txtFaturaNo.Text = "";
            txtFaturaNo.Properties.ReadOnly = false;
            txtTarih.DateTime = DateTime.Now;
            // The time is built from hour, minute and second, so fractions of a second are
            // dropped.
            txtSaat.EditValue = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            txtFaturaTipi.Text = "Fatura";
            // A null customer Tag is what Kaydet's customer check and the customer movement step
            // in KayitYaz look for.
            txtCariKodu.Tag = null;
            txtCariKodu.Text = "";
            CariBulunamadi();
            // Every total, the header discount and the rate are reset to the text "0"; KayitYaz
            // reads them back through DecimalValue.
            txtToplam.Text = txtAraToplam.Text = txtHesaplananKDV.Text = txtOdenenKDV.Text = txtAltIskonto.Text = txtTevkifatTutari.Text =
            txtToplamIskonto.Text = txtTLGenelToplam.Text = txtDovizGenelToplam.Text = txtYuvarlama.Text = txtEkKesintiler.Text =
            txtOtvTutari.Text = txtOivTutari.Text = txtFaturaToplami.Text = txtOdenenTutar.Text = txtKalanTutar.Text = txtKapaliTutar.Text =
            txtIskontoOran1.Text = txtIskontoTutar1.Text = txtKur.Text = "0";
            numSatirIskontosu.Value = 0;
            // Rows are cleared but the columns are kept, so the template from p_fat_BosSatir
            // survives for the next document.
            dtKalemlerClear();
            if (dtKalemler.Tables.Count > 0)
            {
                // New lines, this one and those typed into the new-item row, start with 0 in their number cells
                // and with the company's KDV setting, as a line added by code does.
                foreach (DataColumn c in dtKalemler.Tables[0].Columns)
                    if (c.ColumnName != "ID" && Type.GetTypeCode(c.DataType) >= TypeCode.SByte && Type.GetTypeCode(c.DataType) <= TypeCode.Decimal) c.DefaultValue = 0;
                dtKalemler.Tables[0].Columns["KdvDahil"].DefaultValue = faturaParametre.Kdv;
                // The starter line is left blank for the user to fill. If it stays blank, KayitYaz
                // skips it, because it has neither a stock code nor a name.
                dtKalemler.Tables[0].Rows.Add(dtKalemler.Tables[0].NewRow());
                grKalemler.DataSource = dtKalemler.Tables[0];
            }
            dtKasaHareketleri.Rows.Clear();
            dtKullanilanEkKesintiler.Rows.Clear();
            kdvler.Clear();
            seriler.Clear();
            // Save stays off until an edit calls DegisiklikYapildi. Delete stays off until a
            // successful save gives the document an ID.
            btnSave.Enabled = false;
            btnRemove.Enabled = false;
            btnNew.Enabled = true;
        }

        /// <summary>Lines with neither a stock code nor a name are dropped before a save.</summary>
        private void BosSatirKontrol()
        {
            if (dtKalemler.Tables.Count > 0)
                RemoveBosSatir(this);
        }

        /// <summary>
        /// Shared change handler. It reads neither argument, so callers pass null for both. Any
        /// change enables Save and recomputes the totals.
        /// </summary>
        private void DegisiklikYapildi(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            Hesapla();
        }

        /// <summary>
        /// Opens or locks the document for editing: the lines and the discount and description
        /// groups.
        /// </summary>
        private void FormuDuzenlemeIslemi(bool durum)
        {
            gvKalemler.OptionsBehavior.Editable = durum;
            grpIskonto.Enabled = durum;
            grpAciklama.Enabled = durum;
        }

        /// <summary>Numbers the lines from 1 in their grid order.</summary>
        private void OrderGrid()
        {
            // The save sends its own loop index as @Sira, so the stored order matches this
            // numbering only while the grid order is unchanged.
            for (int i = 0; i < gvKalemler.RowCount; i++)
                gvKalemler.SetRowCellValue(i, colSira, i + 1);
        }

        /// <summary>Recalculates every line, focusing each in turn, since SatirHesapla works on the focused row.</summary>
        private void TumSatirHesapla()
        {
            for (int i = 0; i < gvKalemler.RowCount; i++)
            {
                // Focus is left on the last line when the loop ends.
                gvKalemler.FocusedRowHandle = i;
                SatirHesapla();
            }
        }

        private void gvKalemler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Returns at once while a document is being opened or while recalculation is switched
            // off, so a value written by code does not trigger the line steps again.
            if (faturaAcilisi || !satirhesaplaCalis)
                return;
            try
            {
                // A typed line amount asks SatirHesapla to derive the unit price from it.
                if (e.Column == colTutar)
                    TutardanBirimFiyatHesapla = true;
                // The line is recalculated before DegisiklikYapildi, so the totals that Hesapla
                // computes see the line's new values.
                SatirHesapla();
                DegisiklikYapildi(null, null);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed; the edited value stays in the cell even if its
                // recalculation failed.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvKalemler_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Fires after the edited row is committed to the table, so the footer totals are
            // computed from its final values.
            AltToplamlariHesapla();
        }

        /// <summary>Fills the unit list of the focused line's stock.</summary>
        private void StokBirimGetir()
        {
            // The list is emptied first, so a stock with no units shows an empty list rather than
            // the units of the previous line.
            rpsBirim.Items.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
            // Disposing the table afterwards does not affect the list, because the unit codes have
            // already been added to the editor's items.
            using (DataTable dt = new DataTable())
            {
                new SqlDataAdapter(Sorgu).Fill(dt);
                foreach (DataRow row in dt.Rows)
                    rpsBirim.Items.Add(Convert.ToString(row["BirimKodu"]));
            }
        }

        private decimal SatirDegeri(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            // Every line step reads through here, so each one works on whichever row has focus.
            return GetColDecimalValue(gvKalemler.FocusedRowHandle, col);
        }

        /// <summary>
        /// The six line discounts stack on the VAT-exclusive amount, each on what the previous
        /// left: 1000 with 10% and 5% gives 855.
        /// </summary>
        private void StokIndirimHesapla_KdvHaric()
        {
            decimal tutar = SatirDegeri(colTutar);
            decimal net = tutar;
            // A zero or negative amount skips the discounts: a return line of -100 gets discount 0
            // and a discounted amount of -100.
            if (net > 0)
                foreach (var col in new[] { colIskonto1, colIskonto2, colIskonto3, colIskonto4, colIskonto5, colIskonto6 })
                    net *= 1 - SatirDegeri(col) / 100;
            // The discount amount is the whole reduction, 1000 − 855 = 145 for the stacked
            // example.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari, tutar - net);
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, net);
        }

        /// <summary>
        /// With VAT-inclusive prices the VAT is taken out first and the discounts apply to the
        /// net: 118 at 18% is 100 before any discount.
        /// </summary>
        private void StokIndirimHesapla_KdvDahil()
        {
            // With KDV 0 the amount is used as it is. The result is not rounded, so 100 at 18%
            // gives a net of 84.745…
            decimal net = SatirDegeri(colTutar) / (1 + SatirDegeri(colKdv) / 100);
            // arasi keeps the net before discounts, so the discount is measured on the net, not
            // the gross: 118 at 18% with 10% off gives 90 and a discount of 10, not 11.80.
            decimal arasi = net;
            if (net > 0)
                foreach (var col in new[] { colIskonto1, colIskonto2, colIskonto3, colIskonto4, colIskonto5, colIskonto6 })
                    net *= 1 - SatirDegeri(col) / 100;
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari, arasi - net);
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, net);
        }

        /// <summary>ÖTV and ÖİV are their rates on the discounted amount.</summary>
        private void SatirOtvHesapla()
        {
            // Must run after the discount step, because it reads the discounted amount that step
            // writes: 855 at ÖTV 20 gives 171.
            decimal net = SatirDegeri(colIndirimliTutar);
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOtvTutari, net * SatirDegeri(colOtv) / 100);
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colOivTutari, net * SatirDegeri(colOiv) / 100);
        }

        /// <summary>VAT-exclusive: price and amount are grossed up; 200 at 8% gives 216 and VAT 16.</summary>
        private void SatirKdvHesapla_KdvHaric()
        {
            decimal kdv = SatirDegeri(colKdv);
            decimal net = SatirDegeri(colIndirimliTutar);
            // The unit price is grossed up before the discounts, but the amount uses the
            // discounted net: a price of 100 with 10% off at 8% gives 108 per unit but an amount
            // of 97.20.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliBirimFiyat, SatirDegeri(colFiyat) * (1 + kdv / 100));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar, net * (1 + kdv / 100));
            // ÖTV does not enter the VAT base here; the VAT is the rate on the discounted amount
            // alone.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvTutari, net * kdv / 100);
        }

        /// <summary>VAT-inclusive: price and amount stay; only the VAT of the discounted net is derived.</summary>
        private void SatirKdvHesapla_KdvDahil()
        {
            decimal kdv = SatirDegeri(colKdv);
            decimal net = SatirDegeri(colIndirimliTutar);
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliBirimFiyat, SatirDegeri(colFiyat));
            // The VAT-inclusive amount ignores the line discounts: with 10% off, 118 at 18% stays
            // 118 while the VAT falls to 16.20.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar, SatirDegeri(colTutar));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvTutari, net * kdv / 100);
        }

        private void TxtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's button and the separate button open the same picker.
            BtnCariSecimi_Click(sender, e);
        }

        private void BtnCariSecimi_Click(object sender, EventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
            // Only an ID above zero loads a customer; otherwise the current customer is kept.
            if (frm.ID > 0)
                CariBilgileriniGetir(frm.ID);
        }

        /// <summary>Finds the customer of the typed code and loads it; an unknown code clears the customer.</summary>
        private void TxtCariKodu_Leave(object sender, EventArgs e)
        {
            // A blank code and an unknown one both come back as -1, which clears the customer.
            int cariID = CariIDGetir(txtCariKodu.Text);
            if (cariID > 0)
                CariBilgileriniGetir(cariID);
            else
                CariBulunamadi();
        }

        private void TxtTeslimCariKodu_Leave(object sender, EventArgs e)
        {
            int cariID = CariIDGetir(txtTeslimCariKodu.Text);
            // The Tag keeps -1 for a blank or unknown code. KayitYaz sends that -1 as
            // @TeslimCariID, while the delivery fields keep whatever text they had.
            txtTeslimCariKodu.Tag = cariID;
            if (cariID <= 0)
                return;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariGenelBilgileriGetir";
            Sorgu.Parameters.AddWithValue("@ID", cariID);
            using (SqlDataReader r = Sorgu.ExecuteReader())
            {
                // Only the first row is read. An ID with no row leaves the delivery fields as they
                // were.
                if (r.Read())
                {
                    txtTeslimCariIsmi.Text = Convert.ToString(r["CariIsim"]);
                    txtTeslimCariAdres.Text = Convert.ToString(r["Adres"]);
                    txtTeslimCariIl.Text = Convert.ToString(r["Il"]);
                    txtTeslimCariIlce.Text = Convert.ToString(r["Ilce"]);
                    txtTeslimCariTelefon1.Text = Convert.ToString(r["Telefon1"]);
                    txtTeslimCariCepTelefonu.Text = Convert.ToString(r["CepTelefonu"]);
                }
            }
        }

        private int CariIDGetir(string cariKod)
        {
            // A blank code returns -1 without running a query.
            if (cariKod.Trim().Length == 0)
                return -1;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select CariID From Cariler (NOLOCK) Where CariKod = @CariKod";
            Sorgu.Parameters.AddWithValue("@CariKod", cariKod);
            object id = Sorgu.ExecuteScalar();
            // No row gives null and a NULL CariID gives DBNull, and both become -1. With duplicate
            // codes, the first row returned wins.
            return id == null || id is DBNull ? -1 : Convert.ToInt32(id);
        }

        private void TxtGrupKodu1_Leave(object sender, EventArgs e)
        {
            GrupKoduGetir(txtGrupKodu1);
        }

        private void TxtGrupKodu2_Leave(object sender, EventArgs e)
        {
            GrupKoduGetir(txtGrupKodu2);
        }

        /// <summary>Keeps the ID of the typed group code in the editor's Tag; a blank code clears it.</summary>
        private void GrupKoduGetir(ButtonEdit txt)
        {
            // The Tag is cleared first, so an unknown code also leaves it null, and the save then
            // sends DBNull for that group.
            txt.Tag = null;
            if (txt.Text.Trim().Length == 0)
                return;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select GrupKodID From GrupKodlari (NOLOCK) Where GrupKod = @GrupKod";
            Sorgu.Parameters.AddWithValue("@GrupKod", txt.Text);
            object id = Sorgu.ExecuteScalar();
            if (id != null && !(id is DBNull))
                txt.Tag = Convert.ToInt32(id);
        }

        /// <summary>The due date is the document date plus the due days.</summary>
        private void TxtVadeGunu_Leave(object sender, EventArgs e)
        {
            int gun;
            // Text that is not a whole number leaves the due date unchanged. A negative number is
            // accepted and puts the due date before the document date.
            if (int.TryParse(txtVadeGunu.Text, out gun))
                txtVadeTarihi.DateTime = txtTarih.DateTime.AddDays(gun);
        }

        /// <summary>
        /// A chosen currency makes the document foreign-currency and takes today's rate of the
        /// column _dovizParametre names (buying, selling, cash buying, cash selling).
        /// </summary>
        private void TxtDovizBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the currency unticks the foreign-currency box but leaves the last rate in
            // txtKur.
            txtDovizli.Checked = txtDovizBirim.Text != "";
            // Without columns, Select would fail on the missing DovizKod column, so an unfilled
            // rate table is skipped.
            if (txtDovizBirim.Text == "" || GunlukKur.Columns.Count == 0)
                return;
            DataRow[] kur = GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ");
            // A currency with no rate today leaves txtKur as it was.
            if (kur.Length == 0)
                return;
            switch (_dovizParametre)
            {
                case 1: txtKur.Text = Convert.ToString(kur[0]["Alis"]); break;
                case 2: txtKur.Text = Convert.ToString(kur[0]["Satis"]); break;
                case 3: txtKur.Text = Convert.ToString(kur[0]["EfektifAlis"]); break;
                case 4: txtKur.Text = Convert.ToString(kur[0]["EfektifSatis"]); break;
            }
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // The delete goes through Kaydet, which asks for confirmation and runs p_fat_FaturaSil
            // inside a transaction.
            Kaydet(btnRemove, KayitIslemi.Sil);
        }

        /// <summary>
        /// YeniKayit clears the form for a new document; Sil deletes the open one; Kaydet writes
        /// the header, its lines, the customer movement and the VAT breakdown in one transaction,
        /// the way the tree's other invoice saves do (p_fat_FaturaKaydet, p_fat_StokHareketiKaydet,
        /// p_fat_CariHareketiKaydet, p_fat_KdvKaydet).
        /// </summary>
        private void Kaydet(object sender, KayitIslemi islem)
        {
            if (islem == KayitIslemi.YeniKayit)
            {
                // Leaving a document with unsaved edits asks first. When Save is off, the form is
                // cleared without a question.
                if (btnSave.Enabled && XtraMessageBox.Show("Kayıt yapmadan çıkmak istediğinizden emin misiniz?", "Kayit İşlemi Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                Temizle();
                return;
            }
            // A delete needs a saved document, meaning a Tag above zero, and a Yes answer. For an
            // unsaved form, Tag is Temizle's -1, so the method returns without asking.
            if (islem == KayitIslemi.Sil && (Convert.ToInt32(Tag) <= 0 ||
                XtraMessageBox.Show("Belgeyi silmek istediğinizden emin misiniz?", "Seçim", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                return;
            // Every kind except the two warehouse slips needs a customer, with an ID in the Tag
            // and a code that is not blank.
            if (islem == KayitIslemi.Kaydet && (txtCariKodu.Tag == null || txtCariKodu.Text.Trim().Length == 0) &&
                fatIslem != FatIslem.AmbarGiris && fatIslem != FatIslem.AmbarCikis)
            {
                XtraMessageBox.Show("Cari seçmeden kayıt işlemi yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                kayitIslemi = true;
                return;
            }

            try
            {
                // The transaction opens on Baglanti and is attached to Sorgu, so every statement
                // of the save or delete joins it. Sorgu must run on that same connection.
                using (SqlTransaction k = Baglanti.BeginTransaction())
                {
                    Sorgu.Transaction = k;
                    try
                    {
                        if (islem == KayitIslemi.Sil)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_FaturaSil";
                            Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToInt32(Tag));
                            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                            Sorgu.ExecuteNonQuery();
                            // After the commit the form is cleared. The return still runs the
                            // finally blocks below, which detach the transaction.
                            k.Commit();
                            Temizle();
                            return;
                        }
                        // KayitYaz commits the transaction itself once all of its writes have
                        // succeeded.
                        KayitYaz(k);
                    }
                    catch
                    {
                        // Any failure rolls back every write, the header included, and is
                        // rethrown; this method has no catch of its own.
                        k.Rollback();
                        throw;
                    }
                    finally
                    {
                        // The command is detached in every case, so later queries on Sorgu run
                        // outside the finished transaction.
                        Sorgu.Transaction = null;
                    }
                }
            }
            finally
            {
                kayitIslemi = true;
            }
        }

        private void KayitYaz(SqlTransaction k)
        {
            string tur = FaturaTuru();
            // Outgoing kinds are only SF, SI and AC. This flag chooses C or G on the lines and
            // debit or credit on the customer.
            bool cikis = tur == "SF" || tur == "SI" || tur == "AC";
            // A blank number is drawn from p_fat_FaturaNoOlustur for this code and written into
            // the box before the header is saved. The box therefore keeps that number even if the
            // save later rolls back.
            if (txtFaturaNo.Text.Trim().Length == 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                Sorgu.Parameters.AddWithValue("@ID", "-1");
                Sorgu.Parameters.AddWithValue("@TIP", tur);
                txtFaturaNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
            }
            _BelgeNo = txtFaturaNo.Text;

            // Any type text not listed, including the "Fatura" that Temizle sets, is stored as F.
            string faturaTipi = "F";
            switch (txtFaturaTipi.Text)
            {
                case "İrsaliye": faturaTipi = "I"; break;
                case "TalepTeklif": faturaTipi = "T"; break;
                case "İade": faturaTipi = "İ"; break;
                case "Proforma": faturaTipi = "P"; break;
                case "Konsinye": faturaTipi = "K"; break;
                case "HızlıSatış": faturaTipi = "H"; break;
                case "Restaurant": faturaTipi = "R"; break;
                case "Siparis": faturaTipi = "S"; break;
                case "AmbarGirisCikis": faturaTipi = "A"; break;
                case "Tevkifat": faturaTipi = "V"; break;
                case "İstisna": faturaTipi = "N"; break;
                case "İhraçKayıtlı": faturaTipi = "Ç"; break;
            }
            // The date is cut to its day; the time goes separately as the text of txtSaat in
            // @FaturaSaati.
            DateTime tarih = Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd"));

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaKaydet";
            // A Tag above zero sends that header's ID; an unsaved document sends -1.
            Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToInt32(Tag) > 0 ? Convert.ToInt32(Tag) : -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@FaturaTuru", tur);
            Sorgu.Parameters.AddWithValue("@FaturaTipi", faturaTipi);
            Sorgu.Parameters.AddWithValue("@FaturaNo", txtFaturaNo.Text);
            Sorgu.Parameters.AddWithValue("@FaturaTarihi", tarih);
            Sorgu.Parameters.AddWithValue("@FaturaSaati", Convert.ToString(txtSaat.EditValue));
            Sorgu.Parameters.AddWithValue("@VadeGunu", txtVadeGunu.DecimalValue());
            // With no due date set, the document date is sent in its place.
            Sorgu.Parameters.AddWithValue("@VadeTarihi", txtVadeTarihi.EditValue == null ? (object)tarih : txtVadeTarihi.DateTime);
            Sorgu.Parameters.AddWithValue("@AK", "A");
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", txtGrupKodu1.Tag ?? DBNull.Value);
            Sorgu.Parameters.AddWithValue("@GrupKodu2ID", txtGrupKodu2.Tag ?? DBNull.Value);
            Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", txtMuhasebelestirilmis.Checked);
            Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", txtFaturasiKesilmis.Checked);
            Sorgu.Parameters.AddWithValue("@FaturasiIptal", txtFaturasiIptal.Checked);
            Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", txtCariHareketineIslensin.Checked);
            Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", txtStokHareketineIslensin.Checked);
            Sorgu.Parameters.AddWithValue("@IskontoTutari", txtIskontoTutar1.DecimalValue());
            Sorgu.Parameters.AddWithValue("@IskontoOrani", txtIskontoOran1.DecimalValue());
            Sorgu.Parameters.AddWithValue("@Toplam", txtToplam.DecimalValue());
            Sorgu.Parameters.AddWithValue("@AraToplam", txtAraToplam.DecimalValue());
            Sorgu.Parameters.AddWithValue("@SatirIskontosu", numSatirIskontosu.Value);
            Sorgu.Parameters.AddWithValue("@HesaplananKdv", txtHesaplananKDV.DecimalValue());
            Sorgu.Parameters.AddWithValue("@AltIskonto", txtAltIskonto.DecimalValue());
            Sorgu.Parameters.AddWithValue("@TevkifatTutari", txtTevkifatTutari.DecimalValue());
            Sorgu.Parameters.AddWithValue("@ToplamIskonto", txtToplamIskonto.DecimalValue());
            Sorgu.Parameters.AddWithValue("@OdenecekKdv", txtOdenenKDV.DecimalValue());
            Sorgu.Parameters.AddWithValue("@GenelToplam", txtTLGenelToplam.DecimalValue());
            Sorgu.Parameters.AddWithValue("@Yuvarlama", txtYuvarlama.DecimalValue());
            // A plasiyer Tag that is null or empty is sent as -1; any other Tag is sent as its
            // text.
            Sorgu.Parameters.AddWithValue("@PlasiyerID", Convert.ToString(txtPlasiyer.Tag) == "" ? (object)(-1) : Convert.ToString(txtPlasiyer.Tag));
            // -1 can only be sent for warehouse slips, because Kaydet stops every other kind when
            // the customer Tag is null.
            Sorgu.Parameters.AddWithValue("@CariID", txtCariKodu.Tag ?? -1);
            Sorgu.Parameters.AddWithValue("@CariIsim", txtCariIsmi.Text);
            Sorgu.Parameters.AddWithValue("@CariAdres", txtAdres.Text);
            Sorgu.Parameters.AddWithValue("@CariVergiDairesi", txtVergiDairesi.Text);
            Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", txtVergiNumarasi.Text);
            Sorgu.Parameters.AddWithValue("@CariTelefon", txtTelefon1.Text);
            Sorgu.Parameters.AddWithValue("@CariCepTelefonu", txtCepTelefonu.Text);
            Sorgu.Parameters.AddWithValue("@CariIlce", txtIlce.Text);
            Sorgu.Parameters.AddWithValue("@CariIl", txtIl.Text);
            Sorgu.Parameters.AddWithValue("@CariUlke", ulke);
            Sorgu.Parameters.AddWithValue("@UlkeKod", ulkeKodu);
            Sorgu.Parameters.AddWithValue("@TeslimCariID", txtTeslimCariKodu.Tag ?? -1);
            Sorgu.Parameters.AddWithValue("@TeslimCariIsim", txtTeslimCariIsmi.Text);
            Sorgu.Parameters.AddWithValue("@TeslimCariAdres", txtTeslimCariAdres.Text);
            Sorgu.Parameters.AddWithValue("@TeslimCariIlce", txtTeslimCariIlce.Text);
            Sorgu.Parameters.AddWithValue("@TeslimCariIl", txtTeslimCariIl.Text);
            Sorgu.Parameters.AddWithValue("@TeslimCariUlke", "");
            Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", txtTeslimCariTelefon1.Text);
            Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", txtTeslimCariCepTelefonu.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama2", txtAciklama2.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama3", txtAciklama3.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama4", txtAciklama4.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama5", txtAciklama5.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama6", txtAciklama6.Text);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
            Sorgu.Parameters.AddWithValue("@Gecici", false);
            Sorgu.Parameters.AddWithValue("@GeciciID", "-1");
            // The two table parameters are sent as null; the lines are written one by one below
            // instead.
            Sorgu.Parameters.AddWithValue("@dtKalemler", null);
            Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
            Sorgu.Parameters.AddWithValue("@EkKesintiler", txtEkKesintiler.DecimalValue());
            Sorgu.Parameters.AddWithValue("@OtvTutari", txtOtvTutari.DecimalValue());
            Sorgu.Parameters.AddWithValue("@CariDovizHareketineIsle", txtCariDovizHareketineIsle.Checked);
            Sorgu.Parameters.AddWithValue("@Dovizli", txtDovizli.Checked);
            Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", txtDovizBirim.Text);
            Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", txtKur.DecimalValue());
            Sorgu.Parameters.AddWithValue("@SiparisDurumu", txtSiparisiKapat.Checked);
            Sorgu.Parameters.AddWithValue("@BaglantiBelgeNo", BaglantiBelgeNo);
            // The e-document fields are added only when the company uses e-invoice, interactive or
            // e-delivery-note. Otherwise these parameters are not sent at all.
            if (_Sirket.Parametreler.EFaturaKullan || _Sirket.Parametreler.InteraktifKullan || _Sirket.Parametreler.EIrsaliyeKullan)
            {
                Sorgu.Parameters.AddWithValue("@GibBelgeTipi", txtGibBelgeTipi.Text);
                Sorgu.Parameters.AddWithValue("@GibBelgeTuru", txtGibBelgeTuru.Text);
                Sorgu.Parameters.AddWithValue("@GibPostaKutusu", txtGibPostaKutusu.Text);
                Sorgu.Parameters.AddWithValue("@HarcamaBirimiVergiNo", txtHarcamaBirimiVergiNo.Text);
                Sorgu.Parameters.AddWithValue("@EBelge", txtEBelge.Checked);
                Sorgu.Parameters.AddWithValue("@DovizliEFaturaGonder", txtDovizliEFaturaGonder.Checked);
            }
            // The first column of the first row is taken as the header ID. Every line, the
            // customer movement and the VAT rows below are written under it.
            int ustID = Convert.ToInt32(Sorgu.ExecuteScalar());

            for (int i = 0; i < gvKalemler.RowCount; i++)
            {
                // A line is skipped only when both its code and its name are empty; either one
                // alone keeps it.
                if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Length == 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Length == 0)
                    continue;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@UstID", ustID);
                // An empty ID cell sends -1; otherwise the line's stored movement ID is sent.
                // Lines added by YeniSatirEkle and TaksitliFaturaIptalKalemGetir carry -1.
                Sorgu.Parameters.AddWithValue("@StokHareketleriID", Convert.ToString(gvKalemler.GetRowCellValue(i, colID)) == "" ? -1 : Convert.ToInt32(gvKalemler.GetRowCellValue(i, colID)));
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                // @StokID is given the stock code text from colStokKodu, not a numeric ID.
                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)));
                Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)));
                Sorgu.Parameters.AddWithValue("@IslemTarihi", tarih);
                Sorgu.Parameters.AddWithValue("@BelgeNo", txtFaturaNo.Text);
                Sorgu.Parameters.AddWithValue("@BelgeTipi", txtFaturaTipi.Text);
                Sorgu.Parameters.AddWithValue("@GC", cikis ? "C" : "G");
                Sorgu.Parameters.AddWithValue("@Miktar", GetColDecimalValue(i, colMiktar));
                Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(gvKalemler.GetRowCellValue(i, colBirim)));
                Sorgu.Parameters.AddWithValue("@TemelMiktar", GetColDecimalValue(i, colTemelMiktar));
                Sorgu.Parameters.AddWithValue("@Fiyat", GetColDecimalValue(i, colFiyat));
                Sorgu.Parameters.AddWithValue("@Tutar", GetColDecimalValue(i, colTutar));
                Sorgu.Parameters.AddWithValue("@KdvDahil", Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvDurumu)));
                Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToString(gvKalemler.GetRowCellValue(i, colDoviz)));
                Sorgu.Parameters.AddWithValue("@Kur", GetColDecimalValue(i, colKur));
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@Kdv", GetColDecimalValue(i, colKdv));
                Sorgu.Parameters.AddWithValue("@Iskonto1", GetColDecimalValue(i, colIskonto1));
                Sorgu.Parameters.AddWithValue("@Iskonto2", GetColDecimalValue(i, colIskonto2));
                Sorgu.Parameters.AddWithValue("@Iskonto3", GetColDecimalValue(i, colIskonto3));
                Sorgu.Parameters.AddWithValue("@Iskonto4", GetColDecimalValue(i, colIskonto4));
                Sorgu.Parameters.AddWithValue("@Iskonto5", GetColDecimalValue(i, colIskonto5));
                Sorgu.Parameters.AddWithValue("@Iskonto6", GetColDecimalValue(i, colIskonto6));
                Sorgu.Parameters.AddWithValue("@TevkifatPay", GetColDecimalValue(i, colTevkifatPay));
                Sorgu.Parameters.AddWithValue("@TevkifatPayda", GetColDecimalValue(i, colTevkifatPayda));
                Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", GetColDecimalValue(i, colKdvliBirimFiyat));
                Sorgu.Parameters.AddWithValue("@KdvliTutar", GetColDecimalValue(i, colKdvliTutar));
                Sorgu.Parameters.AddWithValue("@IndirimliTutar", GetColDecimalValue(i, colIndirimliTutar));
                Sorgu.Parameters.AddWithValue("@IndirimTutari", GetColDecimalValue(i, colIndirimTutari));
                Sorgu.Parameters.AddWithValue("@KdvTutari", GetColDecimalValue(i, colKdvTutari));
                // Sent as the negation of the stock movement box.
                Sorgu.Parameters.AddWithValue("@Islenmis", !txtStokHareketineIslensin.Checked);
                Sorgu.Parameters.AddWithValue("@Sira", i + 1);
                Sorgu.Parameters.AddWithValue("@Otv", GetColDecimalValue(i, colOtv));
                Sorgu.Parameters.AddWithValue("@OtvTutari", GetColDecimalValue(i, colOtvTutari));
                Sorgu.Parameters.AddWithValue("@Tip", tur);
                Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", GetColDecimalValue(i, colKdvliIndirimliTutar));
                Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", GetColDecimalValue(i, colKdvsizBirimfiyat));
                Sorgu.Parameters.AddWithValue("@KdvsizIndirimliBirimFiyat", GetColDecimalValue(i, colKdvsizIndirimliBirimFiyat));
                Sorgu.ExecuteScalar();
            }

            // The customer movement is written only when its box is ticked and a customer Tag is
            // set, so a warehouse slip without a customer skips it.
            if (txtCariHareketineIslensin.Checked && txtCariKodu.Tag != null)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_CariHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@FaturaID", ustID);
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                Sorgu.Parameters.AddWithValue("@CariID", txtCariKodu.Tag);
                Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                Sorgu.Parameters.AddWithValue("@VadeTarihi", txtVadeTarihi.EditValue == null ? (object)tarih : txtVadeTarihi.DateTime);
                Sorgu.Parameters.AddWithValue("@FisNo", txtFaturaNo.Text);
                Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
                // Outgoing documents debit the customer and incoming ones credit it: a sale of
                // 1180 gives Borc 1180, Alacak 0 and BA "B".
                Sorgu.Parameters.AddWithValue("@Borc", cikis ? txtTLGenelToplam.DecimalValue() : 0);
                Sorgu.Parameters.AddWithValue("@Alacak", cikis ? 0 : txtTLGenelToplam.DecimalValue());
                Sorgu.Parameters.AddWithValue("@BA", cikis ? "B" : "A");
                Sorgu.Parameters.AddWithValue("@Aciklama", fatIslem.ToString() + " | FATURAMIZ");
                Sorgu.Parameters.AddWithValue("@Kur", txtKur.DecimalValue());
                Sorgu.Parameters.AddWithValue("@DovizBorc", cikis ? txtDovizGenelToplam.DecimalValue() : 0);
                Sorgu.Parameters.AddWithValue("@DovizAlacak", cikis ? 0 : txtDovizGenelToplam.DecimalValue());
                // The currency code is sent only when the foreign-currency movement box is ticked;
                // otherwise an empty code is sent.
                Sorgu.Parameters.AddWithValue("@DovizID", txtCariDovizHareketineIsle.Checked ? txtDovizBirim.Text : "");
                Sorgu.Parameters.AddWithValue("@PlasiyerID", DBNull.Value);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@Tip", tur);
                Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", DBNull.Value);
                Sorgu.Parameters.AddWithValue("@DovizHareketineIsle", txtCariDovizHareketineIsle.Checked);
                Sorgu.ExecuteNonQuery();
            }

            // One row is written per entry in kdvler, each with its own ID. An empty list writes
            // no breakdown.
            foreach (KdvAyrintisi item in kdvler)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_KdvKaydet";
                Sorgu.Parameters.AddWithValue("@ID", item.ID);
                Sorgu.Parameters.AddWithValue("@UstID", ustID);
                Sorgu.Parameters.AddWithValue("@Kdv", item.Kdv);
                Sorgu.Parameters.AddWithValue("@Matrah", item.Matrah);
                Sorgu.Parameters.AddWithValue("@KdvTutari", item.KdvTutari);
                Sorgu.Parameters.AddWithValue("@TevkifatOrani", "");
                Sorgu.Parameters.AddWithValue("@TevkifatTutari", item.TevkifatTutari);
                Sorgu.Parameters.AddWithValue("@TahakkukEdenKdv", item.TahakkukEdenKdv);
                Sorgu.ExecuteNonQuery();
            }

            // The commit happens here rather than in Kaydet, and the form state below changes only
            // after it succeeds.
            k.Commit();
            // The next save sends this ID as @FaturaID, and delete becomes possible.
            Tag = ustID;
            txtFaturaNo.Properties.ReadOnly = true;
            YeniKayitMi = false;
            btnSave.Enabled = false;
            btnRemove.Enabled = true;
        }

        /// <summary>
        /// Adds a line for the stock with the given ID and quantity to the open document and
        /// calculates it (032 DalneDor.Fatura.YeniSatirEkle). 032 passes "", true and "" for the
        /// last three arguments; the tree tells nothing more of them, so they are not read.
        /// </summary>
        public void YeniSatirEkle(int ID, decimal Miktar, string deger1, bool deger2, string deger3)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Only the code, name, unit and sales VAT rate are read. Price, amount and
                // discounts start at the 0 defaults that Temizle set on the numeric columns.
                Sorgu.CommandText = "Select StokKod, StokIsim, OlcuBirimi, KdvSatis From vw_StokRehberFiyatli (NOLOCK) Where StokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // An unknown stock ID adds nothing and returns without a message.
                    if (!dr.Read())
                        return;
                    // Blank lines are dropped before the new row is added, the same way
                    // BosSatirKontrol drops them before a save.
                    RemoveBosSatir(this);
                    DataRow row = dtKalemler.Tables[0].NewRow();
                    // -1 is not empty text, so the save sends it as @StokHareketleriID.
                    row["ID"] = -1;
                    row["StokKod"] = Convert.ToString(dr["StokKod"]);
                    row["StokIsim"] = Convert.ToString(dr["StokIsim"]);
                    row["Birim"] = Convert.ToString(dr["OlcuBirimi"]);
                    row["Kdv"] = dr["KdvSatis"];
                    row["KdvDahil"] = faturaParametre.Kdv;
                    row["Miktar"] = Miktar;
                    dtKalemler.Tables[0].Rows.Add(row);
                }
                // The new row is the last one, and the line steps work on the focused row, so
                // focus has to move to it before the recalculation.
                gvKalemler.FocusedRowHandle = gvKalemler.RowCount - 1;
                SatirHesapla();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. A failure after the row was added leaves it in
                // the grid without its calculation.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the lines of an instalment invoice into this form for its return (opened by 024).
        /// </summary>
        public void TaksitliFaturaIptalKalemGetir(int FaturaID)
        {
            try
            {
                // Without this clear, the return would hold the form's current lines plus the
                // invoice's lines.
                dtKalemlerClear();
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_fat_NewFaturaSatirlariGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                Sorgu.CommandType = CommandType.StoredProcedure;
                new SqlDataAdapter(Sorgu).Fill(dtKalemler);
                grKalemler.DataSource = dtKalemler.Tables[0];
                // Every ID is set to -1, so the save sends -1 for each line rather than the
                // invoice's own movement IDs.
                for (int i = 0; i < gvKalemler.RowCount; i++)
                    gvKalemler.SetRowCellValue(i, colID, -1);
                // The loaded lines do not go through the line steps; only AltToplamlariHesapla
                // runs, on the values as loaded.
                AltToplamlariHesapla();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
