/*
 * Shows exchange rates for a chosen date in a grid and writes them back to the database, all
 * through the one SqlCommand handed in by the caller. On load the form can first save a fixed rate
 * set for today, then it lists the rates for the selected date. Changing the date reloads the
 * grid, the fetch button pulls rates through KurIslemler.KurlariCek and saves them per currency,
 * and the update button saves whatever the grid holds. Because every method reuses Sorgu, each one
 * clears its parameters and resets CommandType and CommandText before each call.
 */
using System;
using MineTra;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using MineTra.Hata;
using Genel = MineTra.Genel;


namespace FenteLor
{
    public partial class FrmDovizKur : Form
    {
        /// <summary>
        /// Set to true after a save finishes without an exception in either button path, so code
        /// holding the form can check it after the form closes; it is never reset to false.
        /// </summary>
        public bool GuncellemeBilgisi = false;
        /// <summary>
        /// The form never opens or closes the connection: ExecuteScalar and ExecuteReader need it
        /// open, so sorgu must arrive with an open connection.
        /// </summary>
        public FrmDovizKur(SqlCommand sorgu,Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            this.yetki = yetki;
        }

        /// <summary>
        /// Load is the only place the fixed rate setting is read; its query sits outside any try,
        /// so a failure here is not logged through YKHata.
        /// </summary>
        private void FrmDovizKur_Load(object sender, EventArgs e)
        {
            dtTarih.DateTime = System.DateTime.Now;
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "select Deger from parametreler where parametreadi='SabitKurKullan' and Modul='Doviz'";
            Sorgu.CommandType = CommandType.Text;
            // Convert.ToString turns a null or DBNull result into an empty string, so a missing
            // setting behaves like any value other than "E".
            string durum =Convert.ToString(Sorgu.ExecuteScalar());
            if (durum == "E")
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_SabitKurGetir";
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    grKurlar.DataSource = dt;
                }
                // Called with null arguments to save the fixed rates just bound to the grid under
                // today's date; its "Kurlar kaydedildi." message box appears here too, before the
                // FrmTamam notice.
                btnGuncelle_Click(null,null);
                FrmTamam frm = new FrmTamam("Sabit Kur Bilgileri İle Güncellenmiştir...");
                frm.Show();

            }
            // Runs in both branches, replacing any fixed-rate table in the grid with the stored
            // rates for the selected date.
            Yenile();
        }

        private void dtTarih_EditValueChanged(object sender, EventArgs e)
        {
            Yenile();
        }

        /// <summary>
        /// Rebinds the grid to p_KurlarGetir for the date in dtTarih; errors go to YKHata.Kaydet
        /// and the grid keeps its previous data.
        /// </summary>
        void Yenile()
        {
            try
            {
                // Formatting to "yyyy-MM-dd" and parsing back drops the time part, so 14:30 on a
                // given day becomes midnight of that day.
                DateTime secilenTarih = Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd"));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_KurlarGetir";
                Sorgu.Parameters.AddWithValue("@Tarih", secilenTarih);
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    grKurlar.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion.ToString(),ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Fetches rates for the selected date, upserts each row under that date, then runs
        /// p_KurTamamla and reloads the grid.
        /// </summary>
        private void btnGetir_Click(object sender, EventArgs e)
        {
            try
            {
                // The comparison uses the full time, so only a later moment than now is rejected.
                if (dtTarih.DateTime > System.DateTime.Now)
                {
                    MessageBox.Show("İleri bir tarih seçemezsiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Up to three fetches are tried, for the selected day, one day earlier and two
                // days earlier; durum marks the first success and each failure is silently
                // swallowed.
                DataTable tbl = null;
                bool durum = false;
                try
                {
                    tbl = KurIslemler.KurlariCek(dtTarih.DateTime);
                    durum = true;
                }
                catch
                {
                    
                }
                try
                {
                    if (!durum)
                    {
                        tbl = KurIslemler.KurlariCek(dtTarih.DateTime.AddDays(-1));
                        durum = true;
                    }
                }
                catch
                {
                }
                try
                {
                    if (!durum)
                    {
                        tbl = KurIslemler.KurlariCek(dtTarih.DateTime.AddDays(-2));
                        durum = true;
                    }
                }
                catch (Exception )
                {
                }

                // If all three fetches failed, tbl stays null and no rows are written, but
                // p_KurTamamla below still runs for the date.
                if (tbl != null)
                {
                    
                    foreach (DataRow dr in tbl.Rows)
                    {
                        // The date saved is always the selected day, even when the rates came from
                        // one or two days earlier, so a fallback fetch stores the earlier day's
                        // rates under the chosen date.
                        DateTime tarih = Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd"));
                        // Column 1 of the fetched table holds the currency code; columns 2 to 5
                        // are read below as buy, sell, effective buy and effective sell.
                        string DovizID = dr[1].ToString();
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_DovizlerGetir";
                        Sorgu.Parameters.AddWithValue("@DovizKod",DovizID);
                        using (SqlDataReader dre = Sorgu.ExecuteReader())
                        {
                            // Only codes that p_DovizlerGetir returns a row for are saved; unknown
                            // codes are skipped without notice.
                            if (dre.Read())
                            {
                                // The reader must be closed before Sorgu runs again, because by
                                // default a connection allows only one open reader.
                                dre.Close();
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_KurGetir";
                                Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                                Sorgu.Parameters.AddWithValue("@DovizKod", DovizID);
                                using (SqlDataReader dr2 = Sorgu.ExecuteReader())
                                {
                                    // A stored rate for this date and code supplies its KurID as
                                    // @ID; otherwise @ID is -1. Both branches send the same other
                                    // parameters.
                                    if (dr2.Read())
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_KurKaydet";
                                        // KurID is read before dr2.Close below, since the reader's
                                        // values are gone once it is closed.
                                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(dr2["KurID"]));
                                        Sorgu.Parameters.AddWithValue("@DovizID", DovizID);
                                        // Empty values become 0. A comma is swapped for a dot
                                        // before Convert.ToDecimal, which parses with the invariant
                                        // culture, so "1.2345" is read as 1.2345 whatever the
                                        // current culture is.
                                        Sorgu.Parameters.AddWithValue("@Alis", Convert.ToDecimal(dr[2].ToString().Length == 0 ? "0" : dr[2].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@Satis", Convert.ToDecimal(dr[3].ToString().Length == 0 ? "0" : dr[3].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@EfektifAlis", Convert.ToDecimal(dr[4].ToString().Length == 0 ? "0" : dr[4].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@EfektifSatis", Convert.ToDecimal(dr[5].ToString().Length == 0 ? "0" : dr[5].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                                        dr2.Close();
                                        Sorgu.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_KurKaydet";
                                        Sorgu.Parameters.AddWithValue("@ID", -1);
                                        Sorgu.Parameters.AddWithValue("@DovizID", DovizID);
                                        Sorgu.Parameters.AddWithValue("@Alis", Convert.ToDecimal(dr[2].ToString().Length == 0 ? "0" : dr[2].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@Satis", Convert.ToDecimal(dr[3].ToString().Length == 0 ? "0" : dr[3].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@EfektifAlis", Convert.ToDecimal(dr[4].ToString().Length == 0 ? "0" : dr[4].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@EfektifSatis", Convert.ToDecimal(dr[5].ToString().Length == 0 ? "0" : dr[5].ToString().Replace(",", "."), CultureInfo.InvariantCulture));
                                        Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                                        dr2.Close();
                                        Sorgu.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs once after the loop, whether or not any rows were saved.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_KurTamamla";
                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd")));
                Sorgu.ExecuteNonQuery();
                GuncellemeBilgisi = true;
                // Reloads the grid from the database so it shows what was just stored.
                Yenile();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion.ToString(),ex.Message, ex.ToString());
            }
        }


        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            try
            {

                // An exception on any row stops the loop and is logged; rows saved before it stay
                // saved and the success message is not shown.
                for (int i = 0; i < gvKurlar.RowCount; i++)
                {
                    DateTime tarih = Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd"));
                    // A row with no DovizKod value makes ToString throw, which ends the whole
                    // save.
                    string DovizID = gvKurlar.GetRowCellValue(i, "DovizKod").ToString();
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_KurGetir";
                    Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                    Sorgu.Parameters.AddWithValue("@DovizKod", DovizID);
                    using (SqlDataReader dr2 = Sorgu.ExecuteReader())
                    {
                        if (dr2.Read())
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_KurKaydet";
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(dr2["KurID"]));
                            Sorgu.Parameters.AddWithValue("@DovizID", DovizID);
                            // An empty or null cell gives an empty string here and is saved as 0;
                            // any other value goes through Convert.ToDecimal, which throws if it
                            // is not a number.
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "Alis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@Alis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "Alis")));
                            else
                                Sorgu.Parameters.AddWithValue("@Alis", 0);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "Satis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@Satis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "Satis")));
                            else
                                Sorgu.Parameters.AddWithValue("@Satis", 0);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "EfektifAlis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@EfektifAlis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "EfektifAlis")));
                            else
                                Sorgu.Parameters.AddWithValue("@EfektifAlis", 0);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "EfektifSatis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@EfektifSatis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "EfektifSatis")));
                            else
                                Sorgu.Parameters.AddWithValue("@EfektifSatis", 0);
                            Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                            dr2.Close();
                            Sorgu.ExecuteNonQuery();
                        }
                        else
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_KurKaydet";
                            Sorgu.Parameters.AddWithValue("@ID", -1);
                            Sorgu.Parameters.AddWithValue("@DovizID", DovizID);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "Alis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@Alis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "Alis")));
                            else
                                Sorgu.Parameters.AddWithValue("@Alis", 0);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "Satis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@Satis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "Satis")));
                            else
                                Sorgu.Parameters.AddWithValue("@Satis", 0);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "EfektifAlis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@EfektifAlis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "EfektifAlis")));
                            else
                                Sorgu.Parameters.AddWithValue("@EfektifAlis", 0);
                            if (Convert.ToString(gvKurlar.GetRowCellValue(i, "EfektifSatis")).Length > 0)
                                Sorgu.Parameters.AddWithValue("@EfektifSatis", Convert.ToDecimal(gvKurlar.GetRowCellValue(i, "EfektifSatis")));
                            else
                                Sorgu.Parameters.AddWithValue("@EfektifSatis", 0);
                            Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                            dr2.Close();
                            Sorgu.ExecuteNonQuery();
                        }
                    }
                }
                // Reached only when every row saved, so the message confirms a full save.
                GuncellemeBilgisi = true;
                MessageBox.Show("Kurlar kaydedildi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion.ToString(),ex.Message, ex.ToString());
            }

        }


        /// <summary>
        /// Stores the window state through YKUtilss.FormDurumKaydet on every close, including after
        /// failed saves.
        /// </summary>
        private void FrmDovizKur_FormClosing(object sender, FormClosingEventArgs e)
        {
            YKUtilss.FormDurumKaydet(Genel.MenuIslem.Kur,0,this.WindowState);
        }
    }
}
