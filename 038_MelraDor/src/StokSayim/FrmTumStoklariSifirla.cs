/*
 * Zeroes the stock balances of a filtered set of items by posting offsetting stock movements
 * through a SQL command and connection supplied by the caller. On load, the six checked group-code
 * lists are filled from p_GrupKodlariGetir. Their selections, with the date and description boxes,
 * shape a run that the button starts on a worker thread. That run posts, for each item and depot,
 * a movement that cancels the depot's summed quantity, then commits. DepoDisindakiStokSıfırla then
 * posts, in a second transaction, a movement with no depot for each item whose dbo.StokBakiye
 * result is non-zero at that point. Every query and procedure call reuses the single Sorgu, and
 * calisiyor stops a second click from starting a parallel run.
 */
using DevExpress.XtraEditors.Controls;
using BRIRODOR;
using ZalsaLor;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MelraDor.StokSayim
{
    public partial class FrmTumStoklariSifirla : Form
    {

        /// <summary>
        /// Shared by the load handler, both zeroing passes and the error logger, so each step
        /// clears Parameters and resets CommandType and CommandText before it executes.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Only one transaction is opened on this connection at a time; the second pass starts its
        /// own only after the first has committed.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// Run flag: 0 when idle, 1 while SayimIsle runs. It is only read and written through
        /// Interlocked so the click handler and worker thread see a consistent value.
        /// </summary>
        int calisiyor;
        String KullaniciAdi;
        int SubeID;        

        public FrmTumStoklariSifirla(SqlCommand sorgu,SqlConnection baglanti,String kullaniciAdi,int subeID)
        {
            InitializeComponent();

            // This static setting turns off cross-thread checks for every control in the process.
            // Without it, SayimIsle would fail when it reads the editors and updates progressBar1
            // and lbBilgilendirme from the worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            Sorgu = sorgu;
            Baglanti = baglanti;
            KullaniciAdi = kullaniciAdi;
            SubeID = subeID;
        }

        private void btnIslemYap_Click(object sender, EventArgs e)
        {
            // Each click, unless a run is still in progress, starts a new foreground thread that
            // shares Sorgu and Baglanti with the form.
            if (Interlocked.CompareExchange(ref calisiyor, 1, 0) != 0)
                return;
            // Reaching this line means CompareExchange has just moved calisiyor from 0 to 1. The
            // flag returns to 0 only in SayimIsle's finally, so a click during a run returns
            // early.
            Thread thread1 = new System.Threading.Thread(new ThreadStart(SayimIsle));
            thread1.Start();
        }

        /// <summary>
        /// Second pass, called by SayimIsle only after its own transaction has committed.
        /// SqlConnection allows one transaction at a time, so BeginTransaction here depends on that
        /// order. It has no catch of its own, so any error propagates to SayimIsle's handler.
        /// </summary>
        public void DepoDisindakiStokSıfırla()
        {
            // If anything throws before Commit, disposing this transaction rolls back every
            // movement posted in this pass.
            using (SqlTransaction sqlTransaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = sqlTransaction;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                // Selects stock items that are neither services nor locked, along with their
                // overall balance from dbo.StokBakiye, filtered by the six group lists.
                Sorgu.CommandText = @"select StokID,OlcuBirimi,dbo.StokBakiye(S.StokID) Bakiye from Stoklar S(NOLOCK) Where  S.Hizmet = 0 and S.StokKilitle = 0 
                    and (S.GrupKodu1ID IN (SELECT * from dbo.fnInOperationString(@Grup1)) OR @Grup1 IS NULL)
                    and (S.GrupKodu2ID IN (SELECT * from dbo.fnInOperationString(@Grup2)) OR @Grup2 IS NULL)
                    and (S.GrupKodu3ID IN (SELECT * from dbo.fnInOperationString(@Grup3)) OR @Grup3 IS NULL)
                    and (S.GrupKodu4ID IN (SELECT * from dbo.fnInOperationString(@Grup4)) OR @Grup4 IS NULL)
                    and (S.GrupKodu5ID IN (SELECT * from dbo.fnInOperationString(@Grup5)) OR @Grup5 IS NULL)
                    and (S.GrupKodu6ID IN (SELECT * from dbo.fnInOperationString(@Grup6)) OR @Grup6 IS NULL)";
                // An empty or null EditValue becomes DBNull, which makes "OR @GrupN IS NULL" true
                // and disables that filter. Otherwise the checked combo's value string goes to
                // dbo.fnInOperationString to form the IN list.
                Sorgu.Parameters.AddWithValue("@Grup1", Convert.ToString(txtGrupKodu1.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu1.EditValue);
                Sorgu.Parameters.AddWithValue("@Grup2", Convert.ToString(txtGrupKodu2.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu2.EditValue);
                Sorgu.Parameters.AddWithValue("@Grup3", Convert.ToString(txtGrupKodu3.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu3.EditValue);
                Sorgu.Parameters.AddWithValue("@Grup4", Convert.ToString(txtGrupKodu4.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu4.EditValue);
                Sorgu.Parameters.AddWithValue("@Grup5", Convert.ToString(txtGrupKodu5.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu5.EditValue);
                Sorgu.Parameters.AddWithValue("@Grup6", Convert.ToString(txtGrupKodu6.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu6.EditValue);
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    foreach (DataRow row in dt.Rows)
                    {
                        // Zero balances are skipped, so every movement posted carries a positive
                        // quantity.
                        if (Convert.ToDecimal(row["Bakiye"]) != 0)
                        {
                            decimal miktar = Convert.ToDecimal(row["Bakiye"]);

                            // The sign of the balance chooses the direction. For example, a
                            // balance of -5 gives "G" and a quantity of 5, and a balance of 12
                            // gives "C" and 12, so each movement cancels the balance.
                            String gc = "";
                            if (miktar < 0)
                                gc = "G";
                            else
                                gc = "C";

                            // Zero never reaches this line, so this only flips negative balances
                            // to their absolute value.
                            if (miktar <= 0)
                                miktar = miktar * -1;

                            // The rows are already in dt, so Sorgu can be switched to the stored
                            // procedure without disturbing the loop. The clear stops parameters
                            // from the select, or from the previous row, from piling up.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_StokHareketiKaydet";
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                            Sorgu.Parameters.AddWithValue("@SubeID", SubeID);
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(row["StokID"]));
                            // Formatting to yyyy-MM-dd and parsing back drops the time part. A
                            // picker value of 14:30 is posted as midnight of the same day.
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                            Sorgu.Parameters.AddWithValue("@BelgeTipi", "StokSifirla");
                            // Unlike the per-depot pass, this movement is posted without a depot.
                            Sorgu.Parameters.AddWithValue("@DepoID", null);
                            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                            Sorgu.Parameters.AddWithValue("@GC", gc);
                            Sorgu.Parameters.AddWithValue("@Miktar", miktar);
                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(row["OlcuBirimi"]));
                            Sorgu.Parameters.AddWithValue("@TemelMiktar", miktar);
                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(row["OlcuBirimi"]));
                            Sorgu.Parameters.AddWithValue("@Fiyat", 0);
                            Sorgu.Parameters.AddWithValue("@Tutar", 0);
                            Sorgu.Parameters.AddWithValue("@DovizID", null);
                            Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Tip", "SS");
                            Sorgu.Parameters.AddWithValue("@UstID", null);
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                            Sorgu.ExecuteNonQuery();
                        }
                    }
                }
                // Commits only after every row has been posted, so this pass is all-or-nothing.
                sqlTransaction.Commit();
            }
        }

        /// <summary>
        /// Worker-thread body started from btnIslemYap_Click. It zeroes per-depot balances in one
        /// transaction, then calls DepoDisindakiStokSıfırla, then releases the run flag.
        /// </summary>
        private void SayimIsle()
        {
            progressBar1.Visible = true;
            progressBar1.Value = 0;

            decimal toplamMiktar = 0;

            // The loading indicator stays up for both passes and is hidden in finally, whether the
            // run succeeds or fails.
            SelveNia.LoadingShow("Bilgiler Hesaplanıyor...");

            // This finally block sits inside the using, so the indicator is hidden and the flag
            // cleared before this transaction is disposed.
            using (SqlTransaction sqlTransaction = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = sqlTransaction;

                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = @"select StokID,OlcuBirimi,dbo.StokBakiye(S.StokID) Bakiye from Stoklar S(NOLOCK) Where  S.Hizmet = 0 and S.StokKilitle = 0 
                    and (S.GrupKodu1ID IN (SELECT * from dbo.fnInOperationString(@Grup1)) OR @Grup1 IS NULL)
                    and (S.GrupKodu2ID IN (SELECT * from dbo.fnInOperationString(@Grup2)) OR @Grup2 IS NULL)
                    and (S.GrupKodu3ID IN (SELECT * from dbo.fnInOperationString(@Grup3)) OR @Grup3 IS NULL)
                    and (S.GrupKodu4ID IN (SELECT * from dbo.fnInOperationString(@Grup4)) OR @Grup4 IS NULL)
                    and (S.GrupKodu5ID IN (SELECT * from dbo.fnInOperationString(@Grup5)) OR @Grup5 IS NULL)
                    and (S.GrupKodu6ID IN (SELECT * from dbo.fnInOperationString(@Grup6)) OR @Grup6 IS NULL)";
                    Sorgu.Parameters.AddWithValue("@Grup1", Convert.ToString(txtGrupKodu1.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu1.EditValue);
                    Sorgu.Parameters.AddWithValue("@Grup2", Convert.ToString(txtGrupKodu2.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu2.EditValue);
                    Sorgu.Parameters.AddWithValue("@Grup3", Convert.ToString(txtGrupKodu3.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu3.EditValue);
                    Sorgu.Parameters.AddWithValue("@Grup4", Convert.ToString(txtGrupKodu4.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu4.EditValue);
                    Sorgu.Parameters.AddWithValue("@Grup5", Convert.ToString(txtGrupKodu5.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu5.EditValue);
                    Sorgu.Parameters.AddWithValue("@Grup6", Convert.ToString(txtGrupKodu6.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu6.EditValue);
                    using (DataTable dt = new DataTable())
                    {
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(dt);
                        // The progress bar counts items, not depots. With no matching items,
                        // Maximum is 0 and the loop body never runs.
                        progressBar1.Maximum = dt.Rows.Count;

                        foreach (DataRow row in dt.Rows)
                        {
                            // For the third of ten items, this sets Value to 3 and the label to
                            // "3/10".
                            progressBar1.Value += 1;
                            lbBilgilendirme.Text = progressBar1.Value + "/" + dt.Rows.Count;

                            // Sorgu is repurposed for the per-depot query. The outer rows stay
                            // safe in dt, and the next iteration resets the command type and text
                            // again.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.Text;
                            // Groups vw_r_DepoBakiye rows for one item by depot, giving one summed
                            // quantity per depot. Rows without a stock code or depot name are
                            // excluded.
                            Sorgu.CommandText = @" SELECT DepoID,RTRIM(LTRIM(StokKodu)) as StokKodu 
                                ,max(RTRIM(LTRIM(StokIsim))) as StokIsim
                                ,RTRIM(LTRIM(DepoIsim)) as DepoIsim,ISNULL(sum(Miktar)
                                , 0) as ToplamMiktar FROM vw_r_DepoBakiye    
                                where StokKodu IS NOT NULL and StokID=@StokID and DepoIsim is not null group by DepoIsim,StokKodu,DepoID ";
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(row["StokID"]));

                            using (DataTable dt1 = new DataTable())
                            {
                                SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                                // dt1 is filled before Sorgu is switched to the stored procedure
                                // below, so that switch does not affect the depot rows being
                                // looped over.
                                da1.Fill(dt1);
                                foreach (DataRow row1 in dt1.Rows)
                                {
                                    // Depots whose sum is already zero get no movement.
                                    if (Convert.ToDecimal(row1["ToplamMiktar"]) != 0)
                                    {
                                        decimal miktar = Convert.ToDecimal(row1["ToplamMiktar"]);

                                        String gc = "";
                                        if (miktar < 0)
                                            gc = "G";
                                        else
                                            gc = "C";

                                        // The same sign rule as the second pass: a depot sum of -7
                                        // is posted as "G" with 7, and 8 as "C" with 8.
                                        if (miktar <= 0)
                                            miktar = miktar * -1;

                                        toplamMiktar += miktar;

                                        // Unit, item and date come from the outer item row and the
                                        // form; only the depot and quantity come from the
                                        // per-depot row.
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokHareketiKaydet";
                                        Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                        Sorgu.Parameters.AddWithValue("@SubeID", SubeID);
                                        Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(row["StokID"]));
                                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                                        Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                                        Sorgu.Parameters.AddWithValue("@BelgeTipi", "StokSifirla");
                                        Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                                        Sorgu.Parameters.AddWithValue("@GC", gc);
                                        Sorgu.Parameters.AddWithValue("@Miktar", miktar);
                                        Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(row["OlcuBirimi"]));
                                        Sorgu.Parameters.AddWithValue("@TemelMiktar", miktar);
                                        Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(row["OlcuBirimi"]));
                                        Sorgu.Parameters.AddWithValue("@Fiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizID", null);
                                        Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", KullaniciAdi);
                                        Sorgu.Parameters.AddWithValue("@Tip", "SS");
                                        Sorgu.Parameters.AddWithValue("@UstID", null);
                                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                        // The depot from the grouped row ties the movement to the
                                        // depot whose balance it cancels.
                                        Sorgu.Parameters.AddWithValue("@DepoID", Convert.ToInt32(row1["DepoID"]));
                                        Sorgu.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                    // Commit must come before DepoDisindakiStokSıfırla, because that method begins
                    // its own transaction on the same connection.
                    sqlTransaction.Commit();
                    // If this second pass throws, the per-depot movements stay committed, and only
                    // the second pass's transaction is rolled back by its disposal.
                    DepoDisindakiStokSıfırla();
                    MessageBox.Show("Tüm stok bakiyeleri sıfırlanmıştır.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // After Commit, the transaction's Connection is null, so this check skips
                    // Rollback when the failure came from DepoDisindakiStokSıfırla or the message
                    // box.
                    if (sqlTransaction.Connection != null)
                        sqlTransaction.Rollback();
                    // Hands the shared command, the time text, the form, this method's name, the
                    // product version and the exception to MineTra.Hata.YKHata.Kaydet.
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    SelveNia.LoadingHide();
                    // Clearing the flag here lets the next button click start a new run, even
                    // after a failure inside the try.
                    Interlocked.Exchange(ref calisiyor, 0);
                }
            }
        }

        private void FrmSayimIsle_Load(object sender, EventArgs e)
        {
            // Defaults the movement date to now; the time part is dropped when movements are
            // posted.
            txtTarih.DateTime = DateTime.Now;

            // Grup Kodu 1
            Sorgu.Parameters.Clear();
            // The designer binds these lists with DisplayMember GrupIsim and ValueMember
            // GrupKodID, so the procedure's result must contain those columns.
            Sorgu.CommandText = "p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu1");
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                // Disposing a DataTable does not clear its rows, so the list keeps its data after
                // the using block ends.
                txtGrupKodu1.Properties.DataSource = dt;
            }

            // Grup Kodu 2
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu2");
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGrupKodu2.Properties.DataSource = dt;
            }

            // Grup Kodu 3
            Sorgu.Parameters.Clear();
            // Same procedure as for the first two lists, named here with its dbo schema.
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu3");
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGrupKodu3.Properties.DataSource = dt;
            }

            // Grup Kodu 4
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu4");
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGrupKodu4.Properties.DataSource = dt;
            }

            // Grup Kodu 5
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu5");
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGrupKodu5.Properties.DataSource = dt;
            }

            // Grup Kodu 6
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu6");
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (DataTable dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                txtGrupKodu6.Properties.DataSource = dt;
            }
        }
    }
}
