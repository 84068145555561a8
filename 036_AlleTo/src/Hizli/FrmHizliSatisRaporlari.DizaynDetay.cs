/*
 * Builds the printouts and drill-down views of a quick-sale report form: the print handler packs
 * grid data and an aggregated product-sales query into a DataSet for MineTra.FrmYazdir, focus
 * changes in the receipt and return grids load the focused invoice's lines, and separate buttons
 * list return invoices, run a salesperson commission report and store end-of-day settings. Every
 * database call reuses the shared command Sorgu, so each method first clears its parameters and
 * resets CommandType and CommandText before adding its own. The start and end of the reporting
 * range always come from txtTarih/txtSaat and txtTarih2/txtSaat2. Grid layouts are loaded after
 * data is bound and saved on demand or on closing.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;

namespace AlleTo.Hizli
{
    public partial class FrmHizliSatisRaporlari : Form
    {
        #region Konrol
        /// <summary>
        /// Refreshes through listele first, then prints either the commission report alone or the
        /// seven-table receipt report, depending on the selected tab. Any exception, such as a grid
        /// whose DataSource is still null so Copy fails, is logged and no print dialog opens.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                listele();

                // The commission tab prints only its own two tables and returns, so the receipt
                // tables below are never built for it.
                if (this.xtraTabControl1.SelectedTabPage == tabPlasiyerKomisyon)
                {
                    // Columns.Add with only a name creates a string column, so the print time is
                    // stored as DateTime.Now's text in the current culture.
                    DataSet dsPlasiyer = new DataSet();
                    DataTable dtTarih = new DataTable();
                    dtTarih.Columns.Add("Tarih");
                    DataRow drTarih = dtTarih.NewRow();
                    drTarih["Tarih"] = DateTime.Now;
                    dtTarih.Rows.Add(drTarih);
                    dsPlasiyer.Tables.Add(dtTarih);
                    dsPlasiyer.Tables[0].TableName = "Tarih";

                    // Copy gives the print form its own table, so the table bound to the grid is
                    // not handed over to it.
                    dsPlasiyer.Tables.Add(((DataTable)grPlasiyerRaporu.DataSource).Copy());
                    dsPlasiyer.Tables[1].TableName = "PlasiyerRaporu";

                    // The print form receives the same Sorgu command object that this form uses.
                    MineTra.FrmYazdir frms = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                    frms.DizaynKodu = "PlasiyerRapru";
                    // Header text shaped as "date1 time1 | date2 time2", built from the editors'
                    // displayed text rather than from their DateTime values.
                    frms.kisit = txtTarih.Text.ToString() + " " + txtSaat.Text.ToString() + " | " + txtTarih2.Text.ToString() + " " + txtSaat2.Text.ToString();
                    frms.ds = dsPlasiyer;
                    frms.ShowDialog();
                    return;
                }


                // Each table is named by index right after it is added, so inserting or reordering
                // an Add shifts every later index and name.
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                dt.Columns.Add("Tarih");
                DataRow dr = dt.NewRow();
                dr["Tarih"] = DateTime.Now;
                dt.Rows.Add(dr);
                ds.Tables.Add(dt);
                ds.Tables[0].TableName = "Tarih";

                ds.Tables.Add(((DataTable)grAdisyonFisleri.DataSource).Copy());
                ds.Tables[1].TableName = "AdisyonFisleri";

                ds.Tables.Add(((DataTable)grKasaTahsilat.DataSource).Copy());
                ds.Tables[2].TableName = "KasaTahsilat";

                ds.Tables.Add(((DataTable)grIptalIkram.DataSource).Copy());
                ds.Tables[3].TableName = "Iptaller";

                /*HAREKETTEN*/
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // One row per stock item and recording user: the sum of quantity, the largest
                // price, the sum of quantity times price, and a group code looked up from the
                // largest GrupKodu1ID. Only non-deleted 'C'/'SF' lines with a zero first discount,
                // on invoices of type 'H', recorded inside the range, are counted.
                Sorgu.CommandText = @"Select
	            (Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	            (Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
                max(F.FaturaTipi) as FaturaTipi,
	            CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	            CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	            CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar,
                (Select max(G.GrupKod) from GrupKodlari G(NOLOCK) Where G.GrupKodID = max(SH.GrupKodu1ID)) as GrupKodu,
	            SH.KayitYapanKullanici
	            From StokHareketleri SH(NOLOCK)
                left join Fatura F(NOLOCK)
                on F.FaturaID = SH.UstID
	            Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0 and F.FaturaTipi = 'H'
	            and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	            Group by SH.StokID,SH.KayitYapanKullanici";

                // Builds a "yyyyMMdd HH:mm:ss.fff" string by zero-padding and keeping the last two
                // digits, e.g. month 3 gives "003", and Substring(1, 2) gives "03". With txtSaat
                // "08:30" the start ends in "08:30:00.000"; the end below uses seconds ":59.000"
                // so that its minute is included.
                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                DataTable dtStokHareket = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                // Fill opens Sorgu's connection if it is closed and returns it to its previous
                // state afterwards.
                da1.Fill(dtStokHareket);


                ds.Tables.Add(dtStokHareket);
                ds.Tables[4].TableName = "UrunSatislari";


                ds.Tables.Add(((DataTable)grFaturaIadeListesi.DataSource).Copy());
                ds.Tables[5].TableName = "IadeFaturaları";

                // Index 6 is an empty table named "Bos", added after the returns table.
                ds.Tables.Add();
                ds.Tables[6].TableName = "Bos";

                MineTra.FrmYazdir frm = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                // Unlike the commission branch, the design code comes from the form's DizaynKodu
                // member.
                frm.DizaynKodu = DizaynKodu;
                frm.kisit = txtTarih.Text.ToString() + " " + txtSaat.Text.ToString() + " | " + txtTarih2.Text.ToString() + " " + txtSaat2.Text.ToString();
                frm.ds = ds;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Logs the command, time, form, method name, version and exception text; the user
                // sees nothing from this handler.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Keeps the line grid in step with the focused receipt.
        /// </summary>
        private void gvAdisyonFisleri_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            AdisyonDetayGoster();
        }
        #endregion

        private void gvFaturaIadeListesi_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            AdisyonDetayGosterIade();
        }
        #region Metotlar

        /// <summary>
        /// Loads the focused receipt's lines only while the refresh button is enabled.
        /// btnIadeFisleriListele_Click disables it, so after a return list is run, receipt focus
        /// changes no longer load lines until the button is enabled again.
        /// </summary>
        private void AdisyonDetayGoster()
        {
            if (btnAdisyonFisListesiYenile.Enabled)
            {

                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaSatirlariGetir";
                    // With no focused row, GetRowCellValue gives null and Convert.ToString turns
                    // it into an empty string, which is passed as @FaturaID.
                    Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToString(gvAdisyonFisleri.GetRowCellValue(gvAdisyonFisleri.FocusedRowHandle, "FaturaID")));

                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    DataTable dt2 = new DataTable();
                    da.Fill(dt2);

                    grSatislarKalem.DataSource = dt2;

                    // The saved layout is applied again on every reload, after the new table is
                    // bound.
                    MineTra.Genel.GridAyari.GridAyarYukle(gvSatislarKalem, this.ToString(), "SatislarKalem", Sorgu, _Sirket.KullaniciID);
                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same procedure as AdisyonDetayGoster, but for the return grid, with no enabled-button
        /// guard and no layout load.
        /// </summary>
        private void AdisyonDetayGosterIade()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaSatirlariGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToString(gvFaturaIadeListesi.GetRowCellValue(gvFaturaIadeListesi.FocusedRowHandle, "FaturaID")));

                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                DataTable dt2 = new DataTable();
                da.Fill(dt2);

                grFaturaDetay.DataSource = dt2;
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// On closing, only the cancel/complimentary grid's layout is saved; the other grids are
        /// saved by their own buttons.
        /// </summary>
        private void FrmHizliSatisRaporlari_FormClosing(object sender, FormClosingEventArgs e)
        {
            MineTra.Genel.GridAyari.GridAyarKaydet(gvIptalIkram, this.ToString(), "IptalIkram", Sorgu, _Sirket.KullaniciID);
        }

        /// <summary>
        /// Colours the first data row (handle 0) and any negative-handle row, which DevExpress uses
        /// for group and special rows, in bold red.
        /// </summary>
        private void gvKasaTahsilat_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle <= 0)
            {
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        #region Button
        private void btnPlasiyerSil_Click(object sender, EventArgs e)
        {
            txtPlasiyerSecimi.EditValue = null;
        }
        #endregion

        /// <summary>
        /// Row 0 and negative handles are red, and so are rows whose column B exactly matches one
        /// of the heading or total labels below. The match is case- and accent-sensitive, so any
        /// change to a label's text elsewhere stops the highlight.
        /// </summary>
        private void gvKasaTahsilat_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle <= 0)
            {
                e.Appearance.ForeColor = Color.Red;
            }

            if (Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tahsilatlar Toplam" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tediye Toplam" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "TAHSİLAT TOPLAMLARI" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Banka Girişleri" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Pos İşlemleri Giriş" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Pos İşlemleri İade" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tahsilatlar" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "TEDİYE TOPLAMLARI" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Banka Çıkışları" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Nakit Tediyeler" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Veresiye Satışlar" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Kasa Toplamları" ||
                Convert.ToString(gvKasaTahsilat.GetRowCellValue(e.RowHandle, "B")) == "Banka Toplamları")
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Lists return invoices in the range, filtered by the selected users and salesperson, then
        /// shows the lines of the focused one.
        /// </summary>
        private void btnIadeFisleriListele_Click(object sender, EventArgs e)
        {
            string Garsonlar = "";
            // Convert.ToString(null) is empty, so an empty user selection leaves Garsonlar as ""
            // and the query skips the user filter.
            if (Convert.ToString(txtGarson.EditValue).Length > 0)
            {
                Garsonlar = Convert.ToString(txtGarson.EditValue);
            }
            // Disabling this button turns off AdisyonDetayGoster's line loading for the receipt
            // grid.
            btnAdisyonFisListesiYenile.Enabled = false;
            Sorgu.Parameters.Clear();

            Sorgu.CommandType = CommandType.Text;
            // Selects non-deleted 'İ'/'AF' invoices whose date plus time columns fall in the
            // range. OdemeDurumu sums non-deleted cash and bank movements with the same document
            // number and type: cash 50 and bank 0 gives 'Kasa', cash 0 and bank 30 gives 'POS',
            // both positive gives 'Kasa ve POS', and anything else gives 'Tahsilat YOK'. An empty
            // @Kullanici or @PlasiyerID disables that filter; otherwise users are matched against
            // the set returned by dbo.fnInOperationStringString.
            Sorgu.CommandText = $@"Select
*,
(Select PlasiyerIsim from Plasiyerler P(NOLOCK) where P.PlasiyerID = F.PlasiyerID)PlasiyerIsim
,
(Case When ISNULL((Select sum(KS.Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND
		   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) = '0' THEN 'Kasa'
	  When ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' AND
	       ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) = '0'  THEN 'POS'
	  When ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND
		   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' THEN 'Kasa ve POS'
		    ELSE 'Tahsilat YOK' End) OdemeDurumu
From Fatura F(NOLOCK)
Where (cast(F.FaturaTarihi as datetime) + cast(F.FaturaSaati as datetime)) BETWEEN CAST(@Baslangic as NVARCHAR(30)) and CAST(@Bitis as NVARCHAR(30)) and F.Silindi = 0  
and F.FaturaTipi IN ('İ') and F.FaturaTuru = 'AF' and ((@Kullanici <> '' and F.KayitYapanKullanici IN (SELECT * from dbo.fnInOperationStringString(@Kullanici))) OR
     (@Kullanici = '' and @Kullanici = @Kullanici))
 and
	 ((@PlasiyerID = '' AND 1=1) OR
     (@PlasiyerID <> '' AND F.PlasiyerID = @PlasiyerID))
order by F.KayitTarihi";
            // Same padded "yyyyMMdd HH:mm" strings as in the print handler, with seconds 00 at the
            // start and 59 at the end.
            Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
            Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
            Sorgu.Parameters.AddWithValue("@Kullanici", Garsonlar);
            // Here the salesperson is sent as text ("" when none), while btnYenilePlasiyer_Click
            // sends an int (-1 when none).
            Sorgu.Parameters.AddWithValue("@PlasiyerID", (txtPlasiyerSecimi.EditValue == null ? "" : Convert.ToString(txtPlasiyerSecimi.EditValue)));
            DataSet ds3 = new DataSet();
            SqlDataAdapter da3 = new SqlDataAdapter(Sorgu);
            da3.Fill(ds3);
            // Only the first result set of the query is bound.
            grFaturaIadeListesi.DataSource = ds3.Tables[0];
            gvFaturaIadeListesi.BestFitColumns();

            // Loads the focused return's lines at once, so the detail grid matches the newly bound
            // list.
            AdisyonDetayGosterIade();



        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same action as gvFaturaIadeListesi_FocusedRowChanged, for whichever event is wired to
        /// it.
        /// </summary>
        private void gvFaturaIadeListesi_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            AdisyonDetayGosterIade();
        }

        /// <summary>
        /// Stores the end date and end time as two separate HizliSatis parameters through
        /// p_ParametreKaydet. ExecuteNonQuery does not open the connection itself, so Sorgu's
        /// connection must already be open here.
        /// </summary>
        private void btnGunsonuTarihKaydet_Click(object sender, EventArgs e)
        {
            //Parametreler
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "GunsonuTarih");
            // The editor's displayed text is stored as is, in whatever format the control shows.
            Sorgu.Parameters.AddWithValue("@Deger", txtTarih2.Text);
            Sorgu.ExecuteNonQuery();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydet";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "GunsonuSaat");
            Sorgu.Parameters.AddWithValue("@Deger", txtSaat2.Text);
            Sorgu.ExecuteNonQuery();
            MessageBox.Show("Günsonu Tarih/Saat Bilgileriniz Kayıt Edildi...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Any change to the end-of-day check box is handed to GunsonuTarihSaatKontrol.
        /// </summary>
        private void txtGunsonuTarihSaat_CheckedChanged(object sender, EventArgs e)
        {
            GunsonuTarihSaatKontrol();
        }

        /// <summary>
        /// Saves the receipt grid and line grid layouts under the same keys that are used to load
        /// them.
        /// </summary>
        private void btnTasarimiKaydet_Click(object sender, EventArgs e)
        {
            MineTra.Genel.GridAyari.GridAyarKaydet(gvAdisyonFisleri, this.ToString(), "AdisyonFisleri", Sorgu, _Sirket.KullaniciID);
            MineTra.Genel.GridAyari.GridAyarKaydet(gvSatislarKalem, this.ToString(), "SatislarKalem", Sorgu, _Sirket.KullaniciID);
            MessageBox.Show("Tasarım Kayıt Edildi...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Runs p_PlasiyerPrimRaporu for the range and salesperson, binds the result, then applies
        /// the saved layout.
        /// </summary>
        private void btnYenilePlasiyer_Click(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_PlasiyerPrimRaporu";
            Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year.ToString() + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
            Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year.ToString() + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
            // -1 is sent when no salesperson is chosen; otherwise the value must convert to Int32,
            // or Convert.ToInt32 throws.
            Sorgu.Parameters.AddWithValue("@PlasiyerID", (txtPlasiyerSecimi.EditValue == null ? -1 : Convert.ToInt32(txtPlasiyerSecimi.EditValue)));

            // Only the adapter is disposed; the filled table stays bound to the grid.
            using (SqlDataAdapter da = new SqlDataAdapter(Sorgu))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                grPlasiyerRaporu.DataSource = dt;
            }

            MineTra.Genel.GridAyari.GridAyarYukle(gvPlasiyerRaporu, this.ToString(), "PlasiyerKomisyonRaporu", Sorgu, _Sirket.KullaniciID);
        }

        /// <summary>
        /// Uses the same "PlasiyerKomisyonRaporu" key that btnYenilePlasiyer_Click loads.
        /// </summary>
        private void btnTasarimKaydetPlasiyer_Click(object sender, EventArgs e)
        {
            MineTra.Genel.GridAyari.GridAyarKaydet(gvPlasiyerRaporu, this.ToString(), "PlasiyerKomisyonRaporu", Sorgu, _Sirket.KullaniciID);
            MessageBox.Show("Tasarım Kayıt Edildi...", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base Form release its handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
