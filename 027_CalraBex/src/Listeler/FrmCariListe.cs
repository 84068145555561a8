/*
 * Fills the detail grids for the customer account focused in gvCariler: its stock movements in one
 * direction, the aging of its open entries, an invoice profitability report and its transaction
 * history. It also loads group-code dropdowns lazily. Each report method does nothing unless
 * btnListele is enabled. Each one clears and reconfigures the shared command Sorgu, fills a
 * DataTable through a SqlDataAdapter, binds it to a grid and puts the rpsTutar editor on numeric
 * columns. Exceptions are caught and handed to YKHata.Kaydet together with Sorgu, so none of these
 * methods throws. Each call overwrites whatever text, type and parameters Sorgu held before.
 */
using MineTra.Hata;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using BRIRODOR.Genel;
using MineTra.Genel;

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lists the stock movements belonging to invoices of the focused account, limited to the
        /// direction chosen in txtStokAlinanSatilan, and then applies the saved grid layout.
        /// </summary>
        private void CariFinansalStok()
        {
            // When btnListele is disabled the method returns at once, and the grid keeps whatever
            // it showed before.
            if (btnListele.Enabled == true)
            {
                try
                {
                    // The wait form opens at the start of the try block, and the finally block
                    // closes it on both success and failure.
                    SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Veriler hesaplanıyor..");

                    // With no focused row the cell value is null, and Convert.ToString turns it
                    // into an empty string; the query is still sent with that value.
                    String CariID = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));
                    // Only SelectedIndex 0 selects "C". Any other index, including -1 when nothing
                    // is selected, keeps the default "G".
                    String GC = "G";
                    if (txtStokAlinanSatilan.SelectedIndex == 0)
                        GC = "C";

                    // Sorgu is shared by every report here, so parameters left over from an
                    // earlier query are removed before this query's parameters are added.
                    this.Sorgu.Parameters.Clear();
                    this.Sorgu.CommandType = System.Data.CommandType.Text;
                    // For each movement, the correlated subquery looks up the invoice whose
                    // FaturaID equals UstID and compares that invoice's CariID. A movement with no
                    // matching invoice yields NULL and never matches.
                    this.Sorgu.CommandText = @"select * from vw_StokHareketListesi SH(NOLOCK) where (select F.CariID from Fatura F(NOLOCK) Where F.FaturaID = UstID) = @CariID and SH.GC = @GC";
                    this.Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    this.Sorgu.Parameters.AddWithValue("@GC", GC);

                    DataTable dttListe = new DataTable();

                    // Fill opens the connection if it is closed and closes it again afterwards, so
                    // the method does no connection handling of its own.
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Sorgu);
                    da.Fill(dttListe);

                    // Binding the table creates the grid columns from its field names, so the
                    // column lookups below only work after this line.
                    grCariFinansalStok.DataSource = dttListe;

                    // Every name below must be one of the columns created from dttListe. A missing
                    // name throws into the catch, which skips the remaining editors and the layout
                    // load.
                    gvCariFinansalStok.Columns["KdvAlis"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["KdvSatis"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Otv"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["OtvliBirimFiyat"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["OtvTutari"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["OtvliTutar"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["OtvFiyat"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Oiv"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["StokOtv"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoAlis1"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoAlis2"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoAlis3"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoAlis4"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoSatis1"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoSatis2"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoSatis3"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IskontoSatis4"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["MinimumStok"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["MaxsimumStok"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["KdvTutari"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IndirimTutari"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["IndirimliTutar"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["KdvliTutar"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["KdvliBirimFiyat"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Iskonto1"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Iskonto2"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Iskonto3"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Iskonto4"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Iskonto5"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Iskonto6"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Kdv"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Tutar"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["DovizFiyat"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["DovizTutar"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Fiyat"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["Miktar"].ColumnEdit = rpsTutar;
                    gvCariFinansalStok.Columns["TemelMiktar"].ColumnEdit = rpsTutar;

                    // The saved layout is applied after binding and formatting. It is identified
                    // by the form's string, DizaynKodu and the current user's KullaniciID.
                    MineTra.Genel.GridAyari.GridAyarYukle(gvCariFinansalStok, this.ToString(), this.DizaynKodu, this.Sorgu, _Sirket.KullaniciID);
                }
                catch (Exception hata)
                {
                    // The exception is recorded together with the current command and the method
                    // name, and the method then returns normally.
                    YKHata.Kaydet(this.Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
                finally
                {
                    SplashScreenManager.CloseForm();
                }
            }
        }

        /// <summary>
        /// Runs pr_YaslandirmaRaporu for the focused account as of today. It offsets the account's
        /// total credit against its entries in the order the procedure returns them, then shows
        /// only what is still open, with a day-weighted amount and a running balance.
        /// </summary>
        private void YaslandirmaDetayGoster()
        {
            if (btnListele.Enabled == true)
            {
                try
                {
                    DateTime? dtVadeTarihi = null;

                    // Convert.ToInt32 turns a null cell (no focused row) into 0, so the procedure
                    // is then called with CariID 0.
                    int CariID = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));

                    this.Sorgu.Parameters.Clear();
                    this.Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    this.Sorgu.CommandText = "pr_YaslandirmaRaporu";
                    this.Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    // Formatting today's date as yyyy-MM-dd and parsing it back removes the time
                    // of day, so the procedure receives midnight of the current day.
                    this.Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    this.Sorgu.Parameters.AddWithValue("@VadeTarihi", dtVadeTarihi);
                    this.Sorgu.Parameters.AddWithValue("@KapaliDahilEt", false);

                    using (DataSet ds = new DataSet())
                    {
                        DataTable dttHareketler = new DataTable();

                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Sorgu);
                        da.Fill(ds);

                        // The procedure must return at least three result sets: the entries, a row
                        // holding Alacak, and a possibly empty set holding KapaliAlacak. If fewer
                        // come back, the indexing throws into the catch.
                        DataTable dtKayitlar = ds.Tables[0];
                        DataTable dttSorgu = ds.Tables[1];
                        DataTable dttSorgu1 = ds.Tables[2];

                        dttHareketler.Rows.Clear();
                        dttHareketler.Columns.Clear();

                        // When there are no open entries, the detail grid is bound to an empty
                        // table so that the previous account's rows are not shown.
                        if (dtKayitlar.Rows.Count > 0)
                        {
                            // Yaşlandırma Detayı Tablosu
                            dttHareketler.Columns.Add("Tarih", typeof(String));
                            dttHareketler.Columns.Add("FisNo", typeof(String));
                            dttHareketler.Columns.Add("Aciklama", typeof(String));
                            dttHareketler.Columns.Add("VadeTarihi", typeof(String));
                            dttHareketler.Columns.Add("Gun", typeof(String));
                            dttHareketler.Columns.Add("Tutar", typeof(String));
                            dttHareketler.Columns.Add("AdatTutari", typeof(String));
                            dttHareketler.Columns.Add("Bakiye", typeof(String));

                            // KapaliAlacak stays 0 when the third result set has no rows.
                            decimal KapaliAlacak = 0;

                            if (dttSorgu1.Rows.Count > 0)
                                KapaliAlacak = Convert.ToDecimal(dttSorgu1.Rows[0]["KapaliAlacak"]);

                            // Tutar is the pool of credit that is consumed entry by entry below.
                            // It is the Alacak from the second result set minus KapaliAlacak, and
                            // it needs that second set to have at least one row.
                            decimal Tutar = Convert.ToDecimal(dttSorgu.Rows[0]["Alacak"]) - KapaliAlacak;

                            // Worked example: with a pool of 150 and entries of 100, 80 and 60,
                            // the first entry is cleared (pool 50), the second keeps 30 (pool 0)
                            // and the third keeps all 60. Only the 30 and 60 rows are shown.
                            for (int i = 0; i < dtKayitlar.Rows.Count; i++)
                            {
                                DataRow dtRow = dttHareketler.NewRow();

                                dtRow[0] = Convert.ToDateTime(dtKayitlar.Rows[i]["Tarih"]).ToString("dd-MM-yyyy");
                                dtRow[1] = Convert.ToString(dtKayitlar.Rows[i]["FisNo"]);
                                dtRow[2] = Convert.ToString(dtKayitlar.Rows[i]["Aciklama"]);
                                dtRow[3] = Convert.ToDateTime(dtKayitlar.Rows[i]["VadeTarihi"]).ToString("dd-MM-yyyy");

                                decimal dAlacak = Convert.ToDecimal(dtKayitlar.Rows[i]["Tutar"]);

                                // An entry equal to the remaining pool counts as fully covered:
                                // the pool drops to exactly 0 and the entry is left with nothing.
                                if (dAlacak <= Tutar)
                                {
                                    Tutar = Tutar - dAlacak;
                                    dAlacak = 0;
                                }
                                else
                                {
                                    // The pool only covers part of this entry, so the entry keeps
                                    // the uncovered remainder and every later entry keeps its full
                                    // amount.
                                    dAlacak = dAlacak - Tutar;
                                    Tutar = 0;
                                }
                                // Gun is shown as a whole number with digit grouping.
                                dtRow[4] = string.Format("{0:N0}", Convert.ToInt32(dtKayitlar.Rows[i]["Gun"]));
                                dtRow[5] = string.Format("{0:N2}", dAlacak);
                                // AdatTutari is the remaining amount multiplied by the day count.
                                // For example, 30 remaining at 45 days gives 1,350.00.
                                dtRow[6] = string.Format("{0:N2}", Convert.ToDecimal(dAlacak * Convert.ToDecimal(dtKayitlar.Rows[i]["Gun"])));

                                // Rows created by NewRow are detached until they are added, so a
                                // fully covered entry is simply discarded. If every entry is
                                // covered, the grid gets a table with columns but no rows.
                                if (dAlacak > 0)
                                {
                                    dttHareketler.Rows.Add(dtRow);
                                }
                            }

                            // The running balance adds each shown row's Tutar to the previous
                            // balance. For rows of 30.00 and 60.00 this gives 30 and 90. The
                            // strings are parsed back with the same current culture that formatted
                            // them.
                            for (int i = 0; i < dttHareketler.Rows.Count; i++)
                            {
                                if (i == 0)
                                {
                                    // Bakiye receives the decimal's plain string form, without the
                                    // N2 grouping used in the Tutar column.
                                    dttHareketler.Rows[i]["Bakiye"] = Convert.ToDecimal(dttHareketler.Rows[i]["Tutar"]);
                                }
                                else
                                {
                                    dttHareketler.Rows[i]["Bakiye"] = Convert.ToDecimal(dttHareketler.Rows[i - 1]["Bakiye"]) + Convert.ToDecimal(dttHareketler.Rows[i]["Tutar"]);
                                }
                            }

                            grKayitlarDetay.DataSource = dttHareketler;
                            gvKayitlarDetay.BestFitColumns();
                        }
                        else
                        {
                            // With no open entries, the grid is bound to a table that has neither
                            // columns nor rows.
                            grKayitlarDetay.DataSource = dttHareketler;
                        }
                    }
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(this.Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }

        /// <summary>
        /// Runs pr_FaturaKarlilikRaporu for the focused account over the full span of stock
        /// movement dates, using the cost method chosen in txtTur. It then sets sum totals on the
        /// grid's column footers and group footers.
        /// </summary>
        private void CariFinansalKarZarar()
        {
            if (btnListele.Enabled == true)
            {
                try
                {
                    SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Veriler hesaplanıyor..");

                    String CariID = Convert.ToString(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));

                    // An empty ID, which is what a missing focused row gives, skips both queries.
                    // The wait form is still closed by the finally block.
                    if (CariID != "")
                    {
                        this.Sorgu.Parameters.Clear();
                        this.Sorgu.CommandType = System.Data.CommandType.Text;
                        // The date span comes from the non-deleted movements of every account, not
                        // just this one.
                        this.Sorgu.CommandText = "select MIN(IslemTarihi) Baslangic,MAX(IslemTarihi) Bitis from StokHareketleri SH(NOLOCK) where Silindi = 0";

                        DataTable dttBegin = new DataTable();

                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Sorgu);
                        da.Fill(dttBegin);

                        // When no movement exists, MIN and MAX return NULL, which Convert.ToString
                        // makes empty. Convert.ToDateTime then throws a FormatException on the
                        // empty string, and the catch handles it.
                        String Tarih1 = Convert.ToString(dttBegin.Rows[0]["Baslangic"]);
                        String Tarih2 = Convert.ToString(dttBegin.Rows[0]["Bitis"]);

                        this.Sorgu.Parameters.Clear();
                        this.Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        this.Sorgu.CommandText = "pr_FaturaKarlilikRaporu";
                        // The displayed text in txtTur is mapped to the code the procedure
                        // expects. Text that matches no case adds no @Tur parameter at all.
                        switch (txtTur.Text)
                        {
                            case "Ağırlıklı Ortalama":
                                this.Sorgu.Parameters.AddWithValue("@Tur", "AAO");
                                break;
                            case "Alış Fiyat 1":
                                this.Sorgu.Parameters.AddWithValue("@Tur", "ALIS_FIAT1");
                                break;
                            case "Son Alış":
                                this.Sorgu.Parameters.AddWithValue("@Tur", "SON_ALIS");
                                break;
                            case "İlk Alış":
                                this.Sorgu.Parameters.AddWithValue("@Tur", "ILK_ALIS");
                                break;
                            case "FIFO( İlk Giren İlk Çıkar )":
                                this.Sorgu.Parameters.AddWithValue("@Tur", "FIFO");
                                break;
                        }
                        this.Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                        // Both bounds are sent as yyyyMMdd strings, so only the date part of the
                        // earliest and latest movement is used.
                        this.Sorgu.Parameters.AddWithValue("@Tarih1", Convert.ToDateTime(Tarih1).ToString("yyyyMMdd"));
                        this.Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(Tarih2).ToString("yyyyMMdd"));
                        this.Sorgu.Parameters.AddWithValue("@KaydedenKullanici", "");
                        this.Sorgu.Parameters.AddWithValue("@CariID", CariID);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu1MelraDor", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu2MelraDor", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu3MelraDor", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu4MelraDor", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu5MelraDor", null);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu6MelraDor", null);

                        DataTable dttSorgu = new DataTable();

                        System.Data.SqlClient.SqlDataAdapter da2 = new System.Data.SqlClient.SqlDataAdapter(this.Sorgu);
                        da2.Fill(dttSorgu);

                        grCariFinansalKarZarar.DataSource = dttSorgu;
                        // Columns are sized to their content before the footer and editor settings
                        // below are applied.
                        gvCariFinansalKarZarar.BestFitColumns();

                        // Each of the six numeric columns gets a Sum footer total in N2 format
                        // plus the rpsTutar editor. The lookup needs the procedure to return a
                        // column with that name.
                        gvCariFinansalKarZarar.Columns["AlisFiyati"].SummaryItem.FieldName = "AlisFiyati";
                        gvCariFinansalKarZarar.Columns["AlisFiyati"].SummaryItem.DisplayFormat = "{0:N2}";
                        gvCariFinansalKarZarar.Columns["AlisFiyati"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvCariFinansalKarZarar.Columns["AlisFiyati"].ColumnEdit = rpsTutar;

                        gvCariFinansalKarZarar.Columns["AlisTutari"].SummaryItem.FieldName = "AlisTutari";
                        gvCariFinansalKarZarar.Columns["AlisTutari"].SummaryItem.DisplayFormat = "{0:N2}";
                        gvCariFinansalKarZarar.Columns["AlisTutari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvCariFinansalKarZarar.Columns["AlisTutari"].ColumnEdit = rpsTutar;

                        gvCariFinansalKarZarar.Columns["SatisMiktari"].SummaryItem.FieldName = "SatisMiktari";
                        gvCariFinansalKarZarar.Columns["SatisMiktari"].SummaryItem.DisplayFormat = "{0:N2}";
                        gvCariFinansalKarZarar.Columns["SatisMiktari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvCariFinansalKarZarar.Columns["SatisMiktari"].ColumnEdit = rpsTutar;

                        gvCariFinansalKarZarar.Columns["SatisFiyati"].SummaryItem.FieldName = "SatisFiyati";
                        gvCariFinansalKarZarar.Columns["SatisFiyati"].SummaryItem.DisplayFormat = "{0:N2}";
                        gvCariFinansalKarZarar.Columns["SatisFiyati"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvCariFinansalKarZarar.Columns["SatisFiyati"].ColumnEdit = rpsTutar;

                        gvCariFinansalKarZarar.Columns["SatisTutari"].SummaryItem.FieldName = "SatisTutari";
                        gvCariFinansalKarZarar.Columns["SatisTutari"].SummaryItem.DisplayFormat = "{0:N2}";
                        gvCariFinansalKarZarar.Columns["SatisTutari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvCariFinansalKarZarar.Columns["SatisTutari"].ColumnEdit = rpsTutar;

                        gvCariFinansalKarZarar.Columns["Kar"].SummaryItem.FieldName = "Kar";
                        gvCariFinansalKarZarar.Columns["Kar"].SummaryItem.DisplayFormat = "{0:N2}";
                        gvCariFinansalKarZarar.Columns["Kar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvCariFinansalKarZarar.Columns["Kar"].ColumnEdit = rpsTutar;

                        // Group footers stay visible even when a group is collapsed.
                        gvCariFinansalKarZarar.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

                        // The group summaries are cleared before being rebuilt, so running the
                        // report again does not stack duplicate group totals.
                        gvCariFinansalKarZarar.GroupSummary.Clear();
                        GridGroupSummaryItem gridSummaryItem1 = new GridGroupSummaryItem();
                        gridSummaryItem1.FieldName = "AlisTutari";
                        gridSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridSummaryItem1.DisplayFormat = "{0:n2}";
                        // ShowInGroupColumnFooter puts each group total under its own column
                        // rather than in the group row.
                        gridSummaryItem1.ShowInGroupColumnFooter = gvCariFinansalKarZarar.Columns["AlisTutari"];
                        gvCariFinansalKarZarar.GroupSummary.Add(gridSummaryItem1);

                        GridGroupSummaryItem gridSummaryItem2 = new GridGroupSummaryItem();
                        gridSummaryItem2.FieldName = "SatisTutari";
                        gridSummaryItem2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridSummaryItem2.DisplayFormat = "{0:n2}";
                        gridSummaryItem2.ShowInGroupColumnFooter = gvCariFinansalKarZarar.Columns["SatisTutari"];
                        gvCariFinansalKarZarar.GroupSummary.Add(gridSummaryItem2);

                        GridGroupSummaryItem gridSummaryItem3 = new GridGroupSummaryItem();
                        gridSummaryItem3.FieldName = "Kar";
                        gridSummaryItem3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridSummaryItem3.DisplayFormat = "{0:n2}";
                        gridSummaryItem3.ShowInGroupColumnFooter = gvCariFinansalKarZarar.Columns["Kar"];
                        gvCariFinansalKarZarar.GroupSummary.Add(gridSummaryItem3);
                    }
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(this.Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
                finally
                {
                    SplashScreenManager.CloseForm();
                }
            }
        }

        /// <summary>
        /// Shows every transaction of the focused account, newest first, with the saved grid layout
        /// and the rpsTutar editor on amount columns. No wait form is shown here.
        /// </summary>
        private void CariFinansalHareketRaporu()
        {
            if (btnListele.Enabled == true)
            {
                try
                {
                    // A missing focused row gives 0 here, and the query then runs with CariID 0.
                    int CariID = Convert.ToInt32(gvCariler.GetRowCellValue(gvCariler.FocusedRowHandle, "CariID"));

                    this.Sorgu.Parameters.Clear();
                    this.Sorgu.CommandType = System.Data.CommandType.Text;
                    this.Sorgu.CommandText = @"select * from vw_CariHareketListesi CH(NOLOCK) Where CH.CariID = @CariID order by CH.Tarih desc";
                    this.Sorgu.Parameters.AddWithValue("@CariID", CariID);

                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Sorgu);
                    DataTable dttHareketler = new DataTable();

                    da.Fill(dttHareketler);

                    grCariFinansalHareket.DataSource = dttHareketler;

                    // Here the layout is loaded right after binding and before the column editors
                    // are set, the reverse of the order used for the stock grid.
                    MineTra.Genel.GridAyari.GridAyarYukle(gvCariFinansalHareket, this.ToString(), this.DizaynKodu, this.Sorgu, _Sirket.KullaniciID);

                    // Each of these names must be a column returned by vw_CariHareketListesi. A
                    // missing one throws into the catch, and the editors after it are not applied.
                    gvCariFinansalHareket.Columns["Borc"].ColumnEdit = rpsTutar;
                    gvCariFinansalHareket.Columns["Alacak"].ColumnEdit = rpsTutar;
                    gvCariFinansalHareket.Columns["Bakiye"].ColumnEdit = rpsTutar;
                    gvCariFinansalHareket.Columns["RiskLimiti"].ColumnEdit = rpsTutar;
                    gvCariFinansalHareket.Columns["Kur"].ColumnEdit = rpsTutar;
                    gvCariFinansalHareket.Columns["DovizBorc"].ColumnEdit = rpsTutar;
                    gvCariFinansalHareket.Columns["DovizAlacak"].ColumnEdit = rpsTutar;
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(this.Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }

        /// <summary>
        /// Handles the popup of a group-code checked combo box. Its data source is loaded only
        /// while the item list is empty, so later openings reuse what is already there. The box's
        /// Tag is passed as text to G_Genel.CariGruplari, together with Sorgu, to choose which
        /// groups to fetch.
        /// </summary>
        private void DynamicLoadGroupCode_QueryPopUp(object sender, CancelEventArgs e)
        {
            CheckedComboBoxEdit view = sender as CheckedComboBoxEdit;

            if (view.Properties.Items.Count == 0)
                view.Properties.DataSource = G_Genel.CariGruplari(this.Sorgu, Convert.ToString(view.Tag));
        }
    }
}
