/*
 * This partial ribbon form sends home-panel item clicks to the matching menu handlers, reads the
 * machine's public IP from a web service, and runs the user's saved free-form reports.
 * RaporListesiniGetir adds one bar button for each saved report, and those buttons are the only
 * link to item_ItemClick. item_ItemClick then reads that report's definition and replays it step
 * by step into a new FrmSerbestRapor. Both database methods share the m_Sorgu command, so each one
 * clears the parameters and resets the command type and text before it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Hata;
using DravaLor.Extensions;

namespace IXDENIA
{
    public partial class AnaSayfa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Home Panel
        /// <summary>
        /// Each panel item carries a key in its Tag, and this maps the key to the ribbon handler
        /// that already opens that screen. The handlers get null for both sender and event args, so
        /// a handler reached from here must not read either one.
        /// </summary>
        private void itempanel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag is matched as text exactly. A tag that matches no case does nothing, because
            // there is no default branch.
            switch (e.Item.Tag.AsString())
            {
                case "CariKarti":
                    barButtonItem1_ItemClick(null, null);
                    break;

                case "CariListesi":
                    barButtonItem2_ItemClick(null, null);
                    break;

                case "CariHareketleri":
                    barButtonItem6_ItemClick(null, null);
                    break;

                case "CariHareketListesi":
                    barButtonItem7_ItemClick(null, null);
                    break;

                case "CariVirman":
                    btnCariVirman_ItemClick(null, null);
                    break;

                case "KasaTanimlama":
                    barButtonItem24_ItemClick(null, null);
                    break;

                case "KasaHareketleri":
                    barButtonItem25_ItemClick(null, null);
                    break;

                case "KasaHareketListesi":
                    barButtonItem7_ItemClick_1(null,null);
                    break;
                case "KasaTransferi":
                    barButtonItem26_ItemClick(null,null);
                    break;
                case "StokKarti":
                    barButtonItem9_ItemClick(null, null);
                    break;
                case "StokSayim":
                    btnStokSayim_ItemClick(null,null);
                    break;
                case "StokListesi":
                    barButtonItem10_ItemClick(null, null);
                    break;
                case "StokHareketi":
                    barButtonItem17_ItemClick(null, null);
                    break;
                case "StokBirlestirme":
                    btnStokBirlestirme_ItemClick(null,null);
                    break;
                case "StokEtiketBasimi":
                    btnStokEtiketBasimi_ItemClick(null, null);
                    break;
                case "HizmetKaydi":
                    HizmetKaydi_ItemClick(null, null);
                   break;
                    
                case "SatisFaturasi":
                    barButtonItem28_ItemClick(null, null);
                    break;
                case "AlisFaturasi":
                    btnAlisFaturasi_ItemClick(null, null);
                    break;
                case "SatisIrsaliyesi":
                    btnSatisIrsaliyesi_ItemClick(null, null);
                    break;
                case "AlisIrsaliyesi":
                    btnAlısIrsaliyesi_ItemClick(null, null);
                    break;
                case "MusteriSiparisi":
                    btnMusteriSiparisi_ItemClick(null, null);
                    break;
                case "SaticiSiparisi":
                    btnSaticiSiparisi_ItemClick(null, null);
                    break;
                case "SiparisListesi":
                    btnSiparisListesi_ItemClick(null,null);
                    break;

                case "HizliSatis":
                    btnHizliSatis_ItemClick(null, null);
                   break;

                case "BankaTanimlama":
                    barButtonItem40_ItemClick(null, null);
                    break;
                case "ServisKayit1":
                    barButtonItem46_ItemClick(null, null);
                    break;
                case "ServisRandevuKaydi":
                    barButtonItem48_ItemClick(null, null);
                    break;
                case "PlasiyerKayit":
                    barButtonItem3_ItemClick(null, null);
                    break;
                case "MasrafFisi":
                    btnMasrafFisi_ItemClick(null, null);
                    break;

                //Raporlar
                case "MasrafFisListesi":
                    btnMasrafFisListesi_ItemClick(null, null);
                    break;
                case "StokHareketListesi":
                    btnStokHareketListesi_ItemClick(null, null);
                    break;
                case "FaturaListesi":
                    btnFaturaListesi_ItemClick(null, null);
                    break;
                case "IrsaliyeListesi":
                    btnIrsalıyeListesi_ItemClick(null, null);
                    break;
                case "HesapListesi":
                    btnBankaListesi_ItemClick(null, null);
                    break;
                case "BankaHavale":
                    barButtonItem43_ItemClick(null, null);
                break;
                case "BankaHareketi":
                    barButtonItem42_ItemClick(null,null);
                    break;
                case "ServisFisiListesi":
                    barButtonItem16_ItemClick(null, null);
                    break;
                case "ServisRandevuListesi":
                    btnRandevuListesi_ItemClick(null, null);
                    break;

                // From here some keys are display captions with spaces, slashes and Turkish
                // letters, so the item's Tag must match them character for character.
                case "Cari Yaşlandırma Raporu":
                    barButtonItem27_ItemClick(null, null);
                    break;
                case "BABS Raporu":
                    barButtonItem41_ItemClick(null, null);
                    break;
                case "Stok Liste Fiyatları":
                    btnStokListeFiyatlari_ItemClick(null, null);
                    break;
                case "Ambar Giriş":
                    barButtonItem31_ItemClick(null, null);
                    break;
                case "Ambar Çıkış":
                    barButtonItem32_ItemClick(null, null);
                    break;
                case "Ambar Giriş/Çıkış Listesi":
                    barButtonItem33_ItemClick(null, null);
                    break;
                case "İşlem Görmeyen Stok Raporu":
                    barButtonItem12_ItemClick(null, null);
                    break;
                case "Seri Bakiye Raporu":
                    barButtonItem2_ItemClick_1(null, null);
                    break;
                case "Stok Envanter Raporu":
                    barButtonItem40_ItemClick_1(null, null);
                    break;

                case "Depo Kayıt":
                    barButtonItem21_ItemClick(null, null);
                    break;
               case "Depolar Arası Transfer":
                    barButtonItem22_ItemClick(null, null);
                    break;

                case "Kasa Genel Durum Raporu":
                    barButtonItem7_ItemClick_2(null, null);
                    break;
                case "Çek/Senet Girişi":
                    barButtonItem23_ItemClick(null,null);
                    break;
                case "Çek/Senet Listesi":
                    btnCekSenetListesi_ItemClick(null, null);
                    break;
                case "Kdv Durum Raporu":
                    barButtonItem4_ItemClick(null, null);
                    break;
                case "Teslim Detaylı Sipariş Raporu":
                    barButtonItem16_ItemClick_1(null, null);
                    break;

                case "Restaurant":
                    btnRestaurant_ItemClick(null, null);
                    break;
                case "YemekSepeti":
                    btnYemekSepeti_ItemClick(null, null);
                    break;
                case "GunSonuRaporu":
                    barButtonItem15_ItemClick(null, null);
                    break;
                case "Gün Sonu Raporu2":
                    barButtonItem53_ItemClick_1(null, null);
                    break;
                case "Reçete Kaydı":
                    btnReceteKaydi_ItemClick(null, null);
                    break;
                case "Serbest Üretim Sonu Kaydı":
                    btnSerbestUretimSonuKaydi_ItemClick(null, null);
                    break;
                case "Reçete Listesi":
                    barButtonItem42_ItemClick_1(null, null);
                    break;
            }
        }
        #endregion

        public string GetIp()
        {
            // The public address is taken from the response text of an outside service, so this
            // needs network access and blocks until the download finishes.
            var Dis = new WebClient().DownloadString("http://checkip.dyndns.org/");
            Match ipAdress = new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}").Matches(Dis)[0];
            return ipAdress.ToString();
        }

        /// <summary>
        /// Builds the saved-report menu for the current user. It removes no items first, so each
        /// call appends another set of buttons.
        /// </summary>
        private void RaporListesiniGetir()
        {
            // m_Sorgu is reused across calls, so old parameters are cleared first. Without this, a
            // second @Kullanici parameter would be added.
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.StoredProcedure;
            m_Sorgu.CommandText = "p_SerbestRaporlariGetir";
            m_Sorgu.Parameters.AddWithValue("@Kullanici", m_Sirket.KullaniciAdi);
            using (SqlDataReader sdr = m_Sorgu.ExecuteReader())
                while (sdr.Read())
                {
                    int id = sdr["ID"].AsInt();
                    string RaporAdi = sdr["RaporIsmi"].AsString();
                    // Each returned row becomes its own button. The report's integer ID is stored
                    // in Tag, and this is the value item_ItemClick reads back.
                    BarItem item = new BarButtonItem();
                    item.Tag = id;
                    item.Caption = RaporAdi;
                    // Every report button shares one click handler, which tells the reports apart
                    // only by the Tag of the pressed link.
                    item.ItemClick += new ItemClickEventHandler(item_ItemClick);
                    btnKaydedilmisRaporlar.AddItem(item);
                }
        }

        /// <summary>
        /// Reopens a saved report by loading its stored view name, column list, totals list and
        /// constraint table. These are applied to a new FrmSerbestRapor in the order its own steps
        /// expect.
        /// </summary>
        private void item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The sender is cast to BarManager, and the report ID comes from the item behind
                // its pressed link, not from the event args.
                BarManager manager = (BarManager)sender;
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_SerbestRaporGetir";
                m_Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(manager.PressedLink.Item.Tag));
                using (SqlDataReader rd = m_Sorgu.ExecuteReader())
                    if (rd.Read())
                    {
                        // The stored constraint rows come back as bytes and are turned back into a
                        // DataTable, which is copied into the form further down.
                        DataTable td = MineTra.DrameRel.Yardimci.DTDeserialize(rd["Kisit"].As<byte[]>());
                        string ViewIsmi = rd["ViewIsmi"].AsString();
                        string kolonlar = rd["Kolon"].AsString();
                        string toplamlar = rd["Toplam"].AsString();
                        string RaporID = rd["ID"].AsString();
                        // The reader is closed before m_Sorgu is given to the form, so the shared
                        // command's connection is no longer held by this open reader.
                        rd.Close();
                        FrmSerbestRapor sbrapor = new FrmSerbestRapor(m_Sorgu, m_Sirket);
                        // Each list entry whose text equals the stored view name is selected. If
                        // two entries have the same text, both are selected.
                        for (int i = 0; i < sbrapor.LVViewListesi.Items.Count; i++)
                        {
                            if (Convert.ToString(sbrapor.LVViewListesi.Items[i]) == ViewIsmi)
                                sbrapor.LVViewListesi.SetSelected(i, true);
                        }
                        // The selection-changed handler is called directly, because setting the
                        // selection in code here is followed straight away by this step. Whatever
                        // it does for the chosen view runs before the column and total lists are
                        // scanned.
                        sbrapor.LVViewListesi_SelectedIndexChanged(null, null);

                        for (int i = 0; i < sbrapor.LVKolonlar.Items.Count; i++)
                        {
                            MineTra.YKKolon itemscript = (MineTra.YKKolon)sbrapor.LVKolonlar.Items[i];
                            // This is a whole-name test on the stored text. A column whose name is
                            // only part of a longer stored name is not selected; for example,
                            // stored "TutarKdv" does not select "Tutar".
                            if (Regex.IsMatch(kolonlar, @"(?<!\w)" + Regex.Escape(itemscript.KolonIsmi) + @"(?!\w)"))
                                sbrapor.LVKolonlar.SetSelected(i, true);
                        }
                        // Total columns are restored by the same whole-name test, this time
                        // against the stored totals text.
                        for (int i = 0; i < sbrapor.LVToplamlar.Items.Count; i++)
                        {
                            MineTra.YKKolon itemscript = (MineTra.YKKolon)sbrapor.LVToplamlar.Items[i];
                            if (Regex.IsMatch(toplamlar, @"(?<!\w)" + Regex.Escape(itemscript.KolonIsmi) + @"(?!\w)"))
                                sbrapor.LVToplamlar.SetSelected(i, true);
                        }
                        // Values are copied by column name into rows of the form's own constraint
                        // table. A stored column that dtkisit lacks makes the DataRow indexer
                        // throw, and the catch below handles that.
                        foreach (DataRow dr in td.Rows)
                        {
                            DataRow Yeni = sbrapor.dtkisit.NewRow();
                            foreach (DataColumn col in td.Columns)
                            {
                                Yeni[col.ColumnName] = dr[col.ColumnName];
                            }
                            sbrapor.dtkisit.Rows.Add(Yeni);
                        }
                        // This sets the main form's own Tag, not the report form's, to the opened
                        // report's ID as text, and it is set before the final step runs.
                        Tag = RaporID;
                        // With the view, columns, totals and constraints restored, the form's last
                        // step is triggered directly to produce the report.
                        sbrapor.btnIlerle4_Click(null, null);
                    }
                    else
                    {
                        // This is reached when the stored procedure returns no row for the pressed
                        // report's ID.
                        MessageBox.Show("Rapor bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is only logged through the same shared command,
                // with time, form, method name, product version, message and full exception text.
                // No message is shown to the user.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
