/*
 * Lets a user choose and order shortcut entries for the current company, branch and user, and
 * stores that choice in the KisaYollar table. On load the left list gets every module entry that
 * the license and the user's permissions allow. The right list gets the saved rows in their stored
 * order, and entries already saved are removed from the left list by comparing their hidden code
 * column. Dragging items between the lists renumbers the right list, and saving replaces all of
 * the user's rows inside one transaction. Both database steps reuse the shared AnaSayfa.m_Sorgu
 * command, so each step clears its parameters and sets its text before it runs.
 */
namespace IXDENIA.Islemler
{
    using DevExpress.XtraBars;
    using DragNDrop;
    using MineTra;
    using Genel = MineTra.Genel;
    using MineTra.Hata;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using IXDENIA.Properties;

    /// <summary>
    /// Every list row holds three columns in a fixed order: index 0 is the order number, 1 the
    /// caption shown to the user, 2 the module code. Load, save and both renumbering handlers read
    /// these by index, so adding or reordering columns in InitializeComponent means changing those
    /// indexes too.
    /// </summary>
    public class FrmKisayol : Form
    {
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        /// <summary>
        /// Holds the available entries not yet chosen as shortcuts. Its order-number and code
        /// columns have zero width, so only the caption is seen.
        /// </summary>
        private DragAndDropListView DragAndDropListView1;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        /// <summary>
        /// Holds the chosen shortcuts. It is the only source the save handler reads, and its
        /// order-number column is the value written to Sira.
        /// </summary>
        private DragAndDropListView DragAndDropListView2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private BarManager barManager1;
        private Bar bar2;
        private BarStaticItem barStaticItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private Bar bar3;
        private BarLargeButtonItem btnKaydet;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Owns the bar manager, so Dispose releases it together with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. The lists are filled by FrmKisayol_Load, which
        /// InitializeComponent attaches to the Load event.
        /// </summary>
        public FrmKisayol()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the available list, then loads the saved list, then removes overlaps. This order
        /// matters because the removal step needs both lists filled. Any failure, including a
        /// database error, is logged through YKHata.Kaydet, and the form still opens with whatever
        /// had been added before the failure.
        /// </summary>
        private void FrmKisayol_Load(object sender, EventArgs e)
        {
            try
            {
                // A module group is added only when its license flag is set, and inside it each
                // entry only when the matching permission is set. A user with the license but
                // without the permission sees none of those entries. Entries appear in the order
                // of these blocks.
                if (AnaSayfa.LisansYetki.Cari)
                {
                    // The first column is left empty because available entries get no order number
                    // until they are dropped on the shortcut list.
                    if (AnaSayfa.Yetki.CariKartGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Cari Kayıt", "CariKarti"}));

                    if (AnaSayfa.Yetki.CariKartGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Cari Listesi", "CariListesi"}));

                    if (AnaSayfa.Yetki.CariHareketGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Cari Hareket", "CariHareketleri" }));

                    if (AnaSayfa.Yetki.CariHareketGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Cari Hareket Listesi", "CariHareketListesi" }));

                    if (AnaSayfa.Yetki.CariVirman)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Cari Virman", "CariVirman" }));

                    if (AnaSayfa.Yetki.CariRapor)
                    {
                        // For these entries the caption is used as the module code and is what gets
                        // stored in Modul.
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Cari Yaşlandırma Raporu", "Cari Yaşlandırma Raporu" }));
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "BABS Raporu", "BABS Raporu" }));
                    }
                }

                if (AnaSayfa.LisansYetki.Stok)
                {
                    if (AnaSayfa.Yetki.StokStokKartiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Kayıt", "StokKarti" }));


                    if (AnaSayfa.Yetki.StokStokKartiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Listesi", "StokListesi" }));


                    if (AnaSayfa.Yetki.StokStokEtiketBasimi)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Etiket Basımı", "StokEtiketBasimi" }));


                    if (AnaSayfa.Yetki.StokStokHareketiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Hareketleri", "StokHareketi" }));

                    if (AnaSayfa.Yetki.StokStokHareketi)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Hareket Listesi", "StokHareketListesi" }));


                    if (AnaSayfa.Yetki.StokStokBirlestirme)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Birleştirme", "StokBirlestirme" }));


                    if (AnaSayfa.Yetki.StokStokSayim)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Sayım", "StokSayim"}));
                    

                    if (AnaSayfa.Yetki.StokHizmetKartiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Hizmet Kaydı", "HizmetKaydi" }));


                    // Unlike its neighbours, this entry's code is the numeric value of
                    // Genel.MenuIslem.HizmetListesi written as text. The stored Modul for it is
                    // therefore digits, and the load-time match compares against the same
                    // converted text.
                    if (AnaSayfa.Yetki.StokHizmetKartiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Hizmet Listesi", Convert.ToString((int)Genel.MenuIslem.HizmetListesi) }));



                    // One permission check gates this whole run of price, warehouse and stock
                    // report entries, and each of them uses its caption as its code.
                    if (AnaSayfa.Yetki.StokStokKartiGor)
                    {
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Liste Fiyatları", "Stok Liste Fiyatları" }));

                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Ambar Giriş", "Ambar Giriş" }));
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Ambar Çıkış", "Ambar Çıkış" }));
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Ambar Giriş/Çıkış Listesi", "Ambar Giriş/Çıkış Listesi" }));

                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "İşlem Görmeyen Stok Raporu", "İşlem Görmeyen Stok Raporu" }));
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Seri Bakiye Raporu", "Seri Bakiye Raporu" }));
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Stok Envanter Raporu", "Stok Envanter Raporu" }));

                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Hizmet Raporu", "Hizmet Raporu" }));
                    }
                }

                // Both warehouse entries depend on the single Depo permission and store their
                // captions as codes.
                if (AnaSayfa.LisansYetki.Depo)
                {
                    if (AnaSayfa.Yetki.Depo)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Depo Kayıt", "Depo Kayıt" }));

                    if (AnaSayfa.Yetki.Depo)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Depolar Arası Transfer", "Depolar Arası Transfer" }));

                }

                // The cash report entry shares the KasaTanimlamaGor permission with the cash
                // definition entry further up.
                if (AnaSayfa.LisansYetki.Kasa)
                {
                    if (AnaSayfa.Yetki.KasaTanimlamaGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Kasa Tanımlama", "KasaTanimlama"}));


                    if (AnaSayfa.Yetki.KasaHareketiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Kasa Hareketleri", "KasaHareketleri" }));

                    if (AnaSayfa.Yetki.KasaHareketiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Kasa Hareket Listesi", "KasaHareketListesi" }));


                    if (AnaSayfa.Yetki.KasaTransferiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Kasa Transferi", "KasaTransferi" }));

                    if (AnaSayfa.Yetki.KasaTanimlamaGor)
                    {
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Kasa Genel Durum Raporu", "Kasa Genel Durum Raporu" }));
                    }
                }

                if (AnaSayfa.LisansYetki.CekSenet)
                {
                    if (AnaSayfa.Yetki.CekSenet)
                    {
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Çek/Senet Girişi", "Çek/Senet Girişi" }));

                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Çek/Senet Listesi", "Çek/Senet Listesi" }));
                    }
                }

                if (AnaSayfa.LisansYetki.Fatura)
                {
                    if (AnaSayfa.Yetki.SatisFaturasiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Satış Faturası", "SatisFaturasi" }));


                    if (AnaSayfa.Yetki.AlisFaturasiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Alış Faturası", "AlisFaturasi" }));

                    if (AnaSayfa.Yetki.Fatura)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Faturalar Listesi", "FaturaListesi" }));


                    if (AnaSayfa.Yetki.MasrafFisiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Masraf Fiş Kaydı", "MasrafFisi" }));

                    if (AnaSayfa.Yetki.MasrafFisiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Masraf Fişleri", "MasrafFisListesi" }));


                    if (AnaSayfa.Yetki.FaturaRapor)
                    {
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Faturası Kesilmiş İrsaliye Raporu", "Faturası Kesilmiş İrsaliye Raporu" }));
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Kdv Durum Raporu", "Kdv Durum Raporu" }));
                    }
                }

                if (AnaSayfa.LisansYetki.Irsaliye)
                {
                    if (AnaSayfa.Yetki.SatisIrsaliyesiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Satış İrsaliyesi", "SatisIrsaliyesi" }));


                    if (AnaSayfa.Yetki.AlisIrsaliyesiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Alış İrsaliyesi", "AlisIrsaliyesi" }));


                    if (AnaSayfa.Yetki.Fatura)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "İrsaliyeler Listesi", "IrsaliyeListesi" }));

                }

                if (AnaSayfa.LisansYetki.Siparis)
                {
                    if (AnaSayfa.Yetki.SiparisGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Alınan Sipariş", "MusteriSiparisi" }));

                    if (AnaSayfa.Yetki.SiparisGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Verilen Sipariş", "SaticiSiparisi" }));

                    if (AnaSayfa.Yetki.SiparisGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Sipariş Listesi", "SiparisListesi" }));

                    if (AnaSayfa.Yetki.SiparisGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Teslim Detaylı Sipariş Raporu", "Teslim Detaylı Sipariş Raporu" }));
                }

                if (AnaSayfa.LisansYetki.HizliSatis)
                {
                    if (AnaSayfa.Yetki.HizliSatis)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Hızlı Satış", "HizliSatis" }));


                    // Here the caption differs from the code. The shortcut list shows the caption,
                    // while the code is what is saved as Modul and compared during overlap
                    // removal.
                    if (AnaSayfa.Yetki.HizliSatis)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Hızlı Satış Gün Sonu", "GunSonuRaporu"}));
                }

                if (AnaSayfa.LisansYetki.Restaurant)
                {
                    // Restaurant and YemekSepeti entries are stored by caption, the gün sonu entry
                    // by the name the main window's shortcut click matches.
                    if (AnaSayfa.Yetki.Restaurant)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Restaurant", "Restaurant"}));

                    if (AnaSayfa.Yetki.Restaurant)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "YemekSepeti", "YemekSepeti" }));

                    if (AnaSayfa.Yetki.Restaurant)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Restaurant Gün Sonu", "Gün Sonu Raporu2"}));
                }

                if (AnaSayfa.LisansYetki.Servis)
                {
                    if (AnaSayfa.Yetki.ServisGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Servis Kayıt", "ServisKayit1" }));

                    if (AnaSayfa.Yetki.ServisGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Servis Listesi", "ServisFisiListesi" }));

                    if (AnaSayfa.Yetki.RandevuGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Randevu Kayıt", "ServisRandevuKaydi" }));

                    if (AnaSayfa.Yetki.RandevuGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Randevu Listesi", "ServisRandevuListesi" }));
                }

                if (AnaSayfa.LisansYetki.Banka)
                {
                    if (AnaSayfa.Yetki.BankaTanimlamaGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Banka Tanımlama", "BankaTanimlama" }));

                    if (AnaSayfa.Yetki.BankaTanimlamaGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Banka Listesi", "HesapListesi" }));


                    if (AnaSayfa.Yetki.BankaHareketiGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Banka Hareketi", "BankaHareketi" }));

                    if (AnaSayfa.Yetki.BankaHavaleEftGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Havale/Eft İşlemleri", "BankaHavale" }));

                    if (AnaSayfa.Yetki.BankaTanimlamaGor)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Banka Hareket Dökümü", "Banka Hareket Dökümü" }));
                }

                if (AnaSayfa.LisansYetki.Uretim)
                {
                    if (AnaSayfa.Yetki.Uretim)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Reçete Kaydı", "Reçete Kaydı" }));
                    
                    if (AnaSayfa.Yetki.Uretim)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Serbest Üretim Sonu Kaydı", "Serbest Üretim Sonu Kaydı" }));

                    if (AnaSayfa.Yetki.Uretim)
                        this.DragAndDropListView1.Items.Add(new ListViewItem(new string[] { "", "Reçete Listesi", "Reçete Listesi" }));
                }

                // Parameters are cleared first because m_Sorgu is shared and may still carry
                // parameters from an earlier command, which would otherwise be sent along with
                // these.
                AnaSayfa.m_Sorgu.Parameters.Clear();
                AnaSayfa.m_Sorgu.CommandType = CommandType.Text;
                // NOLOCK reads without taking shared locks. Rows are limited to the current
                // company, branch and user and come back in Sira order, which becomes the display
                // order of the shortcut list.
                AnaSayfa.m_Sorgu.CommandText = "Select * from KisaYollar (NOLOCK) Where SirketKodu = @SirketKodu and SubeKodu = @SubeKodu and KullaniciAdi = @KullaniciAdi Order by Sira asc";
                AnaSayfa.m_Sorgu.Parameters.AddWithValue("@SirketKodu", AnaSayfa.m_Sirket.SirketKodu);
                AnaSayfa.m_Sorgu.Parameters.AddWithValue("@SubeKodu", AnaSayfa.m_Sirket.SubeKodu);
                AnaSayfa.m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", AnaSayfa.m_Sirket.KullaniciAdi);
                // The using block closes the reader before the overlap loop and any later command,
                // so the connection is not left with an open reader.
                using (SqlDataReader br = AnaSayfa.m_Sorgu.ExecuteReader())
                {
                    while (br.Read())
                    {
                        // Each saved row becomes an item with the same index layout as the
                        // available list: Sira, then Aciklama as caption, then Modul as code. Sira
                        // is kept as stored until a drop renumbers the list.
                        this.DragAndDropListView2.Items.Add(new ListViewItem(new string[] { Convert.ToString(br["Sira"]), Convert.ToString(br["Aciklama"]), Convert.ToString(br["Modul"]) }));
                    }
                }

                // Each saved shortcut is compared by code with the available entries, and a
                // matching entry is removed so it is not offered twice. For example, a saved row
                // with Modul StokKarti removes Stok Kayıt from the left list. A saved row whose
                // code matches no available entry, such as one whose permission is no longer
                // granted, still stays in the shortcut list.
                for (int i = 0; i < this.DragAndDropListView2.Items.Count; i++)
                {
                    for (int k = 0; k < this.DragAndDropListView1.Items.Count; k++)
                    {
                        // The code is the name the main window's shortcut click matches, or the
                        // caption text itself. Changing either stops saved rows from matching the
                        // available entries.
                        if (this.DragAndDropListView2.Items[i].SubItems[2].Text == this.DragAndDropListView1.Items[k].SubItems[2].Text)
                        {
                            this.DragAndDropListView1.Items.Remove(this.DragAndDropListView1.Items[k]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the shared command, the current time, the form, the
                // method name and the product version. This handler itself shows no message.
                YKHata.Kaydet(AnaSayfa.m_Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Closes without saving. Nothing is written until the save button runs, so any drag
        /// changes made since load are dropped.
        /// </summary>
        private void barLargeButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the user's stored shortcuts with the current contents of the shortcut list. The
        /// delete and every insert share one transaction, so either all rows change or, after a
        /// rollback, the previous rows remain.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // BeginTransaction needs AnaSayfa.Baglanti to be open already. The command is then
                // tied to the transaction, because SqlCommand refuses to run on a connection with
                // a pending transaction unless its Transaction matches.
                using (SqlTransaction tr = AnaSayfa.Baglanti.BeginTransaction())
                {
                    AnaSayfa.m_Sorgu.Transaction = tr;

                    try
                    {
                        //Eski Kısayolları Siliyor
                        AnaSayfa.m_Sorgu.Parameters.Clear();
                        AnaSayfa.m_Sorgu.CommandType = CommandType.Text;
                        // Deleting everything first and then reinserting keeps the table in step
                        // with the list, including items dragged back out. With an empty shortcut
                        // list, the user has no shortcuts at all after the commit.
                        AnaSayfa.m_Sorgu.CommandText = "Delete From KisaYollar Where SirketKodu = @SirketKodu and SubeKodu = @SubeKodu and KullaniciAdi = @KullaniciAdi";
                        AnaSayfa.m_Sorgu.Parameters.AddWithValue("@SirketKodu", AnaSayfa.m_Sirket.SirketKodu);
                        AnaSayfa.m_Sorgu.Parameters.AddWithValue("@SubeKodu", AnaSayfa.m_Sirket.SubeKodu);
                        AnaSayfa.m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", AnaSayfa.m_Sirket.KullaniciAdi);
                        AnaSayfa.m_Sorgu.ExecuteNonQuery();

                        // Runs one insert per list row, in list order. Parameters are cleared on
                        // each pass because the same command object is reused. Three shortcuts
                        // give one delete followed by three inserts.
                        for (int i = 0; i < this.DragAndDropListView2.Items.Count; i++)
                        {
                            AnaSayfa.m_Sorgu.Parameters.Clear();
                            AnaSayfa.m_Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.m_Sorgu.CommandText = "Insert Into KisaYollar (SirketKodu,SubeKodu,KullaniciAdi,Sira,Modul,Aciklama) values (@SirketKodu,@SubeKodu,@KullaniciAdi,@Sira,@Modul,@Aciklama)";
                            AnaSayfa.m_Sorgu.Parameters.AddWithValue("@SirketKodu", AnaSayfa.m_Sirket.SirketKodu);
                            AnaSayfa.m_Sorgu.Parameters.AddWithValue("@SubeKodu", AnaSayfa.m_Sirket.SubeKodu);
                            AnaSayfa.m_Sorgu.Parameters.AddWithValue("@KullaniciAdi", AnaSayfa.m_Sirket.KullaniciAdi);
                            // Sira is the text of the first column, either as loaded or as set by
                            // the last renumbering. Modul is the hidden code column, not the
                            // caption.
                            AnaSayfa.m_Sorgu.Parameters.AddWithValue("@Sira", this.DragAndDropListView2.Items[i].SubItems[0].Text);
                            AnaSayfa.m_Sorgu.Parameters.AddWithValue("@Modul", this.DragAndDropListView2.Items[i].SubItems[2].Text);
                            AnaSayfa.m_Sorgu.Parameters.AddWithValue("@Aciklama", this.DragAndDropListView2.Items[i].SubItems[1].Text);
                            AnaSayfa.m_Sorgu.ExecuteNonQuery();
                        }

                        // The confirmation and closing happen only after a successful commit. On
                        // failure the form stays open with the list intact, so the user can try
                        // again.
                        tr.Commit();
                        MessageBox.Show("Kısayollar kaydedilmiştir.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // Rolling back restores the rows removed by the delete, since they were
                        // never committed.
                        tr.Rollback();
                        
                        YKHata.Kaydet(AnaSayfa.m_Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

                    }
                    finally
                    {
                        // Clearing the reference lets later users of the shared command run
                        // outside this transaction, which is disposed when the using block ends.
                        AnaSayfa.m_Sorgu.Transaction = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when an exception escapes the inner block, for example when the
                // transaction cannot be started or the rollback itself throws.
                YKHata.Kaydet(AnaSayfa.m_Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Renumbers every shortcut from 1 by its current list position after a drop, so Sira
        /// follows the visible order. For example, moving the third of three shortcuts to the top
        /// gives 1, 2, 3 in the new order rather than 3, 1, 2.
        /// </summary>
        private void DragAndDropListView2_DragDrop(object sender, DragEventArgs e)
        {
            for (int k = 0; k < this.DragAndDropListView2.Items.Count; k++)
            {
                this.DragAndDropListView2.Items[k].SubItems[0].Text = (k + 1).ToString();
            }
        }

        private void DragAndDropListView2_DragEnter(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// A drop onto the available list can take an item out of the shortcut list, so the
        /// shortcut list is renumbered here too. If two shortcuts remain after such a drop, they
        /// become 1 and 2.
        /// </summary>
        private void DragAndDropListView1_DragDrop(object sender, DragEventArgs e)
        {
            for (int k = 0; k < this.DragAndDropListView2.Items.Count; k++)
            {
                this.DragAndDropListView2.Items[k].SubItems[0].Text = (k + 1).ToString();
            }
        }

        /// <summary>
        /// Disposes components, which owns the bar manager, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the available list docked left and the shortcut list filling the rest, with a
        /// title bar holding the close button at the top and the save button at the bottom. The
        /// code columns and the available list's order column have zero width, so the keys the code
        /// relies on are present but hidden. The Load handler is also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmKisayol));
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.DragAndDropListView1 = new DragAndDropListView();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.DragAndDropListView2 = new DragAndDropListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.barStaticItem1 = new BarStaticItem();
            this.barLargeButtonItem2 = new BarLargeButtonItem();
            this.bar3 = new Bar();
            this.btnKaydet = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barManager1.BeginInit();
            this.SuspendLayout();
            this.columnHeader5.Width = 190;
            this.columnHeader6.Width = 244;
            this.columnHeader7.Width = 190;
            this.columnHeader8.Width = 244;
            this.columnHeader9.Width = 190;
            this.columnHeader10.Width = 244;
            this.DragAndDropListView1.AllowDrop = true;
            this.DragAndDropListView1.AllowReorder = true;
            this.DragAndDropListView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader2, this.columnHeader11, this.columnHeader12 });
            this.DragAndDropListView1.Dock = DockStyle.Left;
            this.DragAndDropListView1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.DragAndDropListView1.FullRowSelect = true;
            this.DragAndDropListView1.LineColor = Color.LightGray;
            this.DragAndDropListView1.Location = new Point(0, 0x3a);
            this.DragAndDropListView1.Name = "DragAndDropListView1";
            this.DragAndDropListView1.Size = new Size(0x10f, 0x19e);
            this.DragAndDropListView1.TabIndex = 2;
            this.DragAndDropListView1.UseCompatibleStateImageBehavior = false;
            this.DragAndDropListView1.View = View.Details;
            this.DragAndDropListView1.DragDrop += new DragEventHandler(this.DragAndDropListView1_DragDrop);
            this.columnHeader2.Text = "Sıra";
            this.columnHeader2.Width = 0;
            this.columnHeader11.Text = "Modül İsmi";
            this.columnHeader11.Width = 0xe9;
            this.columnHeader12.Text = "Modül Kodu";
            this.columnHeader12.Width = 0;
            this.DragAndDropListView2.AllowDrop = true;
            this.DragAndDropListView2.AllowReorder = true;
            this.DragAndDropListView2.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader3, this.columnHeader4 });
            this.DragAndDropListView2.Dock = DockStyle.Fill;
            this.DragAndDropListView2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.DragAndDropListView2.FullRowSelect = true;
            this.DragAndDropListView2.LineColor = Color.LightGray;
            this.DragAndDropListView2.Location = new Point(0x10f, 0x3a);
            this.DragAndDropListView2.Name = "DragAndDropListView2";
            this.DragAndDropListView2.Size = new Size(0x240, 0x19e);
            this.DragAndDropListView2.TabIndex = 3;
            this.DragAndDropListView2.UseCompatibleStateImageBehavior = false;
            this.DragAndDropListView2.View = View.Details;
            this.DragAndDropListView2.DragDrop += new DragEventHandler(this.DragAndDropListView2_DragDrop);
            this.DragAndDropListView2.DragEnter += new DragEventHandler(this.DragAndDropListView2_DragEnter);
            this.columnHeader1.Text = "Sıra";
            this.columnHeader3.Text = "Modül İsmi";
            this.columnHeader3.Width = 0x1af;
            this.columnHeader4.Text = "Modül Kodu";
            this.columnHeader4.Width = 0;
            this.barManager1.AllowItemAnimatedHighlighting = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnKaydet, this.barStaticItem1, this.barLargeButtonItem2 });
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 3;
            this.barManager1.StatusBar = this.bar3;
            this.bar2.BarAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.bar2.BarAppearance.Normal.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.barStaticItem1), new LinkPersistInfo(this.barLargeButtonItem2) });
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.barStaticItem1.Caption = "Kısayol Belirle";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.LeftIndent = 10;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.RightIndent = 10;
            this.barStaticItem1.TextAlignment = StringAlignment.Near;
            this.barLargeButtonItem2.Alignment = BarItemLinkAlignment.Right;
            this.barLargeButtonItem2.Caption = "Kapat";
            this.barLargeButtonItem2.Id = 2;
            this.barLargeButtonItem2.LargeGlyph = Resources.cıkıs;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new ItemClickEventHandler(this.barLargeButtonItem2_ItemClick);
            this.bar3.BarAppearance.Normal.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xa2);
            this.bar3.BarAppearance.Normal.Options.UseFont = true;
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btnKaydet) });
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            this.btnKaydet.Alignment = BarItemLinkAlignment.Right;
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Glyph = (Image)resources.GetObject("btnKaydet.Glyph");
            this.btnKaydet.Id = 0;
            this.btnKaydet.LargeGlyph = (Image)resources.GetObject("btnKaydet.LargeGlyph");
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new ItemClickEventHandler(this.btnKaydet_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x34f, 0x3a);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x1d8);
            this.barDockControlBottom.Size = new Size(0x34f, 0x3e);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x3a);
            this.barDockControlLeft.Size = new Size(0, 0x19e);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x34f, 0x3a);
            this.barDockControlRight.Size = new Size(0, 0x19e);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x34f, 0x216);
            base.Controls.Add(this.DragAndDropListView2);
            base.Controls.Add(this.DragAndDropListView1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "FrmKisayol";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kısayol Belirle";
            base.Load += new EventHandler(this.FrmKisayol_Load);
            this.barManager1.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
