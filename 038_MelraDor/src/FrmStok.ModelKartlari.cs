/*
 * Backs the stock card form's custom-field panel, barcode fields, default price rows, model grid,
 * model label printing and code lookups. All SQL goes through the shared Sorgu command, so each
 * method first clears its parameters and sets CommandText and CommandType before executing.
 * btnModelOlusturma_Click copies the table returned by FrmBoyutSecimi into the model grid and into
 * the dynamicTable field, which tabModelKartiDetay_SelectedPageChanged later needs. Model grid
 * cells may hold "text|r;g;b" values: one handler shows only the text and another paints the cell
 * from the numbers. Each lookup dialog gets a FormClosing handler that copies the chosen code back
 * into the matching editor.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JalmeDex;
using MelraDor.RenkBeden;
using MelraDor.RenkBeden.Beden;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.DrameRel;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
namespace MelraDor
{
    public partial class FrmStok : Form
    {
        /// <summary>
        /// Resets each child of panelControl whose runtime type is exactly one of four DevExpress
        /// editors: text-like editors get an empty Text and check boxes are unchecked. Matching is
        /// by full type-name string, so subclasses of these editors and all other controls keep
        /// their values.
        /// </summary>
        void OzelAlanBilgileriniTemizle()
        {
            foreach (Control item in panelControl.Controls)
            {
                // Convert.ToString of a Type gives its full name, such as
                // "DevExpress.XtraEditors.TextEdit", which is what the case labels compare
                // against.
                switch (Convert.ToString(item.GetType()))
                {
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        ((DevExpress.XtraEditors.ComboBoxEdit)(item)).Text = "";
                        break;
                    case "DevExpress.XtraEditors.TextEdit":
                        ((DevExpress.XtraEditors.TextEdit)(item)).Text = "";
                        break;
                    case "DevExpress.XtraEditors.CheckEdit":
                        ((DevExpress.XtraEditors.CheckEdit)(item)).Checked = false;
                        break;
                    case "DevExpress.XtraEditors.DateEdit":
                        ((DevExpress.XtraEditors.DateEdit)(item)).Text = "";
                        break;
                }
            }
        }
        /// <summary>
        /// Fills the panel's custom-field editors for record ID from the rows of
        /// p_DinamikKayitlariGetir, filtered by OzelAlanModul. A row is applied to every panel
        /// control whose Tag converts to the row's KontrolID. The cast is chosen by the row's Tur
        /// column and not by the control, so Tur must name the control's real type.
        /// </summary>
        void OzelAlanBilgileriniGetir(int ID)
        {
            // Sorgu is shared by the whole form, so parameters left over from an earlier call must
            // be removed before new ones are added.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_DinamikKayitlariGetir";
            Sorgu.Parameters.AddWithValue("@ModulID", ID);
            Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
            Sorgu.CommandType = CommandType.StoredProcedure;

            using (SqlDataReader dr2 = Sorgu.ExecuteReader())
            {
                while (dr2.Read())
                {
                    int KontrolID = Convert.ToInt32(dr2["KontrolID"]);

                    // Every panel control is scanned for every row, and each control's Tag must
                    // convert to an int. A null Tag converts to 0, so such a control only matches
                    // a KontrolID of 0.
                    foreach (Control item in panelControl.Controls)
                    {
                        // First match kontrolID
                        if (KontrolID == Convert.ToInt32(item.Tag))
                        {
                            // Get Control Type
                            string type = Convert.ToString(dr2["Tur"]);
                            string GetValue = Convert.ToString(dr2["Deger"]);

                            switch (type)
                            {
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    ((DevExpress.XtraEditors.ComboBoxEdit)(item)).Text = GetValue;
                                    break;
                                case "DevExpress.XtraEditors.TextEdit":
                                    ((DevExpress.XtraEditors.TextEdit)(item)).Text = GetValue;
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    ((DevExpress.XtraEditors.CheckEdit)(item)).Checked = GetValue.Trim() == "1";
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    ((DevExpress.XtraEditors.DateEdit)(item)).Text = GetValue;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #region Users Events

        private void grBelgeler_Click(object sender, EventArgs e)
        {

        }

        private void groupControl12_Paint(object sender, PaintEventArgs e)
        {

        }
        #region Barkod 
        /// <summary>
        /// The barcode is generated only when the field is blank after trimming. An existing value
        /// is never overwritten; the user gets an information message instead.
        /// </summary>
        private void txtBarkod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (txtBarkod.Text.Trim().Length == 0)
                BarkodKodunuOtomatikVer();
            else
                MessageBox.Show("Barkod alanı zaten dolu.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Handles the button in the Barkod cell of the unit grid. A new barcode is requested from
        /// p_StokBarkodUret only when the focused row's Barkod cell is empty; a null cell converts
        /// to "" and counts as empty.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Convert.ToString(gvBirimler.GetRowCellValue(gvBirimler.FocusedRowHandle, "Barkod")).Length == 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokBarkodUret";
                Sorgu.Parameters.AddWithValue("@Barkod", "");

                // "-1" in txtStokKodu.Tag is the same marker that btnDevirGirisi_ItemClick
                // refuses. Here it is passed on as @ID -1; otherwise the Tag is sent as the stock
                // ID.
                if (txtStokKodu.Tag.ToString() == "-1")
                {
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                }
                else
                {
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                }

                // The scalar result is written into the focused row; a null result becomes an
                // empty string, so the cell stays empty.
                gvBirimler.SetRowCellValue(gvBirimler.FocusedRowHandle, "Barkod", Convert.ToString(Sorgu.ExecuteScalar()));
            }
        }
        #endregion
        /// <summary>
        /// Creates DalneDor.Fatura from DalneDor.dll, loaded by a path relative to the current
        /// directory, then calls its StokIstatistik by reflection. The call receives the stock code
        /// and name plus the form's shared command, connection, company object and permission
        /// object.
        /// </summary>
        private void btnIstatistik_Click(object sender, EventArgs e)
        {
            var StokKartiIstatistik = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
            Object obj1 = StokKartiIstatistik.Unwrap();
            Type t = obj1.GetType();
            // Late-bound call. The argument order must match StokIstatistik in DalneDor.Fatura, or
            // InvokeMember throws at run time.
            t.InvokeMember("StokIstatistik", System.Reflection.BindingFlags.InvokeMethod, null, obj1,
            new Object[] { txtStokKodu.Text, txtStokIsmi.Text, Sorgu, Baglanti, _Sirket, yetki });
        }

        /// <summary>
        /// When the barcode box loses focus with non-blank text, counts rows carrying the same
        /// barcode under a different StokID, first in vw_Stoklar and then in StokBirim. Each query
        /// that finds a match shows a message and refocuses the box with its text selected, so both
        /// messages can appear in turn. The text itself is kept.
        /// </summary>
        private void txtBarkod_Leave(object sender, EventArgs e)
        {
            if (txtBarkod.Text.Trim().Length > 0)
            {
                // The duplicate check runs only when the form's Tag converts to -1 or is null; any
                // other Tag skips both queries.
                if (Convert.ToInt32(this.Tag) == -1 || this.Tag == null)
                {
                    // StokKarti
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From vw_Stoklar Where Barkod = @Barkod and StokID <> @StokID";
                    Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                    // Excluding the current StokID keeps the stock from being counted against its
                    // own barcode.
                    Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                    int Sayi1 = Convert.ToInt32(Sorgu.ExecuteScalar());

                    if (Sayi1 > 0)
                    {
                        new FrmTamam("Sistemde barkod mevcut.").ShowDialog();
                        txtBarkod.Focus();
                        txtBarkod.SelectAll();
                    }

                    // StokBirim
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // A second query is needed because unit barcodes live in StokBirim, apart from
                    // the main stock barcode checked above.
                    Sorgu.CommandText = "Select count(*) From StokBirim Where Barkod = @Barkod and StokID <> @StokID";
                    Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                    Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                    int Sayi2 = Convert.ToInt32(Sorgu.ExecuteScalar());
                    if (Sayi2 > 0)
                    {
                        new FrmTamam("Sistemde barkod mevcut.").ShowDialog();
                        txtBarkod.Focus();
                        txtBarkod.SelectAll();
                    }
                }
            }
        }
        #region Ücret Otomatik Aktarım

        /// <summary>
        /// Appends four sales price rows with Sira 1 to 4, currency TL, zero price and margin, and
        /// Tip "S". The unit is txtOlcuBirimi when it is not empty, else
        /// parametre.Varsayilan_OlcuBirimi. Existing rows are kept, so two clicks leave eight rows
        /// numbered 1-4 twice.
        /// </summary>
        private void btnVarsayilanSatisFiyatAktar_Click(object sender, EventArgs e)
        {
            string birim = parametre.Varsayilan_OlcuBirimi;
            if (txtOlcuBirimi.Text != "")
            {
                birim = txtOlcuBirimi.Text;
            }

            for (int i = 0; i < 4; i++)
            {
                var fiyatSatiri = fiyatlarSatis.NewRow();
                // Empty StokFiyatID and StokID leave the rows unlinked to any stored price or
                // stock.
                fiyatSatiri["StokFiyatID"] = "";
                fiyatSatiri["StokID"] = "";
                fiyatSatiri["Sira"] = i + 1; ;
                fiyatSatiri["DovizKod"] = "TL";
                fiyatSatiri["Fiyat"] = "0";
                fiyatSatiri["BirimKodu"] = birim;
                fiyatSatiri["BirimAdi"] = birim;
                fiyatSatiri["Tip"] = "S";
                fiyatSatiri["KaynakTuru"] = "";
                fiyatSatiri["KarMarji"] = "0";
                fiyatSatiri["Tutar"] = "0";
                fiyatSatiri["Sil"] = "Sil";
                fiyatlarSatis.Rows.Add(fiyatSatiri);
            }

        }

        /// <summary>
        /// Same as the sales version but adds to fiyatlarAlis with Tip "A"; Tutar is set to an
        /// empty string here, not "0".
        /// </summary>
        private void btnVarsayilanAlisFiyatAktar_Click(object sender, EventArgs e)
        {
            string birim = parametre.Varsayilan_OlcuBirimi;
            if (txtOlcuBirimi.Text != "")
            {
                birim = txtOlcuBirimi.Text;
            }

            // Each click again appends four rows without checking for earlier ones.
            for (int i = 0; i < 4; i++)
            {
                var fiyatSatiri = fiyatlarAlis.NewRow();
                fiyatSatiri["StokFiyatID"] = "";
                fiyatSatiri["StokID"] = "";
                fiyatSatiri["Sira"] = i + 1; ;
                fiyatSatiri["DovizKod"] = "TL";
                fiyatSatiri["Fiyat"] = "0";
                fiyatSatiri["BirimKodu"] = birim;
                fiyatSatiri["BirimAdi"] = birim;
                fiyatSatiri["Tip"] = "A";
                fiyatSatiri["KaynakTuru"] = "";
                fiyatSatiri["KarMarji"] = "0";
                fiyatSatiri["Tutar"] = "";
                fiyatSatiri["Sil"] = "Sil";
                fiyatlarAlis.Rows.Add(fiyatSatiri);
            }

        }
        #endregion
        /// <summary>
        /// Refuses the opening-balance entry while txtStokKodu.Tag is "-1". Otherwise it opens
        /// FrmStokHareket modally for the current stock code, passing the shared command and
        /// connection.
        /// </summary>
        private void btnDevirGirisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Convert.ToString(txtStokKodu.Tag) == "-1")
            {
                MessageBox.Show("Stok açmadan veya kaydetmeden devir girişi yapamazsınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                FrmStokHareket frm = new FrmStokHareket(Sorgu, Baglanti, _Sirket, yetki);
                frm._stokKod = txtStokKodu.Text;
                frm.BringToFront();
                frm.TopMost = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens FrmBoyutSecimi preset with the current BoyutGrupKodu. The result is used only when
        /// the dialog returns a non-null dynamicTable and sets cikis. Once BoyutGrupKodu is
        /// non-empty, a dialog result with a different code is rejected, so a stock keeps the group
        /// it first received.
        /// </summary>
        private void btnModelOlusturma_Click(object sender, EventArgs e)
        {
            FrmBoyutSecimi frm = new FrmBoyutSecimi(Sorgu, Baglanti, _Sirket, yetki);
            frm.BoyutGrupKodu = BoyutGrupKodu;
            frm.TopMost = true;
            frm.BringToFront();
            frm.ShowDialog();

            if (frm.dynamicTable != null && frm.cikis)
            {
                if (BoyutGrupKodu != "")
                    if (frm.BoyutGrupKodu != BoyutGrupKodu)
                    {
                        MessageBox.Show("Kayıtlı bir stok kartında farklı bir boyut uygulanamaz.");
                        return;
                    }

                // The grid is detached before the table's columns are renamed. It is then rebound,
                // and PopulateColumns rebuilds the grid columns from the new names.
                grModelKartlari.DataSource = null;
                foreach (DataColumn item in frm.dynamicTable.Columns)
                {
                    // A column named "X|rest" is renamed to "X"; names without a bar stay as they
                    // are. Caption is read from the already shortened name, so it equals the new
                    // ColumnName.
                    if (item.ColumnName.IndexOf("|") == -1) continue;
                    item.ColumnName = item.ColumnName.Split('|')[0];
                    item.Caption = item.ColumnName.Split('|')[0];
                }

                BoyutGrupKodu = frm.BoyutGrupKodu;
                grModelKartlari.DataSource = frm.dynamicTable;
                gvModelKartlari.PopulateColumns();
                // Stored so tabModelKartiDetay_SelectedPageChanged can run ModelKarti; it stays
                // null until a dialog result is accepted here.
                dynamicTable = frm.dynamicTable;

                // String columns get consecutive SortIndex values in column order. For columns A
                // (string), B (int), C (string), A sorts first with 0 and C second with 1, while B
                // is not sorted. Columns whose field name ends in "_Id" are hidden but remain in
                // the data.
                int i = -1;
                foreach (GridColumn gc in ((DevExpress.XtraGrid.Views.Base.ColumnView)grModelKartlari.Views[0]).Columns)
                {
                    if (gc.ColumnType == typeof(string))
                    {
                        gc.SortIndex = ++i;
                    }

                    if (gc.FieldName.EndsWith("_Id"))
                    {
                        gc.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// A right-click inside a data row first focuses that row, so the menu items act on it.
        /// Then every entry of menuItems is added to the menu shown. Clicks outside rows add
        /// nothing.
        /// </summary>
        private void gvModelKartlari_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                view.FocusedRowHandle = e.HitInfo.RowHandle;

                if (menuItems != null)
                {
                    foreach (var item in menuItems)
                    {
                        e.Menu.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// ModelKarti runs each time the barcode/price tab is selected, but only after
        /// btnModelOlusturma_Click has set dynamicTable.
        /// </summary>
        private void tabModelKartiDetay_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabModelKartiDetay.SelectedTabPage == tabModelKartiBarkodFiyat)
                if (dynamicTable != null)
                    ModelKarti();
        }

        /// <summary>
        /// Only data rows (handle &gt;= 0) are styled; group and other negative handles keep their
        /// default look. Rows with StokID -1 get background #c0392b and all other rows #16a085,
        /// both with white text.
        /// </summary>
        private void gvModelKartBarkodFiyat_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                int StokID = Convert.ToInt32(gvModelKartBarkodFiyat.GetRowCellValue(e.RowHandle, "StokID"));
                if (StokID == -1)
                {
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#c0392b");
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#16a085");
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Colours a cell from a "text|r;g;b" value. The part after the first bar is split on ';'
        /// with empty entries dropped, and the first three parts are read as red, green and blue.
        /// For example "X|0;0;255;" gives RGB 0,0,255. Values without a bar keep their default
        /// style.
        /// </summary>
        private void gvModelKartlari_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                string GetValue = Convert.ToString(e.CellValue);
                if (GetValue.IndexOf("|") == -1) return;
                else
                {
                    string[] values = GetValue.Split('|');

                    string[] renkler = values[1].Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    e.Appearance.BackColor = Color.FromArgb(int.Parse(renkler[0]), int.Parse(renkler[1]), int.Parse(renkler[2]));
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Shows only the part before the first bar, so "X|0;0;255" displays as "X". The cell value
        /// itself is unchanged, which lets gvModelKartlari_RowCellStyle still read the colour part.
        /// </summary>
        private void gvModelKartlari_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string GetDeger = Convert.ToString(e.DisplayText);
            if (GetDeger.IndexOf("|") == -1) return;
            else
            {
                string[] Splitter = GetDeger.Split('|');
                e.DisplayText = Splitter[0];
            }
        }
        
        /// <summary>
        /// Loads the current stock with p_StokGetir and rebuilds its model table from the
        /// ModelDataTable bytes through Yardimci.DTDeserialize. It then shows FrmModelShema in
        /// label-printing mode. If no row comes back or the column is NULL, nothing happens.
        /// </summary>
        private void btnModelEtiketYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokGetir";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
            Sorgu.CommandType = CommandType.StoredProcedure;

            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    if (dr["ModelDataTable"] != DBNull.Value)
                    {
                        byte[] b = (byte[])dr["ModelDataTable"];
                        var dt = Yardimci.DTDeserialize(b);
                        // The reader is closed here, while still inside the using block, because
                        // the dialog and the commands below reuse the same connection.
                        // SqlConnection allows only one open reader unless multiple active result
                        // sets are enabled.
                        dr.Close();

                        FrmModelShema frmNew = new FrmModelShema(Sorgu, Baglanti, _Sirket, yetki);
                        frmNew.ModelShemaCreate(dt);
                        frmNew.Tag = txtStokKodu.Text;
                        frmNew.Text = txtStokIsmi.Text;
                        frmNew.islem = Islem.EtiketYazdir;
                        frmNew.BringToFront();
                        frmNew.ShowDialog();

                        // Each list entry pairs a stock ID (Item1) with a copy count (Item2). For
                        // every entry with a positive ID, p_StokBarkodKaydet runs Item2 times, all
                        // under one GuidID. An entry (15, 3) therefore writes three label rows for
                        // stock 15.
                        if (frmNew.list.Count > 0)
                        {
                            string GuidID = Guid.NewGuid().ToString();
                            using (SqlTransaction sqlTran = Baglanti.BeginTransaction())
                            {
                                // A command on a connection with an open transaction must have
                                // Transaction set to it. The finally block clears it again so
                                // later uses of Sorgu run outside the transaction.
                                Sorgu.Transaction = sqlTran;
                                try
                                {
                                    foreach (var item in frmNew.list)
                                    {
                                        if (Convert.ToInt32(item.Item1) > 0)
                                        {
                                            for (int i = Convert.ToInt32(item.Item2), j = 0; j < i; j++)
                                            {
                                                Sorgu.Parameters.Clear();
                                                Sorgu.CommandType = CommandType.StoredProcedure;
                                                Sorgu.CommandText = "p_StokBarkodKaydet";
                                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(item.Item1));
                                                Sorgu.Parameters.AddWithValue("@SatirAciklama", "");
                                                Sorgu.Parameters.AddWithValue("@Genelaciklama", "");
                                                Sorgu.Parameters.AddWithValue("@GuidID", GuidID);
                                                Sorgu.Parameters.AddWithValue("@UstID", null);
                                                Sorgu.Parameters.AddWithValue("@HareketID", null);
                                                Sorgu.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    sqlTran.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // On any error the whole batch is rolled back and logged
                                    // through YKHata.Kaydet; the user sees no message here.
                                    sqlTran.Rollback();
                                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
                                }
                                finally
                                {
                                    Sorgu.Transaction = null;
                                }
                            }
                            // The preview for the GuidID opens whether the transaction committed
                            // or rolled back.
                            YKUtilss.HizliMenuOnizleme(GuidID, "IDBarkodListesi", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the model table the same way as btnModelEtiketYazdir_ItemClick, but opens
        /// FrmModelShema with bakiye true and Islem.Ekle. Nothing else is done after the dialog
        /// closes.
        /// </summary>
        private void btnModelKartBakiyeleri_Click(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokGetir";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
            Sorgu.CommandType = CommandType.StoredProcedure;

            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    if (dr["ModelDataTable"] != DBNull.Value)
                    {
                        byte[] b = (byte[])dr["ModelDataTable"];
                        var dt = Yardimci.DTDeserialize(b);
                        dr.Close();

                        FrmModelShema frmNew = new FrmModelShema(Sorgu, Baglanti, _Sirket,yetki);
                        frmNew.ModelShemaCreate(dt);
                        frmNew.Tag = txtStokKodu.Text;
                        frmNew.bakiye = true;
                        frmNew.Text = txtStokIsmi.Text;
                        frmNew.islem = Islem.Ekle;
                        frmNew.BringToFront();
                        frmNew.ShowDialog();
                    }
                }
            }
        }

        #region Buton'lu Rehberler

        /// <summary>
        /// Button index 1 opens FrmUretimYeri. Any other button opens the lookup, whose closing
        /// handler writes the choice into btnEditUretimYeri.
        /// </summary>
        private void btnEditUretimYeri_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmUretimYeri fr = new FrmUretimYeri(Sorgu, _Sirket.KullaniciAdi);
                fr.TopMost = true;
                fr.BringToFront();
                fr.ShowDialog();
            }
            else
            {
                FrmUretimYerleriRehber fr = new FrmUretimYerleriRehber(Sorgu);
                fr.FormClosing += new FormClosingEventHandler(FrmUretimYerleriRehber_Closing);
                fr.TopMost = true;
                fr.BringToFront();
                fr.ShowDialog();
            }
        }

        /// <summary>
        /// The name goes to Text and the ID to Tag only when a non-blank Kod was chosen. Closing
        /// without a choice keeps the previous value.
        /// </summary>
        void FrmUretimYerleriRehber_Closing(object sender, FormClosingEventArgs e)
        {
            FrmUretimYerleriRehber dr = (FrmUretimYerleriRehber)sender;
            if (dr.Kod.Trim().Length > 0)
            {
                btnEditUretimYeri.Text = dr.Isim;
                btnEditUretimYeri.Tag = dr.ID;
            }
        }

        /// <summary>
        /// Button 0 opens FrmFaturaIstisnaKodu with Grubu "İstisna"; any other button clears both
        /// the code and its name. The same dialog class also serves the tevkifat, ÖİV and ÖTV
        /// lookups below, each with its own Grubu and closing handler.
        /// </summary>
        private void txtIstisnaKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                var fr = new NorreMex.FrmFaturaIstisnaKodu(Sorgu);
                fr.FormClosing += new FormClosingEventHandler(FrmIstisnaRehber_Closing);
                fr.Grubu = "İstisna";
                fr.TopMost = true;
                fr.BringToFront();
                fr.ShowDialog();
            }
            else
            {
                txtIstisnaKodu.Text = "";
                txtIstisnaAdi.Text = "";
            }
        }

        /// <summary>
        /// Copies the code and its description only when a non-blank IstisnaKodu was chosen.
        /// </summary>
        void FrmIstisnaRehber_Closing(object sender, FormClosingEventArgs e)
        {
            var fr = (NorreMex.FrmFaturaIstisnaKodu)sender;
            if (fr.IstisnaKodu.Trim().Length > 0)
            {
                txtIstisnaKodu.Text = fr.IstisnaKodu;
                txtIstisnaAdi.Text = fr.IstisnaAciklama;
            }
        }

        private void txtFevkifatKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                var fr = new NorreMex.FrmFaturaIstisnaKodu(Sorgu);
                fr.FormClosing += new FormClosingEventHandler(FrmTevkifatRehber_Closing);
                fr.Grubu = "Tevkifat Kodu";
                fr.TopMost = true;
                fr.BringToFront();
                fr.ShowDialog();
            }
            else
            {
                // Clearing also resets both parts of the rate to "0".
                txtTevkifatKodu.Text = "";
                txtTevkifatPayda.Text = "0";
                txtTevkifatPayy.Text = "0";
            }
        }

        /// <summary>
        /// Oran holds a rate such as "9/10", which fills txtTevkifatPayy with 9 and
        /// txtTevkifatPayda with 10. Oran must contain a '/', because the second part is always
        /// read.
        /// </summary>
        private void FrmTevkifatRehber_Closing(object sender, FormClosingEventArgs e)
        {
            var fr = (NorreMex.FrmFaturaIstisnaKodu)sender;
            if (fr.IstisnaKodu.Trim().Length > 0)
            {
                txtTevkifatKodu.Text = fr.IstisnaKodu;
                string[] oranlar = fr.Oran.Split('/');
                txtTevkifatPayy.Text = oranlar[0];
                txtTevkifatPayda.Text = oranlar[1];
            }
        }

        private void txtOIVKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                var fr = new NorreMex.FrmFaturaIstisnaKodu(Sorgu);
                fr.FormClosing += new FormClosingEventHandler(FrmOIVRehber_Closing);
                fr.Grubu = "ÖİV Kodu";
                fr.TopMost = true;
                fr.BringToFront();
                fr.ShowDialog();
            }
            else
                txtOIVKodu.Text = "";
        }
  
        /// <summary>
        /// Only the code is copied; unlike the other lookups, no description field is filled.
        /// </summary>
        private void FrmOIVRehber_Closing(object sender, FormClosingEventArgs e)
        {
            var fr = (NorreMex.FrmFaturaIstisnaKodu)sender;
            if (fr.IstisnaKodu.Trim().Length > 0)
            {
                txtOIVKodu.Text = fr.IstisnaKodu;
            }
        }

        private void txtOTVKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Index == 0)
            {
                var fr = new NorreMex.FrmFaturaIstisnaKodu(Sorgu);
                fr.FormClosing += new FormClosingEventHandler(FrmOTVRehber_Closing);
                fr.Grubu = "ÖTV Kodu";
                fr.TopMost = true;
                fr.BringToFront();
                fr.ShowDialog();
            }
            else
                txtOTVKodu.Text = "";
        }

        /// <summary>
        /// Same pattern for the ÖTV code: only a non-blank selection replaces txtOTVKodu.
        /// </summary>
        private void FrmOTVRehber_Closing(object sender, FormClosingEventArgs e)
        {
            var fr = (NorreMex.FrmFaturaIstisnaKodu)sender;
            if (fr.IstisnaKodu.Trim().Length > 0)
            {
                txtOTVKodu.Text = fr.IstisnaKodu;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
