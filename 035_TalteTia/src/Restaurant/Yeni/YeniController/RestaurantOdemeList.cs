/*
 * Draws the open lines of the payment form's line table as tiles in a one-column tile container,
 * and lets the user pick what to pay on the FrmOdemeAl form. A tap on a tile checks only that
 * tile, re-sorts the tiles by ID, and for a non-Terazi line moves one unit into the payment. That
 * step edits the row in frm.anaForm.dsAdisyonKalemler, adds the unit's price to the form's total
 * text boxes, and replaces the line's entry in frm.SecilenKalemler. The select-all button first
 * runs the clear handler, which rejects the table's changes and empties the selection. It then
 * enters every open line with its whole remaining quantity and sets TumKalemSecili, which blocks
 * single taps until the next clear.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MineTra;
using MineTra.Genel;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra.Hata;
using System.Reflection;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    public partial class RestaurantOdemeList : UserControl
    {
        /// <summary>
        /// Only passed to YKHata.Kaydet when a tap fails, so the error can be logged.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        Yetki yetki;
        /// <summary>
        /// The payment form whose lines table, selection table and total boxes this control reads
        /// and writes; KalemYukle and all handlers dereference it, so it must not be null.
        /// </summary>
        FrmOdemeAl frm = null;
        /// <summary>
        /// Set to true by select-all when its total is not zero and back to false by clear; while
        /// true, single tile taps are refused with a message.
        /// </summary>
        public bool TumKalemSecili = false;
        /// <summary>
        /// Public and not set in this class; when true, tile taps, clear and select-all each show a
        /// message and return without changing anything.
        /// </summary>
        public bool TutarIndirimMevcut = false;
        /// <summary>
        /// Only stores the references; no tiles exist until the owner calls KalemYukle.
        /// </summary>
        public RestaurantOdemeList(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki, FrmOdemeAl _frm)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
            frm = _frm;



        }
        /// <summary>
        /// Kalem tile stile çizilmesi için kullanılır hesap detay içersindeki itemlar
        /// </summary>
        /// <param name="dt"></param>
        public void KalemYukle(DataTable dt)
        {
            // Each call rebuilds every tile from the table, so the taps and the clear handler call
            // it again to show updated quantities; any checked state is lost.
            tileContainer1.Items.Clear();

            // itemler
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows with a 100 discount, or marked deleted or cancelled, get no tile. These
                // three columns are converted directly, so a DBNull in any of them throws.
                if (Convert.ToDecimal(dt.Rows[i]["Indirim"]) == 100 ||
                    Convert.ToBoolean(dt.Rows[i]["Silindi"]) == true ||
                    Convert.ToBoolean(dt.Rows[i]["Iptal"]) == true)
                {
                    continue;
                }


                Tile tile = new Tile();


                // Reset on every row to the same spacing of 1.
                tileContainer1.Properties.IndentBetweenItems = 1;
                tile.Appearances.Normal.BorderColor = ColorTranslator.FromHtml("#95a5a6");
                tile.Appearances.Normal.ForeColor = ColorTranslator.FromHtml("#2c3e50");
                tile.Appearances.Normal.BackColor = ColorTranslator.FromHtml("#ecf0f1");

                // A row whose remaining quantity is zero or null still gets a tile, but it is
                // disabled.
                if (GetValue(dt, i, "KalanMiktar") == 0)
                    tile.Enabled = false;

                // The small red count in brackets appears only after at least one unit of the line
                // has been picked. With OndalikMiktar = 2, a value of 3 shows as "( 3.00 )", using
                // the current culture's separators.
                if (GetValue(dt, i, "OdenecekMiktar") > 0)
                {
                    TileItemElement tileElementLastPrice = new TileItemElement();
                    tileElementLastPrice.TextLocation = new Point(0, -4);
                    tileElementLastPrice.Appearance.Normal.Font = new System.Drawing.Font("Impact", 10F);
                    tileElementLastPrice.Text = "( " + string.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikMiktar + "}", dt.Rows[i]["OdenecekMiktar"]) + " )";
                    tileElementLastPrice.Appearance.Normal.Options.UseFont = true;
                    tileElementLastPrice.Appearance.Normal.ForeColor = ColorTranslator.FromHtml("#c0392b");
                    tileElementLastPrice.TextAlignment = TileItemContentAlignment.TopLeft;
                    tile.Elements.Add(tileElementLastPrice);
                }





                TileItemElement tileElementPrice = new TileItemElement();
                tileElementPrice.TextLocation = new Point(0, 11);
                tileElementPrice.Appearance.Normal.Font = new System.Drawing.Font("Impact", 14F);
                // The large number is the remaining quantity, formatted with OndalikMiktar
                // decimals like the count above.
                tileElementPrice.Text = string.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikMiktar + "}", dt.Rows[i]["KalanMiktar"]);
                tileElementPrice.Appearance.Normal.Options.UseFont = true;
                tileElementPrice.TextAlignment = TileItemContentAlignment.TopLeft;
                tile.Elements.Add(tileElementPrice);


                TileItemElement tileElementPrdct = new TileItemElement();
                // Line breaks are removed from the name, and it is cut to its first 15 characters;
                // a 20-character name shows only 15.
                if (Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "").Length > 15)
                {
                    tileElementPrdct.Text = Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "").Substring(0, 15);
                }
                else
                {
                    tileElementPrdct.Text = Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "");
                }
                tileElementPrdct.Appearance.Normal.Font = new System.Drawing.Font("Impact", 12F);
                tileElementPrdct.Appearance.Normal.Options.UseFont = true;
                tileElementPrdct.TextAlignment = TileItemContentAlignment.TopLeft;
                tileElementPrdct.TextLocation = new Point(50, 0);
                tile.Elements.Add(tileElementPrdct);




                TileItemElement Birim = new TileItemElement();
                Birim.TextLocation = new Point(0, 0);
                Birim.Appearance.Normal.Font = new System.Drawing.Font("Arial Unicode MS", 9.0F, System.Drawing.FontStyle.Bold);
                Birim.Text = Convert.ToString(dt.Rows[i]["Birim"]);
                Birim.Appearance.Normal.Options.UseFont = true;
                Birim.TextAlignment = TileItemContentAlignment.BottomCenter;
                tile.Elements.Add(Birim);




                TileItemElement tileElementCategory = new TileItemElement();
                tileElementCategory.TextAlignment = TileItemContentAlignment.TopCenter;
                // The line's Tutar is shown at top centre, formatted with OndalikTutar decimals.
                tileElementCategory.Text = String.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikTutar + "}", dt.Rows[i]["Tutar"]);
                tileElementCategory.Appearance.Normal.Font = new System.Drawing.Font("Impact", 9F);
                tileElementCategory.Appearance.Normal.Options.UseFont = true;
                tile.Elements.Add(tileElementCategory);



                TileItemElement indirim = new TileItemElement();
                indirim.TextAlignment = TileItemContentAlignment.TopRight;
                // Shows the sum of IndirimTutari and CariIskontoTutari, counting a DBNull in
                // either as 0.
                indirim.Text = "Indirim Tutari = " + String.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikTutar + "}", (Convert.ToDecimal(dt.Rows[i]["IndirimTutari"] == DBNull.Value ? 0 : dt.Rows[i]["IndirimTutari"]) + Convert.ToDecimal(dt.Rows[i]["CariIskontoTutari"] == DBNull.Value ? 0 : dt.Rows[i]["CariIskontoTutari"])));
                indirim.Appearance.Normal.Font = new System.Drawing.Font("Impact", 9F);
                indirim.Appearance.Normal.Options.UseFont = true;
                tile.Elements.Add(indirim);


                TileItemElement tileElementIndirimTutari = new TileItemElement();
                tileElementIndirimTutari.TextAlignment = TileItemContentAlignment.BottomRight;
                // Computed as Fiyat times KalanMiktar minus the whole discount sum. Fiyat 20 with
                // 3 left and discounts 5 and 0 gives 60 - 5 = 55.
                tileElementIndirimTutari.Text = "Indirimli Tutari = " + String.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikTutar + "}", (Convert.ToDecimal(dt.Rows[i]["Fiyat"]) * Convert.ToDecimal(dt.Rows[i]["KalanMiktar"]) - ((Convert.ToDecimal(dt.Rows[i]["IndirimTutari"] == DBNull.Value ? 0 : dt.Rows[i]["IndirimTutari"]) + Convert.ToDecimal(dt.Rows[i]["CariIskontoTutari"] == DBNull.Value ? 0 : dt.Rows[i]["CariIskontoTutari"])))));
                tileElementIndirimTutari.Appearance.Normal.Font = new System.Drawing.Font("Impact", 9F);
                tileElementIndirimTutari.Appearance.Normal.Options.UseFont = true;
                tile.Elements.Add(tileElementIndirimTutari);

                // The row ID kept here is read back by SeciliKalemBul and used as the sort key
                // after a tap.
                tile.Tag = Convert.ToInt32(dt.Rows[i]["ID"]);
                tileContainer1.Items.Add(tile);
                tileContainer1.EndUpdate();
                tileContainer1.Properties.Padding = new Padding(0, 0, 0, 0);
                // These button adjustments run inside the loop, so they take effect only when at
                // least one row produced a tile.
                this.btnTemizle.Height = 41;
                this.btnTemizle.BringToFront();
            }
        }
        /// <summary>
        /// Returns 0 for a null or DBNull cell and otherwise converts the value to decimal, so a
        /// missing quantity counts as zero.
        /// </summary>
        private decimal GetValue(DataTable dt, int i, string field)
        {
            object obj = dt.Rows[i][field];
            return (obj == null || obj is DBNull)
                ? 0
                : Convert.ToDecimal(obj);
        }
        private void BarcodeSalesList_Load(object sender, EventArgs e)
        {

        }
        #region Odeme Methodları

        /// <summary>
        /// Seçilen Tile ın id sn bulur
        /// </summary>
        /// <returns></returns>
        private int SeciliKalemBul(TileContainer tile)
        {
            // Takes the ID from the first checked tile; at least one tile must be checked, or
            // reading Tag throws. The tap handler checks the tapped tile before calling this.
            int id = Convert.ToInt32(tile.Items.FirstOrDefault(x => x.Checked == true).Tag);
            DataRow result = id > 0 ? frm.anaForm.dsAdisyonKalemler.Select("ID = '" + id + "'").CopyToDataTable().Rows[0] : null;
            // Returns the position of that ID among the table's ID values, which callers use as an
            // index into dsAdisyonKalemler.Rows; -1 if the ID is absent. With IDs 7, 9, 12 and a
            // tile tagged 9, the result is 1.
            return new DataView(frm.anaForm.dsAdisyonKalemler).ToTable(false, "ID").AsEnumerable().Select(x => x.Field<int>("ID")).ToList().FindIndex(col => col == id);
        }

        #endregion

        #region Events


        private void tileContainer1_Click(object sender, TileClickEventArgs e)
        {
            // Single taps are refused while a select-all selection or an overall discount is
            // active; nothing is changed.
            if (TumKalemSecili)
            {
                MessageBox.Show("Tüm Kalemler Seçili Tek Tek Ürün Seçimi için Tüm Seçilenleri Temizleyiniz");
                return;
            }
            else if (TutarIndirimMevcut)
            {
                MessageBox.Show("Genel Toplamdan İndirim Mevcut ise Parçalı Ödeme Kullanılamaz");
                return;
            }
            else
            {
                bool? check = e.Tile.Checked;
                TileContainer _tile = sender as TileContainer;
                // The container's Position is saved here and restored after the items are cleared
                // and re-added below.
                int pos = _tile.Position;

                // A placeholder tile with a null Tag is added while the tapped tile is taken out
                // and put back. It is removed before sorting, so every remaining Tag is a row ID.
                tileContainer1.Items.Add(new Tile { Tag = null });
                tileContainer1.Items.Remove(e.Tile);
                if (tileContainer1.Items != null)
                {
                    foreach (BaseTile item in tileContainer1.Items)
                        item.Checked = false;
                }

                e.Tile.Checked = true;
                tileContainer1.Items.Add(e.Tile);
                tileContainer1.Items.Remove(tileContainer1.Items.First(x => x.Tag == null));
                // Rebuilds the container with the tiles in ascending row ID order, so the tapped
                // tile, now re-added last, returns to its place.
                var abc = tileContainer1.Items.OrderBy(x => x.Tag).ToList();

                tileContainer1.Items.Clear();
                tileContainer1.Items.AddRange(abc.AsEnumerable());

                _tile.Position = pos;

                // Exactly one tile is checked at this point, so the index refers to the tapped
                // line.
                int index = SeciliKalemBul(tileContainer1);
                try
                {
                    // Called at the start of each tap, before any total is read.
                    frm.tahsilEdilenSifirla();

                    // A line with nothing left stops here with a message, before any row or total
                    // is changed.
                    if (Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["KalanMiktar"]) <= 0)
                    {

                        FrmTamam frmTamam = new FrmTamam("Kalan miktar sıfır(0).");
                        frmTamam.ShowDialog();
                        return;
                    }
                    // A blank box is set to "0" so that the decimal conversion below can parse it.
                    if (frm.txtTahsilEdilen.Text.Trim().Length == 0) frm.txtTahsilEdilen.Text = "0";

                    // Only lines with Terazi false are updated; for a Terazi line the tap just
                    // checks its tile.
                    if (!Convert.ToBoolean(frm.anaForm.dsAdisyonKalemler.Rows[index]["Terazi"]))
                    {
                        // OdenenMiktar and KalanMiktar move by the same unit in opposite
                        // directions, so their sum stays constant. They are held as an edit of
                        // the row until the totals below are updated; a failure cancels it.
                        frm.anaForm.dsAdisyonKalemler.Rows[index].BeginEdit();
                        // Each tap moves exactly one unit; OdenecekMiktar counts how many units of
                        // the line have been picked so far.
                        frm.anaForm.dsAdisyonKalemler.Rows[index]["OdenenMiktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["OdenenMiktar"]) + 1;
                        frm.anaForm.dsAdisyonKalemler.Rows[index]["OdenecekMiktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["OdenecekMiktar"]) + 1;
                        frm.anaForm.dsAdisyonKalemler.Rows[index]["KalanMiktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["KalanMiktar"]) - 1;

                        decimal liste;

                        // The unit price is Tutar / Miktar. The line's whole discount sum comes
                        // off the unit that brings KalanMiktar to zero. With Tutar 60, Miktar 3
                        // and discounts 6, the taps add 20, 20 and then 14, a total of 54.
                        if (Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["KalanMiktar"]) == 0)
                        {
                            var indirim = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["IndirimTutari"] == DBNull.Value ? 0 : frm.anaForm.dsAdisyonKalemler.Rows[index]["IndirimTutari"]) + Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["CariIskontoTutari"] == DBNull.Value ? 0 : frm.anaForm.dsAdisyonKalemler.Rows[index]["CariIskontoTutari"]);
                            liste = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["Tutar"]) / Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["Miktar"]) - indirim;
                        }
                        else
                        {
                            liste = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["Tutar"]) / Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["Miktar"]);
                        }

                        // The collected and partial total boxes are rounded to 2 places; the
                        // remaining box below is not rounded.
                        frm.txtTahsilEdilen.Text = Math.Round((Convert.ToDecimal(frm.txtTahsilEdilen.Text) + liste), 2).ToString();
                        frm.txtParcaliTahsilToplam.Text = Math.Round((Convert.ToDecimal(frm.txtParcaliTahsilToplam.Text) + liste), 2).ToString();
                        frm.txtParcaliTahsilKalan.Text = Convert.ToString(Convert.ToDecimal(frm.txtParcaliTahsilKalan.Text) + liste);
                        // Commits the edit to the row. The clear handler's RejectChanges still
                        // takes it back to the table's last accepted values.
                        frm.anaForm.dsAdisyonKalemler.Rows[index].EndEdit();



                        // Any earlier entry for the same line is removed, so the selection holds
                        // one row per line with its current count.
                        if (frm.SecilenKalemler != null)
                        {
                            foreach (DataRow item in frm.SecilenKalemler.Rows)
                            {
                                if (Convert.ToInt32(item["ID"]) == Convert.ToInt32(frm.anaForm.dsAdisyonKalemler.Rows[index]["ID"]))
                                {
                                    frm.SecilenKalemler.Rows.Remove(item);

                                    break;
                                }
                            }
                        }

                        // itemIndex stores the row position, Miktar the units picked so far, and
                        // Tutar the unit price Fiyat.
                        DataRow sec = frm.SecilenKalemler.NewRow();
                        sec["itemIndex"] = index;
                        sec["Miktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["OdenecekMiktar"]);
                        sec["ID"] = frm.anaForm.dsAdisyonKalemler.Rows[index]["ID"];
                        sec["StokId"] = frm.anaForm.dsAdisyonKalemler.Rows[index]["StokId"];
                        sec["StokKod"] = frm.anaForm.dsAdisyonKalemler.Rows[index]["StokKod"];
                        sec["StokIsim"] = frm.anaForm.dsAdisyonKalemler.Rows[index]["StokIsim"];
                        sec["Tutar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["Fiyat"]);

                        // The discount sum is recorded only with the tap that takes the last unit,
                        // matching the price added above.
                        if (Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["KalanMiktar"]) == 0)
                        {
                            sec["IndirimTutari"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["IndirimTutari"] == DBNull.Value ? 0 : frm.anaForm.dsAdisyonKalemler.Rows[index]["IndirimTutari"]) + Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[index]["CariIskontoTutari"] == DBNull.Value ? 0 : frm.anaForm.dsAdisyonKalemler.Rows[index]["CariIskontoTutari"]);
                        }
                        else
                        {
                            sec["IndirimTutari"] = 0;
                        }
                        sec["Kdv"] = frm.anaForm.dsAdisyonKalemler.Rows[index]["Kdv"];
                        frm.SecilenKalemler.Rows.Add(sec);

                        // Redraws the tiles so the new quantities show; the redraw also clears the
                        // check on the tapped tile.
                        KalemYukle(frm.anaForm.dsAdisyonKalemler);
                        frm.inputStatus = false;
                    }


                }
                catch (Exception ex)
                {
                    // The error window tells the user; the line's quantities go back to what they
                    // were before the tap, as the totals and selection were not updated.
                    if (index >= 0) frm.anaForm.dsAdisyonKalemler.Rows[index].CancelEdit();
                    // Logs the time, the control, the method name, the product version, the
                    // message and the full exception text through Sorgu.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

                }
            }
        }


        /// <summary>
        /// Seçimleri Temizler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnSecimleriTemizle_Click(object sender, EventArgs e)
        {
            // The same overall-discount guard as for taps; nothing is cleared while it holds.
            if (TutarIndirimMevcut)
            {
                MessageBox.Show("Genel Toplamdan İndirim Mevcut ise Parçalı Ödeme Kullanılamaz");
                return;
            }
            else
            {
                // All three total boxes go back to zero. RejectChanges then undoes every
                // uncommitted quantity edit from taps, and the selection, partial payment table
                // and receipt box are emptied before the tiles are redrawn.
                frm.txtTahsilEdilen.Text = "0";
                frm.txtParcaliTahsilToplam.Text = "0";
                frm.txtParcaliTahsilKalan.Text = "0";
                frm.txtParcaliTahsilKalan.Text = "0";
                frm.anaForm.dsAdisyonKalemler.RejectChanges();
                frm.SecilenKalemler.Clear();
                frm.ParcaliOdemeTablosu.Clear();
                frm.txtYazarKasaFisBilgisi.Clear();
                KalemYukle(frm.anaForm.dsAdisyonKalemler);
                TumKalemSecili = false;
            }

        }
        /// <summary>
        /// Ödenmemiş kalemleri odeme listesi içersinde otomatik seçer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTumunuSec_Click(object sender, EventArgs e)
        {

            // Clears first, so any earlier taps are undone before all lines are entered. The clear
            // handler ignores its arguments, so nulls are passed. With TutarIndirimMevcut true,
            // both handlers show their message.
            btnSecimleriTemizle_Click(null, null);
            if (TutarIndirimMevcut)
            {
                MessageBox.Show("Genel Toplamdan İndirim Mevcut ise Parçalı Ödeme Kullanılamaz");
                return;
            }
            else
            {

                decimal toplamFiyat = 0;
                int j = 0;

                // Only lines that are not deleted, not cancelled, not fully discounted and still
                // have an unpaid quantity are picked, as the tiles show them.
                var kalemler = frm.anaForm.dsAdisyonKalemler.Select(@"Silindi = 0 and Iptal = 0 and Indirim < 100 and (Miktar - OdenenMiktar) > 0 ");
                foreach (DataRow item in kalemler)
                {
                    DataRow sec = frm.SecilenKalemler.NewRow();
                    // In this path itemIndex gets the line's ID.
                    sec["itemIndex"] = item["ID"];
                    // The whole remaining quantity and the full discount sum are entered at once,
                    // with the unit price in Tutar.
                    sec["Miktar"] = Convert.ToDecimal(item["KalanMiktar"]);
                    sec["ID"] = item["ID"]; ;
                    sec["StokId"] = item["StokId"];
                    sec["StokKod"] = item["StokKod"];
                    sec["StokIsim"] = item["StokIsim"];
                    // Tutar holds the unit price, as a tap stores it; the quantity is in Miktar.
                    sec["Tutar"] = Convert.ToDecimal(item["Fiyat"]);
                    sec["IndirimTutari"] = Convert.ToDecimal(item["IndirimTutari"] == DBNull.Value ? 0 : item["IndirimTutari"]) + Convert.ToDecimal(item["CariIskontoTutari"] == DBNull.Value ? 0 : item["CariIskontoTutari"]);
                    sec["Kdv"] = item["Kdv"];
                    frm.SecilenKalemler.Rows.Add(sec);
                    // Adds Fiyat times KalanMiktar minus the discount for each line. For one line
                    // with 2 left at 15 and no discount, and another with 1 left at 40 and a
                    // discount of 4, the total is 30 + 36 = 66.
                    toplamFiyat += (Convert.ToDecimal(item["Fiyat"]) * Convert.ToDecimal(item["KalanMiktar"])) - Convert.ToDecimal(sec["IndirimTutari"]);
                    j += 1;
                }
                // With no open lines, or a total of zero, no box is filled and TumKalemSecili
                // stays false. The collected box is formatted with OndalikTutar decimals, while
                // the other two use plain ToString.
                if (toplamFiyat != 0)
                {
                    frm.txtParcaliTahsilToplam.Text = toplamFiyat.ToString();
                    frm.txtParcaliTahsilKalan.Text = toplamFiyat.ToString();
                    frm.txtTahsilEdilen.Text = String.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikTutar + "}", toplamFiyat);
                    frm.fiyatTumunuSec = false;
                    frm.inputStatus = false;
                    TumKalemSecili = true;
                }
            }
        }
        #endregion

    }
}
