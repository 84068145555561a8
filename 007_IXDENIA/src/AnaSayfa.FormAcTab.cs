/*
 * FormAcTab turns a MenuIslem menu action into an open screen. Most cases build a form from
 * another module, pass it the shared query object m_Sorgu, the connection Baglanti, the company
 * m_Sirket and Yetki, and hand it to WindowManager.Context.Show. A few form classes serve several
 * menu items: FrmCariListe is told its opening type, FrmFaturaListesi gets a Name and fatTru,
 * FrmFatura gets a FatIslem, and FrmStokListe gets a StokListesiIslem. Two report items load a
 * class by reflection instead of constructing a form. Any exception from building or showing a
 * screen is logged and not rethrown.
 */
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
        /// <summary>
        /// Takes a single menu action and returns nothing, so a caller gets no sign of whether a
        /// screen opened. An unmatched value, a case with no body, or a failure caught below all
        /// return the same way.
        /// </summary>
        public void FormAcTab(MenuIslem islem)
        {
            // One try block covers every case, so a constructor, a Show call or a reflection call
            // that throws skips the rest of its case and goes straight to the log call at the end.
            try
            {
                // The verbatim string keeps the backslashes literal, and the enum name and user ID
                // are joined with no separator. For example, CariListesi with a KullaniciID that
                // prints as 5 gives "DALVITIX\Kayitlar\Formlar\CariListesi5".
                string ID = @"DALVITIX\Kayitlar\Formlar\" + Convert.ToString(islem) + m_Sirket.KullaniciID;

                // Each case builds at most one screen and ends in break, so a single call never
                // opens two screens.
                switch (islem)
                {
                    case MenuIslem.CariListesi:
                        // FrmCariListe serves four menu items: CariListesi, Musteriler,
                        // CariHareketListesi and CariFinansalAnalizRaporu. The
                        // CariListesiAcilisTipi argument picks the mode, and each item gives its
                        // form its own Name before Show.
                        FrmCariListe frmCariListesi = new FrmCariListe(CariListesiAcilisTipi.CariHesaplar, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frmCariListesi.Name = "FrmCariListesi";

                        WindowManager.Context.Show(frmCariListesi);

                        break;
                    case MenuIslem.SubeFaturaCekmeAyarlari:
                        // Both branch invoice screens get only the company and the connection, not
                        // m_Sorgu or Yetki.
                        WindowManager.Context.Show(new NordaZo.SubeFaturaCekmeAyarlari(m_Sirket, Baglanti));
                        break;
                    case MenuIslem.SubeFaturaCek:
                        WindowManager.Context.Show(new NordaZo.SubeFaturaCek(m_Sirket, Baglanti));
                        break;
                    case MenuIslem.SmsListesi:
                        WindowManager.Context.Show(new DordeNix.SmsListe(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Musteriler:
                        FrmCariListe frmAlici = new FrmCariListe(CariListesiAcilisTipi.MusteriHesaplari, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frmAlici.Name = "FrmMusteriListesi";
                        // DizaynKodu is set only for the customer list. The other FrmCariListe
                        // cases leave it at whatever the form sets for itself.
                        frmAlici.DizaynKodu = "CalraBexListesi";

                        WindowManager.Context.Show(frmAlici);
                        break;
                    case MenuIslem.Taksitler:
                        WindowManager.Context.Show(new FenroTro.FrmTaksitIslemleri(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariNotlar:
                        WindowManager.Context.Show(new IDRapor.Cari.FrmCariNotlar(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokAylikHaftalikRaporu:
                        WindowManager.Context.Show(new IDRapor.Stok.FrmStokAylikHaftalikRaporu(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokDesigimi:
                        WindowManager.Context.Show(new IDRapor.Stok.FrmStokFiyatDesigimi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.TalepTeklifListesi:
                        // The two trailing nulls are passed by every FrmFaturaListesi case here.
                        // Name and fatTru are assigned after the constructor has run but before
                        // Show, so the form must not need them inside its constructor.
                        DrameRex.FrmFaturaListesi frmTalepTeklif = new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null);
                        frmTalepTeklif.Name = "FrmTalepTeklifListesi";
                        frmTalepTeklif.fatTru = FatIslem.Talep;

                        WindowManager.Context.Show(frmTalepTeklif);
                        break;
                    case MenuIslem.TalepTeklif:

                        // The TalepTeklif entry screen opens in Teklif mode, while the
                        // TalepTeklifListesi list above uses Talep.
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.Teklif, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Siparis:
                        // Siparis opens the entry form as VerilenSiparis. The list opened by the
                        // Stok item below uses Siparis instead.
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.VerilenSiparis, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Proforma:
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.Proforma, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Irsaliye:
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.SatisIrsaliyesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Stok:
                        // The Stok menu item opens the list in Siparis mode under the name
                        // FrmSiparisListesi. The object initializer sets both values before Show
                        // receives the form.
                        WindowManager.Context.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmSiparisListesi", fatTru = FatIslem.Siparis });
                        break;
                    case MenuIslem.StokKartListesi:
                        WindowManager.Context.Show(new MelraDor.FrmStokFiyatListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.FiyatesimleriRaporu:
                        // FrmStokListe is reused for several menu items, and its first argument
                        // selects which list or report it builds. Here FiyatesimleriRaporu passes
                        // StokKartListesi, while the StokKartListesi menu item above opens
                        // FrmStokFiyatListesi.
                        WindowManager.Context.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.StokKartListesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.IrsaliyeliSatisRaporu:
                        WindowManager.Context.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.IrsaliyeliSatisRaporu, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AcilisFisiListesi:
                        WindowManager.Context.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.AcilisFisiListesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokHareketleri:
                        WindowManager.Context.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.StokHareketleri, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Masraf:
                        // The expense list and the expense voucher below are separate classes:
                        // this one is the shared FrmFaturaListesi in Masraf mode, the other is
                        // FrmMasrafFisi.
                        WindowManager.Context.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null)
                        {
                            Name = "FrmMasrafListesi",
                            fatTru = FatIslem.Masraf
                        });
                        break;
                    case MenuIslem.MasrafFisi:
                        WindowManager.Context.Show(new DrameRex.Masraf.FrmMasrafFisi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.StokSayim:
                        WindowManager.Context.Show(new MelraDor.StokSayim.FrmStokSayimYeni(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariHareketListesi:
                        FrmCariListe frm = new FrmCariListe(CariListesiAcilisTipi.Hareketler, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frm.Name = "FrmCariHareketListesi";

                        WindowManager.Context.Show(frm);

                        break;

                    case MenuIslem.MusteriKartiEkle:
                        WindowManager.Context.Show(new CalraBex.FrmCari(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariRouteListesi:
                        // FrmRouteListesi takes the connection last, unlike most constructors
                        // here, so its argument order must be kept when editing this line.
                        WindowManager.Context.Show(new CalraBex.FrmRouteListesi(m_Sorgu, m_Sirket, Yetki, Baglanti));
                        break;
                    case MenuIslem.CariHareketleri:
                        WindowManager.Context.Show(new CalraBex.FrmCariHareketleri(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.KasaTanimlama:
                        WindowManager.Context.Show(new QuaroVik.FrmKasaTanimlama(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.KasaHareketleri:
                        WindowManager.Context.Show(new QuaroVik.FrmKasaHareketleri(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;

                    case MenuIslem.StokEkleme:
                        WindowManager.Context.Show(new MelraDor.FrmStok(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Model:
                        // The same FrmStok class opens as a model card only because IsModelKart is
                        // set in the initializer. That happens after the constructor and before
                        // Show.
                        WindowManager.Context.Show(new MelraDor.FrmStok(m_Sorgu, Baglanti, m_Sirket, Yetki) { IsModelKart = true });
                        break;
                    case MenuIslem.Hizmetler:
                        WindowManager.Context.Show(new MelraDor.Hizmet.FrmHizmet(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.MusteriHareketleri:
                        // The MusteriHareketleri menu item opens the account movement list from
                        // GaldaRio.Hesap, not a FrmCariListe.
                        WindowManager.Context.Show(new GaldaRio.Hesap.FrmKasaHareketListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AmbarGirisi:

                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.AmbarGiris, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AmbarCikisi:
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.AmbarCikis, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.AmbarListesi:
                        // The warehouse list is a FrmFaturaListesi with its own Name; its list
                        // type AmbarGiris is the one under which the list's switches read the
                        // warehouse entries and exits (AG, AC).
                        WindowManager.Context.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmAmbarListesi", fatTru = FatIslem.AmbarGiris });
                        break;
                    case MenuIslem.Krediler:
                        WindowManager.Context.Show(new GaldaRio.Kredi.FrmKredi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.SiparisListesi:
                        WindowManager.Context.Show(new MelraDor.Listeler.FrmStokListe(StokListesiIslem.SiparisListesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.IrsaliyeFaturaListesi:
                        WindowManager.Context.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmFaturaListesi", fatTru = FatIslem.Fatura });
                        break;
                    case MenuIslem.IrsaliyeListesi:
                        WindowManager.Context.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null) { Name = "FrmIrsaliyeListesi", fatTru = FatIslem.Irsaliye });
                        break;
                    case MenuIslem.BankaHesapListesi:
                        WindowManager.Context.Show(new GaldaRio.Hesap.FrmHesapListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.BankaHavale:
                        WindowManager.Context.Show(new GaldaRio.Havale.FrmBankaHavale(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.BankaHareketi:
                        // FrmBankaHareketi and FrmBanka (below) receive no Baglanti, only the
                        // query object, company and Yetki.
                        WindowManager.Context.Show(new GaldaRio.FrmBankaHareketi(m_Sorgu, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CekSenetGirisi:
                        WindowManager.Context.Show(new GaldaRio.FrmCekSenet(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CekSenetListesi:
                        WindowManager.Context.Show(new GaldaRio.FrmCekSenetListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.BankaListesi:
                        WindowManager.Context.Show(new GaldaRio.FrmBanka(m_Sorgu, m_Sirket, Yetki));
                        break;
                    case MenuIslem.GenelFaturalar:
                        // GenelFaturalar opens FrmFatura as Satislar, while the Satislar menu item
                        // below opens it as SatisFaturasi. Two different FatIslem values lie
                        // behind similar names.
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.Satislar, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Alislar:
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.AlisFaturasi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.Satislar:
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.SatisFaturasi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.IrsaliyeHizliSatisFaturasi:
                        WindowManager.Context.Show(new DrameRex.FrmFatura(FatIslem.Hizli_Satislar, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.TopluIrsaliyeFaturalastir:
                        // The bulk invoicing screen is the delivery-note list in Irsaliye mode
                        // with topluirsaliyefaturalastirma set to true. Without that flag it would
                        // be set up the same as the IrsaliyeListesi case.
                        WindowManager.Context.Show(new DrameRex.FrmFaturaListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, null, null)
                        {
                            Name = "FrmTopluIrsaliyeFaturalastirma",
                            fatTru = FatIslem.Irsaliye,
                            topluirsaliyefaturalastirma = true
                        });
                        break;
                    case MenuIslem.CariFinansalIslemMerkezi:
                        WindowManager.Context.Show(new CalraBex.FrmFinansalIslemMerkezi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariFinansalAnalizRaporu:
                        FrmCariListe frmCariFinansalAnaliz = new FrmCariListe(CariListesiAcilisTipi.CariFinansalAnalizRaporu, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frmCariFinansalAnaliz.Name = "FrmCariFinansalAnalizRaporu";

                        WindowManager.Context.Show(frmCariFinansalAnaliz);
                        break;
                    case MenuIslem.StokAnalizRaporu:
                        MelraDor.Listeler.FrmStokListe frmStokAnaliz = new MelraDor.Listeler.FrmStokListe(StokListesiIslem.StokAnalizRaporu, m_Sorgu, Baglanti, m_Sirket, Yetki);
                        frmStokAnaliz.Name = "FrmStokAnalizRaporu";

                        WindowManager.Context.Show(frmStokAnaliz);
                        break;
                    case MenuIslem.DepoTransferi:
                        bool bValue = true;
                        // This is the only case that reuses an open window. Application.OpenForms
                        // is searched by form Name and returns null when nothing matches, so a
                        // second request brings the existing window forward instead of opening
                        // another. The match depends on the form's Name being FrmDepoTransferi,
                        // which this case does not assign.
                        if (Application.OpenForms["FrmDepoTransferi"] != null)
                        {
                            Application.OpenForms["FrmDepoTransferi"].BringToFront();
                        }
                        else
                        {
                            WindowManager.Context.Show(new AlveRo.FrmDepoTransferi(FatIslem.DepoTransferi, m_Sorgu, Baglanti, m_Sirket, Yetki));
                        }
                        break;
                    case MenuIslem.PaketKredileri:
                        // The PaketKredileri menu item opens the SMS sending form from DordeNix.
                        WindowManager.Context.Show(new DordeNix.FrmSmsSend(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.CariBakiyeGrafik:
                        WindowManager.Context.Show(new IDRapor.Cari.FrmCariBakiyeGrafik(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.rprtFaturaKarlilik:
                        WindowManager.Context.Show(new IDRapor.Cari.FrmFaturaKarlilikRaporu(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.GorevTakip:
                        // GorevTakip matches but does nothing, so choosing it behaves like an
                        // unknown value.
                        break;
                    case MenuIslem.AylikKarPerformansRaporu:
                        // Both monthly profit screens take m_Sirket before Baglanti, the reverse
                        // of most constructors here.
                        WindowManager.Context.Show(new IDRapor.Genel.FrmIslemRaporu(m_Sorgu, m_Sirket, Baglanti, Yetki));
                        break;
                    case MenuIslem.AylikKarPerformansGrafik:
                        WindowManager.Context.Show(new IDRapor.Genel.FrmGrafikselIslemRaporu(m_Sorgu, m_Sirket, Baglanti, Yetki));
                        break;
                    case MenuIslem.GecisTaksitAlacakRaporu:
                        // DalneDor is late-bound: the assembly is loaded from the file path
                        // "DalneDor.dll" at run time, and a relative path like this resolves
                        // against the process's current directory. A missing file, a renamed type
                        // or a changed method signature only fails when this menu item is chosen,
                        // and that failure lands in the catch block below.
                        var instance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Rapor");
                        // CreateInstanceFrom returns an ObjectHandle. Unwrap gives back the actual
                        // DalneDor.Rapor object so its type can be looked up.
                        var unwrap = instance.Unwrap();
                        // The method is found by its name string at run time. The argument array
                        // must match its parameters in count and type, or the call throws.
                        // TaksitBorcAlacak.Alacak selects the receivables side, and any return
                        // value is ignored.
                        unwrap.GetType().InvokeMember("GecisTaksitAlacakRaporu", BindingFlags.InvokeMethod, null, unwrap, new object[] { TaksitBorcAlacak.Alacak, m_Sorgu, Baglanti, m_Sirket, Yetki });
                        break;

                    case MenuIslem.GecisTaksitBorcRaporu:
                        // Each choice of this menu item creates a new DalneDor.Rapor instance. No
                        // object is cached between calls.
                        var instance1 = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Rapor");
                        var unwrap1 = instance1.Unwrap();
                        // The debt report calls the same method name, GecisTaksitAlacakRaporu, as
                        // the receivables case. Only the first argument, TaksitBorcAlacak.Borç,
                        // tells the two apart.
                        unwrap1.GetType().InvokeMember("GecisTaksitAlacakRaporu", BindingFlags.InvokeMethod, null, unwrap1, new object[] { TaksitBorcAlacak.Borç, m_Sorgu, Baglanti, m_Sirket, Yetki });
                        break;
                    case MenuIslem.RenkBedenBoyut:
                        WindowManager.Context.Show(new MelraDor.RenkBeden.FrmRenkBedenBoyutListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    default:
                        // A MenuIslem value without a case falls here and opens nothing, so a new
                        // menu item needs its own case above.
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log entry gets the query object, the current time formatted in the current
                // culture, this form's ToString text, the method name read by reflection
                // (FormAcTab), the product version, and both the short message and the full
                // exception text with its stack trace. The exception is then swallowed, so the
                // caller continues as if the call had returned normally.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
