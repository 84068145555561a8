/*
 * Handles printing, print-design, Excel export and balance actions for the stock list form, with
 * the mode field islem choosing the data sent out. The label modes build their restriction from
 * TopluEtiketYazdir or EtiketYazdir. The list and report modes turn the grid's queryable source
 * into a DataTable and build the restriction from its ID column. Printing hands the DataSet and
 * restriction to YKUtilss, while the settings button passes the same values to FrmYazdir before
 * ShowDialog. The movement report's running Bakiye comes from the unbound-column handler, and
 * StokHareketiBakiyeYukle copies it into the printed table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraSplashScreen;
using BRIRODOR;
using BRIRODOR.FuncClass;
using BRIRODOR.Stok;
using JalmeDex;
using NorreMex;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Stok;

namespace MelraDor.Listeler
{
    public partial class FrmStokListe : Form
    {
        /// <summary>
        /// Modes without a case here, such as StokGirisCikisRaporu and StokToplamBakiyeleri, leave
        /// the switch without printing anything.
        /// </summary>
        private void BtnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the list and report cases fill this DataSet; the label cases pass just the
                // restriction to the preview.
                DataSet ds = new DataSet();
                switch (islem)
                {
                    case StokListesiIslem.MinimumGelenMalYonetimi:
                    case StokListesiIslem.StokSecimScaniOlustur:
                        // When txtTopluStokSecimi is checked, the restriction comes from the bulk
                        // selection; otherwise it comes from the single-label selection.
                        if (txtTopluStokSecimi.Checked)
                        {
                            YKUtilss.HizliMenuOnizleme(TopluEtiketYazdir(), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                        }
                        else
                        {
                            YKUtilss.HizliMenuOnizleme(EtiketYazdir(), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                        }
                        break;
                    case StokListesiIslem.StokListe:
                    case StokListesiIslem.StokTutarRaporu:
                    case StokListesiIslem.StokMiktarRaporu:
                        // ToTable below makes a new, name-sorted copy for the DataSet, so dt
                        // itself stays in source order and the restriction is built from that
                        // unsorted table.
                        DataTable dt = SelveNia.IQueryableConvert<BRIRODOR.FuncClass.Stoklar>(dataSource.QueryableSource.AsQueryable());
                        DataView tempDv = dt.DefaultView;
                        tempDv.Sort = "StokIsim asc";
                        ds.Tables.Add(tempDv.ToTable());
                        string kisit = SelveNia.KisitOlustur(dt, "StokID");
                        YKUtilss.HizliMenuOnizlemeYeni(ds, kisit, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");
                        break;                        
                    case StokListesiIslem.StokHareketiRaporu:
                        DataTable dtStokHareketi = SelveNia.IQueryableConvert<BRIRODOR.FuncClass.StokHareketleri>(dataSource.QueryableSource.AsQueryable());
                        // An empty table stands in when a totals grid has no data source, so the
                        // DataSet always holds three tables in the same order. Any other data
                        // source type fails the cast, and the catch block logs it.
                        DataTable dtToplam = grToplamlar.DataSource != null ? SelveNia.ListToDataTable((BindingList<StokToplamBakiye>)grToplamlar.DataSource, "AltToplamlar") : new DataTable();
                        DataTable dtDevirToplam = grDevirToplamlari.DataSource != null ? SelveNia.ListToDataTable((BindingList<StokToplamBakiye>)grDevirToplamlari.DataSource, "DevirAltToplamlar") : new DataTable();
                        ds.Tables.Add(dtStokHareketi);
                        ds.Tables.Add(dtToplam);
                        ds.Tables.Add(dtDevirToplam);
                        // The table is already in the DataSet; StokHareketiBakiyeYukle changes it
                        // in place and returns the same instance, so the copied Bakiye values
                        // reach the printed data.
                        dtStokHareketi = StokHareketiBakiyeYukle(dtStokHareketi);
                        string kisit2 = SelveNia.KisitOlustur(dtStokHareketi, "StokHareketleriID");
                        YKUtilss.HizliMenuOnizlemeYeni(ds, kisit2, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");
                        break;
                }
            }
            catch (Exception hata)
            {
                // Failures are only logged, with the query, time, form and method name; the user
                // gets no message from this handler.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Mirrors the print handler's data preparation but opens FrmYazdir with DizaynKodu, kisit
        /// and ds set before ShowDialog, so the report layout can be edited against live data.
        /// </summary>
        private void BtnAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                switch (islem)
                {
                    case StokListesiIslem.MinimumGelenMalYonetimi:
                    case StokListesiIslem.StokSecimScaniOlustur:
                        // The label modes expect the grid to be bound to a DataTable. Copy gives
                        // the dialog a snapshot, so changes made there do not touch the bound
                        // table.
                        DataTable dtEtiket = (DataTable)grStoklar.DataSource;
                        ds.Tables.Add(dtEtiket.Copy());
                        FrmYazdir frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                        frm.DizaynKodu = DizaynKodu;
                        if (txtTopluStokSecimi.Checked)
                        {
                            frm.kisit = TopluEtiketYazdir();
                        }
                        else {
                            frm.kisit = EtiketYazdir();
                        }
                        frm.ds = ds;
                        frm.ShowDialog();
                        break;
                    case StokListesiIslem.StokListe:
                    case StokListesiIslem.StokTutarRaporu:
                    case StokListesiIslem.StokMiktarRaporu:
                        DataTable dt = SelveNia.IQueryableConvert<BRIRODOR.FuncClass.Stoklar>(dataSource.QueryableSource.AsQueryable());
                        DataView tempDv = dt.DefaultView;
                        tempDv.Sort = "StokIsim asc";
                        ds.Tables.Add(tempDv.ToTable());
                        string kisit = SelveNia.KisitOlustur(dt, "StokID");
                        FrmYazdir frmStokListe = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                        frmStokListe.DizaynKodu = DizaynKodu;
                        frmStokListe.kisit = kisit;
                        frmStokListe.ds = ds;
                        frmStokListe.ShowDialog();
                        break;
                    case StokListesiIslem.StokHareketiRaporu:
                        DataTable dtStokHareketi = SelveNia.IQueryableConvert<BRIRODOR.FuncClass.StokHareketleri>(dataSource.QueryableSource.AsQueryable());
                        DataTable dtAltToplam = grToplamlar.DataSource != null ? SelveNia.ListToDataTable((BindingList<StokToplamBakiye>)grToplamlar.DataSource, "AltToplamlar") : new DataTable();
                        DataTable dtDevirAltToplam = grDevirToplamlari.DataSource != null ? SelveNia.ListToDataTable((BindingList<StokToplamBakiye>)grDevirToplamlari.DataSource, "DevirAltToplamlar") : new DataTable();
                        // Only this path names the movement table explicitly; the print handler
                        // keeps whatever name IQueryableConvert gives it.
                        dtStokHareketi.TableName = "StokHareketleri";
                        ds.Tables.Add(dtStokHareketi);
                        ds.Tables.Add(dtAltToplam);
                        ds.Tables.Add(dtDevirAltToplam);
                        dtStokHareketi = StokHareketiBakiyeYukle(dtStokHareketi);
                        string kisit2 = SelveNia.KisitOlustur(dtStokHareketi, "StokHareketleriID");

                        FrmYazdir frmStokHareketi = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                        frmStokHareketi.DizaynKodu = DizaynKodu;
                        frmStokHareketi.kisit = kisit2;
                        frmStokHareketi.ds = ds;
                        frmStokHareketi.ShowDialog();
                        break;
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Copies the grid's Bakiye into the table, matching rows by StokHareketleriID, so the
        /// table may hold the rows in any order. The table's rows are indexed by that ID once, so
        /// a long list is not scanned again for every grid row. Nothing is copied while the
        /// Bakiye column is hidden.
        /// </summary>
        private DataTable StokHareketiBakiyeYukle(DataTable dt)
        {
            if (!gvStoklar.Columns["Bakiye"].Visible) return dt;
            // Keys are boxed cell values, so a grid ID matches only if it is equal and of the same
            // type, for example an int 5 matches an int 5 but not a long 5. For a repeated ID,
            // only the first table row is indexed and receives the balance.
            Dictionary<object, DataRow> satirlar = new Dictionary<object, DataRow>();
            foreach (DataRow row in dt.Rows)
                if (!satirlar.ContainsKey(row["StokHareketleriID"])) satirlar.Add(row["StokHareketleriID"], row);
            // DataRowCount counts data rows only, so group rows are never read; the handles run in
            // the grid's current sort and filter order.
            for (int i = 0; i < gvStoklar.DataRowCount; i++)
            {
                object id = gvStoklar.GetRowCellValue(i, "StokHareketleriID");
                DataRow satir;
                // Grid rows with a null ID or an ID missing from the table are skipped, leaving
                // those table rows unchanged.
                if (id != null && satirlar.TryGetValue(id, out satir))
                    satir["Bakiye"] = gvStoklar.GetRowCellValue(i, "Bakiye");
            }
            return dt;
        }



        private void BtnTopluGuncelleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the bulk-update dialog modally, with this form set as its owner.
            FrmStokTopluGuncelleme frm = new FrmStokTopluGuncelleme(Sorgu, _Sirket, yetki);
            frm.Owner = this;
            frm.ShowDialog();
        }

        private void BtnExcelAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel (.xlsx)|*.xlsx";
                // The suggested file name is the window title followed by today's short date in
                // the current culture.
                dlg.FileName = this.Text + " " + DateTime.Now.ToShortDateString();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    PrintingSystemBase printing = new PrintingSystemBase();
                    CompositeLinkBase link = new CompositeLinkBase();
                    link.PrintingSystemBase = printing;
                    // StokSecimScaniOlustur has no case, so in that mode no grid is added and the
                    // export carries no grid content.
                    switch (islem)
                    {
                        case StokListesiIslem.MinimumGelenMalYonetimi:
                        case StokListesiIslem.StokListe:
                        case StokListesiIslem.StokTutarRaporu:
                        case StokListesiIslem.StokMiktarRaporu:
                        case StokListesiIslem.StokGirisCikisRaporu:
                            PrintableComponentLinkBase link1 = new PrintableComponentLinkBase();
                            link1.Component = grStoklar;
                            link.Links.Add(link1);
                            break;
                        case StokListesiIslem.StokHareketiRaporu:
                            PrintableComponentLinkBase link11 = new PrintableComponentLinkBase();
                            link11.Component = grStoklar;
                            PrintableComponentLinkBase link22 = new PrintableComponentLinkBase();
                            link22.Component = grToplamlar;
                            PrintableComponentLinkBase link33 = new PrintableComponentLinkBase();
                            link33.Component = grDevirToplamlari;
                            link.Links.Add(link11);
                            link.Links.Add(link22);
                            link.Links.Add(link33);
                            break;
                        case StokListesiIslem.StokToplamBakiyeleri:
                            PrintableComponentLinkBase link12 = new PrintableComponentLinkBase();
                            link12.Component = grStoklar;
                            PrintableComponentLinkBase link222 = new PrintableComponentLinkBase();
                            link222.Component = grToplamlar;
                            link.Links.Add(link12);
                            link.Links.Add(link222);
                            break;
                    }
                    XlsxExportOptions options = new XlsxExportOptions();
                    options.ExportMode = XlsxExportMode.SingleFile;
                    // Each grid gets its own page, so the movement report's detail, totals and
                    // carry-over totals start on separate pages of the single xlsx file.
                    link.CreatePageForEachLink();
                    link.ExportToXlsx(dlg.FileName, options);
                    // The completion dialog follows the export directly; an export exception is
                    // not caught here and skips the dialog.
                    new FrmTamam("Excel Aktarım Tamamlandı.").ShowDialog();
                }
            }
        }

        private void BtnBakiyeyeEsitle_Click(object sender, EventArgs e)
        {
            // The finally block hides the loading screen even when a conversion throws, though the
            // exception itself still propagates.
            SelveNia.LoadingShow("İşlem Yapılıyor. Lütfen Bekleyiniz!!");
            try
            {
            for (int i = 0; i < gvStoklar.RowCount; i++)
            {
                //stok bakiyesi 0 ile büyükse
                object bakiye = gvStoklar.GetRowCellValue(i, "Bakiye");
                // A null cell converts to 0 and a DBNull cell is excluded, so both fall to the
                // else branch, as do zero and negative balances.
                if (bakiye != DBNull.Value && Convert.ToDecimal(bakiye) > 0)
                {
                    //stok seçiliyse
                    if (Convert.ToBoolean(gvStoklar.IsRowSelected(i)))
                    {
                        // Convert.ToInt32 rounds a decimal to the nearest integer, with halves
                        // going to the even neighbour: a balance of 3.7 sets Miktar 4, 2.5 sets 2
                        // and 3.5 sets 4.
                        gvStoklar.SetRowCellValue(i, "Miktar", Convert.ToInt32(gvStoklar.GetRowCellValue(i, "Bakiye")));                        
                    }
                }
                else
                {
                    // Rows without a positive balance are deselected, so after the loop only rows
                    // with stock remain selected.
                    gvStoklar.UnselectRow(i);
                }
            }
            }
            finally
            {
                SelveNia.LoadingHide();
            }
        }

        private void BtnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        #region Event

        private void GvStoklar_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = (GridView)sender;
            if (islem== StokListesiIslem.StokHareketiRaporu) { 
                if (e.Column.FieldName == "Bakiye" && e.IsGetData)
                {
                    // The running balance restarts at the first row of the current row's group.
                    // With no grouping it runs from row 0 through the current row, in the order
                    // the grid shows the rows.
                    int rowHandle = view.GetRowHandle(e.ListSourceRowIndex);
                    // Group row handles are negative; child index 0 of the current row's parent
                    // gives the handle of the group's first data row, and the loop assumes the
                    // group's data handles run consecutively up to rowHandle.
                    int parentHandle = view.GroupCount == 0 ? 0 : view.GetChildRowHandle(view.GetParentRowHandle(rowHandle), 0);

                    decimal toplam = 0, devirToplam = 0;

                    for (int i = parentHandle; i <= rowHandle; i++)
                    {
                        // This inner loop overwrites rather than adds, so devirToplam ends as the
                        // Bakiye of the last carry-over row: rows of 10 and 4 give 4. With the box
                        // unchecked it stays 0.
                        if (txtDevirDahilEt.Checked)
                        {
                            for (int j = 0; j < gvDevirToplamlari.DataRowCount; j++)
                            {
                                devirToplam = Convert.ToDecimal(gvDevirToplamlari.GetRowCellValue(j, "Bakiye"));
                            }
                        }
                        // The carry-over is added only when the range includes handle 0, which
                        // means the first group, or every row when nothing is grouped.
                        if (i == 0)
                        {
                            toplam += devirToplam;
                        }
                        // "G" rows add TemelMiktar and every other value subtracts it. With a
                        // carry-over of 4 and rows G 10, C 3, G 5 ungrouped, the third row shows 4
                        // + 10 - 3 + 5 = 16.
                        toplam += (Convert.ToString(view.GetRowCellValue(i, "GC")) == "G" ? Convert.ToDecimal(view.GetRowCellValue(i, "TemelMiktar")) : Convert.ToDecimal(view.GetRowCellValue(i, "TemelMiktar")) * -1);
                    }

                    // The total is stored as text, and every row re-sums from its group start, so
                    // n rows cost about n²/2 cell reads each time the grid asks for values.
                    e.Value = toplam.ToString();
                }
            }
        }

        #endregion
    }
}
