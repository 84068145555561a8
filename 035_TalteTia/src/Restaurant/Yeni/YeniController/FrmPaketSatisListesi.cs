/*
 * Shows a grid of bills returned by p_RestaurantPaketSatisListesi for a date-and-time range and
 * closes the checked ones in bulk. A bill can be closed to the default cash box or POS account
 * from restaurantParametre, or to one picked from a flyout of buttons built from the Kasalar and
 * BankaHesaplar tables. btnVarsayilanNakit_Click, btnVarsayilanPos_Click and OdemeAl all keep only
 * checked rows that are open and have a positive Tutar, hand each one to TopluAdisyonKapat, and
 * then relist. TopluAdisyonKapat runs one transaction per bill: it records the payment row, builds
 * an invoice with stock, account and payment lines, links and closes the bill, and commits. All
 * database work goes through the one shared SqlCommand Sorgu, so each step clears its parameters
 * and sets its command type and text first. Grid layout is loaded on Load and saved on
 * FormClosing, keyed by the form and _Sirket.KullaniciID.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Pos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    /// <summary>
    /// A borderless form driven by checkbox selection in its main grid. The checked rows feed every
    /// closing action, and the owner's MasalariDiz is called when this form is minimized or closed
    /// with its button.
    /// </summary>
    public class FrmPaketSatisListesi : Form
    {
        /// <summary>
        /// Shared command for every query, reader and procedure call in this form. Because it is
        /// reused, each use starts with Parameters.Clear and resets CommandType and CommandText.
        /// Its Transaction is set only while TopluAdisyonKapat is closing a bill.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Used only to begin the per-bill transaction. It must be the connection Sorgu runs on,
        /// and it must be open by then, since ADO.NET rejects a command whose Transaction belongs
        /// to another connection.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// Supplies SubeID and KullaniciAdi for every record written, KullaniciID for the grid
        /// layout key, and LisansKodu for the demo limit.
        /// </summary>
        SirketBilgileri _Sirket;
        /// <summary>
        /// Item rows of the bill being closed. The table is reused across bills and emptied with
        /// Clear before each fill, so one bill's items never mix with the previous one's.
        /// </summary>
        DataTable dsAdisyonKalemler = new DataTable();
        /// <summary>
        /// Payment rows of the bill being closed. The table is emptied with Rows.Clear before each
        /// fill for the same reason, and its Tur column decides which rows count as discount and
        /// which become payment parts.
        /// </summary>
        DataTable dtAdisyonKasaHareketleri = new DataTable();
        /// <summary>
        /// yetki.Restaurant gates invoice creation, and yetki.Lisans.Depo decides whether a depot
        /// may be sent with each stock line.
        /// </summary>
        MineTra.Yetki yetki;
        /// <summary>
        /// Source of VarsayilanKasa and VarsayilanPos for the default buttons, DepoKullan and
        /// VarsayilanDepo for stock lines, and UretilenUrunleriOtomatikUret for the production
        /// step.
        /// </summary>
        MineTra.Pos.RestaurantParametre restaurantParametre;

        /// <summary>
        /// Only stores the collaborators. No query runs until Load, so the command and connection
        /// only need to be ready by the time the form is shown.
        /// </summary>
        public FrmPaketSatisListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket
            , Yetki yetki, RestaurantParametre parametre)
        {
            InitializeComponent();

            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            this.restaurantParametre = parametre;
        }

        /// <summary>
        /// Saves the grid's column layout under the same key Load reads: this.ToString() plus the
        /// user ID. Form.ToString includes the form's Text, so changing the caption changes the
        /// key.
        /// </summary>
        private void FrmPaketSatisListesi_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridAyari.GridAyarKaydet(gvPaketSatislarKayitlar, this.ToString(), "Restaurant", Sorgu, _Sirket.KullaniciID);
        }
        /// <summary>
        /// The owner form, set in Load by a cast of Owner. Any owner must therefore be an
        /// FrmRestaurant, and Yenile needs this field set before the form is minimized or closed
        /// with btnCikis.
        /// </summary>
        FrmRestaurant frm;
        /// <summary>
        /// Sizes the form to the primary screen's working area, fills default dates only on the
        /// first load, lists the bills, then restores the saved grid layout.
        /// </summary>
        private void FrmPaketSatisListesi_Load(object sender, EventArgs e)
        {
            frm = (FrmRestaurant)Owner;
            // Overrides the designer's Maximized state so the explicit Width and Height below take
            // effect. The working area excludes the taskbar.
            this.WindowState = FormWindowState.Normal;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            // Defaults apply only when the start date editor is empty, so a value already set is
            // kept. With both times at 00:00, the range runs from today 00:00:00 to tomorrow
            // 00:00:59, because the listing appends :00 to the start time and :59 to the end time.
            if (Convert.ToString(txtPaketSatisListesiTarih1.EditValue).Trim().Length == 0)
            {
                txtPaketSatisListesiTarih1.DateTime = System.DateTime.Now;
                txtPaketSatisListesiTarih2.DateTime = System.DateTime.Now.AddDays(1);

                txtSaat1.Text = "00:00";
                txtSaat2.Text = "00:00";
            }
            TumPaketSatislariListele();

            // Layout is restored after the first listing has bound the data, under the same key
            // FormClosing writes.
            GridAyari.GridAyarYukle(gvPaketSatislarKayitlar, this.ToString(), "Restaurant", Sorgu, _Sirket.KullaniciID);
        }

        /// <summary>
        /// Runs p_RestaurantPaketSatisListesi, which must return two result sets sharing an
        /// AdisyonNo column: the first binds to the main grid and the second is linked to it
        /// through a relation. Called on Load, from the filter button and after each bulk close. An
        /// error before the DataSource assignment, such as a missing second table, is logged with
        /// YKHata.Kaydet and swallowed, leaving the grid as it was.
        /// </summary>
        void TumPaketSatislariListele()
        {
            try
            {
                DataSet ds = new DataSet();

                // Clears parameters left by the previous use of the shared command.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantPaketSatisListesi";
                // Builds the start as year, two-digit month, two-digit day, a space, txtSaat1 and
                // :00.000. Month and day are padded by prefixing "00" and keeping the last two
                // characters: month 3 gives "003" and then "03"; month 11 gives "0011" and then
                // "11". The time box's mask limits it to HH:mm from 00:00 to 23:59.
                Sorgu.Parameters.AddWithValue("@Tarih1", "" + txtPaketSatisListesiTarih1.DateTime.Year + ("00" + txtPaketSatisListesiTarih1.DateTime.Month).Substring(("00" + txtPaketSatisListesiTarih1.DateTime.Month).Length - 2, 2) + ("00" + txtPaketSatisListesiTarih1.DateTime.Day).Substring(("00" + txtPaketSatisListesiTarih1.DateTime.Day).Length - 2, 2) + " " + txtSaat1.Text + ":00.000");
                // Same format for the end, but with :59 seconds, so an end time of 23:30 includes
                // everything up to 23:30:59.
                Sorgu.Parameters.AddWithValue("@Tarih2", "" + txtPaketSatisListesiTarih2.DateTime.Year + ("00" + txtPaketSatisListesiTarih2.DateTime.Month).Substring(("00" + txtPaketSatisListesiTarih2.DateTime.Month).Length - 2, 2) + ("00" + txtPaketSatisListesiTarih2.DateTime.Day).Substring(("00" + txtPaketSatisListesiTarih2.DateTime.Day).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(ds);

                // createConstraints is false, so detail rows whose AdisyonNo has no master row do
                // not make Add throw. The relation only links rows and enforces nothing.
                DataRelation dr = new DataRelation("PaketSatisAyrintisi", ds.Tables[0].Columns["AdisyonNo"]
                        , ds.Tables[1].Columns["AdisyonNo"], false);
                ds.Relations.Add(dr);
                // Only the first table is bound; the second table is reachable from it through
                // ds.Relations.
                grPaketSatislarKayitlar.DataSource = ds.Tables[0];

                // The footer shows the sum of Tutar over the listed rows. For example, rows of 50
                // and 75.5 show as T. Tutar= 125.5.
                gvPaketSatislarKayitlar.Columns["Tutar"].SummaryItem.FieldName = "Tutar";
                gvPaketSatislarKayitlar.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvPaketSatislarKayitlar.Columns["Tutar"].SummaryItem.DisplayFormat = "T. Tutar= {0}";


                // A Count summary on MasaID gives the number of listed rows, shown as T. Masa=
                // followed by the count.
                gvPaketSatislarKayitlar.Columns["MasaID"].SummaryItem.FieldName = "MasaID";
                gvPaketSatislarKayitlar.Columns["MasaID"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gvPaketSatislarKayitlar.Columns["MasaID"].SummaryItem.DisplayFormat = "T. Masa= {0}";
            }
            catch (Exception hata)
            {
                // Logs the time, form key, method name, product version, message and full
                // exception text through the shared command. The exception is not rethrown.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion
                      , hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Closes every checked open bill to the cash box whose ID is
        /// restaurantParametre.VarsayilanKasa, after a Yes/No confirmation that shows the checked
        /// row count.
        /// </summary>
        private void btnVarsayilanNakit_Click(object sender, EventArgs e)
        {
            int KayitSayisi = 0;
            try
            {
                DialogResult reply;
                reply = MessageBox.Show("Toplam " + Convert.ToString(gvPaketSatislarKayitlar.SelectedRowsCount) + " adisyon varsayilan nakit kapatılacaktır! Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (reply == DialogResult.Yes)
                {

                    KayitSayisi = gvPaketSatislarKayitlar.SelectedRowsCount;
                    int[] GridRowList = gvPaketSatislarKayitlar.GetSelectedRows();
                    // Rows are taken in the grid's selection order. Each eligible row gets its own
                    // call and transaction, so bills committed before an exception escapes stay
                    // closed.
                    foreach (int RowIndex in GridRowList)
                    {
                        DataRow Satir;
                        Satir = gvPaketSatislarKayitlar.GetDataRow(RowIndex);
                        lblPaketIslem.Text = Convert.ToString(Satir["AdisyonNo"]) + " nolu adisyon kapatıldı.";
                        // Pauses the UI thread 100 ms per checked row, eligible or not, so 20
                        // checked rows add two seconds.
                        Thread.Sleep(100);
                        // Only bills whose Acik column reads Açık and whose Tutar is above zero
                        // are closed; other rows are passed over without a message. Acik is
                        // compared as text, so the stored procedure's exact wording matters.
                        if (Convert.ToString(Satir["Acik"]) == "Açık" && Convert.ToDecimal(Satir["Tutar"]) > 0)
                        {
                            string adsyon = Convert.ToString(Satir["AdisyonNo"]);
                            string masaID = Convert.ToString(Satir["MasaID"]);
                            int cariID = Convert.ToInt32(Satir["CariID"]);
                            decimal tutar = Convert.ToDecimal(Satir["Tutar"]);
                            // VarsayilanKasa is converted with Convert.ToInt32 and passed as
                            // OdemeID, the KasaID looked up inside TopluAdisyonKapat. An exception
                            // escaping this call, such as one rethrown from the payment-row step,
                            // ends the loop and skips the relist.
                            TopluAdisyonKapat(FrmRestaurant.OdemeTipi.Nakit, adsyon, masaID, tutar
                                , cariID,Convert.ToInt32(restaurantParametre.VarsayilanKasa));
                        }
                    }
                    // Relists so that bills closed in this run show their new state.
                    TumPaketSatislariListele();


                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion
                 , hata.Message, hata.ToString());
            }
            finally
            {
                // Runs even when the user answers No or an error occurs. KayitSayisi stays 0
                // unless Yes was chosen, and after Yes it holds the checked row count.
                new FrmTamam("Toplam " + KayitSayisi + " adisyon NAKİT olarak kapatıldı.").ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the cash button, but closes to the bank account
        /// restaurantParametre.VarsayilanPos with payment type KrediKarti, and without the per-row
        /// pause.
        /// </summary>
        private void btnVarsayilanPos_Click(object sender, EventArgs e)
        {
            int KayitSayisi = 0;
            try
            {
                DialogResult reply;
                reply = MessageBox.Show("Toplam " + Convert.ToString(gvPaketSatislarKayitlar.SelectedRowsCount) + " adisyon varsayilan pos kapatılacaktır! Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (reply == DialogResult.Yes)
                {

                    KayitSayisi = gvPaketSatislarKayitlar.SelectedRowsCount;
                    int[] GridRowList = gvPaketSatislarKayitlar.GetSelectedRows();
                    foreach (int RowIndex in GridRowList)
                    {
                        DataRow Satir;
                        Satir = gvPaketSatislarKayitlar.GetDataRow(RowIndex);
                        lblPaketIslem.Text = Convert.ToString(Satir["AdisyonNo"]) + " nolu adisyon kapatıldı.";

                        if (Convert.ToString(Satir["Acik"]) == "Açık" && Convert.ToDecimal(Satir["Tutar"]) > 0)
                        {
                            string adsyon = Convert.ToString(Satir["AdisyonNo"]);
                            string masaID = Convert.ToString(Satir["MasaID"]);
                            int cariID = Convert.ToInt32(Satir["CariID"]);
                            decimal tutar = Convert.ToDecimal(Satir["Tutar"]);
                            // The POS account ID goes in as OdemeID and is looked up in
                            // BankaHesaplar by ID.
                            TopluAdisyonKapat(FrmRestaurant.OdemeTipi.KrediKarti, adsyon, masaID, tutar
                                , cariID, Convert.ToInt32(restaurantParametre.VarsayilanPos));
                        }
                    }
                    TumPaketSatislariListele();
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion
                 , hata.Message, hata.ToString());
            }
            finally
            {
                new FrmTamam("Toplam " + KayitSayisi + " adisyon POS olarak kapatıldı.").ShowDialog();
            }
        }
        /// <summary>
        /// Relists using the current values of the date and time editors.
        /// </summary>
        private void btnPaketSatisFiltrele_Click(object sender, EventArgs e)
        {
            TumPaketSatislariListele();
        }

        /// <summary>
        /// Closes one bill in two steps inside one transaction on Baglanti. First it records the
        /// payment row: code and name come from the Kasalar or BankaHesaplar record named by
        /// OdemeID, and p_RestaurantAdisyonKasaHareketiKaydet stores them with Tutar and Tur Kasa
        /// or Pos. Then it reads the bill back and writes the invoice. If OdemeID matches no
        /// record, the code and name are sent as empty strings.
        /// </summary>
        public void TopluAdisyonKapat(FrmRestaurant.OdemeTipi odeme, string adisyonNo, string MasaID, decimal tutar, int CariID,int OdemeID)
        {
            // BeginTransaction needs Baglanti open. The shared command must carry this
            // transaction, or ADO.NET refuses to run it on the connection while the transaction is
            // pending.
            var islem = Baglanti.BeginTransaction();
            Sorgu.Transaction = islem;
            try
            {
            #region Adisyonu Relationlayan Ödeme Kaydı
            // Any OdemeTipi other than Nakit or KrediKarti writes no payment row and goes straight
            // to the invoice step.
            if (odeme == FrmRestaurant.OdemeTipi.Nakit)
            {
                string KasaKod = "", KasaIsim = "";
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = @"select KasaKod,KasaIsim from Kasalar Where KasaID = @KasaID";
                Sorgu.Parameters.AddWithValue("@KasaID", OdemeID);

                // The reader is disposed before the next ExecuteNonQuery, since one connection can
                // hold only one open reader unless MARS is enabled. With no matching KasaID, both
                // values stay empty strings.
                using (var reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        KasaKod = Convert.ToString(reader["KasaKod"]);
                        KasaIsim = Convert.ToString(reader["KasaIsim"]);
                    }
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = @"p_RestaurantAdisyonKasaHareketiKaydet";
                // MasaID arrives as text from the grid and must parse as an integer. A non-numeric
                // value throws here, and the catch below rolls back and rethrows.
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(MasaID));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                Sorgu.Parameters.AddWithValue("@KodID", OdemeID);
                // UstID -1 and Tur Kasa are sent as constants. Kasa is neither Indirim nor
                // Veresiye, so if the later payment-row read returns this row, it becomes a
                // payment part of the invoice.
                Sorgu.Parameters.AddWithValue("@UstID", -1);
                Sorgu.Parameters.AddWithValue("@Kod", KasaKod);
                Sorgu.Parameters.AddWithValue("@Isim", KasaIsim);
                Sorgu.Parameters.AddWithValue("@Tutar", tutar);
                Sorgu.Parameters.AddWithValue("@Tur", "Kasa");
                Sorgu.ExecuteNonQuery();

            }
            else if (FrmRestaurant.OdemeTipi.KrediKarti == odeme)
            {

                // Card payments use the BankaHesaplar row with this ID; its HesapKodu and HesapAdi
                // go into Kod and Isim.
                string BankaKod = "", BankaIsim = "";
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = @"select HesapKodu,HesapAdi from BankaHesaplar Where ID = @ID";
                Sorgu.Parameters.AddWithValue("@ID", OdemeID);

                using (var reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        BankaKod = Convert.ToString(reader["HesapKodu"]);
                        BankaIsim = Convert.ToString(reader["HesapAdi"]);
                    }
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = @"p_RestaurantAdisyonKasaHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(MasaID));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                Sorgu.Parameters.AddWithValue("@KodID", OdemeID);
                Sorgu.Parameters.AddWithValue("@UstID", -1);
                Sorgu.Parameters.AddWithValue("@Kod", BankaKod);
                Sorgu.Parameters.AddWithValue("@Isim", BankaIsim);
                Sorgu.Parameters.AddWithValue("@Tutar", tutar);
                // Same procedure as the cash branch; the call differs only in Tur and in the
                // looked-up code and name.
                Sorgu.Parameters.AddWithValue("@Tur", "Pos");
                Sorgu.ExecuteNonQuery();

            }
            #endregion
            }
            catch
            {
                // A failure while recording the payment rolls back, disposes the transaction and
                // clears Sorgu.Transaction before rethrowing. The caller's catch then logs it and
                // its loop stops at this bill, and the invoice step never starts.
                islem.Rollback();
                islem.Dispose();
                Sorgu.Transaction = null;
                throw;
            }

            // Each bill gets its own transaction. A failure here rolls back only this bill, and
            // the caller's loop carries on with the next selected bill. The payment row written
            // above runs inside this transaction, so a rollback removes it as well.
            using (islem)
            {
                Sorgu.Transaction = islem;
                try
                {
                    #region DemoKontrol
                    // Demo licences stop once more than 100 undeleted invoices exist. At 101, the
                    // exception rolls back this bill, payment row included, and is logged. NOLOCK
                    // lets the count read without taking shared locks.
                    if (_Sirket.LisansKodu == "DEMO")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = @" Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                       
                        using (var reader = Sorgu.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                int EizinbVerilenKayitSayisi = Convert.ToInt32(reader["Kontrol"]);
                                if (EizinbVerilenKayitSayisi > 100)
                                    throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                            }
                        }
                    }
                    #endregion

                    // Clears the previous bill's payment rows before reloading. The reload runs
                    // inside the same transaction, so it can see rows written by the first step
                    // that are not yet committed.
                    dtAdisyonKasaHareketleri.Rows.Clear();
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = @"p_RestaurantAdisyonKasaKalemleriGetir";
                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(MasaID));
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);

                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dtAdisyonKasaHareketleri);


                    // Clear empties the item table's rows before this bill's items are loaded into
                    // it.
                    dsAdisyonKalemler.Clear();

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = @"p_RestaurantAdisyonKalemleriGetir";
                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(MasaID));
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                    SqlDataAdapter daa = new SqlDataAdapter(Sorgu);
                    daa.Fill(dsAdisyonKalemler);
                    // Not a copy: dtAdisyonMutfak refers to the same DataTable, so the stock-line
                    // loop walks the same rows the totals loop reads.
                    DataTable dtAdisyonMutfak = dsAdisyonKalemler;


                   

                    // The permission check sits after the reads but before any invoice write.
                    // Failing it throws into the catch below, which also rolls back the payment
                    // row.
                    if (!yetki.Restaurant)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    // Requests the next invoice number of type RS inside the transaction. The
                    // number is reused as FaturaNo, as BelgeNo on every stock line and as FisNo on
                    // the account movement.
                    Sorgu.CommandText = @"p_fat_FaturaNoOlustur";
                    Sorgu.Parameters.AddWithValue("@ID", "-1");
                    Sorgu.Parameters.AddWithValue("@TIP", "RS");

                    string izinVerilenFaturaNo = Convert.ToString(Sorgu.ExecuteScalar());

                    string CariAdres = "", CariVergiDairesi = "", CariVergiNumarasi = "", CariTelefon = "", CariCepTelefonu = "", CariIlce = "", CariIl = "", CariUlke = "", CariIsim = "";

                    // Cari tablodaki bilgileri alıyoruz.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = @"p_CariGenelBilgileriGetir";
                    // Customer details are copied onto the invoice. When p_CariGenelBilgileriGetir
                    // returns no row, every field stays an empty string.
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(CariID));
                    using (var reader = Sorgu.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            CariIsim = Convert.ToString(reader["CariIsim"]);
                            CariAdres = Convert.ToString(reader["Adres"]);
                            CariVergiDairesi = Convert.ToString(reader["VergiDairesi"]);
                            CariVergiNumarasi = Convert.ToString(reader["VergiNumarasi"]);
                            CariTelefon = Convert.ToString(reader["Telefon1"]);
                            CariCepTelefonu = Convert.ToString(reader["CepTelefonu"]);
                            CariIlce = Convert.ToString(reader["Ilce"]);
                            CariIl = Convert.ToString(reader["Il"]);
                            CariUlke = Convert.ToString(reader["Ulke"]);
                            reader.Close();
                        }
                    }

                    // Toplam is the sum of the bill's Indirim payment rows, the bill-level
                    // discount. A bill with none gives 0.
                    decimal Toplam = 0;
                    foreach (DataRow r in dtAdisyonKasaHareketleri.Rows)
                    {
                        if (Convert.ToString(r["Tur"]) == "Indirim")
                        {
                            Toplam += Convert.ToDecimal(r["Tutar"]);
                        }
                    }

                    // Fully discounted items (Indirim 100) add their gross Miktar × Fiyat to
                    // IndirimliToplam and nothing else. Every other item is split into net and tax
                    // parts, each rounded to four places. Example: Miktar 2, Fiyat 59, Kdv 18
                    // gives gross 118, net 118 / 1.18 = 100.0000 into tutar1, and 118 − 100 =
                    // 18.0000 into SatirIndirimi. A second item with Miktar 1, Fiyat 20, Indirim
                    // 100 adds 20 to IndirimliToplam.
                    decimal IndirimliToplam = 0;
                    decimal SatirIndirimi = 0;
                    decimal tutar1 = 0;
                    foreach (DataRow r in dsAdisyonKalemler.Rows)
                    {
                        if (Convert.ToInt32(r["Indirim"]) == 100)
                        {
                            IndirimliToplam += Convert.ToDecimal(r["Miktar"]) * Convert.ToDecimal(r["Fiyat"]);
                        }
                        else
                        {
                            // Fiyat is treated as tax-inclusive: dividing by 1 + Kdv/100 removes
                            // the tax, so Kdv 0 leaves the amount unchanged.
                            tutar1 += Math.Round(Convert.ToDecimal(r["Miktar"]) * Convert.ToDecimal(r["Fiyat"]) / (1 + Convert.ToDecimal(r["Kdv"]) / 100), 4);
                            SatirIndirimi += Math.Round(Convert.ToDecimal(r["Miktar"]) * Convert.ToDecimal(r["Fiyat"]) - (Convert.ToDecimal(r["Miktar"]) * Convert.ToDecimal(r["Fiyat"]) / (1 + Convert.ToDecimal(r["Kdv"]) / 100)), 4);
                        }
                    }
                    // AdisyonIskonto follows the same rule as Toplam and ends equal to it; it is
                    // the value sent as IskontoTutari.
                    decimal AdisyonIskonto = 0;
                    foreach (DataRow r in dtAdisyonKasaHareketleri.Rows)
                    {
                        if (Convert.ToString(r["Tur"]) == "Indirim")
                        {
                            AdisyonIskonto += Convert.ToDecimal(r["Tutar"]);
                        }
                    }
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = @"p_fat_FaturaKaydet";
                    Sorgu.Parameters.AddWithValue("@FaturaID", -1);
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@FaturaTuru", "SF");
                    Sorgu.Parameters.AddWithValue("@FaturaTipi", "R");
                    Sorgu.Parameters.AddWithValue("@FaturaNo", izinVerilenFaturaNo);
                    // Round-tripping Now through yyyy-MM-dd strips the time, so the invoice and
                    // due dates are today at midnight. The time of day goes separately into
                    // FaturaSaati as the current culture's long time string.
                    Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FaturaSaati", System.DateTime.Now.ToLongTimeString());
                    Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@AK", "K");
                    // Parameters given C# null rather than DBNull.Value are treated by ADO.NET as
                    // not supplied.
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);

                    Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
                    Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", true);
                    Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", true);
                    Sorgu.Parameters.AddWithValue("@IskontoTutari", AdisyonIskonto);
                    Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
                    Sorgu.Parameters.AddWithValue("@Dovizli", false);
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", "");
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", 0);
                    // With the example above plus one Indirim row of 10: Toplam 100, AraToplam 90,
                    // SatirIskontosu 20, HesaplananKdv 18, AltIskonto 10, ToplamIskonto 30, and
                    // GenelToplam 100 + 18 − 10 = 108.
                    Sorgu.Parameters.AddWithValue("@Toplam", tutar1);
                    Sorgu.Parameters.AddWithValue("@AraToplam", tutar1 - Toplam);
                    Sorgu.Parameters.AddWithValue("@SatirIskontosu", IndirimliToplam);
                    Sorgu.Parameters.AddWithValue("@HesaplananKdv", SatirIndirimi);
                    Sorgu.Parameters.AddWithValue("@AltIskonto", Toplam);
                    Sorgu.Parameters.AddWithValue("@TevkifatTutari", 0);
                    Sorgu.Parameters.AddWithValue("@ToplamIskonto", IndirimliToplam + Toplam);
                    Sorgu.Parameters.AddWithValue("@OdenecekKdv", 0);
                    // GenelToplam is net plus tax minus the bill discount, so fully discounted
                    // items add nothing to it. The same figure is posted as Borc on the account
                    // movement.
                    Sorgu.Parameters.AddWithValue("@GenelToplam", tutar1 + SatirIndirimi - Toplam);
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    Sorgu.Parameters.AddWithValue("@CariIsim", CariIsim);
                    Sorgu.Parameters.AddWithValue("@CariAdres", CariAdres);
                    Sorgu.Parameters.AddWithValue("@CariVergiDairesi", CariVergiDairesi);
                    Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", CariVergiNumarasi);
                    Sorgu.Parameters.AddWithValue("@CariTelefon", CariTelefon);
                    Sorgu.Parameters.AddWithValue("@CariCepTelefonu", Convert.ToString(CariCepTelefonu));
                    Sorgu.Parameters.AddWithValue("@CariIlce", CariIlce);
                    Sorgu.Parameters.AddWithValue("@CariIl", CariIl);
                    Sorgu.Parameters.AddWithValue("@CariUlke", CariUlke);
                    Sorgu.Parameters.AddWithValue("@TeslimCariID", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIsim", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariAdres", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIlce", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIl", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariUlke", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(MasaID));
                    Sorgu.Parameters.AddWithValue("@Aciklama2", Convert.ToString(adisyonNo));
                    Sorgu.Parameters.AddWithValue("@Aciklama3", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama4", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama5", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama6", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
                    Sorgu.Parameters.AddWithValue("@Gecici", false);
                    Sorgu.Parameters.AddWithValue("@GeciciID", -1);
                    Sorgu.Parameters.AddWithValue("@dtKalemler", null);
                    Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);

                    // The new invoice's ID links the stock lines, the account movement, the
                    // payment parts, the bill header and any production records written below.
                    int yeniFaturaID = Convert.ToInt32(Sorgu.ExecuteScalar());

                    // Marks the loaded item rows unchanged, so the RejectChanges calls on the
                    // failure paths return to this state.
                    dsAdisyonKalemler.AcceptChanges();
                    int i = 0;
                    foreach (DataRow satir in dtAdisyonMutfak.Rows)
                    {
                        i++;

                        // Lines with neither StokKod nor StokIsim, or flagged Silindi, get no
                        // stock line.
                        if ((Convert.ToString(satir["StokKod"]).Length > 0 || Convert.ToString(satir["StokIsim"]).Length > 0) && !Convert.ToBoolean(satir["Silindi"]))
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = @"p_fat_StokHareketiKaydet";
                            Sorgu.Parameters.AddWithValue("@UstID", yeniFaturaID);
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(satir["StokKod"]));
                            Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(satir["StokIsim"]));
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", izinVerilenFaturaNo);
                            Sorgu.Parameters.AddWithValue("@BelgeTipi", "Fatura");
                            // A depot is sent only when the licence allows depots and the
                            // restaurant is set to use them; otherwise DepoID is passed as null.
                            if (yetki.Lisans.Depo)
                            {

                                if (restaurantParametre.DepoKullan)
                                {
                                    Sorgu.Parameters.AddWithValue("@DepoID", restaurantParametre.VarsayilanDepo);
                                }
                                else
                                {
                                    Sorgu.Parameters.AddWithValue("@DepoID", null);
                                }
                            }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@DepoID", null);
                            }
                            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                            Sorgu.Parameters.AddWithValue("@GC", "C");

                            // A line with zero or negative Miktar abandons the whole bill. The
                            // transaction is rolled back, removing the payment row and every line
                            // already written, and a warning names the item. The method then
                            // returns without an exception, so the caller moves on to the next
                            // bill; the using block and the finally still run.
                            if (Convert.ToDecimal(satir["Miktar"]) <= 0)
                            {
                                dsAdisyonKalemler.RejectChanges();
                                islem.Rollback();
                                MessageBox.Show("Uyarı! Sıfır miktarlı stok kaydedemezsiniz.\n\nStok Kodu:" + Convert.ToString(satir["StokKod"]) + "\nStok Ismi:" + Convert.ToString(satir["StokIsim"]) + "" ?? "", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // Miktar and Birim double as the base quantity and unit, so no unit
                            // conversion is applied.
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(satir["Miktar"]));
                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(satir["Birim"]));
                            Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(satir["Miktar"]));
                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(satir["Birim"]));
                            Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(satir["Fiyat"]));
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(satir["Tutar"]));
                            Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                            Sorgu.Parameters.AddWithValue("@DovizID", "");
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@Aciklama", null);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                            Sorgu.Parameters.AddWithValue("@Kdv", Convert.ToDecimal(satir["Kdv"]));
                            Sorgu.Parameters.AddWithValue("@KdvDahil", "Dahil");
                            Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(satir["Indirim"]));
                            Sorgu.Parameters.AddWithValue("@Iskonto2", 0);
                            Sorgu.Parameters.AddWithValue("@Iskonto3", 0);
                            Sorgu.Parameters.AddWithValue("@Iskonto4", 0);
                            Sorgu.Parameters.AddWithValue("@Iskonto5", 0);
                            Sorgu.Parameters.AddWithValue("@Iskonto6", 0);
                            Sorgu.Parameters.AddWithValue("@Vade", 0);
                            Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
                            Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
                            Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(satir["Aciklama"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                            Sorgu.Parameters.AddWithValue("@Aciklama3", "");
                            Sorgu.Parameters.AddWithValue("@Aciklama4", "");

                            // The item's Fiyat and Tutar are sent both as plain and as
                            // tax-inclusive amounts, with KdvDahil set to Dahil.
                            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", Convert.ToDecimal(satir["Fiyat"]));
                            Sorgu.Parameters.AddWithValue("@KdvliTutar", Convert.ToDecimal(satir["Tutar"]));

                            if (Convert.ToDecimal(satir["Indirim"]) == 100)
                                Sorgu.Parameters.AddWithValue("@IndirimliTutar", 0);
                            else
                                Sorgu.Parameters.AddWithValue("@IndirimliTutar", -1);

                            if (Convert.ToDecimal(satir["Indirim"]) == 100)
                                Sorgu.Parameters.AddWithValue("@IndirimTutari", Convert.ToDecimal(satir["Indirim"]));
                            else
                                Sorgu.Parameters.AddWithValue("@IndirimTutari", 0);

                            // Tax contained in the line amount, unrounded: Tutar 118 with Kdv 18
                            // gives 118 − 118 / 1.18 = 18.
                            Sorgu.Parameters.AddWithValue("@KdvTutari", Convert.ToDecimal(satir["Tutar"]) - Convert.ToDecimal(satir["Tutar"]) / (1 + Convert.ToDecimal(satir["Kdv"]) / 100));
                            Sorgu.Parameters.AddWithValue("@Islenmis", true);
                            Sorgu.Parameters.AddWithValue("@Sira", i + 1);
                            Sorgu.Parameters.AddWithValue("@Tip", "SF");
                            Sorgu.Parameters.AddWithValue("@Seri", 'H');
                            Sorgu.Parameters.AddWithValue("@BaglantiID", yeniFaturaID);
                            Sorgu.Parameters.AddWithValue("@Barkod", "");
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", -1);
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                            Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
                            Sorgu.ExecuteNonQuery();
                        }
                    }

                    // Writes one debit movement for the customer per invoice, for the GenelToplam
                    // figure. @Tarih keeps the time of day but loses fractions of a second by
                    // going through DateTime.ToString.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = @"p_fat_CariHareketiKaydet";
                    Sorgu.Parameters.AddWithValue("@FaturaID", yeniFaturaID);
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(System.DateTime.Now.ToString()));
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FisNo", izinVerilenFaturaNo);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
                    Sorgu.Parameters.AddWithValue("@BA", "B");
                    Sorgu.Parameters.AddWithValue("@Borc", tutar1 + SatirIndirimi - Toplam);
                    Sorgu.Parameters.AddWithValue("@Alacak", 0);
                    Sorgu.Parameters.AddWithValue("@Aciklama", "RESTAURANT SATIŞ | FATURAMIZ");
                    Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                    Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                    Sorgu.Parameters.AddWithValue("@Kur", 0);
                    Sorgu.Parameters.AddWithValue("@DovizID", null);
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@Tip", "SF");
                    Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.ExecuteNonQuery();

                    // Each payment row other than Indirim and Veresiye becomes a closed-invoice
                    // part with HareketTipi G, carrying its own KodID, Kod, Isim and Tutar.
                    // Example: rows Kasa 108 and Indirim 10 produce one part of 108, and a
                    // Veresiye row produces none.
                    dtAdisyonKasaHareketleri.AcceptChanges();
                    foreach (DataRow satir in dtAdisyonKasaHareketleri.Rows)
                    {

                        if (Convert.ToString(satir["Tur"]) != "Indirim" && Convert.ToString(satir["Tur"]) != "Veresiye")
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = @"p_fat_KapaliFaturaKismi";
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@HareketTipi", "G");
                            Sorgu.Parameters.AddWithValue("@ID", -1);
                            Sorgu.Parameters.AddWithValue("@UstID", yeniFaturaID);
                            Sorgu.Parameters.AddWithValue("@KodID", Convert.ToString(satir["KodID"]));
                            Sorgu.Parameters.AddWithValue("@Kod", Convert.ToString(satir["Kod"]));
                            Sorgu.Parameters.AddWithValue("@Isim", Convert.ToString(satir["Isim"]));
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(satir["Tutar"]));
                            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(satir["Tur"]));
                            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(System.DateTime.Now.ToString()));
                            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@CariID", CariID);
                            Sorgu.Parameters.AddWithValue("@Tip", "SF");
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                            Sorgu.Parameters.AddWithValue("@Aciklama", CariIsim);
                            Sorgu.ExecuteNonQuery();
                        }
                    }


                    // Links the bill header to the new invoice by AdisyonNo and MasaID. MasaID is
                    // passed here as text.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"Update RestaurantAdisyonUst Set FaturaID = @FaturaID Where AdisyonNo = @AdisyonNo and MasaID = @MasaID";
                    Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                    Sorgu.Parameters.AddWithValue("@FaturaID", yeniFaturaID);
                    Sorgu.ExecuteNonQuery();

                    #region Otomatik Üretim
                    // Optional production step. p_TopluUretilecekListe runs with no parameters,
                    // and each returned row produces one production record for its AnaStokID under
                    // a fresh US document number, all inside this bill's transaction.
                    if (restaurantParametre.UretilenUrunleriOtomatikUret)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = @"p_TopluUretilecekListe";

                        using (DataTable dt = new DataTable())
                        {
                            SqlDataAdapter daTopluUretilecekListe = new SqlDataAdapter(Sorgu);
                            daTopluUretilecekListe.Fill(dt);

                            foreach (DataRow row in dt.Rows)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = @"p_fat_FaturaNoOlustur";
                                Sorgu.Parameters.AddWithValue("@ID", "-1");
                                Sorgu.Parameters.AddWithValue("@TIP", "US");

                                string izinVerilenMalzemeFaturaNo = Convert.ToString(Sorgu.ExecuteScalar());

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = @"p_UretimUret";
                                Sorgu.Parameters.AddWithValue("@Sube", _Sirket.SubeID);
                                Sorgu.Parameters.AddWithValue("@FisNo", izinVerilenMalzemeFaturaNo);
                                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd")));
                                Sorgu.Parameters.AddWithValue("@MamulID", Convert.ToInt32(row["AnaStokID"]));
                                Sorgu.Parameters.AddWithValue("@OlcuBirimi", Convert.ToString(row["OlcuBirimi"]));
                                // Miktar is the negated Bakiye, so a Bakiye of −3 produces 3
                                // units.
                                Sorgu.Parameters.AddWithValue("@Miktar", (-1) * Convert.ToDecimal(row["Bakiye"]));
                                Sorgu.Parameters.AddWithValue("@TersUretim", 0);
                                Sorgu.Parameters.AddWithValue("@Aciklama", "Restaurant Satışı");
                                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                Sorgu.Parameters.AddWithValue("@GirisDepo", null);
                                Sorgu.Parameters.AddWithValue("@CikisDepo", null);
                                Sorgu.Parameters.AddWithValue("@Tip", "RestaurantUretim");
                                Sorgu.Parameters.AddWithValue("@UstID", yeniFaturaID);
                                string Durum = Convert.ToString(Sorgu.ExecuteScalar());
                            }
                        }
                    }
                    #endregion

                    // Closing the bill comes last, after the invoice and its links exist. A
                    // failure at any earlier step rolls back and leaves the bill open.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = @"p_RestaurantAdisyonKapat";
                    Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                    string durumr = Convert.ToString(Sorgu.ExecuteScalar());

                    // Commit makes the payment row, invoice, lines, movements, link, production
                    // records and the close permanent together.
                    islem.Commit();
                }
                catch (Exception hata)
                {
                    // Failures in the invoice step are logged here and not rethrown. RejectChanges
                    // restores the item table to its accepted state.
                    dsAdisyonKalemler.RejectChanges();
                    islem.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion
                        , hata.Message, hata.ToString());
                }
                finally
                {
                    // Clears the transaction from the shared command whether the bill committed,
                    // rolled back or returned early, so later queries on Sorgu run without it.
                    Sorgu.Transaction = null;
                }
            }
        }

        /// <summary>
        /// Asks the owner to refresh before closing. Close then raises FormClosing, which saves the
        /// grid layout.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            Yenile();
            Close();


        }

        /// <summary>
        /// Minimizing raises Resize, whose handler triggers the same owner refresh as closing.
        /// </summary>
        private void btnKucult_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;

        }

        /// <summary>
        /// Covers minimizing from the button and from the window alike.
        /// </summary>
        void FrmPaketSatisListesi_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Yenile();
            }
        }

        /// <summary>
        /// Depends on frm having been set in Load.
        /// </summary>
        void Yenile()
        {
            frm.MasalariDiz();
        }

        /// <summary>
        /// Recomputes the total of Tutar over all checked rows on every selection change. With rows
        /// of 50 and 75.5 checked, the label reads 125.5 TL, with the decimal separator of the
        /// current culture.
        /// </summary>
        private void gvPaketSatislarKayitlar_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            decimal toplam;
            toplam = 0;
            int[] GridRowList = gvPaketSatislarKayitlar.GetSelectedRows();
            foreach (int RowIndex in GridRowList)
            {
                DataRow Satir;
                Satir = gvPaketSatislarKayitlar.GetDataRow(RowIndex);
                toplam += Convert.ToDecimal(Satir["Tutar"]);
            }
            lblSecilenAdisyonTutarı.Text = Convert.ToString(toplam) + " TL";
        }

        /// <summary>
        /// Rebuilds the payment buttons of the visible tab from the database each time the tab
        /// changes or the flyout opens. The Pos tab lists active, undeleted Pos-type bank accounts,
        /// and the Nakit tab lists active, undeleted cash boxes. Each button's Tag holds the record
        /// ID that OdemeAl receives as OdemeID.
        /// </summary>
        private void tabControlOdemeAl_SelectedIndexChanged(object sender, EventArgs e)
        {
            //ÖDEME TİPLERİNİ BUTONLARDA GÖSTERİYORUZ
            try
            {
                if (tabControlOdemeAl.SelectedTab == tabPos)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"Select
                        ID,HesapAdi
                        From BankaHesaplar (NOLOCK)
                        Where Silindi = 0
                        and Tip = 'Pos' and Aktif = 1 ";
                    using (var reader = Sorgu.ExecuteReader())
                    {
                        // Existing buttons are removed before the new ones are added, so reopening
                        // the flyout does not duplicate them.
                        pnlPos.Controls.Clear();
                        while (reader.Read())
                        {

                            Button btnButtonKrediKarti = new Button();
                            btnButtonKrediKarti.Name = "btnButtonKrediKarti" + Convert.ToString(reader["ID"]);
                            btnButtonKrediKarti.Height = 50;
                            btnButtonKrediKarti.Width = 150;
                            btnButtonKrediKarti.Dock = DockStyle.Top;
                            // The ID is stored as an int in Tag and read back with Convert.ToInt32
                            // by the click handler.
                            btnButtonKrediKarti.Tag = Convert.ToInt32(reader["ID"]);
                            btnButtonKrediKarti.Text = Convert.ToString(reader["HesapAdi"]);
                            btnButtonKrediKarti.Click += btnKrediKartiButton_Click;
                            pnlPos.Controls.Add(btnButtonKrediKarti);
                        }
                    }


                }
                else if (tabControlOdemeAl.SelectedTab == tabNakit)
                {
                    // Lists active, undeleted cash boxes for the Nakit tab; the loop below reads
                    // them.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"Select
                        KasaID,KasaIsim
                        From Kasalar (NOLOCK)
                        Where Silindi = 0
                        and Aktif = 1 ";
                    using (var reader = Sorgu.ExecuteReader())
                    {
                        pnlNakit.Controls.Clear();
                        while (reader.Read())
                        {

                            Button btnNakit = new Button();
                            btnNakit.Name = "btnNakit" + Convert.ToString(reader["KasaID"]);
                            btnNakit.Height = 50;
                            btnNakit.Width = 150;
                            btnNakit.Dock = DockStyle.Top;
                            btnNakit.Tag = Convert.ToInt32(reader["KasaID"]);
                            btnNakit.Text = Convert.ToString(reader["KasaIsim"]);
                            btnNakit.Click += btnNakit_Click;
                            pnlNakit.Controls.Add(btnNakit);
                        }
                    }


                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion
                 , hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Shared path for the flyout's buttons. It confirms, closes each checked open bill with a
        /// positive Tutar to the chosen cash box or POS account, and relists. The filter and
        /// per-bill call match the default buttons, but OdemeID comes from the clicked button.
        /// </summary>
        private void OdemeAl(FrmRestaurant.OdemeTipi odeme, int OdemeID)
        {
            int KayitSayisi = 0;
            string OdemeTipi = "";
            try
            {
                // KrediKarti is shown as POS; any other type shows its enum name in capitals.
                OdemeTipi = odeme.ToString() == "KrediKarti" ? "POS" : odeme.ToString().ToUpper();
                DialogResult reply;
                reply = XtraMessageBox.Show("Toplam " + Convert.ToString(gvPaketSatislarKayitlar.SelectedRowsCount) + " adisyon " + OdemeTipi + " kapatılacaktır! Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (reply == DialogResult.Yes)
                {

                    int[] GridRowList = gvPaketSatislarKayitlar.GetSelectedRows();
                    foreach (int RowIndex in GridRowList)
                    {
                        // KayitSayisi is set inside the loop, so it stays 0 when no rows are
                        // checked.
                        KayitSayisi = gvPaketSatislarKayitlar.SelectedRowsCount;
                        DataRow Satir;
                        Satir = gvPaketSatislarKayitlar.GetDataRow(RowIndex);
                        lblPaketIslem.Text = Convert.ToString(Satir["AdisyonNo"]) + " nolu adisyon kapatıldı.";
                        if (Convert.ToString(Satir["Acik"]) == "Açık" && Convert.ToDecimal(Satir["Tutar"]) > 0)
                        {
                            string adsyon = Convert.ToString(Satir["AdisyonNo"]);
                            string masaID = Convert.ToString(Satir["MasaID"]);
                            int cariID = Convert.ToInt32(Satir["CariID"]);
                            decimal tutar = Convert.ToDecimal(Satir["Tutar"]);
                            TopluAdisyonKapat(odeme, adsyon, masaID, tutar, cariID, OdemeID);
                        }
                    }
                    TumPaketSatislariListele();


                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion
                 , hata.Message, hata.ToString());
            }
            finally
            {
                // Also runs after No or an error, reporting KayitSayisi with the type label.
                new FrmTamam("Toplam " + KayitSayisi + " adisyon " + OdemeTipi + " olarak kapatıldı.").ShowDialog();
            }
        }
        /// <summary>
        /// Reads the bank account ID from the generated button's Tag.
        /// </summary>
        private void btnKrediKartiButton_Click(object sender, EventArgs e)
        {
            Button btn = ((Button)sender);
            OdemeAl(FrmRestaurant.OdemeTipi.KrediKarti,Convert.ToInt32(btn.Tag));
        }
        /// <summary>
        /// Reads the KasaID from the generated button's Tag.
        /// </summary>
        private void btnNakit_Click(object sender, EventArgs e)
        {
            Button btn = ((Button)sender);
            OdemeAl(FrmRestaurant.OdemeTipi.Nakit, Convert.ToInt32(btn.Tag));
        }

        /// <summary>
        /// Opens the payment flyout with its beak at the cursor. It then calls the tab handler
        /// directly to fill the current tab's buttons, since SelectedIndexChanged does not fire for
        /// the tab already shown.
        /// </summary>
        private void btnOdemeAl_Click(object sender, EventArgs e)
        {
            Point p = Cursor.Position;
            if (sender == null)
            {
                // Without a sender, the point is (btnOdemeAl.Left, this.Height), because Top +
                // (Height − Top) reduces to Height. For example, Top 3 and Height 755 give y 755.
                p = new Point(btnOdemeAl.Left, btnOdemeAl.Top + (this.Height - btnOdemeAl.Top));
            }
            pnlOdemeAl.ShowBeakForm(p, true);
            tabControlOdemeAl_SelectedIndexChanged(null, null);

        }

        /// <summary>
        /// Designer container, released by Dispose together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The main grid uses checkbox multi-select, which GetSelectedRows
        /// relies on, and is not editable. The time boxes have a regex mask for HH:mm from 00:00 to
        /// 23:59, and the form is borderless and starts Maximized, which Load replaces with an
        /// explicit size. It also wires Load, FormClosing, Resize, the button clicks, the tab
        /// change and the grid's SelectionChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPaketSatisListesi));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gvPaketSatislarDetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grPaketSatislarKayitlar = new DevExpress.XtraGrid.GridControl();
            this.gvPaketSatislarKayitlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpsSil = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lblSecilenAdisyonTutarı = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPaketIslem = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOdemeAl = new DevExpress.XtraEditors.SimpleButton();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.btnKucult = new DevExpress.XtraEditors.SimpleButton();
            this.btnVarsayilanPos = new DevExpress.XtraEditors.SimpleButton();
            this.btnVarsayilanNakit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaketSatisFiltrele = new DevExpress.XtraEditors.SimpleButton();
            this.txtSaat2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSaat1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaketSatisListesiTarih2 = new MineTra.YKTarih();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaketSatisListesiTarih1 = new MineTra.YKTarih();
            this.tabControlOdemeAl = new System.Windows.Forms.TabControl();
            this.tabNakit = new System.Windows.Forms.TabPage();
            this.pnlNakit = new System.Windows.Forms.Panel();
            this.tabPos = new System.Windows.Forms.TabPage();
            this.pnlPos = new System.Windows.Forms.Panel();
            this.pnlOdemeAl = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaketSatislarDetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grPaketSatislarKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaketSatislarKayitlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsSil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih1.Properties)).BeginInit();
            this.tabControlOdemeAl.SuspendLayout();
            this.tabNakit.SuspendLayout();
            this.tabPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOdemeAl)).BeginInit();
            this.pnlOdemeAl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvPaketSatislarDetay
            // 
            this.gvPaketSatislarDetay.GridControl = this.grPaketSatislarKayitlar;
            this.gvPaketSatislarDetay.Name = "gvPaketSatislarDetay";
            this.gvPaketSatislarDetay.OptionsView.ColumnAutoWidth = false;
            this.gvPaketSatislarDetay.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvPaketSatislarDetay.OptionsView.ShowGroupPanel = false;
            // 
            // grPaketSatislarKayitlar
            // 
            this.grPaketSatislarKayitlar.Cursor = System.Windows.Forms.Cursors.Default;
            this.grPaketSatislarKayitlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grPaketSatislarKayitlar.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridLevelNode1.LevelTemplate = this.gvPaketSatislarDetay;
            gridLevelNode1.RelationName = "Level1";
            this.grPaketSatislarKayitlar.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grPaketSatislarKayitlar.Location = new System.Drawing.Point(0, 74);
            this.grPaketSatislarKayitlar.MainView = this.gvPaketSatislarKayitlar;
            this.grPaketSatislarKayitlar.Name = "grPaketSatislarKayitlar";
            this.grPaketSatislarKayitlar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpsSil});
            this.grPaketSatislarKayitlar.Size = new System.Drawing.Size(1382, 681);
            this.grPaketSatislarKayitlar.TabIndex = 8;
            this.grPaketSatislarKayitlar.TabStop = false;
            this.grPaketSatislarKayitlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaketSatislarKayitlar,
            this.gvPaketSatislarDetay});
            // 
            // gvPaketSatislarKayitlar
            // 
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.Options.UseFont = true;
            this.gvPaketSatislarKayitlar.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvPaketSatislarKayitlar.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gvPaketSatislarKayitlar.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvPaketSatislarKayitlar.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvPaketSatislarKayitlar.Appearance.Row.Options.UseBorderColor = true;
            this.gvPaketSatislarKayitlar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gvPaketSatislarKayitlar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22});
            this.gvPaketSatislarKayitlar.GridControl = this.grPaketSatislarKayitlar;
            this.gvPaketSatislarKayitlar.Name = "gvPaketSatislarKayitlar";
            this.gvPaketSatislarKayitlar.OptionsBehavior.Editable = false;
            this.gvPaketSatislarKayitlar.OptionsPrint.AutoWidth = false;
            this.gvPaketSatislarKayitlar.OptionsSelection.MultiSelect = true;
            this.gvPaketSatislarKayitlar.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPaketSatislarKayitlar.OptionsView.ColumnAutoWidth = false;
            this.gvPaketSatislarKayitlar.OptionsView.ShowAutoFilterRow = true;
            this.gvPaketSatislarKayitlar.OptionsView.ShowFooter = true;
            this.gvPaketSatislarKayitlar.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvPaketSatislarKayitlar.OptionsView.ShowGroupPanel = false;
            this.gvPaketSatislarKayitlar.PaintStyleName = "Web";
            this.gvPaketSatislarKayitlar.RowHeight = 35;
            this.gvPaketSatislarKayitlar.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvPaketSatislarKayitlar_SelectionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Masa ID";
            this.gridColumn1.FieldName = "MasaID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 83;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "A / K";
            this.gridColumn12.FieldName = "Acik";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 88;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Adisyon No";
            this.gridColumn13.FieldName = "AdisyonNo";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 83;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Cari ID";
            this.gridColumn14.FieldName = "CariID";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 83;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Cari İsim";
            this.gridColumn15.FieldName = "CariIsim";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 83;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Cari Adres";
            this.gridColumn16.FieldName = "CariAdres";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 83;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Açıklama";
            this.gridColumn17.FieldName = "Aciklama";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            this.gridColumn17.Width = 83;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Tutar";
            this.gridColumn18.FieldName = "Tutar";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            this.gridColumn18.Width = 115;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Kisi Sayısı";
            this.gridColumn19.FieldName = "KisiSayisi";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            this.gridColumn19.Width = 74;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Kayıt Tarihi";
            this.gridColumn20.FieldName = "KayitTarihi";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 10;
            this.gridColumn20.Width = 74;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Garson";
            this.gridColumn21.FieldName = "Garson";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 11;
            this.gridColumn21.Width = 74;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Masa Adı";
            this.gridColumn22.FieldName = "MasaAdi";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            this.gridColumn22.Width = 83;
            // 
            // rpsSil
            // 
            this.rpsSil.AutoHeight = false;
            this.rpsSil.Name = "rpsSil";
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(241)))));
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.Controls.Add(this.lblSecilenAdisyonTutarı);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.lblPaketIslem);
            this.groupControl3.Controls.Add(this.tableLayoutPanel1);
            this.groupControl3.Controls.Add(this.btnPaketSatisFiltrele);
            this.groupControl3.Controls.Add(this.txtSaat2);
            this.groupControl3.Controls.Add(this.txtSaat1);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.txtPaketSatisListesiTarih2);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.txtPaketSatisListesiTarih1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(1382, 74);
            this.groupControl3.TabIndex = 7;
            this.groupControl3.Text = "CallerID Arama Listesi";
            // 
            // lblSecilenAdisyonTutarı
            // 
            this.lblSecilenAdisyonTutarı.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSecilenAdisyonTutarı.Appearance.Options.UseFont = true;
            this.lblSecilenAdisyonTutarı.Location = new System.Drawing.Point(665, 44);
            this.lblSecilenAdisyonTutarı.Name = "lblSecilenAdisyonTutarı";
            this.lblSecilenAdisyonTutarı.Size = new System.Drawing.Size(32, 18);
            this.lblSecilenAdisyonTutarı.TabIndex = 21;
            this.lblSecilenAdisyonTutarı.Text = "0 TL";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(448, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(211, 18);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Seçilen Adisyonların Tutarı :";
            // 
            // lblPaketIslem
            // 
            this.lblPaketIslem.AutoSize = true;
            this.lblPaketIslem.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPaketIslem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPaketIslem.Location = new System.Drawing.Point(444, 19);
            this.lblPaketIslem.Name = "lblPaketIslem";
            this.lblPaketIslem.Size = new System.Drawing.Size(0, 19);
            this.lblPaketIslem.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.74522F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.3482F));
            this.tableLayoutPanel1.Controls.Add(this.btnOdemeAl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCikis, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnKucult, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnVarsayilanPos, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnVarsayilanNakit, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(816, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(564, 70);
            this.tableLayoutPanel1.TabIndex = 19;
            // 
            // btnOdemeAl
            // 
            this.btnOdemeAl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(195)))), ((int)(((byte)(199)))));
            this.btnOdemeAl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOdemeAl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOdemeAl.Appearance.Options.UseBackColor = true;
            this.btnOdemeAl.Appearance.Options.UseFont = true;
            this.btnOdemeAl.Appearance.Options.UseForeColor = true;
            this.btnOdemeAl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOdemeAl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOdemeAl.Location = new System.Drawing.Point(3, 3);
            this.btnOdemeAl.Name = "btnOdemeAl";
            this.btnOdemeAl.Size = new System.Drawing.Size(87, 64);
            this.btnOdemeAl.TabIndex = 22;
            this.btnOdemeAl.Text = "Ödeme Al";
            this.btnOdemeAl.Click += new System.EventHandler(this.btnOdemeAl_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.btnCikis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCikis.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnCikis.Appearance.Options.UseBackColor = true;
            this.btnCikis.Appearance.Options.UseFont = true;
            this.btnCikis.Appearance.Options.UseForeColor = true;
            this.btnCikis.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCikis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCikis.Location = new System.Drawing.Point(489, 3);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(72, 64);
            this.btnCikis.TabIndex = 20;
            this.btnCikis.Text = "Kapat";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnKucult
            // 
            this.btnKucult.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.btnKucult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKucult.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.btnKucult.Appearance.Options.UseBackColor = true;
            this.btnKucult.Appearance.Options.UseFont = true;
            this.btnKucult.Appearance.Options.UseForeColor = true;
            this.btnKucult.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnKucult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKucult.Location = new System.Drawing.Point(397, 3);
            this.btnKucult.Name = "btnKucult";
            this.btnKucult.Size = new System.Drawing.Size(86, 64);
            this.btnKucult.TabIndex = 21;
            this.btnKucult.Text = "Küçült";
            this.btnKucult.Click += new System.EventHandler(this.btnKucult_Click);
            // 
            // btnVarsayilanPos
            // 
            this.btnVarsayilanPos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(195)))), ((int)(((byte)(199)))));
            this.btnVarsayilanPos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVarsayilanPos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVarsayilanPos.Appearance.Options.UseBackColor = true;
            this.btnVarsayilanPos.Appearance.Options.UseFont = true;
            this.btnVarsayilanPos.Appearance.Options.UseForeColor = true;
            this.btnVarsayilanPos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVarsayilanPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVarsayilanPos.Location = new System.Drawing.Point(96, 3);
            this.btnVarsayilanPos.Name = "btnVarsayilanPos";
            this.btnVarsayilanPos.Size = new System.Drawing.Size(140, 64);
            this.btnVarsayilanPos.TabIndex = 6;
            this.btnVarsayilanPos.Text = "Varsayılan Pos Kapat";
            this.btnVarsayilanPos.Click += new System.EventHandler(this.btnVarsayilanPos_Click);
            // 
            // btnVarsayilanNakit
            // 
            this.btnVarsayilanNakit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(195)))), ((int)(((byte)(199)))));
            this.btnVarsayilanNakit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVarsayilanNakit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVarsayilanNakit.Appearance.Options.UseBackColor = true;
            this.btnVarsayilanNakit.Appearance.Options.UseFont = true;
            this.btnVarsayilanNakit.Appearance.Options.UseForeColor = true;
            this.btnVarsayilanNakit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnVarsayilanNakit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVarsayilanNakit.Location = new System.Drawing.Point(242, 3);
            this.btnVarsayilanNakit.Name = "btnVarsayilanNakit";
            this.btnVarsayilanNakit.Size = new System.Drawing.Size(149, 64);
            this.btnVarsayilanNakit.TabIndex = 5;
            this.btnVarsayilanNakit.Text = "Varsayılan Nakit Kapat";
            this.btnVarsayilanNakit.Click += new System.EventHandler(this.btnVarsayilanNakit_Click);
            // 
            // btnPaketSatisFiltrele
            // 
            this.btnPaketSatisFiltrele.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(195)))), ((int)(((byte)(199)))));
            this.btnPaketSatisFiltrele.Appearance.Options.UseBackColor = true;
            this.btnPaketSatisFiltrele.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPaketSatisFiltrele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaketSatisFiltrele.ImageOptions.Image")));
            this.btnPaketSatisFiltrele.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnPaketSatisFiltrele.Location = new System.Drawing.Point(371, 16);
            this.btnPaketSatisFiltrele.Name = "btnPaketSatisFiltrele";
            this.btnPaketSatisFiltrele.Size = new System.Drawing.Size(57, 44);
            this.btnPaketSatisFiltrele.TabIndex = 18;
            this.btnPaketSatisFiltrele.Click += new System.EventHandler(this.btnPaketSatisFiltrele_Click);
            // 
            // txtSaat2
            // 
            this.txtSaat2.EditValue = "";
            this.txtSaat2.Location = new System.Drawing.Point(282, 41);
            this.txtSaat2.Name = "txtSaat2";
            this.txtSaat2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSaat2.Properties.Appearance.Options.UseFont = true;
            this.txtSaat2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtSaat2.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            this.txtSaat2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaat2.Size = new System.Drawing.Size(74, 20);
            this.txtSaat2.TabIndex = 17;
            // 
            // txtSaat1
            // 
            this.txtSaat1.EditValue = "";
            this.txtSaat1.Location = new System.Drawing.Point(282, 16);
            this.txtSaat1.Name = "txtSaat1";
            this.txtSaat1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSaat1.Properties.Appearance.Options.UseFont = true;
            this.txtSaat1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtSaat1.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            this.txtSaat1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaat1.Size = new System.Drawing.Size(74, 20);
            this.txtSaat1.TabIndex = 16;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(62, 42);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 16);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "Bitiş Tarihi :";
            // 
            // txtPaketSatisListesiTarih2
            // 
            this.txtPaketSatisListesiTarih2.EditValue = null;
            this.txtPaketSatisListesiTarih2.Location = new System.Drawing.Point(143, 41);
            this.txtPaketSatisListesiTarih2.Name = "txtPaketSatisListesiTarih2";
            this.txtPaketSatisListesiTarih2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPaketSatisListesiTarih2.Properties.Appearance.Options.UseFont = true;
            this.txtPaketSatisListesiTarih2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPaketSatisListesiTarih2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPaketSatisListesiTarih2.Properties.Mask.EditMask = "99/99/0000";
            this.txtPaketSatisListesiTarih2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPaketSatisListesiTarih2.Properties.MinValue = new System.DateTime(1904, 1, 30, 11, 46, 29, 620);
            this.txtPaketSatisListesiTarih2.Size = new System.Drawing.Size(133, 20);
            this.txtPaketSatisListesiTarih2.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(29, 17);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(108, 16);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Başlangıç Tarihi :";
            // 
            // txtPaketSatisListesiTarih1
            // 
            this.txtPaketSatisListesiTarih1.EditValue = null;
            this.txtPaketSatisListesiTarih1.Location = new System.Drawing.Point(143, 16);
            this.txtPaketSatisListesiTarih1.Name = "txtPaketSatisListesiTarih1";
            this.txtPaketSatisListesiTarih1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtPaketSatisListesiTarih1.Properties.Appearance.Options.UseFont = true;
            this.txtPaketSatisListesiTarih1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPaketSatisListesiTarih1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPaketSatisListesiTarih1.Properties.Mask.EditMask = "99/99/0000";
            this.txtPaketSatisListesiTarih1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtPaketSatisListesiTarih1.Properties.MinValue = new System.DateTime(1904, 1, 30, 11, 46, 29, 620);
            this.txtPaketSatisListesiTarih1.Size = new System.Drawing.Size(133, 20);
            this.txtPaketSatisListesiTarih1.TabIndex = 2;
            // 
            // tabControlOdemeAl
            // 
            this.tabControlOdemeAl.Controls.Add(this.tabNakit);
            this.tabControlOdemeAl.Controls.Add(this.tabPos);
            this.tabControlOdemeAl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOdemeAl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControlOdemeAl.Location = new System.Drawing.Point(2, 2);
            this.tabControlOdemeAl.Name = "tabControlOdemeAl";
            this.tabControlOdemeAl.SelectedIndex = 0;
            this.tabControlOdemeAl.Size = new System.Drawing.Size(211, 192);
            this.tabControlOdemeAl.TabIndex = 0;
            this.tabControlOdemeAl.SelectedIndexChanged += new System.EventHandler(this.tabControlOdemeAl_SelectedIndexChanged);
            // 
            // tabNakit
            // 
            this.tabNakit.Controls.Add(this.pnlNakit);
            this.tabNakit.Location = new System.Drawing.Point(4, 29);
            this.tabNakit.Name = "tabNakit";
            this.tabNakit.Padding = new System.Windows.Forms.Padding(3);
            this.tabNakit.Size = new System.Drawing.Size(203, 159);
            this.tabNakit.TabIndex = 0;
            this.tabNakit.Text = "Nakit";
            this.tabNakit.UseVisualStyleBackColor = true;
            // 
            // pnlNakit
            // 
            this.pnlNakit.AutoScroll = true;
            this.pnlNakit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNakit.Location = new System.Drawing.Point(3, 3);
            this.pnlNakit.Name = "pnlNakit";
            this.pnlNakit.Size = new System.Drawing.Size(197, 153);
            this.pnlNakit.TabIndex = 0;
            // 
            // tabPos
            // 
            this.tabPos.Controls.Add(this.pnlPos);
            this.tabPos.Location = new System.Drawing.Point(4, 29);
            this.tabPos.Name = "tabPos";
            this.tabPos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPos.Size = new System.Drawing.Size(203, 172);
            this.tabPos.TabIndex = 1;
            this.tabPos.Text = "Pos";
            this.tabPos.UseVisualStyleBackColor = true;
            // 
            // pnlPos
            // 
            this.pnlPos.AutoScroll = true;
            this.pnlPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPos.Location = new System.Drawing.Point(3, 3);
            this.pnlPos.Name = "pnlPos";
            this.pnlPos.Size = new System.Drawing.Size(197, 166);
            this.pnlPos.TabIndex = 0;
            // 
            // pnlOdemeAl
            // 
            this.pnlOdemeAl.Controls.Add(this.flyoutPanelControl1);
            this.pnlOdemeAl.Location = new System.Drawing.Point(1018, 100);
            this.pnlOdemeAl.Name = "pnlOdemeAl";
            this.pnlOdemeAl.Size = new System.Drawing.Size(215, 196);
            this.pnlOdemeAl.TabIndex = 12;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.tabControlOdemeAl);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.pnlOdemeAl;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(215, 196);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // FrmPaketSatisListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 755);
            this.Controls.Add(this.pnlOdemeAl);
            this.Controls.Add(this.grPaketSatislarKayitlar);
            this.Controls.Add(this.groupControl3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPaketSatisListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paket Satış Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPaketSatisListesi_FormClosing);
            this.Load += new System.EventHandler(this.FrmPaketSatisListesi_Load);
            this.Resize += new System.EventHandler(this.FrmPaketSatisListesi_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gvPaketSatislarDetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grPaketSatislarKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaketSatislarKayitlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaat1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketSatisListesiTarih1.Properties)).EndInit();
            this.tabControlOdemeAl.ResumeLayout(false);
            this.tabNakit.ResumeLayout(false);
            this.tabPos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOdemeAl)).EndInit();
            this.pnlOdemeAl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Label lblPaketIslem;
        private DevExpress.XtraEditors.SimpleButton btnPaketSatisFiltrele;
        private DevExpress.XtraEditors.TextEdit txtSaat2;
        private DevExpress.XtraEditors.TextEdit txtSaat1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// End-date editor; TumPaketSatislariListele formats its DateTime together with txtSaat2.
        /// </summary>
        private MineTra.YKTarih txtPaketSatisListesiTarih2;
        private DevExpress.XtraEditors.SimpleButton btnVarsayilanPos;
        private DevExpress.XtraEditors.SimpleButton btnVarsayilanNakit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private MineTra.YKTarih txtPaketSatisListesiTarih1;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private DevExpress.XtraGrid.GridControl grPaketSatislarKayitlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPaketSatislarDetay;
        /// <summary>
        /// Main grid view; its checked rows are what every closing action and the selected-total
        /// label read.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gvPaketSatislarKayitlar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsSil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnKucult;
        private DevExpress.XtraEditors.LabelControl lblSecilenAdisyonTutarı;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOdemeAl;
        /// <summary>
        /// Tabs inside the payment flyout; changing tab rebuilds the buttons of the newly shown
        /// tab.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlOdemeAl;
        private System.Windows.Forms.TabPage tabNakit;
        private System.Windows.Forms.Panel pnlNakit;
        private System.Windows.Forms.TabPage tabPos;
        private System.Windows.Forms.Panel pnlPos;
        /// <summary>
        /// Flyout shown by btnOdemeAl_Click at the cursor or at a computed point.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel pnlOdemeAl;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
    }
}
