/*
 * Lets the user choose extras for one bill line, then rewrites that line's stored extras and its
 * price. On load it builds one tile group from the extras list (RestaurantUrunGrubuKalem rows with
 * AnaStok = 0 and UrunGrupID = 0) and checks the tiles already linked to the line. Clicking a tile
 * toggles it, and unchecking can require a password. btnEkle removes the old extras' price,
 * replaces the extra rows and adds the checked tiles' prices. Every query goes through the one
 * shared SqlCommand Sorgu, so each step clears its parameters first.
 */
using DevExpress.XtraEditors;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Pos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.Satislar
{
    public partial class FrmExtralarEkle : Form
    {
        /// <summary>
        /// A single command is reused by every query in this form, and each use clears Parameters
        /// and sets CommandText again, so no step inherits the previous step's values.
        /// </summary>
        public SqlCommand Sorgu;
        SqlConnection Baglanti;
        public MineTra.Genel.SirketBilgileri _Sirket;
        Yetki yetki;
        /// <summary>
        /// Holds the ID of the RestaurantAdisyonKalem row being edited; it is used as ID in the
        /// price updates and as KalemID in the extras table.
        /// </summary>
        int urunid;
        /// <summary>
        /// The caller must set masaid and adisyonno before Load runs, because they filter the
        /// existing-extras query and are written into each inserted extra row.
        /// </summary>
        public int masaid;
        public string adisyonno;
        RestaurantParametre RestaurantParametre;
        /// <summary>
        /// Only stores its arguments; the queries run later, in Load and in the handlers.
        /// </summary>
        public FrmExtralarEkle(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, Yetki yetki,int UrunID, RestaurantParametre restaurantParametre)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
            this.urunid = UrunID;
            this.RestaurantParametre = restaurantParametre;
        }

        /// <summary>
        /// Replaces the line's extras in an order that matters: sum the prices of the stored
        /// extras, subtract that sum from Fiyat and Tutar, delete the stored rows, insert one row
        /// per checked tile, then add the checked tiles' total. Example: a line at 50 with stored
        /// extras worth 10 drops to 40, and checking tiles priced 5.00 and 7.50 raises it to 52.50.
        /// If the sum ran after the delete it would be 0, and the old extras' price would stay on
        /// the line.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            DataTable dtUrun = new DataTable();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // ISNULL turns an empty sum into 0 when the line has no extras, so the subtraction
            // below changes nothing; the where on REK.KalemID keeps only rows with a matching
            // extra.
            Sorgu.CommandText = @"
                     select ISNULL(SUM(RUK.Fiyat),0) Fiyat from RestaurantUrunGrubuKalem RUK(NOLOCK)
                     left join RestaurantAdisyonKalemExtra REK(NOLOCK)
                     on RUK.StokID = REK.ExtraID
                     where REK.KalemID = @KalemID and RUK.AnaStok = 0 and RUK.UrunGrupID = 0";
            Sorgu.Parameters.AddWithValue("@KalemID", urunid);
            decimal UAE = Convert.ToDecimal(Sorgu.ExecuteScalar());

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "update RestaurantAdisyonKalem set Fiyat = Fiyat - @fiyat , Tutar = Tutar - @fiyat where ID = @KalemID";
            Sorgu.Parameters.AddWithValue("@KalemID", urunid);
            Sorgu.Parameters.AddWithValue("@fiyat", UAE);
            Sorgu.CommandType = CommandType.Text;
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            // Deletes by KalemID alone, while the load query also filters by AdisyonNo and MasaID.
            Sorgu.CommandText = "delete from RestaurantAdisyonKalemExtra where KalemID=@KalemID";
            Sorgu.Parameters.AddWithValue("@KalemID", urunid);
            Sorgu.CommandType = CommandType.Text;
            Sorgu.ExecuteNonQuery();
            
            // Groups[0] is the single group built in Load, and Elements[2] carries the StokID in
            // its AnchorElementIndex, which is stored as ExtraID.
            for (int i = 0; i < tlExtra.Groups[0].Items.Count; i++)
            {
                if (tlExtra.Groups[0].Items[i].Checked == true)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Insert Into RestaurantAdisyonKalemExtra (MasaID,AdisyonNo,KalemID,ExtraID,Tip) values (@MasaID,@AdisyonNo,@KalemID,@ExtraID,@Tip)";
                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(masaid));
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonno);
                    Sorgu.Parameters.AddWithValue("@KalemID", urunid);
                    Sorgu.Parameters.AddWithValue("@ExtraID", Convert.ToInt32(tlExtra.Groups[0].Items[i].Elements[2].AnchorElementIndex));
                    Sorgu.Parameters.AddWithValue("@Tip", "Extra");
                    // EndExecuteNonQuery is called right away, so each insert blocks until it
                    // finishes before the loop moves on.
                    IAsyncResult aSyncResult = Sorgu.BeginExecuteNonQuery();
                    Sorgu.EndExecuteNonQuery(aSyncResult);
                }
            }
            decimal Fiyat = 0;
            for (int i = 0; i < tlExtra.Groups[0].Items.Count; i++)
            {
                if (tlExtra.Groups[0].Items[i].Checked == true)
                {
                    // The price is read back from element text written with {0:n2}; the formatting
                    // and Convert.ToDecimal both use the current culture, so under en-US
                    // "1,234.50" parses back to 1234.50.
                    Fiyat = Fiyat + Convert.ToDecimal(tlExtra.Groups[0].Items[i].Elements[0].Text);
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "update RestaurantAdisyonKalem set Fiyat = Fiyat + @fiyat , Tutar = Tutar + @fiyat where ID = @KalemID";
            Sorgu.Parameters.AddWithValue("@KalemID", urunid);
            Sorgu.Parameters.AddWithValue("@fiyat", Fiyat);
            Sorgu.CommandType = CommandType.Text;
            Sorgu.ExecuteNonQuery();

            // The confirmation is modal, so the form closes only after it is dismissed.
            FrmTamam tamam = new FrmTamam("Extralar eklenmiştir.");
            tamam.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Toggles the clicked tile by hand through SelectedItem. Checking a tile never asks for
        /// anything. When IkrIptTumFislerSifreIste is set, unchecking needs the typed text,
        /// trimmed, to equal the Deger stored under IkrIptTumFisSifresi. An empty entry or a
        /// mismatch returns early, and the tile stays checked.
        /// </summary>
        private void tlExtra_ItemClick(object sender, TileItemEventArgs e)
        {
            if (tlExtra.SelectedItem.Checked == true)
            {
                if (RestaurantParametre.IkrIptTumFislerSifreIste)
                {
                    using (FrmBilgiAl bilgiAl = new FrmBilgiAl("Şifre Giriniz"))
                    {
                        bilgiAl.txtBilgi.Properties.UseSystemPasswordChar = true;
                        bilgiAl.txtBilgi.Properties.PasswordChar = '*';
                        bilgiAl.ShowDialog();
                        if (bilgiAl.txtBilgi.Text.Trim().Length == 0)
                        {
                            MessageBox.Show("Lütfen şifre giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "select Deger from Parametreler (NOLOCK) where ParametreAdi = 'IkrIptTumFisSifresi'";
                            string Sifre = Convert.ToString(Sorgu.ExecuteScalar());

                            if (Sifre != bilgiAl.txtBilgi.Text.Trim())
                            {
                                MessageBox.Show("Yanlış şifre Girdiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }

                }
                
                tlExtra.SelectedItem.Checked = false;
                // These colours match the ones Load uses: #95a5a6 marks an unchecked tile and
                // #34495e a checked one.
                tlExtra.SelectedItem.AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml("#95a5a6");
            }
            else
            {
                tlExtra.SelectedItem.Checked = true;
                tlExtra.SelectedItem.AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml("#34495e");
            }
        }

        /// <summary>
        /// Builds the tiles first and only then reads the line's stored extras, because the
        /// pre-check loop matches against tiles that must already exist.
        /// </summary>
        private void FrmExtralarEkle_Load(object sender, EventArgs e)
        {
            DataTable dtExtra = new DataTable();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select RUGK.ID,RUGK.StokID,RUGK.StokIsim,RUGK.Fiyat,RUGK.Miktar from RestaurantUrunGrubuKalem RUGK(NOLOCK) Where RUGK.AnaStok = 0 and RUGK.UrunGrupID = 0";
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dtExtra);

            DevExpress.XtraEditors.TileGroup group1 = new DevExpress.XtraEditors.TileGroup();
            tlExtra.Groups.Add(group1);
            tlExtra.BeginUpdate();
            tlExtra.RowCount = 4;
            tlExtra.Orientation = System.Windows.Forms.Orientation.Vertical;
            // The new group is added before any earlier group is removed, so when a group already
            // exists Count is 2 and the old Groups[0] is dropped, leaving group1 at index 0, where
            // the other handlers look.
            if (tlExtra.Groups.Count == 2)
            {
                tlExtra.Groups.Remove(tlExtra.Groups[0]);
            }

            for (int i = 0; i < dtExtra.Rows.Count; i++)
            {
                DevExpress.XtraEditors.TileItem tile = new DevExpress.XtraEditors.TileItem();
                tile.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;

                tile.AppearanceItem.Normal.ForeColor = Color.White;
                tile.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#95a5a6");

                // The other handlers read elements by index: 0 is the price text, 1 the name, 2
                // the StokID in AnchorElementIndex, 3 the row ID in AnchorElementIndex. Changing
                // the order of the Adds below breaks btnEkle and the pre-check.
                DevExpress.XtraEditors.TileItemElement element1 = new TileItemElement();
                element1.Text = string.Format("{0:n2}", dtExtra.Rows[i]["Fiyat"]);
                element1.TextAlignment = TileItemContentAlignment.BottomRight;

                DevExpress.XtraEditors.TileItemElement element2 = new TileItemElement();
                element2.Text = Convert.ToString(dtExtra.Rows[i]["StokIsim"]);
                element2.TextAlignment = TileItemContentAlignment.MiddleCenter;
                element2.Appearance.Normal.Font = new Font("Tahoma", 12, FontStyle.Bold);
                element2.Appearance.Normal.Options.UseFont = true;

                DevExpress.XtraEditors.TileItemElement element3 = new TileItemElement();
                element3.AnchorElementIndex = Convert.ToInt32(dtExtra.Rows[i]["StokID"]);

                DevExpress.XtraEditors.TileItemElement element4 = new TileItemElement();
                element4.AnchorElementIndex = Convert.ToInt32(dtExtra.Rows[i]["ID"]);
                element4.TextAlignment = TileItemContentAlignment.BottomLeft;

                tile.Elements.Add(element1);
                tile.Elements.Add(element2);
                tile.Elements.Add(element3);
                tile.Elements.Add(element4);

                group1.Items.Add(tile);
            }
            tlExtra.EndUpdate();

            DataTable dtExtraFis = new DataTable();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select * from RestaurantAdisyonKalemExtra E(NOLOCK) Where AdisyonNo = @AdisyonNo and MasaID = @MasaID and KalemID = @KalemID";
            Sorgu.Parameters.AddWithValue("@AdisyonNo",adisyonno);
            Sorgu.Parameters.AddWithValue("@MasaID",masaid);
            Sorgu.Parameters.AddWithValue("@KalemID",urunid);
            SqlDataAdapter da2 = new SqlDataAdapter(Sorgu);
            da2.Fill(dtExtraFis);

            // Checks each tile whose StokID matches an ExtraID already stored for this line, so
            // reopening the form shows the current extras; tiles with no match keep their grey
            // colour.
            for (int i = 0; i < tlExtra.Groups[0].Items.Count; i++)
            {
                for (int a = 0; a < dtExtraFis.Rows.Count; a++)
                {
                    if (tlExtra.Groups[0].Items[i].Elements[2].AnchorElementIndex == Convert.ToInt32(dtExtraFis.Rows[a]["ExtraID"]))
                    {
                        tlExtra.Groups[0].Items[i].Checked = true;
                        tlExtra.Groups[0].Items[i].AppearanceItem.Normal.BackColor = System.Drawing.ColorTranslator.FromHtml("#34495e");
                    }
                }
            }

        }
    }
}
