/*
 * Saves and loads one record for the form through the shared SqlCommand Sorgu, which every step
 * reuses by clearing its parameters and resetting CommandType and CommandText before executing.
 * KayitIslemiGerceklestir checks the editors and fills defaults, then calls p_RandevuKaydet to get
 * the record ID. It then rewrites that ID's RandevuPersoneli rows, deletes the items in
 * silinenKayitlar and stores each dynamic field in panelControl. RandevuGetir goes the other way:
 * it optionally saves pending edits, reads the record with p_RandevuGetir, and fills the editors,
 * line items, staff checks and dynamic fields. The form's Tag carries the record ID between both
 * methods, and btnKaydet.Enabled marks unsaved changes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace RentaLor
{
    public partial class FrmServisRandevuKaydi
    {
        /// <summary>
        /// Validates the form and writes the record plus its dependent rows. Each validation
        /// failure throws before any database call, so nothing is written. The caller receives the
        /// exception message. On success the form's Tag holds the ID returned by the save
        /// procedure.
        /// </summary>
        private void KayitIslemiGerceklestir()
        {
            // Only a negative value is rejected; RandevuGetir stores the ID here as a string,
            // which Convert.ToInt32 parses, and a null Tag converts to 0 and passes.
            if (Convert.ToInt32(txtCariKodu.Tag) < 0)
            {
                throw new Exception("Cari seçmelisiniz. \n Lütfen cari rehberinden bir cari seçiniz.");
            }

            // Empty entry date and time default to the current clock so the combined KayitTarihi
            // value below can always be built.
            if (txtKayitTarihi.Text.Trim().Length == 0) txtKayitTarihi.DateTime = DateTime.Now;

            if (txtKayitSaati.Text.Trim().Length == 0)
            {
                // Prefixing "00" and keeping the last two characters zero-pads the number: hour 9
                // gives "009" and then "09", hour 14 gives "0014" and then "14", so 9:05 becomes
                // "09:05".
                string Saat = "00" + DateTime.Now.Hour;
                string Dakika = "00" + DateTime.Now.Minute;
                txtKayitSaati.Text = Saat.Substring(Saat.Length - 2, 2) + ":" + Dakika.Substring(Dakika.Length - 2, 2);
            }

            if (txtKayitYapan.Text.Trim().Length == 0)
            {
                // With no user entered, the full name of the logged-in _Sirket is used.
                txtKayitYapan.Text = _Sirket.Ad + " " + _Sirket.Soyad;
            }

            // The editor is treated as empty either when it has no value or when it still shows
            // the unfilled mask "__.__.____". Focusing it before throwing puts the cursor where
            // the user must type.
            if (Convert.ToString(txtRandevuTarihi.EditValue).Length == 0 || Convert.ToString(txtRandevuTarihi.EditValue) == "__.__.____")
            {
                txtRandevuTarihi.Select();
                txtRandevuTarihi.Focus();
                throw new Exception("Randevu tarihi yazmalısınız.");
            }

            // Same check for the time editor, whose unfilled mask is "__:__".
            if (Convert.ToString(txtRandevuSaati.EditValue).Length == 0 || Convert.ToString(txtRandevuSaati.EditValue) == "__:__")
            {
                txtRandevuSaati.Select();
                txtRandevuSaati.Focus();
                throw new Exception("Randevu saati yazmalısınız.");
            }

            if (Convert.ToString(txtDurum.EditValue).Length == 0)
            {
                txtDurum.Select();
                txtDurum.Focus();
                throw new Exception("Durum seçmeden kaydedemezsiniz.");
            }

            if (txtBelgeNo.Text.Trim().Length == 0)
            {
                // A document number is requested from p_RandevuFisNoOlustur only when the box is
                // empty. An existing number is kept on later saves.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RandevuFisNoOlustur";
                txtBelgeNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RandevuKaydet";
            // The form's Tag supplies @ID. After a successful save it holds the ID this procedure
            // returned.
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
            Sorgu.Parameters.AddWithValue("@Durum", txtDurum.Text);

            // The date part is formatted as yyyy-MM-dd and joined with the HH:mm text plus
            // ":00.000". For a 09:05 entry the string ends in " 09:05:00.000" and is parsed back
            // into one DateTime. A time text that is not a valid HH:mm makes Convert.ToDateTime
            // throw.
            Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(txtKayitTarihi.DateTime.ToString("yyyy-MM-dd") + " " + txtKayitSaati.Text + ":00.000"));
            Sorgu.Parameters.AddWithValue("@Saati", txtKayitSaati.Text + ":00.000");
            Sorgu.Parameters.AddWithValue("@KayitYapan", txtKayitYapan.Text);

            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
            Sorgu.Parameters.AddWithValue("@CariIsim", txtCariIsmi.Text);
            Sorgu.Parameters.AddWithValue("@CariGsm", txtCepTelefonu.Text);
            Sorgu.Parameters.AddWithValue("@CariTelefon1", txtTelefon1.Text);
            Sorgu.Parameters.AddWithValue("@CariEMail", txtEmail.Text);
            Sorgu.Parameters.AddWithValue("@CariAdres", txtAdres.Text);
            Sorgu.Parameters.AddWithValue("@CariIl", txtIl.Text);
            Sorgu.Parameters.AddWithValue("@CariIlce", txtIlce.Text);
            Sorgu.Parameters.AddWithValue("@CariVergiDairesi", txtVergiDairesi.Text);
            Sorgu.Parameters.AddWithValue("@CariVergiNo", txtVergiNumarasi.Text);

            Sorgu.Parameters.AddWithValue("@RandevuIsteyenKisi", txtRandevuIsteyenKisi.Text);
            // Builds @RandevuTarihi from the date and time editors the same way as KayitTarihi.
            // The time defaults to the current clock when its text is blank.
            if (txtRandevuTarihi.Text.Trim().Length > 0)
            {
                if (txtRandevuSaati.Text.Trim().Length == 0)
                {
                    string Saat = "00" + DateTime.Now.Hour;
                    string Dakika = "00" + DateTime.Now.Minute;
                    txtRandevuSaati.Text = Saat.Substring(Saat.Length - 2, 2) + ":" + Dakika.Substring(Dakika.Length - 2, 2);
                }


                Sorgu.Parameters.AddWithValue("@RandevuTarihi", Convert.ToDateTime(txtRandevuTarihi.DateTime.ToString("yyyy-MM-dd") + " " + txtRandevuSaati.Text + ":00.000"));
            }
            else
            {
                // With no appointment date text the parameter is added with a null value.
                Sorgu.Parameters.AddWithValue("@RandevuTarihi", null);
            }
            // @RandevuSaati is sent separately as text with seconds appended, for example
            // "09:05:00.000".
            Sorgu.Parameters.AddWithValue("@RandevuSaati", txtRandevuSaati.Text + ":00.000");

            // -1 in the group lookup is mapped to null. Any other value is sent as the editor's
            // raw EditValue.
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToInt32(txtGRupKodu1.EditValue) == -1 ? null : txtGRupKodu1.EditValue);
            Sorgu.Parameters.AddWithValue("@UrunMarkasiID", txtUrunMarkasi.EditValue);
            Sorgu.Parameters.AddWithValue("@UrunModeliID", txtUrunModeli.EditValue);
            Sorgu.Parameters.AddWithValue("@SeriNumarasi", txtSeriNumarasi.Text);
            Sorgu.Parameters.AddWithValue("@IMEINumarasi", txtIMEINumarasi.Text);
            // A date editor still showing its empty mask sends null; otherwise its EditValue is
            // passed through.
            Sorgu.Parameters.AddWithValue("@SatinAlmaTarihi", (Convert.ToString(txtSatinAlmaTarihi.EditValue) == "__.__.____") ? null : txtSatinAlmaTarihi.EditValue);
            Sorgu.Parameters.AddWithValue("@BitisTarihi", (Convert.ToString(txtBitisTarihi.EditValue) == "__.__.____") ? null : txtBitisTarihi.EditValue);
            Sorgu.Parameters.AddWithValue("@GarantiDurumu", txtGarantiDurumu.Text);
            Sorgu.Parameters.AddWithValue("@GarantiKapsamiID", txtGarantiKapsami.EditValue);
            Sorgu.Parameters.AddWithValue("@TekrarliTamir", txtTekrarliTamir.Text);
            Sorgu.Parameters.AddWithValue("@GarantiHariciDurumuID", txtGarantiHariciDurumu.EditValue);
            Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama1.Text);
            Sorgu.Parameters.AddWithValue("@UrunBilgisi", txtUrunBilgisi.Text);
            Sorgu.Parameters.AddWithValue("@MusteriSikayeti", txtMusteriSikayeti.Text);
            Sorgu.Parameters.AddWithValue("@FizikselDurumu", txtFizikselDurum.Text);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@ServisID", ServisID);
            // Checked staff values are joined with a trailing comma. For example, checked values 3
            // and 7 give "3,7,", and no checks give an empty string.
            string Personeller = "";
            foreach (var Personel in txtServisPersoneli.Properties.Items.GetCheckedValues())
                Personeller += Personel + ",";
            Sorgu.Parameters.AddWithValue("@PersonelID", Personeller);

            // The first column of the first row returned by p_RandevuKaydet becomes RandevuID.
            // Every write below is keyed on it, so this call must come first.
            int RandevuID = Convert.ToInt32(Sorgu.ExecuteScalar());

            // Deleting all staff rows for the record and then inserting one row per checked staff
            // member makes the table match the checkboxes exactly. Without the delete, unchecked
            // staff would remain linked.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "Delete From RandevuPersoneli Where RandevuID = @RandevuID";
            Sorgu.Parameters.AddWithValue("@RandevuID", RandevuID);
            Sorgu.CommandType = CommandType.Text;
            Sorgu.ExecuteNonQuery();

            foreach (var Personel in txtServisPersoneli.Properties.Items.GetCheckedValues())
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "Insert Into RandevuPersoneli (RandevuID,CariID) values (@RandevuID,@CariID)";
                Sorgu.Parameters.AddWithValue("@RandevuID", RandevuID);
                Sorgu.Parameters.AddWithValue("@CariID", Personel);
                Sorgu.CommandType = CommandType.Text;
                Sorgu.ExecuteNonQuery();
            }

            // Each item ID collected in silinenKayitlar is passed to p_Randevu_KalemSil together
            // with the current user name.
            foreach (var Kalem in silinenKayitlar)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_Randevu_KalemSil";
                Sorgu.Parameters.AddWithValue("@KalemID", Kalem);
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.ExecuteNonQuery();
            }

            // Each editor in panelControl is a dynamic field whose Tag must convert to an int
            // control ID. The field is saved with p_DinamikKayitKaydet under RandevuID and
            // OzelAlanModul. Controls of other types are skipped.
            foreach (Control s in panelControl.Controls)
            {
                if (s is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_DinamikKayitKaydet";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ModulID", RandevuID);
                    Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(s.Tag));
                    Sorgu.Parameters.AddWithValue("@Deger", s.Text);
                    Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                    Sorgu.ExecuteNonQuery();
                }
                else if (s is DevExpress.XtraEditors.TextEdit)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_DinamikKayitKaydet";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ModulID", RandevuID);
                    Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(s.Tag));
                    Sorgu.Parameters.AddWithValue("@Deger", s.Text);
                    Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                    Sorgu.ExecuteNonQuery();
                }
                else if (s is DevExpress.XtraEditors.DateEdit)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_DinamikKayitKaydet";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ModulID", RandevuID);
                    Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(s.Tag));
                    Sorgu.Parameters.AddWithValue("@Deger", s.Text);
                    Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                    Sorgu.ExecuteNonQuery();
                }
                else if (s is DevExpress.XtraEditors.CheckEdit)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_DinamikKayitKaydet";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ModulID", RandevuID);
                    Sorgu.Parameters.AddWithValue("@KontrolID", Convert.ToInt32(s.Tag));
                    // A check editor stores its Checked state as a boolean instead of its text.
                    Sorgu.Parameters.AddWithValue("@Deger", Convert.ToBoolean(((DevExpress.XtraEditors.CheckEdit)(s)).Checked));
                    Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                    Sorgu.ExecuteNonQuery();
                }
            }

            // Storing the returned ID lets the next save send it as @ID and gives RandevuGetir's
            // callers the current record.
            this.Tag = RandevuID;
        }

        /// <summary>
        /// Loads record ID into the form. Any exception is passed to MineTra.Hata.YKHata.Kaydet
        /// together with the command, and it is not rethrown.
        /// </summary>
        public void RandevuGetir(int ID)
        {
            // Loads only when the user does not cancel. Tag and the editors keep their previous
            // contents if p_RandevuGetir returns no table.
            try
            {
                // An enabled save button means unsaved edits. Yes saves them through
                // btnKaydet_Click and then loads. No discards them and loads. Cancel leaves the
                // current record on screen.
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult Sonuc = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (Sonuc == DialogResult.Yes)
                    { btnKaydet_Click(null, null); }
                    else if (Sonuc == DialogResult.Cancel)
                    {
                        { return; }
                    }
                    else if (Sonuc == DialogResult.No)
                    { }
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;

                Sorgu.CommandText = "p_RandevuGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                DataSet Liste = new DataSet();
                SqlDataAdapter lstAdapter = new SqlDataAdapter(Sorgu);
                lstAdapter.Fill(Liste);

                // All fields come from the first row of the first result table.
                if (Liste.Tables.Count > 0)
                {
                    this.Tag = Convert.ToInt32(Liste.Tables[0].Rows[0]["ID"]);
                    txtCariKodu.Tag = Convert.ToString(Liste.Tables[0].Rows[0]["CariID"]);
                    txtCariKodu.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariKod"]);
                    txtCariIsmi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariIsim"]);
                    txtCepTelefonu.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariGsm"]);
                    txtTelefon1.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariTelefon1"]);
                    txtEmail.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariEMail"]);
                    txtAdres.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariAdres"]);
                    txtIl.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariIl"]);
                    txtIlce.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariIlce"]);
                    txtVergiDairesi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariVergiDairesi"]);
                    txtVergiNumarasi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["CariVergiNo"]);

                    txtBelgeNo.Text = Convert.ToString(Liste.Tables[0].Rows[0]["BelgeNo"]);
                    txtDurum.Text = Convert.ToString(Liste.Tables[0].Rows[0]["Durum"]);

                    // Convert.ToString turns DBNull into an empty string, so a missing value
                    // clears the editor instead of failing in Convert.ToDateTime.
                    if (Convert.ToString(Liste.Tables[0].Rows[0]["KayitTarihi"]).Length > 0)
                        txtKayitTarihi.DateTime = Convert.ToDateTime(Liste.Tables[0].Rows[0]["KayitTarihi"]);
                    else
                        txtKayitTarihi.Text = "";

                    // The same KayitTarihi value also supplies the time editor, zero-padded to
                    // HH:mm as on save.
                    if (Convert.ToString(Liste.Tables[0].Rows[0]["KayitTarihi"]).Length > 0)
                    {
                        DateTime Saat = Convert.ToDateTime(Liste.Tables[0].Rows[0]["KayitTarihi"]);
                        string SaatStr = "00" + Saat.Hour;
                        string DakikaStr = "00" + Saat.Minute;
                        txtKayitSaati.Text = SaatStr.Substring(SaatStr.Length - 2, 2) + ":" + DakikaStr.Substring(DakikaStr.Length - 2, 2);
                    }
                    else
                        txtKayitSaati.Text = "";

                    txtKayitYapan.Text = Convert.ToString(Liste.Tables[0].Rows[0]["KayitYapan"]);
                    txtRandevuIsteyenKisi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["RandevuIsteyenKisi"]);

                    if (Convert.ToString(Liste.Tables[0].Rows[0]["RandevuTarihi"]).Length > 0)
                        txtRandevuTarihi.DateTime = Convert.ToDateTime(Liste.Tables[0].Rows[0]["RandevuTarihi"]);
                    // The appointment time is split out of RandevuTarihi. An empty value clears
                    // the time box.
                    if (Convert.ToString(Liste.Tables[0].Rows[0]["RandevuTarihi"]).Length > 0)
                    {
                        DateTime Saat = Convert.ToDateTime(Liste.Tables[0].Rows[0]["RandevuTarihi"]);
                        string SaatStr = "00" + Saat.Hour;
                        string DakikaStr = "00" + Saat.Minute;
                        txtRandevuSaati.Text = SaatStr.Substring(SaatStr.Length - 2, 2) + ":" + DakikaStr.Substring(DakikaStr.Length - 2, 2);
                    }
                    else
                        txtRandevuSaati.Text = "";

                    txtGRupKodu1.EditValue = Liste.Tables[0].Rows[0]["GrupKodu1ID"];
                    // After setting the key, the grid lookup's focused row is moved to the row
                    // matching that key, so its dropdown opens at the selected item.
                    txtGRupKodu1.Properties.View.FocusedRowHandle = txtGRupKodu1.Properties.GetIndexByKeyValue(txtGRupKodu1.EditValue);

                    // These lookup keys are assigned as strings, while GrupKodu1ID above keeps the
                    // raw column value.
                    txtUrunMarkasi.EditValue = Convert.ToString(Liste.Tables[0].Rows[0]["UrunMarkasiID"]);
                    txtUrunMarkasi.Properties.View.FocusedRowHandle = txtUrunMarkasi.Properties.GetIndexByKeyValue(txtUrunMarkasi.EditValue);

                    txtUrunModeli.EditValue = Convert.ToString(Liste.Tables[0].Rows[0]["UrunModeliID"]);
                    txtUrunModeli.Properties.View.FocusedRowHandle = txtUrunModeli.Properties.GetIndexByKeyValue(txtUrunModeli.EditValue);

                    txtSeriNumarasi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["SeriNumarasi"]);
                    txtIMEINumarasi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["IMEINumarasi"]);

                    if (Convert.ToString(Liste.Tables[0].Rows[0]["SatinAlmaTarihi"]).Length > 0)
                        txtSatinAlmaTarihi.DateTime = Convert.ToDateTime(Liste.Tables[0].Rows[0]["SatinAlmaTarihi"]);
                    else
                        txtSatinAlmaTarihi.Text = "";

                    if (Convert.ToString(Liste.Tables[0].Rows[0]["BitisTarihi"]).Length > 0)
                        txtBitisTarihi.DateTime = Convert.ToDateTime(Liste.Tables[0].Rows[0]["BitisTarihi"]);
                    else
                        txtBitisTarihi.Text = "";

                    txtGarantiDurumu.Text = Convert.ToString(Liste.Tables[0].Rows[0]["GarantiDurumu"]);

                    txtGarantiKapsami.EditValue = Convert.ToString(Liste.Tables[0].Rows[0]["GarantiKapsamiID"]);
                    txtGarantiKapsami.Properties.View.FocusedRowHandle = txtGarantiKapsami.Properties.GetIndexByKeyValue(txtGarantiKapsami.EditValue);

                    txtTekrarliTamir.Text = Convert.ToString(Liste.Tables[0].Rows[0]["TekrarliTamir"]);

                    txtGarantiHariciDurumu.EditValue = Convert.ToString(Liste.Tables[0].Rows[0]["GarantiHariciDurumuID"]);
                    txtGarantiHariciDurumu.Properties.View.FocusedRowHandle = txtGarantiHariciDurumu.Properties.GetIndexByKeyValue(txtGarantiHariciDurumu.EditValue);

                    txtAciklama1.Text = Convert.ToString(Liste.Tables[0].Rows[0]["Aciklama1"]);
                    txtUrunBilgisi.Text = Convert.ToString(Liste.Tables[0].Rows[0]["UrunBilgisi"]);
                    txtMusteriSikayeti.Text = Convert.ToString(Liste.Tables[0].Rows[0]["MusteriSikayeti"]);
                    txtFizikselDurum.Text = Convert.ToString(Liste.Tables[0].Rows[0]["FizikselDurumu"]);

                    // Line items from p_Randevu_FaturaSatirlariGetir replace dtKalemler. Copy is
                    // taken because the using block disposes Liste1 when it ends.
                    dtKalemler.Rows.Clear();
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_Randevu_FaturaSatirlariGetir";
                    Sorgu.Parameters.AddWithValue("@RandevuID", ID);
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (DataTable Liste1 = new DataTable())
                    {
                        SqlDataAdapter fiyatAdapter = new SqlDataAdapter(Sorgu);
                        fiyatAdapter.Fill(Liste1);
                        dtKalemler = Liste1.Copy();
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Reads the staff IDs linked to this record. These are the rows
                    // KayitIslemiGerceklestir rewrites on every save.
                    Sorgu.CommandText = "select CariID from RandevuPersoneli (NOLOCK) Where RandevuID = @RandevuID";
                    Sorgu.Parameters.AddWithValue("@RandevuID", ID);
                    DataTable Liste2 = new DataTable();
                    lstAdapter = new SqlDataAdapter(Sorgu);
                    lstAdapter.Fill(Liste2);

                    // The checks below are applied to whatever items txtServisPersoneli holds
                    // after this call.
                    PersonelleriGetir();

                    // Unchecking every item first keeps the previous record's staff from staying
                    // checked.
                    for (int i = 0; i < txtServisPersoneli.Properties.Items.Count; i++)
                    {
                        txtServisPersoneli.Properties.Items[i].CheckState = CheckState.Unchecked;
                    }

                    foreach (System.Data.DataRow dr in Liste2.Rows)
                    {
                        for (int i = 0; i < txtServisPersoneli.Properties.Items.Count; i++)
                        {
                            // An item is checked when its Value equals a linked CariID as
                            // integers. Linked IDs with no matching item are ignored.
                            if (Convert.ToInt32(dr["CariID"]) == Convert.ToInt32(txtServisPersoneli.Properties.Items[i].Value))
                                txtServisPersoneli.Properties.Items[i].CheckState = CheckState.Checked;
                        }
                    }

                    // Dynamic fields are cleared before the ones stored for ID are loaded.
                    OzelAlanBilgileriniTemizle();
                    OzelAlanBilgileriniGetir(ID);

                    // Disabling save marks the freshly loaded data as unchanged, so the next
                    // RandevuGetir will not ask to save it.
                    ykIslem.btnKaydet.Enabled = false;

                }
            }
            catch (Exception Hata) { MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString()); }
        }
    }
}
