/*
 * Zeroes the stock balances of items that match the group filters, have a nonzero balance and have
 * no count record. It does this by posting one opposite movement per item through
 * p_StokHareketiKaydet inside a single SQL transaction. All database work goes through the
 * SqlCommand and SqlConnection passed to the constructor, so each method clears Parameters and
 * resets CommandText and CommandType before running. Load reads the DepoKullan parameter and fills
 * the six group-code pickers; that flag then picks between a depot-level query keyed by
 * txtDepo.Tag and a general query bounded by the two dates. btnListe_Click previews the same rows
 * in the grid and animates the form wider, and btnIslemYap_Click posts them on a worker thread.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using JalmeDex;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using System.Reflection;
using System.Data;

namespace MelraDor.StokSayim
{
    public partial class FrmSayilmayanStoklariSifirla : Form
    {
        /// <summary>
        /// SayimIsle sets this command's Transaction, and every SqlDataAdapter here takes Sorgu as
        /// its select command, so each fill reads with whatever Transaction, text and parameters
        /// Sorgu holds at that moment.
        /// </summary>
        SqlCommand Sorgu;
        /// <summary>
        /// Used here only to begin the transaction in SayimIsle; Sorgu must be attached to this
        /// same connection, since SqlCommand rejects a transaction that belongs to another
        /// connection.
        /// </summary>
        SqlConnection Baglanti;
        private string KullaniciAdi;
        int SubeID;

        /// <summary>
        /// Set by FrmSayimIsle_Load from the p_StokParametreleri row named DepoKullan. When true,
        /// btnListe_Click and SayimIsle require a depot and use the depot query keyed by
        /// txtDepo.Tag; when false, they use the date-range query over all balances.
        /// </summary>
        public bool DepoKullan = false;
        /// <summary>
        /// Direction for timer1_Tick: "GOSTER" widens the form and "GIZLE" narrows it; with the
        /// empty start value a tick does nothing.
        /// </summary>
        private string Islem = "";

        /// <summary>
        /// The connection must already be open with sorgu bound to it; no query runs here, and the
        /// first one is in FrmSayimIsle_Load.
        /// </summary>
        public FrmSayilmayanStoklariSifirla(SqlCommand sorgu, SqlConnection baglanti, string kullaniciAdi, int subeID)
        {
            InitializeComponent();
            // This is a static switch, so it applies to the whole process. It lets SayimIsle, on
            // its worker thread, set progressBar1 and lbBilgilendirme and read the filter editors
            // without the cross-thread InvalidOperationException WinForms raises when the check is
            // on.
            Control.CheckForIllegalCrossThreadCalls = false;
            Sorgu = sorgu;
            Baglanti = baglanti;
            KullaniciAdi = kullaniciAdi;
            SubeID = subeID;
            // Tarih2 defaults to today here and Tarih to the current time in FrmSayimIsle_Load, so
            // the initial window for the non-depot query is a single day. Both values are cut to
            // midnight before use.
            txtTarih2.Text = DateTime.Now.ToShortDateString();
        }

        private void btnIslemYap_Click(object sender, EventArgs e)
        {
            // SayimIsle runs off the UI thread so the form keeps painting while the movements are
            // posted. The controls that use Sorgu stay disabled until the thread finishes.
            btnIslemYap.Enabled = false;
            btnListe.Enabled = false;
            txtDepo.Enabled = false;
            Thread iThread = new Thread(() =>
            {
                try
                {
                    SayimIsle();
                }
                finally
                {
                    // A form closed meanwhile has no handle and nothing left to enable.
                    if (IsHandleCreated) BeginInvoke(new MethodInvoker(() =>
                    {
                        btnIslemYap.Enabled = true;
                        btnListe.Enabled = true;
                        txtDepo.Enabled = true;
                    }));
                }
            });
            // A new Thread is a foreground thread by default, so the process stays alive until the
            // posting loop and its commit or rollback finish, even if the main window closes.
            iThread.Start();
        }

        /// <summary>
        /// Runs on the worker thread started by btnIslemYap_Click. It selects the candidate stocks
        /// with the same SQL as btnListe_Click, then posts one balancing movement per row. The read
        /// and all the writes share one transaction, so either all movements are committed or, on
        /// the first exception, none is.
        /// </summary>
        private void SayimIsle()
        {
            // Disposing the transaction without calling Commit, as the early return below does,
            // rolls it back.
            using (SqlTransaction Gonder = Baglanti.BeginTransaction())
            {
                // SqlCommand refuses to run on a connection with a pending local transaction
                // unless its Transaction is set. The adapter fill below also reuses Sorgu, so the
                // candidate read runs inside this transaction as well.
                Sorgu.Transaction = Gonder;
                try
                {
                    if (DepoKullan)
                    {
                        // Only the text is checked, not txtDepo.Tag. Returning here leaves the
                        // using block, so nothing is written and no success message appears.
                        if (txtDepo.Text == "")
                        {
                            MessageBox.Show("Depo Seçiniz !!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Keeps Stoklar rows with Hizmet = 0 and StokKilitle = 0 that have a row
                        // in vw_r_DepoBakiye for @DepoID (the 'a' fallback only tests that
                        // DepoIsim exists), a nonzero summed Miktar there, and no StokSayim row
                        // for that depot at any date. A group filter passes when its parameter is
                        // NULL; otherwise the stock's group ID must be in what
                        // dbo.fnInOperationString returns for the selected values.
                        Sorgu.CommandText = @"select S.StokID,S.StokIsim,S.OlcuBirimi,
                            ISnull((SELECT ISNULL(sum(Miktar),0) as ToplamMiktar FROM vw_r_DepoBakiye    
                            where   StokID=S.StokID and DepoID=@DepoID group by DepoIsim,StokKodu),0) as Bakiye,
                            (SELECT DepoIsim FROM vw_r_DepoBakiye    
                            where StokID=S.StokID and DepoID=@DepoID  group by DepoIsim,StokKodu) as Depo 
                            from Stoklar S(NOLOCK) Where S.Hizmet = 0 and S.StokKilitle = 0 and isnull((SELECT DepoIsim FROM vw_r_DepoBakiye    
                            where StokID=S.StokID and DepoID=@DepoID  group by DepoIsim,StokKodu),'a') <>'a' and
                            ISnull((SELECT ISNULL(sum(Miktar),0) as ToplamMiktar FROM vw_r_DepoBakiye    
                            where StokID=S.StokID and DepoID=@DepoID group by DepoIsim,StokKodu),0)<>0 and S.StokID NOT IN 
                            (Select SS.StokID From StokSayim SS(NOLOCK) where SS.DepoID=@DepoID)
                            and (S.GrupKodu1ID IN (SELECT * from dbo.fnInOperationString(@Grup1)) OR @Grup1 IS NULL)
                            and (S.GrupKodu2ID IN (SELECT * from dbo.fnInOperationString(@Grup2)) OR @Grup2 IS NULL)
                            and (S.GrupKodu3ID IN (SELECT * from dbo.fnInOperationString(@Grup3)) OR @Grup3 IS NULL)
                            and (S.GrupKodu4ID IN (SELECT * from dbo.fnInOperationString(@Grup4)) OR @Grup4 IS NULL)
                            and (S.GrupKodu5ID IN (SELECT * from dbo.fnInOperationString(@Grup5)) OR @Grup5 IS NULL)
                            and (S.GrupKodu6ID IN (SELECT * from dbo.fnInOperationString(@Grup6)) OR @Grup6 IS NULL)";
                        // A null or blank EditValue becomes DBNull, so the matching "OR @GrupN IS
                        // NULL" branch drops that filter; otherwise the combo's EditValue goes
                        // through unchanged.
                        Sorgu.Parameters.AddWithValue("@Grup1", Convert.ToString(txtGrupKodu1.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu1.EditValue);
                        Sorgu.Parameters.AddWithValue("@Grup2", Convert.ToString(txtGrupKodu2.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu2.EditValue);
                        Sorgu.Parameters.AddWithValue("@Grup3", Convert.ToString(txtGrupKodu3.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu3.EditValue);
                        Sorgu.Parameters.AddWithValue("@Grup4", Convert.ToString(txtGrupKodu4.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu4.EditValue);
                        Sorgu.Parameters.AddWithValue("@Grup5", Convert.ToString(txtGrupKodu5.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu5.EditValue);
                        Sorgu.Parameters.AddWithValue("@Grup6", Convert.ToString(txtGrupKodu6.EditValue).Trim().Length == 0 ? DBNull.Value : txtGrupKodu6.EditValue);
                        // Tag is passed as whatever object it holds: depo.ID from the lookup, the
                        // int from txtDepo_Leave, or the string "-1". AddWithValue types the
                        // parameter from that runtime type.
                        Sorgu.Parameters.AddWithValue("@DepoID", txtDepo.Tag);
                        // Formatting to yyyy-MM-dd and parsing back drops the time of day, so
                        // 14:35 on a given date becomes 00:00 of that date.
                        Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                        Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(txtTarih2.DateTime.ToString("yyyy-MM-dd")));
                        using (DataTable dt = new DataTable())
                        {
                            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                            da.Fill(dt);
                            progressBar1.Visible = true;
                            progressBar1.Value = 0;
                            // Maximum equals the row count and Value rises by one before each
                            // call, so the bar is full after the last row. With zero rows the loop
                            // is skipped and the commit still runs.
                            progressBar1.Maximum = dt.Rows.Count;
                            foreach (DataRow r in dt.Rows)
                            {
                                // Bakiye is never zero here, because both queries exclude zero
                                // balances. A negative balance gets GC "G" and a positive one gets
                                // "C", and the amount is always sent as a positive number: Bakiye
                                // -7 posts G 7, and Bakiye 12 posts C 12.
                                decimal Miktar = Convert.ToDecimal(r["Bakiye"]);
                                string GC = "";
                                if (Miktar < 0)
                                    GC = "G";
                                else
                                    GC = "C";
                                if (Miktar <= 0)
                                    Miktar *= -1;
                                // Written directly from the worker thread; after the third of ten
                                // rows, lbBilgilendirme reads "3/10".
                                progressBar1.Value += 1;
                                lbBilgilendirme.Text = progressBar1.Value + "/" + dt.Rows.Count;
                                // Reusing Sorgu for the procedure discards the select's text and
                                // parameters. The loop works on the DataTable that is already
                                // filled, so the select is no longer needed.
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_StokHareketiKaydet";
                                // Every row is sent with -1 as @StokHareketleriID and an empty
                                // @BelgeNo. Every movement in a run is tagged with @BelgeTipi
                                // "StokSifirla" and @Tip "SS".
                                Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                Sorgu.Parameters.AddWithValue("@SubeID", SubeID);
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(r["StokID"]));
                                Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                                Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                                Sorgu.Parameters.AddWithValue("@BelgeTipi", "StokSifirla");
                                Sorgu.Parameters.AddWithValue("@DepoID", txtDepo.Tag);
                                // AddWithValue with null leaves Value null. SqlClient treats a
                                // parameter with a null Value as not supplied, so the procedure
                                // uses its own default for @Plasiyer, @DovizID, @UstID and
                                // @GrupKodu1ID, or fails if it has none.
                                Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                                Sorgu.Parameters.AddWithValue("@GC", GC);
                                // @Miktar and @TemelMiktar get the same positive amount, and
                                // @Birim and @TemelBirim the same OlcuBirimi, so no unit
                                // conversion takes place; all price and currency fields are zero.
                                Sorgu.Parameters.AddWithValue("@Miktar", Miktar);
                                Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(r["OlcuBirimi"]));
                                Sorgu.Parameters.AddWithValue("@TemelMiktar", Miktar);
                                Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(r["OlcuBirimi"]));
                                Sorgu.Parameters.AddWithValue("@Fiyat", 0);
                                Sorgu.Parameters.AddWithValue("@Tutar", 0);
                                Sorgu.Parameters.AddWithValue("@DovizID", null);
                                Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                                Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                Sorgu.Parameters.AddWithValue("@Kur", 0);
                                // @Aciklama is read from txtAciklama anew for each row.
                                Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", KullaniciAdi);
                                Sorgu.Parameters.AddWithValue("@Tip", "SS");
                                Sorgu.Parameters.AddWithValue("@UstID", null);
                                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                // A failure on any row jumps to the catch, which rolls back the
                                // movements already posted in this run.
                                Sorgu.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {
                        // Non-depot path: the same select-then-post loop, except that balances
                        // come from dbo.StokBakiye and movements are posted with a null @DepoID.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Keeps Stoklar rows with Hizmet = 0, StokKilitle = 0 and a nonzero
                        // dbo.StokBakiye result. It excludes stocks with any StokSayim row dated
                        // between @Tarih and @Tarih2, and applies the same six group filters as
                        // the depot query.
                        Sorgu.CommandText = @"select S.StokID,StokIsim,S.OlcuBirimi,ISNULL(dbo.StokBakiye(S.StokID),0) Bakiye from Stoklar S(NOLOCK) Where ISNULL(dbo.StokBakiye(S.StokID),0)<>0  and S.Hizmet = 0 and S.StokKilitle = 0 and
                            S.StokID NOT IN (Select SS.StokID From StokSayim SS(NOLOCK) where  SS.Tarih between @Tarih and @Tarih2)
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
                        // BETWEEN includes both ends, but both values are at 00:00. If
                        // StokSayim.Tarih stores a time, a row stamped 09:00 on the @Tarih2 day
                        // falls outside the range.
                        Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                        Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(txtTarih2.DateTime.ToString("yyyy-MM-dd")));

                        using (DataTable dt = new DataTable())
                        {
                            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                            da.Fill(dt);
                            progressBar1.Visible = true;
                            progressBar1.Value = 0;
                            progressBar1.Maximum = dt.Rows.Count;
                            foreach (DataRow r in dt.Rows)
                            {
                                decimal Miktar = Convert.ToDecimal(r["Bakiye"]);
                                string GC = "";
                                if (Miktar < 0)
                                    GC = "G";
                                else
                                    GC = "C";
                                if (Miktar <= 0)
                                    Miktar *= -1;
                                progressBar1.Value += 1;
                                lbBilgilendirme.Text = progressBar1.Value + "/" + dt.Rows.Count;
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_StokHareketiKaydet";
                                Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                Sorgu.Parameters.AddWithValue("@SubeID", SubeID);
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(r["StokID"]));
                                Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                                Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                                Sorgu.Parameters.AddWithValue("@BelgeTipi", "StokSifirla");
                                // This branch sends no depot; every other parameter matches the
                                // depot branch.
                                Sorgu.Parameters.AddWithValue("@DepoID", null);
                                Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                                Sorgu.Parameters.AddWithValue("@GC", GC);
                                Sorgu.Parameters.AddWithValue("@Miktar", Miktar);
                                Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(r["OlcuBirimi"]));
                                Sorgu.Parameters.AddWithValue("@TemelMiktar", Miktar);
                                Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(r["OlcuBirimi"]));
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
                    // Commit runs only after every row has been posted, and the message below
                    // appears even when the query returned no rows.
                    Gonder.Commit();
                    MessageBox.Show("Tüm stok bakiyeleri sıfırlanmıştır.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception hata)
                {
                    // Undoes everything posted in this run. The error then goes to
                    // MineTra.Hata.YKHata.Kaydet with the form name, method name, product version
                    // and exception text; this method shows no message box for it.
                    Gonder.Rollback();
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }

        /// <summary>
        /// Needs the connection open. It reads the module parameters, fills the group pickers, then
        /// sets up the resize timer. If several rows carry the name DepoKullan, the last one read
        /// decides the flag.
        /// </summary>
        private void FrmSayimIsle_Load(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader Oku = Sorgu.ExecuteReader())
            {
                while (Oku.Read())
                {
                    // ParametreAdi is trimmed before comparing but Deger is not, so only an exact
                    // "E" turns depot mode on; any other value sets it off.
                    if (Convert.ToString(Oku["ParametreAdi"]).Trim() == "DepoKullan")
                        this.DepoKullan = Convert.ToString(Oku["Deger"]) == "E" ? true : false;
                }
            }
            // The depot editor and its label start hidden in the designer and are shown only in
            // depot mode.
            if (DepoKullan)
            {
                txtDepo.Visible = true;
                lblDepo.Visible = true;
            }
            // Tarih gets the current time here; the time part is dropped wherever the value is
            // sent to SQL.
            txtTarih.DateTime = DateTime.Now;
            GrupKodlariniGetir();
            // Ticks arrive as fast as the message loop delivers them, and each tick moves the
            // width by 5 pixels.
            timer1.Interval = 1;
        }

        private void GrupKodlariniGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu1");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (DataTable dtGrupKodlari = new DataTable())
            {
                SqlDataAdapter dt = new SqlDataAdapter(Sorgu);
                dt.Fill(dtGrupKodlari);
                txtGrupKodu1.Properties.DataSource = dtGrupKodlari;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu2");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (DataTable dtGrupKodlari = new DataTable())
            {
                SqlDataAdapter dt = new SqlDataAdapter(Sorgu);
                dt.Fill(dtGrupKodlari);
                txtGrupKodu2.Properties.DataSource = dtGrupKodlari;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu3");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (DataTable dtGrupKodlari = new DataTable())
            {
                SqlDataAdapter dt = new SqlDataAdapter(Sorgu);
                dt.Fill(dtGrupKodlari);
                txtGrupKodu3.Properties.DataSource = dtGrupKodlari;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu4");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (DataTable dtGrupKodlari = new DataTable())
            {
                SqlDataAdapter dt = new SqlDataAdapter(Sorgu);
                dt.Fill(dtGrupKodlari);
                txtGrupKodu4.Properties.DataSource = dtGrupKodlari;
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu5");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (DataTable dtGrupKodlari = new DataTable())
            {
                SqlDataAdapter dt = new SqlDataAdapter(Sorgu);
                dt.Fill(dtGrupKodlari);
                txtGrupKodu5.Properties.DataSource = dtGrupKodlari;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "dbo.p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu6");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (DataTable dtGrupKodlari = new DataTable())
            {
                SqlDataAdapter dt = new SqlDataAdapter(Sorgu);
                dt.Fill(dtGrupKodlari);
                txtGrupKodu6.Properties.DataSource = dtGrupKodlari;
            }
        }

        /// <summary>
        /// Opens the depot lookup modally with the shared command. The selection is copied back in
        /// txtDepoKodu_FormClosing before ShowDialog returns.
        /// </summary>
        private void txtDepo_Click(object sender, EventArgs e)
        {
            FrmDepoRehber depo = new FrmDepoRehber(Sorgu);
            // The handler is attached before ShowDialog, so it can read the lookup's ID and Isim
            // while the lookup is closing.
            depo.FormClosing += new FormClosingEventHandler(txtDepoKodu_FormClosing);
            depo.ShowDialog();
        }

        private void txtDepoKodu_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmDepoRehber depo = (FrmDepoRehber)sender;
            // An empty ID leaves the current text and Tag unchanged.
            if (depo.ID.Length > 0)
            {
                // Tag takes the lookup's ID as it is, and the queries pass Tag straight through as
                // @DepoID.
                txtDepo.Text = depo.Isim;
                txtDepo.Tag = depo.ID;
            }
        }

        /// <summary>
        /// Resolves typed text as a depot code into txtDepo.Tag. The code must parse as an integer
        /// and match a Depolar row with Silindi = 0 and Aktif = 1; otherwise Tag becomes "-1".
        /// Blank text also sets Tag to "-1".
        /// </summary>
        private void txtDepo_Leave(object sender, EventArgs e)
        {
            if (txtDepo.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "Select DepoID,DepoKod,DepoIsim From Depolar D(NOLOCK) Where Silindi = 0 and D.Aktif = 1 and D.DepoKod = @DepoKodu";
                    // Convert.ToInt32 throws on text that is not numeric, including a depot name
                    // put in the box by txtDepoKodu_FormClosing. The catch logs the error, and Tag
                    // keeps its earlier value.
                    Sorgu.Parameters.AddWithValue("@DepoKodu", Convert.ToInt32(txtDepo.Text));
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader Oku = Sorgu.ExecuteReader())
                    {
                        if (Oku.Read())
                        {
                            // Only the first matching row is read, and Tag gets the DepoID rather
                            // than the typed code.
                            int ID = Convert.ToInt32(Oku["DepoID"]);
                            txtDepo.Tag = ID;
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir depo yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Focus returns to txtDepo so the code can be corrected. Tag is now
                            // the string "-1", which the queries send as @DepoID.
                            txtDepo.Tag = "-1";
                            txtDepo.Select();
                            txtDepo.Focus();
                        }
                    }
                }
                catch (Exception hata)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
            else
            {
                txtDepo.Tag = "-1";
            }
        }

        /// <summary>
        /// Previews the rows SayimIsle would post, using the same selects and parameters, then
        /// starts timer1 to widen the form. It runs on the UI thread, outside any transaction, and
        /// writes nothing to the database.
        /// </summary>
        private void btnListe_Click(object sender, EventArgs e)
        {
            // As in SayimIsle, only the text is checked. When the warning shows, the grid is left
            // unchanged.
            if (txtDepo.Text == "" && DepoKullan)
            {
                MessageBox.Show("Depo Seçiniz !!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // btnGizle becomes visible on the first preview and stays visible after that.
                Islem = "GOSTER";
                btnGizle.Visible = true;
                if (DepoKullan)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"select S.StokID,S.StokIsim,S.OlcuBirimi,
                            ISnull((SELECT ISNULL(sum(Miktar), 0) as ToplamMiktar FROM vw_r_DepoBakiye
                            where   StokID = S.StokID and DepoID = @DepoID group by DepoIsim, StokKodu),0) as Bakiye,
                            (SELECT DepoIsim FROM vw_r_DepoBakiye
                            where StokID = S.StokID and DepoID = @DepoID  group by DepoIsim,StokKodu) as Depo
                            from Stoklar S(NOLOCK)Where S.Hizmet = 0 and S.StokKilitle = 0 and isnull((SELECT DepoIsim FROM vw_r_DepoBakiye
                            where StokID = S.StokID and DepoID = @DepoID  group by DepoIsim, StokKodu),'a') <> 'a' and
                            ISnull((SELECT ISNULL(sum(Miktar), 0) as ToplamMiktar FROM vw_r_DepoBakiye
                            where StokID = S.StokID and DepoID = @DepoID group by DepoIsim, StokKodu),0)<> 0 and S.StokID NOT IN
                            (Select SS.StokID From StokSayim SS(NOLOCK) where SS.DepoID = @DepoID)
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
                    Sorgu.Parameters.AddWithValue("@DepoID", txtDepo.Tag);
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(txtTarih2.DateTime.ToString("yyyy-MM-dd")));
                    // The DataTable stays alive as the grid's DataSource, so it is not disposed
                    // here; each click replaces it with a new one.
                    DataTable dSayilanlar = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dSayilanlar);
                    gridControl1.DataSource = dSayilanlar;
                }
                else
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"select S.StokID,StokIsim,S.OlcuBirimi,ISNULL(dbo.StokBakiye(S.StokID),0) Bakiye from Stoklar S(NOLOCK) Where ISNULL(dbo.StokBakiye(S.StokID),0)<>0  and S.Hizmet = 0 and S.StokKilitle = 0 and
                            S.StokID NOT IN (Select SS.StokID From StokSayim SS(NOLOCK) where  SS.Tarih between @Tarih and @Tarih2)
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
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(txtTarih2.DateTime.ToString("yyyy-MM-dd")));
                    DataTable dSayilanlar = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dSayilanlar);
                    gridControl1.DataSource = dSayilanlar;
                }
                // The grid sits at x=395, just past the 394-pixel client width set in the
                // designer, so it only comes into view as timer1 widens the form.
                timer1.Start();
            }
        }

        /// <summary>
        /// Moves the form width 5 pixels per tick, toward 845 when showing or 410 when hiding, and
        /// stops the timer on an exact match. Starting from a width of 410, showing takes (845 -
        /// 410) / 5 = 87 ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int Genislik = 0;
            Genislik = this.Width;
            if (Islem == "GOSTER")
            {
                if (Genislik == 845)
                {
                    timer1.Stop();
                }
                else
                {
                    this.Width += 5;
                }
            }
            else if (Islem == "GIZLE")
            {
                if (Genislik == 410)
                {
                    timer1.Stop();
                }
                else
                {
                    this.Width -= 5;
                }
            }
        }

        /// <summary>
        /// Reuses timer1 in the other direction. If a widening is still running, the next tick
        /// starts narrowing instead.
        /// </summary>
        private void btnGizle_Click(object sender, EventArgs e)
        {
            Islem = "GIZLE";
            timer1.Start();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Hides the form instead of closing it, so the form object and its control values
            // remain for a later Show by whoever holds it.
            this.Hide();
        }

        /// <summary>
        /// Exports what gridView1 shows, so the file has no data rows unless btnListe_Click has
        /// filled the grid.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Excel Dosyası *.xls|*.xls";
            saveFileDialog1.DefaultExt = "Liste";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // ExportToXlsx writes the xlsx format to the chosen path, whatever extension
                    // the name carries. A failure is logged rather than shown.
                    gridView1.ExportToXlsx(saveFileDialog1.FileName);
                }
                catch (Exception hata)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
    }
}
