using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using CalraBex.Listeler;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Genel;
using Xunit;

// The tests open Windows Forms windows, which must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalraBex.Tests
{
    /// <summary>Customer card (FrmCari), customer list (FrmCariListe) and ledger (FrmCariHareketleri).</summary>
    public class CariTests
    {
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        static SqlConnection Baglanti() => new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1");
        static SirketBilgileri Sirket(string lisans = "") => new SirketBilgileri { LisansKodu = lisans, KullaniciAdi = "test" };

        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);
        static object Cagir(object nesne, string ad, params object[] arg) => nesne.GetType().GetMethod(ad, Gizli).Invoke(nesne, arg);

        /// <summary>
        /// Runs the action while a timer closes each error window of YKHata.Kaydet ("modul: hata"),
        /// message box (its text) and FrmTamam (its message); returns them in order.
        /// </summary>
        static List<string> Pencereler(Action islem, DialogResult cevap = DialogResult.None)
        {
            var goruldu = new List<string>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h) goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f is FrmTamam) goruldu.Add(Alan<Label>(f, "lbMesaj").Text);
                        else if (f.GetType().Name == "MessageBoxForm")
                            goruldu.Add((string)f.GetType().GetField("msgbox_text", Gizli).GetValue(f));
                        else continue;
                        if (cevap != DialogResult.None && !(f is MineTra.Hata.Hata)) f.DialogResult = cevap;
                        else f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        /// <summary>Shows the form as 007 shows it: a tab of the MDI main window through BRIRODOR's WindowManager.</summary>
        static List<string> SekmedeAc(Form frm, out Form anaSayfa, out XtraTabbedMdiManager manager)
        {
            var ana = new Form { IsMdiContainer = true, Name = "AnaSayfa" };
            var m = new XtraTabbedMdiManager { MdiParent = ana };
            ana.Show();
            WindowManager.init(ana, m);
            anaSayfa = ana; manager = m;
            return Pencereler(() => WindowManager.Context.Show(frm));
        }

        static FrmCari Kart(string lisans = "", bool kaydet = true) =>
            new FrmCari(new SqlCommand("", Baglanti()), Baglanti(), Sirket(lisans), new Yetki { Lisans = new LisansYetki(), CariKartKaydet = kaydet });

        // Job: 007 opens the customer card as a tab; it opens empty (unsaved marker) and its Load reads
        // the card parameters through the shared command up to SQL Server, logging the failure.
        [Fact]
        public void Kart_007GibiSekmedeAcilir()
        {
            var frm = Kart();
            var pencereler = SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                Assert.Same(ana, frm.MdiParent);
                Assert.Equal("Cari Kartı", frm.Text);
                Assert.Equal("-1", Convert.ToString(frm.txtCariKodu.Tag));
                Assert.Single(pencereler);
                Assert.StartsWith("FrmCari_Load: ", pencereler[0]);
                Assert.Equal("p_StokParametreleri", Alan<SqlCommand>(frm, "m_Sorgu").CommandText);
                frm.Dispose();
            }
        }

        // Job: save. The "GENEL" card is refused before anything runs; under the DEMO licence the save
        // first counts the customers (the limit of 100 stays) up to SQL Server; without the save right
        // nothing reaches the server; otherwise the save opens its transaction on the connection.
        [Theory]
        [InlineData("GENEL", "", true, "", "'GENEL' Caride Düzenleme Yapamazsınız!!")]
        [InlineData("C1", "DEMO", true, " Select count(*) Kontrol From Cariler C(NOLOCK) Where C.Silindi = 0 ", "Connection")]
        [InlineData("C1", "ABC", false, "", "Yetki kısıtı, işlem yapamazsınız.")]
        [InlineData("C1", "ABC", true, "", "Invalid operation. The connection is closed.")]
        public void Kaydet_GirisDemoVeYetki(string kod, string lisans, bool yetki, string sorgu, string hata)
        {
            using (var frm = Kart(lisans, yetki))
            {
                frm.txtCariKodu.Text = kod;
                var pencereler = Pencereler(() => Cagir(frm, "btnKaydet_Click", null, EventArgs.Empty));
                Assert.Equal(sorgu, Alan<SqlCommand>(frm, "m_Sorgu").CommandText);
                Assert.Single(pencereler);
                Assert.StartsWith("btnKaydet_Click: ", pencereler[0]);
                Assert.Contains(hata, pencereler[0]);
            }
        }

        // The card's own checks: deleting an unsaved card only warns, and the tabs that need a saved
        // card send the user back to the first tab.
        [Fact]
        public void Kart_KaydedilmemisKartSilinmezVeSekmeAcilmaz()
        {
            using (var frm = Kart())
            {
                Assert.Equal(new[] { "Cariyi kaydetmeden silme işlemi yapamazsınız." }, Pencereler(() => Cagir(frm, "btnSil_Click", null, EventArgs.Empty)));
                var tab = Alan<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1");
                var pencereler = Pencereler(() => { tab.SelectedTabPage = Alan<DevExpress.XtraTab.XtraTabPage>(frm, "tabNotlar"); Cagir(frm, "xtraTabControl1_SelectedPageChanged", null, null); });
                Assert.Equal(new[] { "Lütfen önce cariyi kaydediniz." }, pencereler);
                Assert.Equal(0, tab.SelectedTabPageIndex);
            }
        }

        // Job: the customer list opens from 007 as the customer accounts list and its Load reads the
        // branches up to SQL Server; the movement report opens in its own mode.
        [Theory]
        [InlineData(CariListesiAcilisTipi.CariHesaplar, "Cari Listesi", false)]
        [InlineData(CariListesiAcilisTipi.Hareketler, "Cari Hareket Raporu", true)]
        public void Liste_007GibiAcilir(CariListesiAcilisTipi tip, string baslik, bool hareketSekmesi)
        {
            var b = Baglanti();
            var frm = new FrmCariListe(tip, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() });
            var pencereler = SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                Assert.Equal(baslik, frm.Text);
                Assert.Equal(hareketSekmesi, Alan<DevExpress.XtraTab.XtraTabPage>(frm, "tabHareket").PageVisible);
                Assert.StartsWith("FrmCariListesi_Load: ", pencereler[0]);
                Assert.Equal("p_Subeler", Alan<SqlCommand>(frm, "Sorgu").CommandText);
                frm.Dispose();
            }
        }

        // Job: Listele (as 032 presses it) sends the list's filters, the balance range among them, to
        // p_CariListesi_CariListele up to SQL Server; a range left as it opens is 0 to 0.
        [Theory]
        [InlineData(null, null, 0, 0)]
        [InlineData("100", "2500", 100, 2500)]
        public void Listele_BakiyeAraligiylaSorguyaUlasir(string bakiye1, string bakiye2, int beklenen1, int beklenen2)
        {
            var b = Baglanti();
            var frm = new FrmCariListe(CariListesiAcilisTipi.CariHesaplar, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() });
            SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                if (bakiye1 != null) Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtBakiye1").Text = bakiye1;
                if (bakiye2 != null) Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtBakiye2").Text = bakiye2;
                var pencereler = Pencereler(() => frm.BtnListele_Click(null, EventArgs.Empty));
                var sorgu = Alan<SqlCommand>(frm, "Sorgu");
                Assert.Equal("p_CariListesi_CariListele", sorgu.CommandText);
                Assert.Equal((decimal)beklenen1, sorgu.Parameters["@Bakiye1"].Value);
                Assert.Equal((decimal)beklenen2, sorgu.Parameters["@Bakiye2"].Value);
                Assert.StartsWith("YenileCalistir: ", Assert.Single(pencereler));
                frm.Dispose();
            }
        }

        /// <summary>
        /// Types into the box as the keyboard does, its text selected first: the key (WM_KEYDOWN) and each
        /// character (WM_CHAR) go through the text box's own key handling.
        /// </summary>
        static void Yaz(DevExpress.XtraEditors.TextEdit kutu, string metin, Keys tus = Keys.None)
        {
            kutu.Focus();
            kutu.MaskBox.SelectAll();
            if (tus != Keys.None) Mesaj(kutu.MaskBox, 0x0100, (int)tus);
            foreach (char c in metin) Mesaj(kutu.MaskBox, 0x0102, c);
            Application.DoEvents();
        }

        static void Mesaj(Control kutu, int mesaj, int deger)
        {
            var m = Message.Create(kutu.Handle, mesaj, (IntPtr)deger, IntPtr.Zero);
            if (!kutu.PreProcessMessage(ref m)) typeof(Control).GetMethod("WndProc", Gizli).Invoke(kutu, new object[] { m });
        }

        // Job: the balance range is typed left to right into its number boxes (start, then end), which
        // take a number only (a letter is refused) and hold 0 once emptied; Listele reads their text with
        // Convert.ToDecimal up to SQL Server.
        [Fact]
        public void Listele_YazilanBakiyeAraligiSorguyaUlasir()
        {
            var b = Baglanti();
            var frm = new FrmCariListe(CariListesiAcilisTipi.CariHesaplar, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() });
            SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                Alan<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = Alan<DevExpress.XtraTab.XtraTabPage>(frm, "tabBilgi2");
                var sorgu = Alan<SqlCommand>(frm, "Sorgu");
                var kutular = new[] { "txtBakiye1", "txtBakiye2" }.Select(ad => Alan<DevExpress.XtraEditors.TextEdit>(frm, ad)).OrderBy(k => k.Left).ToArray();
                Yaz(kutular[0], "1x00");
                Yaz(kutular[1], "500");
                Assert.StartsWith("YenileCalistir: ", Assert.Single(Pencereler(() => frm.BtnListele_Click(null, EventArgs.Empty))));
                Assert.Equal(100m, sorgu.Parameters["@Bakiye1"].Value);
                Assert.Equal(500m, sorgu.Parameters["@Bakiye2"].Value);

                Yaz(kutular[1], "", Keys.Delete);
                var pencere = Assert.Single(Pencereler(() => frm.BtnListele_Click(null, EventArgs.Empty)));
                Assert.DoesNotContain("format", pencere);
                Assert.Equal(0m, sorgu.Parameters["@Bakiye2"].Value);
                frm.Dispose();
            }
        }

        // The filter panel, as 007 opens the list, shows each filter of its "Diğer" page, the balance
        // range, type, date and "Bakiyesi Olanlar" among them, inside the page's visible area.
        [Fact]
        public void Liste_DigerSekmesiFiltreleriPanelIcinde()
        {
            var b = Baglanti();
            var frm = new FrmCariListe(CariListesiAcilisTipi.CariHesaplar, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() });
            SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                var sayfa = Alan<DevExpress.XtraTab.XtraTabPage>(frm, "tabBilgi2");
                Alan<DevExpress.XtraTab.XtraTabControl>(frm, "xtraTabControl1").SelectedTabPage = sayfa;
                Application.DoEvents();
                var disarida = sayfa.Controls.Cast<Control>().Where(c => c.Visible && !sayfa.ClientRectangle.Contains(c.Bounds)).Select(c => c.Name);
                Assert.Empty(disarida);
                Assert.True(Alan<Control>(frm, "txtBakiye1").Visible);
                frm.Dispose();
            }
        }

        // Each label of the list's filters and of the bulk update is captioned for its box: none keeps
        // its designer name as its text.
        [Fact]
        public void Etiketler_AdlariniDegilKutulariniGosterir()
        {
            var b = Baglanti();
            using (var liste = new FrmCariListe(CariListesiAcilisTipi.Hareketler, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            using (var toplu = new FrmCariTopluGuncelleme(new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
                Assert.Empty(new Control[] { liste, toplu }.SelectMany(Etiketler).Where(l => l.Text == l.Name).Select(l => l.Name));
        }

        // Bulk update: the e-mail editor's save button writes the typed address to the Email column
        // of every listed account in one UPDATE, up to SQL Server.
        [Fact]
        public void TopluGuncelleme_EMailKaydedilir()
        {
            var b = Baglanti();
            using (var liste = new FrmCariListe(CariListesiAcilisTipi.Hareketler, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            using (var toplu = new FrmCariTopluGuncelleme(new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            {
                var dt = new DataTable();
                dt.Columns.Add("CariID", typeof(int));
                dt.Rows.Add(5);
                dt.Rows.Add(9);
                Alan<GridControl>(liste, "grCariler").DataSource = dt;
                typeof(FrmCariTopluGuncelleme).GetField("anaForm", Gizli).SetValue(toplu, liste);
                var eMail = Alan<DevExpress.XtraEditors.ButtonEdit>(toplu, "txtEMail");
                eMail.Text = "muhasebe@ornek.com";

                Exception hata = null;
                var pencereler = Pencereler(() => hata = Record.Exception(() => eMail.PerformClick(eMail.Properties.Buttons[0])), DialogResult.Yes);

                var cmd = Alan<SqlCommand>(toplu, "Sorgu");
                Assert.DoesNotContain("Kayıtlar güncellenmiştir.", pencereler);
                Assert.IsType<InvalidOperationException>(hata);
                Assert.Equal("UPDATE Cariler SET Email=@value WHERE CariID IN ('5','9','-1')", cmd.CommandText);
                Assert.Equal("muhasebe@ornek.com", cmd.Parameters["@value"].Value);
            }
        }

        // Bulk update: the save button of a linked-account editor (delivery, parent, distribution)
        // pressed before an account is picked writes "no account" (-1, as the card keeps it) to
        // every listed account, up to SQL Server, instead of failing on the empty pick.
        [Theory]
        [InlineData("txtTeslimCariKodu", "TeslimCariID")]
        [InlineData("txtAnaCari", "AnaCariID")]
        [InlineData("txtDagitimCari", "DagitimCariID")]
        public void TopluGuncelleme_SecilmemisBagliCariKaydedilir(string kutu, string kolon)
        {
            var b = Baglanti();
            using (var liste = new FrmCariListe(CariListesiAcilisTipi.Hareketler, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            using (var toplu = new FrmCariTopluGuncelleme(new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            {
                var dt = new DataTable();
                dt.Columns.Add("CariID", typeof(int));
                dt.Rows.Add(5);
                Alan<GridControl>(liste, "grCariler").DataSource = dt;
                typeof(FrmCariTopluGuncelleme).GetField("anaForm", Gizli).SetValue(toplu, liste);
                var edit = Alan<DevExpress.XtraEditors.ButtonEdit>(toplu, kutu);
                // The save button stands after the editor's lookup button.
                var kaydet = edit.Properties.Buttons[edit.Properties.Buttons.Count - 1];

                Exception hata = null;
                Pencereler(() => hata = Record.Exception(() => edit.PerformClick(kaydet)), DialogResult.Yes);

                var cmd = Alan<SqlCommand>(toplu, "Sorgu");
                Assert.IsType<InvalidOperationException>(hata);
                Assert.Equal("UPDATE Cariler SET " + kolon + "=@value WHERE CariID IN ('5','-1')", cmd.CommandText);
                Assert.Equal("-1", cmd.Parameters["@value"].Value);
            }
        }

        // Bulk update: the account-type save writes the chosen type, the second ("O") as well as
        // the first ("Y"), to every listed account, up to SQL Server.
        [Fact]
        public void TopluGuncelleme_IkinciHesapTuruKaydedilir()
        {
            var b = Baglanti();
            using (var liste = new FrmCariListe(CariListesiAcilisTipi.Hareketler, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            using (var toplu = new FrmCariTopluGuncelleme(new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            {
                var dt = new DataTable();
                dt.Columns.Add("CariID", typeof(int));
                dt.Rows.Add(5);
                Alan<GridControl>(liste, "grCariler").DataSource = dt;
                typeof(FrmCariTopluGuncelleme).GetField("anaForm", Gizli).SetValue(toplu, liste);
                Alan<DevExpress.XtraEditors.RadioGroup>(toplu, "cbHesapTuru").SelectedIndex = 1;

                Exception hata = null;
                Pencereler(() => hata = Record.Exception(() => Cagir(toplu, "KaydetButton", Alan<DevExpress.XtraEditors.SimpleButton>(toplu, "btnHesapTuru"), EventArgs.Empty)), DialogResult.Yes);

                var cmd = Alan<SqlCommand>(toplu, "Sorgu");
                Assert.IsType<InvalidOperationException>(hata?.InnerException);
                Assert.Equal("UPDATE Cariler SET HesapTuru=@value WHERE CariID IN ('5')", cmd.CommandText);
                Assert.Equal("O", cmd.Parameters["@value"].Value);
            }
        }

        // Bulk update: saving currency on with no currency chosen is refused with a message before
        // any account is written, instead of setting the flag on the first account and failing.
        [Fact]
        public void TopluGuncelleme_DovizCinsiSecilmedenDovizliKaydedilmez()
        {
            var b = Baglanti();
            using (var liste = new FrmCariListe(CariListesiAcilisTipi.Hareketler, new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            using (var toplu = new FrmCariTopluGuncelleme(new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            {
                var dt = new DataTable();
                dt.Columns.Add("CariID", typeof(int));
                dt.Rows.Add(5);
                dt.Rows.Add(9);
                Alan<GridControl>(liste, "grCariler").DataSource = dt;
                typeof(FrmCariTopluGuncelleme).GetField("anaForm", Gizli).SetValue(toplu, liste);
                Alan<DevExpress.XtraEditors.CheckEdit>(toplu, "cbDovizli").Checked = true;

                Exception hata = null;
                var pencereler = Pencereler(() => hata = Record.Exception(() => Cagir(toplu, "KaydetButton", Alan<DevExpress.XtraEditors.SimpleButton>(toplu, "btnDovizli"), EventArgs.Empty)), DialogResult.Yes);

                Assert.Null(hata);
                Assert.Equal(new[] { "Kayıt işlemini gerçekleştirmek istediğinizden emin misiniz?", "Döviz cinsi seçmeden dövizli kayıt yapamazsınız." }, pencereler);
                Assert.Equal("", Alan<SqlCommand>(toplu, "Sorgu").CommandText);
            }
        }

        static IEnumerable<DevExpress.XtraEditors.LabelControl> Etiketler(Control c) =>
            c.Controls.Cast<Control>().SelectMany(a => Etiketler(a).Concat(a is DevExpress.XtraEditors.LabelControl l ? new[] { l } : new DevExpress.XtraEditors.LabelControl[0]));

        static FrmCariHareketleri Hareketler(bool kaydet = true)
        {
            var b = Baglanti();
            return new FrmCariHareketleri(new SqlCommand("", b), b, Sirket(), new Yetki { Lisans = new LisansYetki(), CariHareketKaydet = kaydet });
        }

        // Job: the ledger opens from 007 and its Load reads its parameters up to SQL Server.
        [Fact]
        public void Hareketler_007GibiAcilir()
        {
            var frm = Hareketler();
            var pencereler = SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                Assert.Equal("Cari Hareketleri", frm.Text);
                Assert.Single(pencereler);
                Assert.StartsWith("FrmCariHareketleri_Load: ", pencereler[0]);
                Assert.Equal("p_StokParametreleri", Alan<SqlCommand>(frm, "Sorgu").CommandText);
                frm.Dispose();
            }
        }

        // The customer code box, as 007 opens the ledger, is the topmost control at its place, so a
        // click reaches it.
        [Fact]
        public void Hareketler_CariKoduKutusuTiklanir()
        {
            var frm = Hareketler();
            SekmedeAc(frm, out var ana, out var manager);
            using (ana) using (manager)
            {
                var kutu = frm.txtCariKodu;
                var yer = new System.Drawing.Point(kutu.Left + kutu.Width / 2, kutu.Top + kutu.Height / 2);
                Assert.Same(kutu, kutu.Parent.GetChildAtPoint(yer));
                frm.Dispose();
            }
        }

        // A user without the personnel right moves from a listed account to another: the load of
        // the new account clears the earlier account's movements and balances before its personnel
        // check, which stops the load (refused for a Personel account; here, with no server, its
        // query fails the same way), so none of them stays shown under the new account.
        [Fact]
        public void Hareketler_YeniCariOncekininSatirlariniGostermez()
        {
            using (var frm = Hareketler())
            {
                var kayitlar = Alan<DataTable>(frm, "kayitlar");
                kayitlar.Columns.Add("CariID", typeof(int));
                kayitlar.Rows.Add(5);
                var bakiye = Alan<DataTable>(frm, "dtBakiye");
                bakiye.Columns.Add("ParaBirimi");
                bakiye.Rows.Add("TL");

                var pencereler = Pencereler(() => Cagir(frm, "CariHareketleriGetir", 9));

                Assert.StartsWith("CariHareketleriGetir: ", Assert.Single(pencereler));
                Assert.Equal("Select Personel From Cariler (NOLOCK) Where CariID = @CariID", Alan<SqlCommand>(frm, "Sorgu").CommandText);
                Assert.Empty(kayitlar.Rows);
                Assert.Empty(bakiye.Rows);
            }
        }

        // Balance rule: double-clicking a TL balance prefills an entry that closes it, on the opposite
        // side and always positive (a zero balance goes to the credit side).
        [Theory]
        [InlineData(-150, 0, "150")]
        [InlineData(150, 1, "150")]
        [InlineData(0, 1, "0")]
        public void Bakiye_CiftTiklamaKapatanKaydiHazirlar(int bakiye, int taraf, string tutar)
        {
            using (var frm = Hareketler())
            {
                var dt = new DataTable();
                dt.Columns.Add("ParaBirimi");
                dt.Columns.Add("Bakiye", typeof(decimal));
                dt.Rows.Add("TL", (decimal)bakiye);
                Alan<GridControl>(frm, "grBakiye").DataSource = dt;
                Alan<GridView>(frm, "gvBakiye").FocusedRowHandle = 0;
                Cagir(frm, "gvBakiye_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(taraf, frm.cbBA.SelectedIndex);
                Assert.Equal(Convert.ToDecimal(tutar), Convert.ToDecimal(frm.txtTutar.EditValue));
            }
        }

        // Deleting an instalment from the instalment grid sends that instalment's ID to its
        // delete procedure, whatever the payment grid shows.
        [Fact]
        public void TaksitSil_TaksitSatirininKimliginiGonderir()
        {
            var s = new SqlCommand("", Baglanti());
            using (var frm = new Taksitlendirme.FrmTaksitIslemleri(s, Baglanti(), Sirket(), new Yetki { Lisans = new LisansYetki() }))
            {
                var taksit = new DataTable(); taksit.Columns.Add("ID", typeof(int)); taksit.Rows.Add(7);
                var odeme = new DataTable(); odeme.Columns.Add("ID", typeof(int)); odeme.Rows.Add(3);
                Alan<GridControl>(frm, "grTaksitIslemleri").DataSource = taksit;
                Alan<GridControl>(frm, "grCariHareket").DataSource = odeme;

                Pencereler(() => Record.Exception(() => Cagir(frm, "Sil")), DialogResult.Yes);

                Assert.Equal("p_CariTaksitKalemSil", s.CommandText);
                Assert.Equal(CommandType.StoredProcedure, s.CommandType);
                Assert.Equal(7, s.Parameters["@ID"].Value);
            }
        }

        // Delete on a transfer not saved yet (no movements behind it) does nothing and does not
        // crash the screen.
        [Fact]
        public void Virman_KaydedilmemisVirmanSilinirkenCokmez()
        {
            var s = new SqlCommand("", Baglanti());
            using (var frm = new FrmCariVirman(s, Sirket(), new Yetki { Lisans = new LisansYetki() }))
            {
                Exception ex = null;
                var pencereler = Pencereler(() => ex = Record.Exception(() => Cagir(frm, "BtnSil_Click", null, EventArgs.Empty)), DialogResult.Yes);

                Assert.Null(ex);
                Assert.Equal(new[] { "Kaydı silmek istediğinizden emin misiniz?" }, pencereler);
                Assert.Equal("", s.CommandText);
            }
        }
    }
}
