using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;

namespace QuanoTia
{
    /// <summary>
    /// Free production end record: shows the stock movements that a production slip (p_UretimUret,
    /// slip numbers of type US) wrote under its number. Absent from the first commit; written only
    /// as far as its callers (032 DalneDor.Uretim: txtFisNo and txtFisNo_Leave) and the tree tell.
    /// </summary>
    public partial class FrmSerbestUretimSonuKaydi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmSerbestUretimSonuKaydi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        /// <summary>
        /// Loads the slip whose number is in txtFisNo; an empty number loads nothing.
        /// </summary>
        public void txtFisNo_Leave(object sender, EventArgs e)
        {
            if (txtFisNo.Text.Trim().Length == 0) return;
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select StokID, StokIsim, GC, Miktar, Birim, IslemTarihi, Aciklama from StokHareketleri(NOLOCK) where BelgeNo = @BelgeNo";
                Sorgu.Parameters.AddWithValue("@BelgeNo", txtFisNo.Text.Trim());
                using (DataTable DataTable = new DataTable())
                {
                    SqlDataAdapter SDA = new SqlDataAdapter(Sorgu);
                    SDA.Fill(DataTable);
                    grKayitlar.DataSource = DataTable;
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
    }
}
