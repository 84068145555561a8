/*
 * Runs bill work for the restaurant sales form, where an open bill is a RestaurantAdisyonUst row
 * with Acik = 1 and its lines live in RestaurantAdisyonKalem: charging timed tables, moving lines
 * to another table, cancelling a sale, adding items by barcode or from a stock picker, and saving
 * the customer name, address and guest count. Apart from SureliMasaKontrol, the methods share the
 * form's Sorgu command, so each clears its parameters and sets CommandType before use. They take
 * the table ID from restlist.txtMasaAdi.Tag and the bill number from restlist.txtAdisyonNo.Text.
 * After a write they usually call AdisyonKalemleriGetir to reload the lines and
 * MasaKullaniciUpdate to record the user.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        /// <summary>
        /// Adds one unit of the timed-table extra item to each occupied timed table's bill, priced
        /// from the table's tariff, then asks the database to recompute the bill total. Each call
        /// charges again, so how often this runs sets how often tables are billed.
        /// </summary>
        private void SureliMasaKontrol()
        {
            // When timed tables are switched off, the method does nothing at all.
            if (restaurantParametre.RestSureliMasaKullan)
            {
                System.Data.DataTable dtRestaurantMasalar = new System.Data.DataTable();
                // Works on its own connection from _Sirket.BaglantiCumlesi rather than the shared
                // Sorgu. The using block disposes it even if Fill throws.
                using (System.Data.SqlClient.SqlConnection bgl = new System.Data.SqlClient.SqlConnection(_Sirket.BaglantiCumlesi))
                {
                    bgl.Open();

                    System.Data.SqlClient.SqlCommand SorguMasalar = new System.Data.SqlClient.SqlCommand();
                    SorguMasalar.Connection = bgl;
                    SorguMasalar.Parameters.Clear();
                    SorguMasalar.CommandType = System.Data.CommandType.Text;

                    SorguMasalar.CommandText = @"Select
        *
        ,(Select top(1) KayitTarihi From RestaurantAdisyonUst RU(NOLOCK) Where RU.Silindi = 0 and RU.MasaID = R.ID and Acik = 1) AcilisTarihi
        ,ISNULL((Select top(1) RU.CariIsim From RestaurantAdisyonUst RU(NOLOCK) Where RU.Silindi = 0 and RU.MasaID = R.ID and Acik = 1),MasaAdi) CariIsim,
        ISNULL((Select SUM(K.Fiyat * K.Miktar) From RestaurantAdisyonKalem K(NOLOCK) Where K.MasaID = R.ID and K.AdisyonNo IN (select U.AdisyonNo from RestaurantAdisyonUst U(NOLOCK) where U.MasaID=R.ID and Acik=1) and K.Silindi = 0 and K.Indirim <> CONVERT(decimal(18,8),'100')),0) -
        ISNULL((Select SUM(K.Tutar) from RestaurantAdisyonKasa K(NOLOCK) Where K.MasaID = R.ID and K.AdisyonNo IN (select U.AdisyonNo from RestaurantAdisyonUst U(NOLOCK) where U.MasaID=R.ID and Acik=1)),0) Bakiye
        ,ISNULL((Select top(1) RU.AdisyonNo From RestaurantAdisyonUst RU(NOLOCK) Where RU.IptalEdildi = 0 and RU.Silindi = 0 and RU.MasaID = R.ID and Acik = 1),'') AdisyonNo
        ,ISNULL((Select top(1) RU.KayitYapanKullanici From RestaurantAdisyonUst RU(NOLOCK) Where RU.IptalEdildi = 0 and RU.Silindi = 0 and RU.MasaID = R.ID and Acik = 1),'') GARSON
        ,ISNULL((Select top(1) RU.Yazdirildi From RestaurantAdisyonUst RU(NOLOCK) Where RU.IptalEdildi = 0 and  RU.Silindi = 0 and RU.MasaID = R.ID and Acik = 1),0) HesapYazdirildi
        ,'' CariIsim
        ,(select COUNT(*) from RestaurantAdisyonKalem AK(NOLOCK) Where AK.MasaID=R.ID and AK.AdisyonNo IN (select U.AdisyonNo from RestaurantAdisyonUst U(NOLOCK) where U.MasaID=R.ID and Acik=1) and Miktar-YazdirilanMiktar>0 and AK.Silindi = 0) Yazdirildi
        ,ISNULL((Select top(1) DuzenlemeTarihi From RestaurantAdisyonKalem RU(NOLOCK) Where RU.Silindi = 0 and Indirim <> 100 and Iptal = 0 and RU.MasaID = R.ID order by DuzenlemeTarihi desc),GETDATE()) SonIslemTarihi
        From RestaurantMasalar R(NOLOCK) Where R.Silindi = 0 and R.Dolu = 1 and R.Tip IN ('M','S','P','Y') and R.Sureli = 1 Order by R.MasaAdi";

                    System.Data.SqlClient.SqlDataAdapter MaslAdapter = new System.Data.SqlClient.SqlDataAdapter(SorguMasalar);
                    // The loop below reads only the Dolu, TarifeTipi, ID and AdisyonNo columns of
                    // the result.
                    MaslAdapter.Fill(dtRestaurantMasalar);

                    if (bgl.State == System.Data.ConnectionState.Open)
                        bgl.Close();
                }

                for (System.Int32 i = 0; i < dtRestaurantMasalar.Rows.Count; i++)
                {
                    //Dolu olanları bulalım
                    if (Convert.ToInt32(dtRestaurantMasalar.Rows[i]["Dolu"]) != 0)
                    {
                        // A RestSureliDakika of zero or less skips charging for every table.
                        if (Convert.ToInt32(restaurantParametre.RestSureliDakika) > 0)
                        {
                            using (System.Data.SqlClient.SqlConnection bgl = new System.Data.SqlClient.SqlConnection(_Sirket.BaglantiCumlesi))
                            {
                                bgl.Open();

                                System.Data.SqlClient.SqlCommand SorguMasalar = new System.Data.SqlClient.SqlCommand();
                                SorguMasalar.Connection = bgl;

                                string tarifename = Convert.ToString(dtRestaurantMasalar.Rows[i]["TarifeTipi"]);
                                // Single quotes are doubled so the DataTable filter stays valid: a
                                // tariff named O'Day becomes 'O''Day'. If no tariff matches,
                                // dtTarife[0] throws IndexOutOfRangeException. Nothing here
                                // catches it, so the loop stops and the remaining tables are not
                                // charged.
                                DataRow[] dtTarife = dtRestTarife.Select("TarifeAdi = '" + Convert.ToString(dtRestaurantMasalar.Rows[i]["TarifeTipi"]).Replace("'", "''") + "'");
                                decimal tarifePrice = Convert.ToDecimal(dtTarife[0]["Fiyat"]);

                                SorguMasalar.Parameters.Clear();
                                SorguMasalar.CommandType = System.Data.CommandType.StoredProcedure;
                                // The line is written with fixed stock values (ID 999999, code
                                // STEXTRA, unit ADET, quantity 1). Its name comes from
                                // RestSureliIsim, and both Fiyat and Tutar equal the tariff price.
                                SorguMasalar.CommandText = "p_RestaurantAdisyonKalemEkle";
                                SorguMasalar.Parameters.AddWithValue("@MasaID", Convert.ToInt32(dtRestaurantMasalar.Rows[i]["ID"]));
                                SorguMasalar.Parameters.AddWithValue("@AdisyonNo", Convert.ToString(dtRestaurantMasalar.Rows[i]["AdisyonNo"]));
                                SorguMasalar.Parameters.AddWithValue("@StokId", 999999);
                                SorguMasalar.Parameters.AddWithValue("@StokKod", "STEXTRA");
                                SorguMasalar.Parameters.AddWithValue("@StokIsim", restaurantParametre.RestSureliIsim);
                                SorguMasalar.Parameters.AddWithValue("@Birim", "ADET");
                                SorguMasalar.Parameters.AddWithValue("@Miktar", 1);
                                SorguMasalar.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(tarifePrice));
                                SorguMasalar.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(tarifePrice));
                                SorguMasalar.Parameters.AddWithValue("@Indirim", 0);
                                SorguMasalar.Parameters.AddWithValue("@Aciklama", "");
                                SorguMasalar.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                // KumuleEt is always true here. The stock-picker path below passes
                                // restaurantParametre.KumuleEt instead.
                                SorguMasalar.Parameters.AddWithValue("@KumuleEt", true);
                                // Convert.ToInt32 turns a null scalar into 0 but throws on DBNull.
                                int kalemId = Convert.ToInt32(SorguMasalar.ExecuteScalar());

                                // The same command is reused for the total update, so its
                                // parameters must be cleared first or the first call's parameters
                                // would be sent to the second procedure.
                                SorguMasalar.Parameters.Clear();
                                SorguMasalar.CommandType = System.Data.CommandType.StoredProcedure;
                                SorguMasalar.CommandText = "p_RestaurantAdisyonTutarGuncelle";
                                SorguMasalar.Parameters.AddWithValue("@MasaID", Convert.ToInt32(dtRestaurantMasalar.Rows[i]["ID"]));
                                SorguMasalar.Parameters.AddWithValue("@AdisyonNo", Convert.ToString(dtRestaurantMasalar.Rows[i]["AdisyonNo"]));
                                SorguMasalar.ExecuteNonQuery();

                                if (bgl.State == System.Data.ConnectionState.Open)
                                    bgl.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the lines that can be moved and opens the transfer dialog modally. It passes the
        /// current table and bill, the shared Sorgu and Baglanti, the parameters and this form, so
        /// the dialog works on the same connection and can call back into this form.
        /// </summary>
        private void btnMasayaAktar_Click(object sender, System.EventArgs e)
        {
            DataTable dt = new DataTable();
            // This replaces the empty table created on the line above.
            dt = AdisyonAktarimKalemleriGetir();

            FrmRestaurantMasaAktar masaAktar = new FrmRestaurantMasaAktar(Convert.ToInt32(restlist.txtMasaAdi.Tag), restlist.txtAdisyonNo.Text, dt, Sorgu, Baglanti, _Sirket, yetki, restaurantParametre.MutfakEkraniKullan, restaurantParametre, this);
            masaAktar.ShowDialog();
        }

        /// <summary>
        /// Fills a table from p_RestaurantAktarimAdisyonKalemleriGetir for the current table and
        /// bill through the shared Sorgu, which must already have a usable connection.
        /// </summary>
        private DataTable AdisyonAktarimKalemleriGetir()
        {
            DataTable dt = new DataTable();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAktarimAdisyonKalemleriGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Sorgu);
            da.Fill(dt);

            return dt;
        }

        private void btnSatisIptal_Click(object sender, System.EventArgs e)
        {
            SatisIptalIslemleri();
        }

        /// <summary>
        /// Cancels the current bill in this order: optional password, confirmation, required
        /// reason, Ingenico cancel message, line deletions, marking the header cancelled, a second
        /// line-deletion pass, closing the bill, an optional E-Menu notice, and finally leaving the
        /// screen. Declining or failing any prompt before the confirmation returns without touching
        /// the database.
        /// </summary>
        public void SatisIptalIslemleri()
        {
            // If IslemKapat has set the Tag to "", Convert.ToInt32 throws FormatException here.
            int MasaID = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            string strAdisyonNo = restlist.txtAdisyonNo.Text;

            DialogResult a;

            #region Fiş İptal Parola

            // The password is needed only when IkrIptTumFislerSifreIste is set.
            if (restaurantParametre.IkrIptTumFislerSifreIste)
            {
                using (YeniController.FrmBilgiAl frmAktarimAl = new YeniController.FrmBilgiAl("Şifre Giriniz"))
                {
                    frmAktarimAl.txtBilgi.Properties.UseSystemPasswordChar = true;
                    frmAktarimAl.txtBilgi.Properties.PasswordChar = '*';
                    frmAktarimAl.ShowDialog();

                    // An empty or whitespace-only entry, including closing the dialog without
                    // typing, aborts the cancel.
                    if (frmAktarimAl.txtBilgi.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Lütfen şifre giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The stored value is compared with the trimmed input as plain text. If the
                    // parameter row is missing, Convert.ToString yields "", so no non-empty entry
                    // can match.
                    Sorgu.CommandText = "select Deger from Parametreler (NOLOCK) where ParametreAdi = 'IkrIptTumFisSifresi'";
                    string sifre = Convert.ToString(Sorgu.ExecuteScalar());

                    if (sifre != frmAktarimAl.txtBilgi.Text.Trim())
                    {
                        MessageBox.Show("Yanlış şifre Girdiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            #endregion Fiş İptal Parola

            a = MessageBox.Show("Satış iptal edilecek emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (a == DialogResult.Yes)
            {
                // A reason must be entered. Every deleted line and the header note carry it.
                YeniController.FrmBilgiAl txtBilgi = new YeniController.FrmBilgiAl("Lütfen iptal açıklaması giriniz.");
                txtBilgi.ShowDialog();
                if (txtBilgi.txtBilgi.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Lütfen açıklama giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The cash register is told to cancel the receipt before any database change, so a
                // later database failure leaves the register already cancelled.
                if (posParametre.IngenicoYazarkasaKullan)
                {
                    BRIRODOR.RemoteIngenico.kAction f = default(BRIRODOR.RemoteIngenico.kAction);
                    f.s_Islem = "FisIptal";
                    IngenicoMesajGonder(f);
                }

                if (posParametre.IngenicoYazarkasaKullan)
                {
                    // Each line with KalanMiktar above zero is deleted for its full remaining
                    // quantity, with StokdanDus true. Lines at zero are skipped.
                    foreach (DataRow r in dsAdisyonKalemler.Rows)
                    {
                        if (Convert.ToDecimal(r["KalanMiktar"]) > decimal.Zero)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonKalemSil";
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(r["ID"]));
                            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Aciklama", "İptal Açıklama : " + txtBilgi.txtBilgi.Text);
                            Sorgu.Parameters.AddWithValue("@StokdanDus", true);
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(r["KalanMiktar"]));
                            // BeginExecuteNonQuery followed at once by EndExecuteNonQuery blocks
                            // until the command finishes, the same as ExecuteNonQuery.
                            IAsyncResult asyncIngenicoSatir = Sorgu.BeginExecuteNonQuery();
                            Sorgu.EndExecuteNonQuery(asyncIngenicoSatir);
                        }
                    }
                    // Reloads dsAdisyonKalemler, so the second deletion loop below works on the
                    // refreshed rows rather than the ones just processed.
                    AdisyonKalemleriGetir();
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                // The parameter name @MaasID matches the SQL text, so the binding is consistent.
                // Setting IptalEdildi = 1 also removes this bill from the AdisyonNo, GARSON and
                // HesapYazdirildi subqueries in SureliMasaKontrol.
                Sorgu.CommandText = "Update RestaurantAdisyonUst  Set Aciklama = @Aciklama, IptalEdildi = 1 Where MasaID = @MaasID and AdisyonNo = @AdisyonNo";
                Sorgu.Parameters.AddWithValue("@MaasID", MasaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", strAdisyonNo);
                Sorgu.Parameters.AddWithValue("@Aciklama", "FİŞ İPTAL - " + txtBilgi.txtBilgi.Text);
                Sorgu.ExecuteNonQuery();

                // This pass runs whether or not Ingenico is used, and it deletes every row of
                // dsAdisyonKalemler whose KalanMiktar is still above zero.
                foreach (DataRow r in dsAdisyonKalemler.Rows)
                {
                    if (Convert.ToDecimal(r["KalanMiktar"]) > decimal.Zero)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonKalemSil";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(r["ID"]));
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@Aciklama", "İptal Açıklama : " + txtBilgi.txtBilgi.Text);
                        Sorgu.Parameters.AddWithValue("@StokdanDus", true);
                        Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(r["KalanMiktar"]));
                        IAsyncResult asng = Sorgu.BeginExecuteNonQuery();
                        Sorgu.EndExecuteNonQuery(asng);
                    }
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantAdisyonKapat";
                Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", strAdisyonNo);

                // p_RestaurantAdisyonKapat closes the bill for this table and number, and its
                // scalar result is read as a string.
                string MasaKonumNo = Convert.ToString(Sorgu.ExecuteScalar());

                #region EMenu Açıksa Masanın Bilgilerini Gönder

                // With E-Menu on, the base address is read, along with the branch ID and the
                // newest EMenuGuid stored for this bill (highest ID). The E-Menu service is then
                // told to close the table.
                if (restaurantParametre.EMenuKullan)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuApiBaseUrl");
                    var baseurl = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuSubeID");
                    var sbid = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"SELECT TOP 1 EMenuGuid FROM RestaurantAdisyonUst (NOLOCK) WHERE AdisyonNo = @AdisyonNo and MasaID = @MasaID order by ID desc";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", strAdisyonNo);
                    Sorgu.Parameters.AddWithValue("@MasaID", MasaID);

                    var guid = Convert.ToString(Sorgu.ExecuteScalar());

                    // The path is appended directly, so the stored base must end with a slash.
                    // Otherwise the last segment of the base runs into "api".
                    var apiurl = baseurl + @"api/EMenuMasaKapat";
                    System.Net.Http.HttpClient hc = new System.Net.Http.HttpClient();
                    var gu = new TalteTia.Restaurant.EMenu.Guids();
                    // The GUID is wrapped in single quotes inside the JSON field, so abc is sent
                    // as 'abc'.
                    gu.SiraliGuids = "'" + guid + "'";
                    var sonuc = Newtonsoft.Json.JsonConvert.SerializeObject(gu);
                    byte[] bytes = Encoding.UTF8.GetBytes(sonuc);
                    var content = new System.Net.Http.ByteArrayContent(bytes);
                    content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                    // .Result blocks the UI thread until the service answers. A network exception
                    // leaves this method before Temizle or MasalaraGec runs. Any HTTP response,
                    // whatever its status, lets the flow continue.
                    var response = hc.PostAsync(apiurl, content).Result;
                }

                #endregion EMenu Açıksa Masanın Bilgilerini Gönder

                // When MasalaraDonme is true the form is cleared in place with Temizle; otherwise
                // MasalaraGec runs.
                if (ozelParametreler.MasalaraDonme)
                    Temizle();
                else
                    MasalaraGec();
            }
        }

        private void btnArti_Click(object sender, System.EventArgs e)
        {
            // Raises the selected line's quantity by one through UrunMiktarBelirle.
            UrunMiktarBelirle(1, true, false);
        }

        private void btnEksi_Click(object sender, System.EventArgs e)
        {
            // Lowers the selected line's quantity by one through UrunMiktarBelirle.
            UrunMiktarBelirle(-1, true, false);
        }

        /// <summary>
        /// Adds a line for a scanned code. It opens a bill if needed, decodes a scale barcode,
        /// looks up the stock item, prices it for the selected customer, applies an optional scale
        /// dialog and a zero-price check, rounds the quantity and saves the line. Any exception is
        /// logged through YKHata.Kaydet and not shown to the user.
        /// </summary>
        private void KalemEkle(string barcode)
        {
            try
            {
                // A bill is opened automatically only for the Masa type. Other types go on with an
                // empty bill number.
                if (restlist.txtAdisyonNo.Text.Trim().Length == 0)
                    if (this.MasaTipi == AdisyonTipi.Masa)
                        AdisyonAc(AdisyonTipi.Masa);

                string EAN = barcode;
                decimal UrunAdedi = 1;

                #region Terazi Ürünü mü ?

                // The first two characters pick a scale barcode rule. A code shorter than two
                // characters throws ArgumentOutOfRangeException, which the catch at the end logs.
                // A matching rule also needs at least 12 characters for Substring(7, 5).
                System.Data.DataRow[] drBarcode = dtTeraziBarkod.Select("BarkodNo = '" + barcode.Substring(0, 2) + "'");

                if (drBarcode.Length > 0)
                {
                    if (Convert.ToString(drBarcode[0]["BarkodTuru"]) == "Miktar")
                    {
                        // The divisor is the first BarkodOndalik+1 characters of "10000". With
                        // BarkodOndalik 3 it is 1000, so barcode 2712345012505 gives 01250 / 1000
                        // = 1.25 and EAN 2712345. A value of 0 gives a divisor of 1. Values of 5
                        // or more make Substring throw.
                        int BarkodOndalik = Convert.ToInt32(drBarcode[0]["BarkodOndalik"]) + 1;
                        UrunAdedi = Convert.ToDecimal(barcode.Substring(7, 5)) / Convert.ToInt32("10000".Substring(0, BarkodOndalik));
                        EAN = Convert.ToString(barcode.Substring(0, 7));
                    }
                    else if (Convert.ToString(drBarcode[0]["BarkodTuru"]) == "Adet")
                    {
                        // The five digits are used as a whole count: 00003 gives quantity 3, and
                        // EAN is again the first seven characters.
                        UrunAdedi = Convert.ToDecimal(barcode.Substring(7, 5));
                        EAN = Convert.ToString(barcode.Substring(0, 7));
                    }
                }

                #endregion Terazi Ürünü mü ?

                #region Kalem Ekleme

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                // The stock is looked up by EAN with Tip "B". For scale barcodes, EAN is the
                // seven-character prefix, not the full scanned code.
                Sorgu.CommandText = "p_fat_StokGetir";
                Sorgu.Parameters.AddWithValue("@StokKod", EAN);
                Sorgu.Parameters.AddWithValue("@Tip", "B");
                using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        System.Int32 StokID = Convert.ToInt32(dr["StokID"]);
                        string StokKod = Convert.ToString(dr["StokKod"]);
                        string StokIsim = Convert.ToString(dr["StokIsim"]);
                        string OlcuBirimi = Convert.ToString(dr["OlcuBirimi"]);
                        bool TeraziUrunu = Convert.ToBoolean(dr["TeraziUrunu"]);
                        // The reader is closed before StokFiyatGetir and the later calls. Without
                        // MARS, the shared connection cannot run another command while a reader is
                        // open.
                        dr.Close();

                        // The customer ID comes from txtCariSecimi.Tag, which txtCariKod_Leave
                        // sets to -1 when no customer is chosen.
                        decimal Fiyat = StokFiyatGetir(StokKod, OlcuBirimi, Convert.ToInt32(restlist.txtCariSecimi.Tag));
                        if (restaurantParametre.TeraziKullan)
                        {
                            // The scale dialog's quantity replaces the barcode quantity only when
                            // it is above zero. Otherwise the decoded or default quantity stays.
                            if (TeraziUrunu)
                            {
                                YeniController.FrmTeraziUrunuRest frmTeraziUrunuR = new YeniController.FrmTeraziUrunuRest(Sorgu, Baglanti, _Sirket, yetki, this, Fiyat, StokIsim);
                                frmTeraziUrunuR.ShowDialog();
                                if (Convert.ToDecimal(frmTeraziUrunuR.frmmiktar) > 0)
                                    UrunAdedi = Convert.ToDecimal(frmTeraziUrunuR.frmmiktar);
                            }
                        }

                        if (restaurantParametre.FiyatSifirUyarisi)
                        {
                            // A zero price needs confirmation. Declining returns before the line
                            // is saved, so MasaTutarGuncelle and the barcode refocus are skipped
                            // too.
                            if (Fiyat == decimal.Zero)
                            {
                                FrmUyariTamam frmUyari = new FrmUyariTamam();
                                frmUyari.lbBilgi.Text = "Bedelsiz ürün satışı yapılacak, onaylıyor musunuz?";
                                frmUyari.ShowDialog();
                                if (!frmUyari.sonuc)
                                    return;
                            }
                        }

                        // Math.Round uses banker's rounding by default: with OndalikMiktar 2,
                        // 1.256 becomes 1.26 but 1.125 becomes 1.12.
                        UrunAdedi = Math.Round(UrunAdedi, restaurantParametre.OndalikMiktar);

                        decimal FiyatM2 = Fiyat * UrunAdedi;

                        // The unit price is passed, and the quantity is passed separately.
                        KalemEkleProc(Convert.ToInt32(restlist.txtMasaAdi.Tag), restlist.txtAdisyonNo.Text, StokID, StokKod, StokIsim, OlcuBirimi, UrunAdedi, Fiyat);
                        MasaKullaniciUpdate();
                        AdisyonKalemleriGetir();
                        barcode = "";
                    }
                    else
                    {
                        dr.Close();
                        FrmUyariTamam frmUyari = new FrmUyariTamam();
                        frmUyari.lbBilgi.Text = "Sistemde kayıtlı ürün bulunamadı! \n Kaydetmek ister misiniz?";
                        frmUyari.ShowDialog();
                        if (frmUyari.sonuc)
                        {
                            // The new stock form is prefilled with EAN, which for scale barcodes
                            // is the seven-character prefix, and with the default unit and VAT
                            // rates.
                            MelraDor.FrmStok frmStok = new MelraDor.FrmStok(Sorgu, Baglanti, _Sirket, yetki, true);
                            frmStok.VarsayilanParametreleriOku();
                            frmStok.txtBarkod.Text = EAN;
                            frmStok.txtOlcuBirimi.Text = frmStok.parametre.Varsayilan_OlcuBirimi;
                            frmStok.txtKdvAlis.Text = frmStok.parametre.VarsayilanKdvOrani;
                            frmStok.txtKdvSatis.Text = frmStok.parametre.VarsayilanKdvOrani;
                            frmStok.ShowDialog();
                            // After the stock form closes, the scanned barcode is processed again,
                            // so the lookup runs with the same code and the scanned quantity is
                            // kept. If the item still was not saved, the "not found" prompt shows
                            // again, and this repeats until the user declines.
                            KalemEkle(barcode);
                        }
                    }
                }

                #endregion Kalem Ekleme

                // This runs after either branch. When the not-found path recursed, it runs once
                // per level.
                MasaTutarGuncelle();
                txtBarkod.Select();
                txtBarkod.Focus();
            }
            catch (System.Exception ex)
            {
                // The log entry gets the time, the form, the method name, the product version, and
                // the exception message and full text, written through the shared Sorgu.
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the stock browser modally. The chosen item is handled in btnStokRehber_FormClosing
        /// when the browser closes.
        /// </summary>
        private void txtBarkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehStokRehber frm = new JalmeDex.FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frm.FormClosing += btnStokRehber_FormClosing;
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }

        /// <summary>
        /// Adds one unit of the stock item chosen in the browser. Unlike KalemEkle, it calls
        /// p_RestaurantAdisyonKalemEkle directly, with no scale dialog and no MasaTutarGuncelle or
        /// MasaKullaniciUpdate, and it takes KumuleEt from restaurantParametre.
        /// </summary>
        public void btnStokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehStokRehber frm = (JalmeDex.FrmRehStokRehber)sender;
            // An ID of zero or less means nothing was chosen, and closing the browser then does
            // nothing.
            if (Convert.ToInt32(frm.ID) > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokGetir";
                Sorgu.Parameters.AddWithValue("@ID", frm.ID);
                using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        System.Int32 StokID = Convert.ToInt32(dr["StokID"]);
                        string StokKod = Convert.ToString(dr["StokKod"]);
                        string StokIsim = Convert.ToString(dr["StokIsim"]);
                        string OlcuBirimi = Convert.ToString(dr["OlcuBirimi"]);
                        // The reader is closed before AdisyonAc and StokFiyatGetir, which may use
                        // the same connection.
                        dr.Close();

                        if (restlist.txtAdisyonNo.Text.Trim().Length == 0)
                            if (this.MasaTipi == AdisyonTipi.Masa)
                                AdisyonAc(AdisyonTipi.Masa);

                        decimal Fiyat = StokFiyatGetir(StokKod, OlcuBirimi, Convert.ToInt32(restlist.txtCariSecimi.Tag));

                        if (restaurantParametre.FiyatSifirUyarisi)
                        {
                            if (Fiyat == decimal.Zero)
                            {
                                FrmUyariTamam frmUyari = new FrmUyariTamam();
                                frmUyari.lbBilgi.Text = "Bedelsiz ürün satışı yapılacak, onaylıyor musunuz?";
                                frmUyari.ShowDialog();
                                // Returning here leaves the using block, so the reader is still
                                // disposed and no line is added.
                                if (!frmUyari.sonuc)
                                    return;
                            }
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonKalemEkle";
                        Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                        Sorgu.Parameters.AddWithValue("@StokId", StokID);
                        Sorgu.Parameters.AddWithValue("@StokKod", StokKod);
                        Sorgu.Parameters.AddWithValue("@StokIsim", StokIsim);
                        Sorgu.Parameters.AddWithValue("@Birim", OlcuBirimi);
                        Sorgu.Parameters.AddWithValue("@Miktar", 1);
                        Sorgu.Parameters.AddWithValue("@Fiyat", Fiyat);
                        Sorgu.Parameters.AddWithValue("@Tutar", Fiyat);
                        Sorgu.Parameters.AddWithValue("@Indirim", 0);
                        Sorgu.Parameters.AddWithValue("@Aciklama", "");
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@KumuleEt", restaurantParametre.KumuleEt);

                        // The bill number is read from the text box after AdisyonAc may have
                        // filled it, so an auto-opened bill receives the line.
                        IAsyncResult f = Sorgu.BeginExecuteNonQuery();
                        Sorgu.EndExecuteNonQuery(f);
                        AdisyonKalemleriGetir();
                        barcode = "";
                    }
                    else
                    {
                        // p_StokGetir returned no row for the chosen ID.
                        MineTra.FrmTamam danger = new MineTra.FrmTamam("Ürün bulunamadı.");
                        danger.ShowDialog();
                    }
                }
            }
        }

        private void btnUrunEkle_Click(object sender, System.EventArgs e)
        {
            // Opens the product list settings dialog modally with the shared command and
            // connection.
            FrmRestaurantUrunListesiAyarlar frmRestayar = new FrmRestaurantUrunListesiAyarlar(Sorgu, Baglanti, _Sirket, yetki);
            frmRestayar.ShowDialog();
        }

        /// <summary>
        /// Disables the product and bill-action panels and clears the table name. It sets the Tag
        /// to "", so any method that calls Convert.ToInt32 on it throws FormatException until a
        /// table is chosen again.
        /// </summary>
        private void IslemKapat()
        {
            PanelProductList.Enabled = false;
            tblAdisyonUstIslemler.Enabled = false;
            restlist.txtMasaAdi.Text = "";
            restlist.txtMasaAdi.Tag = "";
        }

        /// <summary>
        /// Enables the product and bill-action panels. With PauOdemeSistemiKullan set, the cash,
        /// card and credit buttons are kept disabled. When that setting is off, this method leaves
        /// those buttons as they are.
        /// </summary>
        public void IslemAc()
        {
            PanelProductList.Enabled = true;
            tblAdisyonUstIslemler.Enabled = true;
            if (restaurantParametre.PauOdemeSistemiKullan)
            {
                btnNakit.Enabled = false;
                btnKrediKarti.Enabled = false;
                btnVeresiye.Enabled = false;
            }
        }

        /// <summary>
        /// The tip argument is not used, and every call opens a bill through YeniAdisyonAc.
        /// </summary>
        private void AdisyonAc(AdisyonTipi tip)
        {
            YeniAdisyonAc();
        }

        /// <summary>
        /// An empty customer field resets the Tag to -1 and clears the address, so pricing falls
        /// back to the no-customer case.
        /// </summary>
        private void txtCariKod_Leave(object sender, System.EventArgs e)
        {
            if (restlist.txtCariSecimi.Text.Trim().Length == 0)
            {
                restlist.txtCariSecimi.Tag = -1;
                restlist.txtCariSecimi.Text = string.Empty;
                restlist.txtCariAdres.Text = "";
            }
        }

        /// <summary>
        /// On Enter, the typed customer name is saved to every open, non-deleted header of the
        /// current table, not only the one in txtAdisyonNo. A bill must be open first. The editor
        /// colour is reset in both branches.
        /// </summary>
        private void txtCariIsim_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // This conversion runs on every key release, before the Return check.
            int MasaID = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (restlist.txtAdisyonNo.Text.Trim().Length == 0)
                {
                    MineTra.FrmTamam frmk = new MineTra.FrmTamam("Adisyon açmadan işlem yapamazsınız.");
                    frmk.ShowDialog();
                    TextEditColorWhite(sender);
                }
                else
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "Update RestaurantAdisyonUst  Set CariIsim = @CariIsim Where MasaID = @MasaID and Silindi = 0 and Acik = 1";
                    Sorgu.Parameters.AddWithValue("@CariIsim", restlist.txtCariSecimi.Text);
                    Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                    IAsyncResult asng = Sorgu.BeginExecuteNonQuery();
                    Sorgu.EndExecuteNonQuery(asng);

                    //Bu masanın son kullanıcısını kaydedelim.
                    MasaKullaniciUpdate();

                    TextEditColorWhite(sender);
                }
            }
        }

        /// <summary>
        /// Saves the address text to every open, non-deleted header of the current table. Unlike
        /// txtCariIsim_KeyUp, it does not check for an open bill number first.
        /// </summary>
        public void CariAdresKaydet()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonUst Set CariAdres = @CariAdres Where MasaID = @MasaID and Silindi = 0 and Acik = 1";
            Sorgu.Parameters.AddWithValue("@CariAdres", restlist.txtCariAdres.Text);
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            IAsyncResult asng = Sorgu.BeginExecuteNonQuery();
            Sorgu.EndExecuteNonQuery(asng);
        }

        /// <summary>
        /// Edits the guest count shown on the button. The first space-separated word is the current
        /// count, so "4 Kişi" pre-fills 4. The N0 mask limits input to whole numbers. An empty
        /// result leaves the count and the database unchanged.
        /// </summary>
        private void btnKisi_Click(object sender, System.EventArgs e)
        {
            FrmRestaurantMiktar frm = new FrmRestaurantMiktar();
            frm.txtMiktar.Text = btnKisi.Text.Split(' ')[0];
            frm.lbBaslik.Text = "Kişi Sayısı";
            frm.txtMiktar.Properties.Mask.EditMask = "N0";
            frm.ShowDialog();

            if (frm.Miktar.Trim().Length > 0)
            {
                // The button text becomes the bare entered value, and the line below parses its
                // first word: entering 6 sends 6 to p_KisiSayisiDegistir.
                btnKisi.Text = frm.Miktar;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_KisiSayisiDegistir";
                Sorgu.Parameters.AddWithValue("@KisiSayisi", Convert.ToInt32(btnKisi.Text.Split(' ')[0]));
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
                IAsyncResult Asng = Sorgu.BeginExecuteNonQuery();
                Sorgu.EndExecuteNonQuery(Asng);

                //Bu masanın son kullanıcısını kaydedelim.
                MasaKullaniciUpdate();

                // The lines are reloaded after the guest count changes.
                AdisyonKalemleriGetir();
            }
        }
    }
}
