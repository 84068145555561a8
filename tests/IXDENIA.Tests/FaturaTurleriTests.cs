using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.Data.Linq;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Fatura;
using MineTra.Genel;
using Xunit;

namespace IXDENIA.Tests
{
    public class FaturaTurleriTests
    {
        const BindingFlags gizli = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The main window past the login, its ribbon handler run; a timer closes the error windows
        /// (the failed start's, and those of SQL Server calls) while the test runs.
        /// </summary>
        static AnaSayfa DugmeyeBas(string isleyici, Timer t)
        {
            t.Tick += (s, e) => Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault(h => h.Visible)?.Close();
            t.Start();
            var f = new AnaSayfa();
            typeof(AnaSayfa).GetMethod("InitializeComponent", gizli).Invoke(f, null);
            WindowManager.init(f, (XtraTabbedMdiManager)typeof(AnaSayfa).GetField("xtraTabbedMdiManager1", gizli).GetValue(f));
            GalbelixModel.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";
            AnaSayfa.m_Sorgu = new SqlCommand { Connection = new SqlConnection(GalbelixModel.ConnectionString) };
            AnaSayfa.m_Sirket = new SirketBilgileri { KullaniciID = 1, KullaniciAdi = "admin", SirketKodu = "01", SubeID = 1, Parametreler = new IDGenelParametreler() };
            AnaSayfa.Yetki = new Yetki { Lisans = new LisansYetki() };
            typeof(AnaSayfa).GetMethod(isleyici, gizli).Invoke(f, new object[] { null, null });
            return f;
        }

        // Job: the ribbon's document buttons open the invoice window of their kind (the kind 031's
        // VAT, title and code switches and 032 name it by), titled by it.
        [Theory]
        [InlineData("barButtonItem28_ItemClick", FatIslem.SatisFaturasi, "Satış Faturası")]
        [InlineData("btnAlisFaturasi_ItemClick", FatIslem.AlisFaturasi, "Alış Faturası")]
        [InlineData("btnSatisIrsaliyesi_ItemClick", FatIslem.SatisIrsaliyesi, "Satış İrsaliyesi")]
        [InlineData("btnSaticiSiparisi_ItemClick", FatIslem.VerilenSiparis, "Verilen Sipariş")]
        [InlineData("btnTeklif_ItemClick", FatIslem.Teklif, "Teklif")]
        [InlineData("barButtonItem31_ItemClick", FatIslem.AmbarGiris, "Ambar Giriş")]
        [InlineData("barButtonItem32_ItemClick", FatIslem.AmbarCikis, "Ambar Çıkış")]
        public void BelgeDugmesi_TurununPenceresiniAcar(string isleyici, FatIslem tur, string baslik)
        {
            using (var t = new Timer { Interval = 100 })
            using (var f = DugmeyeBas(isleyici, t))
            using (var frm = f.MdiChildren.OfType<DrameRex.FrmFatura>().Single())
            {
                Assert.Equal(tur, frm.fatIslem);
                Assert.Equal(baslik, frm.Text);
            }
        }

        /// <summary>Reads the document types a list query filters FaturaTuru by.</summary>
        class TurFiltresi : ExpressionVisitor
        {
            public IEnumerable<string> Turler = new string[0];
            protected override Expression VisitMethodCall(MethodCallExpression m)
            {
                if (m.Method.Name == "Contains" && m.Arguments[0] is MemberExpression alan && alan.Member.Name == "FaturaTuru")
                    Turler = (IEnumerable<string>)Expression.Lambda(m.Object).Compile().DynamicInvoke();
                return base.VisitMethodCall(m);
            }
        }

        // Job: each document list on the ribbon, listed with no type ticked, asks SQL Server for its own
        // document types (the query stops there; the expense list has no types of its own), and a
        // double-click on a document opens it in its window.
        [Theory]
        [InlineData("btnFaturaListesi_ItemClick", "SF AF", "SF", "SatisFaturasi")]
        [InlineData("btnIrsalıyeListesi_ItemClick", "SI AI", "AI", "AlisIrsaliyesi")]
        [InlineData("btnTalepTeklifListesi_ItemClick", "TL TK", "TK", "Teklif")]
        [InlineData("barButtonItem33_ItemClick", "AC AG", "AG", "AmbarGiris")]
        [InlineData("btnMasrafFisListesi_ItemClick", null, "MF", "FrmMasrafFisi")]
        public void BelgeListesi_KendiTurleriniListelerVeAcar(string isleyici, string turler, string kod, string pencere)
        {
            using (var t = new Timer { Interval = 100 })
            using (var f = DugmeyeBas(isleyici, t))
            {
                var liste = f.MdiChildren.OfType<DrameRex.FrmFaturaListesi>().Single();
                liste.btnYenile_Click(null, null);
                var kaynak = Assert.IsType<EntityServerModeSource>(liste.grFaturalar.DataSource);
                var filtre = new TurFiltresi();
                filtre.Visit(kaynak.QueryableSource.Expression);
                if (turler != null) Assert.Equal(turler, string.Join(" ", filtre.Turler));
                Exception hata = null;
                kaynak.ExceptionThrown += (s, e) => hata = e.Exception;
                kaynak.Reload();
                kaynak.GetList();
                while (hata.InnerException != null) hata = hata.InnerException;
                Assert.IsAssignableFrom<SqlException>(hata);

                var satir = new DataTable();
                satir.Columns.Add("FaturaTuru");
                satir.Columns.Add("FaturaID", typeof(int));
                satir.Rows.Add(kod, 7);
                liste.grFaturalar.DataSource = satir;
                liste.gvFaturalar.FocusedRowHandle = 0;
                typeof(DrameRex.FrmFaturaListesi).GetMethod("gvCariler_DoubleClick", gizli).Invoke(liste, new object[] { null, null });
                f.MdiChildren.Single(c => c.Name == pencere).Dispose();
                GalbelixModel.RemoveInstance();
            }
        }
    }
}
