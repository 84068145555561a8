/*
 * Adds the order-line actions of the restaurant form: a per-line discount, viewing a line's note,
 * a kitchen-status breakdown, cancel/complimentary/paid details, and opening other screens. The
 * line handlers first require at least one checked tile in restlist, then use SeciliKalemBul's
 * result as a row index into dsAdisyonKalemler. All database work goes through the one shared
 * Sorgu command, so each use clears its parameters and resets CommandType and CommandText first.
 * GalreVexKareKodString builds a pipe-separated string from the current receipt, Base64-encodes it
 * and saves it through a stored procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MineTra;
using MineTra.Pos;
using DevExpress.XtraEditors;
using TalteTia.Restaurant;
using FendaVio;
using static FendaVio.Degerler;
namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        #region Kalemlere Not Ekleme
        private void btnKalemIndirim_Click(object sender, EventArgs e)
        {
            int seciliKalemSayisi = restlist.tileContainer1.CheckedTiles.Count();
            if (seciliKalemSayisi == 0)
            {
                new MineTra.FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                return;
            }
            // The returned value is used directly as a row index into dsAdisyonKalemler, so it
            // must match the row order last loaded.
            int selectedRowHandle2 = SeciliKalemBul();
            FrmRestaurantMiktar miktar = new FrmRestaurantMiktar();
            miktar.OndalikParametresi = restaurantParametre.OndalikTutar.ToString();
            // Convert.ToDecimal throws if txtBakiye holds text that does not parse as a decimal.
            miktar.tutar = Convert.ToDecimal(txtBakiye.Text);
           
            miktar.txtMiktar.Text = "0";
            miktar.lbBaslik.Text = "İndirim Tutarı";
            miktar.btnTamam2.Visible = false;
            miktar.btnTamam.Text = "Uygula";
            miktar.ShowDialog();

            // An empty entry skips the update, but the refresh calls below still run.
            if (miktar.Miktar.Trim().Length > 0)
            {
                decimal birimFiyat = Convert.ToDecimal(dsAdisyonKalemler.Rows[selectedRowHandle2]["Fiyat"]);
                // Treats the entry as a percentage of the balance, e.g. balance 200 and entry 10
                // give 20.
                decimal maksIndirimTutari = Convert.ToDecimal(txtBakiye.Text) * Convert.ToDecimal(miktar.Miktar) / 100 ;
                // Only when the parameter is set is the percentage result used; otherwise the
                // entry is taken as a flat amount.
                var indirimTutari = restaurantParametre.GenelToplamIndirimleriniYuzdeselYap ? maksIndirimTutari : Convert.ToDecimal(miktar.Miktar);
               // The limit is the line's unit price, not its total; e.g. price 15 with discount 20
               // is rejected and returns before any write or refresh.
               if (indirimTutari > birimFiyat)
                {
                    new MineTra.FrmTamam("İndirim tutarı kalem birim fiyatından fazla olamaz.").ShowDialog();
                    return;
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "UPDATE RestaurantAdisyonKalem SET IndirimTutari = @IndirimTutari where ID = @KalemID";
                Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(dsAdisyonKalemler.Rows[selectedRowHandle2]["ID"]));
                Sorgu.Parameters.AddWithValue("@IndirimTutari", indirimTutari);
                Sorgu.ExecuteNonQuery();
            }

            // AdisyonTutariHesapla runs after AdisyonKalemleriGetir has reloaded the lines.
            MasaKullaniciUpdate();
            MasaTutarGuncelle();
            AdisyonKalemleriGetir();
   
           AdisyonTutariHesapla();


        }
        #endregion
        #region Ürün Açıklaması
        private void btnUrunAciklamasi_Click(object sender, EventArgs e)
        {
            int seciliKalemSayisi = restlist.tileContainer1.CheckedTiles.Count();
            if (seciliKalemSayisi == 0)
            {
                new MineTra.FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                return;
            }


            int selectedRowHandle2;
            selectedRowHandle2 = SeciliKalemBul();



            int adisyonKalemID = Convert.ToInt32(dsAdisyonKalemler.Rows[selectedRowHandle2]["ID"]);


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonAciklamaGetir";
            Sorgu.Parameters.AddWithValue("@KalemID", adisyonKalemID);

            // Convert.ToString turns a null or DBNull result into an empty string, so a line
            // without a note opens an empty box.
            string aciklama = Convert.ToString(Sorgu.ExecuteScalar());

            UrunAciklamaGoster uac = new UrunAciklamaGoster();
            uac.txtAciklama.Text = aciklama;
            // Opened without blocking, unlike the discount dialog.
            uac.Show();


        }
        private void lbKayitTarihi_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void btnMutfakDurumlari_Click(object sender, EventArgs e)
        {
            int seciliKalemSayisi = restlist.tileContainer1.CheckedTiles.Count();
            if (seciliKalemSayisi == 0)
            {
                new MineTra.FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                return;
            }

            int selectedRowHandle2;
            selectedRowHandle2 = SeciliKalemBul();

            int adisyonKalemID = Convert.ToInt32(dsAdisyonKalemler.Rows[selectedRowHandle2]["ID"]);

            // Quantities come from the cached row, not a fresh query, so they reflect the last
            // load of the lines.
            string beklemedeMiktar = Convert.ToString(dsAdisyonKalemler.Rows[selectedRowHandle2]["BeklemedeMiktari"]);

            string hazırlanıyorMiktar = Convert.ToString(dsAdisyonKalemler.Rows[selectedRowHandle2]["HazirlaniyorMiktari"]);

            string hazırMiktar = Convert.ToString(dsAdisyonKalemler.Rows[selectedRowHandle2]["HazirMiktari"]);

            string teslimEdilenMiktar = Convert.ToString(dsAdisyonKalemler.Rows[selectedRowHandle2]["TeslimEdilenMiktar"]);

            string stokIsim = Convert.ToString(dsAdisyonKalemler.Rows[selectedRowHandle2]["StokIsim"]);


            // The format string is built at run time; with OndalikMiktar 2 it becomes {0:n2}, so
            // 3.5 shows as 3.50 in the current culture.
            string text = "Ürün: " + stokIsim+ Environment.NewLine + Environment.NewLine + "Beklemedeki Miktarı:  " + string.Format("{0:n" + restaurantParametre.OndalikMiktar + "}", Convert.ToDecimal(beklemedeMiktar))
            + Environment.NewLine + Environment.NewLine + "Hazırlanıyor Miktarı:  " + string.Format("{0:n" + restaurantParametre.OndalikMiktar + "}", Convert.ToDecimal(hazırlanıyorMiktar))
            + Environment.NewLine + Environment.NewLine + "Hazırlanan Miktar:  " + string.Format("{0:n" + restaurantParametre.OndalikMiktar + "}", Convert.ToDecimal(hazırMiktar))
            + Environment.NewLine + Environment.NewLine + "Teslim Edilen Miktar:  " + string.Format("{0:n" + restaurantParametre.OndalikMiktar + "}", Convert.ToDecimal(teslimEdilenMiktar));

            // Gets the row index, the line ID and the shared Sorgu command.
            FrmMutfakDurumlari mtfk = new FrmMutfakDurumlari(selectedRowHandle2, adisyonKalemID, Sorgu);
            mtfk.txtAciklama.Text = text;
            mtfk.StartPosition = FormStartPosition.CenterScreen;
            mtfk.Show();
        }

        private void btnIptalIkramOdenenBilgisi_Click(object sender, EventArgs e)
        {
            // Only a receipt with a number can be inspected; otherwise a plain message is shown.
            if (!string.IsNullOrWhiteSpace(restlist.txtAdisyonNo.Text))
            {
                // The table ID is taken from the Tag of txtMasaAdi, which must hold an
                // integer-convertible value.
                var form = new FrmAdisyonIptalIkramOdenenDurumlari(this.Sorgu, Convert.ToInt32(restlist.txtMasaAdi.Tag), restlist.txtAdisyonNo.Text, this.txtBakiye.Text, this._Sirket, restaurantParametre);
                form.ShowDialog();
            }
            else
            {
                MessageBox.Show("Adisyon Boş");
            }

        }
        private void GalreVexKareKodString()
        {

            string result = "";
            string karekodString = "";
            string resultText = "";
            string orders = "";

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "SELECT Deger FROM Parametreler (NOLOCK) WHERE ParametreAdi = @ParametreAdi and Modul = 'Restaurant'";
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "GalreVexSubeID");
            // A missing parameter row makes ExecuteScalar return null, which becomes an empty
            // string here.
            string parametreDeger = Convert.ToString(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "SELECT ID FROM RestaurantAdisyonUst (NOLOCK) WHERE AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            string adisyonID = Convert.ToString(Sorgu.ExecuteScalar());


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "SELECT KayitTarihi FROM RestaurantAdisyonUst (NOLOCK) WHERE AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            string date = Convert.ToString(Sorgu.ExecuteScalar());

            // Header layout is epoch seconds|receipt ID|branch value|3.
            karekodString = $"{ConvertToHumanDateToEpoch(date)}|{adisyonID.Trim()}|{parametreDeger}|{3}";

            System.Data.DataTable dsAdisyon = AdisyonAktarimKalemleriGetir();

            // resultText starts empty, so this yields "|balance|" with commas replaced by dots,
            // e.g. "125,50" becomes "|125.50|".
            resultText = $"{resultText}|{VirgulToNokta(txtBakiye.Text)}|";

            int uniqueNumber = 0;
            // Only lines with a 100 discount and exactly that complimentary note are collected;
            // uniqueNumber counts them so the separator goes only between names.
            foreach (DataRow dr in dsAdisyon.Rows)
            {
                decimal row_indirim = Convert.ToDecimal(dr["Indirim"]);
                string row_aciklama = Convert.ToString(dr["Aciklama"]);
                if (row_indirim == 100 && row_aciklama == "İkram Açıklama : GALREVEX")
                {
                    if (uniqueNumber != 0)
                    {
                        orders += $"|";
                    }

                    orders += $"{Convert.ToString(dr["StokIsim"]).Trim()}";

                    uniqueNumber += 1;
                }
            }



            // With no matching lines the string ends in the trailing "|" of the balance part, e.g.
            // "1700000000|42|7|3|125.50|"; with two it ends "|125.50|Tea|Cake".
            result = $"{karekodString}{resultText}{(uniqueNumber > 0 ? orders : string.Empty)}";

            // UTF-8 bytes are encoded, so Turkish characters in item names survive the Base64
            // step.
            string kareKodBase64 = Base64Encode(result);


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MaxiLoyalKareKodKaydetGuncelle";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@KareKod", kareKodBase64);
            Sorgu.ExecuteNonQuery();





        }

        public static string Base64Encode(string plainText)
        {
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        private string VirgulToNokta(string donusturulecekDeger)
        {

            return donusturulecekDeger.Replace(",", ".");
        }
        /// <summary>
        /// Returns an empty string when the date does not parse, leaving the first field of the
        /// code empty.
        /// </summary>
        private string ConvertToHumanDateToEpoch(string adisyonAcilisTarihi)
        {
            string ret = "";
            DateTime dt;
            if (DateTime.TryParse(adisyonAcilisTarihi, out dt))
            {
                // Subtracts the tick count of 1970-01-01 UTC and divides by 10,000,000 ticks per
                // second to get Unix seconds; ToUniversalTime treats an unspecified kind as local
                // time.
                ret = ((dt.ToUniversalTime().Ticks - 621355968000000000L) / 10000000L).ToString();
            }
            return ret;
        }

        #region Ödeme Yap
        /// <summary>
        /// Reads a cell as decimal, mapping null or DBNull to 0 instead of throwing.
        /// </summary>
        static decimal GetVal(System.Data.DataTable dt, int i, string field)
        {
            object o = dt.Rows[i][field];
            return (o == null || o is DBNull) ? 0m : Convert.ToDecimal(o);
        }

        static decimal GetVal(System.Data.DataRow row, string field)
        {
            // A null row also yields 0, so callers can pass a failed lookup directly.
            if (row == null) return 0m;
            object o = row[field];
            return (o == null || o is DBNull) ? 0m : Convert.ToDecimal(o);
        }

        #endregion
        #region EMenu




        private void btnEmenu_Click(object sender, EventArgs e)
        {
            // The static connection fields are set before AnaSayfa is created.
            BaglantiBilgileri.Sorgu = this.Sorgu;
            BaglantiBilgileri.Baglanti = this.Baglanti;
            AnaSayfa af = new FendaVio.AnaSayfa(_Sirket);
            af.StartPosition = FormStartPosition.CenterScreen;
            af.WindowState = FormWindowState.Maximized;
            af.BringToFront();
            af.Show();
        }
        #endregion

        private void btnMasaToplamlari_Click(object sender, EventArgs e)
        {
            FrmMasaToplamlari mas = new FrmMasaToplamlari(Sorgu);
            mas.ShowDialog();
        }

        /// <summary>
        /// Releases the designer components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
