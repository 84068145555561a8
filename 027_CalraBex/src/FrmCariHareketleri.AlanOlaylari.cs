/*
 * Event handlers for the customer-transaction form's input fields, lookup buttons and grids. The
 * group-code fields use a shared pattern: a button either opens an add dialog or a lookup dialog
 * whose closing handler copies the chosen code into the matching text box. Leaving the field
 * validates typed text against the database. Each selected code's ID is kept in the text box's
 * Tag. All database calls reuse the form's single Sorgu command, so each call clears its
 * parameters and resets CommandText and CommandType before executing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using BRIRODOR;
using MineTra;
using System.Data.SqlClient;
using MineTra.Genel;
using MineTra.Fatura;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using FenteLor;

namespace CalraBex
{
    public partial class FrmCariHareketleri : Form
    {
        /// <summary>
        /// Resets txtIslemTuru to the default when the chosen side no longer fits the transaction
        /// type: index 0 paired with "Pos", or index 1 paired with "Kredi Kartı". Nothing changes
        /// while KaydiAc is true.
        /// </summary>
        private void cbBA_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (KaydiAc == false)
                {

                    if ((cbBA.SelectedIndex == 0) && txtIslemTuru.Text == "Pos")
                        txtIslemTuru.Text = parametre.VarsayilanIslemTuru;

                    if ((cbBA.SelectedIndex == 1) && txtIslemTuru.Text == "Kredi Kartı")
                        txtIslemTuru.Text = parametre.VarsayilanIslemTuru;

                }
            }
            catch (Exception ex)
            {
                // Errors are logged through YKHata with the form and method name instead of being
                // shown to the user.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void txtPosHesabi_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPosHesabi.EditValue != null)
            {
                // The label shows the focused lookup row as "BankaAdi/SubeAdi", read from the
                // editor's popup view rather than from EditValue. Here the change check runs only
                // for a non-null value, while txtBanka runs it even for null.
                lbPosBilgi.Text = Convert.ToString(txtPosHesabi.Properties.View.GetRowCellValue(txtPosHesabi.Properties.View.FocusedRowHandle, "BankaAdi")) + "/" + Convert.ToString(txtPosHesabi.Properties.View.GetRowCellValue(txtPosHesabi.Properties.View.FocusedRowHandle, "SubeAdi"));
                DegisiklikKontrolu(null, null);
            }
        }

        private void txtKrediKartiHesabi_EditValueChanged(object sender, EventArgs e)
        {
            // Same "BankaAdi/SubeAdi" label as the POS field, but this handler does not call
            // DegisiklikKontrolu.
            if (txtKrediKartiHesabi.EditValue != null)
                lbKrediKarti.Text = Convert.ToString(txtKrediKartiHesabi.Properties.View.GetRowCellValue(txtKrediKartiHesabi.Properties.View.FocusedRowHandle, "BankaAdi")) + "/" + Convert.ToString(txtKrediKartiHesabi.Properties.View.GetRowCellValue(txtKrediKartiHesabi.Properties.View.FocusedRowHandle, "SubeAdi"));
        }

        /// <summary>
        /// Button index 1 opens the add dialog, which does not write anything back to the field.
        /// Any other button opens the lookup dialog, whose choice reaches txtGrupKodu1 through
        /// GrupKodu1Closing.
        /// </summary>
        private void txtRaporKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle _Form = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                _Form.tur = GrupKoduTur.CariGrupKodu;
                _Form.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu _Form = new JalmeDex.FrmRehGrupKodu(Sorgu);
                _Form.tur = GrupKoduTur.CariGrupKodu;
                _Form.KullaniciID = _Sirket.KullaniciID;
                _Form.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                _Form.ShowDialog();
            }

        }
        /// <summary>
        /// Shared closing handler for the three lookup dialogs. It uses the dialog's tur to decide
        /// which text box receives the selection. A blank or whitespace-only Kod leaves the target
        /// box untouched, so cancelling keeps the previous value.
        /// </summary>
        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu _Form = (JalmeDex.FrmRehGrupKodu)sender;

            if (_Form.tur == GrupKoduTur.CariGrupKodu)
            {
                if (_Form.Kod.Trim().Length > 0)
                {
                    txtGrupKodu1.Tag = _Form.ID;
                    txtGrupKodu1.Text = _Form.Kod;
                }
            }
            else if (_Form.tur == GrupKoduTur.BelgeGrubu)
            {
                if (_Form.Kod.Trim().Length > 0)
                {
                    txtBelgeGrubu.Tag = _Form.ID;
                    txtBelgeGrubu.Text = _Form.Kod;
                    // Only the document group also keeps the chosen name, in BelgeGrupIsim.
                    BelgeGrupIsim = _Form.Isim;
                }
            } 
            else if (_Form.tur == GrupKoduTur.KasaRaporKodlari)
            {
                if (_Form.Kod.Trim().Length > 0)
                {
                    txtKasaRaporKodu.Tag = _Form.ID;
                    txtKasaRaporKodu.Text = _Form.Kod;
                }
            }
        }

        /// <summary>
        /// Checks a typed customer group code when the field loses focus and stores its GrupKodID
        /// in Tag. If no row matches, a warning is shown, focus returns to the box and Tag is
        /// cleared, so a leftover ID is not saved with unknown text. Blank text skips the lookup
        /// and leaves Tag as it was.
        /// </summary>
        private void txtGrupKodu1_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit _Text = (DevExpress.XtraEditors.ButtonEdit)sender;

            if (_Text.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    // Convert.ToString on the enum passes its member name, here "CariGrupKodu", as
                    // the @Tur value.
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.CariGrupKodu));
                    Sorgu.Parameters.AddWithValue("@GrupKod", _Text.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;

                    // Only the first returned row is used; a code matching several rows takes the
                    // first one's ID.
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read() == false)
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _Text.Focus();
                            txtGrupKodu1.Tag = null;
                        }
                        else
                        {
                            txtGrupKodu1.Tag = Convert.ToInt32(dr["GrupKodID"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        private void grCariHareketleri_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the exchange-rate dialog modally with the current currency, date and the form's
        /// GunlukKur. Once it closes, the foreign-amount handler runs again so dependent amounts
        /// are recalculated with any rate the dialog changed.
        /// </summary>
        private void btnKurDegis_Click(object sender, EventArgs e)
        {
            FrmDovizKurDegis frm = new FrmDovizKurDegis(Sorgu);
            frm._dovizParametre = _dovizParametre;
            frm.DovizKod = txtDovizBirim.Text;
            frm.Tarih = dtTarih.DateTime;
            frm.kurlar = GunlukKur;
            frm.ShowDialog();

            txtDovizTutar_EditValueChanged(null, null);
        }


        private void txtBanka_EditValueChanged(object sender, EventArgs e)
        {
            // The change check runs before the null test, so clearing the bank still counts as an
            // edit.
            DegisiklikKontrolu(null, null);
            if (txtBanka.EditValue != null)
                lbBankaBilgi.Text = Convert.ToString(txtBanka.Properties.View.GetRowCellValue(txtBanka.Properties.View.FocusedRowHandle, "BankaAdi")) + "/" + Convert.ToString(txtBanka.Properties.View.GetRowCellValue(txtBanka.Properties.View.FocusedRowHandle, "SubeAdi"));
        }



        /// <summary>
        /// Recalculates the currency amounts for a changed main amount, then runs the change check.
        /// The TutariDegistir step tells DovizHesapla which value was edited.
        /// </summary>
        private void txtTutar_EditValueChanged(object sender, EventArgs e)
        {
            DovizHesapla(KasaIslemSirasi.TutariDegistir);
            DegisiklikKontrolu(null, null);
        }

        /// <summary>
        /// Double-clicking a balance row fills a new entry that settles it. btnVazgec_Click runs
        /// first, so the values written afterwards are not overwritten by it. Header or invalid
        /// rows (negative handles) are ignored.
        /// </summary>
        private void gvBakiye_DoubleClick(object sender, EventArgs e)
        {
            if (gvBakiye.FocusedRowHandle >= 0)
            {
                btnVazgec_Click(null, null);
                decimal bakiye = Convert.ToDecimal(gvBakiye.GetRowCellValue(gvBakiye.FocusedRowHandle, "Bakiye"));

                // A negative balance selects side 0 and is made positive; for example −250 becomes
                // 250 on index 0. Zero or positive balances select index 1 unchanged.
                if (bakiye < 0)
                {
                    cbBA.SelectedIndex = 0;
                    bakiye = bakiye * -1;
                }
                else
                    cbBA.SelectedIndex = 1;


                // TL balances go straight into txtTutar. Other currencies fill the currency fields
                // only when both the license and the company parameter allow foreign currency;
                // otherwise no amount is filled.
                if (Convert.ToString(gvBakiye.GetRowCellValue(gvBakiye.FocusedRowHandle, "ParaBirimi")) == "TL")
                    txtTutar.Text = bakiye.ToString();
                else
                {
                    if (yetki.Lisans.Doviz == true)
                    {
                        if (_Sirket.Parametreler.DovizKullan)
                        {

                            cbDoviz.Checked = true;
                            txtDovizTutar.Text = bakiye.ToString();
                            txtDovizBirim.Text = Convert.ToString(gvBakiye.GetRowCellValue(gvBakiye.FocusedRowHandle, "ParaBirimi"));
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Loads more rows when the grid's last row becomes visible on scrolling. sayfa is advanced
        /// before CariHareketleriGetir is called with the customer ID kept in txtCariKodu.Tag. Each
        /// top-row change while the last row is visible advances another page.
        /// </summary>
        private void gvCariHareketleri_TopRowChanged(object sender, EventArgs e)
        {
            if (gvCariHareketleri.IsRowVisible(gvCariHareketleri.RowCount - 1) == RowVisibleState.Visible)
            {
                sayfa = sayfa + 1;
                Int32 ID = Convert.ToInt32(txtCariKodu.Tag);
                CariHareketleriGetir(ID);
            }
        }

        /// <summary>
        /// Exports the transaction grid's contents to Excel.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MineTra.Rapor.RaporAktar.Aktar(MineTra.Rapor.RaporAktarTipi.Excel, grCariHareketleri);
        }



        /// <summary>
        /// Enter opens the focused transaction the same way a double-click does, passing null
        /// arguments.
        /// </summary>
        private void gvCariHareketleri_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                gvCariHareketleri_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Opens the invoice list filtered to the selected customer. Convert.ToInt32 turns a null
        /// Tag into 0, so with no customer chosen only the message appears.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtCariKodu.Tag) > 0)
            {
                DrameRex.FrmFaturaListesi _Form;
                // An already open list form is found by name and reused, so its customer and mode
                // are overwritten instead of a second copy being opened.
                if (Application.OpenForms["FrmFaturaListesi"] != null)
                    _Form = (DrameRex.FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                else
                    _Form = new DrameRex.FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                _Form.fatTru = FatIslem.Fatura;
                _Form.txtCariKod.Tag = Convert.ToInt32(txtCariKodu.Tag);
                // Both customer-code boxes on the list get the same text, while the ID goes into
                // the first box's Tag.
                _Form.txtCariKod.Text = _Form.txtCariKod2.Text = Convert.ToString(txtCariKodu.Text);
                BRIRODOR.WindowManager.Context.Show(_Form);
            }
            else
            {
                MessageBox.Show("Bir Cari Seçmelisiniz");
            }
        }

        /// <summary>
        /// Same as the invoice button, but the list opens on orders (the list's order kind lists
        /// received and given orders, MO and SO).
        /// </summary>
        private void btnVerilenSiparis_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(txtCariKodu.Tag) > 0)
            {
                DrameRex.FrmFaturaListesi _Form;
                if (Application.OpenForms["FrmFaturaListesi"] != null)
                    _Form = (DrameRex.FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                else
                    _Form = new DrameRex.FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                _Form.fatTru = FatIslem.Siparis;
                _Form.txtCariKod.Tag = Convert.ToInt32(txtCariKodu.Tag);
                _Form.txtCariKod.Text = _Form.txtCariKod2.Text = Convert.ToString(txtCariKodu.Text);
                BRIRODOR.WindowManager.Context.Show(_Form);
            }
            else
            {
                MessageBox.Show("Bir Cari Seçmelisiniz");
            }
        }

        /// <summary>
        /// Same add-or-lookup split as the group-code button, for cash report codes; the lookup
        /// result is written to txtKasaRaporKodu by GrupKodu1Closing.
        /// </summary>
        private void txtKasaRaporKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle _Form = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                _Form.tur = GrupKoduTur.KasaRaporKodlari;
                _Form.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu _Form = new JalmeDex.FrmRehGrupKodu(Sorgu);
                _Form.tur = GrupKoduTur.KasaRaporKodlari;
                _Form.KullaniciID = _Sirket.KullaniciID;
                _Form.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                _Form.ShowDialog();
            }
        }

        /// <summary>
        /// Validates a typed document group the same way as the customer group, with the BelgeGrubu
        /// type. Unlike that handler, blank text also clears Tag here, and the not-found warning
        /// uses XtraMessageBox. BelgeGrupIsim is not updated on this path.
        /// </summary>
        private void txtBelgeGrubu_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit _Text = (DevExpress.XtraEditors.ButtonEdit)sender;

            if (_Text.Text.Trim().Length > 0)
            {
                try
                {
                     Sorgu.Parameters.Clear();
                     Sorgu.CommandText = "p_GrupKoduGetir";
                     Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.BelgeGrubu));
                     Sorgu.Parameters.AddWithValue("@GrupKod", _Text.Text);
                     Sorgu.CommandType = CommandType.StoredProcedure;

                    using (SqlDataReader dr =  Sorgu.ExecuteReader())
                    {
                        if (dr.Read() == false)
                        {
                            XtraMessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _Text.Focus();
                            txtBelgeGrubu.Tag = null;
                        }
                        else
                        {
                            txtBelgeGrubu.Tag = Convert.ToInt32(dr["GrupKodID"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
            else
            {
                txtBelgeGrubu.Tag = null;
            }


        }

        /// <summary>
        /// Button index 1 adds a document group; any other button opens the lookup, whose result
        /// GrupKodu1Closing puts into txtBelgeGrubu along with the group name.
        /// </summary>
        private void txtBelgeGrubu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle _Form = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                _Form.tur = GrupKoduTur.BelgeGrubu;
                _Form.ShowDialog();
            }
            else
            {
                JalmeDex.FrmRehGrupKodu _Form = new JalmeDex.FrmRehGrupKodu(Sorgu);
                _Form.tur = GrupKoduTur.BelgeGrubu;
                _Form.KullaniciID = _Sirket.KullaniciID;
                _Form.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                _Form.ShowDialog();
            }
        }

        /// <summary>
        /// Standard designer dispose: the components container is released only on explicit
        /// disposal, before the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
