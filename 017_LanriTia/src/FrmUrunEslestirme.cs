/*
 * Builds a grid of Getir menu products next to a lookup of active stock cards, and on save writes
 * each chosen match back to Stoklar. ListeYukle fills the product rows from the menu XML, then
 * looks up each product's current stock with its own query, then loads the lookup source.
 * btnKaydet_Click reads the edited grid rows back. All queries run on the shared command passed
 * in, so each step resets its parameters, type and text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace LanriTia
{
    /// <summary>
    /// Matches the products of the Getir menu to stock cards. A match is the Getir product id in
    /// Stoklar.Aciklama3, the column GetirIslemler.SiparisKaydet looks products up by.
    /// </summary>
    public partial class FrmUrunEslestirme : Form
    {
        SqlCommand Sorgu;
        public FrmUrunEslestirme(SqlCommand sorgu)
        {
            InitializeComponent();
            Sorgu = sorgu;
        }

        private void FrmUrunEslestirme_Load(object sender, EventArgs e)
        {
            try
            {
                ListeYukle();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// One row per product of every menu category, with the stock already carrying its id.
        /// </summary>
        private void ListeYukle()
        {
            DataTable _table = new DataTable();
            _table.Columns.Add("Id", typeof(string));
            _table.Columns.Add("Name", typeof(string));
            _table.Columns.Add("StokID", typeof(string));

            XmlDocument menu = GetirIslemler.UrunListesi();
            // Only products directly under a productCategories element are read, and the name is
            // the first child of name, so with several localized names the first one in the
            // response is shown.
            foreach (XmlNode urun in menu.SelectNodes("/urunlistesi/productCategories/products"))
            {
                DataRow _DataRow = _table.NewRow();
                _DataRow["Id"] = urun["id"].InnerText;
                _DataRow["Name"] = urun["name"].ChildNodes[0].InnerText;
                _table.Rows.Add(_DataRow);
            }
            grUrunler.DataSource = _table;

            foreach (DataRow _DataRow in _table.Rows)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select StokID from Stoklar S(NOLOCK) where Silindi=0 and Aciklama3 = @Aciklama3";
                Sorgu.Parameters.AddWithValue("@Aciklama3", _DataRow["Id"]);
                string _stokID = Convert.ToString(Sorgu.ExecuteScalar());
                // ExecuteScalar gives null when no stock carries the id, which Convert.ToString
                // turns into "" and which is then stored as no choice; if several stocks carry the
                // id, the first row returned wins.
                _DataRow["StokID"] = _stokID != "" ? _stokID : null;
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select StokID,StokIsim,StokKod from Stoklar S(NOLOCK) where Silindi = 0 and Durumu = 1";
            DataTable table = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(table);
            rpsStok.DataSource = table;
        }

        /// <summary>
        /// Moves each chosen match onto its stock: the id is first cleared from every stock, so a
        /// product stays matched to one stock only. Rows with no choice are left as they are.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // A row with no stock chosen reads as "" and is skipped, so clearing a choice in
                // the grid leaves an existing match in Stoklar unchanged.
                for (int i = 0; i < gvUrunler.RowCount; i++)
                {
                    string _id = Convert.ToString(gvUrunler.GetRowCellValue(i, "Id"));
                    string _stokID = Convert.ToString(gvUrunler.GetRowCellValue(i, "StokID"));
                    if (_stokID != "")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Clearing first takes the id away from whichever stock held it; saving
                        // the same choice again clears and re-sets the same stock.
                        Sorgu.CommandText = "Update Stoklar Set Aciklama3 = '' Where Aciklama3 = @Aciklama3";
                        Sorgu.Parameters.AddWithValue("@Aciklama3", _id);
                        Sorgu.ExecuteNonQuery();

                        Sorgu.Parameters.Clear();
                        // Only a stock with Silindi 0 is updated, so choosing a deleted stock
                        // leaves the id cleared everywhere.
                        Sorgu.CommandText = "Update Stoklar Set Aciklama3 = @Aciklama3 Where Silindi=0 and StokID=@StokID";
                        Sorgu.Parameters.AddWithValue("@Aciklama3", _id);
                        Sorgu.Parameters.AddWithValue("@StokID", _stokID);
                        Sorgu.ExecuteNonQuery();
                    }
                }
                new MineTra.FrmTamam("Ürün eşleştirme kayit edildi.").ShowDialog();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
