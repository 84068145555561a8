using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MineTra;
using System.Data.SqlClient;
using BRIRODOR;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace TalteTia.Restaurant.Yeni.YeniController
{
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {
        SqlCommand Sorgu;
        SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        FrmOdemeAlIngenicosuz frm = null;
        public UserControl1(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki,
           FrmOdemeAlIngenicosuz _frm)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            frm = _frm;
        }

        public void KalemYukle(DataTable dt)
        {
            tileContainer1.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToDecimal(dt.Rows[i]["Indirim"]) == 100 || Convert.ToBoolean(dt.Rows[i]["Silindi"]) == true || Convert.ToBoolean(dt.Rows[i]["Iptal"]) == true) continue;

                Tile tile = new Tile();
                tileContainer1.Properties.IndentBetweenItems = 1;
                tile.Appearances.Normal.BorderColor = ColorTranslator.FromHtml("#95a5a6"); //gri
                tile.Appearances.Normal.ForeColor = ColorTranslator.FromHtml("#2c3e50");  //yazılar renk
                tile.Appearances.Normal.BackColor = ColorTranslator.FromHtml("#ecf0f1");  //arkaplan renk

                if (GetValue(dt, i, "KalanMiktar") == 0)
                {
                    tile.Enabled = false;
                }

                if (GetValue(dt, i, "OdenecekMiktar") > 0)
                {
                    TileItemElement tileOdenen = new TileItemElement();
                    tileOdenen.TextLocation = new Point(0, -4);
                    tileOdenen.Appearance.Normal.Font = new Font("Arial Unicode MS", 10, FontStyle.Regular);
                    tileOdenen.Text = $"( {string.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikMiktar + "}", dt.Rows[i]["OdenecekMiktar"])} )";
                    tileOdenen.Appearance.Normal.Options.UseFont = true;
                    tileOdenen.Appearance.Normal.ForeColor = ColorTranslator.FromHtml("#c0392b");  //yazılar renk
                    tileOdenen.TextAlignment = TileItemContentAlignment.TopLeft;
                    tile.Elements.Add(tileOdenen);
                }
                TileItemElement tileLeft = new TileItemElement();
                tileLeft.TextLocation = new Point(0, 11);
                tileLeft.Appearance.Normal.Font = new Font("Arial Unicode MS", 12, FontStyle.Regular);
                tileLeft.Text = string.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikMiktar + "}", dt.Rows[i]["KalanMiktar"]);
                tileLeft.Appearance.Normal.Options.UseFont = true;
                tileLeft.TextAlignment = TileItemContentAlignment.TopLeft;
                tile.Elements.Add(tileLeft);


                TileItemElement tileMiddle = new TileItemElement();
                tileMiddle.Text = Convert.ToString(dt.Rows[i]["StokIsim"]);
                tileMiddle.Appearance.Normal.TextOptions.WordWrap = WordWrap.NoWrap;
                tileMiddle.Appearance.Normal.Font = new Font("Arial Unicode MS", 12, FontStyle.Regular);
                tileMiddle.Appearance.Normal.Options.UseFont = true;
                tileMiddle.TextAlignment = TileItemContentAlignment.TopLeft;
                tileMiddle.TextLocation = new Point(50, 0);
                tile.Elements.Add(tileMiddle);

                TileItemElement tileBirim = new TileItemElement();
                tileBirim.TextLocation = new Point(0, 0);
                tileBirim.Appearance.Normal.Font = new Font("Arial Unicode MS", 9, FontStyle.Regular);
                tileBirim.Text = Convert.ToString(dt.Rows[i]["Birim"]);
                tileBirim.Appearance.Normal.Options.UseFont = true;
                tileBirim.TextAlignment = TileItemContentAlignment.BottomCenter;
                tile.Elements.Add(tileBirim);

                TileItemElement tileRight = new TileItemElement();
                tileRight.TextAlignment = TileItemContentAlignment.MiddleRight;
                tileRight.Text = string.Format("{0:n" + frm.anaForm.restaurantParametre.OndalikTutar + "}", dt.Rows[i]["Tutar"]);
                tileRight.Appearance.Normal.Font = new Font("Arial Unicode MS", 12, FontStyle.Regular);
                tileRight.Appearance.Normal.Options.UseFont = true;
                tile.Elements.Add(tileRight);

                tile.Tag = Convert.ToInt32(dt.Rows[i]["ID"]);

                tileContainer1.Items.Add(tile);
                tileContainer1.EndUpdate();

                tileContainer1.Properties.Padding = new Padding { Left = 0, Right = 0, Bottom = 0 };

                btnTemizle.Height = 41;
                btnTemizle.BringToFront();
            }
        }
        decimal GetValue(DataTable dt, int i, string field)
        {
            var val = dt.Rows[i][field];
            return (val != null && !(val is DBNull)) ? Convert.ToDecimal(val) : 0;
        }
        private void BarcodeSalesList_Load(object sender, EventArgs e)
        {
        }

        int SeciliKalemBul(TileContainer tile)
        {
            int selectID = Convert.ToInt32(tile.Items.FirstOrDefault(x => x.Checked == true)?.Tag ?? 0);
            DataRow rowSelectKalem = selectID > 0 ? frm.anaForm.dsAdisyonKalemler.Select($"ID = '{selectID}'").CopyToDataTable().Rows[0] : null;
            return new DataView(frm.anaForm.dsAdisyonKalemler, "", "", DataViewRowState.CurrentRows).ToTable(false, "ID").AsEnumerable().Select(x => x.Field<int>("ID")).ToList().FindIndex(col => col == selectID);
        }

        private void tileContainer1_Click(object sender, TileClickEventArgs e)
        {
            bool? kontrol = e.Tile.Checked;
            TileContainer tileCon = sender as TileContainer;
            int pos = tileCon.Position;
            this.tileContainer1.Items.Add(new Tile() { Tag = null });
            tileContainer1.Items.Remove(e.Tile);

            if (tileContainer1.Items != null)
            {
                foreach (var item in tileContainer1.Items)
                {
                    item.Checked = false;
                }
            }

            e.Tile.Checked = true;

            tileContainer1.Items.Add(e.Tile);

            tileContainer1.Items.Remove(tileContainer1.Items.First(x => x.Tag == null));

            List<BaseTile> listTile = tileContainer1.Items.OrderBy(x => x.Tag).ToList();

            tileContainer1.Items.Clear();
            tileContainer1.Items.AddRange(listTile);

            tileContainer1.Position = pos;

            int gridIndexSelect = SeciliKalemBul(tileContainer1);

            try
            {
                frm.tahsilEdilenSifirla();

                if (Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["KalanMiktar"]) <= 0)
                {
                    new FrmTamam("Kalan miktar sıfır(0).").ShowDialog();
                    return;
                }

                if (frm.txtTahsilEdilen.Text.Trim().Length == 0) frm.txtTahsilEdilen.Text = "0";

                if (!Convert.ToBoolean(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["Terazi"]))
                {
                    frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect].BeginEdit();
                    frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["OdenenMiktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["OdenenMiktar"]) + 1;
                    frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["OdenecekMiktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["OdenecekMiktar"]) + 1;
                    frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["KalanMiktar"] = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["KalanMiktar"]) - 1;
                    decimal tutar = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["Fiyat"]);
                    if (tutar == 0)
                        tutar = Convert.ToDecimal(frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect]["Tutar"]);

                    frm.txtTahsilEdilen.Text = string.Format("{0:N2}", Convert.ToDecimal(frm.txtTahsilEdilen.Text) + tutar);
                    frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect].EndEdit();

                    KalemYukle(frm.anaForm.dsAdisyonKalemler);
                }

            }
            catch (Exception ex)
            {
                // A failed tap leaves the line's quantities as they were before it.
                if (gridIndexSelect >= 0) frm.anaForm.dsAdisyonKalemler.Rows[gridIndexSelect].CancelEdit();
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                      Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        public void btnSecimleriTemizle_Click(object sender, EventArgs e)
        {
            frm.txtTahsilEdilen.Text = "0";
            frm.anaForm.dsAdisyonKalemler.RejectChanges();
            KalemYukle(frm.anaForm.dsAdisyonKalemler);
        }
    }
}
