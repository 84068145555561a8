/*
 * Handles the main ribbon form's menu clicks, its closing, a company switch and two polling
 * timers. Most ribbon items just pass a MenuIslem value to FormAc or FormAcTab. A few build forms
 * directly and hand them to WindowManager.Context.Show, passing the static members m_Sorgu (a
 * command), Baglanti (a connection), m_Sirket and Yetki that all of these handlers share.
 * BaglantiOlustur rebuilds Baglanti's connection string from Ayarlar.xml for a given database name
 * but leaves the connection closed. Each timer queries through the shared connection: one closes
 * the form when this computer loses its license row, the other opens the exchange-rate form when
 * today has no rate.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.Sql;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using IDAyarlar;
using DrameRex;
using QuaroVik;
using IDRapor;
using CalraBex;
using TalteTia;
using MelraDor;
using BelneNor;
using MineTra;
using DravaLor;
using DravaLor.Extensions;
using FenteLor;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Data.SqlClient;
using System.Xml;
using MineTra.DrameRel;
using System.IO;
using System.Runtime.Remoting;
using FenroTro;
using BRIRODOR;
using QuanoTia;
using LanriTia;
using CalleDor;
using System.Reflection.Emit;

namespace IXDENIA
{
    public partial class AnaSayfa : RibbonForm
    {
        /// <summary>
        /// Reads Ayarlar.xml from the startup folder, takes the first Baglanti element under the
        /// root and uses its YK child when ClientServer is 0 and its CYK child for any other value.
        /// If the file is absent, nothing changes and Baglanti keeps its previous connection
        /// string. An empty node list or a missing child or attribute makes the code below throw.
        /// The connection ends up closed, so the caller must open it before m_Sorgu or the timers
        /// use it.
        /// </summary>
        private void BaglantiOlustur(string sirketIsmi, int ClientServer = 0)
        {
            if (File.Exists(Application.StartupPath + "/Ayarlar.xml"))
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(Application.StartupPath + "/Ayarlar.xml");
                XmlNodeList node = xdoc.SelectNodes("GALBELIXYazilim/Baglanti");
                XmlNode cyk;
                // Example: BaglantiOlustur("X") reads YK, while BaglantiOlustur("X", 1) or
                // BaglantiOlustur("X", 2) both read CYK.
                if (ClientServer == 0)
                {
                    cyk = node[0].SelectSingleNode("YK");
                }
                else
                {
                    cyk = node[0].SelectSingleNode("CYK");
                }
                // The server, user name and password are stored encrypted and are decrypted one by
                // one. The company name is used as-is as the initial catalog, so switching
                // companies means switching databases. Mono's SqlClient rejects the keyword
                // Asynchronous Processing, so the string leaves it out.
                BaglantiCumlesi = string.Format("Data Source={0};initial catalog={1};User ID={2};Password={3};", MineTra.DrameRel.Crypto.SifreyiCozAES(cyk.Attributes["Server"].Value, "<AES_KEY>"), sirketIsmi, MineTra.DrameRel.Crypto.SifreyiCozAES(cyk.Attributes["UserName"].Value, "<AES_KEY>"), MineTra.DrameRel.Crypto.SifreyiCozAES(cyk.Attributes["Password"].Value, "<AES_KEY>"));
                // SqlConnection refuses a new ConnectionString while it is open, so an open
                // connection is closed first.
                if (Baglanti.State == System.Data.ConnectionState.Open)
                {
                    Baglanti.Close();
                }
                Baglanti.ConnectionString = BaglantiCumlesi;
            }
        }

        private void AnaSayfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The prompt and the update are both skipped when m_GirisKontrol is false. During
                // a company switch it is false while the login dialog is up, so a close then goes
                // through without asking.
                if (m_GirisKontrol == true)
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Programı kapatmak istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
                    {
                        // Cancelling here keeps the form open. This also applies to closes started
                        // by the logout item and the timers.
                        e.Cancel = true;
                        return;
                    }
                    // This update runs whenever the connection is open, once the prompt above was
                    // answered Yes.
                    if (Baglanti.State==System.Data.ConnectionState.Open)
                    {
                        // m_Sorgu is shared by many handlers, so parameters left from an earlier
                        // use are cleared before the text is replaced.
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = CommandType.Text;
                        // There is no WHERE clause, so every row of GALBELIX.dbo.Yedek is updated.
                        m_Sorgu.CommandText = "update GALBELIX.dbo.Yedek Set AppClose = 1";
                        // Any exception from this call is caught below and ignored, so the form
                        // still closes when the database cannot be reached.
                        m_Sorgu.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        #region Standart Genel Ayarlar

        /// <summary>
        /// Handlers in this region map one ribbon item to one MenuIslem value for FormAc or
        /// FormAcTab. Which of the two an item uses is fixed here, and barButtonItem46 and
        /// barButtonItem47 also run migrations first.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.MusteriKartiEkle);
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.CariListesi);
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.CariHareketleri);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmPlasiyerKayit);
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.StokEkleme);
        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmHareketEkle);
        }

        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmDepo);
        }

        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.KasaTanimlama);
        }

        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.KasaHareketleri);
        }

        private void barButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            FormAc(MineTra.Genel.MenuIslem.frmKasaTransferi);
        }

        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.CekSenetGirisi);
        }

        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.Satislar);
        }

        private void barButtonItem46_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // MigrationManager.Execute runs on the shared command's connection on every click,
            // before the service-list form is requested. If it throws, the form is not opened.
            DravaLor.Migrations.MigrationManager.Execute(m_Sorgu.Connection);
            FormAc(MineTra.Genel.MenuIslem.frmServisListesiServisKaydi);
        }

        private void barButtonItem47_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same order as the service-list item: migrations on m_Sorgu.Connection first, then
            // the stock parameter form, and nothing opens if the migration throws.
            DravaLor.Migrations.MigrationManager.Execute(m_Sorgu.Connection);
            FormAc(MineTra.Genel.MenuIslem.StokParam);
        }

        private void barButtonItem48_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmServisListesiRandevuListe);
        }

        private void barButtonItem40_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.BankaListesi);
        }

        private void barButtonItem38_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmDoviz);
        }

        private void barButtonItem39_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmDovizKur);
        }

        private void barButtonItem37_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmAyarlar);
        }

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.FiyatesimleriRaporu);
        }

        private void barButtonItem53_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.EFaturaParam);
        }

        private void btnAlisFaturasi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.Alislar);
        }

        private void HizmetKaydi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.Hizmetler);
        }

        #endregion

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.CariHareketListesi);
        }


        private void btnCariVirman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmCariVirman);
        }

        private void btnStokBirlestirme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmBirlestirme);
        }

        private void btnStokSayim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.StokSayim);
        }

        private void btnMasrafFisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.MasrafFisi);
        }

        private void btnMasrafFisListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.Masraf);
        }

        private void btnStokEtiketBasimi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the stock list in BarkodEtiket mode directly rather than through FormAc,
            // giving it the shared command, connection, company and permissions.
            WindowManager.Context.Show(new MelraDor.Listeler.FrmStokListe(MineTra.Stok.StokListesiIslem.BarkodEtiket, m_Sorgu, Baglanti, m_Sirket, Yetki));
        }

        private void btnOturumuKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The values are written under the HKEY_CURRENT_USER root: BeniHatirla is set to false
            // and Parola to an empty string. Close then raises FormClosing, so answering No there
            // keeps the form open while the registry values stay changed.
            Microsoft.Win32.Registry.CurrentUser.SetValue("BeniHatirla", false);
            Microsoft.Win32.Registry.CurrentUser.SetValue("Parola", "");
            this.Close();
        }

        private void btnOzelAlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmOzelAlanTanim);
        }


        private void barButtonItem42_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.BankaHareketi);
        }

        private void barButtonItem43_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.BankaHavale);
        }

        private void barButtonItem29_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // m_GirisKontrol is reset before the dialog, so the check after ShowDialog sees true
            // only if it was set again while Giris was shown. Otherwise the saved m_SirketEski is
            // put back into m_Sirket. While the flag is false, FormClosing does not prompt.
            m_GirisKontrol = false;
            MineTra.Genel.SirketBilgileri m_SirketEski = m_Sirket;
            Giris f = new Giris();
            f.sirketDegisikligi = true;
            f.Owner = this;
            f.ShowDialog();
            if (m_GirisKontrol)
            {
                // The loop runs from the last index down because closing a form removes it from
                // Application.OpenForms. Example with [AnaSayfa, A, B]: i=2 closes B, i=1 closes
                // A, and i=0 keeps AnaSayfa because forms are matched by Name.
                int n = Application.OpenForms.Count - 1;
                for (int i = n; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name != "AnaSayfa")
                        Application.OpenForms[i].Close();
                }
               
                // The main page reloads for the new company first, then the cached GalbelixModel
                // instance is dropped so the next use builds a new one. A failed reload closes
                // the application, as a failed load does.
                LoadOlayi();
                if (!m_GirisKontrol) { Application.Exit(); return; }
                BRIRODOR.GalbelixModel.RemoveInstance();
            }
            else
            {
                m_Sirket = m_SirketEski;
            }
        }

        private void btnBankaListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.BankaHesapListesi);
        }

        private void btnFaturaListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.IrsaliyeFaturaListesi);
        }

        private void btnStokHareketListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.StokHareketleri);
        }


        private void barButtonItem7_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.MusteriHareketleri);
        }

        private void timerKullaniciKontrol_Tick(object sender, EventArgs e)
        {
            try
            {
                #region Kullanıcı Lisans Kontrol
                // The check passes when at least one row has Kod 'Bilgisayar' and a Deger equal to
                // this computer's name. It uses Baglanti directly, so the connection must already
                // be open.
                string kullaniciKontrolSorgu = "Select * From GALBELIX.DBO.Lisans (NOLOCK) Where Kod = 'Bilgisayar' and Deger = @Bilgisayar";

                using (SqlCommand command = new SqlCommand(kullaniciKontrolSorgu, Baglanti))
                {
                    // SystemInformation.ComputerName is the local machine's NetBIOS name, sent as
                    // a parameter rather than spliced into the SQL text.
                    command.Parameters.AddWithValue("@Bilgisayar", SystemInformation.ComputerName);
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            // The timer is disabled before the modal message because a message box
                            // keeps pumping messages, and further ticks could otherwise show more
                            // messages behind it.
                            timerKullaniciKontrol.Enabled = false;

                            MessageBox.Show("Kullanıcı lisansınız yönetim panelinden iptal edildiğinden dolayı program kapanacaktır.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Close();
                        }
                    }
                }
                #endregion

            }
            catch (Exception)
            {
                // Any failure, such as a closed or lost connection, also closes the form. That
                // close still passes through FormClosing and its prompt.
                this.Close();
            }

        }

        private void btnRandevuListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmServisListesiRandevuListe1);
        }
        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmServisListesi);
        }

        /// <summary>
        /// Both import items share Aktarim and differ only in the type string they pass: "CariKart"
        /// here and "StokKart" below.
        /// </summary>
        private void barButtonItem29_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Aktarim("CariKart");
        }

        private void barButtonItem23_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.KullaniciAyarlari);
        }

        private void btnKisayolBelirle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmKisayol);
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtSeriBakiye);
        }

        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Aktarim("StokKart");
        }

        private void btnStokListeFiyatlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.StokKartListesi);
        }

        private void btnCekSenetListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.CekSenetListesi);
        }

        private void btnHizliSatis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmBarKodSatis);
        }



        /// <summary>
        /// Customer orders build FrmFatura directly in AlinanSiparis mode, while the supplier order
        /// item below goes through FormAcTab with Siparis.
        /// </summary>
        private void btnMusteriSiparisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WindowManager.Context.Show(new DrameRex.FrmFatura(MineTra.Fatura.FatIslem.AlinanSiparis, m_Sorgu, Baglanti, m_Sirket, Yetki));
        }

        private void btnSaticiSiparisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.Siparis);
        }

        private void btnSiparisListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.SiparisListesi);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // All three gates must hold before any query runs: the license includes currency,
                // the user's permissions allow it, and the company parameters enable it.
                if (Yetki.Lisans.Doviz)
                {
                    if (Yetki.Doviz)
                    {
                        // The null-conditional chain compared with true treats a null company or
                        // null Parametreler as disabled, so the check is skipped instead of
                        // throwing.
                        if(AnaSayfa.m_Sirket?.Parametreler?.DovizKullan == true)
                        {
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandType = System.Data.CommandType.Text;
                            m_Sorgu.CommandText = "select count(*) from Dovizler D(NOLOCK) Where Sec = 1";
                            int result1 = Convert.ToInt32(m_Sorgu.ExecuteScalar());

                            // Today's rates are checked only if at least one currency is marked
                            // Sec = 1. With no selected currency, nothing more is queried.
                            if (result1 > 0)
                            {
                                m_Sorgu.Parameters.Clear();
                                m_Sorgu.CommandType = System.Data.CommandType.Text;
                                m_Sorgu.CommandText = "select count(*) from Kurlar (NOLOCK) Where Tarih = @Tarih";
                                // Formatting Now as yyyy-MM-dd and parsing it back drops the time,
                                // so 14:35 becomes 00:00 of the same day. The equality therefore
                                // matches only Tarih values at midnight.
                                m_Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));

                                int result2 = m_Sorgu.ExecuteScalar().AsInt();
                                if (result2 == 0)
                                {
                                    // The rate form opens when no Kurlar row exists for today, for
                                    // example when result2 is 0 after the first run of the day.
                                    FormAc(MineTra.Genel.MenuIslem.frmDovizKur);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged through the shared command, not shown. The log includes the
                // current time text, this form's ToString, the method name, the product version,
                // and the exception message and full text.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(),
                   System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // timerDovizKontrol is disabled on every path, whether the checks passed, were
                // skipped or threw.
                timerDovizKontrol.Enabled = false;
            }
        }

        private void SirketLogKaydet()
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void barButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.AmbarGirisi);
        }

        private void barButtonItem32_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.AmbarCikisi);
        }

        private void barButtonItem33_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.AmbarListesi);
        }

        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtHizliSatis);
        }

        private void barButtonItem7_ItemClick_2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtKasaDurum);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtKdvDurum);
        }

        /// <summary>
        /// Only "CariKart" and "StokKart" open a form, and any other string does nothing. The
        /// chosen Excel import form gets the static shared objects and has AktarimTipi set to the
        /// same string before it is shown.
        /// </summary>
        private void Aktarim(string tip)
        {
            switch (tip)
            {
                case "CariKart":
                    ValvoFen.Aktarimlar.FrmExcelAktarimCari aktarimCari = new ValvoFen.Aktarimlar.FrmExcelAktarimCari(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki);
                    aktarimCari.AktarimTipi = tip;
                    WindowManager.Context.Show(aktarimCari);
                    break;
                case "StokKart":
                    ValvoFen.Aktarimlar.FrmExcelAktarimStok aktarimStok = new ValvoFen.Aktarimlar.FrmExcelAktarimStok(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki);
                    aktarimStok.AktarimTipi = tip;
                    WindowManager.Context.Show(aktarimStok);
                    break;
            }
        }

        private void barButtonItem1_ItemClick_2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.EsnafOdemesiKaydet);
            
        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            FormAc(MineTra.Genel.MenuIslem.rprtStokFiyatKontrol);
        }

        private void barButtonItem16_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtDetayliSiparisTeslim);
        }

        private void barButtonItem17_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DalneDor.dll is loaded by a relative path, which Activator.CreateInstanceFrom
            // resolves against the current working directory, not the startup folder. If the file
            // is missing, this throws.
            ObjectHandle objectHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Rapor");
            object unwrap = objectHandle.Unwrap();
            Type type = unwrap.GetType();
            // InvokeMember calls GecisFrmSerbestRapor on the unwrapped DalneDor.Rapor instance and
            // matches the command and company arguments at runtime. A renamed method or a changed
            // parameter list therefore throws MissingMethodException only when this item is
            // clicked.
            type.InvokeMember("GecisFrmSerbestRapor", System.Reflection.BindingFlags.InvokeMethod, null, unwrap, new object[]
            {
                AnaSayfa.m_Sorgu,AnaSayfa.m_Sirket
            });
        }

        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtYaslandirma);
        }

        /// <summary>
        /// The stock and cash cancellation lists are separate MenuIslem values, both opened through
        /// FormAc.
        /// </summary>
        private void barButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.StokIptalListesi);
        }

        private void barButtonItem35_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.KasaIptalListesi);
        }

        private void barButtonItem37_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.WebParametrelerEkleme);
        }

        private void barButtonItem40_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtStokEnvanter);
        }

        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAcTab(MineTra.Genel.MenuIslem.DepoTransferi);
        }

        private void btnSerbestUretimSonuKaydi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmSerbestUretim);
        }

        private void barButtonItem41_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.rprtCariBABS);
        }

        /// <summary>
        /// This item uses the frmKullanicilat value, unlike barButtonItem23_ItemClick_1, which
        /// opens KullaniciAyarlari.
        /// </summary>
        private void btnKullaniciAyarlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmKullanicilat);
        }

        private void btnUzaktanYardim_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The helper executable is looked up only in the startup folder. When it is present it
            // is started without waiting for it to exit; otherwise the user sees a not-found
            // message.
            string path = Application.StartupPath + "\\Galbelix_YazilimCMXD.exe";
            if (System.IO.File.Exists(path))
            {
                Process.Start(path);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Dosya bulunamadı","Bilgilendirme");
            }

        }

        /// <summary>
        /// The recipe record and recipe list items open separate MenuIslem entries through FormAc.
        /// </summary>
        private void btnReceteKaydi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmReceteKar);
        }

        private void barButtonItem42_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormAc(MineTra.Genel.MenuIslem.frmReceteListe);
        }
    }
}
