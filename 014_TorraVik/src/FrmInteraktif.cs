/*
 * Lists incoming and outgoing interactive invoices by date range, colours their status cells,
 * saves selected drafts as XML files, shows an outgoing invoice as a PDF, and opens two web
 * portals with automatic login. The listing buttons all call interaktifService.FaturaListesi with
 * a direction ("IN" or "OUT"), two date editor values and two flags, and bind Item2 of the result
 * to that tab's grid. Each handler's own exceptions go to YKHata.Kaydet, and failed service
 * results go to genelService.Hata. Sorgu is a shared command, passed to the lookup dialogs, the
 * logger and GenelService. Before each stored-procedure read its parameters, command type and text
 * are reset.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Models;
using TorraVik.Persistence.Services;
using JalmeDex;
using MineTra;
using MineTra.Hata;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace TorraVik
{
    public partial class FrmInteraktif : Form
    {
        #region İnteraktif
        /// <summary>
        /// İLÇE REHBERİ AÇILIYOR.....
        /// </summary>
        private void txtFirmaBilgisi_Ilce_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The lookup dialog gets the shared Sorgu command, so it works on the same
                // connection as this form.
                FrmIlceRehber ilcefrm = new FrmIlceRehber(Sorgu);
                // The handler is attached before ShowDialog so it runs while the modal dialog
                // closes, before ShowDialog returns, and can still read the dialog's Isim.
                ilcefrm.FormClosing += Ilcefrm_FormClosing;
                ilcefrm.ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Ilcefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmIlceRehber frm = (FrmIlceRehber)sender;
            // A blank or whitespace-only Isim, such as when the dialog closes without a pick,
            // leaves the district box as it was. For example, "  " trims to length 0 and nothing
            // is written.
            if (frm.Isim.Trim().Length > 0)
                txtFirmaBilgisi_Ilce.Text = frm.Isim;
        }

        /// <summary>
        /// ÜLKE REHBERİ AÇILIYOR.....
        /// </summary>
        private void txtFirmaBilgisi_Ulke_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Works like the district lookup, but the closing handler takes both the name and
                // the code.
                FrmUlkeRehber ulkefrm = new FrmUlkeRehber(Sorgu);
                ulkefrm.FormClosing += Ulkefrm_FormClosing;
                ulkefrm.ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Ulkefrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmUlkeRehber frm = (FrmUlkeRehber)sender;
            // Both boxes are filled only when a name was chosen. The code is trimmed before it is
            // stored and the name is stored as returned.
            if (frm.Isim.Trim().Length > 0)
            {
                txtFirmaBilgisi_Ulke.Text = frm.Isim;
                txtFirmaBilgisi_UlkeKod.Text = frm.Kod.Trim();
            }
        }
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnXmlKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // RootFolder Desktop makes the dialog's tree start at the desktop. The XML save
                // work below runs only when the user confirms with OK, so cancelling does nothing.
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Lütfen aşağıdaki listeden Xml dosyasının kayıt yapılacak dizini seçiniz.";
                fbd.RootFolder = Environment.SpecialFolder.Desktop;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Fatura Xml Olarak Kayıt Ediliyor...");
                    // GetSelectedRows returns row handles. Each selected draft is written to the
                    // chosen folder as its FaturaNo plus ".xml", so FaturaNo "A1" gives "A1.xml".
                    // An existing file with that name is overwritten, and rows sharing a FaturaNo
                    // leave only the last one's XML. A draft that fails is logged and the next
                    // one is saved.
                    foreach (int ind in gvTaslak.GetSelectedRows())
                    {
                        try
                        {
                            int FaturaID = Convert.ToInt32(gvTaslak.GetRowCellValue(ind, "FaturaID"));
                            // FaturaNo is used verbatim as the file name. A value holding
                            // characters not allowed in a path makes the StreamWriter constructor
                            // throw, and that row is then logged and skipped.
                            string FaturaNo = gvTaslak.GetRowCellValue(ind, "FaturaNo").ToString();
                            // The XML text for the invoice comes from Xml, keyed by the numeric
                            // FaturaID rather than by FaturaNo.
                            string xml = Xml(FaturaID);
                            // The path is joined with a literal backslash. For example, folder
                            // "D:\Out" and FaturaNo "A1" give "D:\Out\A1.xml".
                            StreamWriter sw = new StreamWriter(fbd.SelectedPath + "\\" + FaturaNo + ".xml");
                            sw.WriteLine(xml);
                            sw.Close();
                        }
                        catch (Exception ex)
                        {
                            YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                        }
                    }
                    // The confirmation appears once all rows have been tried, whether or not some
                    // of them were logged as failures. The wait form stays up until the user
                    // dismisses it.
                    new FrmTamam("Fatura Xml olarak Kayıt Edildi...").ShowDialog();
                    SplashScreenManager.CloseForm();
                }

            }
            catch (Exception ex)
            {
                // CloseForm(false) does not throw when no wait form is open, as when the failure
                // happened before the folder was chosen.
                SplashScreenManager.CloseForm(false);
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnGelenListele_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Gelen Liste...");
                // Incoming list with both flags false. The other listings use "OUT" false/false,
                // "OUT" false/true, "IN" false/true and "OUT" true/true. The date editors'
                // EditValue objects are passed unconverted, so an empty editor passes null.
                var sonuc = interaktifService.FaturaListesi("IN", txtGelenBaslangicTarihi.EditValue, txtGelenBitisTarihi.EditValue, false, false);
                // The else-if tests the exact negation, so it behaves as a plain else. A failed
                // result leaves the grid's previous data in place.
                if (sonuc.Item1.IslemDurum)
                    grGelen.DataSource = sonuc.Item2;
                else if (!sonuc.Item1.IslemDurum)
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, sonuc.Item1.ifHaveError.Message, sonuc.Item1.ifHaveErrorDetail);
                // Here the wait form is closed inside try, and on an exception the catch closes it
                // with CloseForm(false) instead.
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        private void gvGelen_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Only the Aciklama1 cell is styled, but its colour is chosen from the same row's
                // Aciklama3 text.
                if (e.Column.FieldName == "Aciklama1")
                {

                    // If Aciklama3 is null, ToString throws, and the empty catch lets the grid
                    // paint that cell with its default look.
                    string Aciklama3 = gvGelen.GetRowCellValue(e.RowHandle, "Aciklama3").ToString();
                    // In the incoming grid "SEND - SUCCEED" is green with white text. Any other
                    // status, including an empty string, is yellow with the default text colour.
                    if (Aciklama3 == "SEND - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#00802b"); //YEŞİL
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                    else
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#ffff00");//SARI

                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region INTERAKTIF_GIDEN
        private void btnGidenListele_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Giden Fatura Listeleniyor...");
                // Outgoing list, same flag pair as the incoming list.
                var sonuc = interaktifService.FaturaListesi("OUT", txtGidenBaslangicTarih.EditValue, txtGidenBitisTarih.EditValue, false, false);
                if (sonuc.Item1.IslemDurum)
                    grGiden.DataSource = sonuc.Item2;
                else if (!sonuc.Item1.IslemDurum)
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, sonuc.Item1.ifHaveError.Message, sonuc.Item1.ifHaveErrorDetail);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            // Here the wait form is closed after try/catch, so it closes on the success, failure
            // and exception paths alike.
            SplashScreenManager.CloseForm();
        }
        private void btnGidenArsivIptalListele_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Giden Fatura Arşiv Listeleniyor...");
                // Outgoing archive list: second flag true, first false.
                var sonuc = interaktifService.FaturaListesi("OUT", txtGidenArsivIptalBaslangicTarihi.EditValue, txtGidenArsivIptalBitisTarihi.EditValue, false, true);
                if (sonuc.Item1.IslemDurum)
                    grGidenArsiv.DataSource = sonuc.Item2;
                else if (!sonuc.Item1.IslemDurum)
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, sonuc.Item1.ifHaveError.Message, sonuc.Item1.ifHaveErrorDetail);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            // Closed after try/catch, as in the outgoing listing.
            SplashScreenManager.CloseForm();
        }
        private void btnGelenArsivIptalListele_Click(object sender, EventArgs e)
        {
            try
            {

                // Incoming archive list, with the same flags as the outgoing archive. This handler
                // shows no wait form.
                var sonuc = interaktifService.FaturaListesi("IN", txtGelenArsivIptalBaslangicTarihi.EditValue, txtGelenArsivIptalBitisTarihi.EditValue, false, true);
                if (sonuc.Item1.IslemDurum)
                    grGelenArsiv.DataSource = sonuc.Item2;
                else if (!sonuc.Item1.IslemDurum)
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, sonuc.Item1.ifHaveError.Message, sonuc.Item1.ifHaveErrorDetail);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnGidenIptal_Click(object sender, EventArgs e)
        {
            // Only switches to the cancelled tab; the list is loaded when btnGidenIptalListele is
            // pressed.
            tabMenu.SelectedTabPage = tabGidenIptal;
        }

        private void btnGidenIptalListele_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Giden Fatura İptal Listeleniyor...");
                // Cancelled outgoing list, the only call shown with both flags true.
                var sonuc = interaktifService.FaturaListesi("OUT", txtGidenIptalBaslangicTarih.EditValue, txtGidenIptalBitisTarih.EditValue, true, true);
                if (sonuc.Item1.IslemDurum)
                    grGidenIptal.DataSource = sonuc.Item2;
                else if (!sonuc.Item1.IslemDurum)
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, sonuc.Item1.ifHaveError.Message, sonuc.Item1.ifHaveErrorDetail);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            SplashScreenManager.CloseForm();
        }

        private void gvGiden_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Same rule as the incoming grid, but outgoing grids know three statuses.
                if (e.Column.FieldName == "Aciklama1")
                {

                    string Aciklama3 = gvGiden.GetRowCellValue(e.RowHandle, "Aciklama3").ToString();
                    // For example "LOAD - SUCCEED" gives yellow with default text, and "CANCELLED
                    // - SUCCEED" gives red with white text. Any other status keeps the grid's
                    // default appearance rather than falling back to yellow.
                    if (Aciklama3 == "SEND - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#00802b"); //YEŞİL
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                    else if (Aciklama3 == "LOAD - SUCCEED")
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#ffff00");//SARI
                    else if (Aciklama3 == "CANCELLED - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#E74C3C"); //KIRMIZI
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same status colouring as gvGiden, applied to the outgoing archive grid.
        /// </summary>
        private void gvGidenArsiv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Aciklama1")
                {

                    string Aciklama3 = gvGidenArsiv.GetRowCellValue(e.RowHandle, "Aciklama3").ToString();
                    if (Aciklama3 == "SEND - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#00802b"); //YEŞİL
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                    else if (Aciklama3 == "LOAD - SUCCEED")
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#ffff00");//SARI
                    else if (Aciklama3 == "CANCELLED - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#E74C3C"); //KIRMIZI
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same status colouring as gvGiden, applied to the cancelled outgoing grid.
        /// </summary>
        private void gvGidenIptal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Aciklama1")
                {

                    string Aciklama3 = gvGidenIptal.GetRowCellValue(e.RowHandle, "Aciklama3").ToString();
                    if (Aciklama3 == "SEND - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#00802b"); //YEŞİL
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                    else if (Aciklama3 == "LOAD - SUCCEED")
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#ffff00");//SARI
                    else if (Aciklama3 == "CANCELLED - SUCCEED")
                    {
                        e.Appearance.BackColor = ColorTranslator.FromHtml("#E74C3C"); //KIRMIZI
                        e.Appearance.ForeColor = Color.White; //Yazı Rengi Beyaz
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///  [ FATURA PDF ] [ GIDEN ] [ GORUNTULEME ]
        /// </summary>
        private void GidenPdfGoruntuleme(string FaturaNo)
        {
            // Downloads the invoice XML by its number, reads the XSLT stored for the "İnteraktif"
            // counter type, and hands both to FrmPdfGoruntuleme for rendering.
            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "PDF Görüntüleme...");
                var sonuc = interaktifService.FaturaXmlIndir(FaturaNo);
                if (sonuc.Item1.IslemDurum)
                {
                    #region XSLT

                    // Stays empty if the procedure returns no row. If several rows come back, the
                    // last row's xslt is used.
                    string Xslt = "";
                    // Sorgu is shared, so its earlier parameters and command settings are cleared
                    // and set again here. Otherwise a previous call's parameters would be sent
                    // with this procedure.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GibFaturaSayaciGetir";
                    Sorgu.Parameters.AddWithValue("@SayacTipi", "İnteraktif");
                    SqlDataReader dr = Sorgu.ExecuteReader();
                    while (dr.Read())
                    {
                        Xslt = dr["xslt"].ToString();
                    }
                    // The reader is closed before the viewer opens, because a SqlConnection
                    // normally allows only one open reader and later uses of Sorgu need the
                    // connection free.
                    dr.Close();

                    #endregion
                    FrmPdfGoruntuleme frm = new FrmPdfGoruntuleme(Xslt, sonuc.Item2);
                    // Modal, so the wait form opened above stays until the viewer is closed and
                    // CloseForm runs.
                    frm.ShowDialog();
                }
                else
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, sonuc.Item1.ifHaveError.Message, sonuc.Item1.ifHaveErrorDetail);
                SplashScreenManager.CloseForm();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void rpsGidenPdfGoruntuleme_Click(object sender, EventArgs e)
        {
            // Uses the focused row's GibFaturaNo. The three PDF click handlers differ only in
            // which grid they read.
            GidenPdfGoruntuleme(gvGiden.GetRowCellValue(gvGiden.FocusedRowHandle, "GibFaturaNo").ToString());
        }
        private void rpsGidenArsivPdfGoruntuleme_Click(object sender, EventArgs e)
        {
            GidenPdfGoruntuleme(gvGidenArsiv.GetRowCellValue(gvGidenArsiv.FocusedRowHandle, "GibFaturaNo").ToString());
        }
        private void rpsGidenIptalPdfGoruntuleme_Click(object sender, EventArgs e)
        {
            GidenPdfGoruntuleme(gvGidenIptal.GetRowCellValue(gvGidenIptal.FocusedRowHandle, "GibFaturaNo").ToString());
        }
        #endregion
        #region KULLANICI AYARLARI
        private void btnKullaniciGirisi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tabMenu.SelectedTabPage = tabOturum;
        }

        private void txtAyarlar_SifreGoster_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the password in plain text, unchecked masks it again.
            if (txtAyarlar_SifreGoster.Checked)
                txtAyarlar_KullaniciSifre.Properties.UseSystemPasswordChar = false;
            else
                txtAyarlar_KullaniciSifre.Properties.UseSystemPasswordChar = true;
        }
        #endregion
        #region PARAMETRELER
        /// <summary>
        /// Loads the settings tab from stored "E-Fatura" parameters through GenelService. One
        /// Parametre object is reused, and only ParametreAdi changes before each read. This method
        /// has no try/catch, so a failure reaches its caller.
        /// </summary>
        private void ParametreOku()
        {
            GenelService genel = new GenelService();
            Parametre prm = new Parametre();
            prm.Modul = "E-Fatura";
            prm.ParametreAdi = "KullaniciAdi";
            txtAyarlar_KullaniciAdi.Text = genel.ParametreOku(Sorgu, prm);
            prm.ParametreAdi = "Sifre";
            txtAyarlar_KullaniciSifre.Text = genel.ParametreOku(Sorgu, prm);
            prm.ParametreAdi = "OtomatikGirisYap";
            // Yes/no settings are stored as text. Only "E" ticks the box, and any other value,
            // including an empty one, leaves it unticked.
            txtAyarlar_SistemeOtomatikGirisYap.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "EFaturaNotKisminaCariBakiyeEkle";
            txtAyarlar_NotAlaninaCariBakiyeEkle.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "IrsaliyeBilgileriniGonderme";
            txtIrsaliyeBilgileriniGonderme.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "BarkodBilgisiniGonder";
            txtBarkodBilgisiniGonder.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "StokKodBilgisiniGonder";
            txtStokKodBilgisiniGonder.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "StokAciklamaBilgisiniGonder";
            txtStokAciklamaBilgisiniGonder.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "SeriNoBilgisiniGonder";
            txtSeriNoBilgisiniGonder.Checked = genel.ParametreOku(Sorgu, prm) == "E" ? true : false;
            prm.ParametreAdi = "GibKullaniciAdi";
            txtGibKullaniciAdi.Text = genel.ParametreOku(Sorgu, prm);
            prm.ParametreAdi = "GibSifre";
            txtGibSifre.Text = genel.ParametreOku(Sorgu, prm);
            #region XSLT
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_GibFaturaSayaciGetir";
            Sorgu.Parameters.AddWithValue("@SayacTipi", "İnteraktif");
            SqlDataReader dr = Sorgu.ExecuteReader();
            while (dr.Read())
            {
                // This sets the form-level Xslt field, unlike the local variable in
                // GidenPdfGoruntuleme. The file name is shown in the text box, and the row's ID is
                // kept as a string in its Tag.
                Xslt = dr["xslt"].ToString();
                txtXSLTDosyasi.Text = dr["xsltDosyaAdi"].ToString();
                txtXSLTDosyasi.Tag = dr["ID"].ToString();
            }
            dr.Close();
            #endregion
        }


        #endregion

        private void txtGibSifreGoster_CheckedChanged(object sender, EventArgs e)
        {
            // Same show/hide toggle as the settings password, for the Gib password box.
            if (txtGibSifreGoster.Checked)
                txtGibSifre.Properties.UseSystemPasswordChar = false;
            else
                txtGibSifre.Properties.UseSystemPasswordChar = true;
        }

        private void btnGibPortal_Click(object sender, EventArgs e)
        {
            try
            {
                tabMenu.SelectedTabPage = tabGibPortal;
                // Only starts navigation. The login fields are filled by
                // webGibPortal_DocumentCompleted once the page has loaded.
                webGibPortal.Navigate("https://earsivportal.efatura.gov.tr/intragiris.html");
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
        private void webGibPortal_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire more than once for one navigation, for example once per
            // frame, so this wait form and the autofill attempt run each time. The wait form is
            // closed after try/catch, so it closes on every path.
            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "\nGib Portal Açılıyor...");
            try
            {
                #region KULLANICI BİLGİLERİ
                GenelService genel = new GenelService();
                Parametre parametre = new Parametre();
                parametre.Modul = "E-Fatura";

                parametre.ParametreAdi = "GibKullaniciAdi";
                // Credentials are read from the database on every page load, so changes saved in
                // the settings tab apply without reopening the form.
                string KullaniciAdi = genel.ParametreOku(Sorgu, parametre);

                parametre.ParametreAdi = "GibSifre";
                string Sifre = genel.ParametreOku(Sorgu, parametre);
                #endregion
                // Autofill runs only when both the Gib user name and password are non-empty.
                // Otherwise the page is left for manual login.
                if (KullaniciAdi != "" && Sifre != "")
                {
                    foreach (HtmlElement Button in webGibPortal.Document.GetElementsByTagName("input"))
                    {
                        if (Button.GetAttribute("id") == "userid")
                        {
                            // The user name is written through InnerText. Each Sleep blocks the UI
                            // thread, 500 ms per field here.
                            Button.InnerText = KullaniciAdi;
                            System.Threading.Thread.Sleep(500);
                        }
                        else if (Button.GetAttribute("id") == "password")
                        {
                            Button.InnerText = Sifre;
                            System.Threading.Thread.Sleep(500);
                        }
                    }

                    // Submission runs in a second pass over button elements, after both inputs
                    // have been filled. It clicks every button named "action" and waits 1000 ms
                    // after each.
                    foreach (HtmlElement Button in webGibPortal.Document.GetElementsByTagName("button"))
                    {
                        if (Button.GetAttribute("name") == "action")
                        {
                            Button.InvokeMember("Click");
                            System.Threading.Thread.Sleep(1000);
                        }
                    }


                }
            }
            catch (Exception)
            {

            }
            SplashScreenManager.CloseForm();
        }

        private void btnEdmPortal_Click(object sender, EventArgs e)
        {
            try
            {
                tabMenu.SelectedTabPage = tabEdmPortal;
                webEdmPortal.Navigate("https://interaktif.edmbilisim.com.tr/EFaturaUI/");
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }
        /// <summary>
        /// Same autofill pattern as the Gib portal, but it uses the "KullaniciAdi"/"Sifre"
        /// parameters shown on the settings tab. The fields are filled by setting their value
        /// attribute.
        /// </summary>
        private void webEdmPortal_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "\nEDM Portal Açılıyor...");
            try
            {
                #region KULLANICI BİLGİLERİ
                GenelService genel = new GenelService();
                Parametre parametre = new Parametre();
                parametre.Modul = "E-Fatura";

                parametre.ParametreAdi = "KullaniciAdi";
                string KullaniciAdi = genel.ParametreOku(Sorgu, parametre);

                parametre.ParametreAdi = "Sifre";
                string Sifre = genel.ParametreOku(Sorgu, parametre);
                #endregion
                if (KullaniciAdi != "" && Sifre != "")
                {
                    foreach (HtmlElement Button in webEdmPortal.Document.GetElementsByTagName("input"))
                    {
                        if (Button.GetAttribute("id") == "loginUserName")
                        {
                            Button.SetAttribute("value", KullaniciAdi);
                            System.Threading.Thread.Sleep(500);
                        }
                        else if (Button.GetAttribute("id") == "loginPassword")
                        {
                            Button.SetAttribute("value", Sifre);
                            System.Threading.Thread.Sleep(500);
                        }
                        // This is a separate if within the same loop over input elements. The
                        // click happens when the loop reaches btnLogin, so both fields are filled
                        // first only if they come before it in document order.
                        if (Button.GetAttribute("id") == "btnLogin")
                        {
                            Button.InvokeMember("Click");
                            System.Threading.Thread.Sleep(1000);
                        }
                    }


                }
            }
            catch (Exception)
            {

            }
            SplashScreenManager.CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components container, if there is one, before the base
            // Form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
