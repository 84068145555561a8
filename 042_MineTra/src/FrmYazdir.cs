using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Hata;

namespace MineTra
{
    /// <summary>
    /// Lists the designs stored under DizaynKodu for the user and previews or prints the chosen
    /// one for the record(s) in kisit, with ds as its data when the caller gives one.
    /// </summary>
    public partial class FrmYazdir : Form
    {
        public string DizaynKodu = "";
        public string kisit = "";
        public string siralama = "";
        public DataSet ds = null;

        private readonly SqlCommand Sorgu;
        private readonly string KullaniciAdi;
        private readonly string SirketKodu;
        private readonly int SubeID;

        public FrmYazdir(SqlCommand Sorgu, string KullaniciAdi, string SirketKodu, int SubeID)
        {
            InitializeComponent();
            this.Sorgu = Sorgu;
            this.KullaniciAdi = KullaniciAdi;
            this.SirketKodu = SirketKodu;
            this.SubeID = SubeID;
        }

        private void FrmYazdir_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dizaynlar = YKUtilss.DizaynlariGetir(DizaynKodu, Sorgu, KullaniciAdi);
                grDizaynlar.DataSource = dizaynlar;
                // Only the name, printer and copies are of use here; the layout text stays hidden.
                foreach (DataGridViewColumn kolon in grDizaynlar.Columns)
                    kolon.Visible = kolon.Name == "DizaynIsmi" || kolon.Name == "Yazici" || kolon.Name == "KopyaSayisi";
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnOnizleme_Click(object sender, EventArgs e)
        {
            Bas(false);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            Bas(true);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing while no design row is selected.
        /// </summary>
        private void Bas(bool yazdir)
        {
            try
            {
                if (grDizaynlar.CurrentRow == null)
                    return;
                DataRow dizayn = ((DataRowView)grDizaynlar.CurrentRow.DataBoundItem).Row;
                YKUtilss.DizaynBas(dizayn, ds, kisit, yazdir);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
