/*
 * Builds the cancellation, complimentary-item and receipt-list views of a restaurant sales report
 * for a date-time range, taken from two date editors and two time boxes, and exports whichever
 * grids or chart the user is looking at. Both refresh handlers reuse the form's shared Sorgu
 * command. Each one clears its parameters, replaces its text, adds @Baslangic and @Bitis, fills a
 * new table through a SqlDataAdapter and binds it to a grid. Every toolbar export button goes
 * through ListeCikar, which picks targets by the selected tab page and the requested format.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MineTra;
using MineTra.Rapor;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using MineTra.Genel;

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DravaLor;

namespace AlleTo.Restaurant
{
    public partial class FrmRestSatisRaporlari : Form
    {
        /// <summary>
        /// Picks a query from the text of txtIslemTuru. "İptal" fills both cancellation grids,
        /// while "İkram" and "GALREVEX" fill grIkramlar, and an empty value only shows a prompt.
        /// Any other non-empty text runs no query but still clears the columns and reaches the
        /// grid-settings calls at the end.
        /// </summary>
        private void btnIptalIkramYenile_Click(object sender, EventArgs e)
        {
            // Clearing the column collections before rebinding lets each view build its columns
            // from the schema of the table bound next, instead of keeping columns from an earlier
            // report type.
            gvIptalIkram.Columns.Clear();
            gvMutfakIptaller.Columns.Clear();
            if (txtIslemTuru.Text != "")
            {


                // Only one of the two layout panels is made visible and brought to the front, so
                // the cancellation grid takes the place of the complimentary grid in the same
                // area.
                if (txtIslemTuru.Text == "İptal")
                {
                    LY_Kontrol_Ikramlar.Visible = false;
                    LY_Kontrol_Iptaller.Visible = true;
                    LY_Kontrol_Iptaller.BringToFront();
            // Sorgu is shared by every refresh on this form. Without clearing, a second
            // AddWithValue for @Baslangic would send the name twice, and SQL Server rejects the
            // batch because the variable is already declared.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Lists lines from a cancelled receipt header, or lines marked deleted, but only those
            // whose IptalYazdirilanMiktar is zero or null and whose Aktarildi is 0. The range test
            // is on U.KayitTarihi, so lines without a matching header have a null date and drop
            // out despite the LEFT JOIN.
            Sorgu.CommandText = $@"Select 
	                M.MasaAdi,
	                K.AdisyonNo,
	                K.StokKod,
	                K.StokIsim,
                    K.IptalYazdirilanMiktar,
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

            // Builds "yyyyMMdd HH:mm:00.000" text. Month and day are each prefixed with "00" and
            // cut to their last two characters, so month 3 gives "003" then "03", and day 12 gives
            // "0012" then "12". txtSaat.Text is inserted as is, so it has to be an hours:minutes
            // string for SQL Server to convert the value.
            Sorgu.Parameters.AddWithValue("@Baslangic", ((Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2)) + " " + txtSaat.Text + ":00.000");
            // The end bound uses txtSaat2 and ":59.000", so an end time of 23:45 covers records up
            // to 23:45:59.000 on the second date.
            Sorgu.Parameters.AddWithValue("@Bitis", ((Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2)) + " " + txtSaat2.Text + ":59.000");

            // Fill opens Sorgu's connection if it is closed and returns it to that state
            // afterwards. It also creates columns from the result set, so a fresh table per
            // refresh holds only this query's schema.
            DataTable DtIptaller = new DataTable();
            SqlDataAdapter Adap = new SqlDataAdapter(Sorgu);
            Adap.Fill(DtIptaller);

            // Binding comes after the Columns.Clear above, so gvIptalIkram gets columns for
            // exactly the fields this query returns.
            grIptalIkram.DataSource = DtIptaller;
            gvIptalIkram.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                    
                }
                else if (txtIslemTuru.Text == "İkram")
                {
                    // The complimentary branch swaps the panels the other way and binds grIkramlar
                    // instead of grIptalIkram.
                    LY_Kontrol_Iptaller.Visible = false;
                    LY_Kontrol_Ikramlar.Visible = true;
                    LY_Kontrol_Ikramlar.BringToFront();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Selects lines with Indirim equal to 100 from non-deleted invoices with FaturaTipi
            // 'R' and FaturaTuru 'SF' whose F.KayitTarihi is in range. Tutar is computed as Miktar
            // times Fiyat, so 2 units at 7.50 show 15.000. The Indirim test in WHERE drops
            // invoices with no matching line, so the LEFT JOINs act like inner joins.
            Sorgu.CommandText = $@"select 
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

            // The start and end strings are built as in the cancellation branch, but here the
            // window applies to invoice KayitTarihi rather than to receipt-header KayitTarihi.
            Sorgu.Parameters.AddWithValue("@Baslangic", ((Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2)) + " " + txtSaat.Text + ":00.000");
            Sorgu.Parameters.AddWithValue("@Bitis", ((Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2)) + " " + txtSaat2.Text + ":59.000");

            DataTable DtIkramlar = new DataTable();
            SqlDataAdapter Adapd = new SqlDataAdapter(Sorgu);
            Adapd.Fill(DtIkramlar);

            grIkramlar.DataSource = DtIkramlar;
            gvIptalIkram.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                }
                else if (txtIslemTuru.Text == "GALREVEX")
                {
                    // Uses the complimentary panel and grid, so "GALREVEX" results replace
                    // whatever "İkram" results grIkramlar showed before.
                    LY_Kontrol_Iptaller.Visible = false;
                    LY_Kontrol_Ikramlar.Visible = true;
                    LY_Kontrol_Ikramlar.BringToFront();

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // This is the same query as the complimentary branch with one extra condition:
                    // Aciklama must contain "GALREVEX".
                    Sorgu.CommandText = $@"select 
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
                    where F.Silindi = 0 and RK.Aciklama like '%GALREVEX%' and RK.Indirim = 100 and F.FaturaTipi  IN ('R') and F.KayitTarihi BETWEEN @Baslangic and @Bitis and F.FaturaTuru = 'SF'";

                    Sorgu.Parameters.AddWithValue("@Baslangic", ((Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2)) + " " + txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", ((Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2)) + " " + txtSaat2.Text + ":59.000");

                    DataTable DtIkramlar = new DataTable();
                    SqlDataAdapter Adapd = new SqlDataAdapter(Sorgu);
                    Adapd.Fill(DtIkramlar);

                    grIkramlar.DataSource = DtIkramlar;
                    gvIptalIkram.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

                }
                

                // This second "İptal" pass runs after the branch above has finished with Sorgu. It
                // rebuilds the same command object for grMutfakIptaller.
                if (txtIslemTuru.Text == "İptal")
                {

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Apart from not selecting IptalYazdirilanMiktar, this matches the first
                    // cancellation query except that it requires that value to be greater than 0.
                    // The two grids therefore split the same cancellations between them, and rows
                    // with a negative value appear in neither.
                    Sorgu.CommandText = $@"Select 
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

                    Sorgu.Parameters.AddWithValue("@Baslangic", ((Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2)) + " " + txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", ((Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2)) + " " + txtSaat2.Text + ":59.000");
            // A separate table per grid keeps grIptalIkram's rows intact while grMutfakIptaller is
            // filled.
            DataTable DtMutfak = new DataTable();

            SqlDataAdapter Adp = new SqlDataAdapter(Sorgu);
            Adp.Fill(DtMutfak);
            grMutfakIptaller.DataSource = DtMutfak;
            }


            // Sizes gvGruplaraGoreSatis's columns to their content, and does so for every
            // non-empty selection.
            gvGruplaraGoreSatis.BestFitColumns();

            // This if governs only the next statement, so the gvMutfakIptaller call below runs for
            // every non-empty selection. Each call passes the view, the form's ToString text, a
            // fixed key per grid, the shared command and the current user's ID.
            if (txtIslemTuru.Text == "İptal")
            GridAyari.GridAyarYukle(gvIptalIkram, ToString(), "RestGunSonuIptal", Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarYukle(gvMutfakIptaller, ToString(), "RestGunSonuMutfakIptal", Sorgu, _Sirket.KullaniciID);
            // Settings for gvIkram load only for "İkram", so a "GALREVEX" run binds grIkramlar
            // without this call.
            if (txtIslemTuru.Text == "İkram")
            GridAyari.GridAyarYukle(gvIkram, ToString(), "RestGunSonuIkram", Sorgu, _Sirket.KullaniciID);

            }
            else
            {
                // Reached only when txtIslemTuru is empty. No query runs, and the modal message
                // blocks until it is closed.
                new FrmTamam("Lütfen grup seçiniz").ShowDialog();
            }
        }

        /// <summary>
        /// Each toolbar handler passes one format and one target kind to ListeCikar. Items 1, 2 and
        /// 7 export lists to Excel, PDF and mail, while items 3, 4, 5 and 6 export the chart to
        /// Excel, PDF, an image and mail.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Excel, IslemTipi.Liste);
        }

        /// <summary>
        /// Dispatches first by target kind, then by selected tab page, then by format. Tabs that
        /// are not listed, and formats with no case (such as Resim for a list), do nothing.
        /// </summary>
        private void ListeCikar(Islem islem, IslemTipi islemtipi)
        {
            switch (islemtipi)
            {
                case IslemTipi.Liste:
                    // On the group-sales tab, mail and PDF target grGruplaraGoreSatis, and Excel
                    // picks its grid by checking the selected tab again.
                    if (xtraTabControl1.SelectedTabPage == tabGruplaraGoreSatis)
                    {
                        switch (islem)
                        {
                            case Islem.Excel:
                                if (xtraTabControl1.SelectedTabPage == tabGruplaraGoreSatis)
                         RaporAktar.Aktar(RaporAktarTipi.Excel, grGruplaraGoreSatis);
                                if (xtraTabControl1.SelectedTabPage == tabAdisyonFisListesi)
                                    RaporAktar.Aktar(RaporAktarTipi.Excel, grAdisyonFisleri);
                                break;
                            case Islem.Mail:
                                RaporAktar.Aktar(RaporAktarTipi.Mail, grGruplaraGoreSatis);
                                break;
                            case Islem.Pdf:
                                RaporAktar.Aktar(RaporAktarTipi.Pdf, grGruplaraGoreSatis);
                                break;
                        }
                    }
                    
                    else if (xtraTabControl1.SelectedTabPage == tabIkramIptal)
                    {
                        // On the cancellation and complimentary tab, each format runs three
                        // separate exports in turn, one per grid, no matter which report type was
                        // last refreshed.
                        switch (islem)
                        {
                            case Islem.Excel:
                                RaporAktar.Aktar(RaporAktarTipi.Excel, grIptalIkram);
                                RaporAktar.Aktar(RaporAktarTipi.Excel, grMutfakIptaller);
                                RaporAktar.Aktar(RaporAktarTipi.Excel, grIkramlar);
                                break;
                            case Islem.Mail:
                                RaporAktar.Aktar(RaporAktarTipi.Mail, grIptalIkram);
                                RaporAktar.Aktar(RaporAktarTipi.Mail, grMutfakIptaller);
                                RaporAktar.Aktar(RaporAktarTipi.Mail, grIkramlar);
                                break;
                            case Islem.Pdf:
                                RaporAktar.Aktar(RaporAktarTipi.Pdf, grIptalIkram);
                                RaporAktar.Aktar(RaporAktarTipi.Pdf, grMutfakIptaller);
                                RaporAktar.Aktar(RaporAktarTipi.Pdf, grIkramlar);
                                break;
                        }
                    }
                    else if (xtraTabControl1.SelectedTabPage == tabKasaToplamlari)
                    {
                        // On the cash totals tab, every format exports the single grid
                        // grKasaTahsilat.
                        switch (islem)
                        {
                            case Islem.Excel:
                                RaporAktar.Aktar(RaporAktarTipi.Excel, grKasaTahsilat);
                                break;
                            case Islem.Mail:
                                RaporAktar.Aktar(RaporAktarTipi.Mail, grKasaTahsilat);
                                break;
                            case Islem.Pdf:
                                RaporAktar.Aktar(RaporAktarTipi.Pdf, grKasaTahsilat);
                                break;
                        }
                    }
                    else if (xtraTabControl1.SelectedTabPage == tabAdisyonFisListesi)
                    {
                        switch (islem)
                        {
                            case Islem.Excel:
                                RaporAktar.Aktar(RaporAktarTipi.Excel, grAdisyonFisleri);
                                break;
                            case Islem.Mail:
                                RaporAktar.Aktar(RaporAktarTipi.Mail, grAdisyonFisleri);
                                break;
                            case Islem.Pdf:
                                RaporAktar.Aktar(RaporAktarTipi.Pdf, grAdisyonFisleri);
                                break;
                        }
                    }
                    break;
                case IslemTipi.Grafik:
                    // Chart exports need FullStackedBarChart to exist; when it is null, nothing is
                    // exported. Resim is handled only in this branch.
                    if (FullStackedBarChart != null)
                    {
                        switch (islem)
                        {
                            case Islem.Excel:
                                RaporAktar.GrafikAktar(RaporAktarTipi.Excel, FullStackedBarChart);
                                break;
                            case Islem.Mail:
                                RaporAktar.GrafikAktar(RaporAktarTipi.Mail, FullStackedBarChart);
                                break;
                            case Islem.Pdf:
                                RaporAktar.GrafikAktar(RaporAktarTipi.Pdf, FullStackedBarChart);
                                break;
                            case Islem.Resim:
                                RaporAktar.GrafikAktar(RaporAktarTipi.Resim, FullStackedBarChart);
                                break;
                        }
                    }
                    break;
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Pdf, IslemTipi.Liste);
        }

        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Mail, IslemTipi.Liste);
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Excel, IslemTipi.Grafik);
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Pdf, IslemTipi.Grafik);
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Resim, IslemTipi.Grafik);
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Mail, IslemTipi.Grafik);
        }

        /// <summary>
        /// Loads the receipt list for the date-time range into grAdisyonFisleri and configures
        /// hidden columns, colour and sums. It then loads saved grid settings and calls
        /// AdisyonDetayGoster once the data is bound.
        /// </summary>
        private void btnAdisyonFisListesiYenile_Click(object sender, EventArgs e)
        {
            // The button is enabled again only after GridAyarYukle returns, so an exception thrown
            // in between leaves it disabled.
            btnAdisyonFisListesiYenile.Enabled = false;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // FisDurumu is 'İptal Edildi' when the header is cancelled, otherwise 'Açık' or
            // 'Kapalı' from Acik. IkramIndirim sums Miktar×Fiyat over lines with Indirim 100, and
            // IptalToplami over lines with Silindi 1, both 0 when none match. OdemeDurumu matches
            // cash and bank movements by BelgeNo to FaturaNo under Turkish_CI_AS and by Tip to
            // FaturaTuru. Cash 40 with bank 0 gives 'Kasa', bank 40 with cash 0 gives 'POS', both
            // positive gives 'Kasa ve POS', and anything else, such as both 0, gives 'Tahsilat
            // YOK'.
            Sorgu.CommandText = $@"Select
F.Aciklama1 MasaAdi,
CASE WHEN RU.IptalEdildi = 1 THEN 'İptal Edildi' ELSE 
	CASE WHEN RU.Acik = 1 THEN 'Açık' ELSE 'Kapalı' END 
END FisDurumu,
RU.AdisyonNo,
RU.CariIsim,
RU.CariAdres,
RU.KisiSayisi,
CAST(F.AraToplam as DECIMAL(18,2)) AraToplam,
CAST(ISNULL((Select Sum(Miktar*Fiyat) From RestaurantAdisyonKalem RK(NOLOCK) Where RK.AdisyonNo = RU.AdisyonNo and Indirim = 100),0) as DECIMAL(18,2)) IkramIndirim,
RU.KayitYapanKullanici,
CAST(F.IskontoTutari as DECIMAL(18,2)) Indirim,
CAST(F.GenelToplam as DECIMAL(18,2)) Tutar,
CAST(ISNULL((Select Sum(Miktar*Fiyat) From RestaurantAdisyonKalem RK(NOLOCK) Where RK.AdisyonNo = RU.AdisyonNo and Silindi = 1),0) as DECIMAL(18,2)) IptalToplami,
RU.KayitYapanKullanici,
CONVERT(VARCHAR(24), RU.KayitTarihi, 120) AcilisTarihi,
CONVERT(VARCHAR(8), RU.KayitTarihi, 108) AcilisSaati,
CONVERT(VARCHAR(24), F.KayitTarihi, 120) KapanisTarihi,
CONVERT(VARCHAR(8), F.KayitTarihi, 108) KapanisSaati,
F.Aciklama1,
F.Aciklama2,
F.Aciklama3,
F.Aciklama4,
F.FaturaID,
RU.MasaID,
(Case When ISNULL((Select sum(KS.Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND
		   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) = '0' THEN 'Kasa'
	  When ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' AND
	       ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) = '0'  THEN 'POS'
	  When ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND
		   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' THEN 'Kasa ve POS'
		    ELSE 'Tahsilat YOK' End) OdemeDurumu

From Fatura F(NOLOCK)
left join RestaurantAdisyonUst RU(NOLOCK)
on F.FaturaID = RU.FaturaID
Where F.KayitTarihi BETWEEN CAST(@Baslangic as NVARCHAR(30)) and CAST(@Bitis as NVARCHAR(30)) and F.Silindi = 0  
and F.FaturaTipi  IN ('R') and F.FaturaTuru = 'SF' {fisgorme}";
            // Whatever fisgorme holds is spliced verbatim after the fixed filters in the WHERE
            // clause. It therefore has to be empty or begin with a connective such as AND.
            Sorgu.Parameters.AddWithValue("@Baslangic", ((Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2)) + " " + txtSaat.Text + ":00.000");
            Sorgu.Parameters.AddWithValue("@Bitis", ((Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2)) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2)) + " " + txtSaat2.Text + ":59.000");
            DataSet ds = new DataSet();
            SqlDataAdapter Adp = new SqlDataAdapter(Sorgu);
            // Filling a DataSet creates Tables[0] for the single result set. Because the query
            // selects RU.KayitYapanKullanici twice, the adapter names the second column
            // KayitYapanKullanici1.
            Adp.Fill(ds);

            grAdisyonFisleri.DataSource = ds.Tables[0];
            // These Columns lookups depend on the query's aliases: renaming an alias such as
            // MasaID or Tutar makes the lookup return null and the property access throw. MasaID
            // stays in the bound table, but it is hidden and cannot be brought back through the
            // column chooser.
            gvAdisyonFisleri.Columns["MasaID"].Visible = false;
            gvAdisyonFisleri.Columns["MasaID"].OptionsColumn.AllowShowHide = false;
            gvAdisyonFisleri.Columns["Tutar"].AppearanceCell.BackColor = Color.LightBlue;
            // The Sum summaries on Tutar, Indirim, IkramIndirim and IptalToplami total each column
            // over the rows of the bound table.
            gvAdisyonFisleri.Columns["Tutar"].SummaryItem.FieldName = "Tutar";
            gvAdisyonFisleri.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvAdisyonFisleri.Columns["Indirim"].SummaryItem.FieldName = "Indirim";
            gvAdisyonFisleri.Columns["Indirim"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvAdisyonFisleri.Columns["IkramIndirim"].SummaryItem.FieldName = "IkramIndirim";
            gvAdisyonFisleri.Columns["IkramIndirim"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvAdisyonFisleri.Columns["IptalToplami"].SummaryItem.FieldName = "IptalToplami";
            gvAdisyonFisleri.Columns["IptalToplami"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvAdisyonFisleri.BestFitColumns();
            // The caption is set after BestFitColumns, so Aciklama4's width was sized for its
            // original header text rather than "Unique Id".
            gvAdisyonFisleri.Columns["Aciklama4"].Caption = "Unique Id";
            // Settings load after all the column setup above, using the same argument pattern as
            // the cancellation grids: view, form text, report key, shared command and current user
            // ID.
            GridAyari.GridAyarYukle(gvAdisyonFisleri, ToString(), "RestGunSonuAdisyonFisleri", Sorgu, _Sirket.KullaniciID);
            btnAdisyonFisListesiYenile.Enabled = true;
            // Runs after the list is bound and the button is re-enabled, so it works on the newly
            // loaded rows.
            AdisyonDetayGoster();
        }
                
    }
}
