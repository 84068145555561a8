/*
 * Records stock counts for a chosen day and lists that day's counts. Every query reuses the one
 * SqlCommand handed in by the caller, so each step clears its parameters and rewrites CommandText
 * before running. The insert calls ExecuteNonQuery without opening a connection, so the command
 * must arrive with its connection already open. The two zeroing screens are opened modally with
 * the same command and connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace MelraDor.StokSayim
{
    /// <summary>
    /// Absent from the first commit. The stock count (007's "Stok Sayim"): lists the counts of a day
    /// from StokSayim, adds a counted quantity for a stock code in the stock's own unit, and opens
    /// the two zeroing screens of this folder, which read the same StokSayim rows.
    /// </summary>
    public partial class FrmStokSayimYeni : Form
    {
        /// <summary>
        /// Shared with the zeroing forms; no parameters or text survive from one call to the next.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        public FrmStokSayimYeni(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void FrmStokSayimYeni_Load(object sender, EventArgs e)
        {
            txtTarih.DateTime = DateTime.Today;
            Listele();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        /// <summary>
        /// Lists only rows for the date part of txtTarih, joined to Stoklar for code and name, in
        /// ID order. Rows whose Silindi is null count as not deleted. On any error the failure is
        /// logged through YKHata.Kaydet and the grid keeps its previous data.
        /// </summary>
        private void Listele()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select SS.ID, S.StokKod, S.StokIsim, SS.Birim, SS.Miktar, SS.KayitYapanKullanici From StokSayim SS(NOLOCK) " +
                                    "Inner Join Stoklar S(NOLOCK) On S.StokID = SS.StokID Where isnull(SS.Silindi, 0) = 0 and SS.Tarih = @Tarih Order By SS.ID";
                Sorgu.Parameters.AddWithValue("@Tarih", txtTarih.DateTime.Date);
                DataTable dt = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(dt);
                grSayim.DataSource = dt;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                decimal miktar;
                // A blank code or a quantity TryParse rejects stops here before any database call.
                // Parsing follows the current culture, so "2,5" and "2.5" may read differently.
                if (txtStokKod.Text.Trim().Length == 0 || !decimal.TryParse(txtMiktar.Text, out miktar))
                {
                    MessageBox.Show("Stok kodu ve miktar giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select StokID, OlcuBirimi From Stoklar(NOLOCK) Where isnull(Silindi, 0) = 0 and StokKod = @StokKod";
                Sorgu.Parameters.AddWithValue("@StokKod", txtStokKod.Text.Trim());
                DataTable stok = new DataTable();
                new SqlDataAdapter(Sorgu).Fill(stok);
                // An unknown or deleted code inserts nothing.
                if (stok.Rows.Count == 0)
                {
                    MessageBox.Show("Stok bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Sorgu.Parameters.Clear();
                // The stock's OlcuBirimi fills both Birim and TemelBirim, and the typed quantity
                // fills both Miktar and TemelMiktar. For example, 5 gives TemelMiktar 5. Each
                // click adds a new row; an earlier count for the same stock and day stays.
                Sorgu.CommandText = "Insert Into StokSayim (Tarih, StokID, Birim, Miktar, TemelBirim, TemelMiktar, KayitTarihi, KayitYapanKullanici, Silindi) " +
                                    "Values (@Tarih, @StokID, @Birim, @Miktar, @Birim, @Miktar, getdate(), @Kullanici, 0)";
                Sorgu.Parameters.AddWithValue("@Tarih", txtTarih.DateTime.Date);
                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(stok.Rows[0]["StokID"]));
                Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(stok.Rows[0]["OlcuBirimi"]));
                Sorgu.Parameters.AddWithValue("@Miktar", miktar);
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();
                // The inputs are cleared only after a successful insert. The relist then shows the
                // new row.
                txtStokKod.Text = "";
                txtMiktar.Text = "";
                Listele();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnSayilmayanlar_Click(object sender, EventArgs e)
        {
            // DepoKullan is set after construction and before ShowDialog, and using disposes the
            // form once it closes.
            using (var frm = new FrmSayilmayanStoklariSifirla(Sorgu, Baglanti, _Sirket.KullaniciAdi, _Sirket.SubeID))
            {
                frm.DepoKullan = _Sirket.Parametreler.DepoKullan;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the other zeroing screen, this one gets no DepoKullan value.
        /// </summary>
        private void btnTumStoklar_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmTumStoklariSifirla(Sorgu, Baglanti, _Sirket.KullaniciAdi, _Sirket.SubeID))
                frm.ShowDialog();
        }
    }
}
