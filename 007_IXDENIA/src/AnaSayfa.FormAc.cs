/*
 * Opens the screens and reports behind the main ribbon's menu actions. FormAc switches on a
 * MenuIslem value, and each case does one of three things: it brings forward a window already
 * listed in Application.OpenForms, it builds a form directly, or it loads DalneDor.dll and calls a
 * named entry point by reflection. Nearly every target receives some mix of the shared m_Sorgu,
 * Baglanti, m_Sirket and Yetki values. After the switch, FormAc rebuilds the cbAcikFormlar
 * drop-down from the windows that are then open. The ribbon click handlers further down call
 * FormAc or FormAcTab, or they construct and show a form themselves, sometimes through
 * WindowManager.Context.Show.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using TalteTia;
using IDRapor;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using BRIRODOR;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using IXDENIA.Islemler;
using DevExpress.XtraGrid.Columns;
using System.Xml.Serialization;
using Galbelix.ReportOffice.Core;

namespace IXDENIA
{
    public partial class AnaSayfa: RibbonForm
    {
        /// <summary>
        /// Opens the screen or report for one menu action. Forms checked in Application.OpenForms
        /// by Name are kept to a single instance. The reflected DalneDor.dll entry points and
        /// several direct forms get no such check here. An action with no case opens nothing and
        /// only refreshes the open-window list. Every failure is caught and logged, never shown to
        /// the user.
        /// </summary>
        public void FormAc(MenuIslem islem)
        {
            // The refresh of the open-window list after the switch also sits inside this try. An
            // exception in any case therefore skips that refresh and goes straight to the log call
            // at the end.
            try {

                string anahtar = "IDYAZILIM\\Kayitlar\\Formlar\\" + Convert.ToString(islem) + m_Sirket.KullaniciID;

                // Each case ends in break, and the cases follow three patterns: reuse-or-create
                // through Application.OpenForms, plain construction of a form, and a reflective
                // call into DalneDor.dll. KullaniciAyarlari and frmKullanicilat share one body. A
                // value with no case drops through to the list rebuild.
                switch (islem) {
                    case MenuIslem.frmBarKodSatis:
                        // Application.OpenForms is indexed by each form's Name property. This
                        // check only finds the screen while that form's Name is exactly
                        // "FrmBarcodeSales"; otherwise every call opens another instance.
                        if (Application.OpenForms["FrmBarcodeSales"] != null) {
                            Application.OpenForms["FrmBarcodeSales"].BringToFront();
                            // An existing instance is brought forward and forced to Maximized. A
                            // newly created one keeps whatever size its own code gives it.
                            Application.OpenForms["FrmBarcodeSales"].WindowState =
                                FormWindowState.Maximized;
                        } else {
                            // This constructor takes Baglanti in addition to m_Sorgu, m_Sirket and
                            // Yetki.
                            var frmBarcodeSales = new FrmBarcodeSales(m_Sorgu, Baglanti, m_Sirket, Yetki);
                            frmBarcodeSales.Show();
                            var f = MdiChildren[0] as MainTabPage;
                        }
                        break;
                    case MenuIslem.rprtSeriBakiye:
                        {
                            bool RaporTasarimiVarmi = true;

                            // CreateInstanceFrom loads DalneDor.dll by a relative path, which
                            // resolves against the process's current directory, not necessarily
                            // the executable's folder. A missing file or type throws here, so no
                            // window opens and the error is only logged.
                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            // CreateInstanceFrom returns an ObjectHandle, and Unwrap yields the
                            // actual DalneDor.Rapor object whose Type is used for the call. A new
                            // object is created on every menu click. The assembly file itself is
                            // loaded once per AppDomain, and later CreateInstanceFrom calls on the
                            // same path reuse it.
                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // InvokeMember binds by this method name and the runtime types of the
                            // argument array. If the target in DalneDor.Rapor is renamed or its
                            // parameters change, this fails only at run time, with a
                            // MissingMethodException that the catch below logs. An exception
                            // thrown inside the target arrives wrapped in a
                            // TargetInvocationException, so the real message appears only in the
                            // logged ex.ToString(), not in ex.Message.
                            type.InvokeMember("GecisFrmSeriBakiyeRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu,m_Sirket,Yetki });

                            break;
                        }
                    case MenuIslem.frmOzelAlanTanim:
                        {
                            // This form is built with no arguments, so it gets none of the shared
                            // query, company or permission values.
                            var frm = new FrmOzelAlanTanimlama();
                            // ShowDialog blocks FormAc until the dialog closes. The open-window
                            // list is rebuilt only after that.
                            frm.ShowDialog();
                            break;
                        }
                    case MenuIslem.frmKisayol:
                        {

                            bool RaporTasarimiVarmi = true;
                            var frm = new FrmKisayol();
                            // The dialog is modal, so KisayollariCek runs only after the user has
                            // closed it.
                            frm.ShowDialog();
                            KisayollariCek();
                            break;
                        }
                    case MenuIslem.frmBirlestirme:
                        // Unlike the barcode screen, an existing instance is only brought to the
                        // front. Its WindowState is not changed.
                        if (Application.OpenForms["FrmStokBirlestirme"] != null) {
                            Application.OpenForms["FrmStokBirlestirme"].BringToFront();
                        } else {
                            // The type is qualified with its namespace, MelraDor, because the file
                            // has no using directive for it.
                            var frm = new MelraDor.FrmStokBirlestirme(m_Sorgu, m_Sirket, Yetki);
                            frm.Show();
                        }
                        break;
                    case MenuIslem.frmCariVirman:
                        if (Application.OpenForms["FrmCariVirman"] != null) {
                            Application.OpenForms["FrmCariVirman"].BringToFront();
                        } else {
                            var frm = new CalraBex.FrmCariVirman(m_Sorgu, m_Sirket, Yetki);
                            frm.Show();
                        }
                        break;
                    case MenuIslem.frmDoviz:
                        if (Application.OpenForms["FrmDoviz"] != null) {
                            Application.OpenForms["FrmDoviz"].BringToFront();
                        } else {
                            // FrmDoviz receives Baglanti but not m_Sirket.
                            var frm = new FenteLor.FrmDoviz(m_Sorgu, Baglanti, Yetki);
                            frm.Show();
                            // FormDurumOku gets the form, the menu action and the user id. It runs
                            // only on the path that creates a new window, after Show, so bringing
                            // an existing window forward leaves its current state untouched.
                            YKUtilss.FormDurumOku(frm, islem, m_Sirket.KullaniciID);
                        }

                        break;
                    case MenuIslem.frmDovizKur:
                        if (Application.OpenForms["FrmDovizKur"] != null) {
                            Application.OpenForms["FrmDovizKur"].BringToFront();
                        } else {
                            // This screen receives only m_Sorgu and Yetki.
                            var frm = new FenteLor.FrmDovizKur(m_Sorgu, Yetki);
                            frm.Show();
                            YKUtilss.FormDurumOku(frm, islem, m_Sirket.KullaniciID);
                        }

                        break;
                    case MenuIslem.frmKasaTransferi:
                        if (Application.OpenForms["FrmKasaTransferi"] != null) {
                            Application.OpenForms["FrmKasaTransferi"].BringToFront();
                        } else {
                            // FrmKasaTransferi uses the same create-show-FormDurumOku order as the
                            // currency screens above.
                            var frm = new QuaroVik.FrmKasaTransferi(m_Sorgu, Baglanti, m_Sirket, Yetki);
                            frm.Show();
                            YKUtilss.FormDurumOku(frm, islem, m_Sirket.KullaniciID);
                        }
                        break;
                    case MenuIslem.frmAyarlar:
                        if (Application.OpenForms["FrmAyarlar"] != null) {
                            Application.OpenForms["FrmAyarlar"].BringToFront();
                        } else {
                            // The settings form is created without a FormDurumOku call.
                            var frm = new IDAyarlar.FrmAyarlar(m_Sorgu, Baglanti, m_Sirket, Yetki);
                            frm.Show();
                        }
                        break;
                    case MenuIslem.frmServisListesiServisKaydi:
                        {
                            bool RaporTasarimiVarmi = true;

                            // This follows the same load, unwrap and invoke steps as the report
                            // cases. The DalneDor.Servis entry points, however, receive islem as
                            // their first argument, ahead of m_Sorgu, Baglanti, m_Sirket and
                            // Yetki.
                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Servis");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // InvokeMember matches on the argument count and runtime types. The
                            // target must therefore accept a MenuIslem followed by the four shared
                            // values, in that order.
                            type.InvokeMember("GecisFrmServisKayit1", BindingFlags.InvokeMethod, null, o, new object[] { islem, m_Sorgu, Baglanti, m_Sirket, Yetki });
                            break;
                        }

                    case MenuIslem.frmDepo:
                        if (Application.OpenForms["FrmDepo"] != null) {
                            Application.OpenForms["FrmDepo"].BringToFront();
                        } else {
                            // FrmDepo follows the create-show-FormDurumOku order.
                            var frm = new AlveRo.FrmDepo(m_Sorgu, m_Sirket, Yetki);
                            frm.Show();
                            YKUtilss.FormDurumOku(frm, islem, m_Sirket.KullaniciID);
                        }

                        break;
                    case MenuIslem.frmPlasiyerKayit:
                        {
                            bool RaporTasarimiVarmi = true;

                            // Plasiyer registration is found on the DalneDor.Tanimlamalar type
                            // rather than on Rapor or Servis.
                            var instance = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Tanimlamalar");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmPlasiyerKayit", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, Baglanti, m_Sirket, Yetki });

                            break;
                        }
                    case MenuIslem.frmProgramBilgisi:
                        if (Application.OpenForms["FrmProgramBilgisi"] != null) {
                            Application.OpenForms["FrmProgramBilgisi"].BringToFront();
                        } else {

                            // This form gets the company code string instead of the whole
                            // m_Sirket, plus ProgramSurumu and LisansKodu.
                            var frm = new IDAyarlar.FrmProgramBilgisi(m_Sorgu, m_Sirket.SirketKodu, Yetki,
                                ProgramSurumu, m_Sirket.LisansKodu);
                            frm.Show();
                        }
                        break;
                    case MenuIslem.frmDizaynlar:
                        // The lookup key is the form's Name, "FrmDizayn", not the menu value
                        // frmDizaynlar. Changing either one independently breaks the
                        // single-instance check.
                        if (Application.OpenForms["FrmDizayn"] != null) {
                            Application.OpenForms["FrmDizayn"].BringToFront();
                        } else {
                            // The design form receives the user name, company code and SubeID as
                            // separate values taken from m_Sirket.
                            var frm = new FrmDizayn(m_Sorgu, m_Sirket.KullaniciAdi, m_Sirket.SirketKodu,
                                m_Sirket.SubeID, Yetki);
                            frm.Show();
                        }
                        break;
                    case MenuIslem.frmServisListesiRandevuListe:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Servis");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // This action calls GecisFrmServisRandevuKaydi. The similarly named
                            // frmServisListesiRandevuListe1 calls GecisFrmServisRandevuListesi
                            // instead.
                            type.InvokeMember("GecisFrmServisRandevuKaydi", BindingFlags.InvokeMethod, null, o, new object[] { islem, m_Sorgu, Baglanti, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.frmServisListesi:
                        // This case has no braces, so its locals share the whole switch block's
                        // scope. C# forbids reusing a name that a nested block inside the switch
                        // also declares, which is why these locals are named _instance1, o1 and
                        // type1 instead of instance, o and type.
                        bool _RaporTasarimiVarmi1 = true;

                        var _instance1 = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");

                        var o1 = _instance1.Unwrap();
                        var type1 = o1.GetType();
                        // The argument array has six entries, with -1 last. GecisServisFisiListesi
                        // must accept a sixth parameter that an int can bind to, or InvokeMember
                        // throws at run time.
                        type1.InvokeMember("GecisServisFisiListesi", BindingFlags.InvokeMethod, null, o1, new object[] { islem, m_Sorgu, Baglanti, m_Sirket, Yetki, -1 });
                        break;
                    case MenuIslem.frmServisListesiRandevuListe1:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Servis");

                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // The same DalneDor.Servis type also serves the appointment-list entry
                            // point, with the same five arguments.
                            type.InvokeMember("GecisFrmServisRandevuListesi", BindingFlags.InvokeMethod, null, o, new object[] {  islem, m_Sorgu, Baglanti, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.rprtIslemGormeyenCari:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // The method name string must match the target exactly as spelled
                            // here, since nothing checks it at compile time.
                            type.InvokeMember("GecisFrmIslemGosmeyenCariRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket, Yetki });
                            break;

                        }
                    case MenuIslem.rprtHizliSatis:
                        {
                            // A new report window is created on every call, with no OpenForms
                            // check.
                            var frm = new AlleTo.Hizli.FrmHizliSatisRaporlari(m_Sorgu, m_Sirket, Yetki);
                            frm.Show();
                        }
                        break;
                    case MenuIslem.rprtSayim:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");

                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmSayimRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.frmHareketEkle: {
                        var frm = new MelraDor.FrmStokHareket(m_Sorgu,Baglanti,m_Sirket,Yetki);
                        // Stock movement entry is modal. FormAc does not return until that form
                        // closes.
                        frm.ShowDialog();
                        break;
                    }
                    case MenuIslem.rprtRestSatis:
                        {
                            bool RaporTasarimiVarmi = true;
                            // The restaurant sales reports are a direct form, not a DalneDor entry
                            // point.
                            var frm = new AlleTo.Restaurant.FrmRestSatisRaporlari(m_Sorgu, m_Sirket, Yetki);
                            frm.Show();
                            break;
                        }
                    case MenuIslem.rprtKasaDurum:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // This entry point receives only m_Sorgu and m_Sirket, without Yetki.
                            // The KDV, Hizmet and bank-statement cases below do the same.
                            type.InvokeMember("GecisFrmKasaGenelDurumRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket });
                            break;
                        }

                    case MenuIslem.rprtKdvDurum:
                        {
                            bool RaporTasarimiVarmi = true;


                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmFaturaKdvDurumRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket });
                            break;
                        }
                    case MenuIslem.rprtHizmet:
                        {
                            bool RaporTasarimiVarmi = true;


                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");

                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmHizmetRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket });
                            break;
                        }
                    case MenuIslem.rprtDetayliSiparisTeslim:
                        {
                            bool RaporTasarimiVarmi = true;


                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");

                            var o = instance.Unwrap();
                            var type = o.GetType();
                            // The detailed order-delivery report is the only Rapor entry point
                            // here that also receives Baglanti.
                            type.InvokeMember("GecisFrmTeslimDetayliSiparisRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, Baglanti, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.rprtBankaEkstre:
                        {
                            bool RaporTasarimiVarmi = true;


                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmBankaHareketDokumu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket });
                            break;
                        }
                    case MenuIslem.rprtYaslandirma:
                        {
                            bool RaporTasarimiVarmi = true;


                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmYaslandirmaRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.rprtStokEnvanter:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmStokEnvanterRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.frmSerbestUretim:
                        {
                            bool RaporTasarimiVarmi = true;

                            // Production entry points are found on DalneDor.Uretim and take
                            // m_Sorgu, Baglanti, m_Sirket and Yetki.
                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Uretim");

                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmSerbestUretimSonuKaydi", BindingFlags.InvokeMethod, null, o, new object[]
                            {
                                    m_Sorgu,
                                    Baglanti,
                                    m_Sirket,
                                    Yetki
                            });
                            break;
                        }
                    case MenuIslem.rprtStokFiyatKontrol:
                        {
                            bool RaporTasarimiVarmi = true;
                            // The stock list opens in its Standart mode.
                            var frm = new MelraDor.Listeler.FrmStokListe(MineTra.Stok.StokListesiIslem.Standart, m_Sorgu, Baglanti, m_Sirket, Yetki);
                            // IslemGormeyen is set before the form is shown, so the flag is
                            // already in place when the form starts.
                            frm.IslemGormeyen = true;
                            WindowManager.Context.Show(frm);
                            break;
                        }
                    case MenuIslem.rprtCariBABS:
                        {
                            bool RaporTasarimiVarmi = true;

                            var instance = Activator.CreateInstanceFrom("DalneDor.dll","DalneDor.Rapor");


                            var o = instance.Unwrap();
                            var type = o.GetType();
                            type.InvokeMember("GecisFrmCariBABSRaporu", BindingFlags.InvokeMethod, null, o, new object[] { m_Sorgu, m_Sirket, Yetki });
                            break;
                        }
                    case MenuIslem.KullaniciAyarlari:
                    // KullaniciAyarlari has no body of its own and falls into this case, so both
                    // menu values open the same modal user-settings form.
                    case MenuIslem.frmKullanicilat:
                        {
                            bool RaporTasarimiVarmi = true;
                            var frm = new IDAyarlar.FrmKullaniciAyarlari(m_Sorgu, Baglanti, m_Sirket, Yetki);
                            frm.ShowDialog();
                            break;
                        }
                    case MenuIslem.frmRestaurant:
                        // The restaurant screen uses the same Name-based lookup as the barcode
                        // screen.
                        if (Application.OpenForms["FrmRestaurant"] != null)
                        {
                            Application.OpenForms["FrmRestaurant"].BringToFront();
                            // The window is set to Normal and then sized to the primary screen's
                            // working area. Only Width and Height are assigned; its Location is
                            // left where it was.
                            Application.OpenForms["FrmRestaurant"].WindowState = FormWindowState.Normal;
                            Application.OpenForms["FrmRestaurant"].Width = Screen.PrimaryScreen.WorkingArea.Width;
                            Application.OpenForms["FrmRestaurant"].Height = Screen.PrimaryScreen.WorkingArea.Height;
                        }
                        else
                        {
                            // A new restaurant screen is shown with whatever size its own code
                            // gives it. The Normal-plus-resize step applies only when
                            // reactivating.
                            var frm = new TalteTia.Restaurant.Yeni.FrmRestaurant(m_Sorgu, Baglanti, m_Sirket, Yetki);
                            frm.Show();
                            var f = MdiChildren[0] as MainTabPage;
                        }
                        break;
                    case MenuIslem.HizliSatisListesi:
                        // The quick-sale list works on the quick-sale screen that owns it (its
                        // settings and receipt recall), so that screen is opened first.
                        FormAc(MenuIslem.frmBarKodSatis);
                        // The owner is looked up after the nested FormAc call. If the barcode
                        // screen failed to open (that error is logged inside the nested call), the
                        // lookup returns null and the list opens without an owner. The nested call
                        // rebuilds the drop-down before this list exists; the rebuild after this
                        // switch includes it.
                        new TalteTia.Controller.FrmBarcodeSalesList(m_Sorgu, Baglanti, m_Sirket, Yetki) { Owner = Application.OpenForms["FrmBarcodeSales"] }.Show();
                        break;
                    case MenuIslem.StokIptalListesi:
                        // The stock cancellation list is shown through WindowManager.Context and
                        // is not checked for an existing instance.
                        WindowManager.Context.Show(new IDRapor.Stok.FrmStokIptalListesi(m_Sorgu, Baglanti, m_Sirket, Yetki));
                        break;
                    case MenuIslem.frmReceteListe:

                        // Like frmServisListesi, this case has no braces, so its locals carry
                        // distinct names to avoid clashing with names declared in the braced
                        // cases.
                        var _receteListe = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Uretim");

                        var _receteListi = _receteListe.Unwrap();
                        var _receteListet = _receteListi.GetType();
                        _receteListet.InvokeMember("GecisFrmReceteListesi", BindingFlags.InvokeMethod, null, _receteListi, new object[] {
                            m_Sorgu,
                            Baglanti,
                            m_Sirket,
                            Yetki
                        });
                    break;
                    case MenuIslem.frmReceteKar:

                            // This case also has no braces. It uses yet another set of local names
                            // and calls GecisFrmRecete on the same DalneDor.Uretim type.
                            var _receteKarServis = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Uretim");

                            var _receteKarsGirisi = _receteKarServis.Unwrap();
                            var _receteKarsGirisit = _receteKarsGirisi.GetType();
                            _receteKarsGirisit.InvokeMember("GecisFrmRecete", BindingFlags.InvokeMethod, null, _receteKarsGirisi, new object[] {
                            m_Sorgu,
                            Baglanti,
                            m_Sirket,
                            Yetki
                        });
                        break;
                }
                (cbAcikFormlar.Edit as RepositoryItemComboBox)?.Items.Clear();
                // The combo's items were cleared just above and are refilled here from every open
                // form. Because both calls use ?., nothing is cleared or added if
                // cbAcikFormlar.Edit is not a RepositoryItemComboBox.
                foreach(Form windows in Application.OpenForms) {
                        // The main window and the background form are left out by Name, so only
                        // working screens appear in the list.
                        if (windows.Name == "AnaSayfa" || windows.Name == "FrmArkaPlan") continue;

                        var _acikForm = new AcikFormComponent();
                        // Each entry keeps the form's Name, which is the key Application.OpenForms
                        // is indexed by, and its caption Text for display.
                        _acikForm.FormAdi = windows.Name;
                        _acikForm.FormBasligi = windows.Text;

                        (cbAcikFormlar.Edit as RepositoryItemComboBox)?.Items.Add(_acikForm);
                    

                }

            } catch (Exception ex) {
                // The log entry records the current time as text, this form's ToString(), the
                // method name, the product version, the short message and the full exception text.
                // Nothing is shown to the user.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        
        #region "Rapor"
        /// <summary>
        /// The count report is opened through FormAc, so it goes through
        /// DalneDor.Rapor.GecisFrmSayimRaporu and the list refresh.
        /// </summary>
        private void barButtonItem43_ItemClick_1(object sender, ItemClickEventArgs e) { FormAc(MenuIslem.rprtSayim); }
        
        /// <summary>
        /// Going through FormAc opens the report via DalneDor.dll and refreshes the open-window list
        /// afterwards.
        /// </summary>
        private void barButtonItem45_ItemClick(object sender, ItemClickEventArgs e){FormAc(MenuIslem.rprtIslemGormeyenCari);}

        #endregion
        
        #region "Islemler"

        /// <summary>
        /// Credit operations open through FormAcTab rather than FormAc.
        /// </summary>
        private void btnKrediIslemleri_ItemClick(object sender, ItemClickEventArgs e){ FormAcTab(MenuIslem.Krediler); }

        private void btnCariTaksit_ItemClick(object sender, ItemClickEventArgs e) { 

            // A new installment form is created on every click, with no check for an existing one.
            var frm = new CalraBex.Taksitlendirme.FrmTaksitEkle(m_Sorgu, Baglanti, m_Sirket, Yetki);
            frm.Show();
        }

        private void barButtonItem50_ItemClick(object sender, ItemClickEventArgs e) {
            // FrmMetinOzellestir is shown directly, so repeated clicks open repeated windows.
            var frm = new FrmMetinOzellestir(m_Sorgu, Baglanti, m_Sirket, Yetki);
            frm.Show();
        }

        private void barButtonItem51_ItemClick(object sender, ItemClickEventArgs e) {
            // The required-fields form comes from the IDAyarlar namespace and is created on every
            // click.
            var frm = new IDAyarlar.FrmZorunluAlanlar(m_Sorgu, Baglanti, m_Sirket, Yetki);
            frm.Show();
        }
        #endregion

        private void btnSatisIrsaliyesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sales waybills open through FormAcTab with MenuIslem.Irsaliye, while purchase
            // waybills below build the invoice form directly.
            FormAcTab(MenuIslem.Irsaliye);
        }

        private void btnAlısIrsaliyesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FrmFatura is opened in its AlisIrsaliyesi mode, so one form class serves several
            // document kinds, selected by the FatIslem value.
            WindowManager.Context.Show(new DrameRex.FrmFatura(MineTra.Fatura.FatIslem.AlisIrsaliyesi, m_Sorgu, Baglanti, m_Sirket, Yetki));
        }

        private void btnIrsalıyeListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAcTab(MenuIslem.IrsaliyeListesi);
        }

        private void btnAnlasmaliCariler_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }

        private void barButtonItem52_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The installment operations form is shown through WindowManager.Context rather than
            // with Show.
            var frm = new CalraBex.Taksitlendirme.FrmTaksitIslemleri(m_Sorgu,Baglanti,m_Sirket,Yetki);
            WindowManager.Context.Show(frm);
        }

        private void btnTalep_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This is the same FrmFatura class, this time in Talep mode.
            WindowManager.Context.Show(new DrameRex.FrmFatura(MineTra.Fatura.FatIslem.Talep, m_Sorgu, Baglanti, m_Sirket, Yetki));
        }

        private void btnTeklif_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAcTab(MenuIslem.TalepTeklif);
        }

        private void btnTalepTeklifListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAcTab(MenuIslem.TalepTeklifListesi);
        }

        private void btnKrediListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The credit list opens in its Standart mode with a plain Show, not through
            // WindowManager.Context.
            var frm = new GaldaRio.Kredi.FrmKrediListesi(m_Sorgu, Baglanti, m_Sirket, Yetki, MineTra.Banka.KrediListesiIslem.Standart);
            frm.Show();
        }

        private void btnKrediKartiTaksidi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The credit card installment form goes through WindowManager.Context.
            var frm = new GaldaRio.Kredi.FrmKrediKarti(m_Sorgu, Baglanti, m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void barButtonItem55_ItemClick(object sender, ItemClickEventArgs e) {
            var frm = new GaldaRio.Kredi.FrmKrediKartiListesi(m_Sorgu, Baglanti, m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void barButtonItem48_ItemClick_2(object sender, ItemClickEventArgs e)
        {
            // Aktarim is passed the key "CariHareket"; the next handler passes "StokHareket".
            Aktarim("CariHareket");
        }

        private void barButtonItem49_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Aktarim("StokHareket");
        }

        private void barButtonItem57_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new IDRapor.Stok.FrmDepoBakiyeRaporu(m_Sorgu, m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void barButtonItem59_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This report form is also reused by barButtonItem64 below, which retitles it and
            // changes its type choices.
            var frm = new IDRapor.Cari.FrmSiparisRaporu(m_Sorgu, m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void barButtonItem62_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new IDRapor.Cari.FrmFaturaKarlilikRaporu(m_Sorgu, Baglanti, m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void barButtonItem63_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Account merging is modal, so the ribbon is blocked until the form closes.
            var frm = new MelraDor.FrmCariBirlestirme(m_Sorgu, m_Sirket, Yetki);
            frm.ShowDialog();
        }

        private void barButtonItem64_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The order report form is reused here as a stock-based invoice report. Its caption,
            // header and type choices are all changed before Show, so it opens already in that
            // configuration.
            var frm = new IDRapor.Cari.FrmSiparisRaporu(m_Sorgu, m_Sirket, Yetki);
            frm.Text = "Stok Bazlı Fatura Raporu";
            frm.lbBaslik.Caption = "Stok Bazlı Fatura Raporu";
            // The type list is cleared and refilled with only the two invoice entries.
            // SelectedIndex 0 makes the first one the default selection.
            frm.txtTuru.Properties.Items.Clear();
            frm.txtTuru.Properties.Items.Add("Satış Faturası");
            frm.txtTuru.Properties.Items.Add("Alış Faturası");
            frm.txtTuru.SelectedIndex = 0;
            frm.Show();
        }

        private void btnTopluUretim_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Bulk production receives only m_Sorgu and m_Sirket.
            var frm = new QuanoTia.FrmTopluUretim(m_Sorgu, m_Sirket);
            frm.Show();
        }

        private void btnTopluStokSayim_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Bulk stock counting goes through WindowManager.Context.
            var frm = new MelraDor.FrmTopluSayim(m_Sorgu,m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void btnRestaurant_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Going through FormAc gives this button the single-instance check and the
            // reactivation resize of the frmRestaurant case.
            FormAc(MenuIslem.frmRestaurant);
        }

        private void btnYemekSepeti_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This form receives m_Sorgu, Baglanti and m_Sirket but no Yetki.
            var yemekSepetiFormu = new IDYemekSepeti.FrmYemekSepeti(m_Sorgu, Baglanti, m_Sirket);
            yemekSepetiFormu.Show();
        }

        private void barButtonItem53_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // This handler goes through FormAc, so it uses the rprtRestSatis case and the
            // open-window refresh.
            FormAc(MineTra.Genel.MenuIslem.rprtRestSatis);
        }

        private void barButtonItem67_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cash register form takes the company code and user id as separate values rather
            // than m_Sirket.
            var frm = new CalleDor.FrmYazarkasa(m_Sorgu, Baglanti, m_Sirket.SirketKodu, m_Sirket.KullaniciID, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void barButtonItem68_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAcTab(MenuIslem.rprtFaturaKarlilik);
        }

        private void btnFinansalIslemMerkezi_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAcTab(MenuIslem.CariFinansalIslemMerkezi);
        }

        private void btnCalc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetProcessesByName matches on the process name without the .exe extension, so "calc"
            // finds running calculator processes.
            var processes = Process.GetProcessesByName("calc");
            if (processes.Length >= 1)
            {
                // Every matching process is ended before a new one is started. As a result, each
                // click leaves one freshly started calculator. Both branches end in the same
                // Process.Start call.
                foreach (var process in processes)
                {
                    process.Kill();
                }

                Process.Start("calc.exe");
            }
            else
            {
                Process.Start("calc.exe");
            }
           
        }

        private void btnGalbelixMind_ItemClick(object sender, ItemClickEventArgs e)
        {
            // These static context values are set before ShowReportForm is called, so the report
            // form opens with this connection string and user name.
            AdvancedReports.Context.ConnectionString = BaglantiCumlesi;
            AdvancedReports.Context.HelpUri = "http://vendor.example/";
            AdvancedReports.Context.CurrentUser = m_Sirket.KullaniciAdi;

            AdvancedReports.Context.ShowReportForm();
        }

        private void btnBankaProvizyonRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new IDRapor.Cari.FrmBankaProvizyonRaporu(m_Sorgu, m_Sirket);
            WindowManager.Context.Show(frm);
        }

        private void btnBankaHareketRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bank list opens in its Aktarim mode.
            var frm = new GaldaRio.FrmBankaListesi(GaldaRio.BankaListesiAcilisTipi.Aktarim,m_Sorgu, Baglanti, m_Sirket, Yetki);
            WindowManager.Context.Show(frm);
        }

        private void btnHizmetListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Going through FormAc opens the report via DalneDor.dll and refreshes the open-window
            // list.
            FormAc(MenuIslem.rprtHizmet);
        }

        private void btnGunlukIslemRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This opens MenuIslem.AylikKarPerformansRaporu through FormAcTab; the button's name
            // does not decide what opens.
            FormAcTab(MenuIslem.AylikKarPerformansRaporu);
        }

        private void btnGrafikselFinansalAnalizRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This opens the AylikKarPerformansGrafik entry, the chart counterpart of the handler
            // above.
            FormAcTab(MenuIslem.AylikKarPerformansGrafik);
        }

        private void btnHareketliDepoRaporu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The moving-warehouse report is created on every click and shown through
            // WindowManager.Context.
            WindowManager.Context.Show(new AlleTo.Depo.FrmHareketliDepoRaporu(m_Sorgu, Baglanti, m_Sirket, Yetki));
        }

        private void btnCariFinansalAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The account financial analysis report opens through FormAcTab.
            FormAcTab(MenuIslem.CariFinansalAnalizRaporu);
        }
    }
}
