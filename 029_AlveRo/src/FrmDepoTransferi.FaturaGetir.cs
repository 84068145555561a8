/*
 * Loads a saved warehouse transfer document into the FrmDepoTransferi form and handles the actions
 * on its line grid. A document number, typed into the form or passed to EskiTransferGetir, is
 * resolved to an ID through p_fat_FaturaVarmi. FaturaGetir then fills the header boxes, replaces
 * dtKalemler with the stored lines, extends the stock lookup so every line's code can be
 * displayed, rebuilds the serial list, and may overlay lines saved on a soft-deleted record with
 * the same number. Every query here reuses the form's single Sorgu command, so each step clears
 * its parameters and sets the command type and text again, and an open reader is closed before the
 * next command runs. The other handlers add stock lines from a picker, delete lines, open serial
 * entry, choose or create transfer codes, stamp one code on all lines, and export the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using MineTra;
using JalmeDex;
using MineTra.Hata;
using MineTra.Genel;
using ZalsaLor;
using MineTra.Fatura;
using MineTra.Rapor;
using MineTra.Stok;
using MineTra.DrameRel;

namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// Runs when focus leaves the document-number box. Blank or whitespace-only text does
        /// nothing. Otherwise the box is locked even if no record matches, and the number is looked
        /// up with the same rule as EskiTransferGetir, but using the form's fatIslem mode.
        /// </summary>
        public void txtBelgeNo_Leave(object sender, EventArgs e)
        {
            if (txtBelgeNo.Text.Trim().Length > 0)
            {
                txtBelgeNo.Properties.ReadOnly = true;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaVarmi";

                // Only DepoTransferi mode narrows the lookup with @Tur = "DT". Tumu and every
                // other mode search by number alone.
                switch (fatIslem)
                {
                    case FatIslem.Tumu:
                        break;
                    case FatIslem.DepoTransferi:
                        Sorgu.Parameters.AddWithValue("@Tur", "DT");
                        break;
                    default:
                        break;
                }

                Sorgu.Parameters.AddWithValue("@FaturaNo", txtBelgeNo.Text);
                // A null scalar converts to 0, so an unknown number leaves the form as it is. Only
                // a positive ID loads the document.
                int FaturaID = Convert.ToInt32(Sorgu.ExecuteScalar());

                if (FaturaID > 0) FaturaGetir(FaturaID);               
            }
        }
        /// <summary>
        /// Fills the form from the document with this ID: header fields, line table, stock lookup,
        /// serials and the optional soft-deleted overlay. faturaAcilisi stays true for the whole
        /// load. Any exception resets the flag, clears the form through Temizle and is logged, so
        /// the caller never sees it.
        /// </summary>
        public void FaturaGetir(int FaturaID)
        {
            try
            {
                // Set before any control is filled and cleared on both exit paths, at the end of
                // the try and in the catch.
                faturaAcilisi = true;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaUstBilgiGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                // When the header query returns no row, nothing else runs; only the flag is reset.
                if (dr.Read())
                {
                    // Tag keeps the loaded document ID on the form itself.
                    this.Tag = FaturaID;

                    // Convert.ToChar on a string value requires exactly one character. A malformed
                    // column value therefore throws and sends the whole load to the catch.
                    char FaturaTipi = Convert.ToChar(dr["FaturaTipi"]);
                    string FaturaNo = Convert.ToString(dr["FaturaNo"]);
                    char AK = Convert.ToChar(dr["AK"]);
                    DateTime FaturaTarihi = Convert.ToDateTime(dr["FaturaTarihi"]);
                    // The time is cut from fixed positions: characters 0–1 are hours, 3–4 minutes
                    // and 6–7 seconds. For example, "14:05:30" gives 14 h 5 min 30 s. A value
                    // shorter than eight characters makes Substring throw.
                    TimeSpan FaturaSaati = new TimeSpan(Convert.ToInt32(Convert.ToString(dr["FaturaSaati"]).Substring(0, 2)), Convert.ToInt32(Convert.ToString(dr["FaturaSaati"]).Substring(3, 2)), Convert.ToInt32(Convert.ToString(dr["FaturaSaati"]).Substring(6, 2)));
                    int VadeGunu = Convert.ToInt32(dr["VadeGunu"]);
                    DateTime? VadeTarihi = null;
                    // A database null converts to an empty string, so VadeTarihi stays null in
                    // that case instead of failing in ToDateTime.
                    if (Convert.ToString(dr["VadeTarihi"]).Length > 0) VadeTarihi = Convert.ToDateTime(dr["VadeTarihi"]);
                    string GrupKod = Convert.ToString(dr["GrupKod"]);
                    bool Muhasebelestirilmis = Convert.ToBoolean(dr["Muhasebelestirilmis"]);
                    bool FaturasiKesilmis = Convert.ToBoolean(dr["FaturasiKesilmis"]);
                    bool FaturasiIptal = Convert.ToBoolean(dr["FaturasiIptal"]);
                    bool CariHareketineIslensin = Convert.ToBoolean(dr["CariHareketineIslensin"]);
                    bool StokHareketineIslensin = Convert.ToBoolean(dr["StokHareketineIslensin"]);
                    decimal IskontoTutari = Convert.ToDecimal(dr["IskontoTutari"]);
                    decimal IskontoOrani = Convert.ToDecimal(dr["IskontoOrani"]);
                    bool Dovizli = Convert.ToBoolean(dr["Dovizli"]);
                    string DovizBirim = Convert.ToString(dr["DovizBirim"]);
                    decimal DovizVarsayilanKur = Convert.ToDecimal(dr["DovizVarsayilanKur"]);

                    decimal Toplam = Convert.ToDecimal(dr["Toplam"]);
                    decimal AraToplam = Convert.ToDecimal(dr["AraToplam"]);
                    decimal SatirIskontosu = Convert.ToDecimal(dr["SatirIskontosu"]);
                    decimal HesaplananKdv = Convert.ToDecimal(dr["HesaplananKdv"]);
                    decimal AltIskonto = Convert.ToDecimal(dr["AltIskonto"]);
                    decimal TevkifatTutari = Convert.ToDecimal(dr["TevkifatTutari"]);
                    decimal ToplamIskonto = Convert.ToDecimal(dr["ToplamIskonto"]);
                    decimal OdenecekKdv = Convert.ToDecimal(dr["OdenecekKdv"]);
                    decimal GenelToplam = Convert.ToDecimal(dr["GenelToplam"]);
                    string Plasiyer = Convert.ToString(dr["Plasiyer"]);
                    string CariKodu = Convert.ToString(dr["CariKodu"]);
                    string CariIsim = Convert.ToString(dr["CariIsim"]);
                    string CariAdres = Convert.ToString(dr["CariAdres"]);
                    string CariVergiDairesi = Convert.ToString(dr["CariVergiDairesi"]);
                    string CariVergiNumarasi = Convert.ToString(dr["CariVergiNumarasi"]);
                    string CariTelefon = Convert.ToString(dr["CariTelefon"]);
                    string CariCepTelefonu = Convert.ToString(dr["CariCepTelefonu"]);
                    string CariIlce = Convert.ToString(dr["CariIlce"]);
                    string CariIl = Convert.ToString(dr["CariIl"]);
                    string CariUlke = Convert.ToString(dr["CariUlke"]);
                    string TeslimCariKodu = Convert.ToString(dr["TeslimCariKodu"]);
                    string TeslimCariIsim = Convert.ToString(dr["TeslimCariIsim"]);
                    string TeslimCariAdres = Convert.ToString(dr["TeslimCariAdres"]);
                    string TeslimCariIlce = Convert.ToString(dr["TeslimCariIlce"]);
                    string TeslimCariIl = Convert.ToString(dr["TeslimCariIl"]);
                    string TeslimCariUlke = Convert.ToString(dr["TeslimCariUlke"]);
                    string TeslimCariTelefon = Convert.ToString(dr["TeslimCariTelefon"]);
                    string TeslimCariCepTelefonu = Convert.ToString(dr["TeslimCariCepTelefonu"]);
                    string Aciklama1 = Convert.ToString(dr["Aciklama1"]);
                    string Aciklama2 = Convert.ToString(dr["Aciklama2"]);
                    string Aciklama3 = Convert.ToString(dr["Aciklama3"]);
                    string Aciklama4 = Convert.ToString(dr["Aciklama4"]);
                    string Aciklama5 = Convert.ToString(dr["Aciklama5"]);
                    string Aciklama6 = Convert.ToString(dr["Aciklama6"]);
                    // The reader must be closed here, because the same command and its connection
                    // run the line query below while still inside this using block.
                    dr.Close();
                    txtBelgeNo.Text = FaturaNo;
                    txtBelgeNo.Properties.ReadOnly = true;
                    txtTarih.EditValue = FaturaTarihi;


                    txtSaat.EditValue = FaturaSaati;

                    txtToplam.Text = Convert.ToString(Toplam);
                    txtAraToplam.Text = Convert.ToString(AraToplam);
                    txtSatirIskontosu.Text = Convert.ToString(SatirIskontosu);
                    txtHesaplananKdv.Text = Convert.ToString(HesaplananKdv);
                    txtAltIskonto.Text = Convert.ToString(AltIskonto);
                    txtTevkifatTutari.Text = Convert.ToString(TevkifatTutari);
                    txtToplamIskonto.Text = Convert.ToString(ToplamIskonto);
                    txtOdenecekKdv.Text = Convert.ToString(OdenecekKdv);
                    txtTLGenelToplam.Text = Convert.ToString(GenelToplam);

                    txtAciklama1.Text = Aciklama1;

                    dtKalemler.Rows.Clear();


                    // The line query reuses Sorgu. Parameters are cleared first, so the header's
                    // @FaturaID is not added twice.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_dt_FaturaSatirlariGetir";
                    Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (DataTable dtTmpKalemler = new DataTable())
                    {
                        SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
                        sda.Fill(dtTmpKalemler);

                        // dtKalemler becomes a copy and so outlives the temporary table disposed
                        // at the end of the using block. The grid is re-bound to this new instance
                        // further down.
                        dtKalemler = dtTmpKalemler.Copy();
                    }

                    // Lines with no StokID still carry a StokIsim. Adding a row with just that
                    // name to the lookup table behind rpsStoklar lets the grid display those
                    // lines.
                    DataRow[] yrow = dtKalemler.Select(" StokID IS NULL ");
                    foreach (DataRow dr1 in yrow)
                    {
                        DataRow dr4 = ((DataTable)rpsStoklar.DataSource).NewRow();
                        dr4["StokIsim"] = Convert.ToString(dr1["StokIsim"]);
                        ((DataTable)rpsStoklar.DataSource).Rows.Add(dr4);
                    }
                    foreach (DataRow drKalemler in dtKalemler.Rows)
                    {
                        // Single quotes in the code are doubled so the Select filter expression
                        // stays valid. For example, a code of AB'1 becomes 'AB''1'.
                        DataRow[] yrow2 = rpsDtStoklar.Select(" StokKod = '" + Convert.ToString(drKalemler["StokKod"]).Replace("'", "''") + "' ");
                        // A line whose code is absent from rpsDtStoklar gets a lookup row with its
                        // code and name in rpsStoklar's table. This way every loaded line can be
                        // matched in the stock editor.
                        if (yrow2.Count() == 0)
                        {
                            DataRow dr4 = ((DataTable)rpsStoklar.DataSource).NewRow();
                            dr4["StokKod"] = Convert.ToString(drKalemler["StokKod"]);
                            dr4["StokIsim"] = Convert.ToString(drKalemler["StokIsim"]);
                            ((DataTable)rpsStoklar.DataSource).Rows.Add(dr4);
                        }
                    }
                    // Binding happens only after the lookup rows exist, so the grid can resolve
                    // each line's stock when it first draws.
                    grKalemler.DataSource = dtKalemler;
                    AltToplamlariHesapla();
                    // Tag keeps the grand total as text, as it stands after AltToplamlariHesapla
                    // has recomputed it from the loaded lines.
                    txtTLGenelToplam.Tag = txtTLGenelToplam.Text;

                    // The serial list is rebuilt from scratch, so serials from a previously opened
                    // document do not carry over.
                    seriler.Clear();

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_SerileriGetir";
                    Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);

                    using (DataTable dtSeriler = new DataTable())
                    {
                        SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
                        sda.Fill(dtSeriler);

                        foreach (DataRow row in dtSeriler.Rows)
                        {
                            // Only rows whose GC is 'C' are taken into seriler; all other rows
                            // from p_fat_SerileriGetir are skipped.
                            if (Convert.ToChar(row["GC"]) == 'C')
                            {
                                StokSeri eySeri = new StokSeri();
                                eySeri.Aciklama1 = Convert.ToString(row["Aciklama1"]);
                                eySeri.Aciklama2 = Convert.ToString(row["Aciklama2"]);
                                eySeri.Aciklama3 = Convert.ToString(row["Aciklama3"]);
                                eySeri.Aciklama4 = Convert.ToString(row["Aciklama4"]);
                                eySeri.Birim = Convert.ToString(row["Birim"]);
                                eySeri.GC = Convert.ToChar(row["GC"]);
                                // Each loaded serial gets a fresh GUID string on every load,
                                // independent of the stored ID.
                                eySeri.GuidID = Convert.ToString(Guid.NewGuid());
                                eySeri.ID = Convert.ToInt32(row["ID"]);
                                eySeri.Miktar = Convert.ToDecimal(row["Miktar"]);
                                eySeri.SeriNo = Convert.ToString(row["SeriNo"]);
                                eySeri.Silindi = false;
                                eySeri.StokKod = Convert.ToString(row["StokKod"]);
                                seriler.Add(eySeri);

                            }
                        }
                    }
                    // "-1" stays as GeciciID when no soft-deleted record with this number exists.
                    GeciciID = "-1";
                    // The stored-procedure parameter @FaturaID is not cleared before this text
                    // query, which only references @FaturaNo and, in DepoTransferi mode,
                    // @FaturaTuru.
                    Sorgu.CommandType = CommandType.Text;
                    // Looks for a soft-deleted record (Silindi = 1) with the same number and type
                    // (number only in Tumu and the other modes, as p_fat_FaturaVarmi is asked)
                    // that still holds serialized lines.
                    Sorgu.CommandText = "Select dtKalemler,dtFaturaKapali,FaturaID From Fatura F(NOLOCK) Where Silindi = 1  and dtKalemler IS NOT NULL and FaturaTuru = @FaturaTuru and FaturaNo = @FaturaNo";

                    // default shares the Tumu branch, so any mode other than DepoTransferi drops
                    // the FaturaTuru condition from the query.
                    switch (fatIslem)
                    {
                        case FatIslem.Tumu:
                        default:
                            Sorgu.CommandText = "Select dtKalemler,dtFaturaKapali,FaturaID From Fatura F(NOLOCK) Where Silindi = 1  and dtKalemler IS NOT NULL and FaturaNo = @FaturaNo";
                            break;
                        case FatIslem.DepoTransferi:
                            Sorgu.Parameters.AddWithValue("@FaturaTuru", "DT");
                            break;
                    }

                    Sorgu.Parameters.AddWithValue("@FaturaNo", txtBelgeNo.Text);
                    using (SqlDataReader dr1 = Sorgu.ExecuteReader())
                    {
                        // Only the first matching record is used.
                        if (dr1.Read())
                        {
                            GeciciID = Convert.ToString(dr1["FaturaID"]);
                            // GeciciID is set whenever a soft-deleted record exists. Its saved
                            // lines and cash movements replace the loaded ones only when
                            // GeciciFaturayiGetir is true.
                            if (GeciciFaturayiGetir)
                            {
                                Byte[] buffer = (Byte[])dr1["dtKalemler"];
                                Byte[] buffer1 = (Byte[])dr1["dtFaturaKapali"];
                                // Both blob columns are turned back into tables by
                                // Yardimci.DTDeserialize. The cast to Byte[] requires each column
                                // to hold binary data.
                                DataTable dtTemp = Yardimci.DTDeserialize(buffer);
                                DataTable dtTempKasaHareketleri = Yardimci.DTDeserialize(buffer1);
                                dr1.Close();
                                // The rows are copied into the existing dtKalemler and
                                // dtKasaHareketleri instances, not swapped for new tables, so the
                                // grid stays bound to the same dtKalemler.
                                dtKalemler.Rows.Clear();
                                dtKasaHareketleri.Rows.Clear();
                                foreach (DataRow drow in dtTemp.Rows)
                                {
                                    DataRow drNew = dtKalemler.NewRow();
                                    // Values are matched by column name. Every column of the saved
                                    // table must exist in dtKalemler, or the indexer throws and
                                    // the load ends in the catch.
                                    foreach (DataColumn dc in dtTemp.Columns)
                                    {
                                        drNew[dc.ColumnName] = drow[dc.ColumnName];
                                    }
                                    dtKalemler.Rows.Add(drNew);
                                }
                                foreach (DataRow drow in dtTempKasaHareketleri.Rows)
                                {
                                    DataRow drNew = dtKasaHareketleri.NewRow();
                                    // The same column-by-name copy rule applies to the
                                    // cash-movement table.
                                    foreach (DataColumn dc in dtTempKasaHareketleri.Columns)
                                    {
                                        drNew[dc.ColumnName] = drow[dc.ColumnName];
                                    }
                                    dtKasaHareketleri.Rows.Add(drNew);
                                }

                                // Totals are recomputed because the line set has just changed
                                // after the earlier calculation.
                                AltToplamlariHesapla();
                            }
                        }
                    }
                    // After a load, Save is disabled and Add and Delete are enabled.
                    ykIslem1.btnKaydet.Enabled = false;
                    ykIslem1.btnEkle.Enabled = ykIslem1.btnSil.Enabled =  true;
                }
                }
                faturaAcilisi = false;
            }
            catch (Exception ex)
            {
                faturaAcilisi = false;
                // Temizle runs before logging, so a half-filled form is not left on screen after a
                // failure.
                Temizle();
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the focused grid line. A non-empty, non-negative ID is recorded in
        /// silinenKayitlar before the row goes. Lines with an empty ID are simply removed.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (gvKalemler.FocusedRowHandle >= 0)
            {
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colID)).Length > 0)
                    if (Convert.ToInt32(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colID)) >= 0)
                        silinenKayitlar.Add(Convert.ToInt32(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colID)));
                gvKalemler.DeleteRow(gvKalemler.FocusedRowHandle);
                // DeleteRow leaves the bound DataRow marked Deleted. AcceptChanges then removes it
                // from dtKalemler before GridSira runs.
                dtKalemler.AcceptChanges();
                GridSira();
            }
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stock picking needs the StokStokKartiGor permission. Without it, the thrown message is
        /// logged instead of opening the picker.
        /// </summary>
        private void btnStokEkle_Click(object sender, EventArgs e)
        {
            try
            {
                if (!yetki.StokStokKartiGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                FrmRehStokRehber FormRehber = new FrmRehStokRehber(Sorgu, _Sirket, yetki, null, (GenelParametre)null);
                // The line is added from the picker's FormClosing handler, while ShowDialog is
                // still on the call stack.
                FormRehber.FormClosing += btnStokRehber_FormClosing;
                FormRehber.KullaniciID = _Sirket.KullaniciID;
                FormRehber.ShowDialog();
            }
            catch (Exception ex)
            {
                // CVCCalis is restored to true on failure, matching the finally block in
                // YeniSatirEkle.
                CVCCalis = true;
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        public void btnStokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber frm = (FrmRehStokRehber)sender;
            // An ID of 0 or less means nothing was picked, and no line is added. A pick adds a
            // line with quantity 1.
            if (Convert.ToInt32(frm.ID) > 0)
            {
                YeniSatirEkle(Convert.ToInt32(frm.ID), 1);
            }
        }

        /// <summary>
        /// Adds one line for the stock with this ID and the given quantity. CVCCalis is false while
        /// the line is being built and is restored by finally. There is no catch, so errors reach
        /// the caller.
        /// </summary>
        public void YeniSatirEkle(int ID, decimal miktar)
        {
            try
            {
                CVCCalis = false;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                if (dr.Read())
                {
                    string StokKod = Convert.ToString(dr["StokKod"]);
                    
                    // The stock code is read first and the reader closed, because BosSatirKontrol
                    // and the later call may need the shared command.
                    dr.Close();

                    // Blank lines are dropped first, so the new row becomes the last row in the
                    // grid.
                    BosSatirKontrol();

                    DataRow row = dtKalemler.NewRow();
                    row["StokKod"] = StokKod;
                    row["Miktar"] = miktar;
                    // GercekSirasi is a running counter on the form. If it is 4, the new row gets
                    // GercekSira 5.
                    GercekSirasi++;
                    row["GercekSira"] = GercekSirasi;
                    dr.Close();
                    dtKalemler.Rows.Add(row);
                    gvKalemler.FocusedRowHandle = gvKalemler.RowCount - 1;
                    gvKalemler.SelectRow(gvKalemler.FocusedRowHandle);
                    GridSira();

                    // The three-argument YeniSatirEkle runs with the stock code, quantity and -1,
                    // after the row is already in the table and focused.
                    YeniSatirEkle(Convert.ToString(row["StokKod"]), miktar, -1);
                    gvKalemler.FocusedRowHandle = gvKalemler.RowCount - 1;
                }
                }
            }
            finally
            {
                CVCCalis = true;
            }
        }

        /// <summary>
        /// Walks the row handles and deletes each blank row it reaches, meaning a row with neither
        /// stock name nor stock code. It returns false if any row was deleted and true if none was.
        /// </summary>
        private bool BosSatirKontrol()
        {
            bool sonuc = true;
            for (int i = 0; i < gvKalemler.RowCount; i++)
                if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Length == 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Length == 0)
                {
                    gvKalemler.DeleteRow(Convert.ToInt32(i));
                    sonuc = false;
                }
            return sonuc;
        }

        private void btnBul_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // DalneDor.dll is loaded from its path at run time and ListeAc is called by
                // reflection. The argument list must match that method's parameters; a mismatch
                // shows up only at run time and is logged below.
                ObjectHandle frmHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                // Unwrap returns the created object, and its type is taken at run time because it
                // is not referenced at compile time.
                Object frmObject = frmHandle.Unwrap();
                Type frmType = frmObject.GetType();
                frmType.InvokeMember("ListeAc", System.Reflection.BindingFlags.InvokeMethod, null, frmObject, new object[] { "DepoTransferi", -1, Sorgu, Baglanti, _Sirket, yetki });
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Leaving the quantity editor opens serial entry for the focused line, using its stock
        /// code, base quantity and base unit. Conversion errors in reading these cells are logged
        /// here.
        /// </summary>
        private void rpsMiktar_Leave(object sender, EventArgs e)
        {
            try
            {
                SeriTakibiKontrolu(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)), Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)), Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelBirim)));
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the same serial entry as rpsMiktar_Leave. Here the cell conversions run before
        /// SeriTakibiKontrolu's own try block.
        /// </summary>
        private void btnSeriEkle_Click(object sender, EventArgs e)
        {
            SeriTakibiKontrolu(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)), Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)), Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelBirim)));
        }

        /// <summary>
        /// Opens the serial dialog for one stock and replaces seriler with the dialog's full
        /// result. A blank stock code returns before any dialog. So does a focused row whose
        /// colSeri cell is exactly "H".
        /// </summary>
        private void SeriTakibiKontrolu(string _StokKodu, decimal temelmiktar, string temelbirim)
        {
            try
            {
                if (_StokKodu.Trim().Length == 0) return;
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colSeri)) == "H") return;
                // The whole seriler list is passed in, not just this stock's entries, and
                // TumSeriler comes back as the complete new list.
                using (FrmSeriGirisi FormSeri = new FrmSeriGirisi(_StokKodu, temelmiktar, temelbirim, Sorgu, _Sirket, seriler))
                {
                    FormSeri.Fatura = false;
                    FormSeri.Owner = this;
                    FormSeri.SeriGirisi = false;
                    FormSeri.ShowDialog();

                    // ToList makes seriler an independent list after the dialog is disposed.
                    seriler = FormSeri.TumSeriler.ToList();
                }
                // Called with null arguments to mark the form as changed after serial entry.
                DegisiklikYapildi(null, null);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void barLargeButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the line grid as it is shown to Excel through RaporAktar.
            RaporAktar.Aktar(RaporAktarTipi.Excel, grKalemler);
        }

        /// <summary>
        /// Opens a document by number for a given mode, using the same lookup rule as
        /// txtBelgeNo_Leave. It does not lock the number box, and it has no try block, so lookup
        /// errors reach the caller. Errors inside FaturaGetir are caught there.
        /// </summary>
        public void EskiTransferGetir(string BelgeNo, FatIslem FaturaIslemEnum)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaVarmi";

            switch (FaturaIslemEnum)
            {
                case FatIslem.Tumu:
                    break;
                case FatIslem.DepoTransferi:
                    Sorgu.Parameters.AddWithValue("@Tur", "DT");
                    break;
                default:
                    break;
            }

            Sorgu.Parameters.AddWithValue("@FaturaNo", BelgeNo);
            int FaturaID = Convert.ToInt32(Sorgu.ExecuteScalar());

            if (FaturaID > 0) FaturaGetir(FaturaID);
        }

        private void txtGrupKodu1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 opens the dialog for creating a transfer code and reloads the code
            // list afterwards. Any other button opens the code picker.
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle FrmGrupKodu = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                FrmGrupKodu.BringToFront();
                FrmGrupKodu.tur = GrupKoduTur.Depo_Transfer_Kodu;
                FrmGrupKodu.ShowDialog();
                DepoTransferKodlariGetir();
            }
            else
            {
                FrmRehGrupKodu FrmGrupKodu = new FrmRehGrupKodu(Sorgu);
                FrmGrupKodu.tur = GrupKoduTur.Depo_Transfer_Kodu;
                FrmGrupKodu.BringToFront();
                FrmGrupKodu.KullaniciID = _Sirket.KullaniciID;
                // The chosen code is copied into the box by GrupKodu1Closing when the picker
                // closes.
                FrmGrupKodu.FormClosing += GrupKodu1Closing;
                FrmGrupKodu.ShowDialog();
            }
        }

        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            // A blank selection keeps the current text. The code list is reloaded in both cases.
            if (frm.Kod.Trim().Length > 0) txtGrupKodu1.Text = frm.Kod;
            DepoTransferKodlariGetir();
        }

        private void DepoTransferKodlariGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select GrupKodID,GrupKod,GrupIsim from GrupKodlari G(NOLOCK) Where Tur = @Tur";
            // Enum-to-string conversion gives the member name, so rows are filtered on Tur =
            // "Depo_Transfer_Kodu".
            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.Depo_Transfer_Kodu));
            using (DataTable dttemp = new DataTable())
            {
                SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
                sda.Fill(dttemp);
                // The editor keeps a reference to this table after the using block ends, and the
                // table's rows stay available to it.
                rpsDepoTransferKodu.DataSource = dttemp;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A transfer code must be chosen first; otherwise only a message is shown.
            if (txtGrupKodu1.Text == null || txtGrupKodu1.Text == "")
            {
                XtraMessageBox.Show("Depo Transfer Kodu Seçiniz");
            }
            else
            {
                // Writes the code through the view into each row handle from 0 to RowCount - 1, so
                // edits go through the grid rather than straight into dtKalemler.
                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    gvKalemler.SetRowCellValue(i, colDepoTransferKodu, txtGrupKodu1.Text);
                }

            }

        }

        /// <summary>
        /// Standard form disposal: the designer's component container is disposed only on an
        /// explicit Dispose call, then the base form cleans up.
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
