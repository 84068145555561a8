using DevExpress.XtraBars.Ribbon;
using CalraBex;
using CalraBex.Listeler;
using BRIRODOR;
using MineTra.Fatura;
using MineTra.Genel;
using MineTra.Stok;
using MineTra.Taksit;
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using MelraDor;
using GaldaRio;

namespace IXDENIA
{
    public partial class AnaSayfa : RibbonForm
    {
        public void FormAcTab(MenuIslem islem)
        {
            // The try covers the form constructors and the Show calls. Errors raised later, by a
            // form's own event handlers after Show has returned, are not caught here.
            try
            {
                string ID = @"DALVITIX\Kayitlar\Formlar\" + Convert.ToString(islem) + m_Sirket.KullaniciID;

                // Each case builds a new form with the shared query object, connection, company
                // and permissions, then hands it to the window manager context read at that
                // moment. The form is never disposed in this method.
                switch (islem)
                {
                    case MenuIslem.CariListesi:
                        // FrmCariListe serves several menu items. The CariListesiAcilisTipi value
                        // picks the content, and a distinct Name per item keeps the instances
                        // distinguishable.
                        FrmCariListe frm4 = new FrmCariListe(CariListesiAcilisTipi.CariHesaplar, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frm4.Name = "FrmCariListesi";

                        WindowManagerBase wm33 = WindowManager.Context;
                        wm33.Show(frm4);

                        break;
                    case MenuIslem.SubeFaturaCekmeAyarlari:
                        WindowManagerBase wmraph = WindowManager.Context;
                        // The branch transfer forms take only the company and connection, without
                        // the query object or permissions.
                        wmraph.Show(new NordaZo.SubeFaturaCekmeAyarlari(m_Sirket, Baglanti));
                        break;
                    case MenuIslem.SubeFaturaCek:
                        WindowManagerBase wmraph5 = WindowManager.Context;
                        wmraph5.Show(new NordaZo.SubeFaturaCek(m_Sirket, Baglanti));
                        break;
                    case MenuIslem.SmsListesi:
                        WindowManagerBase wmraph4 = WindowManager.Context;
                        wmraph4.Show(new DordeNix.SmsListe(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Musteriler:
                        FrmCariListe frmAlici = new FrmCariListe(CariListesiAcilisTipi.MusteriHesaplari, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frmAlici.Name = "FrmMusteriListesi";
                        // Only this FrmCariListe instance sets DizaynKodu. The other FrmCariListe
                        // cases leave it at whatever the form defaults to.
                        frmAlici.DizaynKodu = "CalraBexListesi";

                        WindowManagerBase wm34 = WindowManager.Context;
                        wm34.Show(frmAlici);
                        break;
                    case MenuIslem.Taksitler:
                        WindowManagerBase wm35 = WindowManager.Context;
                        wm35.Show(new FenroTro.FrmTaksitIslemleri(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariNotlar:
                        WindowManagerBase wm005 = WindowManager.Context;
                        wm005.Show(new IDRapor.Cari.FrmCariNotlar(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokAylikHaftalikRaporu:
                        WindowManagerBase wm0035 = WindowManager.Context;
                        wm0035.Show(new IDRapor.Stok.FrmStokAylikHaftalikRaporu(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokDesigimi:
                        WindowManagerBase wm02 = WindowManager.Context;
                        wm02.Show(new IDRapor.Stok.FrmStokFiyatDesigimi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.TalepTeklifListesi:
                        DrameRex.FrmFaturaListesi frm90 = new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null);
                        frm90.Name = "FrmTalepTeklifListesi";
                        // fatTru is set after construction but before Show, in the same way as the
                        // initializer cases. Moving the assignment after Show would let the form
                        // appear with the default list type.
                        frm90.fatTru = FatIslem.Talep;

                        WindowManagerBase wm233 = WindowManager.Context;
                        wm233.Show(frm90);
                        break;
                    case MenuIslem.TalepTeklif:

                        WindowManagerBase wm234 = WindowManager.Context;
                        wm234.Show(new DrameRex.FrmFatura(FatIslem.Teklif, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Siparis:
                        WindowManagerBase wm235 = WindowManager.Context;
                        wm235.Show(new DrameRex.FrmFatura(FatIslem.VerilenSiparis, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Proforma:
                        WindowManagerBase wm3 = WindowManager.Context;
                        wm3.Show(new DrameRex.FrmFatura(FatIslem.Proforma, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Irsaliye:
                        WindowManagerBase wm89 = WindowManager.Context;
                        wm89.Show(new DrameRex.FrmFatura(FatIslem.SatisIrsaliyesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Stok:
                        WindowManagerBase wm7 = WindowManager.Context;
                        // Object initializer assignments run after the constructor returns. The
                        // constructor therefore sees the default fatTru and Name, and anything
                        // that depends on them has to happen later. Both values are in place
                        // before Show is called.
                        wm7.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmSiparisListesi", fatTru = FatIslem.Siparis });
                        break;
                    case MenuIslem.StokKartListesi:
                        WindowManagerBase wm004 = WindowManager.Context;
                        wm004.Show(new MelraDor.FrmStokFiyatListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.FiyatesimleriRaporu:
                        WindowManagerBase wm004a = WindowManager.Context;
                        wm004a.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.StokKartListesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.IrsaliyeliSatisRaporu:
                        WindowManagerBase wm004b = WindowManager.Context;
                        wm004b.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.IrsaliyeliSatisRaporu, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AcilisFisiListesi:
                        WindowManagerBase wm004c = WindowManager.Context;
                        wm004c.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.AcilisFisiListesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokHareketleri:
                        WindowManagerBase wm004d = WindowManager.Context;
                        wm004d.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.StokHareketleri, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Masraf:
                        WindowManagerBase wm225 = WindowManager.Context;
                        wm225.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null)
                        {
                            Name = "FrmMasrafListesi",
                            fatTru = FatIslem.Masraf
                        });
                        break;
                    case MenuIslem.MasrafFisi:
                        WindowManagerBase wm226 = WindowManager.Context;
                        wm226.Show(new DrameRex.Masraf.FrmMasrafFisi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokSayim:
                        WindowManagerBase wm005a = WindowManager.Context;
                        wm005a.Show(new MelraDor.StokSayim.FrmStokSayimYeni(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariHareketListesi:
                        FrmCariListe frm = new FrmCariListe(CariListesiAcilisTipi.Hareketler, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frm.Name = "FrmCariHareketListesi";

                        WindowManagerBase wm35H = WindowManager.Context;
                        wm35H.Show(frm);

                        break;

                    case MenuIslem.MusteriKartiEkle:
                        WindowManagerBase wm33M = WindowManager.Context;
                        wm33M.Show(new CalraBex.FrmCari(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariRouteListesi:
                        WindowManagerBase wm33F = WindowManager.Context;
                        // This constructor takes its arguments in the order (m_Sorgu, m_Sirket,
                        // Yetki, Baglanti), not the usual order. Since Yetki and Baglanti have
                        // different types, reordering them would not compile.
                        wm33F.Show(new CalraBex.FrmRouteListesi(m_Sorgu, m_Sirket, Yetki, Baglanti));
                        break;
                    case MenuIslem.CariHareketleri:
                        WindowManagerBase wm36M = WindowManager.Context;
                        wm36M.Show(new CalraBex.FrmCariHareketleri(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.KasaTanimlama:
                        WindowManagerBase wm37M = WindowManager.Context;
                        wm37M.Show(new QuaroVik.FrmKasaTanimlama(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.KasaHareketleri:
                        WindowManagerBase wm38M = WindowManager.Context;
                        wm38M.Show(new QuaroVik.FrmKasaHareketleri(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;

                    case MenuIslem.StokEkleme:
                        WindowManagerBase wm43M = WindowManager.Context;
                        wm43M.Show(new MelraDor.FrmStok(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Model:
                        WindowManagerBase wm43ME = WindowManager.Context;
                        // IsModelKart is applied after the FrmStok constructor has run, so it must
                        // be read no earlier than the form's load.
                        wm43ME.Show(new MelraDor.FrmStok(m_Sorgu, Baglanti, m_Sirket, Yetki) { IsModelKart = true });
                        break;
                    case MenuIslem.Hizmetler:
                        WindowManagerBase wm43 = WindowManager.Context;
                        wm43.Show(new MelraDor.Hizmet.FrmHizmet(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.MusteriHareketleri:
                        WindowManagerBase wm47ME = WindowManager.Context;
                        wm47ME.Show(new GaldaRio.Hesap.FrmKasaHareketListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AmbarGirisi:

                        WindowManagerBase wm53ME = WindowManager.Context;
                        wm53ME.Show(new DrameRex.FrmFatura(FatIslem.AmbarGiris, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AmbarCikisi:
                        WindowManagerBase wm54ME = WindowManager.Context;
                        wm54ME.Show(new DrameRex.FrmFatura(FatIslem.AmbarCikis, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AmbarListesi:
                        WindowManagerBase wm55ME = WindowManager.Context;
                        // The warehouse list is a FrmFaturaListesi with its own Name; its list
                        // type AmbarGiris is the one under which the list's switches read the
                        // warehouse entries and exits (AG, AC).
                        wm55ME.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmAmbarListesi", fatTru = FatIslem.AmbarGiris });
                        break;
                    case MenuIslem.Krediler:
                        WindowManagerBase wm56ME = WindowManager.Context;
                        wm56ME.Show(new GaldaRio.Kredi.FrmKredi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.SiparisListesi:
                        WindowManagerBase wm45 = WindowManager.Context;
                        wm45.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.SiparisListesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.IrsaliyeFaturaListesi:
                        WindowManagerBase wm47 = WindowManager.Context;
                        wm47.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmFaturaListesi", fatTru = FatIslem.Fatura });
                        break;
                    case MenuIslem.IrsaliyeListesi:
                        WindowManagerBase wm48 = WindowManager.Context;
                        wm48.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmIrsaliyeListesi", fatTru = FatIslem.Irsaliye });
                        break;
                    case MenuIslem.BankaHesapListesi:
                        WindowManagerBase wm49 = WindowManager.Context;
                        wm49.Show(new GaldaRio.Hesap.FrmHesapListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.BankaHavale:
                        WindowManagerBase wm46 = WindowManager.Context;
                        wm46.Show(new GaldaRio.Havale.FrmBankaHavale(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.BankaHareketi:
                        WindowManagerBase wm50 = WindowManager.Context;
                        // This form and FrmBanka below receive no Baglanti, only the query object,
                        // company and permissions.
                        wm50.Show(new GaldaRio.FrmBankaHareketi(m_Sorgu, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CekSenetGirisi:
                        WindowManagerBase wm51 = WindowManager.Context;
                        wm51.Show(new GaldaRio.FrmCekSenet(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CekSenetListesi:
                        WindowManagerBase wm51S = WindowManager.Context;
                        wm51S.Show(new GaldaRio.FrmCekSenetListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.BankaListesi:
                        WindowManagerBase wm52 = WindowManager.Context;
                        wm52.Show(new GaldaRio.FrmBanka(m_Sorgu, m_Sirket, Yetki));
                        break;
                    case MenuIslem.GenelFaturalar:
                        WindowManagerBase wm56 = WindowManager.Context;
                        wm56.Show(new DrameRex.FrmFatura(FatIslem.Satislar, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Alislar:
                        WindowManagerBase wm58 = WindowManager.Context;
                        wm58.Show(new DrameRex.FrmFatura(FatIslem.AlisFaturasi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Satislar:
                        WindowManagerBase wm59 = WindowManager.Context;
                        wm59.Show(new DrameRex.FrmFatura(FatIslem.SatisFaturasi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.IrsaliyeHizliSatisFaturasi:
                        WindowManagerBase wm451 = WindowManager.Context;
                        wm451.Show(new DrameRex.FrmFatura(FatIslem.Hizli_Satislar, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.TopluIrsaliyeFaturalastir:
                        WindowManagerBase wm600 = WindowManager.Context;
                        wm600.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null)
                        {
                            Name = "FrmTopluIrsaliyeFaturalastirma",
                            fatTru = FatIslem.Irsaliye,
                            topluirsaliyefaturalastirma = true
                        });
                        break;
                    case MenuIslem.CariFinansalIslemMerkezi:
                        WindowManagerBase wm60 = WindowManager.Context;
                        wm60.Show(new CalraBex.FrmFinansalIslemMerkezi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariFinansalAnalizRaporu:
                        FrmCariListe frm615 = new FrmCariListe(CariListesiAcilisTipi.CariFinansalAnalizRaporu, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frm615.Name = "FrmCariFinansalAnalizRaporu";

                        WindowManagerBase wm615 = WindowManager.Context;
                        wm615.Show(frm615);
                        break;
                    case MenuIslem.StokAnalizRaporu:
                        MelraDor.Listeler.FrmStokListe frm616 = new MelraDor.Listeler.FrmStokListe(StokListesiIslem.StokAnalizRaporu, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frm616.Name = "FrmStokAnalizRaporu";

                        WindowManagerBase wm616 = WindowManager.Context;
                        wm616.Show(frm616);
                        break;
                    case MenuIslem.DepoTransferi:
                        bool bValue = true;
                        // Application.OpenForms looks the form up by its Name property and returns
                        // null when none is open. This is the only case that checks for an
                        // existing window, bringing it forward instead of creating a second
                        // transfer form.
                        if (Application.OpenForms["FrmDepoTransferi"] != null)
                        {
                            Application.OpenForms["FrmDepoTransferi"].BringToFront();
                        }
                        else
                        {
                            WindowManagerBase wmsdasda;
                            wmsdasda = WindowManager.Context;

                            wmsdasda.Show(new AlveRo.FrmDepoTransferi(FatIslem.DepoTransferi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        }
                        break;
                    case MenuIslem.PaketKredileri:
                        WindowManagerBase wm683 = WindowManager.Context;
                        wm683.Show(new DordeNix.FrmSmsSend(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariBakiyeGrafik:
                        WindowManager.Context.Show(new IDRapor.Cari.FrmCariBakiyeGrafik(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.rprtFaturaKarlilik:
                        WindowManager.Context.Show(new IDRapor.Cari.FrmFaturaKarlilikRaporu(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.GorevTakip:
                        break;
                    case MenuIslem.AylikKarPerformansRaporu:
                        WindowManagerBase wm68 = WindowManager.Context;
                        // These report forms take Baglanti after m_Sirket and before Yetki. The
                        // FrmGrafikselIslemRaporu case below uses the same order.
                        wm68.Show(new IDRapor.Genel.FrmIslemRaporu(m_Sorgu, m_Sirket, Baglanti, Yetki));
                        break;
                    case MenuIslem.AylikKarPerformansGrafik:
                        WindowManagerBase wm69 = WindowManager.Context;
                        wm69.Show(new IDRapor.Genel.FrmGrafikselIslemRaporu(m_Sorgu, m_Sirket, Baglanti, Yetki));
                        break;
                    case MenuIslem.GecisTaksitAlacakRaporu:
                        // DalneDor is late-bound: the assembly is loaded from the file path
                        // "DalneDor.dll" at run time, and a relative path like this resolves
                        // against the process's current directory. A missing file, a renamed type
                        // or a changed method signature only fails when this menu item is chosen,
                        // and that failure lands in the catch block below.
                        var instance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Rapor");
                        var unwrap = instance.Unwrap();
                        // InvokeMember matches the method by name, and the argument array must fit
                        // the target signature in count, order and type. An exception thrown
                        // inside the invoked method arrives wrapped in a
                        // TargetInvocationException, so the logged ex.Message holds only the
                        // wrapper text. The real cause is in the inner exception, which
                        // ex.ToString() includes.
                        unwrap.GetType().InvokeMember("GecisTaksitAlacakRaporu", BindingFlags.InvokeMethod, null, unwrap, new object[] { TaksitBorcAlacak.Alacak, m_Sorgu, Baglanti, m_Sirket, Yetki });
                        break;

                    case MenuIslem.GecisTaksitBorcRaporu:
                        var instance1 = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Rapor");
                        var unwrap1 = instance1.Unwrap();
                        // The borrowing report calls the same GecisTaksitAlacakRaporu method as
                        // the case above. Only the TaksitBorcAlacak argument differs, and it
                        // chooses the direction.
                        unwrap1.GetType().InvokeMember("GecisTaksitAlacakRaporu", BindingFlags.InvokeMethod, null, unwrap1, new object[] { TaksitBorcAlacak.Borç, m_Sorgu, Baglanti, m_Sirket, Yetki });
                        break;
                    case MenuIslem.RenkBedenBoyut:
                        WindowManagerBase wmRenkBeden = WindowManager.Context;
                        wmRenkBeden.Show(new MelraDor.RenkBeden.FrmRenkBedenBoyutListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    // Menu values with no case open nothing and raise no error.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and swallowed, so the chosen screen simply does not
                // appear. If the logging call itself throws, that exception leaves FormAcTab
                // uncaught. DateTime.Now.ToString() formats with the current culture.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
