using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MineTra.Fatura;
using MineTra.Genel;
using Xunit;

namespace DrameRex.Tests
{
    public class FrmFaturaTests
    {
        static decimal Sayi(string metin) => decimal.Parse(metin, CultureInfo.CurrentCulture);

        // Job: each document kind opens from 032's / 007's call, named after its kind (the name
        // 032 and the list look it up by), and its load reaches the database for its parameters.
        // 007's "Genel Faturalar" and "Hızlı Satış", 024's return and the proforma and addition
        // kinds are sales invoices.
        [Theory]
        [InlineData(FatIslem.SatisFaturasi, "Satış Faturası")]
        [InlineData(FatIslem.Satislar, "Satış Faturası")]
        [InlineData(FatIslem.Hizli_Satislar, "Satış Faturası")]
        [InlineData(FatIslem.Iade, "Satış Faturası")]
        [InlineData(FatIslem.Proforma, "Satış Faturası")]
        [InlineData(FatIslem.Ekleme, "Satış Faturası")]
        [InlineData(FatIslem.AlinanSiparis, "Alınan Sipariş")]
        [InlineData(FatIslem.AmbarCikis, "Ambar Çıkış")]
        public void Belge_TurununAdiylaAcilir_VeParametreleriVeritabanindanOkur(FatIslem tur, string baslik)
        {
            var baglanti = Ortak.Baglanti();
            var frm = new FrmFatura(tur, Ortak.Sorgu(baglanti), baglanti, Ortak.Sirket(), Ortak.Yetki());
            try
            {
                var pencereler = Ortak.Pencereler(() => Ortak.Ac(frm));

                Assert.Same(frm, Application.OpenForms[tur.ToString()]);
                Assert.Equal(baslik, frm.Text);
                Assert.Single(pencereler);
                Assert.StartsWith("Hata | FrmFatura_Load: System.InvalidOperationException", pencereler[0]);
                Assert.Contains("ParametreleriOku", pencereler[0]);
            }
            finally { frm.Dispose(); }
        }

        static FrmFatura Form(FatIslem tur, SqlConnection baglanti, MineTra.Genel.SirketBilgileri sirket = null)
        {
            var frm = new FrmFatura(tur, Ortak.Sorgu(baglanti), baglanti, sirket ?? Ortak.Sirket(), Ortak.Yetki());
            // The parameters p_StokParametreleri gives: two decimals for prices and totals.
            Ortak.Yaz(frm, "stokParametre", new GenelParametre { Ondalik = "2", OndalikFiyat = "2", GenelToplamOndalik = "2" });
            frm.Temizle();
            return frm;
        }

        static DataTable Kalemler(params object[][] satirlar)
        {
            var dt = new DataTable();
            foreach (string k in new[] { "StokKod", "StokIsim", "KdvDahil", "Kur" }) dt.Columns.Add(k);
            foreach (string k in new[] { "Tutar", "Kdv", "KdvTutari", "KdvliTutar", "IndirimTutari", "IndirimliTutar", "KdvliIndirimliTutar", "TevkifatPay", "TevkifatPayda", "Otv", "OtvTutari", "Oiv", "OivTutari" })
                dt.Columns.Add(k, typeof(decimal));
            foreach (var s in satirlar)
            {
                // KdvDahil, Tutar, Kdv, KdvTutari, KdvliTutar, IndirimTutari, IndirimliTutar, KdvliIndirimliTutar, TevkifatPay, TevkifatPayda
                var r = dt.NewRow();
                r["StokKod"] = "S" + dt.Rows.Count; r["StokIsim"] = "Stok"; r["KdvDahil"] = s[0];
                string[] kolonlar = { "Tutar", "Kdv", "KdvTutari", "KdvliTutar", "IndirimTutari", "IndirimliTutar", "KdvliIndirimliTutar", "TevkifatPay", "TevkifatPayda" };
                for (int i = 0; i < kolonlar.Length; i++) r[kolonlar[i]] = Convert.ToDecimal(s[i + 1], CultureInfo.InvariantCulture);
                dt.Rows.Add(r);
            }
            return dt;
        }

