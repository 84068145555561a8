/*
 * Looks up a bank account by the code typed in txtHesapKodu and lists that account's 'HEV'
 * movements from BankaHareketleri in grHareketler, oldest IslemTarihi first; a double click copies
 * the focused row's date, amount and description into the fields above. The account ID found is
 * kept in txtHesapKodu.Tag, with -1 meaning no account, and the list query reads it back from
 * there, so the lookup must set the Tag first. Both queries reuse the caller's Sorgu, clearing its
 * parameters and resetting its type and text each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace GaldaRio.Havale
{
    /// <summary>
    /// Bank transfers (Havale/EFT). Absent from the first commit; written from its callers
    /// (007's menu and DalneDor.Banka.BankaHavaleHareketiniAc): an account code whose Leave loads
    /// the account's transfer movements (BankaHareketleri rows with Tip2 'HEV') into gvHareketler,
    /// their Guid in colGuid, and a double click that opens the focused movement.
    /// </summary>
    public partial class FrmBankaHavale : Form
    {
        /// <summary>
        /// Supplied by the caller and reused for every query here, so after any handler its text,
        /// type and parameters are those of the last query run.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmBankaHavale(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmBankaHavale_Load(object sender, EventArgs e)
        {
            // -1 marks that no account has been found yet.
            txtHesapKodu.Tag = -1;
        }

        public void txtHesapKodu_Leave(object sender, EventArgs e)
        {
            // A blank code returns at once, leaving the previous account name, Tag and list as
            // they were.
            if (txtHesapKodu.Text.Trim().Length == 0) return;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select ID, HesapAdi From BankaHesaplar (NOLOCK) Where Silindi = 0 and HesapKodu = @HesapKodu";
                Sorgu.Parameters.AddWithValue("@HesapKodu", txtHesapKodu.Text);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // An unknown or deleted code resets the Tag to -1, clears the name and grid,
                    // and returns before the movement query runs.
                    if (!dr.Read())
                    {
                        txtHesapKodu.Tag = -1;
                        txtHesapAdi.Text = "";
                        grHareketler.DataSource = null;
                        return;
                    }
                    // The list query below reads this ID back from the Tag.
                    txtHesapKodu.Tag = Convert.ToInt32(dr["ID"]);
                    txtHesapAdi.Text = Convert.ToString(dr["HesapAdi"]);
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select ID, IslemTarihi, BelgeNo, IslemTipi, GC, Tutar, Aciklama, [Guid] From BankaHareketleri (NOLOCK) Where Silindi = 0 and Tip2 = 'HEV' and HesapID = @HesapID Order by IslemTarihi";
                Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(txtHesapKodu.Tag));
                DataTable dt = new DataTable();
                // Each successful lookup binds a new table, replacing the previous account's list.
                new SqlDataAdapter(Sorgu).Fill(dt);
                grHareketler.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Errors are handed to YKHata.Kaydet with the shared command, so the grid keeps
                // whatever it last showed.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Shows the focused movement in the fields above the list; the EventArgs is not used.
        /// </summary>
        public void gvHareketler_DoubleClick(object sender, EventArgs e)
        {
            int row = gvHareketler.FocusedRowHandle;
            // A negative handle means no data row is focused, so nothing is copied.
            if (row < 0) return;
            // Convert.ToString turns a DBNull cell into an empty string, so null columns clear the
            // field.
            txtIslemTarihi.Text = Convert.ToString(gvHareketler.GetRowCellValue(row, "IslemTarihi"));
            txtTutar.Text = Convert.ToString(gvHareketler.GetRowCellValue(row, "Tutar"));
            txtAciklama.Text = Convert.ToString(gvHareketler.GetRowCellValue(row, "Aciklama"));
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
