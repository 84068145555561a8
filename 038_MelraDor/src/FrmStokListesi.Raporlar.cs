/*
 * Handles the context-menu actions for the focused stock row and fills the analysis tabs shown
 * beside the stock grid. Focus changes and tab switches both go through
 * gvStoklar_FocusedRowChanged, which picks the report for the visible tab: paged movement history,
 * profit and loss from a stored procedure, per-account totals, or IstatistikBakiye. Every query
 * shares the one command object m_Sorgu, clearing its parameters and resetting its type and text
 * first, so one report's setup must finish before another starts. The reports return at once while
 * btnListele is disabled, and those wrapped in try hand any exception to YKHata.Kaydet instead of
 * showing it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BRIRODOR;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelraDor
{
    public partial class FrmStokListesi : Form
    {
        #region Menu

        /// <summary>
        /// Opens the stock card screen from DalneDor.Stok; EkranAcilisi is the only value that
        /// changes between calls.
        /// </summary>
        private void Stok_Click(object sender, EventArgs e)
        {
            // Negative handles mean no data row is focused, such as a group row or an empty grid,
            // so the click does nothing.
            if (gvStoklar.FocusedRowHandle >= 0)
            {
                // True only when the list was opened in SeriNoSecim mode; it is passed as the last
                // argument of StokKartiniBosAc.
                bool EkranAcilisi = false;
                if (m_Islem == MineTra.Stok.StokListesiIslem.SeriNoSecim)
                    EkranAcilisi = true;

                // The DalneDor.dll assembly is loaded by file name and called through reflection.
                // The method name and argument order must match DalneDor.Stok exactly, or
                // InvokeMember throws at run time.
                System.Runtime.Remoting.ObjectHandle obj = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Stok");
                object mc = obj.Unwrap();
                Type t = mc.GetType();

                // No value from the focused row is passed here; the row check above only decides
                // whether the call happens.
                t.InvokeMember("StokKartiniBosAc", BindingFlags.InvokeMethod, null, mc, new object[] { m_Sorgu, m_Baglanti, m_Sirket, permissions, EkranAcilisi });
            }
        }

        /// <summary>
        /// Reads StokKod from the focused row and gives it to FrmStokHareket through its _stokKod
        /// field, which must be set before ShowDialog because ShowDialog blocks until the dialog
        /// closes.
        /// </summary>
        private void itemDevir_Click(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle >= 0)
            {
                string stokKod = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokKod"));

                FrmStokHareket f = new FrmStokHareket(m_Sorgu, m_Baglanti, m_Sirket, permissions);
                f._stokKod = stokKod;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Sends the focused row's code and name to DalneDor.Fatura.StokIstatistik through
        /// reflection, with a loading indicator shown around the call.
        /// </summary>
        private void itemIstatistik_Click(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle >= 0)
            {
                BRIRODOR.SelveNia.LoadingShow("Formlar Hazırlanıyor...");
                string stokKod = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokKod"));
                string stokIsim = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokIsim"));

                System.Runtime.Remoting.ObjectHandle obj = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object mc = obj.Unwrap();
                Type t = mc.GetType();

                // The argument order here differs from StokKartiniBosAc: the stock code and name
                // come first, then the shared query, connection, company and permissions.
                t.InvokeMember("StokIstatistik", BindingFlags.InvokeMethod, null, mc, new object[] { stokKod, stokIsim, m_Sorgu, m_Baglanti, m_Sirket, permissions });
                BRIRODOR.SelveNia.LoadingHide();
            }
        }

        /// <summary>
        /// Turns a header click into a server-side reorder: the clicked column goes into
        /// txtSiralamaKolon1, and txtSiralamaTers1 flips on each click. For example, the first
        /// click sets Checked to true and the next click sets it back to false, whichever column is
        /// clicked.
        /// </summary>
        private void gvStoklar_StartSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            //mouse binişi grid noktasını alır
            GridHitInfo point = view.CalcHitInfo(view.GridControl.PointToClient(Cursor.Position));

            //başlık!
            if (point.InColumn && !txtSiralamaTers1.Checked)//artan
            {
                // Ctrl+click returns before anything changes, so the sort column, direction and
                // page stay as they were.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                    return;

                // Without Shift, the grid's own sort is cleared so only the server order applies;
                // with Shift, the existing grid sort is kept.
                if ((ModifierKeys & Keys.Shift) != Keys.Shift)
                    view.ClearSorting();

                // The page counter goes back to 0 before being passed to Yenile, so the list is
                // requested from the first page in the new order.
                sayfalama = 0;
                txtSiralamaKolon1.Text = point.Column.FieldName;
                txtSiralamaTers1.Checked = true;
                this.Yenile(sayfalama);
            }
            else if (point.InColumn && txtSiralamaTers1.Checked)//azalan
            {
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                    return;

                if ((ModifierKeys & Keys.Shift) != Keys.Shift)
                    view.ClearSorting();

                sayfalama = 0;
                txtSiralamaKolon1.Text = point.Column.FieldName;
                txtSiralamaTers1.Checked = false;
                this.Yenile(sayfalama);
            }
        }

        #endregion

        /// <summary>
        /// Also called from the tab-change handler with null sender and args, so it must not read
        /// either of them. It acts only in SecimYok mode with m_StokFinansalIslem set; any other
        /// tab page leads to no action.
        /// </summary>
        private void gvStoklar_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_Islem == MineTra.Stok.StokListesiIslem.SecimYok)
            {
                if (m_StokFinansalIslem && xtraTabStokAnalizRaporu.SelectedTabPage == tabHareketDetayi)
                {
                    // Starting again at page 0 makes StokHareketRaporu build a fresh table instead
                    // of adding rows to the previous stock's list.
                    stokhareketsayfalama = 0;
                    StokHareketRaporu(stokhareketsayfalama);
                }
                else if (m_StokFinansalIslem && xtraTabStokAnalizRaporu.SelectedTabPage == tabKarZarar)
                {
                    StokAnalizKarZarar();
                }
                else if (m_StokFinansalIslem && xtraTabStokAnalizRaporu.SelectedTabPage == tabCariBazliStokRaporu)
                {
                    CariBazliStokRaporu();
                }
                else if (m_StokFinansalIslem && xtraTabStokAnalizRaporu.SelectedTabPage == tabIstatistikveBakiye)
                {
                    IstatistikBakiye();
                }
            }
        }

        #region Hareketler 

        /// <summary>
        /// Loads movements of the focused stock in pages of 150 rows. With sayfa 2 the offset is
        /// 150 * 2 = 300, so rows 301 to 450 are fetched. Page 0 replaces dtStokHareketRaporu, and
        /// later pages are filled into the same table, adding to what is already loaded.
        /// </summary>
        private void StokHareketRaporu(int sayfa)
        {
            if (!btnListele.Enabled)
                return;

            try
            {
                #region Gridi Doldur

                int StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));

                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = System.Data.CommandType.Text;
                // SQL Server allows OFFSET/FETCH only after an ORDER BY; sorting by IslemTarihi
                // descending puts the newest movements on page 0.
                m_Sorgu.CommandText = @"select * from vw_StokHareketListesi SH(NOLOCK) Where SH.StokID = @StokID order by SH.IslemTarihi desc OFFSET @deger ROWS FETCH NEXT 150 ROWS ONLY";

                m_Sorgu.Parameters.AddWithValue("@StokID", StokID);
                m_Sorgu.Parameters.AddWithValue("@deger", 150 * sayfa);

                SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);

                // Only the first page creates a new table; for any other page Fill appends to the
                // existing rows.
                if (sayfa == 0)
                    dtStokHareketRaporu = new DataTable();

                da.Fill(dtStokHareketRaporu);

                grStokHareket.DataSource = dtStokHareketRaporu;
                // The saved layout for this form and m_DizaynKodu is loaded on every call,
                // including calls that only append a page.
                MineTra.Genel.GridAyari.GridAyarYukle(gvStokHareket, this.ToString(), m_DizaynKodu, m_Sorgu, m_Sirket.KullaniciID);
                #endregion
            }
            catch (Exception Hata) { MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString()); }
        }

        /// <summary>
        /// Opens the source record of a double-clicked movement by passing its Tip,
        /// StokHareketleriID, UstID and StokKod to HareketAc.
        /// </summary>
        private void gvStokHareket_DoubleClick(object sender, EventArgs e)
        {
            if (gvStokHareket.FocusedRowHandle < 0)
                return;

            string Tip = Convert.ToString(gvStokHareket.GetRowCellValue(gvStokHareket.FocusedRowHandle, "Tip"));
            int id = Convert.ToInt32(gvStokHareket.GetRowCellValue(gvStokHareket.FocusedRowHandle, "StokHareketleriID"));
            string StokKod = Convert.ToString(gvStokHareket.GetRowCellValue(gvStokHareket.FocusedRowHandle, "StokKod"));
            int UstID = Convert.ToInt32(gvStokHareket.GetRowCellValue(gvStokHareket.FocusedRowHandle, "UstID"));
            HareketAc(Tip, id, UstID, StokKod);
        }

        #endregion



        #region StokAnalizKarZarar

        /// <summary>
        /// Reuses the focused-row handler with nulls, so switching tabs loads the report of the
        /// newly selected page for the current stock.
        /// </summary>
        private void xtraTabStokAnalizRaporu_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.gvStoklar_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Builds the profit and loss report for one stock in two queries. The first finds the date
        /// range of all movements, and the second runs pr_FaturaKarlilikRaporu over that range. A
        /// wait form is shown during the work and closed in finally, even when an exception is
        /// logged.
        /// </summary>
        private void StokAnalizKarZarar()
        {
            if (!btnListele.Enabled)
                return;

            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Veriler hesaplanıyor..");

                // Convert.ToString turns null into an empty string, and only that case skips the
                // report; the wait form is still closed by finally.
                string StokID = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));

                if (StokID != "")
                {
                    #region Veritabanı tarih aralığı dataya yazılır.
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = System.Data.CommandType.Text;
                    // The range covers non-deleted movements of every stock, not only the focused
                    // one, so the report spans the database's whole movement history.
                    m_Sorgu.CommandText = @"select MIN(IslemTarihi) Baslangic,MAX(IslemTarihi) Bitis from StokHareketleri SH(NOLOCK) where Silindi = 0";
                    DataTable dtTarih = new DataTable();

                    SqlDataAdapter daTarih = new SqlDataAdapter(m_Sorgu);
                    daTarih.Fill(dtTarih);

                    // MIN and MAX always return one row; with no movements both values are DBNull,
                    // these strings are empty, and Convert.ToDateTime below throws, which the
                    // catch logs.
                    string baslangic = Convert.ToString(dtTarih.Rows[0]["Baslangic"]);
                    string bitis = Convert.ToString(dtTarih.Rows[0]["Bitis"]);
                    #endregion Veritabanı tarih aralığı dataya yazılır.

                    #region pr_FaturaKarlilikRaporu

                    m_Sorgu.Parameters.Clear();

                    m_Sorgu.CommandType = CommandType.StoredProcedure;
                    m_Sorgu.CommandText = "pr_FaturaKarlilikRaporu";

                    // Maps the displayed cost method to the code the procedure expects; text that
                    // matches no case adds no @Tur parameter at all.
                    switch (txtTur.Text)
                    {
                        case "Ağırlıklı Ortalama": m_Sorgu.Parameters.AddWithValue("@Tur", "AAO"); break;
                        case "Alış Fiyat 1": m_Sorgu.Parameters.AddWithValue("@Tur", "ALIS_FIAT1"); break;
                        case "Son Alış": m_Sorgu.Parameters.AddWithValue("@Tur", "SON_ALIS"); break;
                        case "İlk Alış": m_Sorgu.Parameters.AddWithValue("@Tur", "ILK_ALIS"); break;
                        case "FIFO( İlk Giren İlk Çıkar )": m_Sorgu.Parameters.AddWithValue("@Tur", "FIFO"); break;
                    }

                    m_Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                    // Both ends of the range are sent as yyyyMMdd strings: a four-digit year
                    // followed by two-digit month and day with no separators.
                    m_Sorgu.Parameters.AddWithValue("@Tarih1", Convert.ToDateTime(baslangic).ToString("yyyyMMdd"));
                    m_Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(bitis).ToString("yyyyMMdd"));
                    m_Sorgu.Parameters.AddWithValue("@KaydedenKullanici", "");
                    m_Sorgu.Parameters.AddWithValue("@StokID", StokID);

                    // A parameter whose Value is C# null, rather than DBNull.Value, is not sent by
                    // SqlClient, so the procedure falls back to its own default for each of these
                    // group filters.
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);

                    m_Sorgu.Parameters.AddWithValue("@GrupKodu1MelraDor", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu2MelraDor", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu3MelraDor", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu4MelraDor", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu5MelraDor", null);
                    m_Sorgu.Parameters.AddWithValue("@GrupKodu6MelraDor", null);

                    DataTable dtRapor = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);
                    da.Fill(dtRapor);

                    // The column setup that follows expects the procedure's result to contain
                    // AlisFiyati, AlisTutari, SatisMiktari, SatisFiyati, SatisTutari and Kar; a
                    // missing name yields a null column and an exception that the catch logs.
                    grStokAnalizKarZarar.DataSource = dtRapor;

                    gvStokAnalizKarZarar.BestFitColumns();

                    // Each listed column gets a summed total formatted to two decimals and the
                    // rpsTutar editor.
                    gvStokAnalizKarZarar.Columns["AlisFiyati"].SummaryItem.FieldName = "AlisFiyati";
                    gvStokAnalizKarZarar.Columns["AlisFiyati"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvStokAnalizKarZarar.Columns["AlisFiyati"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStokAnalizKarZarar.Columns["AlisFiyati"].ColumnEdit = rpsTutar;

                    gvStokAnalizKarZarar.Columns["AlisTutari"].SummaryItem.FieldName = "AlisTutari";
                    gvStokAnalizKarZarar.Columns["AlisTutari"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvStokAnalizKarZarar.Columns["AlisTutari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStokAnalizKarZarar.Columns["AlisTutari"].ColumnEdit = rpsTutar;

                    gvStokAnalizKarZarar.Columns["SatisMiktari"].SummaryItem.FieldName = "SatisMiktari";
                    gvStokAnalizKarZarar.Columns["SatisMiktari"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvStokAnalizKarZarar.Columns["SatisMiktari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStokAnalizKarZarar.Columns["SatisMiktari"].ColumnEdit = rpsTutar;

                    gvStokAnalizKarZarar.Columns["SatisFiyati"].SummaryItem.FieldName = "SatisFiyati";
                    gvStokAnalizKarZarar.Columns["SatisFiyati"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvStokAnalizKarZarar.Columns["SatisFiyati"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStokAnalizKarZarar.Columns["SatisFiyati"].ColumnEdit = rpsTutar;

                    gvStokAnalizKarZarar.Columns["SatisTutari"].SummaryItem.FieldName = "SatisTutari";
                    gvStokAnalizKarZarar.Columns["SatisTutari"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvStokAnalizKarZarar.Columns["SatisTutari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStokAnalizKarZarar.Columns["SatisTutari"].ColumnEdit = rpsTutar;

                    gvStokAnalizKarZarar.Columns["Kar"].SummaryItem.FieldName = "Kar";
                    gvStokAnalizKarZarar.Columns["Kar"].SummaryItem.DisplayFormat = "{0:N2}";
                    gvStokAnalizKarZarar.Columns["Kar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gvStokAnalizKarZarar.Columns["Kar"].ColumnEdit = rpsTutar;

                    // Group footers stay visible, and the three group summaries below show
                    // purchase total, sales total and profit for each group under their own
                    // columns.
                    gvStokAnalizKarZarar.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                    var alisTutari = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    alisTutari.FieldName = "AlisTutari";
                    alisTutari.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    alisTutari.DisplayFormat = "{0:n2}";
                    alisTutari.ShowInGroupColumnFooter = gvStokAnalizKarZarar.Columns["AlisTutari"];
                    gvStokAnalizKarZarar.GroupSummary.Add(alisTutari);

                    var satisTutari = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    satisTutari.FieldName = "SatisTutari";
                    satisTutari.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    satisTutari.DisplayFormat = "{0:n2}";
                    satisTutari.ShowInGroupColumnFooter = gvStokAnalizKarZarar.Columns["SatisTutari"];
                    gvStokAnalizKarZarar.GroupSummary.Add(satisTutari);

                    var kar = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    kar.FieldName = "Kar";
                    kar.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    kar.DisplayFormat = "{0:n2}";
                    kar.ShowInGroupColumnFooter = gvStokAnalizKarZarar.Columns["Kar"];
                    gvStokAnalizKarZarar.GroupSummary.Add(kar);

                    #endregion
                }
            }
            catch (Exception Hata) { MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString()); }
            finally { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); }
        }

        private void txtTur_SelectedIndexChanged(object sender, EventArgs e) =>
             this.StokAnalizKarZarar();


        #endregion

        #region CariBazliStokRaporu

        /// <summary>
        /// Switching between incoming and outgoing movements rebuilds the per-account report.
        /// </summary>
        private void txtStokCariIslemSecim_SelectedIndexChanged(object sender, EventArgs e) =>
            this.CariBazliStokRaporu();

        /// <summary>
        /// Totals the focused stock's movements per account. It links each movement to its account
        /// through the non-deleted invoice whose FaturaID equals the movement's UstID.
        /// </summary>
        private void CariBazliStokRaporu()
        {
            if (!btnListele.Enabled)
                return;

            try
            {
                int StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));

                // Index 0 selects rows with GC 'G' and any other index selects 'C'. Movements with
                // no matching invoice account are left out, and NULLIF turns a zero total quantity
                // into a NULL average instead of a division error.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = System.Data.CommandType.Text;
                // AgirlikliOrtalama is sum(quantity * unit price) divided by sum(quantity). For
                // example, quantities 2 and 3 at a price of 10 give 50 / 5 = 10.
                m_Sorgu.CommandText = @"select C.CariKod,C.CariIsim,(SUM(SH.TemelMiktar)) ToplamMiktar,(SUM(SH.TemelMiktar * SH.KdvsizIndirimliBirimFiyat) / NULLIF(SUM(SH.TemelMiktar), 0)) AgirlikliOrtalama
from vw_StokHareketListesi SH(NOLOCK) 
left join Cariler C(NOLOCK)
on C.CariID = (select F.CariID from Fatura F(NOLOCK) where F.Silindi = 0 and F.FaturaID = SH.UstID)
where SH.GC = " + (txtStokCariIslemSecim.SelectedIndex == 0 ? "'G'" : "'C'") + @" and (select F.CariID from Fatura F(NOLOCK) where F.Silindi = 0 and F.FaturaID = SH.UstID) IS NOT NULL
and SH.StokID = @StokID
group by C.CariIsim,C.CariKod";

                m_Sorgu.Parameters.AddWithValue("@StokID", StokID);

                SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);
                DataTable dtHareketler = new DataTable();
                da.Fill(dtHareketler);

                grCariBazliStokRaporu.DataSource = dtHareketler;

                // The footer under AgirlikliOrtalama uses Sum, so it adds up the per-account
                // averages shown above it; ToplamMiktar is summed the same way, both with three
                // decimals.
                gvCariBazliStokRaporu.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gvCariBazliStokRaporu.Columns["ToplamMiktar"].SummaryItem.FieldName = "ToplamMiktar";
                gvCariBazliStokRaporu.Columns["ToplamMiktar"].SummaryItem.DisplayFormat = "{0:N3}";
                gvCariBazliStokRaporu.Columns["ToplamMiktar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvCariBazliStokRaporu.Columns["ToplamMiktar"].ColumnEdit = rpsTutar;

                gvCariBazliStokRaporu.Columns["AgirlikliOrtalama"].SummaryItem.FieldName = "AgirlikliOrtalama";
                gvCariBazliStokRaporu.Columns["AgirlikliOrtalama"].SummaryItem.DisplayFormat = "{0:N3}";
                gvCariBazliStokRaporu.Columns["AgirlikliOrtalama"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvCariBazliStokRaporu.Columns["AgirlikliOrtalama"].ColumnEdit = rpsTutar;
            }
            catch (Exception Hata) { MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString()); }
        }
        #endregion

        #region IstatistikveBakiye


        /// <summary>
        /// Changing the inner tab page reloads IstatistikBakiye for the focused stock.
        /// </summary>
        private void tabIstatistikBakiye_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) =>
            this.IstatistikBakiye();

        #endregion
    }
}
