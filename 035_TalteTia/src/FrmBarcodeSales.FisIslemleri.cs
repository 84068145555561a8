/*
 * Handles the line grid and receipt actions of a barcode sales form. Editing the quantity, price,
 * discount or unit cells finds the line's barcode again from StokBirim or Stoklar and recomputes a
 * default quantity through that barcode's unit ratio. Every query here runs on the shared Sorgu
 * command and clears its parameters first, so the command text and parameters of one query never
 * carry over into the next. Printing builds a four-table DataSet from the grid's data source, the
 * selected customer and the balance labels. Restoring a saved invoice loads its discount, customer
 * and stock lines back into dtKalemler and dtKasaHareketleri, then reruns line and balance
 * calculation.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using OrtakIslemler;

namespace TalteTia
{
    public partial class FrmBarcodeSales : Form , IIncenico , IHugin
    {
        /// <summary>
        /// Recomputes barcode, default quantity and line totals after a cell edit. The dtKalemler
        /// index comes from the edited row's ID, while StokID and unit are read from the focused
        /// row.
        /// </summary>
        private void gvSatislar_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
            // Matches the quantity and price columns by reference and any column whose text
            // contains "Iskonto", so each discount column takes this branch.
            if (e.Column == colMiktar || e.Column == colFiyat || e.Column.ToString().IndexOf("Iskonto") > -1)
            {
                // The returned index is used directly into dtKalemler.Rows for every write below,
                // so the grid row's ID must match a row held in dtKalemler.
                int KalemIndex = KalemIndexFind(Convert.ToInt32(gvSatislar.GetRowCellValue(e.RowHandle, "ID")));
                int StokID = Convert.ToInt32(gvSatislar.GetRowCellValue( gvSatislar.FocusedRowHandle,"StokID"));
                string Birim = Convert.ToString(gvSatislar.GetRowCellValue(gvSatislar.FocusedRowHandle, colBirim));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select StokKod from Stoklar where stokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                string StokKod = Convert.ToString(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select OlcuBirimi from Stoklar where StokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                string OlcuBirimi = Convert.ToString(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // A nonzero count means this unit has its own StokBirim record, and so its own
                // barcode. Otherwise the stock card's main barcode in Stoklar is used.
                Sorgu.CommandText = "select count(*) from StokBirim where StokID = @StokID and BirimKodu = @BirimKodu";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                Sorgu.Parameters.AddWithValue("@BirimKodu", Birim);
                int KayitSayisi = Convert.ToInt32(Sorgu.ExecuteScalar());

                if (KayitSayisi > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // ExecuteScalar takes the first column of the first row, so the "Oran" alias
                    // has no effect and the value stored is the barcode text.
                    Sorgu.CommandText = "select Barkod as Oran from StokBirim where StokID = @StokID and BirimKodu = @BirimKodu";
                    Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    Sorgu.Parameters.AddWithValue("@BirimKodu", Birim);
                    dtKalemler.Rows[KalemIndex]["Barkod"] =Convert.ToString(Sorgu.ExecuteScalar());


                }
                else
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Barkod from Stoklar where StokID = @StokID";
                    Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    dtKalemler.Rows[KalemIndex]["Barkod"] = Convert.ToString(Sorgu.ExecuteScalar());
                }

                // Kat starts at 1, so a barcode with zero or several StokBirim matches leaves the
                // quantity unscaled.
                decimal Kat = 1;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select count(*) from StokBirim where Barkod = @Barkod";
                Sorgu.Parameters.AddWithValue("@Barkod", dtKalemler.Rows[KalemIndex]["Barkod"]);

                int KayitSayisi2 = Convert.ToInt32(Sorgu.ExecuteScalar());
                // The ratio is applied only when the barcode matches exactly one StokBirim row,
                // which keeps the scalar query below from picking one of several rows.
                if (KayitSayisi2 == 1)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // ISNULL turns a missing Payda or Pay into 1. Example: Payda 12 and Pay 1 give
                    // 12, so Miktar 2 becomes VarsayilanMiktar 24.
                    Sorgu.CommandText = "select ISNULL(Payda,1)/ISNULL(Pay,1) as Oran  from StokBirim where Barkod = @Barkod";
                    Sorgu.Parameters.AddWithValue("@Barkod", dtKalemler.Rows[KalemIndex]["Barkod"]);
                    Kat *= Convert.ToDecimal(Sorgu.ExecuteScalar());
                }

                // The "N2" format stores text with two decimals and the current culture's group
                // separators, for example 1234.5 becomes "1,234.50" under an en-US culture. The
                // column holds a formatted string, not a number.
                dtKalemler.Rows[KalemIndex]["VarsayilanMiktar"] = string.Format("{0:N" + 2 + "}", Kat *  Convert.ToDecimal(dtKalemler.Rows[KalemIndex]["Miktar"]));

                // Runs only after Barkod and VarsayilanMiktar are set, so the line is recalculated
                // with the updated values.
                KalemHesapla(dtKalemler.Rows[KalemIndex]);
            }
            // A unit change repeats the barcode lookup above and also fetches a new price for the
            // chosen unit.
            if (e.Column == colBirim)
            {
                int KalemIndex = KalemIndexFind(Convert.ToInt32(gvSatislar.GetRowCellValue(e.RowHandle, "ID")));
                int StokID = Convert.ToInt32(gvSatislar.GetRowCellValue(gvSatislar.FocusedRowHandle, "StokID"));
                string Birim = Convert.ToString(gvSatislar.GetRowCellValue(gvSatislar.FocusedRowHandle, colBirim));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select StokKod from Stoklar where stokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                string StokKod = Convert.ToString(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select OlcuBirimi from Stoklar where StokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                string OlcuBirimi = Convert.ToString(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select count(*) from StokBirim where StokID = @StokID and BirimKodu = @BirimKodu";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                Sorgu.Parameters.AddWithValue("@BirimKodu",  Birim);
                int KayitSayisi = Convert.ToInt32(Sorgu.ExecuteScalar());

                if (KayitSayisi > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Barkod  from StokBirim where StokID = @StokID and BirimKodu = @BirimKodu";
                    Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    Sorgu.Parameters.AddWithValue("@BirimKodu", Birim);
                    dtKalemler.Rows[KalemIndex]["Barkod"] = Convert.ToString(Sorgu.ExecuteScalar());


                }
                else
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Barkod from Stoklar where StokID = @StokID";
                    Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    dtKalemler.Rows[KalemIndex]["Barkod"] = Convert.ToString(Sorgu.ExecuteScalar());
                }
                // Price comes from StokFiyatGetir using the stock code, the new unit and the
                // customer ID held in txtCariSecimi.Tag.
                decimal Fiyat = StokFiyatGetir(StokKod, Birim, Convert.ToInt32(txtCariSecimi.Tag));
                // SetRowCellValue raises CellValueChanged for colFiyat on a DevExpress grid, so
                // the branch above runs for the price column and recalculates the line through
                // KalemHesapla.
                gvSatislar.SetRowCellValue(gvSatislar.FocusedRowHandle, colFiyat, Fiyat);


                decimal Kat = 1;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select count(*) from StokBirim where Barkod = @Barkod";
                Sorgu.Parameters.AddWithValue("@Barkod", dtKalemler.Rows[KalemIndex]["Barkod"]);

                int KayitSayisi2 = Convert.ToInt32(Sorgu.ExecuteScalar());
                if (KayitSayisi2 == 1)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select ISNULL(Payda,1)/ISNULL(Pay,1) as Oran  from StokBirim where Barkod = @Barkod";
                    Sorgu.Parameters.AddWithValue("@Barkod", dtKalemler.Rows[KalemIndex]["Barkod"]);
                    Kat *= Convert.ToDecimal(Sorgu.ExecuteScalar());
                }
                // Same ratio and two-decimal formatting as the first branch, written after the
                // price update has re-entered this handler.
                dtKalemler.Rows[KalemIndex]["VarsayilanMiktar"] = string.Format("{0:N" + 2 + "}", Kat * Convert.ToDecimal(dtKalemler.Rows[KalemIndex]["Miktar"]));
            }
        }
        private void RowaGoreBirimGetir(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
        }  
        private void UrunListResize_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                // Tiles span the list panel's width less 5 pixels at a fixed height of 75, so
                // resizing the splitter widens or narrows each sales tile.
                tlSatislar.OptionsTiles.ItemSize = new Size(pnlBarcodeSalesList.Width - 5, 75);
            }
            catch (Exception ex)
            {
                
            }
        }
        private void tlUrunler_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }
        private void tlUrunler_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            // The product tile's UrunID is passed to KalemEkle with an empty barcode string and 0
            // as the second argument.
            int UrunID= Convert.ToInt32(View.GetRowCellValue(e.Item.RowHandle, "UrunID"));
            KalemEkle("", 0, UrunID);
          
            // Resets the quantity box to "0" after the line is added.
            txtMiktar.Text = "0";
        }  
        private void tlUrunler_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            // Negative row handles are not data rows, so only real product tiles get their second
            // element stretched to the full tile width.
            if (e.RowHandle > -1)
            {
                e.Item.Elements[1].Width = View.OptionsTiles.ItemSize.Width;
            }
        }
        private void btnGridAyar_Click(object sender, EventArgs e)
        {
            // The data source is detached before the main view is switched and reattached
            // afterwards, so the newly chosen view binds to dtKalemler.
            grSatisList.DataSource = null;
            if(grSatisList.MainView == tlSatislar)        
                grSatisList.MainView = gvSatislar;                                         
            else 
                grSatisList.MainView = tlSatislar;
            grSatisList.DataSource = dtKalemler;
        }
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Builds the report data for design "IDHizliSatisFis". Tables are named by position 0
            // to 3, so they must be added in this order: Tarih, KalemBilgileri, MusteriBilgileri,
            // Bakiyeler.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("Tarih");
            DataRow dr = dt.NewRow();
            dr["Tarih"] = DateTime.Now;
            dt.Rows.Add(dr);
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Tarih";
            // Copies the grid's DataTable so the report receives a snapshot of the lines. The cast
            // requires the grid's DataSource to be a DataTable.
            ds.Tables.Add(((DataTable)grSatisList.DataSource).Copy());
            ds.Tables[1].TableName = "KalemBilgileri";


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // TOP(1) limits the customer table to a single row for the selected CariID.
            Sorgu.CommandText = "select TOP(1) * from vw_Cariler C(NOLOCK) where C.CariID = @CariID";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariSecimi.Tag));
            DataTable dt1 = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dt1);
            ds.Tables.Add(dt1);
            ds.Tables[2].TableName = "MusteriBilgileri";

            DataTable dtBakiye = new DataTable();
            dtBakiye.Columns.Add("CariBakiye",typeof(decimal));
            dtBakiye.Columns.Add("CariBakiyeTipi",typeof(string));
            dtBakiye.Columns.Add("KalemToplamBakiye",typeof(decimal));
            dtBakiye.Columns.Add("SonBakiye",typeof(decimal));
            decimal BakiyeHesap;
            BakiyeHesap = 0;
            DataRow drBakiye = dtBakiye.NewRow();
            // The balance sign is taken from the label's color. #2c3e50 negates the shown amount,
            // #c0392b keeps it positive, and any other color leaves 0. Example: "150" in #2c3e50
            // with lblBakiye "40" gives CariBakiye -150 and SonBakiye -110.
            if (lbCariBakiyesi.ForeColor == ColorTranslator.FromHtml("#2c3e50"))
            {
                BakiyeHesap = -1* Convert.ToDecimal(lbCariBakiyesi.Text);
            }
            if (lbCariBakiyesi.ForeColor == ColorTranslator.FromHtml("#c0392b"))
            {
                BakiyeHesap = Convert.ToDecimal(lbCariBakiyesi.Text);
            }


            drBakiye["CariBakiye"] = BakiyeHesap;
            drBakiye["KalemToplamBakiye"] = Convert.ToDecimal(lblBakiye.Text);
            drBakiye["SonBakiye"] = Convert.ToDecimal(lblBakiye.Text) + BakiyeHesap;
            // CariBakiyeTipi takes the text shown in txtBorcAlacak as is.
            drBakiye["CariBakiyeTipi"] = txtBorcAlacak.Text;
            dtBakiye.Rows.Add(drBakiye);
            ds.Tables.Add(dtBakiye);
            ds.Tables[3].TableName = "Bakiyeler";  
            
            // Sends the assembled DataSet to the preview with the receipt design code, the shared
            // command and the company's user, company code and branch.
            MineTra.YKUtilss.HizliMenuOnizlemeDT(ds,"IDHizliSatisFis",true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID,"");
        }
        private void GvSatislar_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            StokBirimGetir();
        }
        /// <summary>
        /// Builds the same four-table DataSet as btnYazdir_Click but opens the FrmYazdir dialog for
        /// the receipt design. Any exception is logged through YKHata.Kaydet with the method name.
        /// </summary>
        private void brnFisYazdirAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
               DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("Tarih");
            DataRow dr = dt.NewRow();
            dr["Tarih"] = DateTime.Now;
            dt.Rows.Add(dr);
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Tarih";
            ds.Tables.Add(((DataTable)grSatisList.DataSource).Copy());
            ds.Tables[1].TableName = "KalemBilgileri";


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select TOP(1) * from vw_Cariler C(NOLOCK) where C.CariID = @CariID";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariSecimi.Tag));
            DataTable dt1 = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dt1);
            ds.Tables.Add(dt1);
            ds.Tables[2].TableName = "MusteriBilgileri";

            DataTable dtBakiye = new DataTable();
            dtBakiye.Columns.Add("CariBakiye", typeof(decimal));
            dtBakiye.Columns.Add("CariBakiyeTipi", typeof(string));
            dtBakiye.Columns.Add("KalemToplamBakiye", typeof(decimal));
            dtBakiye.Columns.Add("SonBakiye", typeof(decimal));
            decimal BakiyeHesap;
            BakiyeHesap = 0;
            DataRow drBakiye = dtBakiye.NewRow();
            if (lbCariBakiyesi.ForeColor == ColorTranslator.FromHtml("#2c3e50"))
            {
                BakiyeHesap = -1 * Convert.ToDecimal(lbCariBakiyesi.Text);
            }
            if (lbCariBakiyesi.ForeColor == ColorTranslator.FromHtml("#c0392b"))
            {
                BakiyeHesap = Convert.ToDecimal(lbCariBakiyesi.Text);
            }


            drBakiye["CariBakiye"] = BakiyeHesap;
            drBakiye["KalemToplamBakiye"] = Convert.ToDecimal(lblBakiye.Text);
            drBakiye["SonBakiye"] = Convert.ToDecimal(lblBakiye.Text) + BakiyeHesap;
            drBakiye["CariBakiyeTipi"] = txtBorcAlacak.Text;
            dtBakiye.Rows.Add(drBakiye);
            ds.Tables.Add(dtBakiye);
            ds.Tables[3].TableName = "Bakiyeler";

                MineTra.FrmYazdir frm = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                frm.DizaynKodu = "IDHizliSatisFis";
                // kisit is set to "-1" before the dialog opens, and ShowDialog blocks until the
                // print form closes.
                frm.kisit = "-1";
                frm.ds = ds;
                frm.ShowDialog();

            }
            catch (Exception ex1)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex1.Message, ex1.ToString());
            }
        }
        private void tlSatislar_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Clears the previous selection first so only the clicked sales tile is checked.
            tlSatislar.ClearSelection();
            e.Item.Checked = true;
        }
        /// <summary>
        /// Fills the unit dropdown for the focused line from p_fat_StokBirimGetir. It is called on
        /// each focus change, so the list is cleared first.
        /// </summary>
        void StokBirimGetir()
        {            
            rpsOlcuBirimi.Items.Clear();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimGetir";
            string StokKod = Convert.ToString(gvSatislar.GetRowCellValue(gvSatislar.FocusedRowHandle,"StokKod"));
            // Lines without a stock code fall back to their barcode as the lookup key.
            if (string.IsNullOrWhiteSpace(StokKod))
                StokKod = Convert.ToString(gvSatislar.GetRowCellValue(gvSatislar.FocusedRowHandle, "Barkod"));
            Sorgu.Parameters.AddWithValue("@StokKod", StokKod);
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter adp = new SqlDataAdapter(Sorgu);
                adp.Fill(dt);
                foreach(DataRow dataRow in dt.Rows)
                {
                    string Birim = Convert.ToString(dataRow["BirimKodu"]);
                    // Skips unit codes already in the list, so a unit returned on several rows
                    // appears once.
                    if (rpsOlcuBirimi.Items.Contains(Birim))
                    {
                        
                    }
                    else
                        rpsOlcuBirimi.Items.Add(Birim);
                }
            }
        }
        /// <summary>
        /// Returns 1 to let the sale continue and 0 to stop it. Bakiye is the amount being added
        /// and is summed with the customer's stored balance.
        /// </summary>
        int CariLimitKontrol(decimal Bakiye)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select CAST(RiskLimiti as DECIMAL(18,2)) from vw_p_Cariler where CariID = @CariID";
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariSecimi.Tag));
            decimal RiskLimiti = Convert.ToDecimal(Sorgu.ExecuteScalar());
            // A limit of 0 or less, or a customer ID of 0 or less, skips every check and returns
            // 1.
            if (RiskLimiti > 0)
            {
                // In stop mode, exceeding the limit shows a message and returns 0 whatever the
                // user does in the dialog.
                if (genelParametre.HizliCariLimitAsimindaDurdur && Convert.ToInt32(txtCariSecimi.Tag) > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select CAST(Bakiye as DECIMAL(18,2)) from vw_p_Cariler where CariID = @CariID";
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariSecimi.Tag));
                    decimal CariBakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    // The check uses >=, so reaching the limit exactly also counts as exceeding
                    // it. Example: limit 1000, balance 800 and Bakiye 200 give 1000 and trigger
                    // the warning.
                    if (CariBakiye + Bakiye >= RiskLimiti)
                    {
                        MineTra.FrmTamam ff = new MineTra.FrmTamam("Cari Risk Limiti Aşılmıştır !\n RiskLimiti = " + Convert.ToString(RiskLimiti) + " \n  Genel Toplam ile Beraber Cari Bakiyesi = " + Convert.ToString(CariBakiye + Bakiye) + "\n Devam Edilsin mi?");
                        ff.ShowDialog();
                        return 0;
                    }
                    else
                        return 1;
                }
                else if (genelParametre.HizliCariLimitKontrol && Convert.ToInt32(txtCariSecimi.Tag) > 0 && !genelParametre.HizliCariLimitAsimindaDurdur)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select CAST(Bakiye as DECIMAL(18,2)) from vw_p_Cariler where CariID = @CariID";
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariSecimi.Tag));
                    decimal CariBakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    if (CariBakiye + Bakiye >= RiskLimiti)
                    {
                        FrmUyariTamam ff = new FrmUyariTamam();
                        ff.lbBilgi.Text = "Cari Risk Limiti Aşılmıştır !\n RiskLimiti = " + Convert.ToString(RiskLimiti) + " \n Genel Toplam ile Beraber Cari Bakiyesi = " + Convert.ToString(CariBakiye + Bakiye) + "\n Devam Edilsin mi?";
                        ff.ShowDialog();
                        if (ff.sonuc)
                        {
                            return 1;
                        }else if (ff.sonuc == false)
                        {
                            return 0;
                        }
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// Prompts with the current receipt note prefilled. Input that is blank after trimming
        /// keeps the previous FisAciklamasi.
        /// </summary>
        void FisAciklamaEkle()
        {
            Restaurant.Yeni.YeniController.FrmBilgiAl frmBilgi = new Restaurant.Yeni.YeniController.FrmBilgiAl("Fiş açıklaması giriniz.");
            frmBilgi.txtBilgi.Text = FisAciklamasi;
            frmBilgi.ShowDialog();
            if (frmBilgi.txtBilgi.Text.Trim().Length > 0)
            {
                FisAciklamasi = frmBilgi.txtBilgi.Text;
            }
        }    
        private void btnStokEkle_Click(object sender, EventArgs e)
        {
            // Opening quick stock entry requires the stock-card save permission. Without it, a
            // message is shown.
            if (yetki.StokStokKartiKaydet)
            {
                HizliStokGirisi();
            }
            else
            {   
                new MineTra.FrmTamam("Stok Kartı Oluşturmaya Yetkiniz Yok !!!").ShowDialog();
            }
        }
        private void btnCariEkle_Click(object sender, EventArgs e)
        {
            // Closes an already open customer form before opening a new one, so at most one stays
            // open. FrmCari_FormClosed is attached to react when the new one closes.
            if (Application.OpenForms.OfType<CalraBex.FrmCari>().Count() == 1)
                Application.OpenForms.OfType<CalraBex.FrmCari>().First().Close();

            CalraBex.FrmCari frmCari = new CalraBex.FrmCari(Sorgu, Baglanti, _Sirket, yetki);
            frmCari.CallerID = true;
            frmCari.FormClosed += new FormClosedEventHandler(FrmCari_FormClosed);
            frmCari.Temizle();
            frmCari.Show();
        }
        /// <summary>
        /// Restores a saved quick-sale invoice into the current form. First it checks whether the
        /// invoice was already reversed, then it deletes linked records, then it reads the discount
        /// and customer, then the stock lines. The lines are appended to dtKalemler and not cleared
        /// first.
        /// </summary>
        public void FisGeriGetir(int FaturaID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_HizliSatisFaturaGeriAlKontrol";
            Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
            // The control procedure's scalar is read as a bool. True means the invoice was already
            // reversed, and only the message at the end is shown.
            bool geriAlindi = Convert.ToBoolean(Sorgu.ExecuteScalar());
            if (geriAlindi == false)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_HizliSatisFisGeriGetirBaglantiliKayitlariSil";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                // The user name is passed to the procedure that deletes the invoice's linked
                // records, before any data is reloaded.
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_HizliSatisFisGeriGetirTutarIndirimveCari";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                DataTable dt = new DataTable();
                da.Fill(dt);

                if(dt.Rows.Count>0)
                {
                    DataRow drNewKasaHareketi;
                    drNewKasaHareketi = dtKasaHareketleri.NewRow();
                    // The invoice's AltIskonto comes back as a cash-movement row with KodID "-1"
                    // and type "Indirim".
                    drNewKasaHareketi["KodID"] = "-1";
                    drNewKasaHareketi["Kod"] = "";
                    drNewKasaHareketi["Isim"] = "";
                    drNewKasaHareketi["Tutar"] =Convert.ToDecimal(dt.Rows[0]["AltIskonto"]);
                    drNewKasaHareketi["Tur"] = "Indirim";
                    dtKasaHareketleri.Rows.Add(drNewKasaHareketi);
                    // CariID goes through a string before int conversion, then the customer's
                    // details are loaded into the form.
                    CariBilgileriniGetir(Convert.ToInt32(Convert.ToString(dt.Rows[0]["CariID"])));
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_HizliSatisFisGeriGetirStokHareketleriGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                if (dt1.Rows.Count > 0)
                {
                    for(int x=0 ; x < dt1.Rows.Count;x++)
                    {
                        DataRow drKalem = dtKalemler.NewRow();
                        drKalem["StokID"] = Convert.ToInt32(dt1.Rows[x]["StokID"]);
                        drKalem["StokIsim"] = Convert.ToString(dt1.Rows[x]["StokIsim"]);
                        drKalem["StokKod"] = Convert.ToString(dt1.Rows[x]["StokKod"]);
                        // Price, total, quantity and remaining quantity are stored as text with
                        // GenelToplamOndalik decimals. Example: Fiyat 12.5 and Miktar 3 with 2
                        // decimals give Tutar "37.50".
                        drKalem["Fiyat"] = string.Format("{0:N"+ genelParametre.GenelToplamOndalik + "}", Convert.ToDecimal(dt1.Rows[x]["Fiyat"]));
                        drKalem["Barkod"] = Convert.ToString(dt1.Rows[x]["Barkod"]);
                        drKalem["Birim"] = Convert.ToString(dt1.Rows[x]["Birim"]);
                        drKalem["Kdv"] = Convert.ToString(dt1.Rows[x]["Kdv"]);
                        // VAT-inclusive flag comes from the POS parameters, not from the stored
                        // invoice line.
                        drKalem["KdvDahil"] = posParametre.Kdv;
                        decimal miktar = Convert.ToDecimal(dt1.Rows[x]["Miktar"]);
                        drKalem["Tutar"] = string.Format("{0:N" + genelParametre.GenelToplamOndalik + "}", Convert.ToDecimal(dt1.Rows[x]["Fiyat"]) * Convert.ToDecimal(dt1.Rows[x]["Miktar"]));
                        drKalem["Miktar"] =string.Format("{0:N" + genelParametre.GenelToplamOndalik + "}",  miktar);
                        drKalem["KalanMiktar"] = string.Format("{0:N" + genelParametre.GenelToplamOndalik + "}", miktar);
                        drKalem["Iptal"] = "0";
                        // A discount of 100 or more marks the line as complimentary ("İkram
                        // Edildi") and caps the discount at "100". Lower discounts are copied with
                        // an empty note.
                        if (Convert.ToDecimal(dt1.Rows[x]["Iskonto1"]) < 100)
                        {
                            drKalem["Aciklama"] = "";
                            drKalem["Iskonto1"] = Convert.ToString(dt1.Rows[x]["Iskonto1"]);
                        }
                        else
                        {
                            drKalem["Aciklama"] = "İkram Edildi";
                            drKalem["Iskonto1"] = "100";
                        }
                        dtKalemler.Rows.Add(drKalem);
                        // Each restored line is recalculated as soon as it is added. The balance
                        // is recalculated once, after the loop.
                        KalemHesapla(drKalem);
                    }
                    BakiyeHesapla();
                }
            }
            else
            {
                MessageBox.Show("Son Fatura Daha Önce Geri Alınmış");
            }
        }
        private void btnSonFaturaGeriAl_Click(object sender, EventArgs e)
        {
            try
            {
                
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Picks the highest FaturaID among invoices with type 'H' and kind 'SF'. When none
                // exists, ExecuteScalar returns null, which converts to 0 and is passed on as
                // invoice 0.
                Sorgu.CommandText = @"SELECT TOP 1 FaturaID FROM Fatura (NOLOCK)
                                     WHERE FaturaTipi = 'H'  
                                     and FaturaTuru = 'SF'
                                     ORDER BY FaturaID DESC";
                int FaturaID = Convert.ToInt32(Sorgu.ExecuteScalar());
                FisGeriGetir(FaturaID);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        private void btnOdemeTamamla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Continues only when the user confirms the warning with OK.
            DialogResult result = MessageBox.Show("Fişin Otomatik Olarak İptal Edilmediği Taktdirde Bu Butonu Kullanabilirisiniz. Örneğin YazarKasa Üzerinde Toplam XX TL yazmakta ise işlem yarım kalmıştır. Kalan 00 olmaması gerekmekte. Kalan 00 ise Ödeme Tamamla Seçebilirsiniz. Kalanın XX TL gibi olması durumunda ise Tekrar eşleme yapmanız gerekmekte. Kalan ile ilgili bir bilgi yok ise yazarkasa üzerinde ve işlem kendini iptal Edememiş ise Bu Butonu Kullanarak fişi iptal edip tekrar ödeme alınız.", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // Opens the payment form without blocking, fills it with the current total, and
                // clicks take-all and cash through code, so the whole amount is recorded as cash.
                FrmOdemeAl frm = new FrmOdemeAl(Sorgu, Baglanti, _Sirket, yetki);
                frm.Owner = this;
                frm.hizli = true;
                frm.OdemeAlHangiButton = "Nakit";
                frm.txtGenelToplam.Text = lblBakiye.Text;
                frm.Show();
                frm.txtTumunuAl_Click(null, null);
                frm.btnNakit_Click(null, null);
                // Runs as soon as Show returns, because the payment form is not modal.
                BakiyeHesapla();
            }
        }
    }
}
