/*
 * Runs the barcode quick-sale screen: loading builds the in-memory sale tables, reads the
 * HizliSatis settings and device lists, opens the customer displays and starts caller-ID
 * listening. KalemEkle turns scanned or picked items into dtKalemler rows, and KalemHesapla prices
 * each one. BakiyeHesapla totals the lines against the payments and discounts in dtKasaHareketleri
 * to give the balance in lblBakiye, which the payment buttons then read. Every database step
 * reuses the shared Sorgu command, so each one clears its parameters and sets its type and text
 * first. Incoming calls reach the UI thread and open a sale for the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;
using CalraBex;
using DevExpress.XtraEditors;
using JalmeDex;
using MineTra;
using MineTra.Hata;
using TalteTia.Controller;

namespace TalteTia
{
    public partial class FrmBarcodeSales : Form, IIncenico, IHugin
    {
        /// <summary>
        /// Lets OnMasterEvent, which runs off the UI thread, hand the caller's number to
        /// CallerIDAramaEkle through Invoke.
        /// </summary>
        delegate void UICallerIDListener(string tel);

        private void FrmBarcodeSales_Load(object sender, EventArgs e)
        {
            // Any exception ends the load at that step and is only logged, so the form stays open
            // with the later steps undone.
            try
            {
                lblKullanici.Caption = _Sirket.KullaniciAdi;
                // Registered first: FormClosing unhooks it whatever the rest of the load did.
                _rawinput = new RawInput_dll.RawInput(this.Handle, CaptureOnlyInForeground);
                _rawinput.KeyPressed += OnKeyPressed;
                // Must run before the steps below: they fill dtTeraziBarkod and use the settings,
                // and Temizle clears the tables built here.
                TablolariHazirla();
                // Fills posParametre, which decides the devices, the button visibility and the
                // default customer used further down.
                ParametreleriOku();

                // Barcode readers named in the quick-sale settings move the focus to the barcode
                // box when they send a key (OnKeyPressed).
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Each returned GrupIsim is a device name that OnKeyPressed compares against.
                Sorgu.CommandText = "select GrupIsim as BarkodTipi from GrupKodlari (NOLOCK) where Tur='HizliSatisBarkodTanimlari'";
                Cihazlar = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(Cihazlar);

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // GrupIsim is the two-character barcode prefix, GrupKod is the kind ("Miktar" or
                // "Adet") and Aciklama1 is the number of decimals; KalemEkle reads these rows.
                Sorgu.CommandText = "select G.GrupIsim,G.GrupKod,G.Aciklama1 from GrupKodlari G(NOLOCK) where Tur='TeraziBarkodAyarlari'";
                using (SqlDataReader granelDr = Sorgu.ExecuteReader())
                {
                    while (granelDr.Read())
                    {
                        DataRow drTarife = dtTeraziBarkod.NewRow();
                        drTarife["BarkodNo"] = Convert.ToString(granelDr["GrupIsim"]);
                        drTarife["BarkodTuru"] = Convert.ToString(granelDr["GrupKod"]);
                        // Aciklama1 must be numeric, or the conversion throws and the load stops
                        // here.
                        drTarife["BarkodOndalik"] = Convert.ToDecimal(granelDr["Aciklama1"]);
                        dtTeraziBarkod.Rows.Add(drTarife);
                    }
                }

                if (posParametre.GostergeEkraniKullan)
                {
                    // The baud rate and data bits are stored as text in the settings and converted
                    // here; a port that cannot be opened throws and ends the load.
                    GostergeEkrani = new SerialPort(posParametre.Gosterge_COM, Convert.ToInt32(posParametre.Gosterge_SaniyedekiBitSayisi), Parity.None, Convert.ToInt32(posParametre.Gosterge_VeriBitleri), StopBits.One);
                    GostergeEkrani.Open();
                    // The welcome text stays on the display until the first line is added.
                    GostergeGonder(posParametre.GostergeHosgeldin1, posParametre.GostergeHosgeldin2);
                }
                if (posParametre.PosSafeMusteriEkraniKullan)
                {
                    // From here on KalemEkle sends line prices to this PosSafe display instead of
                    // the main display.
                    IkinciGosterge = true;
                    GostergeEkraniPosSafe = new SerialPort(posParametre.PosSafeMusteriEkraniCOM, Convert.ToInt32(posParametre.PosSafeMusteriEkraniBitSayisi), Parity.None, Convert.ToInt32(posParametre.PosSafeMusteriEkraniVeriBitleri), StopBits.One);
                    GostergeEkraniPosSafe.Open();
                }
                if (posParametre.CallerIDKullan)
                {
                    // The channel is opened before the listener program may be launched, so its
                    // first call finds port 5005 ready.
                    StartListen();
                    bool listenVarmi = true;
                    // The listener program is started only when no process of that name is running
                    // and the executable sits in the startup folder, so repeated loads never start
                    // a second copy.
                    foreach (Process pro in Process.GetProcesses())
                        if (pro.ProcessName == "CallerIDListener") listenVarmi = false;
                    if (listenVarmi && System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "CallerIDListener.exe")))
                        Process.Start(System.IO.Path.Combine(Application.StartupPath, "CallerIDListener.exe"));
                }

                // GridGenisligi keeps its earlier value when ParametreleriOku found no positive
                // width for this machine.
                pnlBarcodeSalesList.Width = GridGenisligi;
                btnMJOdemeAl.Visibility = posParametre.MjKullan ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                btnIade.Visibility = posParametre.IadeGoster ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                MineTra.Genel.GridAyari.GridAyarYukle(gvSatislar, this.ToString(), "HizliSatis", Sorgu, _Sirket.KullaniciID);
                // Starts the first sale, which also selects the default customer when one is set.
                Temizle();
            }
            catch (Exception ex)
            {
                // The log entry records the time, the form, the method name and the program
                // version along with the full exception text.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Builds the line, payment and total tables the sale and FrmOdemeAl work on. The payment
        /// table numbers its rows itself, because FrmOdemeAl reads the new row's ID right after
        /// Rows.Add.
        /// </summary>
        private void TablolariHazirla()
        {
            // The line table; ID numbers each line from 1 and is how the grid's focused row is
            // matched to a table row in SeciliKalemBul.
            dtKalemler = new DataTable();
            DataColumn id = dtKalemler.Columns.Add("ID", typeof(int));
            id.AutoIncrement = true; id.AutoIncrementSeed = 1; id.AutoIncrementStep = 1;
            dtKalemler.Columns.Add("StokID", typeof(int));
            foreach (string s in new[] { "StokKod", "StokIsim", "Barkod", "Birim", "KdvDahil", "Aciklama" })
                dtKalemler.Columns.Add(s, typeof(string));
            // Every amount column defaults to 0, so KalemHesapla and BakiyeHesapla can convert
            // columns that KalemEkle never sets, such as OdenenMiktar, without meeting DBNull.
            foreach (string s in new[] { "Miktar", "VarsayilanMiktar", "Oran", "TemelMiktar", "Fiyat", "Tutar", "Kdv", "Iskonto1", "KalanMiktar", "OdenenMiktar", "OdenecekMiktar", "KdvliBirimFiyat", "KdvliTutar", "IndirimliTutar", "IndirimTutari", "KdvTutari", "KdvliIndirimliTutar", "TevkifatPay", "TevkifatPayda", "Otv", "Kur" })
                dtKalemler.Columns.Add(s, typeof(decimal)).DefaultValue = 0m;
            // Iptal defaults to 0 so the "Iptal = 0" filters used for merging lines and for the
            // payment checks include a new line.
            dtKalemler.Columns.Add("Iptal", typeof(int)).DefaultValue = 0;
            dtKalemler.Columns.Add("Sira", typeof(int)).DefaultValue = 0;

            // Payments and sale discounts; BakiyeHesapla subtracts rows whose Tur is "Indirim" as
            // discount and every other row as paid.
            dtKasaHareketleri = new DataTable();
            DataColumn kid = dtKasaHareketleri.Columns.Add("ID", typeof(int));
            kid.AutoIncrement = true; kid.AutoIncrementSeed = 1; kid.AutoIncrementStep = 1;
            dtKasaHareketleri.Columns.Add("KodID", typeof(string));
            dtKasaHareketleri.Columns.Add("Kod", typeof(string));
            dtKasaHareketleri.Columns.Add("Isim", typeof(string));
            dtKasaHareketleri.Columns.Add("Tutar", typeof(decimal));
            dtKasaHareketleri.Columns.Add("Tur", typeof(string));

            // Holds exactly one row, created here and never removed, because BakiyeHesapla always
            // writes to Rows[0].
            AltToplamlar = new DataTable();
            foreach (string s in new[] { "txtToplam", "txtAraToplam", "txtSatirIskontosu", "txtHesaplananKdv", "txtAltIskonto", "txtGenelToplam" })
                AltToplamlar.Columns.Add(s, typeof(decimal)).DefaultValue = 0m;
            AltToplamlar.Rows.Add(AltToplamlar.NewRow());

            // Department list filled by KisimBilgileriniGetir; Index, Kisim and Kdv are untyped
            // columns.
            dtIngenico = new DataTable();
            dtIngenico.Columns.Add("Index");
            dtIngenico.Columns.Add("Kisim");
            dtIngenico.Columns.Add("Kdv");

            dtTeraziBarkod = new DataTable();
            dtTeraziBarkod.Columns.Add("BarkodNo"); dtTeraziBarkod.Columns.Add("BarkodTuru"); dtTeraziBarkod.Columns.Add("BarkodOndalik");

            // The grid is bound last, once every column exists.
            grSatisList.DataSource = dtKalemler;
        }

        /// <summary>
        /// Reads the quick-sale settings (module HizliSatis), the stock decimals, the per-machine
        /// grid width and the default customer.
        /// </summary>
        private void ParametreleriOku()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Only the HizliSatis module is read; the names are trimmed so that padded names still
            // match a property.
            Sorgu.CommandText = "select ParametreAdi,Deger from Parametreler (NOLOCK) where Modul = @Modul";
            Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    string ad = Convert.ToString(dr["ParametreAdi"]).Trim();
                    string deger = Convert.ToString(dr["Deger"]);
                    // This value is also passed on to the matching-name step below.
                    if (ad == "ParaCekmecesiCom") ParaCekmecesiCom = deger;
                    // Every other setting fills the PosParametre property of the same name:
                    // "E" means true, numbers are read as int, the rest is kept as text.
                    PropertyInfo p = typeof(MineTra.Pos.PosParametre).GetProperty(ad);
                    // Unknown or read-only names are skipped, so an extra row in the table changes
                    // nothing.
                    if (p == null || !p.CanWrite) continue;
                    // Any value other than exactly "E" sets false, "e" included.
                    if (p.PropertyType == typeof(bool)) p.SetValue(posParametre, deger == "E");
                    else if (p.PropertyType == typeof(int)) { int i; if (int.TryParse(deger, out i)) p.SetValue(posParametre, i); }
                    else p.SetValue(posParametre, deger);
                }
            }

            Sorgu.Parameters.Clear();
            // Stock settings come from a stored procedure and fill genelParametre; names not
            // listed here are ignored.
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    string ad = Convert.ToString(dr["ParametreAdi"]).Trim();
                    string deger = Convert.ToString(dr["Deger"]);
                    if (ad == "Ondalik") genelParametre.Ondalik = deger;
                    else if (ad == "OndalikFiyat") genelParametre.OndalikFiyat = deger;
                    else if (ad == "GenelToplamOndalik") genelParametre.GenelToplamOndalik = deger;
                    else if (ad == "BakiyeOndalik") genelParametre.BakiyeOndalik = deger;
                    else if (ad == "DepoKullan") genelParametre.DepoKullan = deger == "E";
                    else if (ad == "HizliCariLimitKontrol") genelParametre.HizliCariLimitKontrol = deger == "E";
                    else if (ad == "HizliCariLimitAsimindaDurdur") genelParametre.HizliCariLimitAsimindaDurdur = deger == "E";
                }
            }
            // The rounding settings are parsed as integers by KalemHesapla and BakiyeHesapla, so
            // an empty value falls back to two decimals.
            if (string.IsNullOrEmpty(genelParametre.Ondalik)) genelParametre.Ondalik = "2";
            if (string.IsNullOrEmpty(genelParametre.OndalikFiyat)) genelParametre.OndalikFiyat = "2";
            if (string.IsNullOrEmpty(genelParametre.GenelToplamOndalik)) genelParametre.GenelToplamOndalik = "2";

            // The sales grid width is kept per machine (btnTasarimKaydet_ItemClick).
            IslemciID = Getir("Processor", "ProcessorId");
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // The per-machine width is stored with the processor ID in the KullaniciAdi column,
            // not a user name.
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'GridGenisligi' and Modul='HizliSatis' and KullaniciAdi=@KullaniciAdi";
            Sorgu.Parameters.AddWithValue("@KullaniciAdi", IslemciID ?? string.Empty);
            int genislik;
            // A missing row, a non-numeric value or a value of 0 or less keeps the current width.
            if (int.TryParse(Convert.ToString(Sorgu.ExecuteScalar()), out genislik) && genislik > 0) GridGenisligi = genislik;
        }

        /// <summary>
        /// Empties the sale and sets the default customer again, ready for the next one.
        /// </summary>
        public void Temizle()
        {
            // The rows are removed and the change state is reset, so the next sale starts from
            // empty tables with no pending deletions.
            dtKalemler.Rows.Clear();
            dtKasaHareketleri.Rows.Clear();
            dtKalemler.AcceptChanges();
            dtKasaHareketleri.AcceptChanges();
            // kdvler is rebuilt by BakiyeHesapla below, so clearing it here only empties it early.
            kdvler.Clear();
            Iade = false;
            FisAciklamasi = "";
            txtBarkod.Text = "";
            // "0" in txtMiktar means no quantity was typed; KalemEkle then uses 1.
            txtMiktar.Text = "0";
            lbCariBakiyesi.Text = "";
            // Tag 0 means no customer; KalemEkle and BtnFiyatGor pass this Tag as CariID to the
            // price lookup.
            txtCariSecimi.Tag = 0;
            txtCariSecimi.Text = "";
            if (!string.IsNullOrEmpty(posParametre.VarsayilanCari))
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The default customer may be given by code or by name; deleted customers are
                // skipped and only the first match is used.
                Sorgu.CommandText = "select top(1) CariID from Cariler (NOLOCK) where Silindi = 0 and (CariKod = @Cari or CariIsim = @Cari)";
                Sorgu.Parameters.AddWithValue("@Cari", posParametre.VarsayilanCari);
                object cariID = Sorgu.ExecuteScalar();
                // When nothing matches, the sale simply stays without a customer.
                if (cariID != null && cariID != DBNull.Value) CariBilgileriniGetir(Convert.ToInt32(cariID));
            }
            // Clears the totals and the balance label to match the empty tables.
            BakiyeHesapla();
            // Focus returns to the barcode box so the next scan starts the new sale.
            txtBarkod.Focus();
        }

        /// <summary>
        /// Adds a line by barcode, or by stock ID when UrunID is positive. Scale barcodes carry the
        /// quantity (Miktar) or the piece count (Adet) in positions 7 to 11. A quantity of 0 means
        /// the one in txtMiktar, or 1 when that is empty or 0.
        /// </summary>
        public void KalemEkle(string barkod, decimal miktar, int UrunID)
        {
            try
            {
                string EAN = barkod;
                decimal UrunAdedi = miktar;
                if (UrunAdedi == 0)
                {
                    decimal ekranMiktari;
                    // Example: txtMiktar "2,5" under a culture with a decimal comma gives 2.5; "",
                    // "0" or "-1" gives 1.
                    UrunAdedi = decimal.TryParse(txtMiktar.Text, out ekranMiktari) && ekranMiktari > 0 ? ekranMiktari : 1;
                }
                // An ID from the stock picker wins: the stock's own barcode is looked up and the
                // scale-barcode step is skipped.
                if (UrunID > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Barkod from Stoklar (NOLOCK) where StokID = @StokID";
                    Sorgu.Parameters.AddWithValue("@StokID", UrunID);
                    EAN = Convert.ToString(Sorgu.ExecuteScalar());
                }
                else if (barkod.Length >= 12)
                {
                    // The first two characters are looked up among the scale prefixes, with quotes
                    // doubled for the DataTable filter; only the first matching setting is used.
                    DataRow[] drBarcode = dtTeraziBarkod.Select("BarkodNo = '" + barkod.Substring(0, 2).Replace("'", "''") + "'");
                    if (drBarcode.Length > 0)
                    {
                        if (Convert.ToString(drBarcode[0]["BarkodTuru"]) == "Miktar")
                        {
                            // Example: BarkodOndalik 3 gives 4, "10000".Substring(0, 4) is "1000",
                            // and barcode 2712345001500 yields 00150 / 1000 = 0.150 for item code
                            // 2712345. A decimals setting above 4 makes Substring throw, and the
                            // catch below logs it.
                            int BarkodOndalik = Convert.ToInt32(drBarcode[0]["BarkodOndalik"]) + 1;
                            UrunAdedi = Convert.ToDecimal(barkod.Substring(7, 5)) / Convert.ToInt32("10000".Substring(0, BarkodOndalik));
                            EAN = barkod.Substring(0, 7);
                        }
                        else if (Convert.ToString(drBarcode[0]["BarkodTuru"]) == "Adet")
                        {
                            // Piece-count barcodes take the five digits as a whole count, with no
                            // decimals.
                            UrunAdedi = Convert.ToDecimal(barkod.Substring(7, 5));
                            // Only the first seven characters identify the item; the rest is the
                            // value and the check digit.
                            EAN = barkod.Substring(0, 7);
                        }
                    }
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_StokGetir";
                Sorgu.Parameters.AddWithValue("@StokKod", EAN);
                Sorgu.Parameters.AddWithValue("@Tip", "B");
                int StokID; string StokKod, StokIsim, OlcuBirimi; decimal Kdv;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // An unknown item shows a message and adds nothing.
                    if (!dr.Read())
                    {
                        dr.Close();
                        new FrmTamam("Ürün bulunamadı.").ShowDialog();
                        return;
                    }
                    StokID = Convert.ToInt32(dr["StokID"]);
                    StokKod = Convert.ToString(dr["StokKod"]);
                    StokIsim = Convert.ToString(dr["StokIsim"]);
                    OlcuBirimi = Convert.ToString(dr["OlcuBirimi"]);
                    Kdv = Convert.ToDecimal(dr["KdvSatis"]);
                }
                // The price depends on the selected customer (Tag) and the stock's unit;
                // StokFiyatGetir gives 0 when no price exists.
                decimal Fiyat = StokFiyatGetir(StokKod, OlcuBirimi, Convert.ToInt32(txtCariSecimi.Tag));
                // With FiyatSifirUyarisi a zero price needs the cashier's confirmation, and
                // refusing it adds nothing.
                if (posParametre.FiyatSifirUyarisi && Fiyat == decimal.Zero)
                {
                    FrmUyariTamam frmUyari = new FrmUyariTamam();
                    frmUyari.lbBilgi.Text = "Bedelsiz ürün satışı yapılacak, onaylıyor musunuz?";
                    frmUyari.ShowDialog();
                    if (!frmUyari.sonuc) return;
                }

                // With KumuleEt the same stock at the same price adds to its line.
                DataRow drKalem = null;
                if (posParametre.KumuleEt)
                    drKalem = dtKalemler.Select("StokID = " + StokID + " and Iptal = 0 and Iskonto1 < 100").FirstOrDefault(r => Convert.ToDecimal(r["Fiyat"]) == Fiyat);
                if (drKalem == null)
                {
                    drKalem = dtKalemler.NewRow();
                    drKalem["StokID"] = StokID;
                    drKalem["StokKod"] = StokKod;
                    drKalem["StokIsim"] = StokIsim;
                    drKalem["Barkod"] = EAN;
                    drKalem["Birim"] = OlcuBirimi;
                    drKalem["Kdv"] = Kdv;
                    drKalem["KdvDahil"] = posParametre.Kdv;
                    drKalem["Fiyat"] = Fiyat;
                    drKalem["Oran"] = 1;
                    drKalem["Miktar"] = UrunAdedi;
                    // The customer discount applies to new lines only; a merged line keeps its own
                    // Iskonto1.
                    drKalem["Iskonto1"] = CariIndirim;
                    drKalem["Aciklama"] = "";
                    dtKalemler.Rows.Add(drKalem);
                }
                else
                    drKalem["Miktar"] = Convert.ToDecimal(drKalem["Miktar"]) + UrunAdedi;
                // Oran is 1 for lines made here, so VarsayilanMiktar equals Miktar.
                drKalem["VarsayilanMiktar"] = Convert.ToDecimal(drKalem["Oran"]) * Convert.ToDecimal(drKalem["Miktar"]);
                // rowindex receives the line's ID, not its position in the table.
                rowindex = Convert.ToInt32(drKalem["ID"]);
                // KalemHesapla also runs BakiyeHesapla, so lblBakiye already holds the new balance
                // when the display text is built below.
                KalemHesapla(drKalem);

                // The product name and price fill the display's first row, the running total the
                // second.
                string uzunyazi = StokIsim + " " + string.Format("{0:N2}", Fiyat);
                string kisayazi = "Toplam: " + lblBakiye.Text + " TL";
                if (!IkinciGosterge) GostergeGonder(uzunyazi, kisayazi);
                else DigerGostergeEkrani(Convert.ToString(Fiyat));
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Works out one line's amounts the way the invoice does: a VAT-inclusive price ("Dahil")
        /// is first brought to its net amount, then Iskonto1 is taken off and VAT is added on the
        /// discounted amount. The balance is recalculated afterwards.
        /// </summary>
        public void KalemHesapla(DataRow dr)
        {
            // Intermediate amounts are rounded to one decimal more than OndalikFiyat and the
            // VAT-inclusive total to OndalikFiyat itself.
            int ondalik = Convert.ToInt32(genelParametre.OndalikFiyat);
            decimal fiyat = Convert.ToDecimal(dr["Fiyat"]);
            decimal miktar = Convert.ToDecimal(dr["Miktar"]);
            decimal kdv = Convert.ToDecimal(dr["Kdv"]);
            decimal iskonto = Convert.ToDecimal(dr["Iskonto1"]);
            decimal tutar = fiyat * miktar;
            dr["Tutar"] = tutar;
            dr["TemelMiktar"] = Convert.ToDecimal(dr["VarsayilanMiktar"]) > 0 ? Convert.ToDecimal(dr["VarsayilanMiktar"]) : miktar;
            if (Convert.ToString(dr["KdvDahil"]) == "Dahil")
            {
                // Example with ondalik 2: Fiyat 118, Miktar 1, Kdv 18, Iskonto1 10 gives net
                // 100.000, indirimli 90.000, IndirimTutari 10, KdvliTutar 106.20 and KdvTutari
                // 16.20.
                decimal net = Math.Round(tutar / (1 + kdv / 100), ondalik + 1);
                decimal indirimli = Math.Round(net * (1 - iskonto / 100), ondalik + 1);
                dr["IndirimliTutar"] = indirimli;
                dr["IndirimTutari"] = net - indirimli;
                dr["KdvliBirimFiyat"] = fiyat;
                dr["KdvliTutar"] = Math.Round(indirimli * (1 + kdv / 100), ondalik);
                // Here KdvTutari is left unrounded, while the other branch rounds it.
                dr["KdvTutari"] = indirimli * (1 + kdv / 100) - indirimli;
            }
            else
            {
                // Example with ondalik 2: Fiyat 100, Miktar 2, Kdv 18, no discount gives
                // IndirimliTutar 200, KdvliBirimFiyat 118, KdvliTutar 236 and KdvTutari 36.
                decimal indirimli = Math.Round(tutar * (1 - iskonto / 100), ondalik + 1);
                dr["IndirimliTutar"] = indirimli;
                dr["IndirimTutari"] = tutar - indirimli;
                dr["KdvliBirimFiyat"] = fiyat * (1 + kdv / 100);
                dr["KdvliTutar"] = Math.Round(indirimli * (1 + kdv / 100), ondalik);
                dr["KdvTutari"] = Math.Round(indirimli * (1 + kdv / 100), ondalik) - indirimli;
            }
            // The discounted net plus VAT, which is the amount BakiyeHesapla effectively sums for
            // the balance.
            dr["KdvliIndirimliTutar"] = Convert.ToDecimal(dr["IndirimliTutar"]) + Convert.ToDecimal(dr["KdvTutari"]);
            // Shows the quantity still to pay; OdenenMiktar stays 0 unless something else sets it.
            dr["KalanMiktar"] = miktar - Convert.ToDecimal(dr["OdenenMiktar"]);
            BakiyeHesapla();
        }

        /// <summary>
        /// Totals the lines that are not cancelled into AltToplamlar and the VAT breakdown, then
        /// shows the balance: the VAT-inclusive total less discounts and the payments taken.
        /// </summary>
        public void BakiyeHesapla()
        {
            // All sums start at zero on every call, so the totals always match the current rows
            // and never build on earlier results.
            decimal araToplam = 0, kdvToplam = 0, satirIskontosu = 0, ikram = 0, kalemMiktar = 0;
            kdvler.Clear();
            foreach (DataRow dr in dtKalemler.Rows)
            {
                // Cancelled lines (Iptal 1) count nowhere: not in the totals, the quantity or the
                // VAT breakdown.
                if (dr.RowState == DataRowState.Deleted || Convert.ToInt32(dr["Iptal"]) == 1) continue;
                decimal indirimli = Convert.ToDecimal(dr["IndirimliTutar"]);
                decimal kdvTutari = Convert.ToDecimal(dr["KdvTutari"]);
                araToplam += indirimli;
                kdvToplam += kdvTutari;
                satirIskontosu += Convert.ToDecimal(dr["IndirimTutari"]);
                kalemMiktar += Convert.ToDecimal(dr["Miktar"]);
                // A complimentary line still counts its undiscounted Tutar here, while its
                // discounted amount of 0 goes into the sale total.
                if (Convert.ToDecimal(dr["Iskonto1"]) == 100) ikram += Convert.ToDecimal(dr["Tutar"]);
                decimal oran = Convert.ToDecimal(dr["Kdv"]);
                // Lines are grouped by VAT rate: one KdvAyrintisi per distinct rate, new ones
                // marked with ID -1.
                MineTra.Fatura.KdvAyrintisi kdv = kdvler.FirstOrDefault(k => k.Kdv == oran);
                if (kdv == null)
                {
                    kdv = new MineTra.Fatura.KdvAyrintisi { ID = -1, Kdv = oran };
                    kdvler.Add(kdv);
                }
                kdv.Matrah += indirimli;
                kdv.KdvTutari += kdvTutari;
                kdv.TahakkukEdenKdv += kdvTutari;
            }
            decimal indirim = 0, odenen = 0;
            // Every row that is not a discount counts as paid, whatever its payment kind.
            foreach (DataRow dr in dtKasaHareketleri.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                if (Convert.ToString(dr["Tur"]) == "Indirim") indirim += Convert.ToDecimal(dr["Tutar"]);
                else odenen += Convert.ToDecimal(dr["Tutar"]);
            }
            int ondalik = Convert.ToInt32(string.IsNullOrEmpty(genelParametre.GenelToplamOndalik) ? "2" : genelParametre.GenelToplamOndalik);
            DataRow alt = AltToplamlar.Rows[0];
            alt["txtAraToplam"] = araToplam;
            alt["txtHesaplananKdv"] = kdvToplam;
            alt["txtSatirIskontosu"] = satirIskontosu;
            alt["txtAltIskonto"] = indirim;
            // The total before line discounts: the discounted subtotal plus the discount taken off
            // it.
            alt["txtToplam"] = araToplam + satirIskontosu;
            // Example: araToplam 90, kdvToplam 16.20 and a sale discount of 6.20 give a grand
            // total of 100.00.
            alt["txtGenelToplam"] = Math.Round(araToplam + kdvToplam - indirim, ondalik);
            txtAraToplam.Text = string.Format("{0:N" + ondalik + "}", araToplam + kdvToplam);
            txtIndirim.Text = string.Format("{0:N" + ondalik + "}", indirim);
            txtIkramToplam.Text = string.Format("{0:N" + ondalik + "}", ikram);
            txtOdenenToplam.Text = string.Format("{0:N" + ondalik + "}", odenen);
            txtKalemToplamMiktar.Text = Convert.ToString(kalemMiktar);
            // The balance also subtracts payments; with 40 paid in the example above it shows
            // 60,00. OdemeAc and HizliOdeme parse this text back into a decimal.
            lblBakiye.Text = string.Format("{0:N" + ondalik + "}", araToplam + kdvToplam - indirim - odenen);
        }

        /// <summary>
        /// The dtKalemler index of the focused line in whichever view the grid shows, or -1.
        /// </summary>
        private int SeciliKalemBul()
        {
            // The grid's row handle follows the grid's own order, so the line is found by its ID
            // rather than by position.
            DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)grSatisList.MainView;
            return KalemIndexFind(Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "ID")));
        }

        private int KalemIndexFind(int ID)
        {
            // A linear search by ID; -1 when no row has that ID.
            for (int i = 0; i < dtKalemler.Rows.Count; i++)
                if (Convert.ToInt32(dtKalemler.Rows[i]["ID"]) == ID) return i;
            return -1;
        }

        /// <summary>
        /// Returns 0 when the procedure gives no row.
        /// </summary>
        private decimal StokFiyatGetir(string StokKod, string Birim, int CariID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The price lookup depends on the item code, the unit and the customer.
            Sorgu.CommandText = "p_fat_StokFiyatGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", StokKod);
            Sorgu.Parameters.AddWithValue("@BirimKodu", Birim);
            Sorgu.Parameters.AddWithValue("@CariID", CariID);
            using (SqlDataReader read = Sorgu.ExecuteReader())
            {
                if (read.Read())
                    return Convert.ToDecimal(read["Tutar"]);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Writes two lines to the serial customer display: the display is cleared (form feed),
        /// each line is cut to the display's 20 characters.
        /// </summary>
        public void GostergeGonder(string uzunyazi, string kisayazi)
        {
            // Does nothing when the display is not set up or not open, so callers need no check of
            // their own.
            if (GostergeEkrani == null || !GostergeEkrani.IsOpen) return;
            try
            {
                // The first line is padded to 20 so the second line starts on the display's second
                // row; null counts as empty text.
                uzunyazi = (uzunyazi ?? "").Length > 20 ? uzunyazi.Substring(0, 20) : (uzunyazi ?? "").PadRight(20);
                kisayazi = (kisayazi ?? "").Length > 20 ? kisayazi.Substring(0, 20) : (kisayazi ?? "");
                // The form feed clears the display before the 40 characters are written.
                GostergeEkrani.Write("\f" + uzunyazi + kisayazi);
            }
            catch (Exception ex)
            {
                // A write error is only logged; the sale continues.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The PosSafe customer display shows one amount.
        /// </summary>
        public void DigerGostergeEkrani(string tutar)
        {
            // Does nothing when the PosSafe display is not set up or not open.
            if (GostergeEkraniPosSafe == null || !GostergeEkraniPosSafe.IsOpen) return;
            try
            {
                GostergeEkraniPosSafe.Write("\f" + tutar);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        public void KisimBilgileriniGetir()
        {
            // Clearing first means repeated calls rebuild the list instead of adding to it.
            dtIngenico.Rows.Clear();
            Sorgu.Parameters.Clear(); Sorgu.CommandText = "select G.GrupKod,G.GrupIsim,G.Aciklama1 from GrupKodlari G(NOLOCK) where Tur='IngenicoKisimTanimlari'"; Sorgu.CommandType = CommandType.Text;
            using (SqlDataReader kisimDr = Sorgu.ExecuteReader())
            {
                while (kisimDr.Read())
                {
                    DataRow drTarife = dtIngenico.NewRow();
                    // GrupKod becomes Index and Aciklama1 the VAT rate; a non-numeric Aciklama1
                    // throws out of this method.
                    drTarife["Index"] = Convert.ToString(kisimDr["GrupKod"]);
                    drTarife["Kisim"] = Convert.ToString(kisimDr["GrupIsim"]);
                    drTarife["Kdv"] = Convert.ToDecimal(kisimDr["Aciklama1"]);
                    dtIngenico.Rows.Add(drTarife);
                }
            }
        }

        /// <summary>
        /// Returns the confirmation dialog's result, true when the cashier accepts.
        /// </summary>
        private bool SecimliUyari(string mesaj)
        {
            FrmUyariTamam frm = new FrmUyariTamam();
            frm.lbBilgi.Text = mesaj;
            frm.ShowDialog();
            return frm.sonuc;
        }

        #region CallerID
        public void StopListen()
        {
            // Releases what StartListen created, in reverse order, and nulls each field so a
            // second call finds nothing left to do.
            if (mi_Service != null)
                RemotingServices.Unmarshal(mi_Service);
            if (mi_TransferCaller != null)
                RemotingServices.Disconnect(mi_TransferCaller);
            if (mi_Channel != null)
                ChannelServices.UnregisterChannel(mi_Channel);
            mi_Service = null;
            mi_TransferCaller = null;
            mi_Channel = null;
        }

        /// <summary>
        /// Listens on local port 5005 for the caller-ID listener's calls.
        /// </summary>
        public void StartListen()
        {
            // Any earlier channel is released first, so a repeated call does not try to register
            // port 5005 twice.
            StopListen();
            try
            {
                System.Collections.IDictionary channelProperties = new System.Collections.Hashtable();
                channelProperties["port"] = 5005;
                // Only requests from this machine are accepted.
                channelProperties["rejectRemoteRequests"] = true;
                mi_Channel = new TcpChannel(channelProperties, null, null);
                ChannelServices.RegisterChannel(mi_Channel, false);
                mi_TransferCaller = new Remote.cTransfer();
                // The transfer object is published under the URI "TestService", which the listener
                // program calls.
                mi_Service = RemotingServices.Marshal(mi_TransferCaller, "TestService");
                mi_TransferCaller.ev_SlaveCall += new Remote.cTransfer.del_SlaveCall(OnMasterEvent);
            }
            catch (Exception ex_e)
            {
                // A failure only shows a message; the load goes on and may still start the
                // listener program.
                MessageBox.Show(this, "Error starting listening:\n" + ex_e.Message, "Slave");
            }
        }

        private Remote.kResponse OnMasterEvent(Remote.kAction k_Action)
        {
            Remote.kResponse k_Return = new Remote.kResponse();
            // While mb_WaitButton is set the call is refused with a busy reply and nothing is
            // shown.
            if (mb_WaitButton)
                k_Return.s_Result = "Sorry! Slave is currently busy.\r\nTry again later";
            else
            {
                // Invoke runs CallerIDAramaEkle on the UI thread and waits for it to finish, so
                // "ok" is sent only after the call is shown and logged.
                this.Invoke(new UICallerIDListener(CallerIDAramaEkle), k_Action.s_Command);
                k_Return.s_Result = "ok";
            }
            return k_Return;
        }

        /// <summary>
        /// Looks the caller's number up among the customers, shows the call and logs it in
        /// CallerIDAramalar (Tip holds the customer ID, -1 for an unknown caller).
        /// </summary>
        public void CallerIDAramaEkle(string tel)
        {
            try
            {
                // Opens its own connection and command, leaving the shared Sorgu and its
                // parameters untouched.
                using (SqlConnection baglanti = new SqlConnection(_Sirket.BaglantiCumlesi))
                {
                    baglanti.Open();
                    SqlCommand komut = new SqlCommand();
                    komut.Connection = baglanti;
                    komut.CommandType = CommandType.Text;
                    // Matches numbers ending with the incoming digits: incoming 5551234 finds a
                    // stored 02125551234 in any of the three phone fields; only the first match is
                    // used.
                    komut.CommandText = "select top(1) CariID,CariIsim,Adres from Cariler (NOLOCK) Where Silindi = 0 and (Telefon1 LIKE '%'+@Telefon or Telefon2 LIKE '%'+@Telefon or CepTelefonu LIKE '%'+@Telefon)";
                    komut.Parameters.AddWithValue("@Telefon", tel);
                    string isim = "Yeni Müşteri Arıyor..";
                    string adres = "";
                    int id = -1;
                    using (SqlDataReader read = komut.ExecuteReader())
                    {
                        if (read.Read())
                        {
                            isim = Convert.ToString(read["CariIsim"]) + " Arıyor..";
                            adres = Convert.ToString(read["Adres"]);
                            id = Convert.ToInt32(read["CariID"]);
                        }
                    }
                    // The popup appears before the call is logged, so a failed insert does not
                    // hide it.
                    AramaGoster(isim, adres, tel, id);
                    komut.Parameters.Clear();
                    komut.CommandText = "INSERT INTO [dbo].[CallerIDAramalar] ([TelefonNumarasi],[Isim],[Tarih],[Tip])VALUES(@TelefonNumarasi,@Isim,GETDATE(),@Tip)";
                    komut.Parameters.AddWithValue("@TelefonNumarasi", tel);
                    komut.Parameters.AddWithValue("@Isim", isim);
                    // The customer ID is stored as text; -1 marks an unknown caller.
                    komut.Parameters.AddWithValue("@Tip", Convert.ToString(id));
                    komut.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Shows the incoming-call popup in the bottom-right corner of the primary screen; its
        /// Tag carries the customer ID for CallerIDSatisAc.
        /// </summary>
        public void AramaGoster(string cariisim, string adres, string tel, int cariid)
        {
            FrmCallerID frmCallerID = new FrmCallerID(Sorgu, Baglanti, _Sirket, yetki, this);
            frmCallerID.lblCariIsim.Text = cariisim;
            frmCallerID.lblAdres.Text = adres;
            frmCallerID.lblTelefon.Text = tel;
            frmCallerID.Tag = cariid;
            frmCallerID.StartPosition = FormStartPosition.Manual;
            // The popup sits 10 pixels in from the right and bottom edges of the working area,
            // which leaves the taskbar uncovered.
            frmCallerID.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - frmCallerID.Width - 10, Screen.PrimaryScreen.WorkingArea.Bottom - frmCallerID.Height - 10);
            frmCallerID.TopMost = true;
            // Shown without blocking, so the sale screen stays usable while the popup is open.
            frmCallerID.Show();
        }

        /// <summary>
        /// Starts a new sale for the caller: a known customer is selected, an unknown number opens
        /// a new customer card with the number filled in.
        /// </summary>
        public void CallerIDSatisAc(int cariid, string tel)
        {
            try
            {
                // Any sale in progress is cleared before the caller's sale starts.
                Temizle();
                if (cariid == -1)
                {
                    // An already open customer card is closed only when exactly one is open, so
                    // the new card gets the number.
                    if (Application.OpenForms.OfType<FrmCari>().Count() == 1)
                        Application.OpenForms.OfType<FrmCari>().First().Close();
                    FrmCari frmCari = new FrmCari(Sorgu, Baglanti, _Sirket, yetki);
                    frmCari.CallerID = true;
                    // The handler picks up the customer that is saved on the card once it closes.
                    frmCari.FormClosed += new FormClosedEventHandler(FrmCari_FormClosed);
                    frmCari.Temizle();
                    frmCari.txtTelefon1.Text = tel;
                    frmCari.Show();
                }
                else
                    CariBilgileriniGetir(cariid);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The customer saved on the card (its ID in txtCariKodu.Tag) becomes the sale's customer;
        /// a card closed without saving changes nothing.
        /// </summary>
        private void FrmCari_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmCari cari = (FrmCari)sender;
            int cariID;
            // An empty, non-numeric or non-positive Tag means nothing was saved, and the sale
            // keeps its customer.
            if (int.TryParse(Convert.ToString(cari.txtCariKodu.Tag), out cariID) && cariID > 0)
                CariBilgileriniGetir(cariID);
        }
        #endregion CallerID

        #region Butonlar
        private void BtnStokRehber_Click(object sender, EventArgs e)
        {
            FrmRehStokRehber frm = new FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frm.FormClosing += StokRehber_FormClosing;
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }

        /// <summary>
        /// The selection is read as the picker closes; a positive ID adds that stock with the
        /// default quantity from txtMiktar, or 1.
        /// </summary>
        private void StokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber frm = (FrmRehStokRehber)sender;
            if (Convert.ToInt32(frm.ID) > 0)
                KalemEkle("", 0, Convert.ToInt32(frm.ID));
        }

        /// <summary>
        /// The payment screen for the remaining balance, where the cashier picks the payments.
        /// </summary>
        private void OdemeAc(string hangiButon)
        {
            // At least one line that is not cancelled is needed before payment.
            if (dtKalemler.Select("Iptal = 0").Length == 0)
            {
                new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                return;
            }
            // A result of 0 from the customer limit check stops the payment.
            if (CariLimitKontrol(Convert.ToDecimal(lblBakiye.Text)) == 0) return;
            FrmOdemeAl frm = new FrmOdemeAl(Sorgu, Baglanti, _Sirket, yetki);
            frm.Owner = this;
            frm.OdemeAlHangiButton = hangiButon;
            frm.txtGenelToplam.Text = lblBakiye.Text;
            // The payment screen is modal and works on this form's tables through Owner.
            frm.ShowDialog();
            // Recalculated after the payment screen closes, so payments added there show in the
            // balance.
            BakiyeHesapla();
        }

        /// <summary>
        /// Quick payment: the whole remainder is taken at once with the pressed payment kind, the
        /// way btnOdemeTamamla drives the payment screen (hizli, Tümünü Al, then the payment
        /// button). With HizliOdemeUyari the cashier confirms first.
        /// </summary>
        private void HizliOdeme(string hangiButon)
        {
            if (dtKalemler.Select("Iptal = 0").Length == 0)
            {
                new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                return;
            }
            if (CariLimitKontrol(Convert.ToDecimal(lblBakiye.Text)) == 0) return;
            // The confirmation is asked only when HizliOdemeUyari is set; declining takes no
            // payment.
            if (posParametre.HizliOdemeUyari && !SecimliUyari("Kalan tutar " + lblBakiye.Text + " TL " + hangiButon + " olarak alınacak. Onaylıyor musunuz?")) return;
            FrmOdemeAl frm = new FrmOdemeAl(Sorgu, Baglanti, _Sirket, yetki);
            frm.Owner = this;
            frm.hizli = true;
            frm.OdemeAlHangiButton = hangiButon;
            frm.txtGenelToplam.Text = lblBakiye.Text;
            // Shown without blocking because its buttons are clicked from here: Tümünü Al first,
            // so the payment button takes the whole remainder.
            frm.Show();
            frm.txtTumunuAl_Click(null, null);
            // Any value other than "Nakit" or "KrediKarti" is taken as Veresiye.
            if (hangiButon == "Nakit") frm.btnNakit_Click(null, null);
            else if (hangiButon == "KrediKarti") frm.btnKrediKarti_Click(null, null);
            else frm.btnVeresiye_Click(null, null);
            // Runs straight after the simulated clicks, so the balance shows whatever they
            // recorded.
            BakiyeHesapla();
        }

        private void BtnNakit_Click(object sender, EventArgs e)
        {
            HizliOdeme("Nakit");
        }

        private void BtnKrediKarti_Click(object sender, EventArgs e)
        {
            HizliOdeme("KrediKarti");
        }

        private void BtnVeresiye_Click(object sender, EventArgs e)
        {
            HizliOdeme("Veresiye");
        }

        private void BtnOdemeAl_Click(object sender, EventArgs e)
        {
            OdemeAc("");
        }

        private void btnMJOdemeAl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OdemeAc("MJ");
        }

        /// <summary>
        /// Collection from the selected customer. With an Ingenico register the collection receipt
        /// is printed by the bridge (CariHesapTahsilati); otherwise it is entered on the cash
        /// movement screen of 033.
        /// </summary>
        private void BtnCariTahsilat_Click(object sender, EventArgs e)
        {
            // A customer must be selected; Tag 0 or less means none.
            if (Convert.ToInt32(txtCariSecimi.Tag) <= 0)
            {
                new FrmTamam("Cari seçmelisiniz.").ShowDialog();
                return;
            }
            if (posParametre.IngenicoYazarkasaKullan)
            {
                FrmIngenicoFaturaBilgi gWindow = new FrmIngenicoFaturaBilgi("Ingenico");
                gWindow.cariTahsilatTipi = BRIRODOR.GenelEnumlar.CariTahsilatTipi.CariHesapTahsilati;
                gWindow.ShowDialog();
                // An empty tax or ID number ends the collection with nothing sent.
                if (gWindow.verginumarasi.Trim().Length == 0) return;
                Restaurant.Yeni.YeniController.FrmBilgiAl frmBilgi = new Restaurant.Yeni.YeniController.FrmBilgiAl("Tahsilat tutarı giriniz.");
                frmBilgi.ShowDialog();
                decimal tutar;
                // Only a positive amount that parses under the current culture goes further.
                if (!decimal.TryParse(frmBilgi.txtBilgi.Text, out tutar) || tutar <= 0) return;
                BRIRODOR.RemoteIngenico.kAction tahsilat = new BRIRODOR.RemoteIngenico.kAction();
                tahsilat.s_Islem = "CariHesapTahsilati";
                tahsilat.cariTahsilatTipi = BRIRODOR.GenelEnumlar.CariTahsilatTipi.CariHesapTahsilati;
                tahsilat.CariTahsilatToplami = tutar;
                tahsilat.NakitOrKredi = true;
                tahsilat.MusteriAdSoyadUnvan = txtCariSecimi.Text;
                tahsilat.BelgeTarihi = DateTime.Now;
                tahsilat.BelgeNo = gWindow.faturanumarasi;
                // An 11-character number is sent as a personal ID (tckNo); any other length is
                // sent as a tax number (vknNo).
                if (gWindow.verginumarasi.Trim().Length == 11) tahsilat.tckNo = gWindow.verginumarasi;
                else tahsilat.vknNo = gWindow.verginumarasi;
                Tuple<uint?, string, bool> sonuc = IngenicoMesajGonder(tahsilat);
                // A result code of 0 counts as success; no reply or any other code shows the error
                // with its code.
                if (sonuc == null || sonuc.Item1 != 0)
                    new FrmTamam("Tahsilat işleminde hata oluştu. Hata Kodu : " + (sonuc == null ? "" : Convert.ToString(sonuc.Item1))).ShowDialog();
                // The Ingenico path returns here, so the cash movement screen is not opened as
                // well.
                return;
            }
            QuaroVik.FrmKasaHareketleri frm = new QuaroVik.FrmKasaHareketleri(Sorgu, Baglanti, _Sirket, yetki);
            frm.ShowDialog();
            // The customer is reloaded after the cash movement screen so the new balance shows.
            CariBilgileriniGetir(Convert.ToInt32(txtCariSecimi.Tag));
        }

        /// <summary>
        /// Shows the price of a scanned barcode without adding it to the sale.
        /// </summary>
        private void BtnFiyatGor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Restaurant.Yeni.YeniController.FrmBilgiAl frmBilgi = new Restaurant.Yeni.YeniController.FrmBilgiAl("Barkod okutunuz.");
            frmBilgi.ShowDialog();
            // An empty entry ends the check without querying.
            string barkod = frmBilgi.txtBilgi.Text.Trim();
            if (barkod.Length == 0) return;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            // The same lookup as KalemEkle, without the scale-barcode handling, so scale barcodes
            // are looked up as typed.
            Sorgu.CommandText = "p_fat_StokGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", barkod);
            Sorgu.Parameters.AddWithValue("@Tip", "B");
            string StokKod = "", StokIsim = "", OlcuBirimi = "";
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    StokKod = Convert.ToString(dr["StokKod"]);
                    StokIsim = Convert.ToString(dr["StokIsim"]);
                    OlcuBirimi = Convert.ToString(dr["OlcuBirimi"]);
                }
            }
            if (StokKod.Length == 0) { new FrmTamam("Ürün bulunamadı.").ShowDialog(); return; }
            // Priced for the selected customer, the same way a line added to the sale would be.
            decimal Fiyat = StokFiyatGetir(StokKod, OlcuBirimi, Convert.ToInt32(txtCariSecimi.Tag));
            new FrmTamam(StokIsim + "\n\nFiyat : " + string.Format("{0:N2}", Fiyat)).ShowDialog();
        }

        /// <summary>
        /// Switches the sale between sale and return; a return is saved in the AF series.
        /// </summary>
        private void BtnIade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The mode stays set until pressed again or cleared by Temizle.
            Iade = !Iade;
            btnIade.Caption = Iade ? "İade (Açık)" : "İade";
            new FrmTamam(Iade ? "İade modu açıldı." : "İade modu kapatıldı.").ShowDialog();
        }

        private void btnSatislar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmBarcodeSalesList frm = new FrmBarcodeSalesList(Sorgu, Baglanti, _Sirket, yetki);
            frm.Owner = this;
            frm.ShowDialog();
        }

        private void btnCikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the operation button chosen in IslemButtonClick to the focused line, with the
        /// value typed in txtMiktar.
        /// </summary>
        private void numPad1_Tamam(object sender, EventArgs e)
        {
            // Needs an operation button chosen and a product selected; otherwise nothing changes.
            if (secilibtn == null || UrunSecilimi() == 0) return;
            int index = SeciliKalemBul();
            if (index < 0) return;
            decimal deger;
            // Text that is not a number counts as 0, which the cancel case reads as cancelling the
            // whole line.
            if (!decimal.TryParse(txtMiktar.Text, out deger)) deger = 0;
            DataRow dr = dtKalemler.Rows[index];
            switch (secilibtn.Name)
            {
                case "btnUrunMiktarDegistir":
                    // Returning here keeps secilibtn and txtMiktar, so the cashier can type a new
                    // value and press again.
                    if (deger <= 0) { new FrmTamam("Miktar 0 dan küçük olamaz!!").ShowDialog(); return; }
                    dr["Miktar"] = deger;
                    break;
                case "btnUrunIndirimYap":
                    // A discount outside 0 to 100 is ignored without a message, and the button
                    // stays chosen.
                    if (deger < 0 || deger > 100) return;
                    dr["Iskonto1"] = deger;
                    break;
                case "btnUrunFiyatDegistir":
                    // With StokFiyatDegisimiYapilmasin set, prices cannot be changed here.
                    if (posParametre.StokFiyatDegisimiYapilmasin) { new FrmTamam("Fiyat değiştirme yetkiniz yok.").ShowDialog(); return; }
                    dr["Fiyat"] = deger;
                    break;
                case "btnUrunIptalEt":
                    // A positive value removes that many from the line; MiktarKontrolUrun
                    // returning true blocks the change.
                    if (deger > 0)
                    {
                        if (MiktarKontrolUrun(index, deger)) return;
                        dr["Miktar"] = Convert.ToDecimal(dr["Miktar"]) - deger;
                    }
                    else
                        dr["Iptal"] = 1;
                    break;
                case "btnUrunIkramEt":
                    // A 100% discount makes the line free and keeps KumuleEt from merging later
                    // scans into it.
                    dr["Iskonto1"] = 100;
                    dr["Aciklama"] = "İkram Edildi";
                    break;
            }
            // Recalculated after every operation, because the quantity may have changed.
            dr["VarsayilanMiktar"] = Convert.ToDecimal(dr["Oran"]) * Convert.ToDecimal(dr["Miktar"]);
            KalemHesapla(dr);
            // Clears the typed value and the chosen button, so the next operation has to be picked
            // again.
            txtMiktar.Text = "0";
            secilibtn.Appearance.Font = new Font("Tahoma", 10);
            secilibtn = null;
        }
        #endregion Butonlar
    }
}
