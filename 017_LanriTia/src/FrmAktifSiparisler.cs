using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanriTia
{
    /// <summary>
    /// Getir orders still in progress: the rows of GetirYemek that are neither delivered nor
    /// cancelled. The buttons move the focused order on the platform through
    /// GetirIslemler.SiparisIslemleriAsync (approving also turns it into a bill), then reload.
    /// </summary>
    public partial class FrmAktifSiparisler : Form
    {
        SqlCommand Sorgu;
        MineTra.Genel.SirketBilgileri _Sirket;
        public FrmAktifSiparisler(SqlCommand sorgu, MineTra.Genel.SirketBilgileri _sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
        }

        private async void FrmAktifSiparisler_Load(object sender, EventArgs e)
        {
            await ListeleAsync();
        }

        public async Task ListeleAsync()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select * from GetirYemek (NOLOCK) where Durum not in ('Teslim Edildi', 'İptal Edildi') order by SiparisTarihi";
                DataTable Tbl = new DataTable("AktifSiparisler");
                using (SqlDataReader dr = await Sorgu.ExecuteReaderAsync())
                    Tbl.Load(dr);
                grSiparisler.DataSource = Tbl;
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Sends the action for the focused order; the minutes since the order was recorded go
        /// with it as the elapsed time stored for approval and preparation.
        /// </summary>
        private async Task Islem(string Durum, string address)
        {
            string SiparisID = Convert.ToString(gvSiparisler.GetFocusedRowCellValue("ID"));
            if (SiparisID == "")
                return;
            string GecenSure = Convert.ToInt32((DateTime.Now - Convert.ToDateTime(gvSiparisler.GetFocusedRowCellValue("KayitTarihi"))).TotalMinutes).ToString();
            await GetirIslemler.SiparisIslemleriAsync(SiparisID, Durum, address, GecenSure);
            await ListeleAsync();
        }

        private async void btnOnayla_Click(object sender, EventArgs e)
        {
            await Islem("Onaylandı", "/verify");
        }

        private async void btnYolaCikar_Click(object sender, EventArgs e)
        {
            await Islem("Sipariş Yolda", "/prepare");
        }

        private async void btnTeslimEt_Click(object sender, EventArgs e)
        {
            await Islem("Teslim Edildi", "/deliver");
        }
    }
}
