/*
 * Validates the form's inputs and saves the record through stored procedures, with every method
 * sharing the single command object Sorgu, which each step reconfigures by clearing parameters and
 * setting CommandText and CommandType before it executes. KayitIslemiGerceklestir rereads the
 * chosen account's risk settings and may block or warn on a limit overrun. It then fills in a
 * bordro number if one is blank, saves the record, and adds an initial transaction row for new
 * records. Next it writes or deletes the linked account movement and can schedule reminder
 * appointments. An account is picked through a modal lookup whose closing handler loads it into
 * txtCariUnvani, whose Tag carries the account ID. Form-level state shared across these calls
 * includes Tag as the record ID (-1 for a new record), riskLimiti, cariparametre, ilkTutar and
 * ceksenetParametre, the last filled by ParametreleriOku.
 */
using DevExpress.XtraBars;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GaldaRio
{
    public partial class FrmCekSenet : Form
    {
        #region Kayit Degistirme Temizleme
        /// <summary>
        /// Validation failures and a blocked risk overrun are thrown as Exceptions carrying
        /// user-facing text, so nothing after the failing check touches the database. The steps run
        /// in a fixed order because later ones reuse values produced by earlier ones: the bordro
        /// number generated here, and the record ID returned by the save.
        /// </summary>
        private void KayitIslemiGerceklestir()
        {
            // Tag can be an int (set by CariBilgileriniGetir) or the string "-1" (set by CariGetir
            // when no account is found), and Convert.ToInt32 accepts both, so either form of -1
            // fails this check.
            if (Convert.ToInt32(txtCariUnvani.Tag) < 0)
            {
                throw new Exception("Cari seçmelisiniz. \n Lütfen cari rehberinden bir cari seçiniz.");
            }
            // Non-numeric text makes Convert.ToDecimal throw a FormatException instead of reaching
            // this message; negative amounts pass the check.
            if (Convert.ToDecimal(txtTutar.Text) == decimal.Zero)
            {
                throw new Exception("Tutar sıfır olamaz. \n Lütfen tutar kısmını doldurun.");
            }

            //Cari bilgileri

            Sorgu.Parameters.Clear();
            // The risk settings are read again here rather than trusted from the lookup, so the
            // check uses current database values. With several rows the last one wins; with none,
            // the values from the previous account stay in place.
            Sorgu.CommandText = "p_CariGetirID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtCariUnvani.Tag));
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    riskLimiti = Convert.ToDecimal(dr["RiskLimiti"]);
                  
                    cariparametre.RiskAsimindaUyar = Convert.ToBoolean(dr["KrediAsimindaUyar"]);
                    cariparametre.RiskAsimindaDurdur = Convert.ToBoolean(dr["KrediAsimindaDurdur"]);
                }
            }
            // Only types whose text starts with "Kendi" are checked against the risk limit; the
            // "Müşteri" types skip this block.
            if (txtIslemTuru.Text.StartsWith("Kendi"))
            {
                decimal Tutar = Convert.ToDecimal(txtTutar.Text);

                // Cari Risk limiti kontrolü
                if (cariparametre.RiskAsimindaDurdur)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select dbo.CariBakiye(@CariID)";
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariUnvani.Tag));
                    decimal toplambakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    // The projected balance is the current balance plus only the change in amount.
                    // Example: balance 9,000, limit 10,000, editing a record from ilkTutar 500 to
                    // 2,000 gives 9,000 + 1,500 = 10,500, which is over the limit, so the save
                    // stops. For a new record ilkTutar is 0, so the full amount counts.
                    if (toplambakiye + (Tutar - ilkTutar) > riskLimiti)
                    {
                        throw new Exception("Uyarı! Risk limiti aşımı(Limit:" + string.Format("{0:N2}", riskLimiti) + "). İşleminiz durduruldu.");
                    }
                }
                // This check runs independently of the one above. When both flags are on, the stop
                // check has already thrown on the same comparison, so the warning appears only if
                // the balance changed between the two queries.
                if (cariparametre.RiskAsimindaUyar)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select dbo.CariBakiye(@CariID)";
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariUnvani.Tag));
                    decimal toplambakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    if (toplambakiye + (Tutar - ilkTutar) > riskLimiti)
                    {
                        MessageBox.Show("Uyarı! Risk limiti aşımı(Limit:" + string.Format("{0:N2}", riskLimiti) + "). İşleminiz devam edecektir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // A blank bordro number is generated per operation type and written back into the
            // textbox, so the transaction row, the movement's FisNo and the reminder texts all use
            // the same number.
            if (txtBordroNo.Text.Trim().Length == 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenetBordroNoOlustur";
                Sorgu.Parameters.AddWithValue("@Tip", txtIslemTuru.Text);
                txtBordroNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CekSenetKaydet";
            // A Tag of -1 (set by Temizle) asks for an insert; the procedure's scalar result is
            // taken as the record ID.
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
            Sorgu.Parameters.AddWithValue("@IslemTuru", txtIslemTuru.Text);
            Sorgu.Parameters.AddWithValue("@BordroNo", txtBordroNo.Text);
            // The stored date text is sent unchanged only when the date still equals ilkTarih and
            // the account box is disabled. Otherwise the chosen day is combined with the current
            // clock time, so the saved timestamp carries the time of the save.
            if (ilkTarih == txtKayitTarihi.Text && txtCariUnvani.Enabled == false)
            {
                Sorgu.Parameters.AddWithValue("@KayitTarihi", txtKayitTarihi.Text);
            }
            else
            {
                Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(Convert.ToDateTime(txtKayitTarihi.Text).ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
            }
            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariUnvani.Tag));
            Sorgu.Parameters.AddWithValue("@CariIsim", txtCariUnvani.Text);
            Sorgu.Parameters.AddWithValue("@AC", Convert.ToString(txtAC.EditValue));
            // Types not listed here add no @AsilBorclu parameter at all. The two "Kendi" types
            // send the company name instead of the textbox value.
            switch (txtIslemTuru.Text)
            {
                case "Müşteri Çeki":
                    Sorgu.Parameters.AddWithValue("@AsilBorclu", txtAsilBorclu.Text);
                    break;
                case "Müşteri Senedi":
                    Sorgu.Parameters.AddWithValue("@AsilBorclu", txtAsilBorclu.Text);
                    break;
                case "Kendi Çekim":
                    Sorgu.Parameters.AddWithValue("@AsilBorclu", _Sirket.SirketIsmi);
                    break;
                case "Kendi Senedim":
                    Sorgu.Parameters.AddWithValue("@AsilBorclu", _Sirket.SirketIsmi);
                    break;
                default:
                    break;
            }
            Sorgu.Parameters.AddWithValue("@CiroEden", txtCiroEden.Text);
            
            Sorgu.Parameters.AddWithValue("@CariyeIslensin", txtCariHareketineIslensin.Checked);
            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(txtVadeTarihi.Text));
            Sorgu.Parameters.AddWithValue("@OdemeTarihi", Convert.ToDateTime(txtOdemeTarihi.Text));
            Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue));
            Sorgu.Parameters.AddWithValue("@HesapNo", txtHesapNo.Text);
            Sorgu.Parameters.AddWithValue("@Banka", txtBanka.Text);
            Sorgu.Parameters.AddWithValue("@Sube", txtSube.Text);
            Sorgu.Parameters.AddWithValue("@Il", txtKesideYeri.Text);
            Sorgu.Parameters.AddWithValue("@SeriNo", txtSeriNo.Text);
            Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", txtRaporKodu.Tag);



            // The first column returned by the save is the record ID, and every step after this
            // one keys on it.
            var cekSenetID = Convert.ToInt32(Sorgu.ExecuteScalar());
            var cekSenet_CariID = Convert.ToInt32(txtCariUnvani.Tag);
            // Tag still holds its value from before the save (it is updated further down), so a
            // negative value marks a new record that needs its first transaction row.
            if (Convert.ToInt32(Tag) < 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenetIslemKaydet";

                Sorgu.Parameters.AddWithValue("@ID", -1);
                Sorgu.Parameters.AddWithValue("@CekSenetID", cekSenetID);
                // "Müşteri" types start in "Portföy" and "Kendi" types in "Ciro". Both send the
                // account ID as @IslemID, because cekSenet_CariID holds the same value. A type
                // starting with neither prefix adds neither parameter.
                if (txtIslemTuru.Text.StartsWith("Müşteri"))
                {
                    Sorgu.Parameters.AddWithValue("@EvrakDurumu", "Portföy");
                    Sorgu.Parameters.AddWithValue("@IslemID", Convert.ToInt32(txtCariUnvani.Tag));
                }
                else if (txtIslemTuru.Text.StartsWith("Kendi"))
                {
                    Sorgu.Parameters.AddWithValue("@EvrakDurumu", "Ciro");
                    Sorgu.Parameters.AddWithValue("@IslemID", cekSenet_CariID);
                }
                Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(Convert.ToDateTime(txtKayitTarihi.Text).ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                Sorgu.Parameters.AddWithValue("@BordroNo", txtBordroNo.Text);
                Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama1.Text);
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();
            }

            // Because Tag is still the pre-save value, -1 fills the "created" fields and any other
            // value fills the "edited" fields.
            if (Convert.ToInt32(Tag) == -1)
            {
                txtKayitTarihi_DB.Text = DateTime.Now.ToLongDateString();
                txtKayitYapanKullanici.Text = _Sirket.KullaniciAdi;
            }
            else
            {
                txtDuzenlemeTarihi.Text = DateTime.Now.ToLongDateString();
                txtDuzenlemeYapanKullanici.Text = _Sirket.KullaniciAdi;
            }
            // When checked, the movement goes through the procedure. "Kendi" types use "B" with
            // the amount in @Borc, and all others use "A" with the amount in @Alacak.
            if (txtCariHareketineIslensin.Checked)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CekSenet_CariHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@CekSenetID", cekSenetID);
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                Sorgu.Parameters.AddWithValue("@CariID", cekSenet_CariID);
                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(Convert.ToDateTime(txtKayitTarihi.EditValue).ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(txtVadeTarihi.EditValue).ToString("yyyy-MM-dd")));
                Sorgu.Parameters.AddWithValue("@FisNo", txtBordroNo.Text);
                Sorgu.Parameters.AddWithValue("@HareketTipi", txtIslemTuru.Text);
                if (txtIslemTuru.Text.StartsWith("Kendi"))
                {
                    Sorgu.Parameters.AddWithValue("@BA", "B");
                    Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(txtTutar.Text));
                    Sorgu.Parameters.AddWithValue("@Alacak", 0);
                    Sorgu.Parameters.AddWithValue("@Aciklama",
                        txtIslemTuru.Text + " - " + txtSeriNo.Text + "/" + txtAciklama1.Text);
                }
                else
                {
                    Sorgu.Parameters.AddWithValue("@BA", "A");
                    Sorgu.Parameters.AddWithValue("@Borc", 0);
                    Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(txtTutar.Text));
                    Sorgu.Parameters.AddWithValue("@Aciklama",
                        txtIslemTuru.Text + " - " + txtSeriNo.Text + "/" + txtAciklama1.Text);
                }
                Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                Sorgu.Parameters.AddWithValue("@DovizID", null);
                Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@Tip", "CS");
                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", txtRaporKodu.Tag);
                Sorgu.ExecuteNonQuery();
            }
            else
            {
                // When unchecked, any movement linked to this record through UstID and Baglanti
                // 'CekSenet' is deleted, so clearing the box on an existing record removes its
                // movement.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete From CariHareketleri Where UstID = @UstID and Baglanti = 'CekSenet'";
                Sorgu.Parameters.AddWithValue("@UstID", cekSenetID);
                Sorgu.ExecuteNonQuery();
            }

            // Storing the new ID makes the next save of the same form an update instead of an
            // insert.
            Tag = cekSenetID;

            // Reminders are handled only if both settings loaded by ParametreleriOku are present
            // and the reminder box is checked.
            if (ceksenetParametre.HatirlatilacakKullanicilar != null && ceksenetParametre.HatirlatmaSuresi != null)
            {
                if (txtHatirlatma.Checked)
                {
                    // The due dates are compared as strings. With the account box disabled, an
                    // unchanged date leaves the reminders alone, and a changed date deletes this
                    // record's "CS" appointments and inserts a new one. With the box enabled, an
                    // appointment is simply inserted.
                    if ((ilkVadeTarihi == txtVadeTarihi.EditValue.ToString()) && txtCariUnvani.Enabled == false)
                    {
                        // Hatırlatma yok
                    }

                    else if ((ilkVadeTarihi != txtVadeTarihi.EditValue.ToString()) && txtCariUnvani.Enabled == false)
                    {
                        // Vade tarihi güncelleniyor
                        BRIRODOR.SelveNia.AppointmentsDelete(Sorgu, cekSenetID.ToString(), "CS");
                        // The subject defaults to the payable wording and switches to the
                        // collectable wording for "Müşteri" types.
                        string Konu = txtBordroNo.Text + " Nolu Ödenecek Çek-Senet";
                        if(txtIslemTuru.Text.StartsWith("Müşteri"))
                        {
                            Konu = txtBordroNo.Text + " Nolu Tahsil Edilecek Çek-Senet";
                        }
                        BRIRODOR.SelveNia.AppointmentsInsert(Sorgu, 0, Convert.ToDateTime(Convert.ToDateTime(txtVadeTarihi.Text).ToString("yyyy-MM-dd")),
                            Convert.ToDateTime(Convert.ToDateTime(txtVadeTarihi.Text).ToString("yyyy-MM-dd")),
                            true, txtBordroNo.Text + " Nolu Çek Senet Tutar : " + txtTutar.Text, "", Konu, 0, 1, 0,
                            "", ceksenetParametre.HatirlatmaSuresi, "", "",
                            ceksenetParametre.HatirlatilacakKullanicilar, "Beklemede", cekSenetID.ToString(), "CS");
                    }
                    else
                    {
                        // Same subject selection and insert as the changed-date branch, but
                        // without deleting earlier appointments first.
                        string Konu = txtBordroNo.Text + " Nolu Ödenecek Çek-Senet";
                        if (txtIslemTuru.Text.StartsWith("Müşteri"))
                        {
                            Konu = txtBordroNo.Text + " Nolu Tahsil Edilecek Çek-Senet";
                        }
                        BRIRODOR.SelveNia.AppointmentsInsert(Sorgu, 0, Convert.ToDateTime(Convert.ToDateTime(txtVadeTarihi.Text).ToString("yyyy-MM-dd")),
                            Convert.ToDateTime(Convert.ToDateTime(txtVadeTarihi.Text).ToString("yyyy-MM-dd")),
                            true, txtBordroNo.Text + " Nolu Çek Senet Tutar : " + txtTutar.Text, "", Konu, 0, 1, 0, "", ceksenetParametre.HatirlatmaSuresi, "", "", ceksenetParametre.HatirlatilacakKullanicilar, "Beklemede", cekSenetID.ToString(), "CS");
                    }
                }
            }
        }



        /// <summary>
        /// Saves the grid layout and window state for the current user on every close, whichever
        /// way the form is closed.
        /// </summary>
        private void FrmCekSenet_FormClosing(object sender, FormClosingEventArgs e)
        {
            MineTra.Genel.GridAyari.GridAyarKaydet(gvKayitlar, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
            MineTra.YKUtilss.FormDurumKaydet(MineTra.Genel.MenuIslem.CekSenet, _Sirket.KullaniciID, WindowState);
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reads settings in two passes over the shared command. The first pass, keyed by
        /// OzelAlanModul, uses only the "Ondalik" row to build a numeric format, e.g. a Deger of
        /// "2" gives "N2". The second fills the reminder settings; if a row is missing, that field
        /// keeps its previous value, and a null value disables reminders in
        /// KayitIslemiGerceklestir.
        /// </summary>
        private void ParametreleriOku()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "Ondalik")
                    {
                        genelParametre.Ondalik = "N" + Convert.ToString(dr["Deger"]);
                        ondalik = "N" + Convert.ToString(dr["Deger"]);
                        ondalik_sayi = Convert.ToString(dr["Deger"]);
                    }
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "UyariCekSenet");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    if (Convert.ToString(dr["ParametreAdi"]).Trim() == "HatirlatilacakKullanicilar")
                    {
                        ceksenetParametre.HatirlatilacakKullanicilar = Convert.ToString(dr["Deger"]);
                    }
                    else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "HatirlatmaSuresi")
                    {
                        ceksenetParametre.HatirlatmaSuresi = Convert.ToString(dr["Deger"]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the form to new-record state. Tag -1 makes the next save insert, and ilkTutar 0
        /// makes the risk check count the full amount.
        /// </summary>
        public void Temizle()
        {
            Tag = -1;
            txtAC.SelectedIndex = 0;
            txtAciklama1.Text = "";
            txtAsilBorclu.Text = "";
            txtBanka.Text = "";
            // New records default to writing an account movement; the save deletes that movement
            // if the box is unchecked.
            txtCariHareketineIslensin.Checked = true;
            txtCiroEden.Text = txtSeriNo.Text = "";
            txtRaporKodu.Tag = -1;
            txtRaporKodu.Text = "";
            txtDuzenlemeTarihi.Text = "";
            txtDuzenlemeYapanKullanici.Text = "";
            txtHesapNo.Text = txtKesideYeri.Text = "";
            txtKayitTarihi_DB.Text = "";
            txtKayitTarihi.Text = "";
            txtKayitYapanKullanici.Text = "";
            txtOdemeTarihi.Text = "";
            txtSube.Text = "";
            txtTipi.SelectedIndex = 3;
            txtTutar.Text = "0";
            txtVadeTarihi.Text = "";
            txtTakipNo.Text = "";
            ilkTutar = decimal.Zero;
            txtVadeTarihi.EditValue = txtOdemeTarihi.EditValue = DateTime.Now;
            pnlUstBilgi.Enabled = true;
            txtBordroNo.Select();
            txtBordroNo.Focus();
        }

        private void Yenile()
        {
            CekSenetBordroGetir();
        }
        #endregion
        #region Diger Kod
        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #region Cari Getirme
        /// <summary>
        /// The lookup runs modally, and its result is collected in frm_FormClosing while the dialog
        /// object is still alive.
        /// </summary>
        private void txtCariKodu_ButtonClick(object sender,
    DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing +=
new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
            
        }
        void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            // An ID of 0 or more means an account was chosen; otherwise the current account is
            // kept.
            if (frm.ID >= 0)
            {
                CariBilgileriniGetir(frm.ID);
                txtCariUnvani.Focus();
            }
           
        }
        /// <summary>
        /// Loads the chosen account's ID and name, then runs the leave handler so that CariGetir
        /// refreshes the risk settings for that account.
        /// </summary>
        private void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtCariUnvani.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariUnvani.Text = Convert.ToString(dr["CariIsim"]);
                        // The reader must be closed before txtCariKodu_Leave runs, because that
                        // handler executes another command on the same connection, and a
                        // SqlConnection without MARS allows only one open reader at a time.
                        dr.Close();
                        txtCariKodu_Leave(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged through YKHata.Kaydet and swallowed, so the user sees no
                // message and the fields keep whatever values were set before the failure.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

            }
        }
        #endregion
        /// <summary>
        /// Reloads the account whose ID is stored in the Tag.
        /// </summary>
        private void txtCariKodu_Leave(object sender, EventArgs e)
        {
            var ID = Convert.ToInt32(txtCariUnvani.Tag);
            CariGetir(ID);
    
        }
        /// <summary>
        /// A found account sets the Tag, the name, riskLimiti and both risk flags. An unknown ID
        /// sets riskLimiti to zero and the Tag to the string "-1", which the save later rejects,
        /// shows a message and refocuses the name box. The risk flags are left as they were.
        /// </summary>
        public void CariGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGetirID";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(ID));
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtCariUnvani.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariUnvani.Text = Convert.ToString(dr["CariIsim"]);
                        riskLimiti = Convert.ToDecimal(dr["RiskLimiti"]);
                        cariparametre.RiskAsimindaUyar = Convert.ToBoolean(dr["KrediAsimindaUyar"]);
                        cariparametre.RiskAsimindaDurdur = Convert.ToBoolean(dr["KrediAsimindaDurdur"]);

                        dr.Close();
                    }
                    else
                    {
                        riskLimiti = decimal.Zero;
                        txtCariUnvani.Tag = "-1";
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtCariUnvani.Focus();
                        txtCariUnvani.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

            }
        }
    }
}
