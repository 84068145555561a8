/*
 * Builds restaurant sales reports grouped by the user's choice of grouping and shows them in a
 * grid. The constructor stores a shared SqlCommand, sets the default end of the date range and
 * loads the waiter list. The group-sales button picks one of five grouped queries, fills a table
 * from it and binds that table to the grid. For three groupings it then reuses the same command to
 * read the total invoice discount, which it appends as a negative row so that the grid footer sum
 * shows the net amount. Every query runs on that one command object, so each step clears its
 * parameters and replaces its text before use.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using JalmeDex;
using DravaLor;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraPivotGrid;

namespace AlleTo.Restaurant
{
    public partial class FrmRestSatisRaporlari : Form
    {
        // Absent from the first commit: the fields and the constructor 007 opens the report with.
        private SqlCommand Sorgu;
        private MineTra.Genel.SirketBilgileri _Sirket;
        private Yetki yetki;
        private string DizaynKodu = "RestSatisRaporlari";
        // Extra condition on the receipt list; the first commit holds no text for it.
        private string fisgorme = "";
        // The chart the chart exports send out; this version draws none, so they skip it.
        private ChartControl FullStackedBarChart;

        /// <summary>
        /// Keeps the caller's command, company data and permissions, then sets the default range
        /// end. Any failure while loading the waiter list is logged, and the form still opens.
        /// </summary>
        public FrmRestSatisRaporlari(SqlCommand sorgu, MineTra.Genel.SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
            // The end date defaults to today. The end time "23:59" later gets ":59.000" appended,
            // so the default range runs to 23:59:59 of today.
            txtTarih2.DateTime = DateTime.Now;
            txtSaat2.Text = "23:59";
            GunsonuTarihSaatKontrol();
            try
            {
                // Runs on the same shared command that every report query later rewrites.
                txtGarson.Properties.DataSource = BRIRODOR.Genel.G_Genel.Kullanici(Sorgu);
            }
            catch (Exception ex)
            {
                // Records the timestamp, this form's name, the current method name, the product
                // version, the message and the full exception text.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Chooses a query from the text of the grouping editor and binds its result to the grid.
        /// For Garson, Menü Grubu and Stok Adı, it also adds a discount row and a footer sum on
        /// Tutar.
        /// </summary>
        private void btnGruplaraGoreSatis_Click(object sender, EventArgs e)
        {
            // Each grouping returns a different set of columns, so the old columns are cleared and
            // the grid can build new ones from the next table.
            gvGruplaraGoreSatis.Columns.Clear();


            // With no grouping chosen, nothing is queried, and a message dialog asks the user to
            // pick one.
            if (this.txtGrupSecimi.Text != "")
            {
                if (this.txtGrupSecimi.Text == "Stok Adı")
                {
                    // Unchecked gives one row per item per recording user. Checked merges all
                    // users into one row per item.
                    if (!this.chBoxStokAdinaGoreKumuleEt.Checked)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Counts only non-deleted stock movements with GC 'C', Tip 'SF' and
                        // Iskonto1 0. Fiyat is the highest unit price in the group, not an
                        // average, while Tutar sums quantity times price row by row. MenuGrubu
                        // comes from the item's largest KategoriID.
                        Sorgu.CommandText = @"Select 
                        SH.StokIsim, 
	                    (Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	                    --(Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
	                    (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = (Select max(S.KategoriID) from RestaurantUrunListesi S(NOLOCK) Where S.UrunID = SH.StokID)) as MenuGrubu,
	                    CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	                    CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	                    CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar,
	                    SH.KayitYapanKullanici
	                    From StokHareketleri SH(NOLOCK)
	                    Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0
	                    and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	                    Group by SH.StokID, SH.StokIsim, SH.KayitYapanKullanici";
                        // The date is built as yyyyMMdd text. Each part is padded by putting "00"
                        // in front and keeping the last two characters: month 3 gives "003", which
                        // becomes "03", and day 15 gives "0015", which becomes "15". The time
                        // editor text, such as "08:00", then gets ":00.000" added.
                        Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                        // Appending ":59.000" to the end time makes the inclusive BETWEEN cover
                        // the whole final minute, so "23:59" becomes 23:59:59.000.
                        Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");
                    }
                    else
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Grouping only by StokID folds all users and name variants into one row,
                        // so the name is taken with max() and no user column is returned.
                        Sorgu.CommandText = @"Select 
                        max(SH.StokIsim) as StokIsim, 
	                    (Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	                    --(Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
	                    (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = (Select max(S.KategoriID) from RestaurantUrunListesi S(NOLOCK) Where S.UrunID = SH.StokID)) as MenuGrubu,
	                    CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	                    CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	                    CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar
	                    From StokHareketleri SH(NOLOCK)
	                    Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0
	                    and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	                    Group by Sh.StokID";
                        Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                        Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");
                    }
                }
                else if (this.txtGrupSecimi.Text == "Menü Grubu")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The left join keeps movements whose item has no category, and they all land
                    // together in one row with a NULL GrupKod.
                    Sorgu.CommandText = @"Select
	                G.GrupKod,
	                CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	                CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	                CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar
	                From StokHareketleri SH(NOLOCK)
	                left join GrupKodlari G(NOLOCK)
	                on G.GrupKodID = (Select max(S.KategoriID) from RestaurantUrunListesi S(NOLOCK) Where S.UrunID = SH.StokID)
	                Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0
	                and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	                Group by G.GrupKod";
                    Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");
                }
                else if (this.txtGrupSecimi.Text == "Salon")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Sums whole invoice totals (GenelToplam) by the group of the table the order
                    // was placed at, returning Toplam instead of Tutar. The test on RU.IptalEdildi
                    // in WHERE drops any invoice that has no order header row, because that column
                    // is then NULL.
                    Sorgu.CommandText = @"Select
                    G.GrupKod,
                    SUM(F.GenelToplam) Toplam
                    From Fatura F(NOLOCK)
                    left join RestaurantAdisyonUst RU(NOLOCK)
                    on F.FaturaID = RU.FaturaID
                    left join RestaurantMasalar RM(NOLOCK)
                    on RM.ID = RU.MasaID
                    left join GrupKodlari G(NOLOCK)
                    on RM.GrupKodID = G.GrupKodID
                    Where F.Silindi = 0  and  RU.IptalEdildi = 0 and F.KayitTarihi BETWEEN @Baslangic and @Bitis
                    and F.FaturaTipi  IN ('R') and F.FaturaTuru = 'SF'
                    group by G.GrupKod";
                    Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");
                }
                else if (this.txtGrupSecimi.Text == "Masa Tipi")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Types S, P and Y get their own labels, and every other value is labelled
                    // MASA. Grouping is by the raw RM.Tip, so each distinct unlisted type,
                    // including NULL, gets its own MASA row.
                    Sorgu.CommandText = @"Select
                    CASE WHEN RM.Tip = 'S' THEN 'SANAL MASA' WHEN RM.Tip = 'P' THEN 'PAKET SATIŞ' WHEN RM.Tip = 'Y' THEN 'YEMEK SEPETİ' ELSE 'MASA' END MasaTipi,
                    SUM(F.GenelToplam) Toplam
                    From Fatura F(NOLOCK)
                    left join RestaurantAdisyonUst RU(NOLOCK)
                    on F.FaturaID = RU.FaturaID
                    left join RestaurantMasalar RM(NOLOCK)
                    on RM.ID = RU.MasaID
                    Where F.Silindi = 0  and  RU.IptalEdildi = 0 and F.KayitTarihi BETWEEN @Baslangic and @Bitis
                    and F.FaturaTipi  IN ('R') and F.FaturaTuru = 'SF'
                    group by RM.Tip
                    ";
                    Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");
                }

                else if (this.txtGrupSecimi.Text == "Garson")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Gives one row per recording user, with Tutar computed the same way as in the
                    // item queries.
                    Sorgu.CommandText = @"Select
	                SH.KayitYapanKullanici,
	                CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar
	                From StokHareketleri SH(NOLOCK)
	                Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0
	                and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	                Group by SH.KayitYapanKullanici";
                    Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");

                }

                // Fill must finish before the command is changed for the discount lookup below,
                // because both use the same command object.
                DataTable table = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
                adapter.Fill(table);
                try
                {
                    // For the three Tutar-based groupings, the row is labelled ToplamIndirim in
                    // that grouping's name column.
                    DataRow dr = table.NewRow();
                    if (this.txtGrupSecimi.Text == "Garson")
                        dr["KayitYapanKullanici"] = "ToplamIndirim";

                    if (this.txtGrupSecimi.Text == "Menü Grubu")
                        dr["GrupKod"] = "ToplamIndirim";

                    if (this.txtGrupSecimi.Text == "Stok Adı")
                        dr["StokIsim"] = "ToplamIndirim";

                    // The fill has already used the previous parameters, so they can be cleared
                    // and the same two range values added again for the discount query.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The discount is taken from all non-deleted invoices in the range, with
                    // the FaturaTipi and FaturaTuru filters used in the Salon and Masa Tipi
                    // queries.
                    Sorgu.CommandText = @"select CAST(Sum(AltIskonto) as DECIMAL(18,2))
                                        from Fatura F
                                        where F.KayitTarihi BETWEEN @Baslangic and @Bitis and Silindi=0
                                        and F.FaturaTipi IN ('R') and F.FaturaTuru = 'SF'";
                    Sorgu.Parameters.AddWithValue("@Baslangic", this.txtTarih.DateTime.Year.ToString() + ("00" + this.txtTarih.DateTime.Month.ToString()).Substring(("00" + this.txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih.DateTime.Day.ToString()).Substring(("00" + this.txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", this.txtTarih2.DateTime.Year.ToString() + ("00" + this.txtTarih2.DateTime.Month.ToString()).Substring(("00" + this.txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + this.txtTarih2.DateTime.Day.ToString()).Substring(("00" + this.txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + this.txtSaat2.Text + ":59.000");
                    // If no invoice falls in the range, SUM returns NULL, and converting that
                    // DBNull throws. The catch below then shows the error, and no discount row is
                    // added.
                    decimal toplamIndirim = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    // The discount is stored as a negative amount. Rows of 100.00 and 50.00 with a
                    // 12.50 discount give a footer sum of 137.50.
                    if (this.txtGrupSecimi.Text == "Garson")
                        dr["Tutar"] = -toplamIndirim;

                    if (this.txtGrupSecimi.Text == "Menü Grubu")
                        dr["Tutar"] = -toplamIndirim;

                    if (this.txtGrupSecimi.Text == "Stok Adı")
                        dr["Tutar"] = -toplamIndirim;

                    table.Rows.Add(dr);
                }
                catch (Exception e2)
                {

                    // The table filled earlier is still bound below, so the report appears without
                    // the discount row.
                    MessageBox.Show(e2.ToString());
                }


                this.grGruplaraGoreSatis.DataSource = table;
                // Only these three groupings return a Tutar column, while Salon and Masa Tipi
                // return Toplam, so the lookup by name is limited to them.
                if (this.txtGrupSecimi.Text == "Garson" || this.txtGrupSecimi.Text=="Menü Grubu" || this.txtGrupSecimi.Text == "Stok Adı")
                {
                    // The footer sum covers every row, including the negative ToplamIndirim row,
                    // so it shows the net amount.
                    this.gvGruplaraGoreSatis.Columns["Tutar"].SummaryItem.FieldName = "Tutar";
                    this.gvGruplaraGoreSatis.Columns["Tutar"].SummaryItem.DisplayFormat = "{0:N2}";
                    this.gvGruplaraGoreSatis.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
                gvGruplaraGoreSatis.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
                // Widths are fitted after binding so they match the new columns and their data.
                gvGruplaraGoreSatis.BestFitColumns();
            }
            else
            {
                FrmTamam firma = new FrmTamam("Lütfen grup seçiniz");
                firma.ShowDialog();
            }

        }
    }
}
