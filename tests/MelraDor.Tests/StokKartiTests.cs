using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTabbedMdi;
using MineTra;
using MineTra.Genel;
using Xunit;

namespace MelraDor.Tests
{
    /// <summary>Stock card (FrmStok) and bulk update (FrmStokTopluGuncelleme).</summary>
    public class StokKartiTests
    {
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        static SqlConnection Baglanti() => new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1");

        static FrmStok Kart(string lisans = "", bool kaydet = true, bool sil = true)
        {
            var b = Baglanti();
            var sirket = new SirketBilgileri { LisansKodu = lisans, KullaniciAdi = "test" };
            var yetki = new Yetki { Lisans = new LisansYetki(), StokStokKartiKaydet = kaydet, StokHizmetKartiSil = sil };
            return new FrmStok(new SqlCommand("", b), b, sirket, yetki);
        }

        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);
        static object Cagir(object nesne, string ad, params object[] arg) => nesne.GetType().GetMethod(ad, Gizli).Invoke(nesne, arg);

        /// <summary>
        /// Runs the action while a timer closes each error window of YKHata.Kaydet ("modul: hata"),
        /// message box (its text; answered Yes when evet) and FrmTamam (its message); returns them in order.
        /// </summary>
        static List<string> Pencereler(Action islem, bool evet = false)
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
                        {
                            goruldu.Add((string)f.GetType().GetField("msgbox_text", Gizli).GetValue(f));
                            if (evet) { f.DialogResult = DialogResult.Yes; continue; }
                        }
                        else continue;
                        f.Close();
                    }
                };
                t.Start();
                islem();
                Application.DoEvents();
            }
            return goruldu;
        }

        // Job: 007 opens the stock card as a tab through BRIRODOR's WindowManager; loading reads the
        // stock parameters through the shared command up to SQL Server and logs the failure.
        [Fact]
        public void Kart_007GibiSekmedeAcilir_ParametreleriSunucudanOkur()
        {
            using (var anaSayfa = new Form { IsMdiContainer = true, Name = "AnaSayfa" })
            using (var manager = new XtraTabbedMdiManager())
            {
                manager.MdiParent = anaSayfa;
                anaSayfa.Show();
                WindowManager.init(anaSayfa, manager);
                var frm = Kart();
                var pencereler = Pencereler(() => WindowManager.Context.Show(frm));
                Assert.Same(anaSayfa, frm.MdiParent);
                Assert.Equal("Stok Kartı", frm.Text);
                Assert.Single(pencereler);
                Assert.StartsWith("FrmStok_Load: ", pencereler[0]);
                Assert.Equal("select Deger from Parametreler where Modul = 'Stok' and ParametreAdi = 'StokBakiyeOndalik'", Alan<SqlCommand>(frm, "Sorgu").CommandText);
                frm.HizliStokKartiAc = true;
                frm.Close();
            }
        }

        // Job: save. Under the DEMO licence the save first counts the stock cards (the limit of 100
        // stays in force) up to SQL Server; without the save right nothing reaches the server.
        [Theory]
        [InlineData("DEMO", true, " Select count(*) Kontrol From Stoklar S(NOLOCK)  Where S.Silindi = 0 ", "Connection")]
        [InlineData("DEMO", false, " Select count(*) Kontrol From Stoklar S(NOLOCK)  Where S.Silindi = 0 ", "Connection")]
        [InlineData("ABC", false, "", "Yetki kısıtı, işlem yapamazsınız.")]
        public void Kaydet_DemoSayimiVeYetki(string lisans, bool yetki, string sorgu, string hata)
        {
            using (var frm = Kart(lisans, kaydet: yetki))
            {
                var pencereler = Pencereler(() => Cagir(frm, "btnKaydet_Click", frm.btnKaydet, EventArgs.Empty));
                Assert.Equal(sorgu, Alan<SqlCommand>(frm, "Sorgu").CommandText);
                Assert.Single(pencereler);
                Assert.StartsWith("btnKaydet_Click: ", pencereler[0]);
                Assert.Contains(hata, pencereler[0]);
                Assert.False(Alan<bool>(frm, "kayitIslemi"));
            }
        }

        // Job: delete. An unsaved card only warns; a saved one asks, then calls p_StokSil with the
        // card's ID and the user up to SQL Server; a missing right is logged and asks nothing.
        [Theory]
        [InlineData("-1", true, "Stok kartını kaydetmeden silme işlemi yapamazsınız.", "")]
        [InlineData("42", false, "btnSil_Click: Yetki kısıtı, işlem yapamazsınız.", "")]
        [InlineData("42", true, "Stok kartını silmek istediğinizden emin misiniz?", "p_StokSil")]
        public void Sil_KayitsizKartVeYetki(string id, bool yetki, string ilkPencere, string sorgu)
        {
            using (var frm = Kart(sil: yetki))
            {
                frm.txtStokKodu.Tag = id;
                var pencereler = Pencereler(() => Cagir(frm, "btnSil_Click", frm.btnSil, EventArgs.Empty), evet: true);
                Assert.Equal(ilkPencere, pencereler[0]);
                var cmd = Alan<SqlCommand>(frm, "Sorgu");
                Assert.Equal(sorgu, cmd.CommandText);
                if (sorgu.Length > 0)
                {
                    Assert.Equal(42, cmd.Parameters["@ID"].Value);
                    Assert.Equal("test", cmd.Parameters["@SilenKullanici"].Value);
                    Assert.StartsWith("btnSil_Click: ", pencereler[1]);
                }
            }
        }

        /// <summary>The sales price grid bound to a table shaped as FrmStok_Load shapes it, one row.</summary>
        static GridView SatisFiyatlari(FrmStok frm, object fiyat, object marj)
        {
            var dt = Alan<DataTable>(frm, "fiyatlarSatis");
            foreach (var c in new[] { "StokFiyatID", "StokID", "Sira", "DovizKod" }) dt.Columns.Add(c);
            dt.Columns.Add("Fiyat", typeof(decimal));
            foreach (var c in new[] { "BirimKodu", "BirimAdi", "Tip", "KaynakTuru" }) dt.Columns.Add(c);
            dt.Columns.Add("KarMarji", typeof(decimal));
            dt.Columns.Add("Tutar");
            dt.Columns.Add("Sil");
            dt.Rows.Add("", "", 1, "TL", fiyat, "AD", "AD", "S", "", marj, "0", "Sil");
            Alan<GridControl>(frm, "grSatisFiyatlar").DataSource = dt;
            return Alan<GridView>(frm, "gvSatisFiyatlar");
        }

        // Sales price rule: Tutar = Fiyat + Fiyat x KarMarji / 100, and a typed Tutar gives the margin back.
        [Theory]
        [InlineData("Fiyat", 200, 25, 250)]
        [InlineData("KarMarji", 80, 50, 120)]
        [InlineData("Fiyat", 99, null, 99)]
        public void SatisFiyati_TutarKarMarjindanHesaplanir(string sutun, decimal fiyat, object marj, decimal tutar)
        {
            using (var frm = Kart())
            {
                var gv = SatisFiyatlari(frm, 0m, DBNull.Value);
                gv.SetRowCellValue(0, "KarMarji", marj ?? DBNull.Value);
                gv.SetRowCellValue(0, "Fiyat", fiyat);
                if (sutun == "KarMarji") gv.SetRowCellValue(0, "KarMarji", marj);
                Assert.Equal(tutar, Convert.ToDecimal(gv.GetRowCellValue(0, "Tutar")));
            }
        }

        [Fact]
        public void SatisFiyati_YazilanTutarKarMarjiniVerir()
        {
            using (var frm = Kart())
            {
                var gv = SatisFiyatlari(frm, 200m, 0m);
                gv.SetRowCellValue(0, "Tutar", "250");
                Assert.Equal(25m, Convert.ToDecimal(gv.GetRowCellValue(0, "KarMarji")));
            }
        }

        // Model card grid: "Seçili Satırı İşaretle" checks only the clicked (focused) row's sizes;
        // the grid sorts by colour, so its first row is the table's second. The count is of all
        // checked cells.
        [Fact]
        public void ModelKarti_SeciliSatirYalnizOnuIsaretler()
        {
            using (var frm = Kart())
            {
                var dt = new DataTable();
                dt.Columns.Add("Renk", typeof(string));
                foreach (var beden in new[] { "S", "M" })
                {
                    dt.Columns.Add(new DataColumn(beden, typeof(bool)) { DefaultValue = false });
                    dt.Columns.Add(beden + "_Id", typeof(Guid));
                }
                dt.Rows.Add("Mavi", false, Guid.NewGuid(), false, Guid.NewGuid());
                dt.Rows.Add("Kırmızı", false, Guid.NewGuid(), false, Guid.NewGuid());
                Cagir(frm, "ModelKartListesiYukle", dt);
                Alan<GridView>(frm, "gvModelKartlari").FocusedRowHandle = 0;

                Cagir(frm, "SeciliSatir_Click", null, EventArgs.Empty);

                Assert.Equal(new object[] { true, true }, new[] { dt.Rows[1]["S"], dt.Rows[1]["M"] });
                Assert.Equal(new object[] { false, false }, new[] { dt.Rows[0]["S"], dt.Rows[0]["M"] });
                Assert.Equal("2", Alan<TextEdit>(frm, "txtAcilacakStokSayisi").Text);
            }
        }

        // Model schema from the card (model labels, model balances): a model whose schema has no
        // rows opens with an empty grid; the balances load, and the label button closes it with
        // nothing chosen.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ModelSemasi_SatirsizSemaBosAcilir(bool bakiye)
        {
            var b = Baglanti();
            using (var frm = new RenkBeden.FrmModelShema(new SqlCommand("", b), b, new SirketBilgileri(), new Yetki()))
            {
                var dt = new DataTable();
                dt.Columns.Add("Column1", typeof(string));
                dt.Columns.Add("S", typeof(bool));
                dt.Columns.Add("S_Id", typeof(Guid));
                frm.ModelShemaCreate(dt);
                frm.bakiye = bakiye;
                frm.islem = bakiye ? RenkBeden.Islem.Ekle : RenkBeden.Islem.EtiketYazdir;
                Cagir(frm, "FrmModelShema_Load", null, EventArgs.Empty);
                if (!bakiye) Cagir(frm, "btnIslem_Click", null, EventArgs.Empty);
                Assert.Empty(frm.list);
            }
        }

        static FrmStokTopluGuncelleme Toplu(params int[] stokIDler)
        {
            var b = Baglanti();
            var frm = new FrmStokTopluGuncelleme(new SqlCommand("", b), new SirketBilgileri { KullaniciAdi = "test" }, new Yetki { Lisans = new LisansYetki() });
            var liste = (Listeler.FrmStokListe)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Listeler.FrmStokListe));
            var gv = new GridView();
            var gr = new GridControl { MainView = gv };
            var dt = new DataTable();
            dt.Columns.Add("StokID", typeof(int));
            dt.Columns.Add("KdvSatis", typeof(decimal));
            dt.Columns.Add("KdvAlis", typeof(decimal));
            foreach (var id in stokIDler) dt.Rows.Add(id, 18m, 8m);
            gr.DataSource = dt;
            typeof(Listeler.FrmStokListe).GetField("gvStoklar", Gizli).SetValue(liste, gv);
            typeof(FrmStokTopluGuncelleme).GetField("anaForm", Gizli).SetValue(frm, liste);
            return frm;
        }

        // Job: bulk update. One field goes to every stock listed in the owner list in one UPDATE,
        // the IDs joined as the list shows them, up to SQL Server; the failure is logged.
        [Fact]
        public void TopluGuncelleme_ListelenenHerStokaTekSorgu()
        {
            using (var frm = Toplu(12, 15))
            {
                Alan<ButtonEdit>(frm, "txtVadeGunu").Text = "30";
                var pencereler = Pencereler(() => Cagir(frm, "txtVadeGunu_ButtonClick", null, null));
                var cmd = Alan<SqlCommand>(frm, "Sorgu");
                Assert.Equal(" Update Stoklar Set  VadeGunu = 30    Where StokID IN (12,15,-1)", cmd.CommandText);
                Assert.Single(pencereler);
                Assert.StartsWith("KayitlariGuncelle: ", pencereler[0]);
            }
        }

        // Bulk price rule: the source and target texts pick the price slot (A/S, 1-4); an unknown
        // text keeps sales price 1; each listed stock's source price is read up to SQL Server.
        [Theory]
        [InlineData("Alış Fiyat 2", 'A', 2)]
        [InlineData("Satış Fiyat 4", 'S', 4)]
        [InlineData("Fiyat", 'S', 1)]
        public void TopluFiyat_KaynakFiyatYuvasi(string kaynak, char tip, int sira)
        {
            using (var frm = Toplu(7))
            {
                Alan<ComboBoxEdit>(frm, "txtKaynakFiyat").Text = kaynak;
                Alan<ComboBoxEdit>(frm, "txtHedefFiyat").Text = "Satış Fiyat 1";
                Alan<ButtonEdit>(frm, "txtOran").Text = "10";
                var hata = Assert.Throws<TargetInvocationException>(() => Cagir(frm, "txtOran_ButtonClick", null, null));
                Assert.IsType<InvalidOperationException>(hata.InnerException);
                var cmd = Alan<SqlCommand>(frm, "Sorgu");
                Assert.Equal("select ISNULL(Fiyat,0) Fiyat from StokFiyatlar (NOLOCK) Where StokID = @StokID and Tip = @Tip and Sira = @Sira", cmd.CommandText);
                Assert.Equal(7, cmd.Parameters["@StokID"].Value);
                Assert.Equal(tip, cmd.Parameters["@Tip"].Value);
                Assert.Equal(sira, cmd.Parameters["@Sira"].Value);
            }
        }

        // The price update first asks for a source and then for a target; nothing is read before.
        [Theory]
        [InlineData("", "Satış Fiyat 1", "Lütfen kaynak seçiniz.")]
        [InlineData("Alış Fiyat 1", "", "Lütfen hedef seçiniz.")]
        public void TopluFiyat_KaynakVeHedefIster(string kaynak, string hedef, string mesaj)
        {
            using (var frm = Toplu(7))
            {
                Alan<ComboBoxEdit>(frm, "txtKaynakFiyat").Text = kaynak;
                Alan<ComboBoxEdit>(frm, "txtHedefFiyat").Text = hedef;
                var pencereler = Pencereler(() => Cagir(frm, "txtTutar_ButtonClick", null, null));
                Assert.Equal(new[] { mesaj }, pencereler.ToArray());
                Assert.Equal("", Alan<SqlCommand>(frm, "Sorgu").CommandText);
            }
        }

        // A blank amount is asked for again before any price is read.
        [Fact]
        public void TopluFiyat_BosTutarSorulur()
        {
            using (var frm = Toplu(7))
            {
                Alan<ComboBoxEdit>(frm, "txtKaynakFiyat").Text = "Alış Fiyat 1";
                Alan<ComboBoxEdit>(frm, "txtHedefFiyat").Text = "Satış Fiyat 1";
                Alan<ButtonEdit>(frm, "txtTutar").Text = "";
                var pencereler = Pencereler(() => Cagir(frm, "txtTutar_ButtonClick", null, null));
                Assert.Equal(new[] { "Lütfen geçerli bir tutar giriniz." }, pencereler.ToArray());
                Assert.Equal("", Alan<SqlCommand>(frm, "Sorgu").CommandText);
            }
        }
    }
}
