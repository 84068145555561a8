/*
 * Loads quick-sale report data from SQL Server into DevExpress grids and exports the grid or chart
 * the user picks. The constructor receives one SqlCommand, and each query method shown reuses it:
 * it clears the parameters, sets CommandText and then runs, so two queries must never run at once.
 * Every query takes its range from txtTarih/txtSaat (start) and txtTarih2/txtSaat2 (end), written
 * as "yyyyMMdd HH:mm:ss.fff" strings. The export buttons all call ListeCikar, which picks the grid
 * from the selected tab page, or uses the chart field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MineTra;
using MineTra.Genel;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using MineTra.Rapor;



namespace AlleTo.Hizli
{
    public partial class FrmHizliSatisRaporlari : Form
    {
        // Absent from the first commit: the fields, the constructor 007 opens the report with and
        // the day-end check (as the restaurant report has it, on the HizliSatis parameters that
        // btnGunsonuTarihKaydet_Click saves).
        private SqlCommand Sorgu;
        /// <summary>
        /// Supplies KullaniciID when a saved grid layout is loaded, so each user gets their own
        /// column settings.
        /// </summary>
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        private string DizaynKodu = "HizliSatisRaporlari";
        // The chart the chart exports send out; this version draws none, so they skip it.
        private DevExpress.XtraCharts.ChartControl FullStackedBarChart;

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before the date fields
        /// are set, and GunsonuTarihSaatKontrol then sets the start of the range from the
        /// checkbox's initial state.
        /// </summary>
        public FrmHizliSatisRaporlari(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
            // The end defaults to today at 23:59; the queries append ":59.000" to the end time, so
            // the upper bound becomes 23:59:59.000.
            txtTarih2.DateTime = DateTime.Now;
            txtSaat2.Text = "23:59";
            GunsonuTarihSaatKontrol();
            try
            {
                // Fills the user picker used to filter receipts; if this fails, the error is
                // logged and the form still opens with an empty picker.
                txtGarson.Properties.DataSource = BRIRODOR.Genel.G_Genel.Kullanici(Sorgu);
            }
            catch (Exception ex)
            {
                // Logs the current time, the form, the method name, the product version, the
                // message and the full exception text, and does not rethrow.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// With the box checked the start date and time are read from the day-end saved by
        /// btnGunsonuTarihKaydet_Click; unchecked, the range starts today at midnight.
        /// </summary>
        public void GunsonuTarihSaatKontrol()
        {
            if (txtGunsonuTarihSaat.Checked)
            {
                try
                {
                    // Both lookups share this command: the first reads GunsonuTarih and the second
                    // changes only @ParametreAdi, so @Modul stays "HizliSatis" for both.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi and Modul=@Modul";
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", "GunsonuTarih");
                    Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
                    // Convert.ToString turns a null or DBNull result into "", so a missing
                    // parameter row reads as an empty string here.
                    string tarih = Convert.ToString(Sorgu.ExecuteScalar());
                    Sorgu.Parameters["@ParametreAdi"].Value = "GunsonuSaat";
                    string saat = Convert.ToString(Sorgu.ExecuteScalar());

                    // With neither value saved, the range starts today at 00:00; with both saved,
                    // they are written to the fields as text. If only one is saved, neither branch
                    // runs and the fields keep their previous values.
                    if (tarih == "" && saat == "")
                    {
                        txtTarih.DateTime = DateTime.Now;
                        txtSaat.Text = "00:00";
                    }
                    else if (tarih != "" && saat != "")
                    {
                        txtTarih.Text = tarih;
                        txtSaat.Text = saat;
                    }
                }
                catch (Exception ex)
                {
                    // Any error is only shown to the user, and the save button below is still
                    // enabled.
                    MessageBox.Show(ex.ToString());
                }
                btnGunsonuTarihKaydet.Enabled = true;
            }
            else
            {
                btnGunsonuTarihKaydet.Enabled = false;
                txtTarih.DateTime = DateTime.Now;
                txtSaat.Text = "00:00";
            }
        }

        private void btnIptalIkramYenile_Click(object sender, EventArgs e)
        {
            // Clearing the columns lets the view build them afresh from the new table, since the
            // cancel and complimentary queries return different column sets.
            gvIptalIkram.Columns.Clear();
            if (txtIslemTuru.Text != "")
            {

                // The choice is made on the exact display text, so "İptal" and "İkram" must match
                // the editor's items, including the Turkish dotted capital I.
                if (txtIslemTuru.Text == "İptal")
                {

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Cancellations are filtered on their own Tarih column, not on an invoice
                    // date.
                    Sorgu.CommandText = "select * from tbl_HIZLISATISIPTAL H(NOLOCK) where H.Tarih BETWEEN @Baslangic and @Bitis";
                    // Each month and day is padded by prefixing "00" and keeping the last two
                    // characters: month 3 gives "003", which becomes "03"; month 12 gives "0012",
                    // which becomes "12". With txtSaat "08:30", the result has the form yyyyMMdd
                    // 08:30:00.000, an unseparated date that SQL Server reads the same way under
                    // any language setting.
                    Sorgu.Parameters.AddWithValue("@Baslangic", Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                }
                else if (txtIslemTuru.Text == "İkram")
                {

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Complimentary items are stock lines with Iskonto1 = 100, meaning a full
                    // discount, on undeleted invoices of type 'H' and kind 'SF' whose KayitTarihi
                    // falls in the range. Because the WHERE clause tests columns of F, lines with
                    // no matching invoice drop out despite the left join.
                    Sorgu.CommandText = "select * from StokHareketleri SH(NOLOCK) \r\n" +
                                        "left join Fatura F(NOLOCK)\r\n" +
                                        "on SH.UstID = F.FaturaID\r\n" +
                                        "where F.Silindi = 0 and SH.Iskonto1 = 100 and F.FaturaTipi  IN ('H') and F.KayitTarihi BETWEEN @Baslangic and @Bitis and F.FaturaTuru = 'SF'\r\n" +
                                        "order by SH.KayitTarihi";
                    Sorgu.Parameters.AddWithValue("@Baslangic", Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
                }
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);
                grIptalIkram.DataSource = dt;
                // Group footers stay visible even when no group is expanded, so group totals can
                // always be seen.
                gvIptalIkram.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                if (txtIslemTuru.Text == "İptal")
                {
                    // The cancel table gets a fixed short date-and-time format ("g") on Tarih; the
                    // complimentary table instead loads the user's saved layout under the key
                    // "IptalIkram".
                    gvIptalIkram.Columns["Tarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gvIptalIkram.Columns["Tarih"].DisplayFormat.FormatString = "g";
                }
                else
                {
                    GridAyari.GridAyarYukle(gvIptalIkram, this.ToString(), "IptalIkram", Sorgu, _Sirket.KullaniciID);
                }
                // Runs last, so column widths fit the data that was just loaded.
                gvIptalIkram.BestFitColumns();
            }
            else
            {
                // With no type chosen, no query runs and the grid is left without columns.
                new FrmTamam("Lütfen grup seçiniz").ShowDialog();
            }
        }

        /// <summary>
        /// The six bar buttons each call ListeCikar with a fixed pair: Excel, PDF or mail for the
        /// list, and Excel, PDF, image or mail for the chart.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ListeCikar(Islem.Excel, IslemTipi.Liste);
        }

        /// <summary>
        /// The list branch compares the selected tab page against four known tabs and exports that
        /// tab's grid; any other tab, or Islem.Resim, does nothing. The chart branch is the only
        /// one that handles Resim.
        /// </summary>
        void ListeCikar(Islem islem, IslemTipi islemtipi)
        {
            switch (islemtipi)
            {
                case IslemTipi.Liste:
                    {
                        if (xtraTabControl1.SelectedTabPage == this.tabGruplaraGoreSatis)
                        {
                            switch (islem)
                            {
                                case Islem.Excel:
                                        RaporAktar.Aktar(RaporAktarTipi.XLSX, grGruplaraGoreSatis);
                                    break;
                                case Islem.Mail:
                                        RaporAktar.Aktar(RaporAktarTipi.Mail, grGruplaraGoreSatis);
                                    break;
                                case Islem.Pdf:
                                        RaporAktar.Aktar(RaporAktarTipi.PDF, grGruplaraGoreSatis);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (xtraTabControl1.SelectedTabPage == this.tabIkramIptal)
                        {
                            switch (islem)
                            {
                                case Islem.Excel:
                                        RaporAktar.Aktar(RaporAktarTipi.XLSX, grIptalIkram);
                                    break;
                                case Islem.Mail:
                                        RaporAktar.Aktar(RaporAktarTipi.Mail, grIptalIkram);
                                    break;
                                case Islem.Pdf:
                                        RaporAktar.Aktar(RaporAktarTipi.PDF, grIptalIkram);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (xtraTabControl1.SelectedTabPage == this.tabKasaToplamlari)
                        {
                            switch (islem)
                            {
                                case Islem.Excel:
                                        RaporAktar.Aktar(RaporAktarTipi.XLSX, grKasaTahsilat);
                                    break;
                                case Islem.Mail:
                                        RaporAktar.Aktar(RaporAktarTipi.Mail, grKasaTahsilat);
                                    break;
                                case Islem.Pdf:
                                        RaporAktar.Aktar(RaporAktarTipi.PDF, grKasaTahsilat);
                                    break;
                                default:
                                    break;
                            }
                        }

                        else if (xtraTabControl1.SelectedTabPage == this.tabAdisyonFisListesi)
                        {
                            switch (islem)
                            {
                                case Islem.Excel:
                                        RaporAktar.Aktar(RaporAktarTipi.XLSX, grAdisyonFisleri);
                                    break;
                                case Islem.Mail:
                                        RaporAktar.Aktar(RaporAktarTipi.Mail, grAdisyonFisleri);
                                    break;
                                case Islem.Pdf:
                                        RaporAktar.Aktar(RaporAktarTipi.PDF, grAdisyonFisleri);
                                    break;
                                default:
                                    break;
                            }
                        }

                        break;
                    }
                case IslemTipi.Grafik:
                    {
                        // The null check keeps the chart exports from passing a missing chart to
                        // RaporAktar.GrafikAktar.
                        if (FullStackedBarChart != null)
                        {
                            switch (islem)
                            {
                                case Islem.Excel:
                                        RaporAktar.GrafikAktar(RaporAktarTipi.XLSX, this.FullStackedBarChart);
                                    break;
                                case Islem.Mail:
                                        RaporAktar.GrafikAktar(RaporAktarTipi.Mail, this.FullStackedBarChart);
                                    break;
                                case Islem.Pdf:
                                        RaporAktar.GrafikAktar(RaporAktarTipi.PDF, this.FullStackedBarChart);
                                    break;
                                case Islem.Resim:
                                        RaporAktar.GrafikAktar(RaporAktarTipi.RESIM, this.FullStackedBarChart);
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    }
                default:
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

        /// <summary>
        /// The chart buttons pass IslemTipi.Grafik, so they never look at the selected tab.
        /// </summary>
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

        private void btnAdisyonFisListesiYenile_Click(object sender, EventArgs e)
        {
            string strKullanici = "";
            // An empty user value means "all users"; the query checks @Kullanici = '' for this.
            if (Convert.ToString(txtGarson.EditValue).Length > 0)
            {
                strKullanici = Convert.ToString(txtGarson.EditValue);
            }

            // The button is disabled during the query so that a second click cannot start another
            // query on the shared command; it is re-enabled after the grid is filled.
            btnAdisyonFisListesiYenile.Enabled = false;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Each row is an undeleted 'H'/'SF' invoice whose FaturaTarihi plus FaturaSaati, cast
            // to datetime and added together, falls in the range. PlasiyerIsim comes from a
            // subquery. OdemeDurumu compares the summed undeleted cash (KasaHareketleri) and bank
            // (BankaHareketleri) entries that match the invoice number and type: for example, cash
            // 50 and bank 0 gives 'Kasa', cash 0 and bank 50 gives 'POS', both above zero gives
            // 'Kasa ve POS', and anything else gives 'Tahsilat YOK'. The user filter applies only
            // when @Kullanici is non-empty, against the set that dbo.fnInOperationStringString
            // returns for it, and the salesperson filter applies only when @PlasiyerID is
            // non-empty.
            Sorgu.CommandText = "Select\r\n*,\r\n(Select PlasiyerIsim from Plasiyerler P(NOLOCK) where P.PlasiyerID = F.PlasiyerID)PlasiyerIsim\r\n,\r\n(Case When ISNULL((Select sum(KS.Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND\r\n\t\t   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) = '0' THEN 'Kasa'\r\n\t  When ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' AND\r\n\t       ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) = '0'  THEN 'POS'\r\n\t  When ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND\r\n\t\t   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' THEN 'Kasa ve POS'\r\n\t\t    ELSE 'Tahsilat YOK' End) OdemeDurumu\r\nFrom Fatura F(NOLOCK)\r\nWhere (cast(F.FaturaTarihi as datetime) + cast(F.FaturaSaati as datetime)) BETWEEN CAST(@Baslangic as NVARCHAR(30)) and CAST(@Bitis as NVARCHAR(30)) and F.Silindi = 0  \r\nand F.FaturaTipi IN ('H') and F.FaturaTuru = 'SF' and ((@Kullanici <> '' and F.KayitYapanKullanici IN (SELECT * from dbo.fnInOperationStringString(@Kullanici))) OR\r\n     (@Kullanici = '' and @Kullanici = @Kullanici))\r\n and\r\n\t ((@PlasiyerID = '' AND 1=1) OR\r\n     (@PlasiyerID <> '' AND F.PlasiyerID = @PlasiyerID))\r\norder by F.KayitTarihi";
            Sorgu.Parameters.AddWithValue("@Baslangic", Convert.ToString(txtTarih.DateTime.Year) + ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) + ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
            Sorgu.Parameters.AddWithValue("@Bitis", Convert.ToString(txtTarih2.DateTime.Year) + ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) + ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
            // This is passed as "" when no user is chosen, which switches off the user filter in
            // the SQL.
            Sorgu.Parameters.AddWithValue("@Kullanici", strKullanici);
            // A null salesperson selection becomes "", which the query treats as no salesperson
            // filter.
            Sorgu.Parameters.AddWithValue("@PlasiyerID", txtPlasiyerSecimi.EditValue == null ? "":Convert.ToString(txtPlasiyerSecimi.EditValue));
            DataSet Ds = new DataSet();
            SqlDataAdapter Da = new SqlDataAdapter(Sorgu);
            Da.Fill(Ds);

            // The query returns a single result set, so only the first table is bound.
            grAdisyonFisleri.DataSource = Ds.Tables[0];
            gvAdisyonFisleri.BestFitColumns();
            btnAdisyonFisListesiYenile.Enabled = true;
            // The saved layout under "AdisyonFisleri" is applied after the best fit, so stored
            // column settings take precedence over the fitted widths.
            GridAyari.GridAyarYukle(gvAdisyonFisleri, this.ToString(), "AdisyonFisleri", Sorgu, _Sirket.KullaniciID);

            // Runs after the receipt grid has its new data source, so it works with the freshly
            // loaded rows.
            AdisyonDetayGoster();
        }


    }
}
