/*
 * Shows the main form's order lines as one-column tiles and lets the cashier tap quantities into a
 * payment. KalemYukle rebuilds the tiles from a table. Each tile click moves quantity from
 * KalanMiktar into OdenenMiktar and OdenecekMiktar in the shared dtKalemler, adds the price to the
 * host form's txtTahsilEdilen, records the line in SecilenKalemler and then redraws. The clear
 * button empties those and rolls dtKalemler back before redrawing. The control keeps no line data
 * of its own: all of it lives on the FrmOdemeAl passed in.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using MineTra.Genel;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using MineTra;
using System.Drawing;


namespace TalteTia.Controller
{
    public partial class BarcodeOdemeList : UserControl
    {
        /// <summary>
        /// Used here only to log errors from tile clicks.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection Baglanti;

        SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        /// <summary>
        /// Host form whose tables and text boxes every handler reads and writes, so it must not be
        /// null once tiles are loaded or clicked.
        /// </summary>
        FrmOdemeAl frm = null;

        public BarcodeOdemeList(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki, FrmOdemeAl _frm)
        {
            InitializeComponent();

            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            frm = _frm;
        }

        /// <summary>
        /// Clears the tiles and adds one per row, skipping rows with Iskonto1 of 100 or Iptal set.
        /// Numbers use genelParametre.Ondalik decimals: with Ondalik 2 the format is "{0:N2}", so 3
        /// shows as "3.00".
        /// </summary>
        public void KalemYukle(DataTable dt)
        {
            tileContainer1.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToDecimal(dt.Rows[i]["Iskonto1"]) == 100 || Convert.ToBoolean(dt.Rows[i]["Iptal"])) continue;

                Tile ti = new Tile();
                tileContainer1.Properties.IndentBetweenItems = 1;
                ti.Appearances.Normal.BorderColor = ColorTranslator.FromHtml("#95a5a6");
                ti.Appearances.Normal.ForeColor = ColorTranslator.FromHtml("#2c3e50");
                ti.Appearances.Normal.BackColor = ColorTranslator.FromHtml("#ecf0f1");
                // A line with nothing left still shows but is disabled, so it cannot be tapped.
                if (Convert.ToDecimal(dt.Rows[i]["KalanMiktar"]) == 0)
                {
                    ti.Enabled = false;                   
                }

                // The bracketed quantity being paid appears only once some of the line is taken.
                if (Convert.ToDecimal(dt.Rows[i]["OdenecekMiktar"]) > 0)
                {
                    TileItemElement elements = new TileItemElement();
                    elements.TextLocation = new Point(0, -4);
                    elements.Appearance.Normal.Font = new Font("Impact", 10);
                    elements.Text = "( " + string.Format("{0:N" + frm.anaForm.genelParametre.Ondalik + "}", dt.Rows[i]["OdenecekMiktar"]) + " )";
                    elements.Appearance.Normal.Options.UseFont = true;
                    elements.Appearance.Normal.ForeColor = ColorTranslator.FromHtml("#c0392b");
                    elements.TextAlignment = TileItemContentAlignment.MiddleCenter;
                    ti.Elements.Add(elements);
                }


                TileItemElement elementalt = new TileItemElement();
                elementalt.TextLocation = new Point(0, 11);
                elementalt.Appearance.Normal.Font = new Font("Impact", 14);
                elementalt.Text = string.Format("{0:N" + frm.anaForm.genelParametre.Ondalik + "}", dt.Rows[i]["KalanMiktar"]);
                elementalt.Appearance.Normal.Options.UseFont = true;
                elementalt.TextAlignment = TileItemContentAlignment.MiddleCenter;
                ti.Elements.Add(elementalt);


                TileItemElement elementalt1 = new TileItemElement();

                // Newlines are removed and the name is cut to 15 characters, so a 20-character
                // name shows only its first 15.
                if (Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "").Length > 15) elementalt1.Text = Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "").Substring(0, 15);
                else elementalt1.Text = Convert.ToString(dt.Rows[i]["StokIsim"]).Replace("\n", "");

                elementalt1.Appearance.Normal.Font = new Font("Impact", 12);
                elementalt1.Appearance.Normal.Options.UseFont = true;
                elementalt1.TextAlignment = TileItemContentAlignment.MiddleCenter;
                elementalt1.TextLocation = new Point(50, 0);
                ti.Elements.Add(elementalt1);

                TileItemElement elementalt2 = new TileItemElement();
                elementalt2.TextAlignment = TileItemContentAlignment.MiddleRight;
                elementalt2.Text = string.Format("{0:n" + frm.anaForm.genelParametre.Ondalik + "}", dt.Rows[i]["Tutar"]);
                elementalt2.Appearance.Normal.Font = new Font("Impact", 12);
                elementalt2.Appearance.Normal.Options.UseFont = true;
                ti.Elements.Add(elementalt2);

                // The row ID in Tag is what the click handler sorts by and uses to find the row
                // again.
                ti.Tag = Convert.ToInt32(dt.Rows[i]["ID"]);
                tileContainer1.Items.Add(ti);

                tileContainer1.EndUpdate();
                tileContainer1.Properties.Padding = new Padding(0, 0, 0, 0);
                btnTemizle.Height = 41;
                btnTemizle.BringToFront();
            }

        }

        private void BarcodeSalesList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the checked tile back to a row position in dtKalemler. It reads the tile's ID from
        /// Tag, projects the ID column to a list and returns that ID's index. With IDs 7, 9 and 12
        /// and a checked tag of 9 it returns 1, or -1 if the ID is absent. It needs exactly one
        /// checked tile with an int Tag, which the click handler sets up first.
        /// </summary>
        private int SeciliKalemBul(TileContainer tile)
        {
            int id = (int)tile.Items.FirstOrDefault(x => x.Checked == true).Tag;
            DataRow drr = id > 0 ? frm.anaForm.dtKalemler.Select("ID = '" + id + "'").CopyToDataTable().Rows[0] : null;
            int newIndex = new DataView(frm.anaForm.dtKalemler).ToTable(false, "ID").AsEnumerable().Select(x => x.Field<int>("ID")).ToList().FindIndex(col => col == id);

            return newIndex;            
        }

        private void tileContainer1_Click(object sender, TileClickEventArgs e)
        {
            bool? secili = e.Tile.Checked;
            TileContainer TileContainer = sender as TileContainer;
            int osn = TileContainer.Position;
            tileContainer1.Items.Add(new Tile()
            {
                Tag = null
            });
            tileContainer1.Items.Remove(e.Tile);            

            // Only the clicked tile ends up checked, which SeciliKalemBul depends on.
            if (tileContainer1.Items != null)
                foreach (var item in tileContainer1.Items)
                {
                    item.Checked = false;
                }

            e.Tile.Checked = true;
            tileContainer1.Items.Add(e.Tile);
            tileContainer1.Items.Remove(tileContainer1.Items.First(x => x.Tag == null));
            // Re-adding put the tile last, so the tiles are re-sorted by ID and the scroll
            // position saved in osn is restored.
            var ItemList = tileContainer1.Items.OrderBy(x => x.Tag).ToList();
            tileContainer1.Items.Clear();
            tileContainer1.Items.AddRange(ItemList);
            tileContainer1.Position = osn;

            int itemIndex = SeciliKalemBul(tileContainer1);

            try
            {                
                frm.tahsilEdilenSifirla();

                // This runs before BeginEdit, so a line with nothing left returns without touching
                // the row.
                if (Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["KalanMiktar"]) <= 0)
                {
                    new FrmTamam("Kalan miktar sıfır(0).").ShowDialog();
                    return;
                }
                // An empty box becomes "0" so the decimal conversion below can parse it.
                if (frm.txtTahsilEdilen.Text.Trim().Length == 0) frm.txtTahsilEdilen.Text = "0";

                // Each tap moves one unit, or what remains when less than one is left: a 0.5 kg
                // line moves 0.5 and 3.4 moves 1, 1, 1 and 0.4.
                decimal adim = Math.Min(1, Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["KalanMiktar"]));
                // The three quantity changes sit inside one edit, so the catch's CancelEdit can
                // undo them together.
                frm.anaForm.dtKalemler.Rows[itemIndex].BeginEdit();
                frm.anaForm.dtKalemler.Rows[itemIndex]["OdenenMiktar"] = Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["OdenenMiktar"]) + adim;
                frm.anaForm.dtKalemler.Rows[itemIndex]["OdenecekMiktar"] = Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["OdenecekMiktar"]) + adim;
                frm.anaForm.dtKalemler.Rows[itemIndex]["KalanMiktar"] = Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["KalanMiktar"]) - adim;
                // Always two decimals whatever Ondalik says: "10.00" plus 0.5 at a price of 9
                // gives "14.50".
                frm.txtTahsilEdilen.Text = string.Format("{0:N2}", Convert.ToDecimal(frm.txtTahsilEdilen.Text) + Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["Fiyat"]) * adim);
                frm.anaForm.dtKalemler.Rows[itemIndex].EndEdit();

                // Each line has at most one row here: the old row is replaced by one carrying the
                // running OdenecekMiktar, so two taps on a line give one row of 2.
                foreach (DataRow eski in frm.SecilenKalemler.Select("ID = '" + frm.anaForm.dtKalemler.Rows[itemIndex]["ID"] + "'")) frm.SecilenKalemler.Rows.Remove(eski);
                // The row records the line's index, running quantity and stock identity for the
                // payment.
                DataRow dr = frm.SecilenKalemler.NewRow();
                dr["itemIndex"] = itemIndex;
                dr["Miktar"] = Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["OdenecekMiktar"]);
                dr["ID"] = frm.anaForm.dtKalemler.Rows[itemIndex]["ID"];
                dr["StokId"] = frm.anaForm.dtKalemler.Rows[itemIndex]["StokId"];
                dr["StokKod"] = frm.anaForm.dtKalemler.Rows[itemIndex]["StokKod"];
                dr["StokIsim"] = frm.anaForm.dtKalemler.Rows[itemIndex]["StokIsim"];
                // Tutar holds the unit price Fiyat, not a line total.
                dr["Tutar"] = Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["Fiyat"]);

                // The line's discount is carried only on the tap that empties it; partial taps
                // carry 0, and DBNull counts as 0. For 2 units with a discount of 5, the first tap
                // records 0 and the second records 5.
                if (Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["KalanMiktar"]) == 0)
                {
                    dr["IndirimTutari"] = Convert.ToDecimal(frm.anaForm.dtKalemler.Rows[itemIndex]["IndirimTutari"] == DBNull.Value ? 0 : frm.anaForm.dtKalemler.Rows[itemIndex]["IndirimTutari"]);
                }
                else
                {
                    dr["IndirimTutari"] = 0;
                }

                dr["Kdv"] = frm.anaForm.dtKalemler.Rows[itemIndex]["Kdv"];

                frm.SecilenKalemler.Rows.Add(dr);

                // Redrawing shows the new remaining and bracketed quantities and disables a line
                // that is now empty.
                KalemYukle(frm.anaForm.dtKalemler);
            }
            catch (Exception hata)
            {
                // The error window tells the user; the line's quantities go back to what they were
                // before the tap.
                if (itemIndex >= 0) frm.anaForm.dtKalemler.Rows[itemIndex].CancelEdit();
                // Logs the time, this control, the method name, the product version and the
                // exception text through the stored command.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Undoes every tap. It zeroes the collected text, clears the chosen lines and any Ingenico
        /// movements, and RejectChanges reverts dtKalemler to its last accepted quantities before
        /// the tiles are rebuilt.
        /// </summary>
        private void btnSecimleriTemizle_Click(object sender, EventArgs e)
        {
            frm.txtTahsilEdilen.Text = "0";                       
            frm.txtYazarKasaFisBilgisi.Text = "";
            frm.SecilenKalemler.Clear();
            if (frm.IngenicoOdemeHareketi != null) frm.IngenicoOdemeHareketi.Clear();            
            frm.anaForm.dtKalemler.RejectChanges();
            KalemYukle(frm.anaForm.dtKalemler);
        }
    }
}
