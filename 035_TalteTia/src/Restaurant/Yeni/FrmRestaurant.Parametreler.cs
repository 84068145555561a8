/*
 * Loads the restaurant form's permissions and settings when ParametreleriOku runs. Permission
 * flags on yetki first enable, disable or hide action buttons. A long run of queries on the shared
 * command Sorgu then fills restaurantParametre, posParametre, ozelParametreler and some form
 * fields from the Parametreler and OzelParametreler tables and several stored procedures. Each
 * query resets Sorgu's parameters, text and type before running, and each reader closes at the end
 * of its using block before the next query, so the steps run strictly in order. Afterwards buttons
 * follow the loaded flags, the user is prompted for the first empty default setting, the balance
 * mask is set and user names are appended to kullanicilar.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using BRIRODOR;
using TalteTia.Restaurant.Yeni;
using MelraDor;
using MineTra;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        /// <summary>
        /// Runs every query synchronously on Sorgu, so it assumes Sorgu already has an open, usable
        /// connection. No step catches database errors except the logo decode, so a failed query or
        /// a bad numeric value stops the method partway, leaving earlier settings loaded and later
        /// ones at their previous values.
        /// </summary>
        private void ParametreleriOku()
        {
            // Each permission line sets both branches explicitly, so running this method again
            // after a permission change also turns buttons back on rather than only switching them
            // off. Some flags hide a button (Visible) and others only grey it out (Enabled).
            if (yetki.RestaurantAyarlariGoremesin) btnAyarlar.Enabled = false; else btnAyarlar.Enabled = true;
            if (yetki.RestaurantFiyatDegisikligiYapamasin) btnFiyatDegistir.Enabled = false; else btnFiyatDegistir.Enabled = true;
            // A single flag controls all four payment buttons together, so closing an account is
            // either fully allowed or fully blocked.
            if (yetki.RestaurantHesapKapatamasin) { btnOdemeAl.Enabled = false; btnNakit.Enabled = false; btnVeresiye.Enabled = false; btnKrediKarti.Enabled = false; } else { btnVeresiye.Enabled = true; btnOdemeAl.Enabled = true; btnNakit.Enabled = true; btnKrediKarti.Enabled = true; }
            if (yetki.RestaurantIkramYapamasin) btnIkramYap.Visible = false; else btnIkramYap.Visible = true;
            if (yetki.RestaurantIndirimYapamasin) { btnIndirim.Enabled = false; btnKalemIndirim.Enabled = false; } else { btnIndirim.Enabled = true; btnKalemIndirim.Enabled = true; }
            if (yetki.RestaurantCariTahsilatYapamasin) btnCariTahsilat.Enabled = false; else btnCariTahsilat.Enabled = true;
            if (yetki.ResUrunMiktariAzaltilmasin) btnEksi.Visible = false; else btnEksi.Visible = true;
            if (yetki.RestaurantUrunIptalEdemesin) btnIptalEt.Visible = false; else btnIptalEt.Visible = true;
            if (yetki.RestaurantUrunIptalEdemesin) btnIptalEt.Visible = false; else btnIptalEt.Visible = true;
            if (yetki.RestaurantSatisIptalEdemesin) btnSatisIptal.Enabled = false; else btnSatisIptal.Enabled = true;
            if (yetki.RestaurantMasaAktaramasin) btnMasayaAktar.Enabled = false; else btnMasayaAktar.Enabled = true;
            // Visibility of btnYemekSepeti comes from the license object, not from a user
            // permission, so it follows the licensed features for the whole installation.
            if (!yetki.Lisans.YemekSepeti)
            {
                btnYemekSepeti.Visible = false;

            }
            else
            {
                btnYemekSepeti.Visible = true;
            }


            // Sorgu is one command object reused by every query below, and stale parameters from
            // an earlier query would be sent with the next one, so every block starts by clearing
            // them.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "select Belge from Belgeler where Modul=@Modul and BelgeIsmi=@BelgeIsmi";
            Sorgu.CommandType = CommandType.Text;
            Sorgu.Parameters.AddWithValue("@Modul", modul);
            Sorgu.Parameters.AddWithValue("@BelgeIsmi", "GarsonEkraniLogo");
            // The logo is read first so that it is ready when the lock panel is set up further
            // down.
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                // Cleared before reading so that a missing row or a failed decode leaves resimmm
                // null, and the lock panel code then keeps its current picture.
                resimmm = null;
                try
                {
                    if (dr.Read())
                    {
                        // A NULL Belge column gives null here, and the Length access below then
                        // throws; that exception lands in the empty catch, so resimmm stays null
                        // in that case too.
                        byte[] resimdataa = dr["Belge"] as byte[];
                        MemoryStream ms = new MemoryStream(resimdataa, 0, resimdataa.Length);
                        ms.Write(resimdataa, 0, resimdataa.Length);
                        ms.Position = 0;
                        // The stream is left open on purpose, because GDI+ reads image data from
                        // the source stream for as long as the Image is alive, and closing it
                        // would break later drawing of the logo.
                        resimmm = Image.FromStream(ms, true);
                    }
                }
                catch (Exception)
                {

                }
            }

            Sorgu.Parameters.Clear();
            // The same stored procedure is called three times in this method with different @Modul
            // values ("Uretim" here, modul and "Stok" later), each time picking out only the names
            // that block cares about.
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Uretim");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Unlike the later blocks, this name is compared without Trim, so a stored
                    // name with trailing spaces would not match and AlisFiyatiniGuncelle would
                    // keep its previous value.
                    if (Convert.ToString(dr["ParametreAdi"]) == "AlisFiyatiniGuncelle") AlisFiyatiniGuncelle = Convert.ToString(dr["Deger"]) == "E";
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'EMenuKullan'";
            // ExecuteScalar returns null when no row matches and DBNull for a NULL value, and
            // Convert.ToString turns both into an empty string. A missing setting therefore reads
            // as false, and only a value of exactly "E" turns it on; "e" or "E " stay false.
            restaurantParametre.EMenuKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'GarsoniyeOrKuverKullan'";
            restaurantParametre.GarsoniyeOrKuverKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'Yuzdeselmi'";
            restaurantParametre.GarsoniyeKuverYuzdeselYap = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Unlike the lines above it, this query also filters on Modul, so only the
            // 'Restaurant' row of MusteriEkraniKullan counts. When several rows match,
            // ExecuteScalar takes the first column of the first row.
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'MusteriEkraniKullan' and Modul = 'Restaurant' ";
            restaurantParametre.MusteriEkraniKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'MarsSistemiKullanYeni'";
            restaurantParametre.MarsSistemiYeni = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'MutfakEkraniKullan'";
            restaurantParametre.MutfakEkraniKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'FirmaAdi' and Modul = 'Restaurant'";
            // String settings keep the raw value; with no matching row FirmaAdi becomes an empty
            // string, not null.
            restaurantParametre.FirmaAdi = Convert.ToString(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'IkrIptTumFisSifreIste'";
            restaurantParametre.IkrIptTumFislerSifreIste = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'CariEksiBakiyeIzinVerme'";
            restaurantParametre.CariEksiBakiyeIzinVerme = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemeSistemiKullan'";
            restaurantParametre.PauOdemeSistemiKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemeSistemiUrl'";
            // The Pau settings (flag, url, user name, password) are read as four separate queries
            // and stored as plain strings on restaurantParametre for later use.
            restaurantParametre.PauOdemeSistemiUrl = Convert.ToString(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemeSistemiKullaniciAdi'";
            restaurantParametre.PauOdemeSistemiKullaniciAdi = Convert.ToString(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemeSistemiSifre'";
            restaurantParametre.PauOdemeSistemiSifre = Convert.ToString(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'VarsayilanDepo' and Modul = 'Restaurant' and KullaniciAdi = @KullaniciAdi";
            // This setting is per user: the row must match the logged-in user name in _Sirket as
            // well as the module. If no row exists, VarsayilanDepo becomes empty, which feeds the
            // depot check near the end.
            Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
            restaurantParametre.VarsayilanDepo = Convert.ToString(Sorgu.ExecuteScalar());
            
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            // Here @Modul is the form's own modul value, so this block reads the module-specific
            // screen and behaviour settings.
            Sorgu.Parameters.AddWithValue("@Modul", modul);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    // The first four name checks are independent ifs, so their rows are tested on
                    // their own. The else-if chain starts at the "Mars" check, and for each row at
                    // most one branch of that chain runs. Names are trimmed before comparison;
                    // values are not.
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestMasaBazliAdisyonYazdirmaKullan") restaurantParametre.RestMasaBazliAdisyonYazdirmaKullan = Convert.ToString(dr["Deger"]) == "E";
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestMasaBazliYazdirmaKullan") restaurantParametre.RestMasaBazliYazdirmaKullan = Convert.ToString(dr["Deger"]) == "E";
                    // AyniIsimdeSanalMasaAcma and BulundugumMasayaDon are form fields rather than
                    // restaurantParametre members. BulundugumMasayaDon is filled from the stored
                    // name "BulundugumKategorideKal" further down the chain.
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "AyniIsimdeSanalMasaAcma") AyniIsimdeSanalMasaAcma = Convert.ToString(dr["Deger"]) == "E";
                    // Size, column-count, decimal-place and RestaurantSonIslemDakika values in
                    // this chain go through Convert.ToInt32, so an empty or non-numeric Deger
                    // throws and ends the whole method. RestSureliDakika is the one
                    // numeric-looking value kept as a string, with "" replaced by "0"; for
                    // example, a stored "" becomes "0" and a stored "45" stays "45".
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "Mars") restaurantParametre.Mars = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "BulundugumKategorideKal") BulundugumMasayaDon = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MasaKategoriYuksekligi") restaurantParametre.MasaKategoriYuksekligi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MasaKategoriGenisligi") restaurantParametre.MasaKategoriGenisligi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestMasaSutunSayisi") restaurantParametre.RestMasaSutunSayisi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UrunYuksekligi") restaurantParametre.UrunYuksekligi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UrunGenisligi") restaurantParametre.UrunGenisligi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "OzelTasarimModuKullan") restaurantParametre.OzelTasarimModuKullan = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UrunListesiFiyatGosterilsin") restaurantParametre.UrunListesiFiyatGosterilsin = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "VarsayilanCari") restaurantParametre.VarsayilanCari = Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "VarsayilanKasa") restaurantParametre.VarsayilanKasa = Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "VarsayilanPos") restaurantParametre.VarsayilanPos = Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "FiyatSifirUyarisi") restaurantParametre.FiyatSifirUyarisi = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "FiyatTumunuSec") restaurantParametre.FiyatTumunuSec = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "OndalikMiktar") restaurantParametre.OndalikMiktar = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "OndalikTutar") restaurantParametre.OndalikTutar = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "KumuleEt") restaurantParametre.KumuleEt = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "CallerIDKullan") restaurantParametre.CallerID = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MutfakYazdirilincaMasalaraDon") restaurantParametre.MutfakYazdirilincaMasalaraDon = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "GenelToplamIndirimleriniYuzdeselYap") restaurantParametre.GenelToplamIndirimleriniYuzdeselYap = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "IndirimdeAciklamaIste") restaurantParametre.IndirimdeAciklamaIste = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "IkramdaAciklamaIste") restaurantParametre.IkramdaAciklamaIste = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "OdemedenSonraYazdir") restaurantParametre.OdemedenSonraYazdir = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "IptaldeAciklamaIste") restaurantParametre.IptaldeAciklamaIste = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "PaketSatisGoster") restaurantParametre.PaketSatisGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "SanalMasaGoster") restaurantParametre.SanalMasaGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "HizliOdemelerdeUyari") restaurantParametre.HizliOdemelerdeUyari = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UretilenUrunleriOtomatikUret") restaurantParametre.UretilenUrunleriOtomatikUret = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "AdisyonAcilirkenKisiSayisi") restaurantParametre.AdisyonAcilirkenKisiSayisi = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "YazdirilmadanIptalEdilenUrunuGosterme") restaurantParametre.YazdirilmadanIptalEdilenUrunuGosterme = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "YazdirOnizlemeGoster") restaurantParametre.YazdirOnizlemeGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "NakitFisFatura") restaurantParametre.NakitFisFatura = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestSureliMasaKullan") restaurantParametre.RestSureliMasaKullan = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestSureliDakika") restaurantParametre.RestSureliDakika = Convert.ToString(dr["Deger"]) == "" ? "0" :Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestSureliIsim") restaurantParametre.RestSureliIsim = Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestSureliMasaAdisyonAc") restaurantParametre.RestSureliMasaAdisyonAc = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestSureliMasaExtraEkle") restaurantParametre.RestSureliMasaExtraEkle = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "NumPadGosterme") restaurantParametre.NumPadGosterme = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "KategoriUstGoster") restaurantParametre.KategoriUstGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MasaUzerindeBakiyeGoster") restaurantParametre.MasaUzerindeBakiyeGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MasaUzerindeGecenZamanGoster") restaurantParametre.MasaUzerindeGecenZamanGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MasaUzerindeYazdirilmadiginiGoster") restaurantParametre.MasaUzerindeYazdirilmadiginiGoster = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "SelfServisModu") restaurantParametre.SelfServisModu = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestaurantSonIslemDakika") restaurantParametre.RestaurantSonIslemDakika = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UrunKategoriGenisligi") restaurantParametre.UrunKategoriGenisligi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UrunKategoriYuksekligi") restaurantParametre.UrunKategoriYuksekligi = Convert.ToInt32(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MenuFiyataEtkiEtsin") restaurantParametre.MenuFiyataEtkiEtsin = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "UrunYazdirilmadiUyarisiKullanma") restaurantParametre.UrunYazdirilmadiUyarisiKullanma = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "PDAIpAdress") restaurantParametre.PDAIpAdress = Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "PDAPort") restaurantParametre.PDAPort = Convert.ToString(dr["Deger"]);
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestCarideIskontoKullan") restaurantParametre.RestCarideIskontoKullan = Convert.ToString(dr["Deger"]) == "E";                    
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "IngenicoYazarkasaKullan") posParametre.IngenicoYazarkasaKullan = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "HuginYazarkasaKullan") posParametre.HuginYazarkasaKullan = Convert.ToString(dr["Deger"]) == "E";

                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "PakettenSonraMutfakYazdir") restaurantParametre.PakettenSonraMutfakYazdir = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "GarsonEkranindaMasalaraDon") restaurantParametre.GarsonEkranindaMasalaraDon = Convert.ToString(dr["Deger"]) == "E";
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "MAXROYAL") restaurantParametre.MAXROYAL = Convert.ToString(dr["Deger"]) == "E";
                }
            }




            // IslemciID comes from Getir and is then passed as the @Kullanici argument, so
            // PDAServerKullan is looked up by that value rather than by the logged-in user name.
            IslemciID = Getir("Processor", "ProcessorId");
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametrelerKullanici";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Kullanici", IslemciID);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "PDAServerKullan") restaurantParametre.PDAServerKullan = Convert.ToString(dr["Deger"]) == "E";
                }
            }
            Sorgu.Parameters.Clear();
            // This procedure is keyed by module and user name, so TeraziKullan,
            // RestCepRaporlamaKullan and HesapYazdirildigindaMasalaraDon can differ per user on
            // the same module.
            Sorgu.CommandText = "p_ParametreGetirKullanici";
            Sorgu.Parameters.AddWithValue("@Modul", modul);
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    // These three are independent ifs, and all names are trimmed before
                    // comparison; any other setting names the procedure returns are ignored.
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "TeraziKullan") restaurantParametre.TeraziKullan = Convert.ToString(dr["Deger"]) == "E";
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "RestCepRaporlamaKullan") restaurantParametre.RestCepRaporlama = Convert.ToString(dr["Deger"]) == "E";
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "HesapYazdirildigindaMasalaraDon") restaurantParametre.HesapYazdirildigindaMasalaraDon = Convert.ToString(dr["Deger"]) == "E";
                }
            }
            

            // These assignments must come after the loading blocks above, because they copy the
            // loaded flags straight into the buttons' Enabled state. For example, Mars = false
            // disables both btnMars and txtOtoMars.
            btnMars.Enabled = restaurantParametre.Mars;
            txtOtoMars.Enabled = restaurantParametre.Mars;
            btnPaketSatis.Enabled = restaurantParametre.PaketSatisGoster;
            btnPaketSatislar.Enabled = restaurantParametre.PaketSatisGoster;
            btnPaketTeslimEdilen.Enabled = restaurantParametre.PaketSatisGoster;
            btnPaketYazdir.Enabled = restaurantParametre.PaketSatisGoster;
            btnSanalMasalar.Enabled = restaurantParametre.SanalMasaGoster;
            
            // This check uses the permission object on _Sirket rather than the yetki field used
            // for the buttons at the top of the method.
            if (_Sirket.yetki.RestaurantGarsonEkraniKullan)
            {
                
                btnKilitle.Enabled = true;
                panelKullaniciKilitEkrani.Visible = true;
                // Docked to Fill so the lock panel covers the whole form while it is visible.
                panelKullaniciKilitEkrani.Dock = DockStyle.Fill;

                // Only replaces the picture when the logo decoded; otherwise pictureBox2 keeps
                // whatever image it already has.
                if(resimmm != null) pictureBox2.Image = resimmm;
            }
            else
            {
                btnKilitle.Enabled = false;
                panelKullaniciKilitEkrani.Visible = false;
            }

            Sorgu.Parameters.Clear();
            // Reads every column for the 'Restaurant' module. Only rows named exactly
            // "MasalaraDonme" (no trimming) are used; the default branch skips all other names.
            Sorgu.CommandText = "Select * From OzelParametreler (NOLOCK) Where Modul = @Modul";
            Sorgu.CommandType = CommandType.Text;
            Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    switch (Convert.ToString(dr["ParametreAdi"]))
                    {
                        case "MasalaraDonme":
                            ozelParametreler.MasalaraDonme = Convert.ToString(dr["Deger"]) == "E";
                            break;
                        default:
                            break;
                    }
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Read after the main loop but before the default checks, and filtered to the
            // 'Restaurant' module. Like the other scalar flags, a missing row reads as false.
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMKullan' and Modul = 'Restaurant'";
            restaurantParametre.TSMKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'IPSantralKullan' and Modul = 'Restaurant' and KullaniciAdi = @KullaniciAdi";
            // Parameters were cleared just above, so @KullaniciAdi is added fresh here; this flag
            // is per user, like VarsayilanDepo.
            Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
            restaurantParametre.IPSantralKullan = Convert.ToString(Sorgu.ExecuteScalar()) == "E";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select * from Parametreler where Modul = @Modul and KullaniciAdi = @KullaniciAdi";
            Sorgu.Parameters.AddWithValue("@Modul", "Terazi");
            // The @KullaniciAdi parameter is filled from _Sirket.KullaniciID here, while the
            // earlier per-user queries use _Sirket.KullaniciAdi.
            Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciID);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Names are compared without trimming. All four settings are stored as raw
                    // strings on posParametre, with no conversion to numbers.
                    if (Convert.ToString(dr["ParametreAdi"]) == "TeraziMarkasi") posParametre.TeraziMarkasi = Convert.ToString(dr["Deger"]);
                    if (Convert.ToString(dr["ParametreAdi"]) == "SaniyedekiBitSayisi") posParametre.SaniyedekiBitSayisi = Convert.ToString(dr["Deger"]);
                    if (Convert.ToString(dr["ParametreAdi"]) == "VeriBitleri") posParametre.VeriBitleri = Convert.ToString(dr["Deger"]);
                    if (Convert.ToString(dr["ParametreAdi"]) == "COM") posParametre.COM = Convert.ToString(dr["Deger"]);
                }
            }


            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    // DepoKullan must be loaded before the default checks below, because the depot
                    // check only applies when it is true.
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "DepoKullan") restaurantParametre.DepoKullan = Convert.ToString(dr["Deger"]) == "E";
                }
            }

            // The checks form one else-if chain, so only the first empty default is reported on
            // each call. For example, with VarsayilanCari empty and VarsayilanKasa also empty,
            // only the cari message shows. A null value makes the lifted comparison false and
            // skips the check, so only a value that is empty after trimming triggers the prompt.
            if(restaurantParametre.VarsayilanCari?.Trim().Length == 0)
            {
                new FrmTamam("Varsayılan Cari Belirtilmemiş").ShowDialog();
                // The settings button handler is called directly with null sender and event
                // arguments, after the modal message has closed.
                btnAyarlar_Click(null, null);
            }
            else if(restaurantParametre.VarsayilanKasa?.Trim().Length == 0)
            {
                new FrmTamam("Varsayılan Kasa Belirtilmemiş").ShowDialog();
                btnAyarlar_Click(null, null);
            }
            else if(restaurantParametre.VarsayilanPos?.Trim().Length == 0)
            {
                new FrmTamam("Varsayılan Pos Belirtilmemiş").ShowDialog();
                btnAyarlar_Click(null, null);
            }
            else if(restaurantParametre.DepoKullan == true && restaurantParametre.VarsayilanDepo?.Trim().Length == 0)
            {
                new FrmTamam("Varsayılan Depo Belirtilmemiş").ShowDialog();
                btnAyarlar_Click(null, null);
            }

            // OndalikTutar sets the decimal places of the balance mask; for example, a value of 2
            // gives the format "N2", so 1234.5 shows as 1,234.50 in the current culture.
            txtBakiye.Properties.Mask.EditMask = "N" + restaurantParametre.OndalikTutar.ToString();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Couriers are the active users of the KURYE department, read from the user table in
            // the GALBELIX database. Fill adds rows to kullanicilar and does not replace what is
            // already there.
            Sorgu.CommandText = "select KullaniciAdi from GALBELIX..Kullanici (NOLOCK) Where Aktif = 1 and Departman = 'KURYE'";
            // The adapter uses Sorgu as its select command, so it takes the Text command type and
            // the cleared parameters set just above.
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(kullanicilar);
        }
    }
}
