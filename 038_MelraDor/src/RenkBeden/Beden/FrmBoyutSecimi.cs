using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace MelraDor.RenkBeden.Beden
{
    /// <summary>
    /// Absent from the first commit. Chooses the dimensions (Boyut) of a dimension group and their
    /// values (BoyutDetay) for a model card: Listele reads the group, Tamam builds the variant table
    /// through TableFactory (one check column and one "_Id" column per value of the last dimension)
    /// and sets cikis. FrmStok reads dynamicTable, cikis and BoyutGrupKodu after it closes.
    /// </summary>
    public partial class FrmBoyutSecimi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public string BoyutGrupKodu = "";
        public DataTable dynamicTable = null;
        public bool cikis = false;

        private DataTable boyut = new DataTable();
        private DataTable boyutDetay = new DataTable();

        public FrmBoyutSecimi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmBoyutSecimi_Load(object sender, EventArgs e)
        {
            // A card that already has a group keeps it.
            txtBoyutGrupKodu.Text = BoyutGrupKodu;
            if (BoyutGrupKodu.Length > 0) Listele();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            try
            {
                boyut = new DataTable();
                boyutDetay = new DataTable();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select Id, BoyutKodu, BoyutAciklama, BoyutRenk, Sira, Aktif From Boyut Where BoyutGrupKodu = @BoyutGrupKodu";
                Sorgu.Parameters.AddWithValue("@BoyutGrupKodu", txtBoyutGrupKodu.Text.Trim());
                new SqlDataAdapter(Sorgu).Fill(boyut);

                Sorgu.CommandText = "Select D.Boyut_Id, D.BoyutDetayAciklama, D.BoyutDetayRenk, B.BoyutRenk, D.Aktif From BoyutDetay D Inner Join Boyut B On B.Id = D.Boyut_Id Where B.BoyutGrupKodu = @BoyutGrupKodu";
                new SqlDataAdapter(Sorgu).Fill(boyutDetay);

                grBoyutlar.DataSource = boyut;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            if (boyut.Rows.Count == 0)
            {
                MessageBox.Show("Önce bir boyut grubu listeleyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            gvBoyutlar.CloseEditor();
            // Null when more than one colour dimension is active; TableFactory says so itself.
            dynamicTable = new TableFactory(boyut, boyutDetay).GetDimTable(typeof(bool), false);
            if (dynamicTable == null) return;
            BoyutGrupKodu = txtBoyutGrupKodu.Text.Trim();
            cikis = true;
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
