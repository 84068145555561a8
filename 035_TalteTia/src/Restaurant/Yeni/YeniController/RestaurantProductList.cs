/*
 * Turns a check's rows into DevExpress tiles and fills the customer fields from a stored
 * procedure. KalemYukle rebuilds the tile container on every call. It takes decimal places from
 * the owning form's restaurantParametre and hides amounts according to the permission object.
 * CariBilgileriniGetir runs on the SqlCommand passed in by the caller and keeps the customer's
 * discount in CariIndirim for later reads. Query errors are logged and not rethrown.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    /// <summary>
    /// The check panel of FrmRestaurant (restlist): the open table and check number, the check's
    /// customer, address, balance and note, and one tile per check line. FrmRestaurant reads the
    /// checked tile (its Tag is the line ID) for line operations.
    /// </summary>
    public partial class RestaurantProductList : UserControl
    {
        /// <summary>
        /// Shared with the caller: CariBilgileriniGetir overwrites its command type, text and
        /// parameters, so nothing the caller left on it survives a call.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        Yetki yetki;
        /// <summary>
        /// Must be set: KalemYukle reads frm.restaurantParametre for both quantity and amount
        /// decimals and fails on null.
        /// </summary>
        FrmRestaurant frm = null;

        /// <summary>Discount rate (Iskonto1) of the check's customer, in percent.</summary>
        public decimal CariIndirim = 0;

        public RestaurantProductList(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki, FrmRestaurant _frm)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
            frm = _frm;
        }

        /// <summary>
        /// Draws one tile per check line: quantity, name, unit and amount. Deleted lines get no
        /// tile; cancelled and complimentary lines are greyed. With the kitchen screen in use, a
        /// line the kitchen has not yet finished is shown in orange.
        /// </summary>
        public void KalemYukle(DataTable dt, bool MutfakEkraniKullan)
        {
            // Clearing first makes each call redraw the whole check rather than append to it.
            tileContainer1.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each flag column is checked with Contains and DBNull is treated as false, so a
                // table without Silindi, Iptal, Indirim or MutfakDurumu still loads every row.
                if (dt.Columns.Contains("Silindi") && dt.Rows[i]["Silindi"] != DBNull.Value && Convert.ToBoolean(dt.Rows[i]["Silindi"]))
                    continue;

                Tile tile = new Tile();
                tileContainer1.Properties.IndentBetweenItems = 1;
                tile.Appearances.Normal.BorderColor = ColorTranslator.FromHtml("#95a5a6");
                tile.Appearances.Normal.ForeColor = ColorTranslator.FromHtml("#2c3e50");
                tile.Appearances.Normal.BackColor = ColorTranslator.FromHtml("#ecf0f1");

                // Grey wins over orange: a cancelled or 100 percent discounted line stays grey
                // even if the kitchen has not finished it. A MutfakDurumu of 0 turns orange only
                // when MutfakEkraniKullan is true.
                if ((dt.Columns.Contains("Iptal") && dt.Rows[i]["Iptal"] != DBNull.Value && Convert.ToBoolean(dt.Rows[i]["Iptal"]))
                    || (dt.Columns.Contains("Indirim") && dt.Rows[i]["Indirim"] != DBNull.Value && Convert.ToDecimal(dt.Rows[i]["Indirim"]) == 100))
                    tile.Appearances.Normal.BackColor = ColorTranslator.FromHtml("#bdc3c7");
                else if (MutfakEkraniKullan && dt.Columns.Contains("MutfakDurumu") && dt.Rows[i]["MutfakDurumu"] != DBNull.Value && Convert.ToInt32(dt.Rows[i]["MutfakDurumu"]) == 0)
                    tile.Appearances.Normal.BackColor = ColorTranslator.FromHtml("#f39c12");

                TileItemElement miktar = new TileItemElement();
                miktar.TextLocation = new Point(0, 11);
                miktar.Appearance.Normal.Font = new System.Drawing.Font("Impact", 14F);
                // The format string is built at run time. With OndalikMiktar 2 it becomes
                // "{0:n2}", so a decimal 1.5 shows as 1.50, with the current culture's separators.
                miktar.Text = string.Format("{0:n" + frm.restaurantParametre.OndalikMiktar + "}", dt.Rows[i]["Miktar"]);
                miktar.Appearance.Normal.Options.UseFont = true;
                miktar.TextAlignment = TileItemContentAlignment.TopLeft;
                tile.Elements.Add(miktar);

                TileItemElement urun = new TileItemElement();
                // Line breaks are removed and the name is cut to 25 characters, so a 30-character
                // name shows only its first 25.
                string isim = Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "");
                urun.Text = isim.Length > 25 ? isim.Substring(0, 25) : isim;
                urun.Appearance.Normal.Font = new System.Drawing.Font("Impact", 12F);
                urun.Appearance.Normal.Options.UseFont = true;
                urun.TextAlignment = TileItemContentAlignment.TopLeft;
                urun.TextLocation = new Point(50, 0);
                tile.Elements.Add(urun);

                TileItemElement birim = new TileItemElement();
                birim.Text = Convert.ToString(dt.Rows[i]["Birim"]);
                birim.Appearance.Normal.Font = new System.Drawing.Font("Arial Unicode MS", 9.0F, System.Drawing.FontStyle.Bold);
                birim.Appearance.Normal.Options.UseFont = true;
                birim.TextAlignment = TileItemContentAlignment.BottomCenter;
                tile.Elements.Add(birim);

                // With the permission set, the amount element is left out of the tile entirely,
                // not just blanked.
                if (!yetki.RestaurantFiyatGormesin)
                {
                    TileItemElement tutar = new TileItemElement();
                    tutar.Text = String.Format("{0:n" + frm.restaurantParametre.OndalikTutar + "}", dt.Rows[i]["Tutar"]);
                    tutar.Appearance.Normal.Font = new System.Drawing.Font("Impact", 12F);
                    tutar.Appearance.Normal.Options.UseFont = true;
                    tutar.TextAlignment = TileItemContentAlignment.TopRight;
                    tile.Elements.Add(tutar);
                }

                // FrmRestaurant reads this Tag as the line ID. A DBNull ID makes Convert.ToInt32
                // throw and stops the loop.
                tile.Tag = Convert.ToInt32(dt.Rows[i]["ID"]);
                tileContainer1.Items.Add(tile);
            }
            tileContainer1.EndUpdate();
        }

        /// <summary>
        /// Puts the customer on the check panel: name (ID in the Tag), address and phone, balance
        /// and the customer's discount rate, read through p_CariGenelBilgileriGetir.
        /// </summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                // The parameters are cleared first because the command keeps those of any earlier
                // query.
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first row is read. When no row comes back, every field and
                    // CariIndirim keep the previous customer's values.
                    if (dr.Read())
                    {
                        txtCariSecimi.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariSecimi.Text = Convert.ToString(dr["CariIsim"]);
                        txtCariAdres.Text = Convert.ToString(dr["Adres"]) + " Tel : " + Convert.ToString(dr["Telefon1"]);
                        // A DBNull balance throws here and is caught below, after name, ID and
                        // address are already set, which leaves a partly filled panel.
                        txtCariBakiye.Text = Convert.ToString(Convert.ToDecimal(dr["Bakiye"]));
                        CariIndirim = Convert.ToDecimal(dr["Iskonto1"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged through the same command and swallowed, so the caller cannot
                // tell that loading failed.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
