using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Genel;

namespace IDRapor.Cari
{
    /// <summary>
    /// Absent from the first commit. The ribbon opens it as the order report and, with another
    /// heading and type list, as the stock-based invoice report; it holds the heading (lbBaslik)
    /// and the document-type list (txtTuru) those callers set.
    /// </summary>
    public class FrmSiparisRaporu : XtraForm
    {
        public BarStaticItem lbBaslik;
        public ComboBoxEdit txtTuru;
        private BarManager barManager1;
        private Bar bar1;

        public FrmSiparisRaporu(SqlCommand Sorgu, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "FrmSiparisRaporu";
            Text = "Sipariş Raporu";
            barManager1 = new BarManager();
            barManager1.Form = this;
            bar1 = new Bar(barManager1, "Baslik");
            lbBaslik = new BarStaticItem();
            lbBaslik.Caption = "Sipariş Raporu";
            barManager1.Items.Add(lbBaslik);
            bar1.ItemLinks.Add(lbBaslik);
            txtTuru = new ComboBoxEdit();
            txtTuru.Dock = DockStyle.Top;
            txtTuru.Properties.Items.Add("Alınan Sipariş");
            txtTuru.Properties.Items.Add("Verilen Sipariş");
            txtTuru.SelectedIndex = 0;
            Controls.Add(txtTuru);
        }
    }
}
