/*
 * Loads an account's movement history into a grid page by page and handles the entry controls
 * around it. Picking an account, by typing its code (txtCariKodu_Leave) or through the account
 * lookup dialog (CariBilgileriniGetir), leads to CariHareketleriGetir. That method checks the
 * personnel right, appends the next 150 rows, fetches balances, derives a running balance per row
 * and fills the two open-order totals. All database work reuses the shared Sorgu command, so each
 * step clears its parameters and sets its command type and text first. The flags hareketGetir,
 * cariLive and kontrol2 make a nested call of their method return at once.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System.Reflection;
using CalraBex;
using MineTra.Cari;

namespace CalraBex
{
    public partial class FrmCariHareketleri : Form
    {
        /// <summary>
        /// Loads page sayfa of the account's movements, newest first, and recomputes the Bakiye
        /// column for the rows just added. It also reloads the balance grid and the two order
        /// totals, then disables saving. Any exception is logged by the catch, and the steps after
        /// the failing one do not run.
        /// </summary>
        private void CariHareketleriGetir(int CariID)
        {
            try
            {
                // Returns at once while another call is running; hareketGetir is cleared here and
                // set back in the finally.
                if (hareketGetir == false) return;
                hareketGetir = false;
                // Later pages are appended, not replacing earlier ones. Row sayfa*150 then
                // continues from the last row of the previous page, so this clear must stay
                // limited to page 0, which also clears the balances of the account shown before.
                if (sayfa == 0)
                {
                    kayitlar.Rows.Clear();
                    dtBakiye.Rows.Clear();
                }
                // Throws when the user lacks the right and the account is marked Personel. The
                // catch logs it and nothing is loaded; the rows cleared above stay empty.
                YetkiPersonelHareketKontrolu(CariID);
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;

                // OFFSET skips the pages already loaded: with sayfa 2, 300 rows are skipped and
                // rows 300 to 449 are fetched and appended after the 300 already in kayitlar.
                Sorgu.CommandText = "Select * From vw_CariHareketleri (NOLOCK) Where CariID = @CariID order by Tarih desc,KayitTarihi desc OFFSET @deger ROWS FETCH NEXT 150 ROWS ONLY";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                Sorgu.Parameters.AddWithValue("@deger", sayfa * 150);
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(kayitlar);

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariBakiyeGetir";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                // Runs on every page, not only on page 0, so each call's balances replace the
                // earlier ones instead of piling up.
                dtBakiye.Rows.Clear();
                SqlDataAdapter dts = new SqlDataAdapter(Sorgu);
                dts.Fill(dtBakiye);
                grBakiye.DataSource = dtBakiye;

                // Rows of earlier pages already carry a balance, so only indexes from sayfa*150
                // onward are computed.
                for (int i = 0; i < kayitlar.Rows.Count; i++)
                {
                    if (i >= sayfa * 150)
                    {
                        if (i == 0)
                        {
                            // The newest movement gets the account's current TL balance. If
                            // dtBakiye has no TL row, indexing [0] throws and the catch logs it.
                            kayitlar.Rows[i]["Bakiye"] = dtBakiye.Select(" ParaBirimi = 'TL'")[0]["Bakiye"];
                        }
                        else
                        {
                            // Walks back in time by removing the older neighbour's net effect
                            // (Borc minus Alacak). Example: row 0 Bakiye 1000 with Borc 200,
                            // Alacak 0 gives row 1 Bakiye 800; row 1 with Borc 0, Alacak 50 gives
                            // row 2 Bakiye 850.
                            kayitlar.Rows[i]["Bakiye"] = Convert.ToDecimal(kayitlar.Rows[i - 1]["Bakiye"]) - (Convert.ToDecimal(kayitlar.Rows[i - 1]["Borc"]) + (-1) * Convert.ToDecimal(kayitlar.Rows[i - 1]["Alacak"]));
                        }
                    }
                }
                grCariHareketleri.DataSource = kayitlar;
                // Drops any user sorting so rows show in query order, which the running balance
                // depends on. The four money columns get no summary; their display format is built
                // from parametre.Ondalik, so "n2" would give "{0:n2}".
                gvCariHareketleri.ClearSorting();
                gvCariHareketleri.Columns["Borc"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                gvCariHareketleri.Columns["Borc"].SummaryItem.DisplayFormat = "{0:" + parametre.Ondalik + "}";
                gvCariHareketleri.Columns["Alacak"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                gvCariHareketleri.Columns["Alacak"].SummaryItem.DisplayFormat = "{0:" + parametre.Ondalik + "}";
                gvCariHareketleri.Columns["DovizBorc"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                gvCariHareketleri.Columns["DovizBorc"].SummaryItem.DisplayFormat = "{0:" + parametre.Ondalik + "}";
                gvCariHareketleri.Columns["DovizAlacak"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                gvCariHareketleri.Columns["DovizAlacak"].SummaryItem.DisplayFormat = "{0:" + parametre.Ondalik + "}";
                AciklamalariGetir();

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select SUM(GenelToplam) from vw_Fatura where FaturaTuru = 'MO' and SiparisDurumu = 'Manuel Kapatılmamış' and FaturaTipi = 'S' and BelgeDurumu != 'Tamamlandı' and CariID = @CariID";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                // SUM over no matching rows returns a single NULL, which arrives as DBNull and is
                // shown as "YOK". Each ExecuteScalar call here runs the query again.
                if (Sorgu.ExecuteScalar() == null || Sorgu.ExecuteScalar() == DBNull.Value)
                {
                    txtAlinanSiparisToplami.Text = "YOK";
                }
                else
                {
                    txtAlinanSiparisToplami.Text = Sorgu.ExecuteScalar().ToString();
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Same total for the 'SO' invoice type, shown in txtSiparisToplam.
                Sorgu.CommandText = "select SUM(GenelToplam) from vw_Fatura where FaturaTuru = 'SO' and SiparisDurumu = 'Manuel Kapatılmamış' and FaturaTipi = 'S' and BelgeDurumu != 'Tamamlandı' and CariID = @CariID";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                if (Sorgu.ExecuteScalar() == null || Sorgu.ExecuteScalar() == DBNull.Value)
                {
                    txtSiparisToplam.Text = "YOK";
                }
                else
                {
                    txtSiparisToplam.Text = Sorgu.ExecuteScalar().ToString();
                }
                ykIslem.btnKaydet.Enabled = false;
            }
            catch (Exception ex)
            {
                // Logs the command, the time, this form, the method name, the product version and
                // the exception; nothing is shown to the user.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // Runs on success, on failure and on the early return, so the next call is never
                // blocked.
                hareketGetir = true;
            }
        }
        /// <summary>
        /// Does nothing when the user holds the CariPersonelHareketleri right. Otherwise it throws
        /// when the account's Personel flag is true, which stops the caller's load. No row for the
        /// ID means no exception.
        /// </summary>
        private void YetkiPersonelHareketKontrolu(int CariID)
        {
            if (!yetki.CariPersonelHareketleri)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select Personel From Cariler (NOLOCK) Where CariID = @CariID";
                Sorgu.Parameters.AddWithValue("@CariID", CariID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // A NULL Personel value makes Convert.ToBoolean throw as well, which also
                        // stops the load.
                        bool Personel = Convert.ToBoolean(dr["Personel"]);
                        if (Personel)
                        {
                            throw new Exception("Personel hareketine yetkiniz yok.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets the entry fields to a new-record state. Tag "-1" marks "nothing chosen" for the
        /// group, currency, salesperson and group-code fields and for the form itself. It also
        /// clears UstID, which the F2 and F4 keys test.
        /// </summary>
        private void Temizle()
        {
            txtBelgeGrubu.Text = "";
            txtBelgeGrubu.Tag = "-1";
            UstID = "";
            btnKaydiAc.Tag = "";
            ilkTutar = 0;
            txtDovizBirim.SelectedIndex = -1;
            txtDovizBirim.Tag = "-1";
            txtDovizTutar.Text = "0";
            txtDovizTutar.Tag = "0";
            txtPlasiyer.Tag = "-1";
            txtPlasiyer.Text = string.Empty;
            txtTutar.Text = "0";
            txtAciklama.Text = string.Empty;
            txtBelgeNo.Text = string.Empty;
            // The debit/credit choice defaults from parametre.BA: index 0 when it is "Borç", index
            // 1 for any other value.
            if (parametre.BA == "Borç")
                cbBA.SelectedIndex = 0;
            else
                cbBA.SelectedIndex = 1;
            dtTarih.DateTime = DateTime.Now;
            dtVadeTarihi.DateTime = DateTime.Now;
            txtGrupKodu1.Tag = "-1";
            txtGrupKodu1.Text = "";
            txtIslemTuru.Text = parametre.VarsayilanIslemTuru;
            ykIslem.btnKaydet.Enabled = false;
            dovizKurUyari = true;
            Tag = "-1";
            txtDovizBirim.Text = "";
            cbDoviz.Checked = false;
            txtDovizHareketineIsle.Visible = false;
            txtIslemUcreti.Text = "0";
        }
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnRehber_Click(object sender, EventArgs e)
        {
            btnVazgec_Click(null, null);
            JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
            // ShowDialog blocks until the dialog closes, and frm_FormClosing has then already
            // applied the choice.
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            // A negative ID leaves the form unchanged; zero or more loads that account.
            if (frm.ID >= 0)
            {
                CariBilgileriniGetir(frm.ID);
                txtCariKodu.Focus();
            }
        }
        /// <summary>
        /// Looks the account up by ID, fills its code, then runs the same path as typing the code.
        /// Nothing happens when no row is found.
        /// </summary>
        public void CariBilgileriniGetir(int ID)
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
                        txtCariKodu.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariKodu.Text = Convert.ToString(dr["CariKod"]);
                        // The reader is closed before the calls below because they run new queries
                        // through the same Sorgu command.
                        dr.Close();
                        // Fills the name and risk settings, resets sayfa to 0 when the code is
                        // found, and may already load the movements.
                        txtCariKodu_Leave(null, null);
                        // Loads again from the current sayfa, page 0 when the code was found
                        // above, so the page-0 clear replaces the rows.
                        CariHareketleriGetir(ID);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Public and also called with null arguments by CariBilgileriniGetir. An empty code only
        /// clears the name; the Tag and the settings keep their last values.
        /// </summary>
        public void txtCariKodu_Leave(object sender, EventArgs e)
        {
            if (txtCariKodu.Text.Trim().Length > 0)
            {
                try
                {
                    // Nested calls return at once; cariLive is restored in the finally.
                    if (cariLive == false) return;
                    cariLive = false;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtCariKodu.Text);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtCariKodu.Tag = Convert.ToInt32(dr["CariID"]);
                            txtCariIsmi.Text = Convert.ToString(dr["CariIsim"]);
                            riskLimiti = Convert.ToDecimal(dr["RiskLimiti"]);
                            parametre.RiskAsimindaUyar = Convert.ToBoolean(dr["KrediAsimindaUyar"]);
                            parametre.RiskAsimindaDurdur = Convert.ToBoolean(dr["KrediAsimindaDurdur"]);
                            parametre.Dovizli = Convert.ToBoolean(dr["Dovizli"]);
                            parametre.DovizBirimi = Convert.ToString(dr["DovizBirimi"]);
                            dr.Close();
                            // A new account always starts from the first page, so
                            // CariHareketleriGetir clears the rows of the previous account.
                            sayfa = 0;
                            // While VerileriGetirme is true the account is resolved but its
                            // movements are not loaded.
                            if (VerileriGetirme == false)
                            {
                                CariHareketleriGetir(Convert.ToInt32(txtCariKodu.Tag));
                            }
                        }
                        else
                        {
                            // An unknown code resets the risk and currency settings to defaults
                            // and the ID Tag to "-1", then returns focus to the code box.
                            riskLimiti = 0;
                            parametre.RiskAsimindaUyar = false;
                            parametre.RiskAsimindaDurdur = false;
                            parametre.Dovizli = false;
                            parametre.DovizBirimi = "";
                            txtCariKodu.Tag = "-1";
                            dr.Close();
                            MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCariKodu.Focus();
                            txtCariKodu.SelectAll();

                        }
                    }
                    // Runs whether or not the code was found: the entry fields are reset and the
                    // form is locked.
                    Temizle();
                    FormKilitle(true);
                    ykIslem.btnKaydet.Enabled = false;
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
                finally
                {
                    cariLive = true;
                }

            }
            else
            {
                txtCariIsmi.Text = string.Empty;
            }
        }
        private void DovizBirimiSec(object sender, EventArgs e)
        {
            // The cast sits outside the try, so attaching this handler to a control that is not a
            // ComboBoxEdit throws out of the handler.
            DevExpress.XtraEditors.ComboBoxEdit cb = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            if (cb.Text.Trim() != "")
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_DovizlerGetir";
                    Sorgu.Parameters.AddWithValue("@DovizKod", cb.Text);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // The currency ID goes into the combo's Tag; an unknown code shows a
                            // warning and leaves the previous Tag unchanged.
                            cb.Tag = Convert.ToInt32(dr["DovizID"]);
                        }
                        else
                        {
                            MessageBox.Show("Döviz kodu bulunamadı,", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cb.Focus();
                            cb.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
            else
            {
                // An empty currency code sets the Tag to -1 to mean "no currency".
                cb.Tag = -1;
            }
            // Recalculation runs in every case, even after a lookup error was logged.
            DovizHesapla(KasaIslemSirasi.DOVIZ);
        }
        private void cbDoviz_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // kontrol2 makes a nested run return; the finally restores it. There is no catch,
                // so exceptions reach the caller.
                if (kontrol2 == false) return;
                kontrol2 = false;
                // Turning foreign currency off zeroes the foreign amount and clears the currency
                // code. The currency controls are hidden only when both the licence and the
                // company setting allow currency.
                if (cbDoviz.Checked == false)
                {
                    txtDovizTutar.Text = "0";
                    if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                    {
                        lbDTutar.Visible = false;
                        txtDovizTutar.Visible = false;
                        txtDovizBirim.Visible = false;
                        btnKurDegis.Visible = false;
                        txtDovizHareketineIsle.Visible = true;
                        txtDovizHareketineIsle.Checked = false;
                        txtDovizTutar.Properties.ReadOnly = true;
                    }
                    txtDovizBirim.Text = "";

                }
                else
                {
                    // Turning it on zeroes the TL amount, so only one of the two amounts is
                    // entered, and shows the currency controls under the same licence and setting
                    // check.
                    txtTutar.Text = "0";
                    if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                    {
                        lbDTutar.Visible = true;
                        txtDovizTutar.Visible = true;
                        txtDovizBirim.Visible = true;
                        btnKurDegis.Visible = true;
                        txtDovizTutar.Properties.ReadOnly = false;
                        txtDovizHareketineIsle.Checked = true;
                        txtDovizHareketineIsle.Visible = true;
                    }
                    // Runs the date handler as if the date had changed, before the currency code
                    // is set.
                    dtTarih_EditValueChanged(null, null);
                    // A TL account gets no currency code; any other account gets its own currency
                    // preselected.
                    if (parametre.DovizBirimi == "TL")
                        txtDovizBirim.Text = "";
                    else
                        txtDovizBirim.Text = parametre.DovizBirimi;
                }
            }
            finally
            {
                kontrol2 = true;
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Shows the kind of the date editor's first button in a message box.
            MessageBox.Show(dtTarih.Properties.Buttons[0].Kind.ToString());
        }

        private void txtPlasiyer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selection is applied by txtPlasiyer_FormClosing while this modal dialog closes.
            JalmeDex.FrmPlasiyerRehber frm = new JalmeDex.FrmPlasiyerRehber(Sorgu);
            frm.FormClosing += new FormClosingEventHandler(txtPlasiyer_FormClosing);
            frm.ShowDialog();

        }
        private void txtPlasiyer_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmPlasiyerRehber frm = (JalmeDex.FrmPlasiyerRehber)sender;
            // Unlike frm_FormClosing, the code, name and ID are copied without checking frm.ID.
            txtPlasiyer.Text = frm.Kod;
            txtPlasiyer.ToolTip = frm.Isim;
            txtPlasiyer.Tag = frm.ID;
        }
        /// <summary>
        /// Checks a typed salesperson code and stores its ID in txtPlasiyer.Tag. An unknown code
        /// shows a warning and keeps the old Tag. An empty code does nothing.
        /// </summary>
        private void txtPlasiyer_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit plasiyer = (DevExpress.XtraEditors.ButtonEdit)sender;
            if (plasiyer.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_PlasiyerKontrol";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    // @ID is passed as -1 and the lookup is by code alone.
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@PlasiyerKod", plasiyer.Text);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtPlasiyer.Tag = Convert.ToInt32(dr["PlasiyerID"]);
                        }
                        else
                        {
                            MessageBox.Show("Plasiyer sistemde mevcut değil.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            plasiyer.Focus();
                            plasiyer.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
        private void FrmCariHareketleri_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 is tested before plain F2; in the other order, Ctrl+F2 would save instead of
            // add.
            if (e.Control && e.KeyCode == Keys.F2)
            {
                btnEkle_Click(ykIslem.btnEkle, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                // Save (F2) and delete (F4) work only while UstID is empty, which Temizle sets.
                if (UstID.Trim().Length == 0)
                    btnKaydet_Click(ykIslem.btnKaydet, null);
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (UstID.Trim().Length == 0)
                    btnSil_Click(ykIslem.btnSil, null);
            }
            else if (e.KeyCode == Keys.F5)
            {
                btnRehber_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down move focus to the movements grid.
                gvCariHareketleri.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                gvCariHareketleri.Focus();
            }
        }
        private void txtDovizTutar_EditValueChanged(object sender, EventArgs e)
        {
            // The currency amount is recalculated first, so the change check that follows sees the
            // updated values.
            DovizHesapla(KasaIslemSirasi.DOVIZ);
            DegisiklikKontrolu(null, null);
        }
    }
}
