using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace QuaroVik
{
    /// <summary>
    /// Absent from the first commit. Definition of the cash boxes (table Kasalar, which
    /// p_KasalarGetir lists for the cash screens): lists them, saves a new box or the one
    /// double-clicked in the list, and deletes it (Silindi), under the KasaTanimlama rights.
    /// </summary>
    public partial class FrmKasaTanimlama : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>-1 while a new box is entered, else the KasaID being edited.</summary>
        private int ID = -1;

        public FrmKasaTanimlama(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmKasaTanimlama_Load(object sender, EventArgs e)
        {
            try
            {
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Listele()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select KasaID, KasaKod, KasaIsim, Aktif From Kasalar(NOLOCK) Where isnull(Silindi, 0) = 0 and SubeID = @SubeID Order By KasaKod";
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            DataTable dt = new DataTable();
            new SqlDataAdapter(Sorgu).Fill(dt);
            grKasalar.DataSource = dt;
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!yetki.KasaTanimlamaKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (txtKasaKod.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Kasa kodu boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = ID < 0
                    ? "Insert Into Kasalar (SubeID, Aktif, KasaKod, KasaIsim, BaslangicTarihi, Dovizli, KayitYapanKullanici, KayitTarihi, Silindi) Values (@SubeID, @Aktif, @KasaKod, @KasaIsim, getdate(), 0, @Kullanici, getdate(), 0)"
                    : "Update Kasalar Set Aktif = @Aktif, KasaKod = @KasaKod, KasaIsim = @KasaIsim, DuzenlemeYapanKullanici = @Kullanici, DuzenlemeTarihi = getdate() Where KasaID = @ID";
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                Sorgu.Parameters.AddWithValue("@Aktif", chkAktif.Checked);
                Sorgu.Parameters.AddWithValue("@KasaKod", txtKasaKod.Text.Trim());
                Sorgu.Parameters.AddWithValue("@KasaIsim", txtKasaIsim.Text.Trim());
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ID < 0)
                {
                    MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!yetki.KasaTanimlamaSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update Kasalar Set Silindi = 1, SilenKullanici = @Kullanici, SilinenTarih = getdate() Where KasaID = @ID";
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.ExecuteNonQuery();
                Yeni();
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnYeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Yeni();
        }

        private void Yeni()
        {
            ID = -1;
            txtKasaKod.Text = "";
            txtKasaIsim.Text = "";
            chkAktif.Checked = true;
        }

        private void gvKasalar_DoubleClick(object sender, EventArgs e)
        {
            if (gvKasalar.FocusedRowHandle < 0) return;
            ID = Convert.ToInt32(gvKasalar.GetRowCellValue(gvKasalar.FocusedRowHandle, "KasaID"));
            txtKasaKod.Text = Convert.ToString(gvKasalar.GetRowCellValue(gvKasalar.FocusedRowHandle, "KasaKod"));
            txtKasaIsim.Text = Convert.ToString(gvKasalar.GetRowCellValue(gvKasalar.FocusedRowHandle, "KasaIsim"));
            chkAktif.Checked = Convert.ToString(gvKasalar.GetRowCellValue(gvKasalar.FocusedRowHandle, "Aktif")) != "False";
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
