/*
 * Event handlers for the stock form that keep its grids and lookup boxes consistent: the sales
 * price grid, the purchase price grid, the supplier grid and the document grid. On the sales price
 * grid, Fiyat, KarMarji and Tutar recompute each other, and KaynakTuru copies a price from the
 * purchase grid row whose Sira matches. Picker dialogs are opened modally, and their choice is
 * read back in FormClosing handlers, which run before ShowDialog returns. Every database call
 * shares the one Sorgu command, clearing its parameters and setting CommandText and CommandType
 * each time. Most handlers finish by calling DegisiklikYapildiKontrolu so the form knows it has
 * unsaved edits.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IDSnaps;

using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.Serialization.Json;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Reflection;
using MineTra.Genel;
using NorreMex;
using JalmeDex;
using MineTra.Hata;
using DevExpress.XtraBars;

namespace MelraDor
{
    public partial class FrmStok : Form
    {
        /// <summary>
        /// Recomputes related cells of a sales price row after one cell changes. The satisCalis
        /// flag is cleared while the handler runs because each SetRowCellValue below raises
        /// CellValueChanged again. Without it, setting Tutar would re-enter and recompute KarMarji,
        /// which would then recompute Tutar. The finally block restores the flag even when a lookup
        /// or conversion throws.
        /// </summary>
        private void gvSatisFiyatlar_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (satisCalis)
            {
                try
                {
                    satisCalis = false;

                    // A changed unit code fills the unit name from Birimler. A code with no match
                    // yields an empty name, because ExecuteScalar returns null and
                    // Convert.ToString turns null into "".
                    if (e.Column.FieldName == "BirimKodu")
                    {
                        string birim = Convert.ToString(gvSatisFiyatlar.GetRowCellValue(gvSatisFiyatlar.FocusedRowHandle, "BirimKodu"));

                        if (birim.Length > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandText = "Select B.BirimAdi From Birimler B(NOLOCK) Where B.BirimKodu = @BirimKodu";
                            Sorgu.Parameters.AddWithValue("@BirimKodu", birim);
                            Sorgu.CommandType = CommandType.Text;
                            gvSatisFiyatlar.SetRowCellValue(e.RowHandle, "BirimAdi", Convert.ToString(Sorgu.ExecuteScalar()));
                        }
                    }

                    // Choosing a source type pulls the matching purchase price into Fiyat and
                    // recomputes Tutar.
                    if (e.Column.FieldName == "KaynakTuru")
                    {
                        int satir = e.RowHandle;
                        GridKaynakTuruFiyatGuncelle(satir);
                    }

                    // Tutar is Fiyat raised by KarMarji percent. For example, Fiyat 200 and
                    // KarMarji 15 give 200/100*15 + 200 = 230. An empty margin counts as 0, so
                    // Tutar equals Fiyat. An empty Fiyat resets Tutar to "0".
                    if (e.Column.FieldName == "Fiyat" || e.Column.FieldName == "KarMarji")
                    {
                        string Fiyat = Convert.ToString(gvSatisFiyatlar.GetRowCellValue(e.RowHandle, "Fiyat"));

                        if (Fiyat.Length > 0)
                        {
                            Decimal marji;

                            marji = 0;

                            if (Convert.ToString(gvSatisFiyatlar.GetRowCellValue(e.RowHandle, "KarMarji")).Length > 0)
                                marji = Convert.ToDecimal(gvSatisFiyatlar.GetRowCellValue(e.RowHandle, "KarMarji"));

                            gvSatisFiyatlar.SetRowCellValue(e.RowHandle, "Tutar", ((Convert.ToDecimal(Fiyat) / 100) * marji) + Convert.ToDecimal(Fiyat));
                        }
                        else
                        {
                            gvSatisFiyatlar.SetRowCellValue(e.RowHandle, "Tutar", "0");
                        }
                    }


                    // This is the reverse of the calculation above: the margin is derived from the
                    // entered total. For example, Tutar 230 and Fiyat 200 give (230-200)/200*100 =
                    // 15.
                    if (e.Column.FieldName == "Tutar")
                    {
                        string Fiyat = Convert.ToString(gvSatisFiyatlar.GetRowCellValue(e.RowHandle, "Fiyat"));
                        string Tutar = Convert.ToString(gvSatisFiyatlar.GetRowCellValue(e.RowHandle, "Tutar"));

                        if (Fiyat.Length > 0 && Tutar.Length > 0)
                        {
                            decimal _fiyat = Convert.ToDecimal(Fiyat);

                            // This guard avoids dividing by zero. When Fiyat is zero or negative,
                            // KarMarji keeps its old value.
                            if (_fiyat > 0)
                            {
                                decimal _marji = ((Convert.ToDecimal(Tutar) - _fiyat) / _fiyat) * 100;
                                gvSatisFiyatlar.SetRowCellValue(e.RowHandle, "KarMarji", _marji.ToString());
                            }

                        }

                    }

                    DegisiklikYapildiKontrolu(null, null);
                }
                catch (Exception f)
                {
                    // Errors are logged through YKHata with the shared command, the form and the
                    // method name, and are not rethrown, so the grid simply keeps the values it
                    // already had.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
                finally
                {
                    satisCalis = true;
                }
            }
        }

        /// <summary>
        /// Copies the price of the chosen purchase row into a sales row, then recomputes that row's
        /// Tutar with the same Fiyat-plus-percent rule as the cell handler. The KaynakTuru text
        /// comes from rpsKaynakTuru items of the form "Alış Fiyat : n". The part after the colon,
        /// trimmed, is compared as text with each purchase row's Sira, and the first equal row
        /// wins. If no row matches, Fiyat is left as it was and Tutar is still recomputed from it.
        /// </summary>
        private void GridKaynakTuruFiyatGuncelle(int satir)
        {
            if (Convert.ToString(gvSatisFiyatlar.GetRowCellValue(satir, "KaynakTuru")).Trim().Length > 0)
            {
                for (int i = 0; i < gvAlisFiyatlari.RowCount; i++)
                {
                    string[] secim = Convert.ToString(gvSatisFiyatlar.GetRowCellValue(satir, "KaynakTuru")).Split(':');

                    if (Convert.ToString(gvAlisFiyatlari.GetRowCellValue(i, "Sira")) == secim[1].Trim())
                    {
                        Decimal res = Convert.ToDecimal(gvAlisFiyatlari.GetRowCellValue(i, "Fiyat"));
                        gvSatisFiyatlar.SetRowCellValue(satir, "Fiyat", res.ToString());
                        break;
                    }
                }
            }

            string Fiyat = Convert.ToString(gvSatisFiyatlar.GetRowCellValue(satir, "Fiyat"));

            if (Fiyat.Length > 0)
            {
                decimal marji;

                marji = 0;

                if (Convert.ToString(gvSatisFiyatlar.GetRowCellValue(satir, "KarMarji")).Length > 0)
                    marji = Convert.ToDecimal(gvSatisFiyatlar.GetRowCellValue(satir, "KarMarji"));

                gvSatisFiyatlar.SetRowCellValue(satir, "Tutar", ((Convert.ToDecimal(Fiyat) / 100) * marji) + Convert.ToDecimal(Fiyat));
            }
            else
            {
                gvSatisFiyatlar.SetRowCellValue(satir, "Tutar", "0");
            }
        }

        /// <summary>
        /// Rebuilds the source-type dropdown so it has one item per purchase row. It then renumbers
        /// Sira from 1, so item "Alış Fiyat : n" and the purchase row with Sira n line up for
        /// GridKaynakTuruFiyatGuncelle.
        /// </summary>
        private void gvAlisFiyatlari_RowCountChanged(object sender, EventArgs e)
        {
            rpsKaynakTuru.Items.Clear();
            for (int i = 0; i < gvAlisFiyatlari.RowCount; i++)
                rpsKaynakTuru.Items.Add("Alış Fiyat : " + (i + 1));

            for (int i = 0; i < gvAlisFiyatlari.RowCount; i++)
                gvAlisFiyatlari.SetRowCellValue(i, "Sira", i + 1);

            DegisiklikYapildiKontrolu(null, null);
        }


        /// <summary>
        /// Keeps Sira a gapless 1-based sequence in display order after rows are added or removed.
        /// </summary>
        private void gvSatisFiyatlar_RowCountChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvSatisFiyatlar.RowCount; i++)
                gvSatisFiyatlar.SetRowCellValue(i, "Sira", i + 1);

            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Deletes the focused sales price row after confirmation. Only rows that already carry a
        /// StokFiyatID are removed from the database through p_StokFiyatSil. Rows that were never
        /// saved are only removed from the grid. If the stored procedure throws, the error is
        /// logged and DeleteRow is skipped, so the row stays visible.
        /// </summary>
        private void rpsSilSatis_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                try
                {
                    if (Convert.ToString(gvSatisFiyatlar.GetRowCellValue(gvSatisFiyatlar.FocusedRowHandle, "StokFiyatID")).Length > 0)
                    {
                        int id = Convert.ToInt32(gvSatisFiyatlar.GetRowCellValue(gvSatisFiyatlar.FocusedRowHandle, "StokFiyatID"));

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokFiyatSil";
                        Sorgu.Parameters.AddWithValue("@ID", id);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.ExecuteNonQuery();
                    }

                    gvSatisFiyatlar.DeleteRow(gvSatisFiyatlar.FocusedRowHandle);
                }
                catch (Exception f)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
            }
        }

        /// <summary>
        /// Renumbers Sira after a row edit is committed, so newly added rows get their position
        /// too.
        /// </summary>
        private void gvSatisFiyatlar_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvSatisFiyatlar.RowCount; i++)
                gvSatisFiyatlar.SetRowCellValue(i, "Sira", i + 1);
        }

        /// <summary>
        /// Opens the account picker modally. The chosen account is applied to the supplier grid in
        /// frm_FormClosingCariRehber.
        /// </summary>
        private void rpsCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frmCariRehber = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frmCariRehber.FormClosing += new FormClosingEventHandler(frm_FormClosingCariRehber);
            frmCariRehber.KullaniciID = _Sirket.KullaniciID;
            frmCariRehber.BringToFront();
            frmCariRehber.ShowDialog();
        }

        /// <summary>
        /// Loads the picked account by its ID and writes its code and name into the supplier grid.
        /// If p_CariGetirID returns no row, nothing changes.
        /// </summary>
        private void frm_FormClosingCariRehber(object sender, FormClosingEventArgs e)
        {
            try
            {
                FrmRehCariRehber frm = (FrmRehCariRehber)sender;

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_CariGetirID";
                Sorgu.Parameters.AddWithValue("@ID", frm.ID);
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        string cariKod = Convert.ToString(dr["CariKod"]);
                        string cariIsim = Convert.ToString(dr["CariIsim"]);
                        // Closes the reader as soon as both fields are copied, so the grid edits
                        // below do not run while the reader is still open on the shared command.
                        dr.Close();

                        GridView gv = grTedarikci.FocusedView as GridView;

                        // When the focus sits on an empty new-item row, a real row is added first.
                        // Code and name are then set by column position, so the first two columns
                        // of the focused view must be the code and the name. Focus then moves to
                        // gridColumn34 with its editor open, ready for the next entry. Otherwise,
                        // the existing focused row of gvTedarikci is updated by field name.
                        if (gv.IsNewItemRow(gv.FocusedRowHandle) && gv.GetRow(gv.FocusedRowHandle) == null)
                        {

                            gv.AddNewRow();
                            gv.SetFocusedRowCellValue(gv.Columns[0], cariKod);
                            gv.SetFocusedRowCellValue(gv.Columns[1], cariIsim);
                            gv.FocusedColumn = gridColumn34;
                            gv.Focus();
                            gv.ShowEditor();
                        }
                        else
                        {
                            gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariKodu", cariKod);
                            gvTedarikci.SetRowCellValue(gvTedarikci.FocusedRowHandle, "CariIsmi", cariIsim);
                        }


                    }
                }
            }
            catch (Exception f)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
            }
        }

        /// <summary>
        /// After any supplier row is committed, every row's Sil cell is rewritten with the text
        /// "Sil". This includes the row just added. The form is then flagged as changed.
        /// </summary>
        private void gvTedarikci_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvTedarikci.RowCount; i++)
                gvTedarikci.SetRowCellValue(i, "Sil", "Sil");

            DegisiklikYapildiKontrolu(null, null);
        }

        private void rpsSilTedatikci_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the stock picker modally. The selection is loaded in frmStokBul_FormClosing.
        /// </summary>
        private void btnStokBul_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmRehStokRehber frmStokRehber = new FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frmStokRehber.FormClosing += new FormClosingEventHandler(frmStokBul_FormClosing);
            frmStokRehber.KullaniciID = _Sirket.KullaniciID;
            frmStokRehber.BringToFront();
            frmStokRehber.ShowDialog();
        }

        /// <summary>
        /// Loads the picked stock into the form when the picker reports a non-negative ID. A
        /// negative ID leaves the form as it is.
        /// </summary>
        private void frmStokBul_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber frm = (FrmRehStokRehber)sender;
            if (frm.ID >= 0)
                StokGenelBilgileriGetir(frm.ID);
        }

        private void gvBirimler_RowCountChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        private void gvTedarikci_RowCountChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        private void btnYeniDosya_Click(object sender, EventArgs e)
        {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                try
                {
                    FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.OpenOrCreate, FileAccess.Read);
                    byte[] veri = new byte[fs.Length];
                    fs.Read(veri, 0, Convert.ToInt32(fs.Length));

                    try
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_BelgeKaydet";
                        Sorgu.Parameters.AddWithValue("@BelgeID", -1);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@BelgeTuru", Path.GetExtension(openFileDialog1.FileName));
                        Sorgu.Parameters.AddWithValue("@BelgeIsmi", openFileDialog1.SafeFileName);
                        // The description holds the size in whole mebibytes, using integer
                        // division. For example, 5,500,000 bytes gives 5,500,000/1024 = 5371, then
                        // 5371/1024 = 5. Any file under 1 MiB is stored as "0".
                        Sorgu.Parameters.AddWithValue("@Aciklama", Convert.ToString(fs.Length / 1024 / 1024));
                        Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
                        Sorgu.Parameters.AddWithValue("@Belge", veri);
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.ExecuteNonQuery();

                    }
                    catch (Exception f)
                    {
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                    }
                    finally
                    {
                        fs.Close();
                    }

                }
                catch (Exception f)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
            }

            // The document list is reloaded whether the dialog was confirmed or cancelled and
            // whether the upload succeeded.
            StokBelgeleriGetir(Convert.ToInt32(txtStokKodu.Tag));

        }

        /// <summary>
        /// Shows an image preview for the clicked document when YKUtilss.ResimUzantiKontrol reports
        /// its stored extension as an image type, by returning "Evet". Otherwise the preview is
        /// cleared. Negative row handles, which are not data rows, leave the preview unchanged.
        /// </summary>
        private void gvBelgeler_RowClick(object sender, RowClickEventArgs e)
        {
            if (gvBelgeler.FocusedRowHandle >= 0)
            {
                string resim = MineTra.YKUtilss.ResimUzantiKontrol(Convert.ToString(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeTuru")));
                if (resim == "Evet")
                {
                    string deneme = Convert.ToString(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "Belge"));
                    Image m = MineTra.YKUtilss.ByteToImage((byte[])gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "Belge"));
                    txtResimOnizleme.Image = m;
                }
                else
                {
                    txtResimOnizleme.Image = null;
                }
            }
        }

        /// <summary>
        /// Click carries no cell information, so the current mouse position is converted to grid
        /// coordinates and hit-tested to find the clicked column. Only clicks on data cells act.
        /// The Kaydet and Sil columns serve as save and delete buttons.
        /// </summary>
        private void gvBelgeler_Click(object sender, EventArgs e)
        {
            Point p = grBelgeler.PointToClient(Control.MousePosition);
            GridHitInfo hi;
            hi = gvBelgeler.CalcHitInfo(p);
            if (hi.InRowCell)
            {
                int rowHandle = hi.RowHandle;
                GridColumn col = hi.Column;

                if (col.FieldName == "Kaydet")
                {
                    saveFileDialog1.FileName = Convert.ToString(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeIsmi"));
                    // The filter is built from the stored extension. For example, BelgeTuru ".pdf"
                    // gives "Dosya Türü .pdf|*.pdf".
                    saveFileDialog1.Filter = "Dosya Türü " + gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeTuru") + "|*" + gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeTuru");

                    DialogResult dr = saveFileDialog1.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        byte[] veri = new byte[0];
                        veri = (Byte[])gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "Belge");
                        int dsize = 0;
                        // GetUpperBound(0) + 1 is the array length, so the entire stored byte
                        // array is written to the new file. An existing file with that name is
                        // overwritten because of FileMode.Create.
                        dsize = veri.GetUpperBound(0) + 1;
                        FileStream fs = new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        fs.Write(veri, 0, dsize);
                        fs.Close();
                    }

                }
                else if (col.FieldName == "Sil")
                {
                    DialogResult dr = MessageBox.Show("Belgeyi silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        // After confirmation, the document is deleted in the database through
                        // p_BelgeSil before its grid row is removed.
                        int belgeID = Convert.ToInt32(gvBelgeler.GetRowCellValue(gvBelgeler.FocusedRowHandle, "BelgeID"));

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_BelgeSil";
                        Sorgu.Parameters.AddWithValue("@ID", belgeID);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.ExecuteNonQuery();
                        gvBelgeler.DeleteRow(gvBelgeler.FocusedRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Adding or removing a document row flags the form as changed.
        /// </summary>
        private void gvBelgeler_RowCountChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Opens the account picker for the producer field. TopMost keeps the picker above the
        /// form. The result is applied in frmUretici_FormClosing.
        /// </summary>
        private void txtUreticiFirma_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frmUretici = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frmUretici.FormClosing += new FormClosingEventHandler(frmUretici_FormClosing);
            frmUretici.TopMost = true;
            frmUretici.BringToFront();
            frmUretici.KullaniciID = _Sirket.KullaniciID;
            frmUretici.ShowDialog();

        }

        /// <summary>
        /// Fills the producer box from the picked account ID. On a match, Tag holds the CariID as
        /// an int and Text holds the account code. With no match, Text is cleared and Tag becomes
        /// the string "-1". Code that reads this Tag must therefore convert it rather than cast it.
        /// </summary>
        private void frmUretici_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                FrmRehCariRehber frm = (FrmRehCariRehber)sender;

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_CariGetirID";
                Sorgu.Parameters.AddWithValue("@ID", frm.ID);
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtUreticiFirma.Tag = Convert.ToInt32(dr["CariID"]);
                        txtUreticiFirma.Text = Convert.ToString(dr["CariKod"]);
                    }
                    else
                    {
                        txtUreticiFirma.Text = "";
                        txtUreticiFirma.Tag = "-1";
                    }
                }
            }
            catch (Exception f)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
            }
        }

        /// <summary>
        /// Checks a producer code typed by hand when the box loses focus. A match replaces the text
        /// with the code as stored and sets Tag to the CariID. No match warns the user, clears the
        /// box, sets Tag to "-1" and returns focus with the text selected. A blank box skips the
        /// lookup and leaves Tag unchanged.
        /// </summary>
        private void txtUreticiFirma_Leave(object sender, EventArgs e)
        {
            if (txtUreticiFirma.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_CariGetir";
                    Sorgu.Parameters.AddWithValue("@CariKodu", txtUreticiFirma.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtUreticiFirma.Tag = Convert.ToInt32(dr["CariID"]);
                            txtUreticiFirma.Text = Convert.ToString(dr["CariKod"]);
                        }
                        else
                        {
                            MessageBox.Show("Cari bulunamadı, lütfen tekrar deneyiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtUreticiFirma.Text = "";
                            txtUreticiFirma.Tag = "-1";
                            txtUreticiFirma.Focus();
                            txtUreticiFirma.SelectAll();
                        }
                    }
                }
                catch (Exception f)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
            }
        }

        /// <summary>
        /// Shared by several property boxes: each box's Tag carries the property type and its
        /// ToolTip the title shown in the dialogs. The button at index 1 opens the property
        /// definition form. Any other button opens the property picker. stokOzellik records the
        /// sending box so StokOzellik_Closing knows which box receives the picked code.
        /// </summary>
        private void txtStokOzellik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;

            if (e.Button.Index == 1)
            {


                NorreMex.FrmStokOzellik frmStokOzellik = new NorreMex.FrmStokOzellik(Sorgu, _Sirket.KullaniciAdi);

                frmStokOzellik.Baslik = txt.ToolTip;
                frmStokOzellik.t = Convert.ToString(txt.Tag);

                frmStokOzellik.TopMost = true;
                frmStokOzellik.BringToFront();
                frmStokOzellik.ShowDialog();
            }
            else
            {
                FrmRehStokOzellik frmRehber = new FrmRehStokOzellik(Sorgu);

                frmRehber.tur = Convert.ToString(txt.Tag);
                frmRehber.Baslik = txt.ToolTip + " Rehberi";
                frmRehber.KullaniciID = _Sirket.KullaniciID; ;
                frmRehber.FormClosing += new FormClosingEventHandler(StokOzellik_Closing);
                stokOzellik = (Control)sender;
                frmRehber.TopMost = true;
                frmRehber.BringToFront();
                frmRehber.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the picked code into the box that opened the picker. A blank Kod, as left when
        /// nothing was chosen, keeps the box's current text.
        /// </summary>
        private void StokOzellik_Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokOzellik frmRehber = (FrmRehStokOzellik)sender;
            if (frmRehber.Kod.Trim().Length > 0)
            {
                stokOzellik.Text = frmRehber.Kod;
            }
        }

        private void txtGrupKodu1_Leave(object sender, EventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;

            if (txt.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txt.Tag));
                    Sorgu.Parameters.AddWithValue("@GrupKod", txt.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt.Focus();
                        }
                    }
                }
                catch (Exception f)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
            }
        }

        /// <summary>
        /// Runs the same p_GrupKoduGetir check as txtGrupKodu1_Leave. The warning here names the
        /// field by the box's ToolTip, so one handler can serve several boxes.
        /// </summary>
        private void txtMarka_Leave(object sender, EventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;

            if (txt.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txt.Tag));
                    Sorgu.Parameters.AddWithValue("@GrupKod", txt.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show(txt.ToolTip + " bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt.Focus();
                        }
                    }
                }
                catch (Exception f)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, f.Message, f.ToString());
                }
            }
        }
    }
}
