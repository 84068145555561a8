using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra.Taksit;
using Xunit;
using static DalneDor.Tests.Ortak;

namespace DalneDor.Tests
{
    public class GecisTests : IDisposable
    {
        public void Dispose() => HepsiniKapat();

        /// <summary>The argument arrays the callers build, named by their shape.</summary>
        static object[] Arg(string sekil, SqlCommand k)
        {
            var b = k.Connection; var s = Sirket(); var y = Yetki();
            switch (sekil)
            {
                case "SK": return new object[] { k, s };
                case "SKY": return new object[] { k, s, y };
                case "SBKY": return new object[] { k, b, s, y };
                case "ISBKY": return new object[] { MenuIslem.ServisListesi, k, b, s, y };
                case "ISBKY-1": return new object[] { MenuIslem.ServisListesi, k, b, s, y, -1 };
                case "TSBKY": return new object[] { TaksitBorcAlacak.Alacak, k, b, s, y };
                case "iSBKY": return new object[] { 7, k, b, s, y };
                case "tiSBKY": return new object[] { "SF", 7, k, b, s, y };
                case "SBKYi": return new object[] { k, b, s, y, 7 };
                case "SBKYb": return new object[] { k, b, s, y, false };
                case "cariHareket": return new object[] { "C-1", "", "R-1", k, b, s, y };
                case "cariIslem": return new object[] { 1, "KASA", "C-1", k, b, s, y };
                case "kasa": return new object[] { k, b, s, 3, 9, new DateTime(2024, 5, 6), y };
                case "cekSenet": return new object[] { "B-1", "CG", k, b, s, y };
                case "cekSenetKayit": return new object[] { k, b, s, "CG", "B-1", 4, y };
                case "havale": return new object[] { k, b, s, "H-1", "g-1", y };
            }
            throw new ArgumentException(sekil);
        }

        // Job: every DalneDor entry point 007's ribbon calls by reflection resolves by its type and
        // method name and the argument array 007 builds, and opens the screen it names (the screens
        // that load data reach SQL Server through their own error path, whose windows are closed
        // here; the two modal reports are closed by the same timer).
        [Theory]
        [InlineData("Rapor", "GecisFrmSerbestRapor", "SK", "FrmSerbestRapor")]
        [InlineData("Rapor", "GecisTaksitAlacakRaporu", "TSBKY", "FrmTaksitAlacakRaporu")]
        [InlineData("Rapor", "GecisFrmSeriBakiyeRaporu", "SKY", "FrmSeriBakiyeRaporu")]
        [InlineData("Rapor", "GecisFrmIslemGosmeyenCariRaporu", "SKY", "FrmIslemGormeyenCariRaporu")]
        [InlineData("Rapor", "GecisFrmSayimRaporu", "SKY", "FrmSayimRaporu")]
        [InlineData("Rapor", "GecisFrmKasaGenelDurumRaporu", "SK", "FrmKasaGenelDurumRaporu")]
        [InlineData("Rapor", "GecisFrmFaturaKdvDurumRaporu", "SK", "FrmFaturaKdvDurumRaporu")]
        [InlineData("Rapor", "GecisFrmHizmetRaporu", "SK", "FrmHizmetRaporu")]
        [InlineData("Rapor", "GecisFrmTeslimDetayliSiparisRaporu", "SBKY", "FrmTeslimDetayliSiparisRaporu")]
        [InlineData("Rapor", "GecisFrmBankaHareketDokumu", "SK", "FrmBankaHareketDokumu")]
        [InlineData("Rapor", "GecisFrmYaslandirmaRaporu", "SKY", "FrmYaslandirmaRaporu")]
        [InlineData("Rapor", "GecisFrmStokEnvanterRaporu", "SKY", "FrmStokEnvanterRaporu")]
        [InlineData("Rapor", "GecisFrmCariBABSRaporu", "SKY", "FrmCariBABSRaporu")]
        [InlineData("Servis", "GecisFrmServisKayit1", "ISBKY", "FrmServisKayit1")]
        [InlineData("Servis", "GecisFrmServisRandevuKaydi", "ISBKY", "FrmServisRandevuKaydi")]
        [InlineData("Servis", "GecisServisFisiListesi", "ISBKY-1", "ServisFisiListesi")]
        [InlineData("Servis", "GecisFrmServisRandevuListesi", "ISBKY", "FrmServisRandevuListesi")]
        [InlineData("Tanimlamalar", "GecisFrmPlasiyerKayit", "SBKY", "FrmPlasiyerKayit")]
        [InlineData("Uretim", "GecisFrmSerbestUretimSonuKaydi", "SBKY", "FrmSerbestUretimSonuKaydi")]
        [InlineData("Uretim", "GecisFrmReceteListesi", "SBKY", "FrmReceteListesi")]
        [InlineData("Uretim", "GecisFrmRecete", "SBKY", "FrmRecete")]
        public void AnaSayfaGecisleri_EkraniAcar(string tip, string metot, string sekil, string ekran)
        {
            AnaSayfa();
            var pencereler = Pencereler(() => Gecis(tip, metot, Arg(sekil, Sorgu())), ekran);
            // A modal report was closed by the timer; the others stay open as tabs.
            Assert.True(pencereler.Contains(ekran) || Application.OpenForms[ekran] != null, string.Join(" | ", pencereler));
        }