        static readonly object[] Satir100Kdv18 = { "Hariç", 100, 18, 18, 118, 0, 100, 118, 0, 0 };
        static readonly object[] Satir200Isk10Kdv8 = { "Hariç", 200, 8, 14.4, 194.4, 20, 180, 194.4, 0, 0 };

        public static IEnumerable<object[]> Toplamlar()
        {
            // kind, lines, net total, calculated VAT, paid VAT, withholding, rounding, grand total
            // The VAT goes to the calculated box on sales kinds, to the paid box on purchase kinds.
            yield return new object[] { FatIslem.AlisFaturasi, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 0m, 32.4m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.SatisFaturasi, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            // The sales kinds (document code SF) calculate the VAT as a sales invoice does.
            yield return new object[] { FatIslem.Satislar, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.Hizli_Satislar, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.Iade, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.Proforma, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.Ekleme, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.AlisIrsaliyesi, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 0m, 32.4m, 0m, 0m, 312.4m };
            yield return new object[] { FatIslem.SatisIrsaliyesi, new[] { Satir100Kdv18, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 0m, 0m, 312.4m };
            // 5/10 withholding on the 18 VAT of the first line withholds 9.
            yield return new object[] { FatIslem.SatisFaturasi, new[] { new object[] { "Hariç", 100, 18, 18, 118, 0, 100, 118, 5, 10 }, Satir200Isk10Kdv8 }, 300m, 32.4m, 0m, 9m, 0m, 303.4m };
            // A VAT-inclusive line: 118 at 18% is 100 net.
            yield return new object[] { FatIslem.SatisFaturasi, new[] { new object[] { "Dahil", 118, 18, 18, 118, 0, 100, 118, 0, 0 } }, 100m, 18m, 0m, 0m, 0m, 118m };
            // Rounded totals (10.00 + 1.80) fall a cent short of the line's rounded 11.81: the
            // difference goes to rounding so the grand total matches the line.
            yield return new object[] { FatIslem.SatisFaturasi, new[] { new object[] { "Hariç", 10.005, 18, 1.8009, 11.8059, 0, 10.005, 11.81, 0, 0 } }, 10m, 1.8m, 0m, 0m, -0.01m, 11.81m };
        }

        // Job: the totals of given lines through the form's own calculation (AltToplamlariHesapla
        // in FrmFatura.SatirHesapla.cs): VAT out of or into the net, line discounts, withholding, rounding.
        [Theory]
        [MemberData(nameof(Toplamlar))]
        public void AltToplamlar_VerilenSatirlardan(FatIslem tur, object[][] satirlar, decimal toplam, decimal hesaplananKdv, decimal odenenKdv, decimal tevkifat, decimal yuvarlama, decimal genelToplam)
        {
            var frm = Form(tur, Ortak.Baglanti());
            try
            {
                var pencereler = Ortak.Pencereler(() =>
                {
                    frm.grKalemler.DataSource = Kalemler(satirlar);
                    frm.AltToplamlariHesapla();
                });

                Assert.Empty(pencereler);
                Assert.Equal(toplam, Sayi(Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtToplam").Text));
                Assert.Equal(hesaplananKdv, Sayi(Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtHesaplananKDV").Text));
                Assert.Equal(odenenKdv, Sayi(Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtOdenenKDV").Text));
                Assert.Equal(tevkifat, Sayi(Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtTevkifatTutari").Text));
                Assert.Equal(yuvarlama, Sayi(Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtYuvarlama").Text));
                Assert.Equal(genelToplam, Sayi(frm.txtTLGenelToplam.Text));
                var kdvler = Ortak.Alan<List<KdvAyrintisi>>(frm, "kdvler");
                Assert.Equal(tevkifat, kdvler.Sum(k => k.TevkifatTutari));
                Assert.Equal(hesaplananKdv + odenenKdv - tevkifat, Math.Round(kdvler.Sum(k => k.TahakkukEdenKdv), 2));
            }
            finally { frm.Dispose(); }
        }

        /// <summary>
        /// The line table as the Load fills it from p_fat_BosSatir (the grid's fields, numbers as
        /// decimal), then Temizle's blank line.
        /// </summary>
        static DataTable BosSatirTablosu(FrmFatura frm)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Sira", typeof(int));
            foreach (string k in new[] { "Arama", "StokKod", "StokIsim", "Birim", "KdvDahil", "TevkifatKodu", "IstisnaKodu", "DovizID" }) dt.Columns.Add(k);
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in frm.gvKalemler.Columns)
                if (!dt.Columns.Contains(c.FieldName)) dt.Columns.Add(c.FieldName, typeof(decimal));
            Ortak.Alan<DataSet>(frm, "dtKalemler").Tables.Add(dt);
            frm.Temizle();
            return dt;
        }

        // Job: lines are typed with the keyboard, the first into Temizle's blank line, each next
        // into the new-item row at the bottom, which becomes a line of the table the save writes;
        // each starts with the company's KDV setting (FaturaParametre.Kdv).
        [Fact]
        public void Kalemler_IkinciSatirYeniSatiraYazilir()
        {
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti());
            try
            {
                Ortak.Pencereler(() => Ortak.Ac(frm));
                Ortak.Alan<FaturaParametre>(frm, "faturaParametre").Kdv = "Hariç";
                var dt = BosSatirTablosu(frm);
                // The lines open for typing once a customer is found (CariBilgileriniGetir).
                Ortak.Cagir(frm, "FormuDuzenlemeIslemi", true);
                var ekran = frm.grKalemler.Controls.OfType<DataGridView>().Single();
                void Yaz(int satir, string kolon, string deger)
                {
                    ekran.CurrentCell = ekran.Rows[satir].Cells[kolon];
                    ekran.BeginEdit(true);
                    ekran.EditingControl.Text = deger;
                    ekran.EndEdit();
                }
                ekran.Focus();
                // Each typed cell runs the line's calculation, which reads the stock's units from
                // SQL Server (absent here); its error windows are closed.
                Ortak.Pencereler(() =>
                {
                    Yaz(0, "colStokKodu", "S1");
                    Yaz(1, "colStokKodu", "S2");
                    Yaz(1, "colMiktar", "3");
                    ekran.CurrentCell = ekran.Rows[0].Cells["colStokKodu"];
                });

                Assert.Equal(new object[] { "S1", "S2" }, dt.Rows.Cast<DataRow>().Select(r => r["StokKod"]));
                Assert.Equal(3m, dt.Rows[1]["Miktar"]);
                Assert.Equal(new object[] { "Hariç", "Hariç" }, dt.Rows.Cast<DataRow>().Select(r => r["KdvDahil"]));
                Assert.Equal(3, ekran.Rows.Count);
            }
            finally { frm.Dispose(); }
        }

        // Job: new lines (Temizle's and the new-item row's) start with 0 in their number cells, so
        // lines whose withholding is not typed enter the VAT breakdown by rate: 2×100 −10% at 18%,
        // 3×50 at 8%, 1×118 VAT included at 18%; the last, calculated in the new-item row, enters
        // the totals when it is posted.
        [Fact]
        public void YeniSatirlar_SifirlaBaslar_KdvAyrintisiOranlara()
        {
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti());
            try
            {
                var dt = BosSatirTablosu(frm);
                frm.gvKalemler.AddNewRow();
                frm.gvKalemler.AddNewRow();
                var satirlar = new[] { dt.Rows[0], dt.Rows[1], frm.gvKalemler.GetDataRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle) };
                Assert.Equal(2, dt.Rows.Count);
                foreach (DataRow r in satirlar)
                {
                    foreach (string k in new[] { "Miktar", "Fiyat", "Kdv", "Iskonto1", "IndirimTutari", "TevkifatPay", "TevkifatPayda" }) Assert.Equal(0m, r[k]);
                    Assert.Equal(DBNull.Value, r["ID"]);
                }
                // The figures the line calculation gives (Tutar, Kdv, IndirimTutari, IndirimliTutar, KdvTutari, KdvliIndirimliTutar).
                object[][] degerler = { new object[] { "Hariç", 200m, 18m, 20m, 180m, 32.4m, 212.4m }, new object[] { "Hariç", 150m, 8m, 0m, 150m, 12m, 162m }, new object[] { "Dahil", 118m, 18m, 0m, 100m, 18m, 118m } };
                for (int i = 0; i < 3; i++)
                {
                    satirlar[i]["StokKod"] = "S" + i; satirlar[i]["StokIsim"] = "Stok";
                    string[] kolonlar = { "KdvDahil", "Tutar", "Kdv", "IndirimTutari", "IndirimliTutar", "KdvTutari", "KdvliIndirimliTutar" };
                    for (int j = 0; j < kolonlar.Length; j++) satirlar[i][kolonlar[j]] = degerler[i][j];
                }

                var pencereler = Ortak.Pencereler(() => frm.gvKalemler.FocusedRowHandle = 0);

                Assert.Empty(pencereler);
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal(62.4m, Sayi(Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtHesaplananKDV").Text));
                Assert.Equal(492.4m, Sayi(frm.txtTLGenelToplam.Text));
                var kdvler = Ortak.Alan<List<KdvAyrintisi>>(frm, "kdvler");
                Assert.Equal(new[] { "18: 280 / 50.4", "8: 150 / 12" }, kdvler.Select(k => string.Format(CultureInfo.InvariantCulture, "{0:0.##}: {1:0.##} / {2:0.##}", k.Kdv, k.Matrah, k.KdvTutari)));
            }
            finally { frm.Dispose(); }
        }

        // Job: a line's own calculation (SatirHesapla) first reads the stock's units and divisor
        // from the database; its re-entry guard is restored when that call fails, so the next
        // edit calculates again.
        [Fact]
        public void SatirHesapla_StokBiriminiVeritabanindanOkur_KorumaGeriAcilir()
        {
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti());
            try
            {
                var dt = Kalemler(Satir100Kdv18);
                foreach (string k in new[] { "Miktar", "Fiyat", "Iskonto1", "Iskonto2", "Iskonto3", "Iskonto4", "Iskonto5", "Iskonto6" }) dt.Columns.Add(k, typeof(decimal));
                frm.grKalemler.DataSource = dt;
                frm.gvKalemler.FocusedRowHandle = 0;

                Assert.Throws<SqlException>(() => frm.SatirHesapla());
                Assert.True(Ortak.Alan<bool>(frm, "satirhesaplaCalis"));
                Assert.Throws<SqlException>(() => frm.SatirHesapla());
            }
            finally { frm.Dispose(); }
        }

        // The special discount button on a new document, whose amount box is still empty, shows a
        // warning instead of letting the conversion error escape the click.
        [Fact]
        public void OzelIskonto_BosTutarUyariVerir()
        {
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti());
            try
            {
                Exception hata = null;
                var pencereler = Ortak.Pencereler(() => hata = Record.Exception(() => Ortak.Cagir(frm, "ozelIskontoGuncelle_Click", Ortak.Alan<DevExpress.XtraEditors.SimpleButton>(frm, "ozelIskontoGuncelle"), EventArgs.Empty)));

                Assert.Null(hata);
                Assert.Equal(new[] { "MessageBoxForm | İndirim tutarı geçerli bir sayı olmalıdır!!" }, pencereler);
            }
            finally { frm.Dispose(); }
        }

        // Job: saving goes up to SQL Server. With the DEMO licence the count of invoices is read
        // first (the 100-invoice limit), before any transaction; otherwise the save opens its
        // transaction.
        [Theory]
        [InlineData("DEMO", "ExecuteReader")]
        [InlineData("FULL", "BeginTransaction")]
        public void Kaydet_DemoSiniriOnceSayar(string lisans, string ilkVeritabaniAdimi)
        {
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti(), Ortak.Sirket(lisans));
            try
            {
                frm.txtCariKodu.Tag = 7;
                frm.txtCariKodu.Text = "C001";

                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "BtnSave_Click", frm.btnSave, EventArgs.Empty));

                Assert.Single(pencereler);
                Assert.StartsWith("Hata | BtnSave_Click: System.InvalidOperationException", pencereler[0]);
                Assert.Contains(ilkVeritabaniAdimi, pencereler[0]);
                Assert.DoesNotContain(lisans == "DEMO" ? "BeginTransaction" : "ExecuteReader", pencereler[0]);
            }
            finally { frm.Dispose(); }
        }

        // An unknown code typed over a found customer leaves no customer (CariBulunamadi, where
        // the code's lookup finds none), so the save refuses it before any database step.
        [Fact]
        public void Kaydet_BilinmeyenCariKoduOncekiCariyeKaydedilmez()
        {
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti());
            try
            {
                frm.txtCariKodu.Tag = 7;
                frm.txtCariKodu.Text = "X99";

                var pencereler = Ortak.Pencereler(() =>
                {
                    Ortak.Cagir(frm, "CariBulunamadi");
                    Ortak.Cagir(frm, "BtnSave_Click", frm.btnSave, EventArgs.Empty);
                });

                Assert.Equal(new[] { "MessageBoxForm | Cari seçmeden kayıt işlemi yapamazsınız." }, pencereler);
            }
            finally { frm.Dispose(); }
        }

        // A foreign-currency document needs its currency before it is saved.
        [Fact]
        public void Kaydet_DovizliBelgeDovizBirimsizKaydedilmez()
        {
            var sirket = Ortak.Sirket();
            sirket.Parametreler.DovizKullan = true;
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti(), sirket);
            try
            {
                Ortak.Alan<DevExpress.XtraEditors.CheckEdit>(frm, "txtDovizli").Checked = true;

                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "BtnSave_Click", frm.btnSave, EventArgs.Empty));

                Assert.Equal(new[] { "MessageBoxForm | Satış Faturası Dovizli Seçeneği Seçilmiş Durumda Döviz Birimi Boş Geçemezsiniz !!!" }, pencereler);
            }
            finally { frm.Dispose(); }
        }

