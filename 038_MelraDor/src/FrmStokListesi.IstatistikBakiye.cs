/*
 * Fills the side panels of the stock list form for the focused stock row. It shows either purchase
 * and sales price statistics or per-warehouse and per-serial balances, depending on the selected
 * tab. Every query goes through the shared m_Sorgu command, so its parameters and text are reset
 * before each use. The file also pages the movement report as the user scrolls down, fills lookup
 * lists the first time their popup opens, opens a group-based sales chart over the loaded stock
 * list, and disposes designer components.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using MineTra.Stok;
using DevExpress.XtraTab;
using MelraDor.Grafik;
using BRIRODOR.Genel;
using BRIRODOR.Stok;
using MineTra.Hata;
using System.Reflection;

namespace MelraDor
{
    public partial class FrmStokListesi : Form
    {
        /// <summary>
        /// Reloads either the statistics grids or the balance grids for the focused stock. Any
        /// exception is logged rather than shown, so the grids keep their previous data when a
        /// query fails.
        /// </summary>
        private void IstatistikBakiye()
        {
            // Nothing is loaded while btnListele is disabled.
            if (btnListele.Enabled == false) return;

            try
            {
                // When no row is focused the cell value is null, and Convert.ToInt32(null) gives
                // 0, so the queries below look up StokID 0.
                int StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));

                if (tabIstatistikBakiye.SelectedTabPage == tabIstatistik)
                {
                    // m_Sorgu is shared by the whole form, so earlier parameters must be cleared
                    // before @StokID is added again; otherwise the command would carry a duplicate
                    // parameter.
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.Text;
                    // Returns six rows (Tip, Fiyat), one per UNION ALL branch, over processed,
                    // non-deleted incoming ('G') movements. Each branch requires a non-deleted,
                    // non-service stock, so a service item yields an empty grid. ISNULL turns a
                    // missing value into 0. For the weighted row, purchases of 3 at 10 and 1 at 20
                    // give (30+20)/4 = 12.5, while the plain average gives 15.
                    m_Sorgu.CommandText = @"select 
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
                    m_Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    grIstatistikAlis.DataSource = dt;
                    // Shows the price column through the rpsTutar editor.
                    gvIstatistikAlis.Columns["Fiyat"].ColumnEdit = rpsTutar;

                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.Text;
                    // Builds the same six statistics for sales, using list price Tip 'S' and
                    // outgoing ('C') movements.
                    m_Sorgu.CommandText = @"select 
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

                    m_Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    // A new adapter and table are created so that the purchase grid keeps its own
                    // DataTable.
                    da = new SqlDataAdapter(m_Sorgu);
                    dt = new DataTable();
                    da.Fill(dt);
                    grIstatistikSatis.DataSource = dt;
                    gvIstatistikSatis.Columns["Fiyat"].ColumnEdit = rpsTutar;

                }
                else
                {
                    // The balance tab shows the net quantity per warehouse, plus per-serial stock
                    // when the license allows it.
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = CommandType.Text;
                    // Outgoing ('C') quantities are subtracted and all others added, so 10 in and
                    // 4 out in one warehouse gives a balance of 6. The left join keeps movements
                    // whose warehouse is not found; they are grouped under an empty code and name.
                    // TemelBirim is read from the stock record.
                    m_Sorgu.CommandText = @"Select ISNULL(D.DepoKod,'') DepoKod,ISNULL(D.DepoIsim,'') DepoIsim,SUM(CASE WHEN SH.GC = 'C' THEN -1 * SH.TemelMiktar ELSE SH.TemelMiktar END ) Bakiye,
        (select OlcuBirimi from Stoklar S(NOLOCK) where S.Silindi = 0 and S.StokID = SH.StokID) TemelBirim
        From StokHareketleri SH(NOLOCK)
        left join Depolar D(NOLOCK)
        on D.DepoID = SH.DepoID
        Where 
        SH.StokID = @StokID and
        SH.Islenmis = 1 and SH.Silindi = 0
        group by D.DepoKod,D.DepoIsim,SH.StokID";

                    m_Sorgu.Parameters.AddWithValue("@StokID", StokID);
                    SqlDataAdapter da = new SqlDataAdapter(m_Sorgu);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    grBakiye.DataSource = dt;
                    gvBakiye.BestFitColumns();
                    // Adds a footer total of all warehouse balances, shown with three decimals.
                    gvBakiye.Columns["Bakiye"].SummaryItem.FieldName = "Bakiye";
					gvBakiye.Columns["Bakiye"].SummaryItem.DisplayFormat = "{0:N3}";
                    gvBakiye.Columns["Bakiye"].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gvBakiye.Columns["Bakiye"].ColumnEdit = rpsTutar;

                    
                    // The warehouse columns are only hidden, not removed. Rows stay split per
                    // warehouse, and the footer still sums them.
                    if (!permissions.Lisans.Depo || (!m_Parametre.DepoKullan))
                    {
                        gvBakiye.Columns["DepoKod"].Visible = false;
                        gvBakiye.Columns["DepoIsim"].Visible = false;
                    }

                    // Serial balances are queried only under the serial license. Without it,
                    // grSeriBakiye is left as it was.
                    if (permissions.Lisans.Seri)
                    {
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = CommandType.Text;
                        // Nets the quantities per warehouse and serial number, cast to two
                        // decimals. Blank serials are skipped, and only positive remainders are
                        // kept: a serial received once and issued once nets to 0 and is dropped.
                        // The description columns take the MAX value within each group.
                        m_Sorgu.CommandText = @"select 
                            ISNULL(D.DepoKod,'') DepoKod,ISNULL(D.DepoIsim,'') DepoIsim,SeriNo,
                            CAST(SUM((CASE WHEN GC = 'C' THEN -1 * Miktar ELSE Miktar END)) as DECIMAL(18,2)) Bakiye,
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
                        m_Sorgu.Parameters.AddWithValue("@StokID", StokID);
                        SqlDataAdapter seriadp = new SqlDataAdapter(m_Sorgu);
                        DataTable seridt = new DataTable();
                        seriadp.Fill(seridt);
                        grSeriBakiye.DataSource = seridt;
                        gvSeriBakiye.BestFitColumns();

                        if (!permissions.Lisans.Depo || (!m_Parametre.DepoKullan))
                        {
                            gvSeriBakiye.Columns["DepoKod"].Visible = false;
                            gvSeriBakiye.Columns["DepoIsim"].Visible = false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Logs the command together with its current text and parameters, the method name
                // and the product version.
                YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the next page of the movement report when the grid's last row comes into view
        /// while scrolling.
        /// </summary>
        private void gvStokHareket_TopRowChanged(object sender, EventArgs e)
        {
            if (m_Islem == StokListesiIslem.Liste && m_StokFinansalIslem)
            {
                // This runs only on the movement-detail tab, in list mode, with
                // m_StokFinansalIslem set. Each time the last row is visible, the page counter is
                // raised by one before StokHareketRaporu is called.
                if (xtraTabStokAnalizRaporu.SelectedTabPage == tabHareketDetayi && ((GridView)sender).IsRowVisible(((GridView)sender).RowCount - 1) == RowVisibleState.Visible)
                {
                    this.stokhareketsayfalama += 1;
                    StokHareketRaporu(this.stokhareketsayfalama);
                }
            }
        }

        /// <summary>
        /// Fills the group list on the first popup only, while the combo has no items. The
        /// control's Tag is passed as the second argument, so each combo sharing this handler gets
        /// its own list.
        /// </summary>
        private void DynamicLoadGroupCode_QueryPopUp(object sender, CancelEventArgs e)
        {
            CheckedComboBoxEdit cmb = sender as CheckedComboBoxEdit;
            if (cmb.Properties.Items.Count == 0) cmb.Properties.DataSource = G_Genel.CariGruplari(m_Sorgu, Convert.ToString(cmb.Tag));
        }

        /// <summary>
        /// Loads the user list on the first popup, in the same way as the group combos.
        /// </summary>
        private void DynamicLoadUser_QueryPopUp(object sender, CancelEventArgs e)
        {
            CheckedComboBoxEdit cmb = sender as CheckedComboBoxEdit;
            if (cmb.Properties.Items.Count == 0) cmb.Properties.DataSource = G_Genel.Kullanici(m_Sorgu);
        }

        /// <summary>
        /// The warehouse lookup is filled for the current company once, on the first open, while
        /// its DataSource is still null.
        /// </summary>
        private void txtDepoSec_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = (sender as LookUpEdit);
            if (lookUpEdit.Properties.DataSource == null)
            {
                lookUpEdit.Properties.DataSource = G_Genel.GetDepo(m_Sorgu, this.m_Sirket);
            }
        }

        /// <summary>
        /// Opens the group-based sales chart as a modal dialog, handing it the shared command,
        /// connection, company, permissions and the stock grid's current DataTable.
        /// </summary>
        private void btnGrupBazındaSatisGrafigi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmGrupBazindaSatisGrafigi frmGrafik;
            frmGrafik = new FrmGrupBazindaSatisGrafigi(m_Sorgu, m_Baglanti, m_Sirket, permissions);
            frmGrafik.list = (DataTable)grStoklar.DataSource;
            frmGrafik.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