        // Job: the entry points the other parts call by reflection (027 customers, 029 transfers,
        // 033 cash, 035 quick sale, 038 stock, 051 service) resolve with the arrays they build and
        // open the screen they name, which loads up to SQL Server. Where the screen lets the failed
        // database call out (033's balance fill, 038's list constructor, 026's Shown handler), the
        // caller receives it, as its own catch expects; 024's Load lets its grid-layout read out,
        // after which (under Mono) WindowManager finds its wait form gone when it closes it.
        [Theory]
        [InlineData("Cari", "CariKartiAc", "iSBKY", "FrmCari", null)]
        [InlineData("Cari", "CariHareketiAc", "cariHareket", "FrmCariHareketleri", null)]
        [InlineData("Cari", "CariHareketiAcIslem", "cariIslem", "FrmCariHareketleri", null)]
        [InlineData("Cari", "CariHareketRaporu", "iSBKY", "FrmCariHareketListesi", null)]
        [InlineData("Cari", "CariTaksitAc", "SBKYi", "FrmTaksitIslemleri", "InvalidOperationException")]
        [InlineData("Fatura", "YeniFaturaAc", "tiSBKY", "SatisFaturasi", null)]
        [InlineData("Fatura", "FaturaAcNormal", "tiSBKY", "SatisFaturasi", null)]
        [InlineData("Fatura", "MasrafFisiAc", "iSBKY", "FrmMasrafFisi", null)]
        [InlineData("Kasa", "KasaHareketiniAc", "kasa", "FrmKasaHareketleri", "SqlException")]
        [InlineData("CekSenet", "CekSenetAc", "cekSenet", "FrmCekSenet", "NullReferenceException")]
        [InlineData("Banka", "CekSenetKaydiniAc", "cekSenetKayit", "FrmCekSenet", "NullReferenceException")]
        [InlineData("Banka", "BankaHavaleHareketiniAc", "havale", "FrmBankaHavale", null)]
        [InlineData("Servis", "ServisKayitGetir", "iSBKY", "FrmServisKayit1", null)]
        [InlineData("Servis", "ServisAc", "iSBKY", "FrmServisKayit1", null)]
        [InlineData("Servis", "ServisRandevuAc", "iSBKY", "FrmServisRandevuKaydi", null)]
        [InlineData("Stok", "StokKartiniBosAc", "SBKYb", "FrmStok", null)]
        [InlineData("Stok", "StokHareketRaporu", "iSBKY", null, "InvalidOperationException")]
        public void ParcaGecisleri_EkraniAcar(string tip, string metot, string sekil, string ekran, string hata)
        {
            AnaSayfa();
            Exception disari = null;
            var pencereler = Pencereler(() =>
            {
                try { Gecis(tip, metot, Arg(sekil, Sorgu())); }
                catch (TargetInvocationException ex) { disari = ex.InnerException; }
            });
            Assert.Equal(hata, disari?.GetType().Name);
            if (ekran != null) Assert.True(Application.OpenForms[ekran] != null, string.Join(" | ", pencereler));
        }
    }
}
