/*
 * Builds a production report in the grid for a chosen date range and hands the listed record IDs
 * to shared print helpers. btnListele_Click runs three nested queries through the single shared
 * Sorgu command: grouped totals per stock and unit, then each matching UretimUst record, then that
 * record's UretimKalem lines. All results are written as preformatted strings into an eight-column
 * table A–H, with header rows and marker characters that gvUretim_RowStyle reads to colour each
 * level. The same pass fills Kisit, which the preview, print and print-settings handlers pass on,
 * so those reflect only the latest Listele run.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MineTra;
using MineTra.Hata;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace AlleTo.Uretim
{
    public partial class FrmUretimRapor : Form
    {
        /// <summary>
        /// Command supplied by the caller and reused for every query, for error logging and for the
        /// print helpers; each query clears its parameters and replaces its text, so it holds
        /// whatever was set last.
        /// </summary>
        SqlCommand Sorgu;
        SqlConnection _Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;
        /// <summary>
        /// Design code handed to the print preview, print and print-settings calls.
        /// </summary>
        string DizaynKodu = "UretimRaporu";
        /// <summary>
        /// Quoted UretimUst IDs, each followed by a comma, rebuilt by Listele; for example records
        /// 12 and 15 give '12','15',. It stays empty until Listele finds at least one record.
        /// </summary>
        string Kisit = "";

        public FrmUretimRapor(SqlCommand sorgu, SqlConnection Baglanti,MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Baglanti = Baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }


        private void FrmUretimRapor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the whole grid: each stock/unit summary row is followed by its records, and
        /// each record is followed by its component lines, all in one table.
        /// </summary>
        private void btnListele_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so IDs from an earlier listing do not carry over into the next
                // print.
                Kisit = "";
                DateTime baslangicTarihi = Convert.ToDateTime(txtBaslangicTarihi.DateTime.ToString("yyyy -MM-dd"));
                DateTime bitisTarihi = Convert.ToDateTime(txtBitisTarihi.DateTime.ToString("yyyy-MM-dd"));
                // An empty editor falls back to a wide bound so BETWEEN covers every date;
                // 1753-01-01 is the earliest value SQL Server's datetime type accepts.
                if (txtBaslangicTarihi.Text == "") baslangicTarihi = Convert.ToDateTime("1753-01-01");
                if (txtBitisTarihi.Text == "") bitisTarihi = Convert.ToDateTime("9999-12-31");

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Returns one row per StokID and OlcuBirimi pair: Miktar and ToplamMamulMaliyeti
                // are summed, MamulMaliyeti is averaged, nulls become 0, and Tarih is the latest
                // date. Rows with Silindi set are excluded.
                Sorgu.CommandText = @"select StokID,max(U.Tarih) as Tarih,
            (select StokIsim from Stoklar where StokID=U.StokID) as StokIsim,
            Sum(Miktar) as Miktar,OlcuBirimi,Isnull(AVG(MamulMaliyeti),0) as MamulMaliyeti ,Isnull(SUM(ToplamMamulMaliyeti),0) as ToplamMamulMaliyeti from UretimUst U 
            where U.Tarih BETWEEN @Baslangic and @Bitis and Silindi = 0 group by U.StokID,U.OlcuBirimi";

                Sorgu.Parameters.AddWithValue("@Baslangic", baslangicTarihi);
                Sorgu.Parameters.AddWithValue("@Bitis", bitisTarihi);

                using (DataSet ds = new DataSet())
                {
                    DataTable dt = new DataTable();
                    SqlDataAdapter adap = new SqlDataAdapter(Sorgu);
                    adap.Fill(ds);
                    // Creates eight string columns named A to H; gvUretim_RowStyle looks cells up
                    // by these names.
                    string karakterler = "ABCDEFGH";
                    foreach (char Karakter in karakterler)
                    {
                        dt.Columns.Add(Karakter.ToString());
                    }

                    // The table is bound before it has rows; rows added afterwards appear in the
                    // grid through the binding.
                    grUretim.DataSource = dt;
                    DataTable tabload = ds.Tables[0];
                    DataRow[] rowstablo = null;
                    rowstablo = ds.Tables[0].Select();
                    // When no group matches, nothing is added, not even the header rows, so the
                    // grid shows an empty table.
                    if (tabload.Rows.Count > 0)
                    {
                        // Three header rows, one per level of detail. Their text in A, B and C is
                        // exactly what gvUretim_RowStyle matches to colour them.
                        DataRow row = dt.NewRow();
                        row[0] = System.Convert.ToString("Stok İsim");
                        row[1] = System.Convert.ToString("Miktar");
                        row[2] = System.Convert.ToString("Ölçü Birimi");
                        row[3] = System.Convert.ToString("Mamul Maliyeti");
                        row[4] = System.Convert.ToString("Toplam Mamul Maliyeti");

                        dt.Rows.Add(row);

                        row = dt.NewRow();
                        row[0] = "";
                        row[1] = System.Convert.ToString("Fiş No");
                        row[2] = System.Convert.ToString("Stok İsim");
                        row[3] = System.Convert.ToString("Miktar");
                        row[4] = System.Convert.ToString("Ölçü Birimi");
                        row[5] = System.Convert.ToString("Mamul Maliyeti");
                        row[6] = System.Convert.ToString("Toplam Mamul Maliyeti");
                        row[7] = System.Convert.ToString("Üretim Tarihi");

                        dt.Rows.Add(row);


                        row = dt.NewRow();
                        row[0] = " ";
                        row[1] = " ";
                        row[2] = System.Convert.ToString("Sira");
                        row[3] = System.Convert.ToString("Stok İsim");
                        row[4] = System.Convert.ToString("Ölçü Birimi");
                        row[5] = System.Convert.ToString("Miktar");
                        row[6] = System.Convert.ToString("Maliyeti");

                        dt.Rows.Add(row);

                        // For each group, writes its summary row, then queries and writes its
                        // records beneath it.
                        for (int i = 0; i < rowstablo.Count(); i++)
                        {

                            row = dt.NewRow();
                            row[0] = System.Convert.ToString(rowstablo[i]["StokIsim"]);
                            // N3 gives three decimals and c3 gives the current culture's currency
                            // with three decimals; under en-US, 1234.5 becomes "1,234.500" and
                            // "$1,234.500".
                            row[1] = string.Format("{0:N3}", System.Convert.ToDecimal(rowstablo[i]["Miktar"]));
                            row[2] = System.Convert.ToString(rowstablo[i]["OlcuBirimi"]);
                            row[3] = string.Format("{0:c3}", System.Convert.ToDecimal(rowstablo[i]["MamulMaliyeti"]));
                            row[4] = string.Format("{0:c3}", System.Convert.ToDecimal(rowstablo[i]["ToplamMamulMaliyeti"]));

                            dt.Rows.Add(row);

                            // The grouped result is already fully loaded into rowstablo, so
                            // replacing the command text here does not disturb the outer loop.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The null branch lets a group whose OlcuBirimi is null find its
                            // records, because an = comparison never matches null in SQL.
                            Sorgu.CommandText = @"select ID,
                        FisNo,(select StokIsim from Stoklar where StokID=U.StokID) as StokIsim,
                        Miktar,OlcuBirimi,Isnull(MamulMaliyeti,0) as MamulMaliyeti,Isnull(ToplamMamulMaliyeti,0) as ToplamMamulMaliyeti,Tarih from UretimUst U 
                        where U.Tarih BETWEEN @Baslangic and @Bitis and Silindi = 0 and StokID = @StokID
                        and (OlcuBirimi = @OlcuBirimi or (OlcuBirimi is null and @OlcuBirimi is null))";

                            Sorgu.Parameters.AddWithValue("@Baslangic", baslangicTarihi);
                            Sorgu.Parameters.AddWithValue("@Bitis", bitisTarihi);
                            Sorgu.Parameters.AddWithValue("@StokID", System.Convert.ToInt32(rowstablo[i]["StokID"]));
                            // The raw cell value is passed, so a null unit goes through as DBNull
                            // and matches the null branch of the query.
                            Sorgu.Parameters.AddWithValue("@OlcuBirimi", rowstablo[i]["OlcuBirimi"]);

                            using (DataSet dsDeger = new DataSet())
                            {
                                SqlDataAdapter adapDeger = new SqlDataAdapter(Sorgu);
                                adapDeger.Fill(dsDeger);
                                DataRow[] rowsDeger = null;
                                rowsDeger = dsDeger.Tables[0].Select();
                                for (int i1 = 0; i1 < rowsDeger.Count(); i1++)
                                {
                                    // Each listed record's ID is appended here; this string is
                                    // what the print handlers pass on.
                                    Kisit = Kisit + "'" + System.Convert.ToString(rowsDeger[i1]["ID"]) + "',";

                                    row = dt.NewRow();
                                    // "+" in column A marks a record row for the styling handler.
                                    row[0] = "+";
                                    row[1] = System.Convert.ToString(rowsDeger[i1]["FisNo"]);
                                    row[2] = System.Convert.ToString(rowsDeger[i1]["StokIsim"]);
                                    row[3] = string.Format("{0:N3}", System.Convert.ToDecimal(rowsDeger[i1]["Miktar"]));
                                    row[4] = System.Convert.ToString(rowsDeger[i1]["OlcuBirimi"]);
                                    row[5] = string.Format("{0:c3}", System.Convert.ToDecimal(rowsDeger[i1]["MamulMaliyeti"]));
                                    row[6] = string.Format("{0:c3}", System.Convert.ToDecimal(rowsDeger[i1]["ToplamMamulMaliyeti"]));
                                    row[7] = System.Convert.ToDateTime(rowsDeger[i1]["Tarih"]).ToString("dd.MM.yyyy");

                                    dt.Rows.Add(row);




                                    // Sorgu is overwritten again for the component lines. The next
                                    // group iteration resets it at the top of the loop, so the
                                    // reset must stay there.
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;
                                    // Component lines of one record, matched by UretimID,
                                    // excluding rows flagged Silindi.
                                    Sorgu.CommandText = @"select 
                                Sira,(select StokIsim from Stoklar where StokID=UK.StokID) as StokIsim,OlcuBirimi,Miktar,Isnull(Maliyet,0) as Maliyet
                                from UretimKalem UK where UretimID=@ID and Silindi = 0";
                                    Sorgu.Parameters.AddWithValue("@ID", System.Convert.ToInt32(rowsDeger[i1]["ID"]));

                                    using (DataSet dsDeger1 = new DataSet())
                                    {
                                        SqlDataAdapter adapDeger1 = new SqlDataAdapter(Sorgu);
                                        adapDeger1.Fill(dsDeger1);
                                        DataRow[] rowsDeger1 = null;
                                        rowsDeger1 = dsDeger1.Tables[0].Select();

                                        for (int i2 = 0; i2 < rowsDeger1.Count(); i2++)
                                        {
                                            row = dt.NewRow();
                                            // A single space rather than an empty string in A,
                                            // together with "-" in B, marks a component row; the
                                            // space also lets the bold rule for non-empty A apply.
                                            row[0] = " ";
                                            row[1] = "-";
                                            row[2] = System.Convert.ToString(rowsDeger1[i2]["Sira"]);
                                            row[3] = System.Convert.ToString(rowsDeger1[i2]["StokIsim"]);
                                            row[4] = System.Convert.ToString(rowsDeger1[i2]["OlcuBirimi"]);
                                            row[5] = string.Format("{0:N3}", System.Convert.ToDecimal(rowsDeger1[i2]["Miktar"]));
                                            row[6] = string.Format("{0:c3}", System.Convert.ToDecimal(rowsDeger1[i2]["Maliyet"]));

                                            dt.Rows.Add(row);

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                // Failures are logged with the command and method name, and the user sees nothing.
                // Rows added before the failure stay in the grid, and Kisit keeps the IDs
                // collected so far.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Exports what the grid view holds, so the header and marker rows are written as ordinary
        /// rows. Cancelling the dialog does nothing.
        /// </summary>
        private void btnExcelAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.FileName = "Üretim Raporu";
            saveFileDialog1.Filter = "Excel | *.xlsx";
            DialogResult res = saveFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    gvUretim.ExportToXlsx(saveFileDialog1.FileName);
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }

        /// <summary>
        /// Same flow as the Excel export, writing a PDF file instead.
        /// </summary>
        private void btnPdfAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            saveFileDialog1.FileName = "Üretim Raporu";
            saveFileDialog1.Filter = "Pdf | *.pdf";
            DialogResult res = saveFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    gvUretim.ExportToPdf(saveFileDialog1.FileName);
                }
                catch (Exception hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
            }
        }

        /// <summary>
        /// The checks run in order and later matches override earlier ones. For example, the third
        /// header row has " " in A, so the bold rule at the non-empty check first sets Arial 10,
        /// and then the "Sira" check resets it to red with Arial 11.
        /// </summary>
        private void gvUretim_RowStyle(object sender, RowStyleEventArgs e)
        {

            // Reads the cell by column name, so the A–H names created in btnListele_Click must not
            // change.
            if (Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "A")) == "Stok İsim")
            {
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            }
            if (Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "B")) == "Fiş No")
            {
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            }
            if (Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "A")) == "+")
            {
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#0039e6");
                e.Appearance.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            }
            if (Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "B")) == "-")
            {
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#668cff");
                e.Appearance.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            }

            // Only summary rows, whose A holds a stock name, and rows with a single space in A
            // reach this branch. The second header row has "" in A, so it keeps the Arial 11 set
            // by the "Fiş No" check. A summary row whose StokIsim was null has "" in A and gets no
            // bold font.
            if(Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "A")) != "Stok İsim" && Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "A")) != "+" && Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "A")) != "")
            {
                e.Appearance.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            }


            if (Convert.ToString(gvUretim.GetRowCellValue(e.RowHandle, "C")) == "Sira")
            {
                e.Appearance.ForeColor = System.Drawing.Color.White;
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Opens the quick preview for DizaynKodu using Kisit from the last Listele run. It differs
        /// from btnYazdir_ItemClick only in the third argument, false here and true there.
        /// </summary>
        private void btnOnizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DateTime baslangicTarihi1 = Convert.ToDateTime(txtBaslangicTarihi.DateTime.ToString("yyyy -MM-dd"));
                DateTime bitisTarihi1 = Convert.ToDateTime(txtBitisTarihi.DateTime.ToString("yyyy-MM-dd"));
                if (txtBaslangicTarihi.Text == "") baslangicTarihi1 = Convert.ToDateTime("1753-01-01");
                if (txtBitisTarihi.Text == "") bitisTarihi1 = Convert.ToDateTime("9999-12-31");
                string kisit = Kisit;


                MineTra.YKUtilss.HizliMenuOnizleme(kisit, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);

            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void btnYazdirAyarlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DateTime baslangicTarihi2 = Convert.ToDateTime(txtBaslangicTarihi.DateTime.ToString("yyyy -MM-dd"));
                DateTime bitisTarihi2 = Convert.ToDateTime(txtBitisTarihi.DateTime.ToString("yyyy-MM-dd"));
                if (txtBaslangicTarihi.Text == "") baslangicTarihi2 = Convert.ToDateTime("1753-01-01");
                if (txtBitisTarihi.Text == "") bitisTarihi2 = Convert.ToDateTime("9999-12-31");
                string kisit =  Kisit;


                // Opens the print settings form with the shared command and the company's user,
                // company code and branch. The design code and Kisit are assigned before the modal
                // ShowDialog call, so the form has them when it opens.
                MineTra.FrmYazdir yazdir = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);

                yazdir.DizaynKodu = DizaynKodu;
                yazdir.kisit = kisit;
                yazdir.ShowDialog();
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DateTime baslangicTarihi3 = Convert.ToDateTime(txtBaslangicTarihi.DateTime.ToString("yyyy -MM-dd"));
                DateTime bitisTarihi3 = Convert.ToDateTime(txtBitisTarihi.DateTime.ToString("yyyy-MM-dd"));
                if (txtBaslangicTarihi.Text == "") baslangicTarihi3 = Convert.ToDateTime("1753-01-01");
                if (txtBitisTarihi.Text == "") bitisTarihi3 = Convert.ToDateTime("9999-12-31");
                string kisit = Kisit;

                // Same call as the preview, with the third argument set to true.
                MineTra.YKUtilss.HizliMenuOnizleme(kisit, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);

            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
    }
}
