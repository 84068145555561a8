/*
 * Builds a restaurant end-of-day ("gün sonu") report and handles the grids and settings on the
 * report form. The print handler refreshes the form through listele, then puts into one DataSet a
 * header row with the chosen date/time range, copies of two grids, and four query results filtered
 * by that range, and passes the DataSet to FrmYazdir. Each database call goes through the shared
 * Sorgu command: it clears the parameters, sets the text and type, and then runs. This means every
 * handler depends on that reset and must not overlap another one. Other handlers show a fiş's
 * lines, colour cash rows, save grid layouts, and load or save a stored end-of-day start date and
 * time.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MineTra;
using DevExpress.XtraEditors;
using MineTra.Hata;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using AlveRo;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using MineTra.Genel;
using JalmeDex;
using BRIRODOR;
using DravaLor;



namespace AlleTo.Restaurant
{
    public partial class FrmRestSatisRaporlari : Form
    {
        /// <summary>
        /// Builds the full end-of-day DataSet and opens it in FrmYazdir as a modal dialog. Any
        /// failure, including a conversion, a cast or a query error, goes to the catch and is
        /// logged through YKHata.Kaydet. In that case no report is shown.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // Runs first so the grids copied below hold data for the current range before
                // their DataSource is read.
                listele();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                // Table 0 has exactly one row. It holds the print time and the raw range the user
                // entered, for the report header.
                dt.Columns.Add("YazdirmaTarihi", typeof(DateTime));
                dt.Columns.Add("Baslangic_Tarihi", typeof(DateTime));
                dt.Columns.Add("Bitis_Tarihi", typeof(DateTime));
                dt.Columns.Add("BaslangicSaati", typeof(string));
                dt.Columns.Add("BitisSaati", typeof(string));

                DataRow dr = dt.NewRow();
                dr["YazdirmaTarihi"] = DateTime.Now;
                // Convert.ToDateTime parses the editor text with the current culture. Text that
                // does not parse throws and is caught below.
                dr["Baslangic_Tarihi"] = Convert.ToDateTime(txtTarih.Text);
                dr["Bitis_Tarihi"] = Convert.ToDateTime(txtTarih2.Text);
                dr["BaslangicSaati"] = txtSaat.Text;
                dr["BitisSaati"] = txtSaat2.Text;

                dt.Rows.Add(dr);

                ds.Tables.Add(dt);
                // Names are set by index right after each Add. Adding or reordering a table shifts
                // every index after it.
                ds.Tables[0].TableName = "Tarihler";

                // The cast needs the grid's DataSource to be a DataTable, and a null or different
                // source throws. Copy detaches the report data from the live grid.
                ds.Tables.Add(((DataTable)grAdisyonFisleri.DataSource).Copy());
                ds.Tables[1].TableName = "AdisyonFisleri";

                ds.Tables.Add(((DataTable)grKasaTahsilat.DataSource).Copy());
                ds.Tables[2].TableName = "KasaTahsilat";


                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Cancelled lines that were never printed: the fiş header is flagged IptalEdildi
                // or the line is Silindi, IptalYazdirilanMiktar is NULL or 0, and Aktarildi is 0.
                // The range filter uses U.KayitTarihi, so lines with no matching header are
                // dropped despite the LEFT JOIN.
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
                // Builds a yyyyMMdd string with a time. Prefixing "00" and keeping the last two
                // characters pads month and day: month 3 gives "003", then Substring(1,2), which
                // is "03". Month 12 gives "0012", then "12". With txtSaat "08:30", the time part
                // becomes " 08:30:00.000".
                Sorgu.Parameters.AddWithValue("@Baslangic",
                     Convert.ToString(txtTarih.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat.Text + ":00.000");
                // The end time gets ":59.000" so BETWEEN, which is inclusive, covers the whole
                // last minute. With txtSaat2 "23:59", the range ends at 23:59:59.
                Sorgu.Parameters.AddWithValue("@Bitis",
                     Convert.ToString(txtTarih2.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat2.Text + ":59.000");
                DataTable dtIptal = new DataTable();
                SqlDataAdapter dadIptal = new SqlDataAdapter(Sorgu);
                dadIptal.Fill(dtIptal);
                ds.Tables.Add(dtIptal);
                ds.Tables[3].TableName = "YazdırılmayanIptaller";

                // Each query starts by clearing the parameters. Without that, AddWithValue would
                // add a second @Baslangic and the command would fail.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Same query as the one before, except it keeps lines with IptalYazdirilanMiktar >
                // 0. The two tables together split cancelled lines into unprinted and printed.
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
                Sorgu.Parameters.AddWithValue("@Baslangic",
                     Convert.ToString(txtTarih.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis",
                     Convert.ToString(txtTarih2.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat2.Text + ":59.000");
                // New DataTable and adapter instances, so table 3 stays as it is and table 4 gets
                // only this result.
                dtIptal = new DataTable();
                dadIptal = new SqlDataAdapter(Sorgu);
                dadIptal.Fill(dtIptal);
                ds.Tables.Add(dtIptal);
                ds.Tables[4].TableName = "YazdırılanIptaller";

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Lines with Indirim = 100 on undeleted invoices of type 'R' and kind 'SF' in the
                // range, filtered on the invoice's KayitTarihi. Tutar is recomputed as Miktar *
                // Fiyat at three decimals, not read from a stored column.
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
                Sorgu.Parameters.AddWithValue("@Baslangic",
                     Convert.ToString(txtTarih.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis",
                     Convert.ToString(txtTarih2.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat2.Text + ":59.000");
                DataTable dtIkram = new DataTable();
                SqlDataAdapter dadIkram = new SqlDataAdapter(Sorgu);
                dadIkram.Fill(dtIkram);
                ds.Tables.Add(dtIkram);
                ds.Tables[5].TableName = "Ikramlar";

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Product sales per stock item and per recording user. It reads only undeleted
                // outgoing ('C') 'SF' movements with Iskonto1 = 0 whose invoice type is 'R'.
                // Miktar and Tutar are sums, and Fiyat is the highest price. For example, rows of
                // 2 × 10 and 1 × 12 give Miktar 3, Fiyat 12 and Tutar 32. Code, name and menu
                // group come from correlated subqueries, so each is NULL when nothing matches.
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
                Sorgu.Parameters.AddWithValue("@Baslangic",
                     Convert.ToString(txtTarih.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis",
                     Convert.ToString(txtTarih2.DateTime.Year) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Month)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Month)).Length - 2, 2) +
                    ("00" + Convert.ToString(txtTarih2.DateTime.Day)).Substring(("00" + Convert.ToString(txtTarih2.DateTime.Day)).Length - 2, 2) +
                    " " + txtSaat2.Text + ":59.000");
                DataTable dtUrun = new DataTable();
                SqlDataAdapter dadUrun = new SqlDataAdapter(Sorgu);
                dadUrun.Fill(dtUrun);
                ds.Tables.Add(dtUrun);
                ds.Tables[6].TableName = "UrunSatislari";

                // FrmYazdir gets the same Sorgu command with the user, company and branch values.
                // All properties are set before ShowDialog, which blocks until the report window
                // closes.
                FrmYazdir rapor = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                rapor.DizaynKodu = DizaynKodu;
                // Plain text for the range, "start date time | end date time", built from the
                // editors' raw text.
                rapor.kisit = txtTarih.Text.ToString() + " " + txtSaat.Text.ToString() + " | " + txtTarih2.Text.ToString() + " " + txtSaat2.Text.ToString();
                rapor.ds = ds;
                rapor.ShowDialog();
            }
            catch (Exception ex)
            {
                // Logs the failure with the command, the time, the form, the method name and the
                // product version.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvAdisyonFisleri_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each change of the focused fiş reloads its line items.
            AdisyonDetayGoster();
        }

        /// <summary>
        /// Loads the lines of the focused fiş into grSatislarKalem. It runs only while
        /// btnAdisyonFisListesiYenile is enabled. With no focused row, GetRowCellValue gives null,
        /// so Convert.ToString passes empty strings to the procedure.
        /// </summary>
        private void AdisyonDetayGoster()
        {
            if (btnAdisyonFisListesiYenile.Enabled)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Exec p_RestaurantTumFislerKalemler @MasaID, @AdisyonNo";
                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(gvAdisyonFisleri.GetRowCellValue(gvAdisyonFisleri.FocusedRowHandle, "MasaID")));
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", Convert.ToString(gvAdisyonFisleri.GetRowCellValue(gvAdisyonFisleri.FocusedRowHandle, "AdisyonNo")));
                    SqlDataAdapter dad = new SqlDataAdapter(Sorgu);
                    DataTable dt = new DataTable();
                    dad.Fill(dt);
                    // The new table replaces the previous source, and the saved column layout
                    // under "RestGunSonuSatislarKalem" is then applied to the view.
                    grSatislarKalem.DataSource = dt;
                    MineTra.Genel.GridAyari.GridAyarYukle(gvSatislarKalem, this.ToString(), "RestGunSonuSatislarKalem", Sorgu, _Sirket.KullaniciID);
                }
                catch (Exception ex)
                {
                    // Errors are logged and the detail grid keeps whatever it showed before.
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        private void gvKasaTahsilat_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Row handle 0 is the first data row and negative handles are group or special rows.
            // All of these are drawn red and bold.
            if (e.RowHandle <= 0)
            {
                e.Appearance.ForeColor = Color.Red;
                // A new Font is built from the current one, so size and family stay the same and
                // only bold is added.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Colours rows red by handle and by the label text in column "B". Other rows keep the
        /// default style.
        /// </summary>
        private void gvKasaTahsilat_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle <= 0)
                e.Appearance.ForeColor = Color.Red;

            // Labels are compared exactly, including case and Turkish letters. A label that
            // differs in any character stays uncoloured.
            if (Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tahsilatlar Toplam" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tediye Toplam" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "TAHSİLAT TOPLAMLARI" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Banka Girişleri" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Pos İşlemleri" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tahsilatlar" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "TEDİYE TOPLAMLARI" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Banka Çıkışları" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tediyeler" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Veresiye Satışlar" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Kasa Toplamları"
                )
                e.Appearance.ForeColor = Color.Red;

            // A separate check with the same effect as the list above.
            if (Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Banka Toplamları")
                e.Appearance.ForeColor = Color.Red;
        }


        private void FrmRestSatisRaporlari_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Saves grid layouts for the type chosen in txtIslemTuru. Empty text only shows a prompt.
        /// "İptal" saves the two cancellation grids, and "İkram" saves the complimentary grid. Any
        /// other text saves nothing and shows nothing.
        /// </summary>
        private void btnIptalIkramTasarımıKaydet_Click(object sender, EventArgs e)
        {
            if (txtIslemTuru.Text == null || txtIslemTuru.Text == string.Empty)
            {
                MessageBox.Show("Lütfen İşlem Türünü Seçiniz");
            }
            else
            {
                if (txtIslemTuru.Text == "İptal")
                {
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvIptalIkram, this.ToString(), "RestGunSonuIptal", Sorgu, _Sirket.KullaniciID);
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvMutfakIptaller, this.ToString(), "RestGunSonuMutfakIptal", Sorgu, _Sirket.KullaniciID);
                    // FrmTamam is opened with Show, not ShowDialog, so the confirmation does not
                    // block the form.
                    new FrmTamam("Dizayn Başarı İle Kayıt Edildi").Show();
                }
                if (txtIslemTuru.Text == "İkram")
                {
                    MineTra.Genel.GridAyari.GridAyarKaydet(gvIkram, this.ToString(), "RestGunSonuIkram", Sorgu, _Sirket.KullaniciID);
                    new FrmTamam("Dizayn Başarı İle Kayıt Edildi").Show();
                }
            }

        }

        private void btnAdisyonFisleriTasarımıKaydet_Click(object sender, EventArgs e)
        {
            // Stores the fiş grid layout under "RestGunSonuAdisyonFisleri" for the current user.
            MineTra.Genel.GridAyari.GridAyarKaydet(gvAdisyonFisleri, this.ToString(), "RestGunSonuAdisyonFisleri", Sorgu, _Sirket.KullaniciID);
            new FrmTamam("Dizayn Başarı İle Kayıt Edildi").Show();
        }

        private void txtGrupSecimi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check box for adding up by stock name is visible only while grouping is set to
            // "Stok Adı".
            if (txtGrupSecimi.Text == "Stok Adı")
                chBoxStokAdinaGoreKumuleEt.Visible = true;
            else
                chBoxStokAdinaGoreKumuleEt.Visible = false;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void grIptalIkram_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the check box is on, loads the stored end-of-day date and time into the start
        /// editors and enables the save button. When it is off, resets the start to now at "00:00"
        /// and disables the button. The end editors are not changed in either case.
        /// </summary>
        public void GunsonuTarihSaatKontrol()
        {
            if (txtGunsonuTarihSaat.Checked)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi='GunsonuTarih' and Modul='Restaurant'";
                    Sorgu.CommandType = CommandType.Text;
                    // ExecuteScalar returns null when no parameter row exists, and
                    // Convert.ToString turns that into "". This gives the empty checks below.
                    string tarih = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi='GunsonuSaat' and Modul='Restaurant' ";
                    Sorgu.CommandType = CommandType.Text;
                    string saat = Convert.ToString(Sorgu.ExecuteScalar());

                    // Only when both values are missing or both are present does this change the
                    // editors. If just one is stored, the current start date and time stay as they
                    // are.
                    if (tarih == "" && saat == "")
                    {
                        txtTarih.DateTime = DateTime.Now;
                        txtSaat.Text = "00:00";
                    }
                    else if (tarih != "" && saat != "")
                    {
                        // The stored date is set as text, so it must be in a form the date editor
                        // can parse.
                        txtTarih.Text = tarih;
                        txtSaat.Text = saat;
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown to the user, and the save button is still enabled after
                    // the try.
                    MessageBox.Show(ex.ToString());
                }
                btnGunsonuTarihSaatKaydet.Enabled = true;
            }
            else if (!txtGunsonuTarihSaat.Checked)
            {
                btnGunsonuTarihSaatKaydet.Enabled = false;
                txtTarih.DateTime = DateTime.Now;
                txtSaat.Text = "00:00";

            }

        }

        /// <summary>
        /// Stores the current end date and time (txtTarih2 and txtSaat2) as GunsonuTarih and
        /// GunsonuSaat. GunsonuTarihSaatKontrol loads these into the start editors, so a saved end
        /// becomes the next period's start.
        /// </summary>
        private void btnGunsonuTarihSaatKaydet_Click(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "GunsonuTarih");
            Sorgu.Parameters.AddWithValue("@Deger", txtTarih2.Text);
            // Each value is written by its own call to p_ParametreKaydet. If the second call
            // fails, the date is already stored without the new time.
            Sorgu.ExecuteNonQuery();

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "GunsonuSaat");
            Sorgu.Parameters.AddWithValue("@Deger", txtSaat2.Text);
            Sorgu.ExecuteNonQuery();

            MessageBox.Show("Günsonu Tarih/Saat Bilgileriniz Kayıt Edildi...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void txtGunsonuTarihSaat_CheckedChanged(object sender, EventArgs e)
        {
            // Loads or resets the start date and time each time the check box changes.
            GunsonuTarihSaatKontrol();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, not from a
            // finalizer. The base class always gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
