/*
 * Button and menu handlers for the invoice form, most of them acting on the line grid gvKalemler
 * or opening related forms. Discount and withholding values typed in the header are written into
 * the same cell of every grid row, and the discount handlers then call TumSatirHesapla or
 * SatirHesapla to recalculate. Database work reuses the form's shared Sorgu command: each use
 * clears its parameters and sets CommandType and CommandText again before executing. Most handlers
 * catch exceptions and pass them to YKHata.Kaydet instead of showing them. The Senet region
 * previews, prints or configures the "IDSenetYazdir" design for the current TaksitID.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GaldaRio.CekSenet;
using DrameRex.Fatura;
using JalmeDex;
using ZalsaLor;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Stok;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DrameRex
{
    public partial class FrmFatura : Form
    {
        /// <summary>
        /// Copies the six header discount amounts into IskontoTutar1 to IskontoTutar6 of every
        /// line, overwriting any per-line amounts, then recalculates all lines once after the loop
        /// rather than per cell.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            decimal totalIskonto;
            totalIskonto = 0;
            {

                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    gvKalemler.SetRowCellValue(i, "IskontoTutar1", txtIskontoTutari1.Text);
                    gvKalemler.SetRowCellValue(i, "IskontoTutar2", txtIskontoTutari2.Text);
                    gvKalemler.SetRowCellValue(i, "IskontoTutar3", txtIskontoTutari3.Text);
                    gvKalemler.SetRowCellValue(i, "IskontoTutar4", txtIskontoTutari4.Text);
                    gvKalemler.SetRowCellValue(i, "IskontoTutar5", txtIskontoTutari5.Text);
                    gvKalemler.SetRowCellValue(i, "IskontoTutar6", txtIskontoTutari6.Text);

                }
            }
            TumSatirHesapla();
        }


        /// <summary>
        /// Applies a special discount given as an amount by turning it into a percentage of the
        /// general total and writing it to every line.
        /// </summary>
        private void ozelIskontoGuncelle_Click(object sender, EventArgs e)
        {
            decimal altIskonto;
            // An empty or non-numeric amount is refused with a message, as an amount above the
            // general total is below; no line is changed.
            if (!decimal.TryParse(txtOzelIskontoTutar.Text, out altIskonto))
            {
                MessageBox.Show("İndirim tutarı geçerli bir sayı olmalıdır!!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OzelIskontoGuncelle(0);//yeniden son ozel iskonto hesaplamasından kalanları temizle.
            // The rate in this second call is derived from txtTLGenelToplam as it stands after the
            // first call has set the special discount back to 0 on all lines.
            OzelIskontoGuncelle(altIskonto);
        }
        private void OzelIskontoGuncelle(decimal iskontoTutari)
        {
            // An amount above the general total only shows the warning; the rate box and the lines
            // keep their current values.
            if (iskontoTutari > Convert.ToDecimal(txtTLGenelToplam.Text))
            {
                var sonuc = MessageBox.Show("İndirim tutarı genel toplamdan fazla olamaz!!",
                    "Uyarı",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Rate is amount divided by general total, times 100: 150 against a total of 1000
                // gives 15. A zero amount skips the division, so a zero total with a zero amount
                // yields rate 0 without dividing by zero.
                decimal oran = 0;
                if (iskontoTutari != 0)
                    oran = (iskontoTutari / Convert.ToDecimal(txtTLGenelToplam.Text)) * 100;
                {
                    // The computed percentage is shown in the rate box even if writing it to the
                    // lines fails below.
                    txtOzelIskontoOran.EditValue = oran;
                    try
                    {
                        {
                            // Iskonto6 is the rate slot used only by this special discount; slots
                            // Iskonto1 to Iskonto4 are filled by the IskOrn buttons.
                            string iskonto = "Iskonto6";
                            for (int i = 0; i < gvKalemler.RowCount; i++)
                            {
                                // The row is focused before its cell is set, so the
                                // CellValueChanged handler that the set raises recalculates this
                                // row and the totals; SatirHesapla after the loop works on the
                                // focused row, the final one.
                                gvKalemler.FocusedRowHandle = i;
                                gvKalemler.SetRowCellValue(i, iskonto, oran);
                            }
                        }
                        SatirHesapla();
                    }
                    catch (Exception ex)
                    {

                        // Logs the shared command, the current time, the form, this method's name,
                        // the product version and the exception text and detail.
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                            System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                }

            }
        }

        private void btnIrsaliyeFaturalastir_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Closes this invoice form, then opens the invoice list for bulk invoicing of waybills,
        /// passing this invoice number and the "AI;SI" argument as given. The list's target type is
        /// a plain invoice and its source type is this form's fatIslem; KayitlariListele asks the
        /// list to load records.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();

                FrmFaturaListesi fl = new FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, txtFaturaNo.Text, "AI;SI");
                fl.topluirsaliyefaturalastirma = true;
                fl.fatTru = MineTra.Fatura.FatIslem.Fatura;
                fl.toplu_ırs_fat_fattru = this.fatIslem;
                fl.KayitlariListele = true;
                fl.Show();
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                         System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }



        /// <summary>
        /// Writes the header withholding numerator and denominator EditValues into the withholding
        /// columns of every line. Unlike the discount buttons, it calls no recalculation method
        /// itself.
        /// </summary>
        private void btnTopluTevkifatUygula_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvKalemler.RowCount; i++)
            {
                gvKalemler.SetRowCellValue(i, colTevkifatPay, txtTevkifatPay.EditValue);
                gvKalemler.SetRowCellValue(i, colTevkifatPayda, txtTevkifatPayda.EditValue);
            }
        }

        private void txtAltIskonto_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in the sub-discount box recalculates the sub totals with
        /// AltToplamlariHesapla(true); other keys do nothing.
        /// </summary>
        private void txtAltIskonto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AltToplamlariHesapla(true);
            }
        }

        private void btnExcelRowImport_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows the additional deductions table used by this invoice in a separate, non-modal
        /// form.
        /// </summary>
        private void btnEkKesintilerGoster_Click(object sender, EventArgs e)
        {
            FrmKullanilanEkKesintiler frm = new FrmKullanilanEkKesintiler();
            frm.grEkKesintilerGoster.DataSource = dtKullanilanEkKesintiler;
            frm.Show();

        }

        /// <summary>
        /// Opens the transfer form so an offer can be carried into an order: a sales offer maps to
        /// a sales order and a purchase offer to a purchase order. Any other type leaves the enum's
        /// default value as the target.
        /// </summary>
        private void BtnTalepTeklifSipariseAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MineTra.Fatura.FatIslem FatIslemAktarilacak = default(MineTra.Fatura.FatIslem);
               

               

                switch (fatIslem)
                {
                    case MineTra.Fatura.FatIslem.TeklifFaturasi:
                        FatIslemAktarilacak = MineTra.Fatura.FatIslem.SatisSiparis;
                        break;
                    case MineTra.Fatura.FatIslem.AlTeklifFaturasi:
                        FatIslemAktarilacak = MineTra.Fatura.FatIslem.AlisSiparis;
                        break;
                    default:
                        break;
                }
                FrmFaturaAktarim Frm = new FrmFaturaAktarim(FatIslemAktarilacak,
                         Sorgu, Baglanti, _Sirket, yetki, stokParametre);
                Frm.belgetipi = Belgetipi.TalepTeklif;
                Frm.txtBelgeNo.Text = txtFaturaNo.Text;
                Frm.Show();
                
                // The form is shown first, then given the customer and listed. A null Tag on the
                // customer code box converts to 0 here.
                Frm.SecCariBilgileriniGetir(Convert.ToInt32(txtCariKodu.Tag));               
                Frm.BtnListele_Click(null,null);
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                       System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reverse of the offer-to-order transfer: a sales order maps to a sales offer and a
        /// purchase order to a purchase offer, with any other type left at the default value. The
        /// transfer form is set to the order document type and listed through BtnListele_Click2.
        /// </summary>
        private void btnSiparisTalepTeklifAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {


                MineTra.Fatura.FatIslem FatIslemAktarilacak = default(MineTra.Fatura.FatIslem);
                switch (fatIslem)
                {
                    case MineTra.Fatura.FatIslem.SatisSiparis:
                        FatIslemAktarilacak = MineTra.Fatura.FatIslem.TeklifFaturasi;
                        break;
                    case MineTra.Fatura.FatIslem.AlisSiparis:
                        FatIslemAktarilacak = MineTra.Fatura.FatIslem.AlTeklifFaturasi;
                        break;
                    default:
                        break;
                }



                FrmFaturaAktarim Frm = new FrmFaturaAktarim(FatIslemAktarilacak,
                         Sorgu, Baglanti, _Sirket, yetki, stokParametre);
                Frm.belgetipi = Belgetipi.Siparis;
                Frm.txtBelgeNo.Text = txtFaturaNo.Text;
                Frm.Show();
                Frm.SecCariBilgileriniGetir(Convert.ToInt32(txtCariKodu.Tag));
                Frm.BtnListele_Click2(null, null);
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                       System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Writes discount rate 1 from the header into Iskonto1 of every line, then recalculates
        /// all lines once. The IskOrn2 to IskOrn4 handlers do the same for slots 2 to 4.
        /// </summary>
        private void IskOrn1_Click(object sender, EventArgs e)
        {
            {

                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    gvKalemler.SetRowCellValue(i, "Iskonto1", txtIskontoOrani1.Text);
                }
            }
            TumSatirHesapla();
        }

        private void IskOrn2_Click(object sender, EventArgs e)
        {
            {

                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    gvKalemler.SetRowCellValue(i, "Iskonto2", txtIskontoOrani2.Text);
                }
            }
            TumSatirHesapla();
        }

        private void IskOrn3_Click(object sender, EventArgs e)
        {
            {

                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    gvKalemler.SetRowCellValue(i, "Iskonto3", txtIskontoOrani3.Text);
                }
            }
            TumSatirHesapla();
        }

        private void IskOrn4_Click(object sender, EventArgs e)
        {

            {

                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    gvKalemler.SetRowCellValue(i, "Iskonto4", txtIskontoOrani4.Text);
                }
            }
            TumSatirHesapla();
        }

        /// <summary>
        /// Saves the column layouts of the line, VAT detail and closed-invoice grids and the layout
        /// control under this form's name, the "Fatura" key and the current user ID, then confirms
        /// with a message form.
        /// </summary>
        private void btnTasarimiKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridAyari.GridAyarKaydet(gvKalemler, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(gvKdvAyrintisi, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(gvKapaliFatura, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarKaydetLayout(layoutControl1, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);

            FrmTamam frmm = new FrmTamam("Tasarım Kayıt Edildi...");
            frmm.Show();
        }

        /// <summary>
        /// Opens the order check for this invoice number modally, so this form waits until it
        /// closes.
        /// </summary>
        private void btnSiparisKontrol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrameRex.Fatura.FrmSiparisKontrol frm = new Fatura.FrmSiparisKontrol(Sorgu, Baglanti, _Sirket, yetki, txtFaturaNo.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Deletes the layouts saved by btnTasarimiKaydet for the same three grids and layout
        /// control, form name, key and user.
        /// </summary>
        private void btnTasarimSifirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridAyari.GridAyarSil(gvKalemler, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarSil(gvKdvAyrintisi, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarSil(gvKapaliFatura, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarSilLayout(layoutControl1, this.ToString(), "Fatura", Sorgu, _Sirket.KullaniciID);
            FrmTamam frmm = new FrmTamam("Tasarım Sıfırlandı ...");
            frmm.Show();
        }

        private void txtSiparisiKapat_CheckedChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Sets the order status button caption from the checkbox: when the order is marked closed,
        /// the button offers to open it, otherwise to close it.
        /// </summary>
        private void btnOperation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (txtSiparisiKapat.Checked)
            {
                btnSiparisDurumGuncelleme.Caption = "Siparis Aç";
            }
            else
            {
                btnSiparisDurumGuncelleme.Caption = "Siparis Kapat";
            }
        }

        /// <summary>
        /// Switches the order status of the saved record whose ID is in this form's Tag, then
        /// confirms and closes the form. A Tag of -1 returns without touching the database.
        /// </summary>
        private void btnSiparisDurumGuncelleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Convert.ToInt32(this.Tag) == -1)
            {
                return;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_SiparisDurumuGuncelle";
            Sorgu.Parameters.Add("@FaturaID", this.Tag);
            string bilgi = "";
            // A checked box means the order is currently closed, so status 0 is sent to open it;
            // unchecked sends 1 to close it. The caption set in btnOperation_ItemClick follows the
            // same rule.
            if (txtSiparisiKapat.Checked)
            {
                Sorgu.Parameters.AddWithValue("@SiparisDurumu", 0);
                bilgi = "Sipariş Durumu Açıldı...";
            }
            else
            {
                Sorgu.Parameters.AddWithValue("@SiparisDurumu", 1);
                bilgi = "Sipariş Durumu Kapatıldı...";
            }
            Sorgu.ExecuteNonQuery();

            // The confirmation is modal, so the form closes only after the user dismisses it.
            new FrmTamam(bilgi).ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Sets posting flags and withholding-code editing from the invoice type text. Fatura posts
        /// to both account and stock movements; Proforma posts to neither; Konsinye posts to stock
        /// only. For those three, the withholding code is editable only on Fatura. Tevkifat only
        /// makes the withholding code editable and keeps both checkboxes as they were. Any other
        /// text changes nothing.
        /// </summary>
        private void txtFaturaTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtFaturaTipi.Text == "Fatura")
            {
                txtCariHareketineIslensin.Checked = true;
                txtStokHareketineIslensin.Checked = true;
                colTevkifatKodu.OptionsColumn.AllowEdit = true;
            }
            else if (txtFaturaTipi.Text == "Proforma")
            {
                txtCariHareketineIslensin.Checked = false;
                txtStokHareketineIslensin.Checked = false;
                colTevkifatKodu.OptionsColumn.AllowEdit = false;
            }
            else if (txtFaturaTipi.Text == "Konsinye")
            {
                txtCariHareketineIslensin.Checked = false;
                txtStokHareketineIslensin.Checked = true;
                colTevkifatKodu.OptionsColumn.AllowEdit = false;
            }
            else if (txtFaturaTipi.Text == "Tevkifat")
            {
                colTevkifatKodu.OptionsColumn.AllowEdit = true;
            }
        }

        /// <summary>
        /// Picks a guarantor from the customer directory. The directory is opened modally, and its
        /// FormClosing handler fills the guarantor fields before this method returns.
        /// </summary>
        private void btnKefilSecimi_Click(object sender, EventArgs e)
        {
            FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frmKefilSecimi_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        /// <summary>
        /// Runs as the directory closes: when an ID above 0 was chosen, it loads that customer's
        /// general information into the guarantor fields. The customer ID is kept in the code box's
        /// Tag. If the procedure returns no row, the fields keep their earlier values.
        /// </summary>
        private void frmKefilSecimi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FrmRehCariRehber frm = (FrmRehCariRehber)sender;
                if (frm.ID > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                    Sorgu.Parameters.AddWithValue("@ID", frm.ID);

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtKefilCariKodu.Tag = Convert.ToInt32(dr["CariID"]);
                            txtKefilCariKodu.Text = Convert.ToString(dr["CariKod"]);
                            txtKefilCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                            txtKefilAdres.Text = Convert.ToString(dr["Adres"]);
                            txtKefilIl.Text = Convert.ToString(dr["Il"]);
                            txtKefilIlce.Text = Convert.ToString(dr["Ilce"]);
                            txtKefilTcNo.Text = Convert.ToString(dr["TcKimlikNo"]);
                            txtKefilTelefon.Text = Convert.ToString(dr["Telefon1"]);
                            txtKefilTelefon2.Text = Convert.ToString(dr["Telefon2"]);
                            dr.Close();
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Makes gridColumn84 editable only while manual editing is checked.
        /// </summary>
        private void txtManuelDuzenleme_CheckedChanged(object sender, EventArgs e)
        {
            if (txtManuelDuzenleme.Checked)
            {
                gridColumn84.OptionsColumn.AllowEdit = true;
            }
            else if (!txtManuelDuzenleme.Checked)
            {
                gridColumn84.OptionsColumn.AllowEdit = false;
            }
        }

        #region Senet

        /// <summary>
        /// Opens the "IDSenetYazdir" design for the current TaksitID through the quick menu. It
        /// differs from btnSenetYazdir only in passing false as the third argument.
        /// </summary>
        private void btnSenetOnizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                YKUtilss.HizliMenuOnizleme(Convert.ToString(TaksitID),
                    "IDSenetYazdir", false, Sorgu,
                    _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Same call as the preview button, but passing true as the third argument.
        /// </summary>
        private void btnSenetYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                YKUtilss.HizliMenuOnizleme(Convert.ToString(TaksitID),
                    "IDSenetYazdir", true, Sorgu,
                    _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the print design form modally for the "IDSenetYazdir" design, limited to the
        /// current TaksitID through kisit.
        /// </summary>
        private void btnSenetAyarlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmYazdir frm = new FrmYazdir(Sorgu,
                  _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                frm.DizaynKodu = "IDSenetYazdir";
                frm.kisit = Convert.ToString(TaksitID);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion

    }


}
