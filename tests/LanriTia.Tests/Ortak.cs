using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// The tests open Windows Forms windows and share the static Getir settings: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanriTia.Tests
{
    static class Ortak
    {
        public const string Adres = "http://127.0.0.1:48241/getir";

        /// <summary>A fresh Getir stand-in (stubs/GetirApi) with the records it ships with.</summary>
        public static GetirApi.GetirSunucu Getir()
        {
            var getir = new GetirApi.GetirSunucu(Adres, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GetirApi.json"));
            getir.Baslat();
            return getir;
        }

        /// <summary>A customer orders two meatballs with ayran on the stand-in; returns the order's id.</summary>
        public static string SiparisVer(GetirApi.GetirSunucu getir) => (string)getir.SiparisVer(Newtonsoft.Json.Linq.JObject.Parse(
            "{client:{name:'Ayşe Yılmaz',clientPhoneNumber:'+90 532 123 45 67',contactPhoneNumber:'+90 850 000',deliveryAddress:{address:'Ata Cd.',aptNo:'5',floor:'2',doorNo:'7'," +
            "district:'Kadıköy',city:'İstanbul',description:'Kapı yeşil'}},products:[{product:'P1',count:2,options:['Ayran'],note:'Acısız'}],paymentMethod:1}"))["id"];

        public static string Durum(GetirApi.GetirSunucu getir, string id) => (string)getir.Siparis(id)["status"];

        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        /// <summary>Sets a member of the internal GetirParametreler.</summary>
        public static void Parametre(string ad, object deger)
        {
            Type t = typeof(GetirIslemler).Assembly.GetType("LanriTia.GetirParametreler");
            PropertyInfo p = t.GetProperty(ad, BindingFlags.Public | BindingFlags.Static);
            if (p != null) p.SetValue(null, deger);
            else t.GetField(ad, BindingFlags.Public | BindingFlags.Static).SetValue(null, deger);
        }

        public static object Parametre(string ad) => typeof(GetirIslemler).Assembly.GetType("LanriTia.GetirParametreler").GetProperty(ad).GetValue(null);

        /// <summary>
        /// Points the Getir settings at the stand-in with the keys of its records, a closed database
        /// command and no session; the restaurant state starts cleared.
        /// </summary>
        public static SqlCommand Hazirla()
        {
            SqlCommand sorgu = Sorgu();
            Parametre("ApiUrl", Adres);
            Parametre("ApiSecretKey", "getir-app-secret");
            Parametre("RestaurantSecretKey", "getir-restaurant-secret");
            Parametre("Token", "");
            Parametre("Sorgu", sorgu);
            Parametre("_Sirket", new MineTra.Genel.SirketBilgileri { KullaniciAdi = "test", SirketKodu = "01", SubeID = 1 });
            RestaurantBilgiler.BaglantiDurumu = false;
            RestaurantBilgiler.RestaurantDurum = false;
            RestaurantBilgiler.KuryeDurum = false;
            RestaurantBilgiler.RestaurantAdi = null;
            return sorgu;
        }

        /// <summary>
        /// Runs the action, pumping messages until its task ends, while a timer closes every error
        /// window (MineTra.Hata.Hata), message box and FrmTamam it opens; returns what each said,
        /// in order ("modul: hata" or the message text). An exception of the action is thrown after
        /// the windows are closed, or handed to hata when given.
        /// </summary>
        public static List<string> Pencereler(Func<Task> islem, Action<Exception> hata = null)
        {
            var goruldu = new List<string>();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f is MineTra.Hata.Hata h)
                            goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                        else if (f is MineTra.FrmTamam)
                            goruldu.Add(Alan<Label>(f, "lbMesaj").Text);
                        else if (f.GetType().Name == "MessageBoxForm")
                            goruldu.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
                        else continue;
                        f.Close();
                    }
                };
                t.Start();
                Task gorev;
                try { gorev = islem(); }
                catch (Exception ex) { gorev = Task.FromException(ex); }
                while (!gorev.IsCompleted)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // A last tick for a window that opened as the action ended.
                Thread.Sleep(150);
                Application.DoEvents();
                if (gorev.IsFaulted && hata != null)
                    hata(gorev.Exception.InnerException);
                else
                    gorev.GetAwaiter().GetResult();
            }
            return goruldu;
        }

        public static List<string> Pencereler(Action islem) => Pencereler(() => { islem(); return Task.CompletedTask; });

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);

        /// <summary>Runs an event handler of the form as its control would.</summary>
        public static void Tikla(object nesne, string ad) => nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(nesne, new object[] { null, null });
    }
}
