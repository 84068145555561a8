/*
 * Loads a restaurant's products from a remote API, pairs each with a stock row, and lets the user
 * save or clear those pairings. ListeYukle runs on form load and fills the product grid with id,
 * name and any stock row whose Aciklama2 holds that product id; it also fills the lookup editor
 * with active, non-deleted stock. Saving writes each chosen product id into Aciklama2 of the
 * selected stock row, and clearing blanks Aciklama2 on all stock rows. All database work goes
 * through the one SqlCommand the caller supplies. Exceptions in the load and button handlers are
 * logged through YKHata.Kaydet rather than rethrown.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TorsaZa
{
    public partial class FrmUrunEslestirme : Form
    {
        /// <summary>
        /// Shared by every query here; its connection must already be open, since ExecuteScalar and
        /// ExecuteNonQuery throw on a closed connection.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Passed to GetAllProduct to pick which restaurant's products are listed.
        /// </summary>
        string RestaurantID;

        public FrmUrunEslestirme(SqlCommand sorgu, string restaurantID)
        {
            InitializeComponent();
            Sorgu = sorgu;
            RestaurantID = restaurantID;
        }

        WaitDialogForm bekle = new WaitDialogForm("Yükleniyor...", "Lütfen Bekleyin");

        private void FrmUrunEslestirme_Load(object sender, EventArgs e)
        {
            try
            {
                bekle.Show();

                // Any failure in ListeYukle is logged and the form still opens, possibly with an
                // empty grid.
                ListeYukle();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                bekle.Hide();
            }
        }

        /// <summary>
        /// Expects the response body to be a JSON object with a "products" array whose items have
        /// "id" and "name"; one scalar query runs per product.
        /// </summary>
        private void ListeYukle()
        {
            TorsaZa.Controllers.ProductsController productsController = new TorsaZa.Controllers.ProductsController();
            IRestResponse restResponse = productsController.GetAllProduct(RestaurantID);

            System.Data.DataTable _table = new System.Data.DataTable();
            _table.Columns.Add("Id", typeof(string));
            _table.Columns.Add("Name", typeof(string));
            _table.Columns.Add("StokID", typeof(string));

            JObject jObject = JObject.Parse(restResponse.Content.ToString());
            foreach (var item in jObject["products"])
            {
                System.Data.DataRow _DataRow = _table.NewRow();
                _DataRow["Id"] = item["id"].ToString();
                _DataRow["Name"] = item["name"].ToString();

                // The command is reused, so old parameters must go first; otherwise AddWithValue
                // would add a second @Aciklama2 and the query would fail.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select StokID from Stoklar S(NOLOCK) where Silindi=0 and Aciklama2 = @Aciklama2";
                Sorgu.Parameters.AddWithValue("@Aciklama2", item["id"].ToString());

                // Convert.ToString gives "" for both no row (null) and DBNull, so unmatched
                // products get a null StokID and the lookup shows its NullText; if several rows
                // share the id, only the first is used.
                string _stokID = Convert.ToString(Sorgu.ExecuteScalar());
                _DataRow["StokID"] = _stokID != "" ? _stokID : null;

                _table.Rows.Add(_DataRow);
            }

            grYSUrunler.DataSource = _table;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select StokID,StokIsim,StokKod from Stoklar S(NOLOCK) where Silindi = 0 and Durumu = 1";
            using (DataTable table = new DataTable())
            {
                // The adapter runs the same shared command, now holding the stock-list query set
                // just above.
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(table);
                rpsStokKodu.DataSource = table;
            }
        }

        private void btnEslestirmeTemizleme_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult _dialogResult = MessageBox.Show("Ürün eşleştirme listesini temizlemek istediğinize emin misiniz??", "Temizleme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (_dialogResult == System.Windows.Forms.DialogResult.Yes)
                {                    
                    try
                    {
                        bekle.Show();
                        
                            Sorgu.Parameters.Clear();
                            // There is no WHERE clause, so every Stoklar row, deleted or not,
                            // loses its match; CommandType is whatever was last set, Text after
                            // ListeYukle.
                            Sorgu.CommandText = "Update Stoklar Set Aciklama2 = @Aciklama2";
                            Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                            Sorgu.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                    finally
                    {
                        bekle.Hide();

                        // Runs in finally, so it appears even if the update failed; the grid is
                        // not reloaded, so reopening the form is the only way to see the cleared
                        // state.
                        new MineTra.FrmTamam("Formu kapatıp tekrar açmanız gerekmektedir.").ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnEslestirmeKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult _dialogResult = MessageBox.Show("Ürün eşleştirme listesini kaydetmek istediğinize emin misiniz??", "Kaydetme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (_dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        bekle.Show();

                        for (int i = 0; i < gvYSUrunler.RowCount; i++)
                        {
                            string _id = Convert.ToString(gvYSUrunler.GetRowCellValue(i, "Id"));
                            string _stokID = Convert.ToString(gvYSUrunler.GetRowCellValue(i, "StokID"));

                            // Rows with no stock chosen are skipped, so emptying a cell does not
                            // remove an existing match.
                            if (_stokID != "")
                            {
                                Sorgu.Parameters.Clear();
                                // Removes this product id from whichever stock row held it before
                                // the new assignment. Example: product A was on stock 5 and the
                                // user picks 7, so stock 5 is blanked, then stock 7 gets A. If
                                // stock 7 previously held product B, B's match is overwritten.
                                Sorgu.CommandText = "Update Stoklar Set Aciklama2 = '' Where Aciklama2 = @Aciklama2";
                                Sorgu.Parameters.AddWithValue("@Aciklama2", _id);
                                Sorgu.ExecuteNonQuery();

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandText = "Update Stoklar Set Aciklama2 = @Aciklama2 Where Silindi=0 and StokID=@StokID";
                                Sorgu.Parameters.AddWithValue("@Aciklama2", _id);
                                Sorgu.Parameters.AddWithValue("@StokID", _stokID);
                                Sorgu.ExecuteNonQuery();
                            }
                        }

                        // Only reached if every row saved; an exception mid-loop leaves earlier
                        // rows already updated, as no transaction wraps the loop.
                        new MineTra.FrmTamam("Ürün eşleştirme kayit edildi.").ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                    finally
                    {
                        bekle.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
