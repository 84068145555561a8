/*
 * Shows the online orders from the food platforms in three steps that run in a fixed order.
 * Settings rows are read into GParametreler and TParametreler. One client per platform is built
 * from those values. The current orders are then fetched, saved and bound to the grid. Each status
 * button hands Islem a pair of per-platform steps. Islem runs the step for the focused order's
 * platform, reads the order back, and stores and shows its new state. Every database call shares
 * the one Sorgu command, and a null getir or trendyol field stands for a platform that is switched
 * off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using GalviVan.Entities;
using GalviVan.Services;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace GalviVan
{
    /// <summary>
    /// Online orders of the licensed platforms (Getir Yemek, Trendyol Yemek): a card per
    /// restaurant, the platforms' orders saved through Core.Order.SiparisKaydet and listed, the
    /// focused order's lines, and buttons that move the focused order on its platform. The
    /// settings (FrmAyarlar) are read from p_Parametreler as FrmAyarlar stores them.
    /// </summary>
    public partial class FrmOnlineSiparis : Form
    {
        /// <summary>
        /// Shared by every database call on this form. ParametreOku leaves it as the stored
        /// procedure p_Parametreler, so each later user must set its own text and type.
        /// </summary>
        SqlCommand Sorgu;
        Yetki Yetki;
        SirketBilgileri Sirket;
        /// <summary>
        /// Null when the platform is unlicensed or its keys are empty. Baglan rebuilds both clients
        /// each time it runs.
        /// </summary>
        GetirYemek getir;
        TrendyolYemek trendyol;

        public FrmOnlineSiparis(SqlCommand sorgu, Yetki yetki, SirketBilgileri sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Yetki = yetki;
            Sirket = sirket;
        }

        private void FrmOnlineSiparis_Load(object sender, EventArgs e)
        {
            // The order matters. Baglan checks the keys that ParametreOku fills, and
            // SiparisleriGetir uses the clients that Baglan creates.
            ParametreOku();
            Baglan();
            SiparisleriGetir();
        }

        /// <summary>
        /// Fills GParametreler and TParametreler from the rows of the licensed platforms only.
        /// </summary>
        public void ParametreOku()
        {
            try
            {
                // Clears the parameters because the command is shared, so values left from an
                // earlier call would otherwise be sent to the procedure.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_Parametreler";
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    while (Oku.Read())
                    {
                        string Modul = Convert.ToString(Oku["Modul"]);
                        string ParametreAdi = Convert.ToString(Oku["ParametreAdi"]);
                        string Deger = Convert.ToString(Oku["Deger"]);
                        // Rows of an unlicensed module are skipped. LogAktifEdilsin becomes true
                        // only for exactly "E", so "e" gives false.
                        if (Modul == "GetirYemek" && Yetki.Lisans.GetirYemek)
                        {
                            if (ParametreAdi == "ApiSecretKey") GParametreler.ApiSecretKey = Deger;
                            else if (ParametreAdi == "RestaurantSecretKey") GParametreler.RestaurantSecretKey = Deger;
                            else if (ParametreAdi == "LogAktifEdilsin") GParametreler.LogAktifEdilsin = Deger == "E";
                        }
                        else if (Modul == "TrendyolYemek" && Yetki.Lisans.TrendyolYemek)
                        {
                            if (ParametreAdi == "SaticiID") TParametreler.SaticiID = Deger;
                            else if (ParametreAdi == "ApiKey") TParametreler.ApiKey = Deger;
                            else if (ParametreAdi == "ApiSecret") TParametreler.ApiSecret = Deger;
                            else if (ParametreAdi == "MailAdresi") TParametreler.Mail = Deger;
                            else if (ParametreAdi == "LogAktifEdilsin") TParametreler.LogAktifEdilsin = Deger == "E";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A read error is logged and swallowed. Baglan then works with whatever values
                // were already set.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens a client for each licensed platform whose keys are set and shows its restaurants.
        /// </summary>
        public void Baglan()
        {
            // Clears the cards and both clients first, so a platform whose licence or keys were
            // removed in settings loses its client and its cards.
            pnlRestaurantlar.Controls.Clear();
            getir = null;
            trendyol = null;
            // Compares with "" and not null. Getir needs both secrets, while Trendyol needs only
            // SaticiID and ApiKey.
            if (Yetki.Lisans.GetirYemek && GParametreler.ApiSecretKey != "" && GParametreler.RestaurantSecretKey != "")
                getir = new GetirYemek();
            if (Yetki.Lisans.TrendyolYemek && TParametreler.SaticiID != "" && TParametreler.ApiKey != "")
                trendyol = new TrendyolYemek();
            if (getir != null)
                RestaurantEkle(getir.RestaurantsInfo());
            if (trendyol != null)
                foreach (RestaurantInfo restaurant in trendyol.RestaurantsInfo())
                    RestaurantEkle(restaurant);
        }

        private void RestaurantEkle(RestaurantInfo restaurant)
        {
            // A failed call answers with an empty restaurant that has no platform.
            if (restaurant.platform == null)
                return;
            // Every card gets both clients, either of which may be null.
            pnlRestaurantlar.Controls.Add(new RestaurantControl(getir, trendyol) { Restaurant = restaurant });
        }

        /// <summary>
        /// Reads the platforms' current orders, saves them and lists them.
        /// </summary>
        public List<OrderInformation> SiparisleriGetir()
        {
            List<OrderInformation> siparisler = new List<OrderInformation>();
            // Getir orders come first in the list, then Trendyol orders. A platform without a
            // client adds nothing.
            if (getir != null)
                siparisler.AddRange(getir.OrderActiveListAll());
            if (trendyol != null)
                siparisler.AddRange(trendyol.OrderListAll());
            try
            {
                // If saving fails, the error is logged and the list is still shown, so the grid
                // can hold orders that were not stored.
                new Core.Order().SiparisKaydet(Sorgu, siparisler);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            grSiparisler.DataSource = siparisler;
            // Rebuilds the lines panel for whichever row is focused in the newly bound list.
            KalemleriGoster();
            return siparisler;
        }

        private void KalemleriGoster()
        {
            pnlKalemler.Controls.Clear();
            // With no focused row, for example an empty grid, or with null items, the panel stays
            // empty.
            if (!(gvSiparisler.GetFocusedRow() is OrderInformation siparis) || siparis.orderItems == null)
                return;
            foreach (OrderItem kalem in siparis.orderItems)
            {
                RestaurantKalemControl kalemControl = new RestaurantKalemControl();
                kalemControl.lblUrunAdi.Text = kalem.StokAdi;
                kalemControl.lblAciklama.Text = kalem.Aciklama;
                kalemControl.lblMiktar.Text = kalem.Miktar.ToString();
                // Two decimals with group separators in the current culture, so 1234.5 shows as
                // "1.234,50" under Turkish settings.
                kalemControl.lblFiyat.Text = kalem.Toplam.ToString("n2");
                pnlKalemler.Controls.Add(kalemControl);
            }
        }

        /// <summary>
        /// Runs the step on the focused order's platform; after the platform accepts it, the order
        /// is read again and its new state stored through Order.OrderStatusUpdate.
        /// </summary>
        public bool Islem(Func<string, bool> getirIslem, Func<string, bool> trendyolIslem)
        {
            // Returns false when no row is focused.
            if (!(gvSiparisler.GetFocusedRow() is OrderInformation siparis))
                return false;
            bool sonuc = false;
            OrderInformation guncel = null;
            // The platform text must match exactly, including the dotted İ. Thanks to the &&
            // order, a step runs only when its client exists, so the lambdas never touch a null
            // client. A step that returns false leaves everything unchanged.
            if (siparis.Platform == "GETİR YEMEK" && getir != null && getirIslem(siparis.ID))
            {
                sonuc = true;
                // Reads the order back so the stored state comes from the platform rather than
                // being guessed.
                guncel = getir.Order(siparis.ID);
            }
            else if (siparis.Platform == "TRENDYOL YEMEK" && trendyol != null && trendyolIslem(siparis.ID))
            {
                sonuc = true;
                guncel = trendyol.Order(siparis.ID);
            }
            if (sonuc)
            {
                try
                {
                    // A storage error is logged and the row is updated anyway, so the grid can
                    // show a state the database lacks.
                    new Core.Order().OrderStatusUpdate(Sorgu, siparis.ID, guncel.Durum, guncel.Status);
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                siparis.Durum = guncel.Durum;
                siparis.Status = guncel.Status;
                // The row object was changed in place, so the grid must be told to redraw.
                gvSiparisler.RefreshData();
            }
            return sonuc;
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // Only Trendyol takes the preparation time. The spin value is sent as text, so the
            // default 20 becomes "20".
            Islem(id => getir.OrderAccept(id), id => trendyol.OrderAccept(id, Convert.ToString(txtHazirlamaSuresi.Value)));
        }

        private void btnHazirla_Click(object sender, EventArgs e)
        {
            // The pairs of step names differ by platform: here the Getir step is OrderSent and the
            // Trendyol step is OrderPrepared.
            Islem(id => getir.OrderSent(id), id => trendyol.OrderPrepared(id));
        }

        private void btnYolaCikar_Click(object sender, EventArgs e)
        {
            // Here the Getir step is OrderHandovered and the Trendyol step is OrderSent.
            Islem(id => getir.OrderHandovered(id), id => trendyol.OrderSent(id));
        }

        private void btnTeslimEt_Click(object sender, EventArgs e)
        {
            Islem(id => getir.OrderDelivered(id), id => trendyol.OrderDelivered(id));
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            SiparisleriGetir();
        }

        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the settings form closes. Parameters and clients are then
            // reloaded, but the order list stays as it is until Yenile is pressed.
            new FrmAyarlar(Sorgu, Yetki, Sirket).ShowDialog();
            ParametreOku();
            Baglan();
        }

        private void gvSiparisler_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            KalemleriGoster();
        }
    }
}
