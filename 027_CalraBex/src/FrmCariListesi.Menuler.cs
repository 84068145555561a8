/*
 * Backs the account list form: it checks account codes typed into the main-account and
 * distribution-account boxes, handles keyboard shortcuts, exports the grid to Excel, and fills the
 * code boxes from the FrmRehCariRehber lookup dialog. Grid header clicks become a server-side
 * re-sort through Yenile, and the grid's right-click menu opens other forms for the focused row,
 * mostly by loading DalneDor.dll and calling its methods by name. Every database call reuses the
 * form's single Sorgu command, so each one clears its parameters and resets the command type and
 * text first. A code box's Tag holds the resolved account ID, and -1 marks that no account is
 * selected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Reflection;
using System.Runtime.Remoting;
using JalmeDex;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using MineTra.Hata;
using MineTra.Genel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Genel = MineTra.Genel;

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        /// <summary>
        /// 13.02.2018
        ///  Cari Ana kart kodun doğru girildiğini kontrol eden metot
        /// </summary>        
        private void txtAnaCari_Leave(object sender, EventArgs e)
        {
            // Any failure during the lookup, such as a connection error or a missing column in the
            // result, is logged through YKHata.Kaydet and swallowed. The boxes then keep whatever
            // they held when the exception was raised.
            try
            {
                
                // A blank or whitespace-only entry means no account is selected. The boxes are
                // reset to the empty state with Tag -1, and the database is not queried.
                if (txtAnaCari.Text.Trim().Length == 0)
                {
                    txtAnaCari.Tag = -1;
                    txtAnaCari.Text = "";
                    txtAnaCariIsim.Text = "";
                    return;
                }


                // Sorgu is shared by every query on this form. Clearing parameters and setting the
                // type and text here keeps an earlier command's @ID or @CariKodu from reaching
                // p_CariGetir.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGetir";
                // The untrimmed text is sent, while only the emptiness test above trims. For
                // example, " 120 " is passed with its spaces, and the stored procedure's own
                // matching decides whether it is found.
                Sorgu.Parameters.AddWithValue("@CariKodu", txtAnaCari.Text);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first returned row is read, so if several rows match, the first one
                    // wins.
                    if (dr.Read())
                    {
                        // Values are copied into locals before the reader is closed, then written
                        // back. The box text is replaced by CariKod from the row, so the box shows
                        // the code as returned rather than as typed, and Tag receives the ID.
                        int id = Convert.ToInt32(dr["CariID"]);
                        string kod = Convert.ToString(dr["CariKod"]);
                        string ad = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                        txtAnaCari.Tag = id;
                        txtAnaCari.Text = kod;
                        txtAnaCariIsim.Text = ad;
                        return;
                    }
                    else
                    {
                        // No match: after the warning, the boxes return to the same empty state as
                        // a blank entry, and focus goes back to the code box so the user can type
                        // again.
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtAnaCari.Tag = -1;
                        txtAnaCari.Text = "";
                        txtAnaCariIsim.Text = "";
                        txtAnaCari.Focus();
                        txtAnaCari.SelectAll();
                        return;
                    }
                }


            }
            catch (Exception hata)
            {
                // The log entry gets the shared command, the current time, this form, the method
                // name, the application version, and both the short and full exception text.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari Dagitim kart kodun doğru girildiğini kontrol eden metot
        /// </summary>
        private void txtDagitimCari_Leave(object sender, EventArgs e)
        {
            // Same flow as txtAnaCari_Leave, applied to the distribution-account boxes, with the
            // same Tag -1 convention for no selection.
            try
            {
                if (txtDagitimCari.Text.Trim().Length == 0)
                {
                    txtDagitimCari.Tag = -1;
                    txtDagitimCari.Text = "";
                    txtDagitimCariIsim.Text = "";
                    return;
                }


                // The shared command is reset here for the same reason as in the main-account
                // lookup.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGetir";
                Sorgu.Parameters.AddWithValue("@CariKodu", txtDagitimCari.Text);
                // Only the first row is used. CariID, CariKod and CariIsim are read into locals
                // before the reader closes.
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int id = Convert.ToInt32(dr["CariID"]);
                        string kod = Convert.ToString(dr["CariKod"]);
                        string ad = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                        txtDagitimCari.Tag = id;
                        txtDagitimCari.Text = kod;
                        txtDagitimCariIsim.Text = ad;
                        return;
                    }
                    else
                    {
                        // Unlike the main-account handler, this branch does not return explicitly.
                        // It reaches the end of the method, which has the same effect.
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtDagitimCari.Tag = -1;
                        txtDagitimCari.Text = "";
                        txtDagitimCariIsim.Text = "";
                        txtDagitimCari.Focus();
                        txtDagitimCari.SelectAll();
                    }
                }
            }
            catch (Exception hata)
            {
                // Lookup failures are logged and swallowed, leaving the distribution boxes as they
                // were.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Form kısayol tuşlarını (F12 yenile, Esc kapat, F9 hareket raporu, F5 rehber) işleyen metot
        /// </summary>
        private void FrmCariListesi_KeyUp(object sender, KeyEventArgs e)
        {
            // F12 sets sayfalama to 0 before Yenile, the same reset the sort handler performs
            // before its own refresh.
            if (e.KeyCode == Keys.F12)
            {
                sayfalama = 0;
                Yenile();
            }
            else if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F9) CariHareketRaporu_Click(null, null);
            else if (e.KeyCode == Keys.F5) txtCariKod_ButtonClick(null, null);
        }
        /// <summary>
        /// 13.02.2018
        /// Grid üzerinde olan verileri Excel olarak dönüştürtmek için kullanılan metot
        /// </summary>
        private void barLargeButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {           
            // The export runs only when the save dialog returns OK, and the grid is written to the
            // chosen FileName as XLSX.
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {

                    
                    saveFileDialog1.DefaultExt = "Liste";
                    grCariler.ExportToXlsx(saveFileDialog1.FileName);
                }
                catch (Exception hata)
                {
                    // An export failure is logged rather than shown to the user.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
                finally
                {                   
                    // Because this is in finally, gosterim is set to 150 whether the export
                    // succeeded or threw.
                    gosterim = 150;
                }
            }

        }
        /// <summary>
        /// 13.02.2018
        /// Listeleme butonuna event atayan metot
        /// </summary>
        private void txtCariKod_KeyPress(object sender, KeyPressEventArgs e)
        {

            // KeyChar 13 is Enter. The list is loaded only when the form was opened as CariListesi
            // or CariHareketListesi; any other opening type ignores Enter.
            if (e.KeyChar == 13)
            {
                if (tip == CariListesiAcilisTipi.CariListesi || tip == CariListesiAcilisTipi.CariHareketListesi)
                {
                    btnListele_Click(null, null);
                }
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari kodu için rehber göstermeye yarayan metot
        /// </summary>
        private void txtCariKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The lookup dialog is shown modally. The chosen account comes back through
            // frm_FormClosing, which runs while the dialog closes and before ShowDialog returns.
            FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
        }
        /// <summary>
        /// 13.02.2018
        /// Rehberden seçilen veriyi eğer varsa form üzerindeki kod alanına ekleyen metot.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The sender is the closing lookup dialog, and its ID property holds the selection.
            FrmRehCariRehber frm = (FrmRehCariRehber)sender;

            // A negative ID means nothing was chosen, so the code boxes are left as they were.
            if (frm.ID >= 0)
            {
                // Loads the chosen account into both code boxes and the name box, then returns
                // focus to the first code box.
                CariBilgileriniGetir(frm.ID);
                txtCariKod.Focus();

            }
        }
        /// <summary>
        /// 13.02.2018 
        /// ID ile alanından getiren metot
        /// </summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                // Looks up the account by numeric ID through p_CariGenelBilgileriGetir, resetting
                // the shared command first.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // If no row is returned, nothing is changed and the reader is disposed by the
                    // using block.
                    if (dr.Read())
                    {
                        // Both code boxes get the same account, which is the equal-codes condition
                        // Yazdir_Click checks. txtCariKod.Tag is stored as an int, while
                        // txtCariKod2.Tag is stored as a string.
                        txtCariKod.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariKod.Text = Convert.ToString(dr["CariKod"]);
                        txtCariKod2.Tag = Convert.ToString(dr["CariID"]);
                        txtCariKod2.Text = Convert.ToString(dr["CariKod"]);
                        txtCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                    }
                }
            }
            catch (Exception hata)
            {
                // Lookup errors are logged and swallowed, so the caller cannot tell a failure
                // apart from an ID with no row.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Toplu Güncelleme  Frm(FrmCariTopluGuncelleme) açan metot
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bulk-update form gets the shared command, the connection, company info and
            // permissions. It is owned by this form and shown modally.
            FrmCariTopluGuncelleme frm = new FrmCariTopluGuncelleme(Sorgu, Baglanti, _Sirket, yetki);
            frm.Owner = this;
            frm.ShowDialog();

        }
        /// <summary>
        /// 13.02.2018
        /// Cari Kod üzerindeki Rehber(FrmRehCariRehber) Butonunu çalıştıran metot
        /// </summary>
        private void txtCariKod2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same lookup dialog as the first code box, but its result goes through
            // frm2_FormClosing and reaches only txtCariKod2.
            FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm2_FormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
            
        }
        /// <summary>
        /// 13.02.2018
        /// Cari Kod üzerindeki Rehber(FrmRehCariRehber) Butonunu Kapatıldıktan sonra çalışan ve
        /// ID göre getiren metot
        /// </summary>
        private void frm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // As in frm_FormClosing, the sender is the closing dialog and a negative ID means no
            // selection.
            FrmRehCariRehber frm = (FrmRehCariRehber)sender;

            if (frm.ID >= 0)
            {
                // Only the second code box is filled, and focus goes to it.
                CariBilgileriniGetir2(frm.ID);
                txtCariKod2.Focus();

            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari id'ye göre getiren metot
        /// </summary>
        private void CariBilgileriniGetir2(int ID)
        {
            try
            {
                // Same query as CariBilgileriniGetir, but only txtCariKod2's Tag and text are set.
                // txtCariKod and the name box are left as they were, so the two codes can end up
                // different.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtCariKod2.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariKod2.Text = Convert.ToString(dr["CariKod"]);
                        dr.Close();
                    }
                }
            }
            catch (Exception hata)
            {
                // Errors are logged and swallowed, leaving txtCariKod2 unchanged.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }        
        /// <summary>
        /// 13.02.2018
        /// Cari Kod 2 ye Cari Kod 1 deki de değişikliği veri yazan metot
        /// </summary>
        private void txtCariKod_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Each pending new value of txtCariKod is copied into txtCariKod2 as it changes, so
            // typing in the first box keeps both codes equal. A null new value becomes an empty
            // string.
            txtCariKod2.Text = Convert.ToString(e.NewValue);
        }
        /// <summary>
        /// 13.02.2018
        /// Grid üzerindeki sütunlarına göre sıralanmasını sağlayan metot
        /// </summary>
        private void gvCariler_StartSorting(object sender, EventArgs e)
        {
            
            // The column under the mouse is found by converting the cursor's screen position into
            // grid coordinates, so the sort follows whichever header the pointer is on.
            GridView gridView = sender as GridView;
            
            GridHitInfo gridHitInfo = gridView.CalcHitInfo(gridView.GridControl.PointToClient(Cursor.Position));
            // txtSiralamaKolon1_ holds the direction, and each header click flips it. For example,
            // clicking "CariKod" while it reads "Asc" stores "CariKod" and "Desc", then reloads.
            // The flip happens even when a different column is clicked, and a value other than
            // "Asc" or "Desc" skips both branches.
            if (gridHitInfo.InColumn && txtSiralamaKolon1_.Text == "Asc")
            {
                // With Ctrl held, the method returns before anything is stored, and the grid's own
                // handling of the click is left alone.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    return;
                // Without Shift, the grid's local sort is cleared, so ordering comes only from the
                // reload that follows.
                if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
                    gridView.ClearSorting();
                // sayfalama is reset to 0 before Yenile, as the F12 refresh also does.
                sayfalama = 0;
                txtSiralamaKolon1.Text = gridHitInfo.Column.FieldName;
                txtSiralamaKolon1_.Text = "Desc";
                Yenile();
            }
            else if (gridHitInfo.InColumn && txtSiralamaKolon1_.Text == "Desc")
            {
                // The Desc-to-Asc branch follows the same Ctrl and Shift rules as the branch
                // above.
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    return;
                if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)
                    gridView.ClearSorting();
                sayfalama = 0;
                txtSiralamaKolon1.Text = gridHitInfo.Column.FieldName;
                txtSiralamaKolon1_.Text = "Asc";
                Yenile();
            }            
        }
        /// <summary>
        /// 13.02.2018
        /// Grid üzerindeki Menü tuşundu metotları açan ve kullanmayı sağlayan metot
        /// </summary>
        private void gvCariler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Menu items are added only when the right-click lands on a data row. Other spots show
            // the grid's default menu.
            if (e.HitInfo.InRow)
            {

                GridView View = sender as GridView;
                // Moving focus to the clicked row matters because every menu handler below reads
                // gvCariler.FocusedRowHandle, not the mouse position.
                View.FocusedRowHandle = e.HitInfo.RowHandle;
                // Items whose caption is empty are skipped, and a null menuItems adds nothing.
                if (menuItems != null)
                    foreach (DevExpress.Utils.Menu.DXMenuItem item in menuItems)
                        if (item.Caption != "")
                            e.Menu.Items.Add(item);
            }
        }
                
        #region Menüler
        /// <summary>
        /// 13.02.2018
        /// Cari Karti açan metot
        /// </summary>
        private void CariKartiAc_Click(object sender, EventArgs e)
        {
            // Negative row handles are not data rows, such as group rows, so the action runs only
            // when a real row is focused.
            if (gvCariler.FocusedRowHandle >= 0)
            {
                try
                {
                    // A missing view permission is raised as an exception, so it ends up in the
                    // catch below and is logged rather than shown in a dialog.
                    if (yetki.CariKartGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    // An already open FrmCari is looked up by name and reused: it is brought to
                    // the front and loaded with the focused row's CariID instead of a second copy
                    // being opened.
                    if (Application.OpenForms["FrmCari"] != null)
                    {
                        Application.OpenForms["FrmCari"].BringToFront();
                        ((FrmCari)Application.OpenForms["FrmCari"]).CariGenelBilgileriGetir(Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID")));
                    }
                    else
                    {                     
                        // A new card form is shown first, then FormDurumOku is called with
                        // CariIslemleri and the user ID, and only then are the account details
                        // loaded.
                        FrmCari _frm = new FrmCari(Sorgu, Baglanti, _Sirket, yetki);
                        _frm.Show();
                        YKUtilss.FormDurumOku(_frm,MenuIslem.CariIslemleri,_Sirket.KullaniciID);
                        _frm.CariGenelBilgileriGetir(Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID")));
                    }
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari hareket raporunu açan metot
        /// </summary>
        private void CariHareketRaporu_Click(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {
                try
                {
                    // deger is the focused row's CariID and is the first argument passed to
                    // CariHareketRaporu.
                    int deger = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));
                    // DalneDor.dll is loaded by file name at run time and its method is called by
                    // name. The argument order here must match that method's parameter list
                    // exactly. A mismatch, or a missing file, throws an exception that is then
                    // logged.
                    ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                    object frm = oh.Unwrap();
                    Type t = frm.GetType();
                    t.InvokeMember("CariHareketRaporu", BindingFlags.InvokeMethod, null, frm, new object[] { deger, Sorgu, Baglanti, _Sirket, yetki});
                    
                }
                catch (Exception hata)
                {

                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }

           
        }
        /// <summary>
        /// 13.02.2018
        /// Menülerden Raporları açan metot
        /// </summary>
        private void Yazdir_Click(object sender, EventArgs e)
        {
            // Unlike the other menu actions, the account printed here comes from the code boxes,
            // not the grid row. The focused row only gates whether anything happens.
            if (gvCariler.FocusedRowHandle >= 0)
            {
                // Both code boxes must be non-empty and hold the same text. For example, "120" and
                // "121" fall through to the "Cari Seçmelisiniz." dialog.
                if (txtCariKod.Text != "" && txtCariKod2.Text != "")
                {
                    if (txtCariKod.Text == txtCariKod2.Text)
                    {
                        try
                        {
                            DevExpress.Utils.Menu.DXMenuItem itemD = sender as DevExpress.Utils.Menu.DXMenuItem;
                            // The ID comes from txtCariKod.Tag, which the lookup or the query by
                            // ID set. Text typed into txtCariKod does not itself update this Tag.
                            int CariId = Convert.ToInt32(txtCariKod.Tag);
                            // The menu caption picks the third argument to HizliMenuOnizleme: true
                            // for "Extra Yazdır" and false for "Extra Önizleme". Any other caption
                            // does nothing.
                            switch (itemD.Caption)
                            {
                                case "Extra Yazdır":

                                    try
                                    {
                                        // The account ID is passed as text, with the report name,
                                        // the shared command, and the user name, company code and
                                        // branch ID from _Sirket.
                                        YKUtilss.HizliMenuOnizleme(Convert.ToString(CariId), "CalraBexHareketiEkstre", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                                    }
                                    catch (Exception hatam)
                                    {
                                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hatam.Message, hatam.ToString());
                                    }


                                    break;

                                case "Extra Önizleme":


                                    try
                                    {
                                        YKUtilss.HizliMenuOnizleme(Convert.ToString(CariId), "CalraBexHareketiEkstre", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu,_Sirket.SubeID);
                                    }
                                    catch (Exception hata)
                                    {
                                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                                    }


                                    break;


                            }
                        }
                        catch (Exception hata)
                        {
                            // If the sender is not a DXMenuItem, itemD is null and reading Caption
                            // throws, which this outer catch logs.
                            YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                        }

                    }
                    else
                    {
                        FrmTamam Uyari = new FrmTamam("Cari Seçmelisiniz.");
                        Uyari.ShowDialog();
                    }
                }
                else
                {
                    FrmTamam Uyari = new FrmTamam("Cari Seçmelisiniz.");
                    Uyari.ShowDialog();
                }
            }

        }
        /// <summary>
        /// 13.02.2018
        /// Cari giriş fişleri nakit(Gelen- Giden) Frm açan metot
        /// </summary>
        private void Nakit_Click(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {

                // The handler is meant for DXMenuItem senders: its Tag and Caption choose the
                // arguments passed on.
                DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
                // This action passes the row's CariKod code, not its CariID, to the method in
                // DalneDor.dll.
                string carikod = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariKod"));
                try
                {
                    // KasaBanka starts as "Kasa" and becomes "Banka" only when the item's Tag is
                    // exactly "Banka". Any other Tag, or a null Tag, keeps "Kasa".
                    string KasaBanka = "Kasa";
                    if (Convert.ToString(item.Tag) == "Kasa")
                    {
                        KasaBanka = "Kasa";

                    }
                    else if (Convert.ToString(item.Tag) == "Banka")
                    {
                        KasaBanka = "Banka";
                    }
                    // Rapor is 1 only for the "Gelen (Tahsilat)" caption. "Giden (Tediye)" and any
                    // unknown caption leave it at 0.
                    int Rapor = 0;
                    switch (item.Caption)
                    {
                        case "Gelen (Tahsilat)":
                            Rapor = 1;

                            break;
                        case "Giden (Tediye)":
                            Rapor = 0;

                            break;
                        default:

                            break;

                    }

                    // A new DalneDor.Cari instance is created for each click. CariHareketiAcIslem
                    // receives Rapor, KasaBanka, the code, then the shared command, connection,
                    // company info and permissions, in that order.
                    ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                    object frm = oh.Unwrap();
                    Type t = frm.GetType();
                    t.InvokeMember("CariHareketiAcIslem", BindingFlags.InvokeMethod, null, frm, new object[] { Rapor, KasaBanka, carikod, Sorgu, Baglanti, _Sirket, yetki});
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari fatura Frm açan metot
        /// </summary>
        private void Fatura_Click(object sender, EventArgs e)
        {

            if (gvCariler.FocusedRowHandle >= 0)
            {
                DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
                // The caption is mapped to a two-letter document code, and unknown captions keep
                // the default "SF". For example, "Alış İrsaliyesi" gives "AI".
                int cariID = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));
                string BelgeTipi = "SF";
                switch (item.Caption)
                {
                    case "Satış Faturası":
                        BelgeTipi = "SF";

                        break;
                    case "Alış Faturası":
                        BelgeTipi = "AF";

                        break;
                    case "Alış İrsaliyesi":
                        BelgeTipi = "AI";

                        break;
                    case "Satış İrsaliyesi":
                        BelgeTipi = "SI";

                        break;
                    case "Alınan Sipariş":
                        BelgeTipi = "MO";
                        break;
                    case "Verilen Sipariş":
                        BelgeTipi = "SO";
                        break;
                    case "Talep":
                        BelgeTipi = "TL";
                        break;
                    case "Teklif":
                        BelgeTipi = "TK";
                        break;
                    default:

                        break;

                }
                try
                {
                    // YeniFaturaAc on DalneDor.Fatura gets the document code and the row's CariID
                    // ahead of the shared objects. A missing DLL, type or method is logged by the
                    // catch.
                    ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                    object frm = oh.Unwrap();
                    Type t = frm.GetType();
                    t.InvokeMember("YeniFaturaAc", BindingFlags.InvokeMethod, null, frm, new object[] { BelgeTipi, cariID, Sorgu, Baglanti, _Sirket, yetki});
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Liste Raporların Frmlerini açan metot
        /// </summary>
        private void Liste_Click(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {
                DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
                int cariID = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));
                // The caption picks the list type, and unknown captions keep the default "Fatura".
                // For example, "Talep/Teklif Raporu" gives "TalepTeklif".
                string sekil = "Fatura";
                switch (item.Caption)
                {
                    case "Fatura Raporu":
                        sekil = "Fatura";

                        break;
                    case "Sipariş Raporu":
                        sekil = "Siparis";

                        break;
                    case "İrsaliye Raporu":
                        sekil = "Irsaliye";

                        break;
                    case "Talep/Teklif Raporu":
                        sekil = "TalepTeklif";

                        break;
                    default:

                        break;

                }
                try
                {
                    // ListeAc gets the list type, the row's CariID, then the shared command,
                    // connection, company info and permissions.
                    ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                    object frm = oh.Unwrap();
                    Type t = frm.GetType();
                    t.InvokeMember("ListeAc", BindingFlags.InvokeMethod, null, frm, new object[] { sekil, cariID, Sorgu, Baglanti, _Sirket, yetki});
                }
                catch (Exception hata)
                {

                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }


        }
        /// <summary>
        /// 13.02.2018
        /// Cari Servis Frm açan metot
        /// </summary>
        private void Servis_Click(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {
                DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;
                // The menu item is cast but not used further; only the row's CariID is passed on.
                int cariID = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));

                try
                {
                    // The argument order differs from the other calls: MenuIslem.ServisListesi
                    // comes first and the CariID comes last.
                    ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                    object frm = oh.Unwrap();
                    Type t = frm.GetType();
                    t.InvokeMember("GecisServisFisiListesi", BindingFlags.InvokeMethod, null, frm, new object[] { MenuIslem.ServisListesi, Sorgu, Baglanti, _Sirket, yetki, cariID });
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari Taksit Frm seçilen Cariye göre açan metot
        /// </summary>
        private void CariTaksit_Click(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {
                // The CariID is read before the try, so a conversion failure here is not caught by
                // the block below.
                int cariID = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));

                try
                {
                    ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                    object frm = oh.Unwrap();
                    Type t = frm.GetType();
                    // CariTaksitAc takes the shared objects first and the CariID last.
                    t.InvokeMember("CariTaksitAc", BindingFlags.InvokeMethod, null, frm, new object[] { Sorgu, Baglanti, _Sirket, yetki, cariID });
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }
        /// <summary>
        /// 13.02.2018
        /// Cari Frmi açan metot
        /// </summary>
        private void Cari_Click(object sender, EventArgs e)
        {
            if (gvCariler.FocusedRowHandle >= 0)
            {
                // A focused row is required for this action to run, but its ID is not used.
                ObjectHandle oh = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                object frm = oh.Unwrap();
                Type t = frm.GetType();
                // CariKartiAc is called with -1 instead of the focused row's ID, followed by the
                // shared command, connection, company info and permissions.
                t.InvokeMember("CariKartiAc", BindingFlags.InvokeMethod, null, frm, new object[] { -1, Sorgu, Baglanti, _Sirket, yetki});
            }
        }

        #endregion
    }
}
