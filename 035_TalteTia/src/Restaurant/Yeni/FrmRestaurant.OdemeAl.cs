/*
 * Collects credit-card and on-account payments for the open restaurant check, prints the receipt
 * on an Ingenico or Hugin fiscal register when one is enabled, and then turns the check into an
 * invoice. The two payment methods check the amount in txtBakiye, call OdemeAlYazarkasa, record
 * the cash movement, update the customer display, and call KayitIslemi. OdemeAlYazarkasa returns
 * an empty string to mean the register step failed or was cancelled, and callers then stop before
 * anything is recorded. KayitIslemi writes the invoice, stock and account movements inside one SQL
 * transaction on the shared Sorgu command, then closes the check and notifies the E-Menu service.
 * The methods share state through the uniqid field, the IngenicoOdeme table, the txtFaturayaAktar
 * checkbox and dtAdisyonKasaHareketleri.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BRIRODOR;
using BRIRODOR.Yazarkasa;
using TalteTia.Controller;
using TalteTia.Restaurant.EMenu;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Log;
using MineTra.Pos;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        /// <summary>
        /// Credit-card payment for the amount shown in txtBakiye. The text is parsed before the try
        /// block, so a conversion exception goes to the caller and is not logged by the catch
        /// below. A zero amount is refused with a dialog before any register or database work
        /// starts.
        /// </summary>
        private void KrediOdemeAl()
        {
            decimal tutar = Convert.ToDecimal(txtBakiye.Text);
            if (tutar == 0m)
            {
                new FrmTamam("Tahsil edilen tutar sıfır(0) olamaz.").ShowDialog();
                return;
            }
            try
            {
                // OdemeAlYazarkasa runs only when a fiscal register is enabled, because of the
                // short-circuit. An empty result means the register refused or the user cancelled,
                // so no cash movement or invoice is written.
                if ((posParametre.IngenicoYazarkasaKullan || posParametre.HuginYazarkasaKullan) && OdemeAlYazarkasa("KrediKarti", tutar, hizli: false) == "")
                {
                    return;
                }
                // The cash movement must be recorded before KayitIslemi, which builds the invoice
                // from the check. KayitIslemi is called without an argument, so its payment type
                // is "Yok" and the cash-receipt question is never asked on this path.
                proc_KasaHareketleriniDuzenle(tutar, varSayilanPosID, varSayilanPosKod, varsayilanPosIsim, OdemeTipi.KrediKarti);
                MusteriEkraniKontrol("ÖDEME TÜRÜ : KREDİ KARTI\nTAHSİL EDİLEN TUTAR : " + txtBakiye.Text + " ₺");
                KayitIslemi();
                MusteriEkraniVeriGonder();
            }
            catch (Exception ex)
            {
                Logger.Write("Kredi Tahsilat  Hatalı");
                Logger.WriteException(ex);
                // The full exception text, including the stack trace, is shown to the user after
                // it has been logged.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adds up the Tutar of every row in dtAdisyonKasaHareketleri whose Tur is exactly
        /// "Veresiye". For example, rows Veresiye 40, Nakit 20 and Veresiye 15 give 55. An empty
        /// table gives 0.
        /// </summary>
        public decimal VeresiyeToplamOdeme()
        {
            decimal toplam = 0m;
            for (int i = 0; i < dtAdisyonKasaHareketleri.Rows.Count; i++)
            {
                if (Convert.ToString(dtAdisyonKasaHareketleri.Rows[i]["Tur"]) == "Veresiye")
                {
                    toplam += Convert.ToDecimal(dtAdisyonKasaHareketleri.Rows[i]["Tutar"]);
                }
            }
            return toplam;
        }

        /// <summary>
        /// On-account payment to the customer selected in restlist.txtCariSecimi. It refuses a zero
        /// amount, the default customer, and an amount over the customer's balance, then follows
        /// the same register, cash-movement and invoice sequence as the credit-card path.
        /// </summary>
        private void VeresiyeAl()
        {
            try
            {
                decimal tutar = Convert.ToDecimal(txtBakiye.Text);
                if (tutar == 0m)
                {
                    new FrmTamam("Tahsil edilen tutar sıfır(0) olamaz.").ShowDialog();
                    return;
                }
                // The customer names are compared after trimming and upper-casing. When
                // VarsayilanCari is null, the null-conditional gives null, the comparison is
                // false, and the check passes.
                if (restaurantParametre.VarsayilanCari?.Trim().ToUpper() == restlist.txtCariSecimi.Text.Trim().ToUpper())
                {
                    new FrmTamam(restaurantParametre.VarsayilanCari + " carisine veresiye işlem yapamazsınız.")
                    {
                        TopMost = true
                    }.ShowDialog();
                    return;
                }
                // This check applies only when CariEksiBakiyeIzinVerme is set. On-account amounts
                // already recorded on this check count toward the limit. With a balance of 100 and
                // 60 already recorded, a new 50 makes 110, which is over 100 and refused. A new 40
                // makes exactly 100 and is allowed.
                if (restaurantParametre.CariEksiBakiyeIzinVerme && tutar + VeresiyeToplamOdeme() > Convert.ToDecimal(restlist.txtCariBakiye.Text))
                {
                    new FrmTamam(restlist.txtCariSecimi.Text + " Carisi Bakiye Aşımı Veresiye İşlem Yapamazsınız.")
                    {
                        TopMost = true
                    }.ShowDialog();
                    return;
                }
                // Same register gate as the credit-card path, here with type "Veresiye". An empty
                // result stops the payment before anything is stored.
                if ((posParametre.IngenicoYazarkasaKullan || posParametre.HuginYazarkasaKullan) && OdemeAlYazarkasa("Veresiye", tutar, hizli: false) == "")
                {
                    return;
                }
                proc_KasaHareketleriniDuzenle(tutar, varSayilanPosID, varSayilanPosKod, varsayilanPosIsim, OdemeTipi.Veresiye);
                MusteriEkraniKontrol("Cari İsim : " + restlist.txtCariSecimi.Text + "\nÖDEME TÜRÜ : VERESİYE\nTAHSİL EDİLEN TUTAR :" + txtBakiye.Text + " ₺");
                KayitIslemi();
                MusteriEkraniVeriGonder();
            }
            catch (Exception ex)
            {
                Logger.Write("btnVeresiye İşleminde Hata Oluştu");
                Logger.WriteException(ex);
                // Exceptions on this path are written to the log and to YKHata only, and no
                // message is shown to the user.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Turns the paid check into an invoice. Only the argument "Nakit" counts as a cash
        /// payment. The invoice, its stock lines, production, account movement and closed-invoice
        /// update are written in one transaction on Sorgu. After the commit, the check gets its
        /// invoice ID and is closed, and the form is reset or switched to the tables view. The
        /// finally block sends the E-Menu close request whatever the outcome.
        /// </summary>
        private void KayitIslemi(string OdemeTipi = "Yok")
        {
            int masaId = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            string adisyonNo = restlist.txtAdisyonNo.Text;
            // The round trip through "yyyy-MM-dd" drops the time of day, so the document date is
            // today at 00:00.
            DateTime belgeTarihi = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
            // cariId and the empty strings below are passed by ref to procCariBilgileriGetir,
            // which fills them before the invoice is saved.
            int cariId = Convert.ToInt32(restlist.txtCariSecimi.Tag);
            string vadeTarihi = "";
            string vergiNumarasi = "";
            string vergiDairesi = "";
            string siparisNumarasi = "";
            string cariEkBilgi = "";
            string siparisTarihi = "";
            string irsaliyeNumarasi = "";
            string irsaliyeTarihi = "";
            string cariAdi = "";
            decimal netAraToplam = 0m;
            decimal araToplam = 0m;
            decimal iskontoOrani = 0m;
            decimal iskontoTutari = 0m;
            decimal toplamTutar = 0m;
            bool nakitOdeme = true;
            // The shared uniqid field is cleared here and rebuilt inside the transaction, so a
            // success marker left by OdemeAlYazarkasa never reaches proc_FaturaKaydet.
            uniqid = "";
            if (OdemeTipi != "Nakit")
            {
                nakitOdeme = false;
            }
            else
            {
                nakitOdeme = true;
            }
            string faturaTipi = "Fatura";
            // The receipt-or-invoice question appears only for cash payments when NakitFisFatura
            // is on. Answering yes saves the document as "Fis". Every other case saves it as
            // "Fatura".
            if (restaurantParametre.NakitFisFatura && nakitOdeme)
            {
                FrmUyariTamam frmUyariTamam = new FrmUyariTamam();
                frmUyariTamam.lbBilgi.Text = "Nakit ödemeyi fiş olarak kapatmak ister misiniz?";
                frmUyariTamam.ShowDialog();
                if (frmUyariTamam.sonuc)
                {
                    faturaTipi = "Fis";
                }
            }
            // Sorgu is the command shared by the whole form, so it is enlisted in the transaction
            // here. The finally block clears it again so that later queries on Sorgu, including
            // the E-Menu lookups, run without it.
            using (SqlTransaction sqlTransaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = sqlTransaction;
                try
                {
                    // With the DEMO license code, the save is refused once more than 100
                    // non-deleted invoices exist. 101 throws and rolls back, while 100 still
                    // allows one more invoice.
                    if (_Sirket.LisansKodu == "DEMO")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = " Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                        using (SqlDataReader sqlDataReader = Sorgu.ExecuteReader())
                        {
                            if (sqlDataReader.Read() && Convert.ToInt32(sqlDataReader["Kontrol"]) > 100)
                            {
                                throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                            }
                        }
                    }
                    // Changes are accepted before the writes, so RejectChanges in the catch only
                    // reverts edits made after this point.
                    dsAdisyonKalemler.AcceptChanges();
                    dtAdisyonKasaHareketleri.AcceptChanges();
                    // A user without Restaurant permission gets an exception thrown inside the
                    // transaction, so the catch rolls back and nothing is saved.
                    if (!yetki.Restaurant)
                    {
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    }
                    string faturaNo = proc_FaturaNoOlustur(BelgeTipi.Fatura);
                    procCariBilgileriGetir(ref cariId, ref vadeTarihi, ref vergiNumarasi, ref vergiDairesi, ref siparisNumarasi, ref cariEkBilgi, ref siparisTarihi, ref irsaliyeNumarasi, ref irsaliyeTarihi, ref cariAdi);
                    // Subtotal, net subtotal, discount rate, discount amount and total are
                    // recomputed from the stored check for this table and check number, not taken
                    // from the form.
                    AdisyonAraToplamveIskontolar(masaId, adisyonNo, out araToplam, out netAraToplam, out iskontoOrani, out iskontoTutari, out toplamTutar);
                    uniqid = "";
                    // With Ingenico, every cash-movement UniqId is joined with a trailing comma,
                    // so "a1" and "b2" become "a1,b2,". In all other cases uniqid stays empty when
                    // the invoice is saved.
                    if (posParametre.IngenicoYazarkasaKullan)
                    {
                        foreach (DataRow row in dtAdisyonKasaHareketleri.Rows)
                        {
                            uniqid = uniqid + row["UniqId"].ToString() + ",";
                        }
                    }
                    int faturaId = proc_FaturaKaydet(belgeTarihi, faturaNo, vadeTarihi, vergiNumarasi, vergiDairesi, siparisNumarasi, siparisTarihi, irsaliyeNumarasi, irsaliyeTarihi, cariAdi, iskontoOrani, netAraToplam, toplamTutar, araToplam, iskontoTutari, faturaTipi, uniqid);
                    DataTable kalemler = KalemleriGetirOdemeAl();
                    // Each line gets its own stock movement. A menu line also takes its component
                    // products out of stock, scaled by the line's Miktar. Any other line triggers
                    // automatic production only when UretilenUrunleriOtomatikUret is set and the
                    // product is a recipe main product.
                    for (int i = 0; i < kalemler.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(kalemler.Rows[i]["Menu"]))
                        {
                            proc_StokHareketiKaydet(belgeTarihi, faturaNo, faturaId, kalemler, i);
                            DataTable menuKalemleri = MenuKalemleriniGetir(Convert.ToInt32(kalemler.Rows[i]["ID"]));
                            proc_MenuIcındekiUrunlerinStoktanDus(faturaId, menuKalemleri, Convert.ToDecimal(kalemler.Rows[i]["Miktar"]));
                        }
                        else
                        {
                            proc_StokHareketiKaydet(belgeTarihi, faturaNo, faturaId, kalemler, i);
                            if (restaurantParametre.UretilenUrunleriOtomatikUret && Convert.ToBoolean(kalemler.Rows[i]["ReceteAnaMamulu"]))
                            {
                                proc_OtomatikUretimIslemiGerceklestir(faturaId, kalemler.Rows[i]);
                            }
                        }
                    }
                    // The customer account movement uses the recomputed toplamTutar. The
                    // closed-invoice update then runs before the commit, so all of these writes
                    // succeed or fail together.
                    proc_CariHareketiKaydet(belgeTarihi, faturaNo, toplamTutar, faturaId);
                    proc_KapaliFaturaDuzenle(faturaId);
                    sqlTransaction.Commit();
                    // These two steps run after Commit, so they are not part of the transaction.
                    proc_AdisyonFaturaIDGuncelle(masaId, adisyonNo, faturaId);
                    proc_RestaurantAdisyonKapat(masaId, adisyonNo);
                    // When MasalaraDonme is true the form is cleared with Temizle. Otherwise
                    // MasalaraGec is called.
                    if (ozelParametreler.MasalaraDonme)
                    {
                        Temizle();
                    }
                    else
                    {
                        MasalaraGec();
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Logs the check number, the amount from txtBakiye, the user and the table
                    // name, so a failed save can be matched to a payment.
                    Logger.Write("Ödeme Kayıt İşleminde HATA var AdisyonNo :" + restlist.txtAdisyonNo.Text + ",Tahsilat Miktarı ???=>??? =" + txtBakiye.Text + ",Tahsil Eden Kullanıcı: " + _Sirket.KullaniciAdi + ",Adisyon Numarası = " + restlist.txtAdisyonNo.Text + ",MasaAdı = " + restlist.txtMasaAdi.Text);
                    Logger.WriteException(ex);
                    // In-memory check lines are reverted and the cash movements are reloaded from
                    // the database before the rollback, so the form no longer shows unsaved state.
                    dsAdisyonKalemler.RejectChanges();
                    KasaHareketleriGetir();
                    sqlTransaction.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    return;
                }
                finally
                {
                    // This finally block runs after success and after failure alike, so when
                    // E-Menu is enabled the close request is sent even if the invoice was not
                    // saved.
                    Sorgu.Transaction = null;
                    if (restaurantParametre.EMenuKullan)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
                        Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuApiBaseUrl");
                        // Convert.ToString returns an empty string for a null or DBNull scalar, so
                        // a missing parameter row skips the request instead of failing on Trim.
                        string apiBaseUrl = Convert.ToString(Sorgu.ExecuteScalar());
                        if (!string.IsNullOrEmpty(apiBaseUrl.Trim()))
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
                            Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuSubeID");
                            string subeId = Convert.ToString(Sorgu.ExecuteScalar());
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The newest header row (highest ID) for this check number and table
                            // supplies the E-Menu GUID.
                            Sorgu.CommandText = "SELECT TOP 1 EMenuGuid FROM RestaurantAdisyonUst (NOLOCK) WHERE AdisyonNo = @AdisyonNo and MasaID = @MasaID order by ID desc";
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                            Sorgu.Parameters.AddWithValue("@MasaID", masaId);
                            string eMenuGuid = Convert.ToString(Sorgu.ExecuteScalar());
                            HttpClient httpClient = new HttpClient();
                            Guids guids = new Guids();
                            // The GUID is wrapped in single quotes inside SiraliGuids. For
                            // example, abc is sent as 'abc'.
                            guids.SiraliGuids = "'" + eMenuGuid + "'";
                            string json = JsonConvert.SerializeObject(guids);
                            byte[] bytes = Encoding.UTF8.GetBytes(json);
                            ByteArrayContent content = new ByteArrayContent(bytes);
                            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                            // The path is appended directly, so EMenuApiBaseUrl must end with a
                            // slash. Result blocks the UI thread until the service answers, and
                            // the response is not inspected.
                            HttpResponseMessage response = httpClient.PostAsync(apiBaseUrl + "api/EMenuMasaKapat", content).Result;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the check lines and the payment to the enabled fiscal register. It sets the uniqid
        /// field to "IslemBasarili" on success and returns it, and returns an empty string on
        /// refusal, cancellation or error. Ingenico takes priority when both register flags are
        /// set. If neither flag is set, the current uniqid is returned unchanged.
        /// </summary>
        private string OdemeAlYazarkasa(string tip, decimal tutar, bool hizli)
        {
            // IngenicoOdeme is filled again by IngenicoKalemleriHazirla or by the Hugin loop, so
            // it has to start empty on every call.
            IngenicoOdeme.Clear();
            IngenicoIndirim.Clear();
            if (posParametre.IngenicoYazarkasaKullan)
            {
                // sonucKodu stays null until a register call returns. A null code is treated as
                // failure below.
                uint? sonucKodu = null;
                uint krediKartiTutari = 0u;
                uint nakitTutari = 0u;
                uint veresiyeTutari = 0u;
                bool krediKarti = false;
                bool nakit = false;
                bool veresiye = false;
                try
                {
                    SelveNia.LoadingShow("Fiş Yazarkasaya Gönderiliyor...");
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_FisUstLimit");
                    Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
                    // When no parameter row exists, ExecuteScalar returns null, Convert.ToDecimal
                    // gives 0, and any positive amount then exceeds the limit.
                    decimal fisUstLimit = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    // Over the receipt limit, OK switches the payment to an invoiced register
                    // document through txtFaturayaAktar. Cancel aborts the whole payment.
                    if (tutar > fisUstLimit)
                    {
                        DialogResult dialogResult = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                        if (dialogResult == DialogResult.OK)
                        {
                            txtFaturayaAktar.Checked = true;
                        }
                        else
                        {
                            txtFaturayaAktar.Checked = false;
                            return "";
                        }
                    }
                    DataTable kalemler = KalemleriGetir();
                    // In quick mode, or when no line has an amount to pay selected, every line is
                    // set to its whole remaining quantity. So a check with nothing marked pays
                    // everything still open.
                    if (hizli || kalemler.Select("OdenecekMiktar > 0").Count() == 0)
                    {
                        foreach (DataRow row in kalemler.Rows)
                        {
                            row["OdenecekMiktar"] = row["KalanMiktar"];
                        }
                    }
                    // Deleted lines and lines discounted by 100% or more are left out. When no
                    // line matches, CopyToDataTable throws, the outer catch logs it, sonucKodu
                    // stays null, and the method returns an empty string.
                    DataTable dt = kalemler.Select("OdenecekMiktar > 0 and Silindi <> 1 and Indirim < 100").CopyToDataTable();
                    // Item3 must be "OK". It is "OK" only when at least one register line was
                    // built.
                    Tuple<DataTable, decimal, string> tuple = IngenicoKalemleriHazirla(dt);
                    if (tuple.Item3 != "OK")
                    {
                        return "";
                    }
                    DataTable urunlar = tuple.Item1;
                    decimal indirimTutari = tuple.Item2;
                    // The register takes amounts in kuruş. For example, 125.50 becomes 12550.
                    // Convert.ToUInt32 rounds fractions and throws for a negative amount, which
                    // ends in the outer catch and an empty result.
                    switch (tip)
                    {
                        case "Nakit":
                            nakitTutari = Convert.ToUInt32(tutar * 100m);
                            nakit = true;
                            break;
                        case "KrediKarti":
                            krediKartiTutari = Convert.ToUInt32(tutar * 100m);
                            krediKarti = true;
                            break;
                        case "Veresiye":
                            veresiyeTutari = Convert.ToUInt32(tutar * 100m);
                            veresiye = true;
                            break;
                    }
                    if (veresiye)
                    {
                        // On-account payment uses the receipt call, or the invoiced call when
                        // txtFaturayaAktar is checked. Both card and cash amounts are zero on this
                        // path.
                        sonucKodu = ((!txtFaturayaAktar.Checked) ? gmpArayuz.VeresiyeIslemi(k_Action, tuple.Item1, krediKartiTutari, nakitTutari, tuple.Item2, Sorgu, this) : gmpArayuz.FaturaliVeresiye(k_Action, urunlar, krediKartiTutari, nakitTutari, indirimTutari, Sorgu, this));
                    }
                    else if (nakit)
                    {
                        // A cash payment with both amounts zero makes no register call, so
                        // sonucKodu stays null and the error branch below fires.
                        if (nakitTutari != 0 || krediKartiTutari != 0)
                        {
                            try
                            {
                                sonucKodu = ((!txtFaturayaAktar.Checked) ? gmpArayuz.NakitOdemeBatch(k_Action, urunlar, krediKartiTutari, nakitTutari, indirimTutari, Sorgu, this) : gmpArayuz.FaturaliNakit(k_Action, urunlar, krediKartiTutari, nakitTutari, indirimTutari, Sorgu, this));
                            }
                            catch (Exception ex)
                            {
                                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                                // Any exception from the register library is turned into code 1,
                                // so the user sees an error message with that code.
                                sonucKodu = 1u;
                            }
                        }
                    }
                    else if (krediKarti && (nakitTutari != 0 || krediKartiTutari != 0))
                    {
                        try
                        {
                            // Without an invoice, a card payment also goes through
                            // NakitOdemeBatch. The card amount is in krediKartiTutari and the cash
                            // amount is zero.
                            sonucKodu = ((!txtFaturayaAktar.Checked) ? gmpArayuz.NakitOdemeBatch(k_Action, urunlar, krediKartiTutari, nakitTutari, indirimTutari, Sorgu, this) : gmpArayuz.FaturaliKrediKarti(k_Action, urunlar, krediKartiTutari, nakitTutari, indirimTutari, Sorgu, this));
                        }
                        catch (Exception ex2)
                        {
                            YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex2.Message, ex2.ToString());
                            sonucKodu = 1u;
                        }
                    }
                    // A missing code, a nonzero code, or a receipt cancelled on the device counts
                    // as failure. The cash movements are then cleared and reloaded so the form
                    // matches the database.
                    if ((!sonucKodu.HasValue || sonucKodu != 0) || gmpArayuz.FisIptal)
                    {
                        MessageBox.Show("Tahsilat işleminde hata oluştu. Hata Kodu : " + sonucKodu);
                        dtAdisyonKasaHareketleri.Rows.Clear();
                        KasaHareketleriGetir();
                        return "";
                    }
                }
                catch (Exception ex3)
                {
                    // Unexpected errors are only logged. The outcome is decided by sonucKodu
                    // below, which gives an empty string unless the register had already returned
                    // 0.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex3.Message, ex3.ToString());
                }
                finally
                {
                    // Runs on every exit. The limit flag and invoice mode are reset, so the next
                    // payment starts in receipt mode.
                    fislimiti = false;
                    txtFaturayaAktar.Checked = false;
                    SelveNia.LoadingHide();
                }
                // Only a register result of exactly 0 produces the success marker.
                if (sonucKodu == 0u)
                {
                    uniqid = "IslemBasarili";
                }
                else
                {
                    uniqid = "";
                }
            }
            else if (posParametre.HuginYazarkasaKullan)
            {
                // The Hugin path builds its lines inline in lira, without the kuruş scaling used
                // for Ingenico, and sends them through HuginVeriGonder.
                try
                {
                    SelveNia.LoadingShow("Fiş Yazarkasaya Gönderiliyor...");
                    decimal nakitOdeme = 0m;
                    decimal krediKartiOdeme = 0m;
                    decimal versiyeOdeme = 0m;
                    decimal toplamIndirim = 0m;
                    string vergiNumarasi = "";
                    string faturaNumarasi = "";
                    int belgeTipi = 0;
                    DataTable kalemler = KalemleriGetir();
                    if (hizli || kalemler.Select("OdenecekMiktar > 0").Count() == 0)
                    {
                        foreach (DataRow row in kalemler.Rows)
                        {
                            row["OdenecekMiktar"] = row["KalanMiktar"];
                        }
                    }
                    DataTable odenecekKalemler = kalemler.Select("OdenecekMiktar > 0 and Silindi <> 1 and Indirim < 100").CopyToDataTable();
                    IngenicoOdeme.Clear();
                    for (int i = 0; i < odenecekKalemler.Rows.Count; i++)
                    {
                        // Line discount and customer discount are added into the total discount. A
                        // DBNull in either column counts as 0.
                        toplamIndirim += Convert.ToDecimal(odenecekKalemler.Rows[i]["IndirimTutari"] == DBNull.Value ? ((object)0) : odenecekKalemler.Rows[i]["IndirimTutari"]) + Convert.ToDecimal(odenecekKalemler.Rows[i]["CariIskontoTutari"] == DBNull.Value ? ((object)0) : odenecekKalemler.Rows[i]["CariIskontoTutari"]);
                        DataRow dataRow = IngenicoOdeme.NewRow();
                        dataRow["StokIsim"] = Convert.ToString(odenecekKalemler.Rows[i]["StokIsim"]);
                        // The unit price is reduced by the percentage discount. For example, a
                        // price of 50 with a 10% discount becomes 45.
                        if (Convert.ToDecimal(odenecekKalemler.Rows[i]["Indirim"]) > 0m)
                        {
                            dataRow["Tutar"] = Convert.ToDecimal(odenecekKalemler.Rows[i]["Fiyat"]) - Convert.ToDecimal(odenecekKalemler.Rows[i]["Fiyat"]) * Convert.ToDecimal(odenecekKalemler.Rows[i]["Indirim"]) / 100m;
                        }
                        else
                        {
                            dataRow["Tutar"] = Convert.ToDecimal(odenecekKalemler.Rows[i]["Fiyat"]);
                        }
                        // The quantity is sent as it is, without the OndalikMiktar scaling used
                        // for Ingenico.
                        dataRow["Miktar"] = Convert.ToDecimal(odenecekKalemler.Rows[i]["OdenecekMiktar"]);
                        dataRow["Kdv"] = Convert.ToInt32(odenecekKalemler.Rows[i]["Kdv"]);
                        dataRow["Barkod"] = "";
                        IngenicoOdeme.Rows.Add(dataRow);
                    }
                    // Exactly one of the three amounts receives the full payment, chosen by tip.
                    // An unknown tip leaves all three at zero.
                    switch (tip)
                    {
                        case "Nakit":
                            nakitOdeme = tutar;
                            break;
                        case "KrediKarti":
                            krediKartiOdeme = tutar;
                            break;
                        case "Veresiye":
                            versiyeOdeme = tutar;
                            break;
                    }
                    // When invoice mode is already on, the invoice details are requested first.
                    // Tax number, invoice number and a positive document type are all required,
                    // and anything less aborts the payment.
                    if (txtFaturayaAktar.Checked)
                    {
                        FrmIngenicoFaturaBilgi frmIngenicoFaturaBilgi = new FrmIngenicoFaturaBilgi("Hugin");
                        frmIngenicoFaturaBilgi.BringToFront();
                        frmIngenicoFaturaBilgi.ShowDialog();
                        if (frmIngenicoFaturaBilgi.verginumarasi.Trim().Length > 0 && frmIngenicoFaturaBilgi.faturanumarasi.Trim().Length > 0 && frmIngenicoFaturaBilgi.belgetipi > 0)
                        {
                            vergiNumarasi = frmIngenicoFaturaBilgi.verginumarasi;
                            faturaNumarasi = frmIngenicoFaturaBilgi.faturanumarasi;
                            belgeTipi = frmIngenicoFaturaBilgi.belgetipi;
                        }
                        else
                        {
                            MessageBox.Show("Tüm Bilgileri Giriniz...");
                            return "";
                        }
                    }
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", "HuginFisLimiti");
                    Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
                    // The limit is checked against the sum of the three payment amounts, and only
                    // while invoice mode is off.
                    decimal fisLimiti = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    if (nakitOdeme + krediKartiOdeme + versiyeOdeme > fisLimiti && !txtFaturayaAktar.Checked)
                    {
                        DialogResult dialogResult2 = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                        if (dialogResult2 == DialogResult.OK)
                        {
                            txtFaturayaAktar.Checked = true;
                            FrmIngenicoFaturaBilgi frmIngenicoFaturaBilgi2 = new FrmIngenicoFaturaBilgi("Hugin");
                            frmIngenicoFaturaBilgi2.BringToFront();
                            frmIngenicoFaturaBilgi2.ShowDialog();
                            if (frmIngenicoFaturaBilgi2.verginumarasi.Trim().Length > 0 && frmIngenicoFaturaBilgi2.faturanumarasi.Trim().Length > 0 && frmIngenicoFaturaBilgi2.belgetipi > 0)
                            {
                                vergiNumarasi = frmIngenicoFaturaBilgi2.verginumarasi;
                                faturaNumarasi = frmIngenicoFaturaBilgi2.faturanumarasi;
                                belgeTipi = frmIngenicoFaturaBilgi2.belgetipi;
                            }
                            else
                            {
                                // An incomplete form aborts the payment here as well.
                                frmIngenicoFaturaBilgi2.Dispose();
                                MessageBox.Show("Tum Alanları Doldurunuz");
                                return "";
                            }
                        }
                        else
                        {
                            txtFaturayaAktar.Checked = false;
                            return "";
                        }
                    }
                    // Invoice mode sends the action "Fatura" with tax number, invoice number and
                    // document type. Receipt mode sends "FisYazdir" with only the lines, payment
                    // amounts and discount.
                    Tuple<uint?, string> huginSonuc;
                    if (txtFaturayaAktar.Checked)
                    {
                        RemoteHugin.kAction newK_Action = default(RemoteHugin.kAction);
                        newK_Action.Islem = "Fatura";
                        newK_Action.urunListesi = IngenicoOdeme;
                        newK_Action.NakitOdeme = nakitOdeme;
                        newK_Action.KrediKartiOdeme = krediKartiOdeme;
                        newK_Action.VersiyeOdeme = versiyeOdeme;
                        newK_Action.IndirimTutari = toplamIndirim;
                        newK_Action.TCKN_VKN = vergiNumarasi;
                        newK_Action.FaturaNo = faturaNumarasi;
                        newK_Action.BelgeTipi = belgeTipi;
                        huginSonuc = HuginVeriGonder(newK_Action);
                    }
                    else
                    {
                        RemoteHugin.kAction newK_Action = default(RemoteHugin.kAction);
                        newK_Action.Islem = "FisYazdir";
                        newK_Action.urunListesi = IngenicoOdeme;
                        newK_Action.NakitOdeme = nakitOdeme;
                        newK_Action.KrediKartiOdeme = krediKartiOdeme;
                        newK_Action.VersiyeOdeme = versiyeOdeme;
                        newK_Action.IndirimTutari = toplamIndirim;
                        huginSonuc = HuginVeriGonder(newK_Action);
                    }
                    // Any non-empty error text counts as failure, whatever the code in Item1. The
                    // cash movements are then cleared and reloaded as in the Ingenico branch.
                    if (huginSonuc.Item2.Length > 0)
                    {
                        string caption = "Hata Kodu : ";
                        uint? hataKodu = huginSonuc.Item1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(caption + hataKodu.ToString() + "\nHata Açıklama : " + huginSonuc.Item2, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dtAdisyonKasaHareketleri.Rows.Clear();
                        KasaHareketleriGetir();
                        return "";
                    }
                    uniqid = "IslemBasarili";
                }
                catch (Exception ex4)
                {
                    // Exceptions are logged, and the method then returns uniqid as it stands.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex4.Message, ex4.ToString());
                }
                finally
                {
                    // Same reset as the Ingenico branch: limit flag off, invoice mode off, and the
                    // loading panel hidden on every exit.
                    fislimiti = false;
                    txtFaturayaAktar.Checked = false;
                    SelveNia.LoadingHide();
                }
            }
            return uniqid;
        }

        /// <summary>
        /// Adds one register row to IngenicoOdeme for each payable line, with price in kuruş,
        /// quantity scaled by OndalikMiktar, and the department (Kisim) looked up by VAT rate. It
        /// returns the table, the total discount in lira, and a status. The status is "OK" when the
        /// table has any row and "KalemlerBos" when it has none.
        /// </summary>
        private Tuple<DataTable, decimal, string> IngenicoKalemleriHazirla(DataTable dt2)
        {
            decimal toplamIndirim = 0m;
            string durum = "KalemlerBos";
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                toplamIndirim += Convert.ToDecimal(dt2.Rows[i]["IndirimTutari"] == DBNull.Value ? ((object)0) : dt2.Rows[i]["IndirimTutari"]) + Convert.ToDecimal(dt2.Rows[i]["CariIskontoTutari"] == DBNull.Value ? ((object)0) : dt2.Rows[i]["CariIskontoTutari"]);
                DataRow dataRow = IngenicoOdeme.NewRow();
                dataRow["StokIsim"] = dt2.Rows[i]["StokIsim"].ToString().Trim();
                if (Convert.ToDecimal(dt2.Rows[i]["Indirim"]) > 0m)
                {
                    // The discounted unit price is converted to kuruş. For example, 45.90 with a
                    // 10% discount gives 41.31, sent as 4131.
                    dataRow["Tutar"] = (Convert.ToDecimal(dt2.Rows[i]["Fiyat"]) - Convert.ToDecimal(dt2.Rows[i]["Fiyat"]) * Convert.ToDecimal(dt2.Rows[i]["Indirim"]) / 100m) * 100m;
                }
                else
                {
                    dataRow["Tutar"] = Convert.ToDecimal(dt2.Rows[i]["Fiyat"]) * 100m;
                }
                // With OndalikMiktar 3, a quantity of 1.5 is sent as 1500. With 0, the quantity is
                // sent as it is.
                dataRow["Miktar"] = ((restaurantParametre.OndalikMiktar == 0) ? Convert.ToDecimal(dt2.Rows[i]["OdenecekMiktar"]) : (Convert.ToDecimal(dt2.Rows[i]["OdenecekMiktar"]) * Convert.ToDecimal(Math.Pow(10.0, restaurantParametre.OndalikMiktar))));
                // Department definitions are reloaded into dtIngenico for every line before the
                // lookup.
                KisimBilgileriniGetir();
                if (dtIngenico.Rows.Count > 0)
                {
                    // The first department whose Kdv matches the line's VAT rate supplies the
                    // Index. If none matches, the Kisim column is left unset for that line.
                    DataRow[] kisimlar = dtIngenico.Select("Kdv = '" + Convert.ToInt32(dt2.Rows[i]["Kdv"]) + "'");
                    if (kisimlar.Count() != 0)
                    {
                        dataRow["Kisim"] = Convert.ToString(kisimlar[0]["Index"]);
                    }
                }
                else
                {
                    // Without any department definitions, this warning appears once for each line
                    // being prepared.
                    MessageBox.Show("Kısım tanımları yapılmamış.", "Kısım Uyarıları", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    durum = "KisimTanimlariYok";
                }
                dataRow["Kdv"] = Convert.ToInt32(dt2.Rows[i]["Kdv"]);
                dataRow["Barkod"] = "";
                IngenicoOdeme.Rows.Add(dataRow);
            }
            if (IngenicoOdeme.Rows.Count > 0)
            {
                durum = "OK";
            }
            return new Tuple<DataTable, decimal, string>(IngenicoOdeme, toplamIndirim, durum);
        }

        /// <summary>
        /// Opens the quick stock-card dialog modally, using the form's shared command, connection,
        /// company and permission objects. Users without stock-card save permission get a refusal
        /// message instead.
        /// </summary>
        private void btnHizliStokKartiAc_Click(object sender, EventArgs e)
        {
            if (yetki.StokStokKartiKaydet)
            {
                HizliStokKaydi hizliStokKaydi = new HizliStokKaydi(Sorgu, Baglanti, _Sirket, yetki)
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                hizliStokKaydi.ShowDialog();
                hizliStokKaydi.TopMost = true;
                hizliStokKaydi.BringToFront();
            }
            else
            {
                new FrmTamam("Stok Kartı Oluşturmaya Yetkiniz Yok !!!").ShowDialog();
            }
        }
    }
}
