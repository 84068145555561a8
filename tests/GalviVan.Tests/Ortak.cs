using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalviVan.Entities;
using Xunit;

// The tests open Windows Forms windows and share the static platform settings: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalviVan.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens; the connection stays closed.</summary>
        public static SqlCommand Sorgu() => new SqlCommand("", new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1"));

        static string Kayitlar(string dosya) => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dosya);

        /// <summary>A fresh Getir stand-in (stubs/GetirApi) with its records, at GetirApiUrl.</summary>
        public static GetirApi.GetirSunucu Getir()
        {
            var getir = new GetirApi.GetirSunucu(System.Configuration.ConfigurationManager.AppSettings["GetirApiUrl"], Kayitlar("GetirApi.json"));
            getir.Baslat();
            return getir;
        }

        /// <summary>A fresh Trendyol stand-in (stubs/TrendyolApi) with its records, at TrendyolApiUrl.</summary>
        public static TrendyolApi.TrendyolSunucu Trendyol()
        {
            var trendyol = new TrendyolApi.TrendyolSunucu(System.Configuration.ConfigurationManager.AppSettings["TrendyolApiUrl"], Kayitlar("TrendyolApi.json"));
            trendyol.Baslat();
            return trendyol;
        }

        /// <summary>A customer orders two meatballs with ayran on Getir (deliveryType 1: a courier of the platform); returns the id.</summary>
        public static string GetirSiparisi(GetirApi.GetirSunucu getir, int teslimat = 1) => (string)getir.SiparisVer(Newtonsoft.Json.Linq.JObject.Parse(
            "{client:{name:'Ayşe Yılmaz',clientPhoneNumber:'+90 532',contactPhoneNumber:'+90 850',deliveryAddress:{address:'Ata Cd.',aptNo:'5',floor:'2',doorNo:'7',city:'İstanbul',district:'Kadıköy',description:'Kapı yeşil'}}," +
            "products:[{product:'P1',count:2,options:['Ayran','Patates'],note:'Acısız'}],clientNote:'Zili çalmayın',doNotKnock:true,paymentMethod:1,deliveryType:" + teslimat + "}"))["id"];

        /// <summary>A customer orders two lahmacun with ayran, without onion, on Trendyol, delivered by the restaurant; returns the id.</summary>
        public static string TrendyolPaketi(TrendyolApi.TrendyolSunucu trendyol) => (string)trendyol.PaketVer(Newtonsoft.Json.Linq.JObject.Parse(
            "{address:{firstName:'Ali',lastName:'Veli',phone:'555',city:'Ankara',district:'Çankaya',neighborhood:'Kızılay',address1:'Kızılay Cd.',apartmentNumber:'3',doorNumber:'4'}," +
            "lines:[{productId:'TK1',quantity:2,modifierProducts:['Ayran'],removedIngredients:['Soğan']}],customerNote:'Kapıda',deliveryType:'STORE'}"))["id"];

        /// <summary>The keys of the stand-ins' records for both platforms; logging off.</summary>
        public static void Anahtarlar()
        {
            GParametreler.ApiSecretKey = "getir-app-secret";
            GParametreler.RestaurantSecretKey = "getir-restaurant-secret";
            GParametreler.LogAktifEdilsin = false;
            TParametreler.SaticiID = "S1";
            TParametreler.ApiKey = "trendyol-api-key";
            TParametreler.ApiSecret = "trendyol-api-secret";
            TParametreler.Mail = "kasa@ornek.com";
            TParametreler.LogAktifEdilsin = false;
        }

        public static MineTra.Yetki Yetki(bool lisans) => new MineTra.Yetki { Lisans = new MineTra.LisansYetki { GetirYemek = lisans, TrendyolYemek = lisans } };

        /// <summary>
        /// Runs the action while a timer closes every error window (MineTra.Hata.Hata), FrmTamam,
        /// FrmAlert and settings window it opens; returns what each said, in order ("modul: hata",
        /// the message, "platform: message" for an alert, or "FrmAyarlar").
        /// </summary>
        public static List<string> Pencereler(Action islem)
        {
            var goruldu = new List<string>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) => Kapat(goruldu);
                t.Start();
                islem();
                Kapat(goruldu);
            }
            return goruldu;
        }

        static void Kapat(List<string> goruldu)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (f is MineTra.Hata.Hata h)
                    goruldu.Add(h.txtModul.Text + ": " + h.txtHata.Text);
                else if (f is MineTra.FrmTamam)
                    goruldu.Add(Alan<Label>(f, "lbMesaj").Text);
                else if (f is FrmAlert)
                    goruldu.Add(f.Text + ": " + Alan<Label>(f, "lblMesaj").Text);
                else if (f is FrmAyarlar)
                    goruldu.Add("FrmAyarlar");
                else continue;
                f.Close();
            }
        }

        public static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(nesne);

        /// <summary>Runs an event handler of the form as its control would.</summary>
        public static void Tikla(object nesne, string ad) => nesne.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nesne, new object[] { null, null });
    }
}
