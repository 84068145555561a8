/*
 * Handles the context menu and the report tabs of the stock list. Right-clicking a row focuses it
 * and adds the menuItems entries. The menu handlers then read StokID, StokKod or StokIsim from the
 * focused row and open a window, either from DalneDor.dll through reflection or as a
 * FrmStokHareket. In StokRaporu mode, a change of focused row or of a selector refreshes the
 * report of the visible tab. The two report methods shown here run queries through the shared
 * Sorgu command, bind the results to grids and set up their footers. The frmStok and frmHrk fields
 * are shared across handlers, so opening one window can close another.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BRIRODOR;
using MineTra.Hata;
using MineTra.Stok;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace MelraDor.Listeler
{
    public partial class FrmStokListe : Form
    {
        /// <summary>
        /// Grid view of the stock list. Every handler and report method below reads the current
        /// item from its focused row.
        /// </summary>
        public GridView gvStoklar;

        /// <summary>
        /// Opens the movement report for the focused item by passing its StokID, the shared command
        /// and connection, the company and the permissions to DalneDor.Stok.
        /// </summary>
        private void itemHareket_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // list, so there is no item to report on.
            if (gvStoklar.FocusedRowHandle < 0)
                return;
            int _StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));

            // DalneDor.dll is loaded by file name and the method is bound by name at run time. A
            // renamed method or a changed parameter list fails only when the menu item is clicked,
            // with a reflection exception rather than a build error.
            ObjectHandle oHndl = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Stok");
            object ohnd = oHndl.Unwrap();
            Type oType = ohnd.GetType();
            object oRtn = oType.InvokeMember("StokHareketRaporu", BindingFlags.InvokeMethod, null, ohnd, new object[] { _StokID, Sorgu, Baglanti, _Sirket, yetki });
        }

        /// <summary>
        /// Opens a stock card through DalneDor.Stok.StokKartiniBosAc. No row data is passed; only
        /// the list mode picks the last argument.
        /// </summary>
        private void Stok_Click(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle < 0)
                return;
            bool YeniKayit = false;
            // YeniKayit is true only when the list was opened in StokSec mode.
            if (islem == MineTra.Stok.StokListesiIslem.StokSec)
                YeniKayit = true;
            ObjectHandle oHndl = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Stok");
            object ohnd = oHndl.Unwrap();
            Type oType = ohnd.GetType();
            object oRtn = oType.InvokeMember("StokKartiniBosAc", BindingFlags.InvokeMethod, null, ohnd, new object[] { Sorgu, Baglanti, _Sirket, yetki, YeniKayit});
        }

        /// <summary>
        /// Closes any open stock card and opens FrmStokHareket for the focused item's code. The new
        /// form is kept in frmHrk so the statistics handler can close it later.
        /// </summary>
        private void itemDevir_Click(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle < 0)
                return;
            string StokKod = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokKod"));
            if (frmStok != null)
                frmStok.Close();
            frmHrk = new FrmStokHareket(Sorgu, Baglanti, _Sirket, yetki);
            frmHrk._stokKod = StokKod;
            frmHrk.Show();
            return;
        }

        /// <summary>
        /// Shows a loading message, closes the stock card and movement windows held by this form,
        /// and then opens the statistics window for the focused item.
        /// </summary>
        private void itemIstatistik_Click(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle < 0)
                return;
            SelveNia.LoadingShow("Formlar Hazırlanıyor...");
            if (frmStok != null)
                frmStok.Close();
            if (frmHrk != null)
                frmHrk.Close();

            string StokKod = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokKod"));
            string StokIsim = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokIsim"));

            // The statistics window is reached through DalneDor.Fatura, not DalneDor.Stok, and
            // receives the item code and name rather than the ID.
            ObjectHandle oHndl = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
            object oFaturaRapor = oHndl.Unwrap();
            Type oType = oFaturaRapor.GetType();
            object StokIstatistik = oType.InvokeMember("StokIstatistik", BindingFlags.InvokeMethod, null, oFaturaRapor, new object[] { StokKod, StokIsim, Sorgu, Baglanti, _Sirket, yetki });
            SelveNia.LoadingHide();
        }

        /// <summary>
        /// The extra entries are added only when the click lands on a data row. Moving focus to
        /// that row first makes the menu handlers, which read FocusedRowHandle, act on the clicked
        /// row rather than the one focused before.
        /// </summary>
        private void GvStoklar_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                if (menuItems != null)
                {
                    foreach (DXMenuItem item in menuItems)
                        e.Menu.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Rebuilds the account-based report when the purchase/sale selector changes, since that
        /// selector decides the movement direction in the query.
        /// </summary>
        private void TxtStokCariIslemSecim_SelectedIndexChanged(object sender, EventArgs e)
        {
            CariBazliStokRaporu();
        }

        private void TabIstatistikBakiye_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            IstatistikBakiye();
        }

        private void TxtTur_SelectedIndexChanged(object sender, EventArgs e)
        {
            StokAnalizKarZarar();
        }

        /// <summary>
        /// Reports refresh on row change only in StokRaporu mode, and only the report of the
        /// visible tab is rebuilt.
        /// </summary>
        private void GvStoklar_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (islem == StokListesiIslem.StokRaporu)
            {
                if (xtraTabStokAnalizRaporu.SelectedTabPage == tabHareketDetayi)
                    StokHareketRaporu();
                else if (xtraTabStokAnalizRaporu.SelectedTabPage == tabKarZarar)
                    StokAnalizKarZarar();
                else if (xtraTabStokAnalizRaporu.SelectedTabPage == tabCariBazliStokRaporu)
                    CariBazliStokRaporu();
                else if (xtraTabStokAnalizRaporu.SelectedTabPage == tabIstatistikveBakiye)
                    IstatistikBakiye();
            }
        }

        /// <summary>
        /// Fills the statistics or the balance page, depending on the selected inner tab. It runs
        /// only while btnListele is enabled.
        /// </summary>
        private void IstatistikBakiye()
        {
            if (btnListele.Enabled == true)
            {
                try
                {
                    int StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));
                    if (tabIstatistikBakiye.SelectedTabPage == tabIstatistik)
                    {
                        // Sorgu is shared with other methods, so its parameters are cleared before
                        // @StokID is added again. Otherwise the earlier @StokID would still be on
                        // the command.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        // Six UNION ALL branches each return one labelled price. Each branch is
                        // filtered to a non-deleted, non-service item, so a deleted or service
                        // item yields an empty table. Only processed, non-deleted inbound ('G')
                        // movements count, and ISNULL turns "no movement" into 0. The weighted row
                        // divides value by quantity: 10 units at 5 and 30 units at 7 give (50 +
                        // 210) / 40 = 6.5, while the plain AVG row gives 6.
                        Sorgu.CommandText = @"select 
'Alış Fiyatı 1' Tip, ISNULL((Select TOP(1)Fiyat from StokFiyatlar SF(NOLOCK) where SF.Sira = 1 and SF.Tip = 'A' and S.StokID = SF.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'Ortalama Alış Fiyatı' Tip,ISNULL((Select AVG(KdvsizBirimFiyat) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='G' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'Son Alış Fiyatı' Tip, ISNULL((Select TOP(1) KdvsizBirimFiyat from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='G' and S.StokID = SH.StokID order by IslemTarihi desc),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'En Ucuz Alış Fiyatı' Tip,ISNULL((Select MIN(KdvsizBirimFiyat) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='G' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'En Pahalı Alış Fiyatı' Tip,ISNULL((Select MAX(KdvsizBirimFiyat) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='G' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'Ağırlıklı Ortalama Alış' Tip,ISNULL((Select SUM(KdvsizBirimFiyat * TemelMiktar) / SUM(TemelMiktar) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='G' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
";
                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                        SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                        DataTable dt1 = new DataTable();
                        da1.Fill(dt1);
                        grIstatistikAlis.DataSource = dt1;
                        gvIstatistikAlis.Columns["Fiyat"].ColumnEdit = rpsTutar;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        // Same six figures as the purchase query, but for outbound ('C') movements
                        // and price-list type 'S'. The last price is taken from the movement with
                        // the latest IslemTarihi.
                        Sorgu.CommandText = @"select 
'Satış Fiyatı 1' Tip,ISNULL((Select TOP(1)Fiyat from StokFiyatlar SF(NOLOCK) where SF.Sira = 1 and SF.Tip = 'S' and S.StokID = SF.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'Ortalama Satış Fiyatı' Tip, ISNULL((Select AVG(KdvsizBirimFiyat) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='C' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'Son Satış Fiyatı' Tip,ISNULL((Select TOP(1) KdvsizBirimFiyat from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='C' and S.StokID = SH.StokID order by IslemTarihi desc),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'En Ucuz Satış Fiyatı' Tip,ISNULL((Select MIN(KdvsizBirimFiyat) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='C' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'En Pahalı Satış Fiyatı' Tip,ISNULL((Select MAX(KdvsizBirimFiyat) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='C' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID
UNION ALL
select 'Ağırlıklı Ortalama Satış' Tip,ISNULL((Select SUM(KdvsizBirimFiyat * TemelMiktar) / SUM(TemelMiktar) from StokHareketleri SH(NOLOCK) where SH.Silindi = 0 and SH.Islenmis = 1 and SH.GC='C' and S.StokID = SH.StokID),0) Fiyat
from Stoklar S(NOLOCK) where S.Silindi = 0 and S.Hizmet = 0 and S.StokID = @StokID";
                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                        da1 = new SqlDataAdapter(Sorgu);
                        dt1 = new DataTable();
                        da1.Fill(dt1);
                        grIstatistikSatis.DataSource = dt1;
                        gvIstatistikSatis.Columns["Fiyat"].ColumnEdit = rpsTutar;
                    }
                    else
                    {
                        // Balance page: per-warehouse net quantity, where 'G' adds and 'C'
                        // subtracts. For example, 100 in and 30 out gives 70. The LEFT JOIN keeps
                        // movements with no matching warehouse; they are grouped under empty code
                        // and name.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        Sorgu.CommandText = @"Select ISNULL(D.DepoKod,'') DepoKod,ISNULL(D.DepoIsim,'') DepoIsim,SUM(CASE WHEN SH.GC = 'C' THEN -1 * SH.TemelMiktar ELSE SH.TemelMiktar END ) Bakiye,
        (select OlcuBirimi from Stoklar S(NOLOCK) where S.Silindi = 0 and S.StokID = SH.StokID) TemelBirim
        From StokHareketleri SH(NOLOCK)
        left join Depolar D(NOLOCK)
        on D.DepoID = SH.DepoID
        Where 
        SH.StokID = @StokID and
        SH.Islenmis = 1 and SH.Silindi = 0
        group by D.DepoKod,D.DepoIsim,SH.StokID";
                        Sorgu.Parameters.AddWithValue("@StokID", StokID);
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        grBakiye.DataSource = dt;
                        gvBakiye.BestFitColumns();
                        // The footer sums Bakiye across all warehouse rows, so it shows the item's
                        // total balance to three decimals.
                        gvBakiye.Columns["Bakiye"].SummaryItem.FieldName = "Bakiye";
                        gvBakiye.Columns["Bakiye"].SummaryItem.DisplayFormat = "{0:N3}";
                        gvBakiye.Columns["Bakiye"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvBakiye.Columns["Bakiye"].ColumnEdit = rpsTutar;
                        // Warehouse columns are hidden if either the licence lacks warehouses or
                        // the warehouse parameter is off.
                        if (!yetki.Lisans.Depo || !parametre.DepoKullan)
                        {
                            gvBakiye.Columns["DepoKod"].Visible = false;
                            gvBakiye.Columns["DepoIsim"].Visible = false;
                        }
                        // The serial balance grid is filled only when the licence includes serial
                        // tracking. Without it, grSeriBakiye is left untouched.
                        if (yetki.Lisans.Seri)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.Text;
                            // Per warehouse and serial number, the net quantity is rounded to two
                            // decimals. Blank serials are dropped, and only positive balances are
                            // kept by HAVING. MAX picks one description value per group for each
                            // Aciklama column.
                            Sorgu.CommandText = @"select 
        ISNULL(D.DepoKod,'') DepoKod,ISNULL(D.DepoIsim,'') DepoIsim,SeriNo,CAST(SUM((CASE WHEN GC = 'C' THEN -1 * Miktar ELSE Miktar END)) as DECIMAL(18,2)) Bakiye ,
        MAX(Aciklama1) Aciklama1,
        MAX(Aciklama2) Aciklama2,
        MAX(Aciklama3) Aciklama3,
        MAX(Aciklama4) Aciklama4
        from StokSeri S(NOLOCK) 
        Left Join Depolar D(NOLOCK)
        ON S.DepoID = D.DepoID
        Where   S.Silindi = 0 and
        S.StokID IN (@StokID)
        and RTRIM(SeriNo) <> ''
        Group By D.DepoKod,D.DepoIsim,SeriNo
        having CAST(SUM((CASE WHEN GC = 'C' THEN -1 * Miktar ELSE Miktar END)) as DECIMAL(18,2)) > 0";
                            Sorgu.Parameters.AddWithValue("@StokID", StokID);
                            SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
                            DataTable sdt = new DataTable();
                            sda.Fill(sdt);
                            grSeriBakiye.DataSource = sdt;
                            gvSeriBakiye.BestFitColumns();
                            if (!yetki.Lisans.Depo || !parametre.DepoKullan)
                            {
                                gvSeriBakiye.Columns["DepoKod"].Visible = false;
                                gvSeriBakiye.Columns["DepoIsim"].Visible = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception goes to YKHata.Kaydet with the command, time, form text,
                    // method name and product version. It is not rethrown, so grids already bound
                    // in this call keep the new data and the rest keep the old.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Lists, per current account, the total quantity and the weighted average discounted net
        /// price of the focused item's invoice movements. It runs only while btnListele is enabled.
        /// </summary>
        private void CariBazliStokRaporu()
        {
            if (btnListele.Enabled == true)
            {
                try
                {
                    int StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    // Selector index 0 picks inbound ('G') movements; any other index picks
                    // outbound ('C'). The account is found through the non-deleted invoice whose
                    // FaturaID equals SH.UstID, and movements without such an invoice are
                    // excluded. NULLIF makes the average NULL instead of a divide-by-zero error
                    // when an account's quantities sum to 0.
                    Sorgu.CommandText = @"select C.CariKod,C.CariIsim,(SUM(SH.TemelMiktar)) ToplamMiktar,(SUM(SH.TemelMiktar * SH.KdvsizIndirimliBirimFiyat) / NULLIF(SUM(SH.TemelMiktar), 0)) AgirlikliOrtalama
from vw_StokHareketListesi SH(NOLOCK) 
left join Cariler C(NOLOCK)
on C.CariID = (select F.CariID from Fatura F(NOLOCK) where F.Silindi = 0 and F.FaturaID = SH.UstID)
where SH.GC = " + (txtStokCariIslemSecim.SelectedIndex == 0 ? "'G'" : "'C'") + @" and (select F.CariID from Fatura F(NOLOCK) where F.Silindi = 0 and F.FaturaID = SH.UstID) IS NOT NULL
and SH.StokID = @StokID
group by C.CariIsim,C.CariKod";
                    Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    grCariBazliStokRaporu.DataSource = dt;
                    // Both numeric columns get sum footers to three decimals, and group footers
                    // stay visible even when the grid is not grouped.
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
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
    }
}
