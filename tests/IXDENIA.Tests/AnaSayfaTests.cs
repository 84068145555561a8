using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;
using IXDENIA;
using MineTra;
using MineTra.Genel;
using Xunit;

// The tests open Windows Forms windows and share AnaSayfa's statics, so they run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXDENIA.Tests
{
    public class AnaSayfaTests
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        const string SunucuYok = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";

        /// <summary>
        /// While it runs, notes every login window and closes every error window of YKHata.Kaydet
        /// ("module: message" of each).
        /// </summary>
        static Timer Izle(List<string> hatalar, Action girisGoruldu = null)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                if (Application.OpenForms.OfType<Giris>().Any(f => f.Visible)) girisGoruldu?.Invoke();
                var h = Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault(f => f.Visible);
                if (h != null) { hatalar.Add(h.txtModul.Text + ": " + h.txtHata.Text); h.Close(); }
            };
            t.Start();
            return t;
        }

        /// <summary>Creates the main window as Program.Main does.</summary>
        static AnaSayfa Olustur(List<string> hatalar, Action girisGoruldu)
        {
            using (Izle(hatalar, girisGoruldu)) return new AnaSayfa();
        }

        // Runs Program.Main from the runner's folder, where no Ayarlar.xml stands: the connection gets
        // no string, Open fails, the start takes its own error path before any login and then ends
        // instead of running the main window (a main window that does show is noted and closed).
        [Fact]
        public void Baslangic_BaglantiAcilamazsa_HataKaydedilir_ProgramBiter()
        {
            AnaSayfa.m_GirisKontrol = false;
            var hatalar = new List<string>();
            bool giris = false, anaPencere = false;
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (AnaSayfa f in Application.OpenForms.OfType<AnaSayfa>().Where(f => f.Visible).ToList()) { anaPencere = true; f.Close(); }
                };
                t.Start();
                using (Izle(hatalar, () => giris = true)) typeof(AnaSayfa).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.Single(hatalar);
            Assert.StartsWith(".ctor: ", hatalar[0]);
            Assert.False(giris);
            Assert.False(anaPencere);
            Assert.False(AnaSayfa.m_GirisKontrol);
            Assert.Equal(ConnectionState.Closed, AnaSayfa.Baglanti.State);
        }

        [Fact]
        public void Giris_SunucuyaUlasilamazsa_GirisiReddeder()
        {
            AnaSayfa.BaglantiCumlesi = SunucuYok;
            AnaSayfa.m_GirisKontrol = false;
            AnaSayfa.m_Sirket = null;
            using (var g = new Giris())
            {
                Assert.False(g.GirisYap("01", "admin", "yanlis"));
                Assert.False(AnaSayfa.m_GirisKontrol);
                Assert.Null(AnaSayfa.m_Sirket);
                Assert.NotEqual("", g.lbMesaj.Text);
            }
        }

        /// <summary>
        /// Past the login as a test may: the window built after a failed start gets its controls,
        /// its window manager, the shared statics the login sets and the home tab.
        /// </summary>
        static AnaSayfa GirisSonrasi(List<string> hatalar)
        {
            AnaSayfa f = Olustur(hatalar, () => { });
            const BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(AnaSayfa).GetMethod("InitializeComponent", gizli).Invoke(f, null);
            WindowManager.init(f, (XtraTabbedMdiManager)typeof(AnaSayfa).GetField("xtraTabbedMdiManager1", gizli).GetValue(f));
            AnaSayfa.m_Sorgu = new SqlCommand { Connection = new SqlConnection(SunucuYok) };
            AnaSayfa.m_Sirket = new SirketBilgileri { KullaniciID = 1, KullaniciAdi = "admin", SirketKodu = "01", SubeID = 1 };
            AnaSayfa.Yetki = new Yetki { Lisans = new LisansYetki() };
            WindowManager.Context.Show(new MainTabPage());
            hatalar.Clear();
            return f;
        }

        [Theory]
        [InlineData("btnCariNot_ItemClick", typeof(IDRapor.Cari.FrmCariNotlar))]
        [InlineData("btnAylikHaftalikStokRaporu_ItemClick", typeof(IDRapor.Stok.FrmStokAylikHaftalikRaporu))]
        [InlineData("btnGunlukIslemRaporu_ItemClick", typeof(IDRapor.Genel.FrmIslemRaporu))]
        [InlineData("barButtonItem74_ItemClick", typeof(IDRapor.Cari.FrmCariBakiyeGrafik))]
        [InlineData("barButtonItem34_ItemClick", typeof(IDRapor.Stok.FrmStokIptalListesi))]
        [InlineData("barButtonItem68_ItemClick", typeof(IDRapor.Cari.FrmFaturaKarlilikRaporu))]
        [InlineData("barButtonItem23_ItemClick_1", typeof(IDAyarlar.FrmKullaniciAyarlari))]
        public void RibbonDugmesi_AdininSoyledigiEkraniAcar(string isleyici, Type ekran)
        {
            var hatalar = new List<string>();
            Form modal = null;
            using (Izle(hatalar))
            using (AnaSayfa f = GirisSonrasi(hatalar))
            using (var t = new Timer { Interval = 100 })
            {
                // A screen shown modally (user settings) is noted and closed, so the click returns.
                t.Tick += (s, e) => { modal = modal ?? Application.OpenForms.Cast<Form>().FirstOrDefault(c => c.Modal && c.GetType() == ekran); modal?.Close(); };
                t.Start();
                typeof(AnaSayfa).GetMethod(isleyici, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });

                Assert.Empty(hatalar);
                Form acilan = modal ?? f.MdiChildren.Concat(Application.OpenForms.Cast<Form>()).FirstOrDefault(c => c.GetType() == ekran);
                Assert.NotNull(acilan);
                acilan.Dispose();
            }
        }

        // After the login LoadOlayi minimizes the ribbon: a click on a page header drops that page's
        // buttons down, and a click on one opens its screen.
        [Fact]
        public void KucultulmusRibbon_SayfaBasligindanDugmeEkraniAcar()
        {
            const BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Instance;
            var hatalar = new List<string>();
            using (Izle(hatalar))
            using (AnaSayfa f = GirisSonrasi(hatalar))
            {
                var ribbon = (RibbonControl)typeof(AnaSayfa).GetField("anaMenu", gizli).GetValue(f);
                ribbon.Minimized = true;
                var basliklar = ribbon.Controls.OfType<TabControl>().Single();
                Assert.NotEqual(IntPtr.Zero, basliklar.Handle);
                var baslik = basliklar.GetTabRect(basliklar.TabPages.IndexOfKey("MenuAna"));
                var tik = new MouseEventArgs(MouseButtons.Left, 1, baslik.X + baslik.Width / 2, baslik.Y + baslik.Height / 2, 0);
                typeof(Control).GetMethod("OnMouseDown", gizli).Invoke(basliklar, new object[] { tik });
                typeof(Control).GetMethod("OnMouseUp", gizli).Invoke(basliklar, new object[] { tik });

                var acilan = (ToolStrip)typeof(RibbonControl).GetField("popup", gizli).GetValue(ribbon);
                acilan.Items.Find("btnGunlukIslemRaporu", false).Single().PerformClick();

                Assert.Empty(hatalar);
                Assert.Single(f.MdiChildren.OfType<IDRapor.Genel.FrmIslemRaporu>()).Dispose();
            }
        }

        // The HIZLISATIS department's start opens the quick-sale list on the quick-sale screen that
        // owns it; the list's load then stops at SQL Server.
        [Fact]
        public void HizliSatisDepartmani_SatisListesiniHizliSatisEkranindaAcar()
        {
            var hatalar = new List<string>();
            System.Threading.ThreadExceptionEventHandler yakala = (s, e) => hatalar.Add(e.Exception.GetType().Name);
            Application.ThreadException += yakala;
            try
            {
                using (Izle(hatalar))
                using (AnaSayfa f = GirisSonrasi(hatalar))
                {
                    f.FormAc(MenuIslem.HizliSatisListesi);
                    Application.DoEvents();

                    var liste = Application.OpenForms.OfType<TalteTia.Controller.FrmBarcodeSalesList>().Single();
                    Assert.IsType<TalteTia.FrmBarcodeSales>(liste.Owner);
                    Assert.Contains("SqlException", hatalar);
                    liste.Owner.Dispose();
                    liste.Dispose();
                }
            }
            finally { Application.ThreadException -= yakala; }
        }

        // Every caption the ribbon can show reads as words, not as its field name spaced out.
        [Fact]
        public void Ribbon_DugmeleriSozcuklerleGosterir()
        {
            var hatalar = new List<string>();
            using (AnaSayfa f = GirisSonrasi(hatalar))
            {
                var ribbon = (RibbonControl)typeof(AnaSayfa).GetField("anaMenu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var ogeler = ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).Where(g => g.Visible)
                    .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item).ToList();
                for (int i = 0; i < ogeler.Count; i++)
                    if (ogeler[i] is BarSubItem alt) ogeler.AddRange(alt.ItemLinks.Cast<BarItemLink>().Select(l => l.Item));

                var adlar = ogeler.Where(o => o.Visibility != BarItemVisibility.Never && Regex.IsMatch(o.Caption, @"^(bar|ribbon|rgbi|cb|skin) ")).Select(o => o.Name);
                Assert.Empty(adlar);
                Assert.DoesNotContain(ribbon.Pages.Cast<RibbonPage>(), p => p.Text.StartsWith("ribbon "));
            }
        }
    }
}
