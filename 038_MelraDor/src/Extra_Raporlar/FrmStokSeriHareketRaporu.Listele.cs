using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Rapor;

namespace MelraDor.Extra_Raporlar
{
    // Absent from the first commit: the constructor 007 calls, the fields and the listing. The report
    // lists the movements each serial number took part in (StokSeri rows joined to their stock
    // movement by HareketID); a double click opens the movement's document.
    public partial class FrmStokSeriHareketRaporu : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri Sirket;
        private MineTra.Yetki yetki;
        private GenelParametre parametre = new GenelParametre();

        public FrmStokSeriHareketRaporu(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            Sirket = sirket;
            this.yetki = yetki;
        }

        /// <summary>
        /// Lists the serials whose number contains the typed text (all serials when it is empty),
        /// each with its movement, in serial and date order.
        /// </summary>
        private void btnListele_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = @"select SS.SeriNo, SH.* from StokSeri SS(NOLOCK)
inner join vw_StokHareketListesi SH(NOLOCK) on SH.StokHareketleriID = SS.HareketID
where SS.Silindi = 0 and SS.SeriNo like '%' + @SeriNo + '%'
order by SS.SeriNo, SH.IslemTarihi";
                Sorgu.Parameters.AddWithValue("@SeriNo", txtSeriNo.Text.Trim());
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                grSeriliStokTakibi.DataSource = dt;
                gvSeriliStokTakibi.BestFitColumns();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RaporAktar.Aktar(RaporAktarTipi.Excel, grSeriliStokTakibi);
        }
    }
}
