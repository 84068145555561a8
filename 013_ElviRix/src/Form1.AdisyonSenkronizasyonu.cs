/*
 * Keeps the restaurant bills (adisyon) in the local SQL database and those on the web menu service
 * in step for the branch in GeneralParameters.SubeID, in three passes run in a fixed order. First,
 * each local open bill linked to a web guid is compared with the web: it is pushed up when the
 * local edit time is later, pulled down when the web time is later, or created on the web when the
 * web does not know it. Second, open web bills missing locally are inserted with their lines, and
 * table totals are refreshed. Third, the guids of recent closed local bills are sent so the web
 * can close them. The two commands Sorgu and Sorgu2 and the shared HTTP client are reused
 * throughout, so each use clears parameters and resets the command type and text first.
 */
using DevExpress.XtraEditors;
using GenelFonksiyonlar;
using MineTra;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElviRix.DTOs;
using ElviRix.Parameters;
using ElviRix.Results;

namespace ElviRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs one full sync pass. Because it is async void, callers cannot await it or see its
        /// exceptions; every failure is instead caught at the end, logged and shown on the label.
        /// Any exception stops the pass where it happened, so later stages, including the
        /// closed-bill post, are skipped for that run.
        /// </summary>
        private async void AdisyonSenkronizasyonu()
        {
            try
            {
                // Puts a busy marker on the status label. Only the catch block writes to the label
                // again, so after a clean run the marker stays.
                lblGenelLogDurumu.Text = "...";
                DataTable acikAdisyonlar = new DataTable();
                Sorgu2.Parameters.Clear();
                Sorgu2.CommandType = CommandType.Text;
                // Selects bills that are open, not cancelled and linked to the web. A null
                // EMenuGuid is turned into a fixed literal by ISNULL and then excluded by the
                // inequality, so only rows with a real guid come back. NOLOCK reads without
                // waiting on locks held by other writers.
                Sorgu2.CommandText = @"SELECT * FROM RestaurantAdisyonUst RU(NOLOCK) 
                                  Where RU.Acik = 1 and RU.IptalEdildi = 0 and ISNULL(CAST(RU.EMenuGuid as nvarchar(36)),'BOS') <> 'BOS'";
                using (SqlDataAdapter dtAdp = new SqlDataAdapter(Sorgu2))
                {
                    // SqlDataAdapter.Fill opens the command's connection itself if it is closed
                    // and restores its state afterwards, so this read works whether or not
                    // Sorgu2's connection is open at this point.
                    dtAdp.Fill(acikAdisyonlar);
                }
                foreach (DataRow dr in acikAdisyonlar.Rows)
                {
                    string guid = Convert.ToString(dr["EMenuGuid"]);
                    // Skips a row whose guid converts to an empty string, since every later call
                    // builds a URL or a Guid from it.
                    if (guid.Length == 0)
                        continue;
                    // Asks the web how many records it holds for this guid in this branch. Reading
                    // Result blocks until the response arrives.
                    Task<string> result = client.GetStringAsync(GeneralParameters.BaseUrl + "api/adisyonKontrol/" + guid + "/" + GeneralParameters.SubeID);
                    // The reply body must be a plain integer. A non-numeric body throws and ends
                    // the pass in the catch block. A positive count leads to the timestamp
                    // comparison, zero leads to creating the bill on the web, and a negative value
                    // matches neither branch, so the bill is skipped.
                    int deger = Convert.ToInt32(result.Result);
                    if (deger > 0)
                    {
                        Task<string> resultTarih = client.GetStringAsync(GeneralParameters.BaseUrl + "api/adisyonKontrolTarih/" + guid + "/" + GeneralParameters.SubeID);
                        // The web's last change time for this bill, parsed from the response text
                        // with the current culture's date rules.
                        DateTime webTarih = Convert.ToDateTime(resultTarih.Result);

                        // The local change time is the edit date, or the creation date when the
                        // bill was never edited. For example, with no edit and a creation time of
                        // 12:00, and a web time of 11:55, the local copy counts as newer and is
                        // pushed. If both times are exactly equal, neither branch below runs and
                        // nothing is sent.
                        DateTime exeTarih = Convert.ToDateTime(dr["DuzenlemeTarihi"] == DBNull.Value ? dr["KayitTarihi"] : dr["DuzenlemeTarihi"]);
                        if (exeTarih > webTarih)
                        {
                            // Builds the header to push. The flags and amounts come straight from
                            // the row, while the derived totals are filled by the stored
                            // procedures that follow.
                            Adisyon adisyon = new Adisyon()
                            {
                                Acik = Convert.ToBoolean(dr["Acik"]),
                                AdisyonGuid = new Guid(guid),
                                AdisyonTutari = Convert.ToDecimal(dr["Tutar"]),
                                Bakiye = Convert.ToDecimal(dr["Bakiye"]),
                                GarsonCagirildi = Convert.ToBoolean(dr["GarsonCagirildi"]),
                                HesapIstendi = Convert.ToBoolean(dr["HesapIstendi"]),
                                SubeID = GeneralParameters.SubeID
                            };
                            // The bill number and table id identify the bill for every totals
                            // procedure below. Each call passes both values.
                            string AdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                            int MasaID = Convert.ToInt32(dr["MasaID"]);
                            // Sorgu is used for the totals while Sorgu2 is still free for the line
                            // read later. The parameters must be cleared before each call, or the
                            // names added for the previous procedure would be sent again.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonIkramToplamlari";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            // Each totals procedure returns a single value. A null result becomes
                            // 0, but a DBNull result makes Convert.ToDecimal throw, which ends the
                            // pass in the catch block.
                            adisyon.IkramTop = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonIptalToplamlari";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            adisyon.IptalTop = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonKalemIndirimToplamlari";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            decimal kalemIndirimi = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonGenelIndirimToplami";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            decimal genelIndirim = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonOdenenToplami";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            adisyon.OdemelerTop = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonCariIskontoToplamlari";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            decimal cariIskonto = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            // The discount total sent to the web combines three local figures:
                            // line discounts, the general discount and the account discount. For
                            // example, line discounts of 5.00, a general discount of 10.00 and an
                            // account discount of 2.50 give an IndirimTop of 17.50.
                            adisyon.IndirimTop = kalemIndirimi + genelIndirim + cariIskonto;

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonGarsoniyeToplami";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            adisyon.GarsoniyeUcreti = Convert.ToDecimal(Sorgu.ExecuteScalar());

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_RestaurantAdisyonKuverToplami";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            adisyon.KuverUcreti = Convert.ToDecimal(Sorgu.ExecuteScalar());



                            // Sends the same change time that was compared above, so on the next
                            // pass the web time equals the local time and the bill is not pushed
                            // again unless it changes.
                            adisyon.IslemTarihi = Convert.ToDateTime(dr["DuzenlemeTarihi"] == DBNull.Value ? dr["KayitTarihi"] : dr["DuzenlemeTarihi"]);
                            adisyon.KisiSayisi = Convert.ToInt32(dr["KisiSayisi"]);
                            adisyon.MasaID = Convert.ToInt32(dr["MasaID"]);
                            adisyon.Onaylandi = Convert.ToBoolean(dr["Onaylandi"]);
                            adisyon.AdisyonNo = Convert.ToString(dr["AdisyonNo"]);
                            adisyon.SubeID = GeneralParameters.SubeID;
                            // The header is serialised to JSON and posted as UTF-8 with an
                            // explicit application/json content type.
                            var sct = JsonConvert.SerializeObject(adisyon);
                            byte[] buffer = Encoding.UTF8.GetBytes(sct);
                            ByteArrayContent byteContent = new ByteArrayContent(buffer);
                            byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                            // The response is not read. The lines below are posted whether or not
                            // this call succeeded.
                            HttpResponseMessage response = await client.PostAsync(GeneralParameters.BaseUrl + "api/adisyonAcUpdate", byteContent);

                            Sorgu2.Parameters.Clear();
                            Sorgu2.CommandType = System.Data.CommandType.Text;
                            // Reads every local line of this bill by its web guid. Deleted lines
                            // are included too; their deleted state travels in Iptal.
                            Sorgu2.CommandText = @"Select * from RestaurantAdisyonKalem 
                                              where EMenuGuid = @EMenuGuid";
                            Sorgu2.Parameters.AddWithValue("@EMenuGuid", guid);
                            // The reader keeps Sorgu2 busy until the using block ends. Inside the
                            // loop, only the HTTP client is used, not Sorgu2.
                            using (SqlDataReader drReader = Sorgu2.ExecuteReader())
                            {
                                while (drReader.Read())
                                {
                                    Kalemler kalem = new Kalemler();

                                    kalem.SubeID = GeneralParameters.SubeID;
                                    kalem.AdisyonGuid = new Guid(guid);
                                    // A line with a 100 percent discount is sent as a treat
                                    // (Ikram). For example, Indirim 100 gives true, and 50 or
                                    // 99.99 gives false. The pull paths reverse this by writing
                                    // 100 for a treat and 0 otherwise.
                                    kalem.Ikram = Convert.ToDecimal(drReader["Indirim"]) == 100 ? true : false;
                                    // KalemGuid must hold a parseable guid string. A DBNull or
                                    // malformed value makes the Guid constructor throw.
                                    kalem.KalemGuid = new Guid(Convert.ToString(drReader["KalemGuid"]));
                                    kalem.Miktar = Convert.ToDecimal(drReader["Miktar"]);
                                    kalem.SiparisKayitEdildi = Convert.ToBoolean(drReader["SiparisKayitEdildi"]);
                                    kalem.StokKodu = Convert.ToString(drReader["StokKod"]);
                                    kalem.Tutar = Convert.ToDecimal(drReader["Tutar"]);
                                    kalem.UrunAlerjenUyarisi = Convert.ToBoolean(drReader["UrunAlerjenUyarisi"]);
                                    kalem.UrunFiyat = Convert.ToDecimal(drReader["Fiyat"]);
                                    kalem.UrunIsim = Convert.ToString(drReader["StokIsim"]);
                                    kalem.UrunKalori = Convert.ToDecimal(drReader["UrunKalori"]);
                                    // Every pushed line carries the fixed category id -25,
                                    // whatever the product's own category is.
                                    kalem.UrunKategoriID = -25;
                                    kalem.UrunMusteriAciklama = Convert.ToString(drReader["Aciklama"]);
                                    kalem.UrunPisirilmeSuresi = Convert.ToString(drReader["PisirilmeSuresi"]);
                                    kalem.Iptal = Convert.ToBoolean(drReader["Silindi"]);
                                    kalem.AdisyonNo = Convert.ToString(drReader["AdisyonNo"]);
                                    kalem.Birim = Convert.ToString(drReader["Birim"]);
                                    // Uses the same rule as for the header: the edit date when
                                    // present, otherwise the creation date.
                                    kalem.IslemTarihi = Convert.ToDateTime(drReader["DuzenlemeTarihi"] == DBNull.Value ? drReader["KayitTarihi"] : drReader["DuzenlemeTarihi"]);
                                    kalem.Kdv = Convert.ToDecimal(drReader["Kdv"]);
                                    kalem.Mars = Convert.ToInt32(drReader["Mars"]);
                                    kalem.MasaID = Convert.ToInt32(drReader["MasaID"]);
                                    // The cancel time is set only when the line has one. Otherwise
                                    // the property keeps whatever value Kalemler gives it by
                                    // default.
                                    if (drReader["SilinenTarih"] != DBNull.Value)
                                        kalem.IptalEdilenTarih = Convert.ToDateTime(drReader["SilinenTarih"]);
                                    kalem.IptalEdenKullanici = Convert.ToString(drReader["SilenKullanici"]);
                                    kalem.Aktarildi = Convert.ToBoolean(drReader["Aktarildi"]);
                                    kalem.YazdirilanMiktar = Convert.ToDecimal(drReader["YazdirilanMiktar"]);
                                    kalem.OdenenMiktar = Convert.ToDecimal(drReader["OdenenMiktar"]);
                                    // The web model takes approval as an integer, so true becomes
                                    // 1 and false becomes 0.
                                    kalem.Onaylandi = Convert.ToBoolean(drReader["Onaylandi"]) == false ? 0 : 1;
                                    string sct2 = JsonConvert.SerializeObject(kalem);
                                    byte[] buffer2 = Encoding.UTF8.GetBytes(sct2);
                                    ByteArrayContent byteContent2 = new ByteArrayContent(buffer2);
                                    byteContent2.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                                    // Each line is posted on its own, one awaited request at a
                                    // time, in reader order. The response is not inspected.
                                    HttpResponseMessage response2 = await client.PostAsync(GeneralParameters.BaseUrl + "api/adisyonAcKalemiEkleUpdate", byteContent2);
                                }
                            }
                        }
                        else if (webTarih > exeTarih)
                        {
                            // These defaults remain if the web returns no header. In that case the
                            // lines below are written with an empty bill number, and
                            // MasaTutarGuncelle receives -1 and an empty string.
                            int MasaID = -1;
                            string AdisyonNoDonen = "";
                            string result2Update = await client.GetStringAsync(GeneralParameters.BaseUrl + "api/GetAdisyonForUpdate/" + guid + "/" + GeneralParameters.SubeID);
                            // The web may return several headers. Each is upserted in turn, and
                            // the table id and bill number from the last one are the values used
                            // for the lines and the total refresh.
                            List<AdisyonResult> adisyons = JsonConvert.DeserializeObject<List<AdisyonResult>>(result2Update);
                            foreach (AdisyonResult adisyon in adisyons)
                            {
                                MasaID = adisyon.MasaID;
                                Sorgu2.Parameters.Clear();
                                Sorgu2.CommandType = System.Data.CommandType.StoredProcedure;
                                // Updates the local header from the web copy. The account and user
                                // values are fixed literals rather than values taken from the web.
                                // The scalar result is the local bill number that the lines are
                                // attached to.
                                Sorgu2.CommandText = "p_RestaurantYeniAdisyonAcEmenuSistemiUpdate";
                                Sorgu2.Parameters.AddWithValue("@AdisyonGuid", adisyon.AdisyonGuid);
                                Sorgu2.Parameters.AddWithValue("@MasaID", adisyon.MasaID);
                                Sorgu2.Parameters.AddWithValue("@AdisyonTutari", adisyon.AdisyonTutari);
                                Sorgu2.Parameters.AddWithValue("@KisiSayisi", adisyon.KisiSayisi);
                                Sorgu2.Parameters.AddWithValue("@Acik", adisyon.Acik);
                                Sorgu2.Parameters.AddWithValue("@HesapIstendi", adisyon.HesapIstendi);
                                Sorgu2.Parameters.AddWithValue("@GarsonCagirildi", adisyon.GarsonCagirildi);
                                Sorgu2.Parameters.AddWithValue("@Bakiye", adisyon.Bakiye);
                                Sorgu2.Parameters.AddWithValue("@IndirimTop", adisyon.IndirimTop);
                                Sorgu2.Parameters.AddWithValue("@IkramTop", adisyon.IkramTop);
                                Sorgu2.Parameters.AddWithValue("@IptalTop", adisyon.IptalTop);
                                Sorgu2.Parameters.AddWithValue("@OdemelerTop", adisyon.OdemelerTop);
                                Sorgu2.Parameters.AddWithValue("@KuverUcreti", adisyon.KuverUcreti);
                                Sorgu2.Parameters.AddWithValue("@GarsoniyeUcreti", adisyon.GarsoniyeUcreti);
                                Sorgu2.Parameters.AddWithValue("@Onaylandi", adisyon.Onaylandi);
                                Sorgu2.Parameters.AddWithValue("@IslemTarihi", adisyon.IslemTarihi);
                                Sorgu2.Parameters.AddWithValue("@AdisyonNoGelen", adisyon.AdisyonNo);
                                Sorgu2.Parameters.AddWithValue("@CariID", 1);
                                Sorgu2.Parameters.AddWithValue("@CariIsim", "GENEL");
                                Sorgu2.Parameters.AddWithValue("@CariAdres", "");
                                Sorgu2.Parameters.AddWithValue("@Aciklama", "");
                                Sorgu2.Parameters.AddWithValue("@Kullanici", "EMenuSistemi");
                                AdisyonNoDonen = Convert.ToString(Sorgu2.ExecuteScalar());
                            }
                            // Fetches the web lines of this bill. The list is deserialised
                            // directly, so a null JSON body would make the foreach throw.
                            string resultKalemler = await client.GetStringAsync(GeneralParameters.BaseUrl + "api/GetAdisyonKalem/" + guid.ToString() + "/" + GeneralParameters.SubeID);
                            List<KalemlerResult> kalemler = JsonConvert.DeserializeObject<List<KalemlerResult>>(resultKalemler);
                            foreach (KalemlerResult kalem in kalemler)
                            {
                                Sorgu2.Parameters.Clear();
                                Sorgu2.CommandType = System.Data.CommandType.StoredProcedure;
                                Sorgu2.CommandText = "p_RestaurantAdisyonKalemEkleEMenuSistemiUpdate";
                                Sorgu2.Parameters.AddWithValue("@KalemGuid", kalem.KalemGuid);
                                Sorgu2.Parameters.AddWithValue("@StokId", kalem.StokID);
                                Sorgu2.Parameters.AddWithValue("@UrunKategoriID", kalem.UrunKategoriID);
                                Sorgu2.Parameters.AddWithValue("@Fiyat", kalem.UrunFiyat);
                                Sorgu2.Parameters.AddWithValue("@StokIsim", kalem.urun_isim);
                                Sorgu2.Parameters.AddWithValue("@UrunKalori", kalem.UrunKalori);
                                Sorgu2.Parameters.AddWithValue("@UrunAlerjenUyarisi", false);
                                Sorgu2.Parameters.AddWithValue("@StokKod", kalem.StokKodu);
                                Sorgu2.Parameters.AddWithValue("@Aciklama", kalem.UrunMusteriAciklama);
                                // In this path the web value is passed as it stands. In the
                                // new-bill path it is mapped from the text "0" or "1" to a boolean
                                // instead.
                                Sorgu2.Parameters.AddWithValue("@SiparisKayitEdildi", kalem.SiparisKayitEdildi);
                                Sorgu2.Parameters.AddWithValue("@Miktar", kalem.Miktar);
                                Sorgu2.Parameters.AddWithValue("@Tutar", kalem.Tutar);
                                // The web sends these flags as text. For Iptal and Aktarildi, any
                                // value other than "0" counts as true. For Onaylandi below, only
                                // "1" counts as true. For example, "2" makes Iptal true but
                                // Onaylandi false.
                                Sorgu2.Parameters.AddWithValue("@Iptal", kalem.Iptal == "0" ? false : true);
                                Sorgu2.Parameters.AddWithValue("@UrunPisirilmeSuresi", kalem.UrunPisirilmeSuresi);
                                Sorgu2.Parameters.AddWithValue("@AdisyonGuid", kalem.AdisyonGuid);
                                // Turns the treat flag back into a discount. Its string form "1"
                                // gives a 100 percent discount, and anything else gives 0.
                                Sorgu2.Parameters.AddWithValue("@Indirim", Convert.ToString(kalem.Ikram) == "1" ? 100.00m : 0.00m);
                                Sorgu2.Parameters.AddWithValue("@MasaID", kalem.MasaID);
                                // Lines are linked to the bill number the header procedure
                                // returned, not to the number sent by the web.
                                Sorgu2.Parameters.AddWithValue("@AdisyonNo", AdisyonNoDonen);
                                Sorgu2.Parameters.AddWithValue("@Birim", kalem.Birim);
                                Sorgu2.Parameters.AddWithValue("@KayitYapanKullanici", "E Menü Sistemi");
                                Sorgu2.Parameters.AddWithValue("@KumuleEt", false);
                                // Both the creation and edit dates take the web change time, so
                                // the local edit date matches the web again after the pull.
                                Sorgu2.Parameters.AddWithValue("@KayitTarihi", kalem.IslemTarihi);
                                Sorgu2.Parameters.AddWithValue("@DuzenlenmeTarihi", kalem.IslemTarihi);
                                Sorgu2.Parameters.AddWithValue("@Kdv", kalem.Kdv);
                                Sorgu2.Parameters.AddWithValue("@YazdirilanMiktar", kalem.YazdirilanMiktar);
                                Sorgu2.Parameters.AddWithValue("@SilinmeTarihi", kalem.IptalEdilenTarih);
                                Sorgu2.Parameters.AddWithValue("@SilenKullanici", kalem.IptalEdenKullanici);
                                Sorgu2.Parameters.AddWithValue("@Aktarildi", kalem.Aktarildi == "0" ? false : true);
                                Sorgu2.Parameters.AddWithValue("@Mars", kalem.Mars);
                                Sorgu2.Parameters.AddWithValue("@OdenenMiktar", kalem.OdenenMiktar);
                                Sorgu2.Parameters.AddWithValue("@GarsonCagirildi", false);
                                Sorgu2.Parameters.AddWithValue("@HesapIstendi", false);
                                Sorgu2.Parameters.AddWithValue("@Onaylandi", kalem.Onaylandi == "1" ? true : false);
                                Sorgu2.ExecuteNonQuery();
                                // After each line is upserted, MenuUrunleriEkle is called with the
                                // local bill number, the line's table, its stock code and its line
                                // guid.
                                MenuUrunleriEkle(AdisyonNoDonen, kalem.MasaID, kalem.StokKodu, kalem.KalemGuid);
                            }
                            // The table total is refreshed once, after all lines of the bill are
                            // written.
                            MasaTutarGuncelle(MasaID, AdisyonNoDonen);
                        }
                    }
                    else if (deger == 0)
                    {
                        // The web has no record of this bill, so it is created there with every
                        // derived total set to zero. Only the row's own flags, amounts and change
                        // time are sent.
                        Adisyon adisyon = new Adisyon()
                        {
                            SubeID = GeneralParameters.SubeID,
                            Acik = Convert.ToBoolean(dr["Acik"]),
                            AdisyonGuid = new Guid(guid),
                            AdisyonTutari = Convert.ToDecimal(dr["Tutar"]),
                            Bakiye = Convert.ToDecimal(dr["Bakiye"]),
                            GarsonCagirildi = Convert.ToBoolean(dr["GarsonCagirildi"]),
                            HesapIstendi = Convert.ToBoolean(dr["HesapIstendi"]),
                            IkramTop = 0.00m,
                            GarsoniyeUcreti = 0.00m,
                            IndirimTop = 0.00m,
                            IptalTop = 0.00m,
                            KuverUcreti = 0.00m,
                            OdemelerTop = 0.00m,
                            IslemTarihi = Convert.ToDateTime(dr["DuzenlemeTarihi"] == DBNull.Value ? dr["KayitTarihi"] : dr["DuzenlemeTarihi"]),
                            KisiSayisi = Convert.ToInt32(dr["KisiSayisi"]),
                            MasaID = Convert.ToInt32(dr["MasaID"]),
                            Onaylandi = Convert.ToBoolean(dr["Onaylandi"]),
                            AdisyonNo = Convert.ToString(dr["AdisyonNo"]),
                        };
                        var sct = JsonConvert.SerializeObject(adisyon);
                        byte[] buffer = Encoding.UTF8.GetBytes(sct);
                        ByteArrayContent byteContent = new ByteArrayContent(buffer);
                        byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                        // The header is posted before its lines, and the lines refer to it through
                        // AdisyonGuid. As in the other paths, responses are not checked.
                        HttpResponseMessage response = await client.PostAsync(GeneralParameters.BaseUrl + "api/adisyonAc", byteContent);
                        Sorgu2.Parameters.Clear();
                        Sorgu2.CommandType = System.Data.CommandType.Text;
                        // Uses the same line query as the push path. In this path, StokID is also
                        // read and sent.
                        Sorgu2.CommandText = @"Select * from RestaurantAdisyonKalem where EMenuGuid = @EMenuGuid";
                        Sorgu2.Parameters.AddWithValue("@EMenuGuid", guid);
                        using (SqlDataReader drReader = Sorgu2.ExecuteReader())
                        {
                            while (drReader.Read())
                            {
                                Kalemler kalem = new Kalemler();
                                kalem.SubeID = GeneralParameters.SubeID;
                                kalem.AdisyonGuid = new Guid(guid);
                                kalem.Ikram = Convert.ToDecimal(drReader["Indirim"]) == 100 ? true : false;
                                kalem.KalemGuid = new Guid(Convert.ToString(drReader["KalemGuid"]));
                                kalem.Miktar = Convert.ToDecimal(drReader["Miktar"]);
                                kalem.SiparisKayitEdildi = Convert.ToBoolean(drReader["SiparisKayitEdildi"]);
                                kalem.StokID = Convert.ToInt32(drReader["StokID"]);
                                kalem.StokKodu = Convert.ToString(drReader["StokKod"]);
                                kalem.Tutar = Convert.ToDecimal(drReader["Tutar"]);
                                kalem.UrunAlerjenUyarisi = Convert.ToBoolean(drReader["UrunAlerjenUyarisi"]);
                                kalem.UrunFiyat = Convert.ToDecimal(drReader["Fiyat"]);
                                kalem.UrunIsim = Convert.ToString(drReader["StokIsim"]);
                                kalem.UrunKalori = Convert.ToDecimal(drReader["UrunKalori"]);
                                kalem.UrunKategoriID = -25;
                                kalem.UrunMusteriAciklama = Convert.ToString(drReader["Aciklama"]);
                                kalem.UrunPisirilmeSuresi = Convert.ToString(drReader["PisirilmeSuresi"]);
                                kalem.Iptal = Convert.ToBoolean(drReader["Silindi"]);
                                kalem.AdisyonNo = Convert.ToString(drReader["AdisyonNo"]);
                                kalem.Birim = Convert.ToString(drReader["Birim"]);
                                kalem.IslemTarihi = Convert.ToDateTime(drReader["DuzenlemeTarihi"] == DBNull.Value ? drReader["KayitTarihi"] : drReader["DuzenlemeTarihi"]);
                                kalem.Kdv = Convert.ToDecimal(drReader["Kdv"]);
                                kalem.Mars = Convert.ToInt32(drReader["Mars"]);
                                kalem.MasaID = Convert.ToInt32(drReader["MasaID"]);
                                if (drReader["SilinenTarih"] != DBNull.Value)
                                    kalem.IptalEdilenTarih = Convert.ToDateTime(drReader["SilinenTarih"]);
                                kalem.IptalEdenKullanici = Convert.ToString(drReader["SilenKullanici"]);
                                kalem.Onaylandi = Convert.ToBoolean(drReader["Onaylandi"]) == false ? 0 : 1;
                                // Reuses the header's serialisation variables for each line, since
                                // the header has already been sent.
                                sct = JsonConvert.SerializeObject(kalem);
                                buffer = Encoding.UTF8.GetBytes(sct);
                                byteContent = new ByteArrayContent(buffer);
                                byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                                response = await client.PostAsync(GeneralParameters.BaseUrl + "api/adisyonAcKalemiEkle", byteContent);
                            }
                        }
                    }
                }
                // These remember the most recent newly created bill whose table total has not
                // been refreshed yet.
                int MasaID_ = -1;
                bool calistir = false;
                string adisyonNo = "";
                // Fetches every open web bill for this branch.
                string result2 = await client.GetStringAsync(GeneralParameters.BaseUrl + "api/GetAcikAdisyon/" + GeneralParameters.SubeID);
                List<AdisyonResult> webtekiAdisyonlar = JsonConvert.DeserializeObject<List<AdisyonResult>>(result2);
                foreach (AdisyonResult adisyon in webtekiAdisyonlar)
                {
                    Sorgu2.Parameters.Clear();
                    Sorgu2.CommandType = System.Data.CommandType.Text;
                    // Checks whether a local header already has this web guid. A count of 0 means
                    // no local copy exists. Bills present locally, open or closed, are skipped by
                    // this loop.
                    Sorgu2.CommandText = @"Select top 1 count(*) from RestaurantAdisyonUst 
                                          RU(NOLOCK) where RU.EMenuGuid = @Guid";
                    Sorgu2.Parameters.AddWithValue("@Guid", adisyon.AdisyonGuid);
                    int varmi = Convert.ToInt32(Sorgu2.ExecuteScalar());
                    if (varmi == 0)
                    {
                        string AdisyonNoDonen = "";
                        // This first fetch of the lines only decides whether a header is created.
                        // The lines are fetched again below for the insert itself.
                        string resultKalemler2 = await client.GetStringAsync(GeneralParameters.BaseUrl + "api/GetAdisyonKalem/" + adisyon.AdisyonGuid.ToString() + "/" + GeneralParameters.SubeID);
                        List<KalemlerResult> kalemler2 = JsonConvert.DeserializeObject<List<KalemlerResult>>(resultKalemler2);
                        // A local header is created only when the web bill has lines. For an empty
                        // bill, AdisyonNoDonen stays empty, the second fetch returns no lines, and
                        // nothing is written; calistir is not set for it.
                        if (kalemler2.Count != 0)
                        {
                            Sorgu2.Parameters.Clear();
                            Sorgu2.CommandType = System.Data.CommandType.StoredProcedure;
                            // Creates the local header from the web bill and returns its new local
                            // bill number. The account and user values are fixed literals.
                            Sorgu2.CommandText = "p_RestaurantYeniAdisyonAcEmenuSistemi";
                            Sorgu2.Parameters.AddWithValue("@AdisyonGuid", adisyon.AdisyonGuid);
                            Sorgu2.Parameters.AddWithValue("@MasaID", adisyon.MasaID);
                            Sorgu2.Parameters.AddWithValue("@AdisyonTutari", adisyon.AdisyonTutari);
                            Sorgu2.Parameters.AddWithValue("@KisiSayisi", adisyon.KisiSayisi);
                            Sorgu2.Parameters.AddWithValue("@Acik", adisyon.Acik);
                            Sorgu2.Parameters.AddWithValue("@HesapIstendi", adisyon.HesapIstendi);
                            Sorgu2.Parameters.AddWithValue("@GarsonCagirildi", adisyon.GarsonCagirildi);
                            Sorgu2.Parameters.AddWithValue("@Bakiye", adisyon.Bakiye);
                            Sorgu2.Parameters.AddWithValue("@IndirimTop", adisyon.IndirimTop);
                            Sorgu2.Parameters.AddWithValue("@IkramTop", adisyon.IkramTop);
                            Sorgu2.Parameters.AddWithValue("@IptalTop", adisyon.IptalTop);
                            Sorgu2.Parameters.AddWithValue("@OdemelerTop", adisyon.OdemelerTop);
                            Sorgu2.Parameters.AddWithValue("@KuverUcreti", adisyon.KuverUcreti);
                            Sorgu2.Parameters.AddWithValue("@GarsoniyeUcreti", adisyon.GarsoniyeUcreti);
                            Sorgu2.Parameters.AddWithValue("@Onaylandi", adisyon.Onaylandi);
                            Sorgu2.Parameters.AddWithValue("@IslemTarihi", adisyon.IslemTarihi);
                            Sorgu2.Parameters.AddWithValue("@AdisyonNoGelen", adisyon.AdisyonNo);
                            Sorgu2.Parameters.AddWithValue("@CariID", 1);
                            Sorgu2.Parameters.AddWithValue("@CariIsim", "GENEL");
                            Sorgu2.Parameters.AddWithValue("@CariAdres", "");
                            Sorgu2.Parameters.AddWithValue("@Aciklama", "");
                            Sorgu2.Parameters.AddWithValue("@Kullanici", "EMenuSistemi");
                            AdisyonNoDonen = Convert.ToString(Sorgu2.ExecuteScalar());

                        }
                        if (AdisyonNoDonen.Length != 0)
                        {
                            // Refreshes the previous new bill before this one takes its place. For
                            // example, with new bills A and B in this pass, A is refreshed when B
                            // is created, and B is refreshed after the loop.
                            if (calistir)
                                MasaTutarGuncelle(MasaID_, adisyonNo);
                            adisyonNo = AdisyonNoDonen;
                            MasaID_ = adisyon.MasaID;
                            calistir = true;
                        }
                        string resultKalemler = await client.GetStringAsync(GeneralParameters.BaseUrl + "api/GetAdisyonKalem/" + adisyon.AdisyonGuid.ToString() + "/" + GeneralParameters.SubeID);
                        List<KalemlerResult> kalemler = JsonConvert.DeserializeObject<List<KalemlerResult>>(resultKalemler);
                        foreach (KalemlerResult kalem in kalemler)
                        {
                            Sorgu2.Parameters.Clear();
                            Sorgu2.CommandType = System.Data.CommandType.StoredProcedure;
                            // New lines go through the same upsert procedure as the update path,
                            // but KayitTarihi is the current local time and no edit date is
                            // passed.
                            Sorgu2.CommandText = "p_RestaurantAdisyonKalemEkleEMenuSistemiUpdate";
                            Sorgu2.Parameters.AddWithValue("@KalemGuid", kalem.KalemGuid);
                            Sorgu2.Parameters.AddWithValue("@StokId", kalem.StokID);
                            Sorgu2.Parameters.AddWithValue("@UrunKategoriID", kalem.UrunKategoriID);
                            Sorgu2.Parameters.AddWithValue("@Fiyat", kalem.UrunFiyat);
                            Sorgu2.Parameters.AddWithValue("@StokIsim", kalem.urun_isim);
                            Sorgu2.Parameters.AddWithValue("@UrunKalori", kalem.UrunKalori);
                            Sorgu2.Parameters.AddWithValue("@UrunAlerjenUyarisi", false);
                            Sorgu2.Parameters.AddWithValue("@StokKod", kalem.StokKodu);
                            Sorgu2.Parameters.AddWithValue("@Aciklama", kalem.UrunMusteriAciklama);
                            // The web text "0" maps to false, and any other value maps to true.
                            Sorgu2.Parameters.AddWithValue("@SiparisKayitEdildi", kalem.SiparisKayitEdildi == "0" ? false : true);
                            Sorgu2.Parameters.AddWithValue("@Miktar", kalem.Miktar);
                            Sorgu2.Parameters.AddWithValue("@Tutar", kalem.Tutar);
                            Sorgu2.Parameters.AddWithValue("@Iptal", kalem.Iptal == "0" ? false : true);
                            Sorgu2.Parameters.AddWithValue("@UrunPisirilmeSuresi", kalem.UrunPisirilmeSuresi);
                            Sorgu2.Parameters.AddWithValue("@AdisyonGuid", kalem.AdisyonGuid);
                            Sorgu2.Parameters.AddWithValue("@Indirim", Convert.ToString(kalem.Ikram) == "1" ? 100.00m : 0.00m);
                            Sorgu2.Parameters.AddWithValue("@MasaID", kalem.MasaID);
                            Sorgu2.Parameters.AddWithValue("@AdisyonNo", AdisyonNoDonen);
                            Sorgu2.Parameters.AddWithValue("@Birim", kalem.Birim);
                            Sorgu2.Parameters.AddWithValue("@KayitYapanKullanici", "E Menü Sistemi");
                            Sorgu2.Parameters.AddWithValue("@KumuleEt", false);
                            Sorgu2.Parameters.AddWithValue("@KayitTarihi", DateTime.Now);
                            Sorgu2.Parameters.AddWithValue("@Kdv", kalem.Kdv);
                            Sorgu2.Parameters.AddWithValue("@YazdirilanMiktar", kalem.YazdirilanMiktar);
                            Sorgu2.Parameters.AddWithValue("@SilinmeTarihi", kalem.IptalEdilenTarih);
                            Sorgu2.Parameters.AddWithValue("@SilenKullanici", kalem.IptalEdenKullanici);
                            Sorgu2.Parameters.AddWithValue("@Aktarildi", kalem.Aktarildi == "0" ? false : true);
                            Sorgu2.Parameters.AddWithValue("@Mars", kalem.Mars);
                            Sorgu2.Parameters.AddWithValue("@OdenenMiktar", kalem.OdenenMiktar);
                            Sorgu2.Parameters.AddWithValue("@GarsonCagirildi", false);
                            Sorgu2.Parameters.AddWithValue("@HesapIstendi", false);
                            Sorgu2.Parameters.AddWithValue("@Onaylandi", kalem.Onaylandi == "1" ? true : false);
                            Sorgu2.ExecuteNonQuery();
                            // In this path, the table id comes from the web header rather than
                            // from the line.
                            MenuUrunleriEkle(AdisyonNoDonen, adisyon.MasaID, kalem.StokKodu, kalem.KalemGuid);
                        }
                    }
                }
                // Runs only if at least one bill was created in this pass; earlier ones were
                // refreshed inside the loop.
                if (calistir)
                    MasaTutarGuncelle(MasaID_, adisyonNo);
                DataTable kapaliAdisyonlar = new DataTable();
                Sorgu2.Parameters.Clear();
                Sorgu2.CommandType = CommandType.Text;
                // Takes the 700 most recently inserted closed bills, newest first by ID. Older
                // closed bills are not reported in this pass.
                Sorgu2.CommandText = @"SELECT top 700 * FROM RestaurantAdisyonUst RU(NOLOCK) Where RU.Acik = 0 order by ID desc";
                using (SqlDataAdapter dtAdp2 = new SqlDataAdapter(Sorgu2))
                {
                    dtAdp2.Fill(kapaliAdisyonlar);
                }
                string KapatilanAdisyonID = "";
                foreach (DataRow item in kapaliAdisyonlar.Rows)
                {
                    // Builds a comma-separated list of quoted guids. For example, two rows with
                    // guids g1 and g2 produce 'g1','g2', and the -1 appended next absorbs the
                    // trailing comma, giving 'g1','g2',-1. With no rows, the text is just -1.
                    KapatilanAdisyonID += "'" + Convert.ToString(item["EMenuGuid"]) + "',";
                }
                KapatilanAdisyonID += "-1";
                // The list travels as one string in SiraliGuids, serialised to JSON like the other
                // posts.
                Guids gd = new Guids();
                gd.SiraliGuids = KapatilanAdisyonID;
                var sct3 = JsonConvert.SerializeObject(gd);
                byte[] buffer3 = Encoding.UTF8.GetBytes(sct3);
                ByteArrayContent byteContent3 = new ByteArrayContent(buffer3);
                byteContent3.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                // Sends the closed-bill list for this branch to the web closing endpoint. This
                // request is sent even when every guid is empty or the list contains only -1.
                HttpResponseMessage response3 = await client.PostAsync(GeneralParameters.BaseUrl + "api/EMenuMasaKapat/" + GeneralParameters.SubeID, byteContent3);
            }
            catch (Exception exp)
            {
                // The full exception text, including the stack trace, goes to the log file.
                Logger.Write(exp.ToString());
                // The label shows the inner exception's message when there is one, and otherwise
                // the full exception text, with "..." appended in both cases.
                lblGenelLogDurumu.Text = exp.InnerException == null ? exp.ToString() + "..." : exp.InnerException.Message.ToString() + "...";
            }
        }
    }
}
