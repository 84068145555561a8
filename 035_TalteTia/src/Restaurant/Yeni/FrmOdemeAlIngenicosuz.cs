using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MineTra.Genel;
using TalteTia.Restaurant.Yeni.YeniController;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Restaurant payment without a fiscal register. Absent from the first commit; written only as
    /// far as its users tell: UserControl1 lists the check's lines for it (reading anaForm,
    /// txtTahsilEdilen and tahsilEdilenSifirla) and FrmOdemeKarekodOku creates it with the same
    /// four arguments as FrmOdemeAl.
    /// </summary>
    public class FrmOdemeAlIngenicosuz : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        public FrmRestaurant anaForm;
        public UserControl1 odemelist;
        public bool fiyatTumunuSec = false;
        public DevExpress.XtraEditors.TextEdit txtTahsilEdilen;
        private DevExpress.XtraEditors.PanelControl pnlOdemeList;

        public FrmOdemeAlIngenicosuz(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            txtTahsilEdilen = new DevExpress.XtraEditors.TextEdit { Dock = DockStyle.Top, Text = "0" };
            pnlOdemeList = new DevExpress.XtraEditors.PanelControl { Dock = DockStyle.Fill };
            Controls.Add(pnlOdemeList);
            Controls.Add(txtTahsilEdilen);
            Text = "Ödeme Al";
            ClientSize = new Size(600, 500);
            Load += FrmOdemeAlIngenicosuz_Load;
        }

        private void FrmOdemeAlIngenicosuz_Load(object sender, EventArgs e)
        {
            try
            {
                anaForm = (FrmRestaurant)this.Owner;
                odemelist = new UserControl1(Sorgu, Baglanti, _Sirket, yetki, this);
                odemelist.Dock = DockStyle.Fill;
                pnlOdemeList.Controls.Add(odemelist);
                odemelist.KalemYukle(anaForm.dsAdisyonKalemler);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// As in FrmOdemeAl: with the whole-price option on, the first key press clears the
        /// prefilled amount.
        /// </summary>
        public void tahsilEdilenSifirla()
        {
            if (fiyatTumunuSec)
            {
                txtTahsilEdilen.Text = "0";
                fiyatTumunuSec = false;
            }
        }
    }
}
