/*
 * Collects a table's name, category, inner group and seat count, then saves them. On Load, two
 * GrupKodlari queries (Tur MasaKategori and MasaKategoriIcGrup) fill the two lookups; only after
 * that, in edit mode, are the public fields the caller set copied into the editors. Kaydet builds
 * either an UPDATE by MasaID or the procedure call with position 0,0, appends the four shared
 * values and closes on success. Since Load reads KayitDuzenle and the Masa fields once, the caller
 * has to set them before showing the form.
 */
using DevExpress.XtraEditors;
using MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    /// <summary>
    /// Adds one table, or edits the table FrmAyarlar hands over (KayitDuzenle with MasaID, MasaAdi,
    /// GrupKodID, KisiSayisi, MasaKategoriIcGrupID). The single-table sibling of
    /// FrmRestaurantYeniTopluMasaEkle, with the same lookups and procedure.
    /// </summary>
    public class FrmRestaurantYeniMasaEkle : Form
    {
        public SqlCommand Sorgu;
        private SqlConnection Baglanti;
        public SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        /// <summary>
        /// False means add. True, with MasaID set, switches Kaydet to an UPDATE of that row.
        /// </summary>
        public bool KayitDuzenle = false;
        public int MasaID;
        public string MasaAdi = "";
        public int GrupKodID;
        public int KisiSayisi;
        public int MasaKategoriIcGrupID;
        private TextEdit txtMasaAdi;
        private TextEdit txtKisiSayisi;
        private GridLookUpEdit txtKategori;
        private GridLookUpEdit txtMasaKategoriIcGrup;
        private SimpleButton btnKaydet;

        public FrmRestaurantYeniMasaEkle(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
            txtMasaAdi = new TextEdit { Width = 200 };
            txtKisiSayisi = new TextEdit { Width = 80 };
            txtKategori = new GridLookUpEdit { Width = 200 };
            // The lookup shows GrupKod while its EditValue holds GrupKodID, which is the value
            // both Load assigns and Kaydet saves. The inner-group lookup below uses the same
            // pairing.
            txtKategori.Properties.DisplayMember = "GrupKod";
            txtKategori.Properties.ValueMember = "GrupKodID";
            txtMasaKategoriIcGrup = new GridLookUpEdit { Width = 200 };
            txtMasaKategoriIcGrup.Properties.DisplayMember = "GrupKod";
            txtMasaKategoriIcGrup.Properties.ValueMember = "GrupKodID";
            btnKaydet = new SimpleButton { Text = "Kaydet", Width = 120, Height = 36 };
            btnKaydet.Click += btnKaydet_Click;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Masa Adı" }, txtMasaAdi, new Label { Text = "Kategori" }, txtKategori, new Label { Text = "İç Grup" }, txtMasaKategoriIcGrup, new Label { Text = "Kişi Sayısı" }, txtKisiSayisi, btnKaydet });
            Controls.Add(panel);
            Text = "Masa Ekle";
            ClientSize = new System.Drawing.Size(260, 330);
            // KeyPreview lets the form see Escape even when an editor has focus, so Escape closes
            // without saving.
            KeyPreview = true;
            KeyUp += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += FrmRestaurantYeniMasaEkle_Load;
        }

        private void FrmRestaurantYeniMasaEkle_Load(object sender, EventArgs e)
        {
            try
            {
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.Text;
                this.Sorgu.CommandText = "Select * from GrupKodlari (NOLOCK) Where Tur = @Tur";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.MasaKategori));
                DataTable kategoriTablosu = new DataTable();
                new SqlDataAdapter(this.Sorgu).Fill(kategoriTablosu);
                this.txtKategori.Properties.DataSource = kategoriTablosu;

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.Text;
                this.Sorgu.CommandText = "Select * from GrupKodlari (NOLOCK) Where Tur = @Tur";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.MasaKategoriIcGrup));
                DataTable icGrupTablosu = new DataTable();
                new SqlDataAdapter(this.Sorgu).Fill(icGrupTablosu);
                this.txtMasaKategoriIcGrup.Properties.DataSource = icGrupTablosu;

                // Runs after both DataSource assignments so the lookups can match the preset IDs
                // to loaded rows.
                if (KayitDuzenle)
                {
                    txtMasaAdi.Text = MasaAdi;
                    txtKisiSayisi.Text = Convert.ToString(KisiSayisi);
                    txtKategori.EditValue = GrupKodID;
                    txtMasaKategoriIcGrup.EditValue = MasaKategoriIcGrupID;
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the category is required. A null EditValue becomes an empty text here and
                // stops the save with a warning.
                if (Convert.ToString(this.txtKategori.EditValue).Trim().Length == 0)
                {
                    MessageBox.Show("Lütfen bir kategori seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtKategori.Focus();
                    return;
                }
                // Cleared once. Each branch adds only its own parameters, and the four common ones
                // follow after the branch.
                this.Sorgu.Parameters.Clear();
                if (KayitDuzenle)
                {
                    this.Sorgu.CommandType = CommandType.Text;
                    this.Sorgu.CommandText = "Update RestaurantMasalar set MasaAdi = @MasaAdi, GrupKodID = @GrupKodID, MasaKategoriIcGrupID = @MasaKategoriIcGrupID, KisiSayisi = @KisiSayisi Where ID = @ID";
                    this.Sorgu.Parameters.AddWithValue("@ID", MasaID);
                }
                else
                {
                    this.Sorgu.CommandType = CommandType.StoredProcedure;
                    this.Sorgu.CommandText = "p_RestaurantTopluMasaEkle";
                    // A new table gets position X 0, Y 0.
                    this.Sorgu.Parameters.AddWithValue("@X", 0);
                    this.Sorgu.Parameters.AddWithValue("@Y", 0);
                }
                this.Sorgu.Parameters.AddWithValue("@MasaAdi", this.txtMasaAdi.Text.Trim());
                this.Sorgu.Parameters.AddWithValue("@GrupKodID", Convert.ToInt32(this.txtKategori.EditValue));
                // An unselected inner group gives 0, because Convert.ToInt32 returns 0 for null. A
                // blank or non-numeric seat count throws instead; the catch logs it and nothing is
                // saved.
                this.Sorgu.Parameters.AddWithValue("@MasaKategoriIcGrupID", Convert.ToInt32(this.txtMasaKategoriIcGrup.EditValue));
                this.Sorgu.Parameters.AddWithValue("@KisiSayisi", Convert.ToInt32(this.txtKisiSayisi.Text));
                this.Sorgu.ExecuteNonQuery();
                // Closes only after ExecuteNonQuery succeeds.
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors are logged, not shown, so a failed save leaves the form open with no
                // message.
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
