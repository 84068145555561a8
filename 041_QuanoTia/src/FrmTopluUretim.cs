/*
 * Reads one production parameter that decides whether product costs are recalculated, then shows
 * the list from p_TopluUretilecekListe in the grid. The produce button walks the grid rows; for
 * each row it gets a new document number, optionally computes the recipe cost and writes it into
 * StokFiyatlar, then calls p_UretimUret with the negated balance. One SqlCommand supplied by the
 * caller serves every query, so each step clears its parameters and resets CommandType and
 * CommandText first. Each handler catches its exceptions and passes them to YKHata.Kaydet instead
 * of rethrowing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MineTra.Genel;
using DevExpress.XtraBars;

namespace QuanoTia
{
    public partial class FrmTopluUretim : Form
    {
        /// <summary>
        /// Shared with the caller. ExecuteReader and ExecuteScalar do not open a connection, so the
        /// one attached to this command must already be open.
        /// </summary>
        private SqlCommand Sorgu;
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Set only in Load; it stays false if the parameter row is absent.
        /// </summary>
        bool AlisFiyatiniGuncelle = false;
        public FrmTopluUretim(SqlCommand sorgu,SirketBilgileri _sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
        }

        private void FrmTopluUretim_Load(object sender, EventArgs e)
        {
            try
            {
                // The command may still hold parameters from its last use, so they are cleared
                // before @Modul is added.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Uretim");
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (SqlDataReader Dr = Sorgu.ExecuteReader())
                {
                    while (Dr.Read())
                    {
                        // Only the exact value "E" enables the update. If the parameter appears
                        // more than once, the last row read decides.
                        if (Convert.ToString(Dr["ParametreAdi"]) == "AlisFiyatiniGuncelle") AlisFiyatiniGuncelle = Convert.ToString(Dr["Deger"]) == "E" ? true : false;
                    }
                }

                // Clears @Modul so the second procedure runs without parameters.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_TopluUretilecekListe";
                using (DataTable DataTable = new DataTable())
                {
                    SqlDataAdapter SDA = new SqlDataAdapter(Sorgu);
                    SDA.Fill(DataTable);
                    grKayitlar.DataSource = DataTable;
                    // Runs after binding so column widths fit the loaded data.
                    gvKayitlar.BestFitColumns();
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnUret_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Each row is its own series of commands with no transaction. An exception stops
                // the loop, and rows already produced stay written.
                for (int i = 0; i < gvKayitlar.RowCount; i++)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    // Gets a new document number for every row, using ID -1 and TIP "US".
                    Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                    Sorgu.Parameters.AddWithValue("@ID", "-1");
                    Sorgu.Parameters.AddWithValue("@TIP", "US");
                    string _FisNo = Convert.ToString(Sorgu.ExecuteScalar());
                    // Stays 0 when the price update is off, so production then receives a cost of
                    // zero.
                    decimal _Maliyet = 0;

                    if (AlisFiyatiniGuncelle == true)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // For the product's recipe that is not deleted, sums each line's unit cost
                        // times its quantity. If no recipe row comes back, _Maliyet stays 0. A
                        // NULL sum, as when the recipe has no lines, makes Convert.ToDecimal
                        // throw, and the error goes to the catch.
                        Sorgu.CommandText = "select CAST((Select Sum(dbo.StokMaliyetHesapla(RK.StokId, @Tip) * RK.Miktar) from ReceteKalem RK Where RK.Silindi = 0  and RK.ReceteID = RU.ID) as DECIMAL(18,8)) Maliyet from ReceteUst RU Where Silindi = 0 and StokID = @StokID";
                        Sorgu.Parameters.AddWithValue("@StokID", (Convert.ToInt32(gvKayitlar.GetRowCellValue(i, "AnaStokID"))));
                        // Uses the code before the pipe, so "SAF | Son Alış Fiyatı" becomes "SAF".
                        // With no selection, EditValue is null, ToString throws and the handler
                        // logs the error.
                        Sorgu.Parameters.AddWithValue("@Tip", txtHesaplamaTuru.EditValue.ToString().Split('|')[0].Trim());
                        string _Tip = txtHesaplamaTuru.EditValue.ToString().Split('|')[0].Trim();
                        using (SqlDataReader Dr = Sorgu.ExecuteReader())
                        {
                            if (Dr.Read())
                            {
                                _Maliyet = Convert.ToDecimal(Dr["Maliyet"]);
                            }
                        }


                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Stores the computed cost as the product's price in the row with Sira 1
                        // and Tip 'A'.
                        Sorgu.CommandText = "Update StokFiyatlar Set Fiyat = @Fiyat Where StokID = @StokID and Sira = 1 and Tip = 'A'";
                        Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(gvKayitlar.GetRowCellValue(i, "AnaStokID")));
                        Sorgu.Parameters.AddWithValue("@Fiyat", _Maliyet);
                        Sorgu.ExecuteNonQuery();
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_UretimUret";
                    Sorgu.Parameters.AddWithValue("@Sube", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@FisNo", _FisNo);
                    // Formatting as yyyy-MM-dd and parsing back gives today's date at midnight.
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@MamulID", (Convert.ToInt32(gvKayitlar.GetRowCellValue(i, "AnaStokID"))));
                    Sorgu.Parameters.AddWithValue("@OlcuBirimi", (Convert.ToString(gvKayitlar.GetRowCellValue(i, "OlcuBirimi"))));
                    // A negative balance of -12.5 becomes a quantity of 12.5, which brings the
                    // stock back to zero.
                    Sorgu.Parameters.AddWithValue("@Miktar", (-1) * Convert.ToDecimal(gvKayitlar.GetRowCellValue(i, "Bakiye")));
                    Sorgu.Parameters.AddWithValue("@TersUretim", 0);
                    Sorgu.Parameters.AddWithValue("@Aciklama", "TOPLU ÜRETİM");
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@Maliyet", _Maliyet);
                    // Convert.ToString does not throw on a null EditValue here, unlike the
                    // ToString calls above.
                    Sorgu.Parameters.AddWithValue("@MaliyetHesaplamaTip", Convert.ToString(txtHesaplamaTuru.EditValue).Split('|')[0].Trim());

                    // The procedure's scalar result is not used.
                    Convert.ToString(Sorgu.ExecuteScalar());
                }

                // Reports the same RowCount the loop iterated, one document per row.
                MessageBox.Show("Eksiye düşen stoklar üretilmiştir.(" + gvKayitlar.RowCount + " adet üretim fişi oluşmuştur.)", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void btnExcelAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            saveFileDialog1.Filter = "Excel Dosyası *.xls|*.xls";
            saveFileDialog1.DefaultExt = "Liste";
            DialogResult KayitYerSecildi = saveFileDialog1.ShowDialog();

            if (KayitYerSecildi == DialogResult.OK)
            {
                try
                {
                    // Exports the grid as it is currently shown to the chosen path. A failure is
                    // logged and shows no message.
                    grKayitlar.ExportToXlsx(saveFileDialog1.FileName);
                }
                catch (Exception Hata)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }
    }
}
