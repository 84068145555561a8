/*
 * Gathers a restaurant sales report for a chosen date and time window into one DataSet and hands
 * it to a print preview routine. Two toolbar handlers take the same path: listele refreshes the
 * form's grids, a one-row "Tarihler" table records the window, copies of two grid tables are
 * added, and four SQL queries run on the shared Sorgu command. Those queries add cancelled lines
 * not yet printed, cancelled lines already printed, complimentary items and product sales. Each
 * table is added and then renamed through its position, so the order of the additions fixes which
 * table gets which name. The handlers differ only in the flag passed to HizliMenuOnizlemeDT, an
 * invoice-type filter on the product sales query, and how they handle a failure.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using BRIRODOR;
using AlveRo;
using JalmeDex;
using MineTra;
using MineTra.Genel;
using DravaLor;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlleTo.Restaurant
{
    public partial class FrmRestSatisRaporlari : Form
    {
        #region BUTON_TIKLAMA_OLAYLARI

        /// <summary>
        /// Builds the seven-table report set and sends it to HizliMenuOnizlemeDT with true as its
        /// third argument. Any exception along the way ends in the same message dialog, and nothing
        /// is previewed; causes include an unparseable date, a grid without a DataTable source or a
        /// failing query.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Runs the refresh handlers before the grid data sources and the date boxes are
                // read below.
                listele();

                System.Data.DataSet DsGonder = new System.Data.DataSet();

                // Holds a single row that describes the report window. All five columns are added
                // without a type, so they are string columns and the DateTime values stored below
                // are kept as text.
                System.Data.DataTable DsTarihler = new System.Data.DataTable();

                DsTarihler.Columns.Add("YazdirmaTarihi");

                DsTarihler.Columns.Add("Baslangic_Tarihi");

                DsTarihler.Columns.Add("Bitis_Tarihi");

                DsTarihler.Columns.Add("BaslangicSaati");

                DsTarihler.Columns.Add("BitisSaati");

                System.Data.DataRow dr = DsTarihler.NewRow();

                dr["YazdirmaTarihi"] = DateTime.Now;

                // Convert.ToDateTime parses the box text with the current culture and throws if it
                // cannot be parsed, which lands in the catch below.
                dr["Baslangic_Tarihi"] = Convert.ToDateTime(txtTarih.Text);

                dr["Bitis_Tarihi"] = Convert.ToDateTime(txtTarih2.Text);

                // The times are kept as the raw text of the time boxes, the same text that is
                // spliced into the query bounds below.
                dr["BaslangicSaati"] = txtSaat.Text;

                dr["BitisSaati"] = txtSaat2.Text;

                DsTarihler.Rows.Add(dr);

                DsGonder.Tables.Add(DsTarihler);

                // Each table is named through its index right after it is added, so inserting or
                // reordering an Add shifts the names onto different tables.
                DsGonder.Tables[0].TableName = "Tarihler";

                // The cast throws if the grid's DataSource is null or not a DataTable. A copy is
                // added rather than the bound table, because a DataTable can belong to only one
                // DataSet; this way the grid's own table stays where it is.
                DsGonder.Tables.Add(((System.Data.DataTable)grAdisyonFisleri.DataSource).Copy());

                DsGonder.Tables[1].TableName = "AdisyonFisleri";

                DsGonder.Tables.Add(((System.Data.DataTable)grKasaTahsilat.DataSource).Copy());

                DsGonder.Tables[2].TableName = "KasaTahsilat";

                // Sorgu is reused for every query, so its parameters are cleared first; without
                // this, adding @Baslangic again would give the command a duplicate parameter name.
                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                // Selects cancelled lines whose cancellation has not been printed. A line
                // qualifies if its header has IptalEdildi = 1 or the line itself has Silindi = 1,
                // its IptalYazdirilanMiktar is NULL or 0, and Aktarildi is 0. The header join is
                // LEFT, but the range test on U.KayitTarihi still drops lines with no matching
                // header. Amounts are cast to two decimals, and DuzenlemeTarihi is turned into
                // text with style 113.
                Sorgu.CommandText = @"Select 
	M.MasaAdi,
	K.AdisyonNo,
	K.StokKod,
	K.StokIsim,
	CAST((K.Miktar) as DECIMAL(18,2))Miktar,
	CAST((K.Fiyat) as DECIMAL(18,2)) Fiyat,
	CAST((K.Tutar) as DECIMAL(18,2)) Tutar,
	convert(varchar, K.DuzenlemeTarihi, 113) DuzenlemeTarihi,
	K.Aciklama IptalNedeni,
	k.DuzenlemeYapanKullanici
	From RestaurantAdisyonKalem K(NOLOCK)
	LEFT JOIN RestaurantAdisyonUst U(NOLOCK)
	ON U.MasaID = K.MasaID and U.AdisyonNo = K.AdisyonNo
	LEFT JOIN RestaurantMasalar M(NOLOCK)
	ON K.MasaID = M.ID
	Where 
	((Select top(1) U.IptalEdildi From RestaurantAdisyonUst U(NOLOCK) Where U.AdisyonNo = K.AdisyonNo and U.MasaID = K.MasaID) = 1 
	or
	K.Silindi = 1) and ISNULL(K.IptalYazdirilanMiktar,0) = 0 and U.KayitTarihi BETWEEN @Baslangic and @Bitis and K.Aktarildi = 0
	Order By U.AdisyonNo";

                // The start bound is the four-digit year, then month and day, then a space, the
                // time box text and ":00.000". Month and day are padded by prefixing "00" and
                // keeping the last two characters, so month 3 becomes "003" and then "03". With
                // day 5 and time "08:30", the value ends in "0305 08:30:00.000". SQL Server reads
                // this unseparated date form the same way under any language or date-format
                // setting.
                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                // The end bound adds ":59.000", so a time of "23:45" runs the window to 23:45:59.
                // BETWEEN is inclusive, so records stamped in that last minute are included. The
                // time text must be hours and minutes for either bound to be a valid time.
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                System.Data.DataTable dtDonecek = new System.Data.DataTable();
                // The adapter runs Sorgu's current text and parameters. Fill opens the connection
                // itself if it is closed and closes it again afterwards.
                System.Data.SqlClient.SqlDataAdapter dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                // Fill creates the table's columns from the result set, so the column names are
                // the query's aliases.
                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);
                DsGonder.Tables[3].TableName = "YazdırılmayanIptaller";

                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                // This query matches the previous one except that it keeps only lines with
                // IptalYazdirilanMiktar greater than 0. A qualifying line with NULL or 0 goes to
                // the first table and one with a positive value goes here; a negative value
                // matches neither.
                Sorgu.CommandText = @"Select 
	M.MasaAdi,
	K.AdisyonNo,
	K.StokKod,
	K.StokIsim,
	CAST((K.Miktar) as DECIMAL(18,2))Miktar,
	CAST((K.Fiyat) as DECIMAL(18,2)) Fiyat,
	CAST((K.Tutar) as DECIMAL(18,2)) Tutar,
	convert(varchar, K.DuzenlemeTarihi, 113) DuzenlemeTarihi,
	K.Aciklama IptalNedeni,
	k.DuzenlemeYapanKullanici
	From RestaurantAdisyonKalem K(NOLOCK)
	LEFT JOIN RestaurantAdisyonUst U(NOLOCK)
	ON U.MasaID = K.MasaID and U.AdisyonNo = K.AdisyonNo
	LEFT JOIN RestaurantMasalar M(NOLOCK)
	ON K.MasaID = M.ID
	Where 
	((Select top(1) U.IptalEdildi From RestaurantAdisyonUst U(NOLOCK) Where U.AdisyonNo = K.AdisyonNo and U.MasaID = K.MasaID) = 1 
	or
	K.Silindi = 1) and K.IptalYazdirilanMiktar > 0 and U.KayitTarihi BETWEEN @Baslangic and @Bitis and K.Aktarildi = 0
	Order By U.AdisyonNo";

                // The parameters are rebuilt after the Clear above, as the same strings as for the
                // first query.
                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                dtDonecek = new System.Data.DataTable();
                dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);

                DsGonder.Tables[4].TableName = "YazdırılanIptaller";


                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                // Selects complimentary items: lines of invoices with Silindi = 0, FaturaTipi 'R'
                // and FaturaTuru 'SF' whose RK.Indirim is 100. The window is tested on the
                // invoice's KayitTarihi, not the header's. Tutar is recomputed as Miktar times
                // Fiyat at three decimals, so 2 at 7.5 gives 15.000 whatever total is stored on
                // the line. Because the RK.Indirim test sits in WHERE, invoices without matching
                // lines are dropped despite the LEFT joins.
                Sorgu.CommandText = @"select 
RK.StokIsim,
CAST(RK.Fiyat as decimal(18,3)) Fiyat,
CAST(RK.Miktar as decimal(18,3)) Miktar,
CAST((RK.Miktar * RK.Fiyat)as decimal(18,3)) Tutar,
RK.KayitYapanKullanici,
RK.KayitTarihi,
RK.Aciklama IkramNedeni,
RK.DuzenlemeYapanKullanici IkramEden,
RK.DuzenlemeTarihi IkramTarihi
From Fatura F(NOLOCK)
left join RestaurantAdisyonUst RU(NOLOCK)
on F.FaturaID = RU.FaturaID
left join RestaurantAdisyonKalem RK(NOLOCK)
on RK.AdisyonNo = RU.AdisyonNo
where F.Silindi = 0 and RK.Indirim = 100 and F.FaturaTipi  IN ('R') and F.KayitTarihi BETWEEN @Baslangic and @Bitis and F.FaturaTuru = 'SF'";

                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                dtDonecek = new System.Data.DataTable();
                dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);

                DsGonder.Tables[5].TableName = "Ikramlar";

                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                // Sums product sales per StokID and recording user, keeping rows with Silindi = 0,
                // GC 'C', Tip 'SF' and Iskonto1 = 0 inside the window. Miktar and Tutar are summed
                // while Fiyat is the highest price seen, so rows 2 at 10 and 1 at 12 give Miktar
                // 3, Fiyat 12 and Tutar 32. StokKod, StokIsim and MenuGrubu come from correlated
                // subqueries, the last through the highest KategoriID listed for the product in
                // RestaurantUrunListesi.
                Sorgu.CommandText = @"Select
	(Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	(Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
	(Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = (Select max(S.KategoriID) from RestaurantUrunListesi S(NOLOCK) Where S.UrunID = SH.StokID)) as MenuGrubu,
	CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar,
	SH.KayitYapanKullanici
	From StokHareketleri SH(NOLOCK)
	Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0
	and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	Group by SH.StokID,SH.KayitYapanKullanici";

                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                dtDonecek = new System.Data.DataTable();
                dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);

                DsGonder.Tables[6].TableName = "UrunSatislari";

                // Sorgu is handed over still holding the product sales query and its parameters.
                // The third argument is true here and false in the other handler, and the last
                // argument is an empty string.
                YKUtilss.HizliMenuOnizlemeDT(DsGonder, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");

            }
            catch (Exception)
            {
                // Every exception is reported with this one fixed text and is not logged, unlike
                // in the other handler.
                MineTra.FrmTamam _frm = new MineTra.FrmTamam("Yazdırma yapabilmek için Adisyon Fişleri ve Kasa Toplamlarını filtrelemelisiniz!!");

                _frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the same report set as btnYazdir_ItemClick and calls HizliMenuOnizlemeDT with
        /// false as its third argument. Its product sales query also requires a Fatura row with
        /// FaturaTipi 'R'. Errors are logged through YKHata.Kaydet instead of being shown as a
        /// fixed message.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                listele();

                System.Data.DataSet DsGonder = new System.Data.DataSet();

                System.Data.DataTable DsTarihler = new System.Data.DataTable();

                DsTarihler.Columns.Add("YazdirmaTarihi");

                DsTarihler.Columns.Add("Baslangic_Tarihi");

                DsTarihler.Columns.Add("Bitis_Tarihi");

                DsTarihler.Columns.Add("BaslangicSaati");

                DsTarihler.Columns.Add("BitisSaati");

                System.Data.DataRow dr = DsTarihler.NewRow();
                dr["YazdirmaTarihi"] = DateTime.Now;
                dr["Baslangic_Tarihi"] = Convert.ToDateTime(txtTarih.Text);
                dr["Bitis_Tarihi"] = Convert.ToDateTime(txtTarih2.Text);
                dr["BaslangicSaati"] = txtSaat.Text;
                dr["BitisSaati"] = txtSaat2.Text;
                DsTarihler.Rows.Add(dr);

                DsGonder.Tables.Add(DsTarihler);

                DsGonder.Tables[0].TableName = "Tarihler";

                // The same cast and copy as in the first handler; a null or non-DataTable source
                // throws here and is logged in the catch below.
                DsGonder.Tables.Add(((System.Data.DataTable)grAdisyonFisleri.DataSource).Copy());

                DsGonder.Tables[1].TableName = "AdisyonFisleri";

                DsGonder.Tables.Add(((System.Data.DataTable)grKasaTahsilat.DataSource).Copy());

                DsGonder.Tables[2].TableName = "KasaTahsilat";

                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                Sorgu.CommandText = @"Select 
	M.MasaAdi,
	K.AdisyonNo,
	K.StokKod,
	K.StokIsim,
	CAST((K.Miktar) as DECIMAL(18,2))Miktar,
	CAST((K.Fiyat) as DECIMAL(18,2)) Fiyat,
	CAST((K.Tutar) as DECIMAL(18,2)) Tutar,
	convert(varchar, K.DuzenlemeTarihi, 113) DuzenlemeTarihi,
	K.Aciklama IptalNedeni,
	k.DuzenlemeYapanKullanici
	From RestaurantAdisyonKalem K(NOLOCK)
	LEFT JOIN RestaurantAdisyonUst U(NOLOCK)
	ON U.MasaID = K.MasaID and U.AdisyonNo = K.AdisyonNo
	LEFT JOIN RestaurantMasalar M(NOLOCK)
	ON K.MasaID = M.ID
	Where 
	((Select top(1) U.IptalEdildi From RestaurantAdisyonUst U(NOLOCK) Where U.AdisyonNo = K.AdisyonNo and U.MasaID = K.MasaID) = 1 
	or
	K.Silindi = 1) and ISNULL(K.IptalYazdirilanMiktar,0) = 0 and U.KayitTarihi BETWEEN @Baslangic and @Bitis and K.Aktarildi = 0
	Order By U.AdisyonNo";

                // The bounds are built exactly as in the first handler: padded date, time box
                // text, then ":00.000" for the start and ":59.000" for the end.
                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                System.Data.DataTable dtDonecek = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);
                DsGonder.Tables[3].TableName = "YazdırılmayanIptaller";

                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                Sorgu.CommandText = @"Select 
	M.MasaAdi,
	K.AdisyonNo,
	K.StokKod,
	K.StokIsim,
	CAST((K.Miktar) as DECIMAL(18,2))Miktar,
	CAST((K.Fiyat) as DECIMAL(18,2)) Fiyat,
	CAST((K.Tutar) as DECIMAL(18,2)) Tutar,
	convert(varchar, K.DuzenlemeTarihi, 113) DuzenlemeTarihi,
	K.Aciklama IptalNedeni,
	k.DuzenlemeYapanKullanici
	From RestaurantAdisyonKalem K(NOLOCK)
	LEFT JOIN RestaurantAdisyonUst U(NOLOCK)
	ON U.MasaID = K.MasaID and U.AdisyonNo = K.AdisyonNo
	LEFT JOIN RestaurantMasalar M(NOLOCK)
	ON K.MasaID = M.ID
	Where 
	((Select top(1) U.IptalEdildi From RestaurantAdisyonUst U(NOLOCK) Where U.AdisyonNo = K.AdisyonNo and U.MasaID = K.MasaID) = 1 
	or
	K.Silindi = 1) and K.IptalYazdirilanMiktar > 0 and U.KayitTarihi BETWEEN @Baslangic and @Bitis and K.Aktarildi = 0
	Order By U.AdisyonNo";

                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                dtDonecek = new System.Data.DataTable();
                dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);

                DsGonder.Tables[4].TableName = "YazdırılanIptaller";


                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                // This is the same complimentary-items query as in the first handler, filtered on
                // the invoice's KayitTarihi.
                Sorgu.CommandText = @"select 
RK.StokIsim,
CAST(RK.Fiyat as decimal(18,3)) Fiyat,
CAST(RK.Miktar as decimal(18,3)) Miktar,
CAST((RK.Miktar * RK.Fiyat)as decimal(18,3)) Tutar,
RK.KayitYapanKullanici,
RK.KayitTarihi,
RK.Aciklama IkramNedeni,
RK.DuzenlemeYapanKullanici IkramEden,
RK.DuzenlemeTarihi IkramTarihi
From Fatura F(NOLOCK)
left join RestaurantAdisyonUst RU(NOLOCK)
on F.FaturaID = RU.FaturaID
left join RestaurantAdisyonKalem RK(NOLOCK)
on RK.AdisyonNo = RU.AdisyonNo
where F.Silindi = 0 and RK.Indirim = 100 and F.FaturaTipi  IN ('R') and F.KayitTarihi BETWEEN @Baslangic and @Bitis and F.FaturaTuru = 'SF'";

                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                dtDonecek = new System.Data.DataTable();
                dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);

                DsGonder.Tables[5].TableName = "Ikramlar";

                Sorgu.Parameters.Clear();

                Sorgu.CommandType = CommandType.Text;

                // Unlike the first handler's version, stock movements are joined to Fatura through
                // UstID and kept only when FaturaTipi is 'R'. That WHERE test fails on the NULLs
                // of an unmatched LEFT join, so movements with no matching invoice are left out.
                Sorgu.CommandText = @"Select
	            (Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	            (Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
	            (Select G.GrupKod From GrupKodlari G(NOLOCK) Where G.GrupKodID = (Select max(S.KategoriID) from RestaurantUrunListesi S(NOLOCK) Where S.UrunID = SH.StokID)) as MenuGrubu,
	            CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	            CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	            CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar,
	            SH.KayitYapanKullanici
	            From StokHareketleri SH(NOLOCK)
                left join Fatura F(NOLOCK)
                on F.FaturaID = SH.UstID
	            Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0 and F.FaturaTipi = 'R'
	            and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	            Group by SH.StokID,SH.KayitYapanKullanici";

                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                dtDonecek = new System.Data.DataTable();
                dr2 = new System.Data.SqlClient.SqlDataAdapter(Sorgu);

                dr2.Fill(dtDonecek);

                DsGonder.Tables.Add(dtDonecek);

                DsGonder.Tables[6].TableName = "UrunSatislari";

                // Here the third argument is false, and Sorgu still carries the product sales
                // query and its parameters.
                YKUtilss.HizliMenuOnizlemeDT(DsGonder, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");
            }
            catch (System.Exception ex)
            {
                // Records the failure with Sorgu as it stood when the exception occurred, along
                // with the current time as text, the form, this method's name from reflection, the
                // product version, the exception message and its full text. No dialog is shown in
                // this catch.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        #endregion

        #region FONKSIYONLAR

        /// <summary>
        /// Refreshes the form before a printout. It sets txtIslemTuru, then calls
        /// btnIptalIkramYenile_Click, btnKasaToplamlariYenile_Click and
        /// btnAdisyonFisListesiYenile_Click in that order. All three get a null sender and null
        /// event arguments, so they must not rely on either.
        /// </summary>
        private void listele()
        {
           
            // This is set before the refresh handlers, so any of them that reads txtIslemTuru sees
            // "İptal". The box keeps this value after the report is built.
            txtIslemTuru.Text = "İptal";

            btnIptalIkramYenile_Click(null, null);

            btnKasaToplamlariYenile_Click(null, null);

            btnAdisyonFisListesiYenile_Click(null, null);
        }

        #endregion
    }
}
