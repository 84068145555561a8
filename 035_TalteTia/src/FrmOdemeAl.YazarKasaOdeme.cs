/*
 * Sends a finished sale to a fiscal cash register and records how it was paid. The click handler
 * copies each pending payment row from IngenicoOdemeHareketi into anaForm.dtKasaHareketleri, links
 * the items still to be paid to that new row in RestaurantOdemeKaydet, and totals the amounts by
 * their Tur. It then builds the item table IngenicoOdeme from SecilenKalemler and sends it with
 * those totals through either anaForm.IngenicoMesajGonder or anaForm.HuginVeriGonder, chosen by
 * the register flags in anaForm.posParametre. An invoice window opens when invoicing is chosen or
 * when the total passes a receipt limit read from Parametreler. On a device error the payment is
 * removed and the cash movements are reloaded; on success both input tables are cleared and
 * KayitIslemi saves the sale.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using MineTra;
using MineTra.Hata;
using BRIRODOR;
using TalteTia.Controller;
using static BRIRODOR.RemoteIngenico;
using BRIRODOR.Yazarkasa;

namespace TalteTia
{
    public partial class FrmOdemeAl : Form
    {
        /// <summary>
        /// A single command object is reused for every delete, insert and parameter read below.
        /// Each use clears its parameters and resets CommandType and CommandText first, so a
        /// parameter from the previous query is never carried into the next one.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// This is the sales form the payment window works for. Its tables (dtKasaHareketleri,
        /// dtKalemler, dtIngenico), its flags and its device send methods are used throughout the
        /// handler.
        /// </summary>
        public FrmBarcodeSales anaForm;
        /// <summary>
        /// These are the lines to print on the receipt. They are read row by row into
        /// IngenicoOdeme, and the table is cleared only after the register accepts the sale.
        /// </summary>
        public DataTable SecilenKalemler;
        /// <summary>
        /// These are the payment rows (KodID, Kod, Isim, Tutar, Tur) waiting to be sent. Each one
        /// becomes a row in anaForm.dtKasaHareketleri, and the table is cleared only on success.
        /// </summary>
        public DataTable IngenicoOdemeHareketi;
        /// <summary>
        /// This is the per-sale item table handed to the register. It is cleared and rebuilt on
        /// each click: the Ingenico path fills it with scaled integers, the Hugin path with plain
        /// amounts plus the Kdv rate.
        /// </summary>
        DataTable IngenicoOdeme;
        /// <summary>
        /// This holds the identifier returned by the UNIQ request. It is passed back in each later
        /// Ingenico message of the same sale and is overwritten by the second item of every reply.
        /// </summary>
        string uniqid;

        /// <summary>
        /// Any return inside the device branches below also skips KayitIslemi, so the sale is saved
        /// only when the register step ends without an early exit.
        /// </summary>
        public void btnYazarKasaOdemeTamamla_Click(object sender, EventArgs e)
        {
            // For a return sale (anaForm.Iade true) the whole handler is skipped, including
            // KayitIslemi.
            if (!anaForm.Iade) { 
            // Both the payment rows and the item rows must be present. If either table is empty,
            // nothing is sent to a device and nothing is saved.
            if(IngenicoOdemeHareketi.Rows.Count > 0 && SecilenKalemler.Rows.Count > 0)
            { 
                // The Ingenico branch takes precedence: if both register flags are set, only this
                // branch runs.
                if (anaForm.posParametre.IngenicoYazarkasaKullan)
                {
                    // This LoadingShow is matched by the LoadingHide in the finally block below,
                    // which runs on every return from this try block.
                    SelveNia.LoadingShow("Fiş Yazarkasaya Gönderiliyor...");

                    try
                    {

                        // This is the result code of the last device message. The check after the
                        // send treats any non-zero value as a failure.
                        uint? mesaj;
                            
                            // This is the scale for quantities: 10 to the power of the configured
                            // decimal count. With Ondalik = 3, x = 1000, so a quantity of 2.5 is
                            // sent as 2500. Prices are scaled by a fixed 100 instead.
                            int x = Convert.ToInt32(Math.Pow(10, Convert.ToInt32(anaForm.genelParametre.Ondalik)));
                     
                            // Text that does not parse as a decimal throws here and is handled by
                            // the outer catch. The discount is sent multiplied by 100, so 7.50
                            // goes out as 750.
                            decimal ParcaliToplamIndirim = Convert.ToDecimal(anaForm.txtIndirim.Text);

                        // The first message asks the device for a UNIQ value. The first item of
                        // the reply is a result code and the second is the identifier kept in
                        // uniqid.
                        Tuple<uint?, string, bool> mixResult = anaForm.IngenicoMesajGonder(new kAction
                        {
                            s_Islem = "UNIQ",
                        });
                        mesaj = mixResult.Item1; 
                       uniqid = mixResult.Item2;


                        // These hold the invoice data. If the invoice window returns with its
                        // choice flag set, the number is later moved from VKN to TCKN before
                        // sending.
                        String TCKN ="";
                        String VKN ="";
                        String FATURANO ="";
                        bool eFaturaVeriGonder = false;
                        // The invoice window opens before any payment row is copied or stored, so
                        // the return below has nothing to undo.
                        if (anaForm.txtFaturayaAktar.Checked) //Faturaya Aktar Checked => Fatura Seçimi Var.
                        {

                            FrmIngenicoFaturaBilgi gWindow = new FrmIngenicoFaturaBilgi("Hugin");
                         
                            gWindow.BringToFront();
                            gWindow.ShowDialog();
                            // Both the tax number and the invoice number must be non-empty after
                            // trimming. If either is missing, the sale stops here and the user is
                            // asked to fill in every field.
                            if (gWindow.verginumarasi.Trim().Length > 0 && gWindow.faturanumarasi.Trim().Length > 0)
                            {
                                VKN = gWindow.verginumarasi;
                                FATURANO = gWindow.faturanumarasi;
                                eFaturaVeriGonder = gWindow.secim;
                               
                            }
                            else
                            {
                                MessageBox.Show("Tüm Bilgileri Giriniz...");
                                return;
                            }

                        }

                        // The table is rebuilt from scratch so that lines from an earlier failed
                        // attempt are not sent twice.
                        IngenicoOdeme.Clear();
                        // This is called before the loop, which reads anaForm.dtIngenico to find
                        // each line's Kisim.
                        anaForm.KisimBilgileriniGetir();

                        for (int i = 0; i < SecilenKalemler.Rows.Count; i++)
                        {
                            DataRow gr1 = IngenicoOdeme.NewRow();
                            gr1["StokIsim"] = SecilenKalemler.Rows[i]["StokIsim"].ToString().Trim();
                            // The quantity is scaled by x, so 2.5 with x = 1000 gives 2500.
                            gr1["Miktar"] = Convert.ToDecimal(SecilenKalemler.Rows[i]["Miktar"]) * x;
                            decimal orjFiyat = Convert.ToDecimal(SecilenKalemler.Rows[i]["Tutar"]);
                            // The price is sent in hundredths, so 12.34 becomes 1234.
                            gr1["Tutar"] = Convert.ToDecimal(orjFiyat * 100);
                            if (anaForm.dtIngenico.Rows.Count > 0)
                            {
                                // This finds the dtIngenico rows whose Kdv equals the line's rate
                                // as an integer; a rate of 8 gives the filter Kdv = '8'. The Index
                                // of the first match becomes Kisim, and with no match Kisim is
                                // left unset.
                                DataRow[] Kisim = anaForm.dtIngenico.Select("Kdv = '" + Convert.ToInt32(SecilenKalemler.Rows[i]["Kdv"]) + "'");
                                if(Kisim.Length > 0)
                                { 
                                gr1["Kisim"] = Convert.ToString(Kisim[0]["Index"]);
                                }
                            }
                            else
                            {
                                // When dtIngenico is empty, this warning appears once for each
                                // line, but the loop continues and each line is added without a
                                // Kisim.
                                MessageBox.Show("Kısım tanımları yapılmamış.", "Kısım Uyarıları", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            gr1["Barkod"] = "";
                            IngenicoOdeme.Rows.Add(gr1);
                        }

                        // tutarFisLimiti sums the cash, card and credit payments in plain currency
                        // for the limit check. The three UInt32 totals hold the same amounts in
                        // hundredths for the device. Rows of Tur Indirim, or of any other type,
                        // add to none of them.
                        decimal tutarFisLimiti = 0;
                        UInt32 NakitOdeme = 0, KrediKartiOdeme = 0, VeresiyeOdeme = 0;
                        bool veresiye = false;

                        foreach (DataRow row in IngenicoOdemeHareketi.Rows)
                        {
                            // Each pending payment becomes a cash movement on the sales form.
                            DataRow satir = anaForm.dtKasaHareketleri.NewRow();
                            satir["KodID"] = Convert.ToInt32(row["KodID"]);
                            satir["Kod"] = row["Kod"].ToString();
                            satir["Isim"] = row["Isim"].ToString();
                            satir["Tutar"] = Convert.ToDecimal(row["Tutar"]);
                            satir["Tur"] = row["Tur"].ToString();
                            anaForm.dtKasaHareketleri.Rows.Add(satir);

                            // This reads back the ID of the row just appended, the last row of
                            // dtKasaHareketleri, to key the item links in RestaurantOdemeKaydet.
                            int SonEklenenID = Convert.ToInt32(anaForm.dtKasaHareketleri.Rows[anaForm.dtKasaHareketleri.Rows.Count - 1]["ID"]);

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.Text;
                            // Links already stored for that ID are deleted first, so saving again
                            // under the same ID does not duplicate them.
                            Sorgu.CommandText = "Delete From RestaurantOdemeKaydet Where KasaHareketID = @KasaHareketID";
                            Sorgu.Parameters.AddWithValue("@KasaHareketID", SonEklenenID);
                            Sorgu.ExecuteNonQuery();

                            foreach (DataRow detayrow in anaForm.dtKalemler.Rows)
                            {
                                decimal miktar = Convert.ToDecimal(detayrow["OdenecekMiktar"]);


                                // Only items with a positive amount still to pay are linked; zero
                                // and negative amounts are skipped.
                                if (Convert.ToDecimal(detayrow["OdenecekMiktar"]) > 0)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = System.Data.CommandType.Text;
                                    Sorgu.CommandText = "Insert Into RestaurantOdemeKaydet (KasaHareketID,KalemID,Miktar) values (@KasaHareketID,@KalemID,@Miktar)";
                                    Sorgu.Parameters.AddWithValue("@KasaHareketID", SonEklenenID);
                                    Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(detayrow["ID"]));
                                    Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(detayrow["OdenecekMiktar"]));
                                    Sorgu.ExecuteNonQuery();
                                    // The amount is set to 0 after it is written, so the same
                                    // pending amount is not linked again to the next payment row
                                    // of the outer loop.
                                    detayrow["OdenecekMiktar"] = "0";

                                }

                            }
                            // The form's amounts are recomputed after items are settled.
                            // AcceptChanges then commits the zeroed OdenecekMiktar values as the
                            // table's current state.
                            TutarHesapla();
                            anaForm.dtKalemler.AcceptChanges();
                            if (Convert.ToString(row["Tur"]) != "Indirim" && Convert.ToString(row["Tur"]) != "Veresiye")
                            {
                                if (Convert.ToString(row["Tur"]) == "Kasa")
                                {
                                    tutarFisLimiti = tutarFisLimiti + Convert.ToDecimal(row["Tutar"]);
                                    // Convert.ToUInt32 rounds to the nearest whole number, so
                                    // 45.50 becomes 4550. A negative amount throws
                                    // OverflowException, which the outer catch handles.
                                    NakitOdeme = NakitOdeme + Convert.ToUInt32(Convert.ToDecimal(row["Tutar"]) * 100);
                                }
                                else if (Convert.ToString(row["Tur"]) == "Pos")
                                {
                                    tutarFisLimiti = tutarFisLimiti + Convert.ToDecimal(row["Tutar"]);
                                    KrediKartiOdeme = KrediKartiOdeme + Convert.ToUInt32(Convert.ToDecimal(row["Tutar"]) * 100);
                                }
                            }
                            else if (Convert.ToString(row["Tur"]) == "Veresiye")
                            {
                                // Any Veresiye row sends the whole sale down the credit branch
                                // below, even if cash or card rows are present too.
                                veresiye = true;
                                tutarFisLimiti = tutarFisLimiti + Convert.ToDecimal(row["Tutar"]);
                                VeresiyeOdeme = VeresiyeOdeme + Convert.ToUInt32(Convert.ToDecimal(row["Tutar"]) * 100);
                            }
                        }
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
                        Sorgu.Parameters.AddWithValue("@ParametreAdi", "IngenicoHizliSatisFisUstLimiti");
                        Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
                        // If no parameter row matches, ExecuteScalar returns null and
                        // Convert.ToDecimal gives 0, so any positive total exceeds the limit. A
                        // NULL Deger throws instead.
                        decimal Limit = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        // This check also runs when invoicing was already chosen, so the invoice
                        // window can open a second time.
                        if (tutarFisLimiti > Limit)
                        {
                            DialogResult dialogResult = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            if (dialogResult == DialogResult.OK)
                            {
                                // Switching to invoicing sets fislimiti and checks the invoice
                                // box. The finally block resets both, so they last only for this
                                // send.
                                anaForm.txtFaturayaAktar.Checked = true;
                                anaForm.fislimiti = true;
                                anaForm.txtFaturayaAktar.Checked = true;
                                // The window reopens until both numbers are entered; closing it
                                // with empty fields simply opens it again.
                                while (true)
                                {
                                    FrmIngenicoFaturaBilgi gWindow = new FrmIngenicoFaturaBilgi("Ingenico");

                                    gWindow.BringToFront();
                                    gWindow.ShowDialog();
                                    if (gWindow.verginumarasi.Trim().Length > 0 && gWindow.faturanumarasi.Trim().Length > 0)
                                    {
                                        VKN = gWindow.verginumarasi;
                                        FATURANO = gWindow.faturanumarasi;
                                        eFaturaVeriGonder = gWindow.secim;
                                        break;
                                    }
                                    else
                                    {
                                        gWindow.Dispose();
                                        MessageBox.Show("Tum Alanları Doldurunuz");
                                    }
                                }
                            }
                            
                            else
                            {
                                // On Cancel, the payment rows copied above are dropped and the
                                // movement list is reloaded before the method returns.
                                anaForm.dtKasaHareketleri.Rows.Clear();
                                KasaHareketYukle();
                                anaForm.txtFaturayaAktar.Checked = false;
                                anaForm.fislimiti = false;

                                return;

                            }

                        }

                        if (veresiye)
                        {

                            // With invoicing, a BilgiFisi message is sent with the credit total
                            // placed in the NakitToplam field and veresiye set. Without invoicing,
                            // a DigerOdeme message carries only the lines, the discount and
                            // uniqid.
                            if (anaForm.txtFaturayaAktar.Checked)
                            {
                                if(eFaturaVeriGonder)
                                {
                                    // When the window's choice flag is set, the number goes out as
                                    // a TCKN and VKN is sent empty.
                                    TCKN = VKN;
                                    VKN = "";
                                }
                                mixResult = anaForm.IngenicoMesajGonder(new kAction
                                {
                                    s_Islem = "BilgiFisi",
                                    ParcaliToplamIndirim = ParcaliToplamIndirim * 100,
                                    dataTable = IngenicoOdeme,
                                    FaturaNo = FATURANO,
                                    KrediToplam = KrediKartiOdeme,
                                    NakitToplam = VeresiyeOdeme,
                                    tahsilat = false,
                                    veresiye = true,
                                    tckNo = TCKN,
                                    vknNo= VKN,
                                    uniqid = uniqid,
                                });
                                
                                mesaj = mixResult.Item1; uniqid = mixResult.Item2;
                            }
                            else
                            {
                                mixResult = anaForm.IngenicoMesajGonder(new kAction
                                {
                                    s_Islem = "DigerOdeme",
                                    dataTable = IngenicoOdeme,
                                    ParcaliToplamIndirim = ParcaliToplamIndirim * 100,
                                    uniqid = uniqid,
                                    
                                });
                                mesaj = mixResult.Item1; uniqid = mixResult.Item2;
                            }

                        }
                        else
                        {

                            // If there is no cash or card amount, nothing is sent, and mesaj keeps
                            // the code from the UNIQ request for the check below.
                            if (NakitOdeme != 0 || KrediKartiOdeme != 0)
                            {
                                try
                                {
                                    if (anaForm.txtFaturayaAktar.Checked)
                                    {
                                        if (eFaturaVeriGonder)
                                        {
                                            TCKN = VKN;
                                            VKN = "";
                                        }
                                        mixResult = anaForm.IngenicoMesajGonder(new kAction
                                        {
                                            s_Islem = "BilgiFisi",
                                            ParcaliToplamIndirim = ParcaliToplamIndirim * 100,
                                            dataTable = IngenicoOdeme,
                                            FaturaNo = FATURANO,
                                            KrediToplam = KrediKartiOdeme,
                                            NakitToplam = NakitOdeme,
                                            tahsilat = false,
                                            tckNo = TCKN,
                                            vknNo = VKN,
                                            uniqid = uniqid,
                                        });
                                        mesaj = mixResult.Item1; uniqid = mixResult.Item2;
                                    }
                                    else
                                    {
                                        // Without an invoice, the cash and card totals go out
                                        // together in one ParcaliOdemeBatch message.
                                        mixResult = anaForm.IngenicoMesajGonder(new kAction
                                        {
                                            s_Islem = "ParcaliOdemeBatch",
                                            ParcaliToplamIndirim = ParcaliToplamIndirim * 100,
                                            uniqid = uniqid,
                                            dataTable = IngenicoOdeme,
                                            KrediToplam = KrediKartiOdeme,
                                            NakitToplam = NakitOdeme
                                        });
                                        mesaj = mixResult.Item1; uniqid = mixResult.Item2;
                                    }
                                    // Result code 32 has its own handling: a warning is shown, the
                                    // stored payment is removed, the movements are reloaded and
                                    // the window closes. The finally block still runs after this
                                    // return.
                                    if (mesaj == 32)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Cihaza Kağıt Yerleştiriniz...", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        OdemeSil();
                                        anaForm.dtKasaHareketleri.Rows.Clear();
                                        KasaHareketYukle();
                                        this.Close();
                                        return;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A send error is logged and mapped to code 1, so the check
                                    // below treats it as a failed payment.
                                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                                    mesaj = 1;
                                }
                            }
                        }
                        // The sale fails when the result code is non-zero or the third item of the
                        // reply is true. The payment is then removed and the movements reloaded,
                        // and a FisIptal message is sent to the device only when that third item
                        // is false.
                        if ((mesaj != 0) || mixResult.Item3)
                        {
                            MessageBox.Show("Tahsilat işleminde hata oluştu. Hata Kodu : " + mesaj);
                            OdemeSil();
                            anaForm.dtKasaHareketleri.Rows.Clear();
                            KasaHareketYukle();
                            if (!mixResult.Item3)
                            {
                                anaForm.IngenicoMesajGonder(new kAction
                                {
                                    s_Islem = "FisIptal"
                                });
                            }
                            return;
                        }
                        // This is reached only when the device accepted the sale. Clearing both
                        // tables here happens before the finally block and before KayitIslemi
                        // runs.
                        SecilenKalemler.Clear();
                        IngenicoOdemeHareketi.Clear();
                    }
                    catch (Exception ex)
                    {
                        // Any other error is logged together with Sorgu, the method name and the
                        // product version.
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                        // The payment rows copied for the device are dropped, so a retry does not
                        // add them twice.
                        anaForm.dtKasaHareketleri.Rows.Clear();
                        KasaHareketYukle();
                        return;
                    }
                    finally
                    {
                        // This runs on every exit from the try block, including the returns above.
                        // So the invoice box is unchecked and fislimiti is false again by the time
                        // KayitIslemi runs.
                        anaForm.fislimiti = false;
                        anaForm.txtFaturayaAktar.Checked = false;
                        SelveNia.LoadingHide();
                    }
                }
                else if (anaForm.posParametre.HuginYazarkasaKullan)
                {
                    try
                    {
                        // The Hugin reply holds a result code and a message text, which are shown
                        // together on failure.
                        Tuple<uint?, string> result;

                        RemoteHugin.kAction action = new RemoteHugin.kAction();

                        SelveNia.LoadingShow("Fiş Yazarkasaya Gönderiliyor...");

                        // Nakit Ödeme
                        decimal NakitOdeme = 0;

                        // Kredi Kartı Ödeme
                        decimal KrediKartiOdeme = 0;

                        // Veresiye Ödeme
                        decimal VeresiyeOdeme = 0;

                        // İndirim Tutarı
                        decimal IndirimTutari = Convert.ToDecimal(anaForm.txtIndirim.Text);

                        // TCKN_VKN
                        string TCKN_VKN = "";

                        // FATURA NO
                        string FATURANO = "";

                        // BELGE TIPI
                        int Belgetipi = 0;

                        // In this branch, amounts stay in plain currency with no scaling by x or
                        // 100. Each line carries its Kdv rate instead of a Kisim index.
                        IngenicoOdeme.Clear();
                        // SEÇİLEN KALEMLERİ IngenicoOdeme DATATABLE'INA ekleme işlemi yapıyoruz.

                        for (int i = 0; i < SecilenKalemler.Rows.Count; i++)
                        {
                            DataRow gr1 = IngenicoOdeme.NewRow();
                            gr1["StokIsim"] = SecilenKalemler.Rows[i]["StokIsim"].ToString().Trim();
                            gr1["Miktar"] = Convert.ToDecimal(SecilenKalemler.Rows[i]["Miktar"]);
                            gr1["Tutar"] = Convert.ToDecimal(SecilenKalemler.Rows[i]["Tutar"]);
                            gr1["Kdv"] = Convert.ToInt32(SecilenKalemler.Rows[i]["Kdv"]);
                            gr1["Barkod"] = "";
                            IngenicoOdeme.Rows.Add(gr1);
                        }

                        // Tutardan gelen ödemeleri ödeme tipine göre ayrıştırıyoruz.
                        foreach (DataRow row in IngenicoOdemeHareketi.Rows)
                        {
                            // The storing steps match the Ingenico branch: copy the payment,
                            // relink the pending items under the new ID, zero them and total by
                            // Tur.
                            DataRow satir = anaForm.dtKasaHareketleri.NewRow();
                            satir["KodID"] = Convert.ToInt32(row["KodID"]);
                            satir["Kod"] = row["Kod"].ToString();
                            satir["Isim"] = row["Isim"].ToString();
                            satir["Tutar"] = Convert.ToDecimal(row["Tutar"]);
                            satir["Tur"] = row["Tur"].ToString();
                            anaForm.dtKasaHareketleri.Rows.Add(satir);

                            int SonEklenenID = Convert.ToInt32(anaForm.dtKasaHareketleri.Rows[anaForm.dtKasaHareketleri.Rows.Count - 1]["ID"]);

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.Text;
                            Sorgu.CommandText = "Delete From RestaurantOdemeKaydet Where KasaHareketID = @KasaHareketID";
                            Sorgu.Parameters.AddWithValue("@KasaHareketID", SonEklenenID);
                            Sorgu.ExecuteNonQuery();

                            foreach (DataRow detayrow in anaForm.dtKalemler.Rows)
                            {
                                decimal miktar = Convert.ToDecimal(detayrow["OdenecekMiktar"]);


                                if (Convert.ToDecimal(detayrow["OdenecekMiktar"]) > 0)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = System.Data.CommandType.Text;
                                    Sorgu.CommandText = "Insert Into RestaurantOdemeKaydet (KasaHareketID,KalemID,Miktar) values (@KasaHareketID,@KalemID,@Miktar)";
                                    Sorgu.Parameters.AddWithValue("@KasaHareketID", SonEklenenID);
                                    Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(detayrow["ID"]));
                                    Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(detayrow["OdenecekMiktar"]));
                                    Sorgu.ExecuteNonQuery();
                                    detayrow["OdenecekMiktar"] = "0";
                                }
                            }
                            TutarHesapla();
                            anaForm.dtKalemler.AcceptChanges();
                            if (Convert.ToString(row["Tur"]) != "Indirim" && Convert.ToString(row["Tur"]) != "Veresiye")
                            {
                                if (Convert.ToString(row["Tur"]) == "Kasa")
                                {
                                    // Totals stay decimals here; two Kasa rows of 10.25 and 4.75
                                    // give a NakitOdeme of 15.00.
                                    NakitOdeme = NakitOdeme + Convert.ToDecimal(row["Tutar"]);
                                }
                                else if (Convert.ToString(row["Tur"]) == "Pos")
                                {
                                    KrediKartiOdeme = KrediKartiOdeme + Convert.ToDecimal(row["Tutar"]);

                                }
                            }
                            else if (Convert.ToString(row["Tur"]) == "Veresiye")
                            {
                                VeresiyeOdeme = VeresiyeOdeme + Convert.ToDecimal(row["Tutar"]);
                            }
                        }
                        // Here the invoice window opens after the payment rows were copied and
                        // linked. Besides both numbers, it also requires a belgetipi greater than
                        // 0.
                        if (anaForm.txtFaturayaAktar.Checked)
                        {
                            // Eğer Seçilmiş ise Fatura bilgileri eklenecek bölüm.
                            FrmIngenicoFaturaBilgi gWindow = new FrmIngenicoFaturaBilgi("Hugin");

                            gWindow.BringToFront();
                            gWindow.ShowDialog();
                            if (gWindow.verginumarasi.Trim().Length > 0 && gWindow.faturanumarasi.Trim().Length > 0 && gWindow.belgetipi > 0)
                            {
                                TCKN_VKN = gWindow.verginumarasi;
                                FATURANO = gWindow.faturanumarasi;
                                Belgetipi = gWindow.belgetipi;


                            }
                            else
                            {
                                MessageBox.Show("Tüm Bilgileri Giriniz...");
                                return;
                            }
                        }
                        // Hızlı Satıştan gelen Fiş Limitinin parametrelerden çekiyoruz.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
                        Sorgu.Parameters.AddWithValue("@ParametreAdi", "HuginFisLimiti");
                        Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
                        // This is the same lookup as the Ingenico limit but reads HuginFisLimiti;
                        // a missing row again yields 0.
                        decimal Limit = Convert.ToDecimal(Sorgu.ExecuteScalar());


                        // The limit is compared with cash plus card plus credit, and only when
                        // invoicing is not already chosen. With a limit of 5000, payments of 3000
                        // cash and 2500 card give 5500, so the prompt appears.
                        if (((NakitOdeme + KrediKartiOdeme + VeresiyeOdeme) > Limit) && !anaForm.txtFaturayaAktar.Checked)
                        {
                            DialogResult dialogResult = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            if (dialogResult == DialogResult.OK)
                            {
                                anaForm.txtFaturayaAktar.Checked = true;
                                anaForm.fislimiti = true;

                                //  FİŞ LİMİTİ HESAPLANDIKTAN SONRA EĞER Fatura Bilgilerini doldurmak isterse doldurması için FATURA BİLGİLERİ PENCERESİ AÇILIYOR.
                                FrmIngenicoFaturaBilgi gWindow = new FrmIngenicoFaturaBilgi("Hugin");

                                gWindow.BringToFront();
                                gWindow.ShowDialog();
                                // An incomplete window here ends the sale: the copied payment rows
                                // are dropped and the method returns.
                                if (gWindow.verginumarasi.Trim().Length > 0 && gWindow.faturanumarasi.Trim().Length > 0 && gWindow.belgetipi > 0)
                                {
                                    TCKN_VKN = gWindow.verginumarasi;
                                    FATURANO = gWindow.faturanumarasi;
                                    Belgetipi = gWindow.belgetipi;

                                }
                                else
                                {
                                    gWindow.Dispose();
                                    MessageBox.Show("Tum Alanları Doldurunuz");
                                    anaForm.dtKasaHareketleri.Rows.Clear();
                                    KasaHareketYukle();
                                    return;
                                }
                            }
                            // EĞER OPSİYONEL BİR ŞEKİLDE FATURA BİLGİLERİ DOLDURULMAK İSTENMEZ İSE İŞLEM İPTAL EDİLİYOR. BÖYLECE SONRAKİ İŞLEMLERDE FATURA BİLGİSİ İSTENMEZ.
                            else
                            {
                                // On Cancel, invoicing is turned back off and the copied payment
                                // rows are dropped before the method returns.
                                anaForm.dtKasaHareketleri.Rows.Clear();
                                KasaHareketYukle();
                                anaForm.txtFaturayaAktar.Checked = false;
                                anaForm.fislimiti = false;

                                return;

                            }

                        }
                        // DURUMA GÖRE YAZARKASA İLE İLETİŞİME GEÇİLMESİ SAĞLANAN KISIM. 1- FATURA KESİLECEK  2- FİŞ YAZDIRILACAK
                        if (anaForm.txtFaturayaAktar.Checked)
                        {
                            // Faturalı İşleme destek veren metodlar.

                            action = new RemoteHugin.kAction
                            {
                                Islem = "Fatura",
                                urunListesi = IngenicoOdeme,
                                NakitOdeme = NakitOdeme,
                                KrediKartiOdeme = KrediKartiOdeme,
                                VersiyeOdeme = VeresiyeOdeme,
                                IndirimTutari = IndirimTutari,
                                TCKN_VKN = TCKN_VKN,
                                FaturaNo = FATURANO,
                                BelgeTipi = Belgetipi

                            };
                            // Faturalı işleme destek veren metodlar.
                            result = anaForm.HuginVeriGonder(action);
                        }
                        else
                        {
                            // Faturasız işleme destek veren metodlar.

                            action = new RemoteHugin.kAction
                            {
                                Islem = "FisYazdir",
                                urunListesi = IngenicoOdeme,
                                NakitOdeme = NakitOdeme,
                                KrediKartiOdeme = KrediKartiOdeme,
                                VersiyeOdeme = VeresiyeOdeme,
                                IndirimTutari = IndirimTutari

                            };
                            // Faturasız işleme destek veren metodlar.
                            result = anaForm.HuginVeriGonder(action);



                        }
                        // An error code from the register, or no answer from the bridge, counts as
                        // failure: the stored payment is removed and nothing is saved, as in the
                        // Ingenico path.
                        if (result?.Item1 != 0)
                        {
                            // Both parts of the reply are shown; with a null reply, the code and
                            // the text appear empty.
                            MessageBox.Show("Tahsilat işleminde hata oluştu. Hata Kodu : " + result?.Item1 + "\nHata Açıklama : " + result?.Item2);
                            OdemeSil();
                            anaForm.dtKasaHareketleri.Rows.Clear();
                            KasaHareketYukle();
                            return;
                        }
                        // On success, both input tables are cleared before the finally block and
                        // KayitIslemi run.
                        SecilenKalemler.Clear();
                        IngenicoOdemeHareketi.Clear();
                    }
                    catch (Exception ex)
                    {
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                        // The payment rows copied for the device are dropped, so a retry does not
                        // add them twice.
                        anaForm.dtKasaHareketleri.Rows.Clear();
                        KasaHareketYukle();
                        return;
                    }
                    finally
                    {
                        anaForm.fislimiti = false;
                        anaForm.txtFaturayaAktar.Checked = false;
                        SelveNia.LoadingHide();
                    }
                }
                // This runs after either register branch succeeds. It also runs directly when
                // neither register flag is set, so such a sale is saved with no device call.
                KayitIslemi();
            }
           }

        }


    }
}
