/*
 * A cash-box transfer form that writes one amount as an outgoing movement from one box and an
 * incoming movement into another. The two movements share a GuidID. Load fills both box lookups
 * with active boxes. KasaHareketiniGetir reads a transfer's movements back into the editors and
 * records their IDs. Save and delete use those IDs, together with the form's Tag, which holds "-1"
 * for a new transfer or the loaded GuidID. A single shared SqlCommand runs every query, so each
 * step clears its parameters and resets its command type and text first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace QuaroVik
{
    /// <summary>
    /// Cash-box transfer: one amount leaves a cash box ('C', expense) and enters another ('G',
    /// income). Both sides are cash movements written by p_KasaHareketiKaydet, tied together by the
    /// same GuidID, which is the transfer's key (DalneDor.Kasa.TransferAc opens a transfer by it).
    /// </summary>
    public partial class FrmKasaTransferi : Form
    {
        /// <summary>
        /// Shared by every query on the form; the save and delete paths attach a transaction to it
        /// and detach it when they finish.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;

        /// <summary>IDs of the loaded transfer's two movements; -1 while new, so the save inserts.</summary>
        private int CikisID = -1;
        private int GirisID = -1;

        /// <summary>
        /// The caller supplies the command and connection; BeginTransaction in save and delete
        /// needs the connection to be open already.
        /// </summary>
        public FrmKasaTransferi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
        }

        private void FrmKasaTransferi_Load(object sender, EventArgs e)
        {
            try
            {
                ykIslem.btnKaydet.Click += btnKaydet_Click;
                // The add button reuses the cancel handler, so starting a new transfer only means
                // clearing the form.
                ykIslem.btnEkle.Click += btnVazgec_Click;
                ykIslem.btnSil.Click += btnSil_Click;
                ykIslem.btnVazgec.Click += btnVazgec_Click;
                ykIslem.btnIleri.Visible = false;
                ykIslem.btnGeri.Visible = false;
                ykIslem.btnYenile.Visible = false;
                // Temizle runs before the lookups are filled, so Tag and both IDs are at their
                // "new" values even if the box query fails.
                Temizle();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_KasalarGetir";
                Sorgu.Parameters.AddWithValue("@Aktif", true);
                DataTable ds = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(ds);
                txtCikisKasa.Properties.DataSource = ds;
                // The copy gives the target lookup its own table instance instead of sharing the
                // source lookup's table.
                txtGirisKasa.Properties.DataSource = ds.Copy();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Lists the movements of the transfer with the given GuidID and fills the screen from them:
        /// the 'C' side gives the source box, the other the target box.
        /// </summary>
        public void KasaHareketiniGetir(string guidID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select H.KasaHareketleriID, H.KasaID, K.KasaKod, K.KasaIsim, H.HareketTipi, H.IslemTarihi, H.BelgeNo, H.Aciklama, H.Tutar " +
                                    "From KasaHareketleri H(NOLOCK) Left Join Kasalar K(NOLOCK) On K.KasaID = H.KasaID " +
                                    "Where H.GuidID = @GuidID and isnull(H.Silindi, 0) = 0 Order By H.KasaHareketleriID";
                Sorgu.Parameters.AddWithValue("@GuidID", guidID);
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                // The grid is bound before the empty check, so an unknown GuidID shows an empty
                // grid but leaves the editors unchanged.
                grHareketler.DataSource = dt;
                if (dt.Rows.Count == 0) return;

                // Temizle sets Tag back to "-1", so the GuidID has to be stored after it, not
                // before.
                Temizle();
                this.Tag = guidID;
                foreach (DataRow dr in dt.Rows)
                {
                    // The procedure takes 'G'/'C'; p_KasaHareketiGetir shows them as Gelir/Gider.
                    string tip = Convert.ToString(dr["HareketTipi"]).Trim();
                    // Both codes are accepted because the same movement can come back as "C" or as
                    // "Gider"; any other value is treated as the incoming side.
                    if (tip == "C" || tip == "Gider")
                    {
                        CikisID = Convert.ToInt32(dr["KasaHareketleriID"]);
                        txtCikisKasa.EditValue = Convert.ToInt32(dr["KasaID"]);
                    }
                    else
                    {
                        GirisID = Convert.ToInt32(dr["KasaHareketleriID"]);
                        txtGirisKasa.EditValue = Convert.ToInt32(dr["KasaID"]);
                    }
                }
                // Date, document number, description and amount are written identically to both
                // sides, so the row with the lowest ID is enough to fill them.
                DataRow ilk = dt.Rows[0];
                txtTarih.DateTime = Convert.ToDateTime(ilk["IslemTarihi"]);
                txtSaat.Text = txtTarih.DateTime.ToString("HH:mm");
                txtBelgeNo.Text = Convert.ToString(ilk["BelgeNo"]);
                txtAciklama.Text = Convert.ToString(ilk["Aciklama"]);
                // Going through decimal gives the amount text its numeric form rather than the raw
                // column string.
                txtTutar.Text = Convert.ToString(Convert.ToDecimal(ilk["Tutar"]));

                ykIslem.btnSil.Enabled = true;
                // Save stays disabled after a load until DegisiklikKontrolu re-enables it on an
                // edit.
                ykIslem.btnKaydet.Enabled = false;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string guid = null;
            // Both sides are written in one transaction, so a transfer never stands half-saved.
            using (SqlTransaction tran = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = tran;
                try
                {
                    // Only the day is compared, because both dates are cut to "yyyy-MM-dd". A
                    // return here leaves the transaction uncommitted, and disposing it at the end
                    // of the using rolls it back.
                    if (yetki.IslemDuzenleme && Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd")) != Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")))
                    {
                        new FrmTamam("Çalışma Günü Dışındaki Kayıtları Düzenleme Yekiniz Yok ...").ShowDialog();
                        return;
                    }

                    // The DEMO limit of the cash movement screen applies here too.
                    if (_Sirket.LisansKodu == "DEMO")
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Demo licences stop once more than 100 undeleted invoices exist. The
                        // throw reaches the catch below, which rolls back and logs.
                        Sorgu.CommandText = @" Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                Int32 Kontrol = Convert.ToInt32(dr["Kontrol"]);
                                if (Kontrol > 100) throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                            }
                        }
                    }

                    if (!yetki.KasaTransferiKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                    // This check runs before the Convert.ToInt32 calls below, which would fail on
                    // an empty lookup.
                    if (txtCikisKasa.EditValue == null || txtGirisKasa.EditValue == null)
                    {
                        MessageBox.Show("Lütfen çıkış ve giriş kasalarını seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (Convert.ToInt32(txtCikisKasa.EditValue) == Convert.ToInt32(txtGirisKasa.EditValue))
                    {
                        MessageBox.Show("Çıkış ve giriş kasası aynı olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Non-numeric text makes Convert.ToDecimal throw, which ends in rollback and
                    // logging instead of a message box.
                    if (Convert.ToDecimal(txtTutar.Text) == 0)
                    {
                        MessageBox.Show("Tutar kısmı 0(sıfır) olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTutar.Focus();
                        return;
                    }

                    // A new transfer gets a fresh GuidID. An edited one keeps its own, so both
                    // updated movements stay linked by the key used to reload them.
                    guid = Convert.ToString(this.Tag) == "-1" ? System.Guid.NewGuid().ToString() : Convert.ToString(this.Tag);
                    // The date part comes from txtTarih and the time from txtSaat. For example,
                    // "14:30" gives a TimeOfDay of 14:30:00, which is appended after the
                    // "yyyy-MM-dd" text and parsed back.
                    DateTime islemTarihi = Convert.ToDateTime(txtTarih.DateTime.ToString("yyyy-MM-dd") + " " + Convert.ToDateTime(txtSaat.Text).TimeOfDay);
                    // CikisID and GirisID are -1 for a new transfer, so the procedure inserts.
                    // After a load they hold the existing IDs, so it updates those rows.
                    int cikis = HareketKaydet(CikisID, Convert.ToInt32(txtCikisKasa.EditValue), 'C', islemTarihi, guid);
                    int giris = HareketKaydet(GirisID, Convert.ToInt32(txtGirisKasa.EditValue), 'G', islemTarihi, guid);

                    tran.Commit();
                    // The IDs and Tag change only after Commit succeeds, so a rollback leaves the
                    // form pointing at the previous state.
                    CikisID = cikis;
                    GirisID = giris;
                    this.Tag = guid;
                }
                catch (Exception ex)
                {
                    // Clearing guid skips the reload below when the save failed.
                    guid = null;
                    tran.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    // Detaching the transaction keeps later commands on the shared Sorgu from
                    // carrying a finished transaction.
                    Sorgu.Transaction = null;
                }
            }
            // Reloading outside the transaction refreshes the grid and switches the buttons to the
            // loaded state: delete enabled, save disabled.
            if (guid != null) KasaHareketiniGetir(guid);
        }

        /// <summary>One side of the transfer through p_KasaHareketiKaydet; returns the movement's ID.</summary>
        private int HareketKaydet(int id, int kasaID, char hareketTipi, DateTime islemTarihi, string guid)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_KasaHareketiKaydet";
            Sorgu.Parameters.AddWithValue("@KasaHareketleriID", id);
            Sorgu.Parameters.AddWithValue("@KasaID", kasaID);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            Sorgu.Parameters.AddWithValue("@IslemTarihi", islemTarihi);
            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@RaporKodu", -1);
            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
            Sorgu.Parameters.AddWithValue("@Dovizli", false);
            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
            Sorgu.Parameters.AddWithValue("@DovizKod", "");
            Sorgu.Parameters.AddWithValue("@Kur", 0);
            Sorgu.Parameters.AddWithValue("@HareketTipi", hareketTipi); //G=Gelir , C = Gider
            Sorgu.Parameters.AddWithValue("@Plasiyer", "");
            Sorgu.Parameters.AddWithValue("@IslemTipi", "Kasa");
            Sorgu.Parameters.AddWithValue("@UstID", null);
            Sorgu.Parameters.AddWithValue("@GuidID", guid);
            Sorgu.Parameters.AddWithValue("@Tip", "KH");
            // Each side gets its own new RefNo, while GuidID is shared by both sides.
            Sorgu.Parameters.AddWithValue("@RefNo", System.Guid.NewGuid().ToString());
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // A Tag of "-1" means no transfer is loaded, so there is nothing to delete.
                if (Convert.ToString(this.Tag) == "-1")
                {
                    MessageBox.Show("Lütfen bir kayıt seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!yetki.KasaTransferiSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                if (MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                using (SqlTransaction tran = Baglanti.BeginTransaction())
                {
                    Sorgu.Transaction = tran;
                    try
                    {
                        // Both sides are deleted in one transaction. A side whose ID is -1, such
                        // as one absent from the loaded rows, is skipped.
                        foreach (int id in new[] { CikisID, GirisID })
                        {
                            if (id == -1) continue;
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_KasaHareketiSil";
                            Sorgu.Parameters.AddWithValue("@ID", id);
                            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                            Sorgu.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    catch
                    {
                        tran.Rollback();
                        // The rethrow sends the error to the outer catch for logging, and Temizle
                        // below is skipped, so the form keeps showing the transfer.
                        throw;
                    }
                    finally
                    {
                        Sorgu.Transaction = null;
                    }
                }
                Temizle();
                grHareketler.DataSource = null;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Temizle();
            grHareketler.DataSource = null;
        }

        /// <summary>
        /// Resets the form to a new transfer. Load, cancel, add, delete and the start of every
        /// reload call it.
        /// </summary>
        private void Temizle()
        {
            // Tag "-1" marks a new transfer; the save then makes a new GuidID.
            this.Tag = "-1";
            CikisID = -1;
            GirisID = -1;
            txtCikisKasa.EditValue = null;
            txtGirisKasa.EditValue = null;
            txtTarih.DateTime = DateTime.Now;
            // Two-digit padding gives "HH:mm" text; 9:05 becomes "09:05", which the save parses
            // back through Convert.ToDateTime.
            txtSaat.Text = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
            txtBelgeNo.Text = string.Empty;
            txtAciklama.Text = string.Empty;
            txtTutar.Text = "0";
            ykIslem.btnEkle.Enabled = true;
            ykIslem.btnSil.Enabled = false;
            ykIslem.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Any editor event bound to this handler re-enables save after KasaHareketiniGetir has
        /// disabled it.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Enabled = true;
        }

        private void FrmKasaTransferi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stores this screen's window state for the current user; a failure is only
                // logged, so the form still closes.
                YKUtilss.FormDurumKaydet(MenuIslem.frmKasaTransferi, _Sirket.KullaniciID, WindowState);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
