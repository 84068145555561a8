/*
 * Loads one expense slip into the form: header fields come from one stored procedure, then the
 * lines fill a grid from a second. Both queries run through the same SqlCommand the caller passes
 * in. Its parameters and command type are reset before each query. Failures are logged, not
 * rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra.Hata;

namespace DrameRex.Masraf
{
    /// <summary>
    /// Expense slip (document code MF). The first commit does not hold this screen; it shows an
    /// expense slip's header and lines as the tree's invoice procedures return them.
    /// </summary>
    public partial class FrmMasrafFisi : Form
    {
        /// <summary>
        /// Owned by the caller and reused for every query, so each call must clear its parameters
        /// before adding new ones.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private DataTable dtKalemler = new DataTable();

        public FrmMasrafFisi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki;
        }

        /// <summary>Loads the slip with the given FaturaID; a missing slip leaves the form empty.</summary>
        public void MasrafFisiGetir(int FaturaID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaUstBilgiGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // With no header row the method returns before touching Tag, the fields or the
                    // grid, so whatever was shown before stays.
                    if (!dr.Read())
                        return;
                    Tag = FaturaID;
                    txtFisNo.Text = Convert.ToString(dr["FaturaNo"]);
                    txtTarih.EditValue = Convert.ToDateTime(dr["FaturaTarihi"]);
                    txtCariKodu.Text = Convert.ToString(dr["CariKodu"]);
                    txtCariIsmi.Text = Convert.ToString(dr["CariIsim"]);
                    txtAciklama.Text = Convert.ToString(dr["Aciklama1"]);
                    txtGenelToplam.Text = Convert.ToString(dr["GenelToplam"]);
                }
                // Fill appends rows, so without this clear a second load would show the lines of
                // both slips.
                dtKalemler.Clear();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_NewFaturaSatirlariGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                // The header reader is already closed by its using block, which lets this adapter
                // reuse the same command and connection.
                new SqlDataAdapter(Sorgu).Fill(dtKalemler);
                grKalemler.DataSource = dtKalemler;
            }
            catch (Exception ex)
            {
                // Any field already set before the failure stays on screen.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