        // An e-invoice's customer needs a tax number of 10 or an ID number of 11 characters;
        // every failed check is listed at once and the save stops there.
        [Theory]
        [InlineData("123456789", true)]
        [InlineData("1234567890", false)]
        [InlineData("12345678901", false)]
        [InlineData("123456789012", true)]
        public void Kaydet_EFaturaVergiNumarasiUzunlugu(string vergiNo, bool hatali)
        {
            var sirket = Ortak.Sirket();
            sirket.Parametreler.EFaturaKullan = true;
            var frm = Form(FatIslem.SatisFaturasi, Ortak.Baglanti(), sirket);
            try
            {
                Ortak.Alan<DevExpress.XtraEditors.TextEdit>(frm, "txtVergiNumarasi").Text = vergiNo;

                var pencereler = Ortak.Pencereler(() => Ortak.Cagir(frm, "BtnSave_Click", frm.btnSave, EventArgs.Empty),
                    f => (f as FrmEFaturaKontrolDurumu)?.HataDurumu);

                Assert.Single(pencereler);
                Assert.StartsWith("FrmEFaturaKontrolDurumu | ", pencereler[0]);
                Assert.Contains("*Gib Belge Tipini Kontrol Ediniz.", pencereler[0]);
                Assert.Equal(hatali, pencereler[0].Contains("*Vergi Numarasını ve ya Tc Kimlik Numarasını Kontrol Ediniz."));
            }
            finally { frm.Dispose(); }
        }
    }
}
