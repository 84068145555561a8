/*
 * Builds ad hoc reports from SQL Server views. The constructor lists every view from
 * INFORMATION_SCHEMA. Picking a view loads its columns into the column and total lists, and the
 * report button turns those picks and the filter rows in dtkisit into one SELECT. It fills a
 * DataTable, sums the chosen number columns in memory and opens the result in a separate window.
 * Every step reuses the one shared Sorgu command, so each step clears its parameters and resets
 * its text before running. Failures are logged through YKHata.Kaydet instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra.Hata;

namespace MineTra
{
    /// <summary>
    /// Free report: pick a database view, the columns to list, the columns to total and the
    /// filter rows, then btnIlerle4 runs the query and opens the result in its own window.
    /// </summary>
    public partial class FrmSerbestRapor : Form
    {
        /// <summary>
        /// Filter rows: Kolon (a column of the view), Kosul (=, &lt;&gt;, &gt;, &lt;, &gt;=, &lt;=, LIKE)
        /// and Deger. A row with no Kolon is ignored.
        /// </summary>
        public DataTable dtkisit = new DataTable();

        /// <summary>
        /// One command is shared by the constructor and both handlers, and each leaves its own
        /// parameters and text behind. ExecuteReader needs this command's connection to be open
        /// already.
        /// </summary>
        private readonly SqlCommand Sorgu;
        private readonly SirketBilgileri _Sirket;

        /// <summary>
        /// These operators are pasted into the SQL text as they are, so the condition is checked
        /// against this list first. For example, "like" becomes "LIKE" and matches, while "!=" is
        /// not in the list and becomes "=".
        /// </summary>
        private static readonly string[] Kosullar = { "=", "<>", ">", "<", ">=", "<=", "LIKE" };

        public FrmSerbestRapor(SqlCommand Sorgu, SirketBilgileri _Sirket)
        {
            InitializeComponent();
            this.Sorgu = Sorgu;
            this._Sirket = _Sirket;

            // All three columns are strings, so each Deger is sent as a string parameter and SQL
            // Server converts it when it compares the value with the column.
            dtkisit.Columns.Add("Kolon", typeof(string));
            dtkisit.Columns.Add("Kosul", typeof(string));
            dtkisit.Columns.Add("Deger", typeof(string));
            grKisit.DataSource = dtkisit;

            try
            {
                // This clears any parameters a caller may have left on the shared command before
                // it is reused.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select TABLE_NAME From INFORMATION_SCHEMA.VIEWS Order By TABLE_NAME";
                using (SqlDataReader oku = Sorgu.ExecuteReader())
                    while (oku.Read())
                        LVViewListesi.Items.Add(Convert.ToString(oku["TABLE_NAME"]));
            }
            catch (Exception ex)
            {
                // The error is logged and not thrown again, so the form still opens with the view
                // list partly filled or empty.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the chosen view's columns into LVKolonlar, and its number columns into
        /// LVToplamlar. With no view selected both lists are left empty.
        /// </summary>
        public void LVViewListesi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both lists are cleared first so that columns from the previously chosen view
                // never stay behind.
                LVKolonlar.Items.Clear();
                LVToplamlar.Items.Clear();
                if (LVViewListesi.SelectedItem == null)
                    return;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // ISNULL turns the missing length of non-character types into 0, so the
                // Convert.ToInt32 below never receives DBNull.
                Sorgu.CommandText = "Select COLUMN_NAME, DATA_TYPE, ISNULL(CHARACTER_MAXIMUM_LENGTH,0) Uzunluk From INFORMATION_SCHEMA.COLUMNS Where TABLE_NAME = @View Order By ORDINAL_POSITION";
                Sorgu.Parameters.AddWithValue("@View", Convert.ToString(LVViewListesi.SelectedItem));
                using (SqlDataReader oku = Sorgu.ExecuteReader())
                {
                    while (oku.Read())
                    {
                        YKKolon kolon = new YKKolon();
                        kolon.KolonIsmi = Convert.ToString(oku["COLUMN_NAME"]);
                        kolon.KolonTipi = KolonTipi(Convert.ToString(oku["DATA_TYPE"]));
                        kolon.Uzunluk = Convert.ToInt32(oku["Uzunluk"]);
                        LVKolonlar.Items.Add(kolon);
                        // Only integer and decimal types can be totalled. The same YKKolon object
                        // goes into both lists.
                        if (kolon.KolonTipi == YKKolonTipi.Int || kolon.KolonTipi == YKKolonTipi.Decimal)
                            LVToplamlar.Items.Add(kolon);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Runs the report and shows it. No selected column lists every column of the view.
        /// </summary>
        public void btnIlerle4_Click(object sender, EventArgs e)
        {
            try
            {
                if (LVViewListesi.SelectedItem == null)
                {
                    MessageBox.Show("Rapor için bir görünüm seçmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                List<string> kolonlar = new List<string>();
                foreach (object item in LVKolonlar.SelectedItems)
                    kolonlar.Add(Kapat(((YKKolon)item).KolonIsmi));

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // With columns A and B of view V selected, this gives "Select [A],[B] From
                // [V](NOLOCK)". With nothing selected, it gives "Select * From [V](NOLOCK)".
                string sql = "Select " + (kolonlar.Count == 0 ? "*" : string.Join(",", kolonlar)) +
                             " From " + Kapat(Convert.ToString(LVViewListesi.SelectedItem)) + "(NOLOCK)";
                List<string> kosullar = new List<string>();
                foreach (DataRow dr in dtkisit.Rows)
                {
                    // Reading fields of a deleted DataRow throws, so deleted rows are skipped
                    // before any field is read.
                    if (dr.RowState == DataRowState.Deleted || Convert.ToString(dr["Kolon"]).Trim().Length == 0)
                        continue;
                    string kosul = Convert.ToString(dr["Kosul"]).Trim().ToUpperInvariant();
                    if (Array.IndexOf(Kosullar, kosul) < 0)
                        kosul = "=";
                    // The name comes from the number of conditions already added, so names run
                    // @p0, @p1 and so on without gaps, even when rows are skipped. A row with
                    // Kolon "Tutar", ">" and "100" gives "[Tutar] > @p0", with @p0 set to "100".
                    string parametre = "@p" + kosullar.Count;
                    kosullar.Add(Kapat(Convert.ToString(dr["Kolon"]).Trim()) + " " + kosul + " " + parametre);
                    // The value is bound as it stands, so for LIKE the user has to type any %
                    // wildcards into Deger.
                    Sorgu.Parameters.AddWithValue(parametre, Convert.ToString(dr["Deger"]));
                }
                if (kosullar.Count > 0)
                    sql += " Where " + string.Join(" and ", kosullar);
                Sorgu.CommandText = sql;

                DataTable sonuc = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(Sorgu))
                    da.Fill(sonuc);

                List<string> toplamlar = new List<string>();
                foreach (object item in LVToplamlar.SelectedItems)
                {
                    string ad = ((YKKolon)item).KolonIsmi;
                    // A total column can be missing from the result when the user picked only some
                    // columns and left it out, so its sum is skipped rather than letting Compute
                    // throw.
                    if (sonuc.Columns.Contains(ad))
                        toplamlar.Add(ad + ": " + Convert.ToString(sonuc.Compute("Sum([" + ad.Replace("]", "\\]") + "])", "")));
                }

                RaporGoster(Convert.ToString(LVViewListesi.SelectedItem), sonuc, string.Join("    ", toplamlar));
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private static void RaporGoster(string baslik, DataTable sonuc, string toplamlar)
        {
            // The window is modeless and has no owner, so it stays open after this form closes,
            // and several reports can be open at once.
            Form frm = new Form();
            frm.Text = baslik;
            frm.Size = new System.Drawing.Size(800, 500);
            DataGridView gr = new DataGridView();
            gr.Dock = DockStyle.Fill;
            gr.ReadOnly = true;
            gr.AllowUserToAddRows = false;
            gr.DataSource = sonuc;
            Label lb = new Label();
            lb.Dock = DockStyle.Bottom;
            lb.Text = toplamlar;
            // The grid is added before the label so that the label is docked first at the bottom
            // and the grid fills only the space left above it.
            frm.Controls.Add(gr);
            frm.Controls.Add(lb);
            frm.Show();
        }

        /// <summary>
        /// Bracket-quotes a view or column name, doubling any "]" in it.
        /// </summary>
        private static string Kapat(string isim)
        {
            return "[" + isim.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Maps an INFORMATION_SCHEMA DATA_TYPE name to YKKolonTipi, ignoring case, so "BigInt"
        /// becomes Int. Every type not listed, such as varchar or uniqueidentifier, falls back to
        /// Nvarchar.
        /// </summary>
        private static YKKolonTipi KolonTipi(string veriTipi)
        {
            switch (veriTipi.ToLowerInvariant())
            {
                case "bit":
                    return YKKolonTipi.Bit;
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                    return YKKolonTipi.Int;
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney":
                case "float":
                case "real":
                    return YKKolonTipi.Decimal;
                case "date":
                case "datetime":
                case "datetime2":
                case "smalldatetime":
                    return YKKolonTipi.Datetime;
                default:
                    return YKKolonTipi.Nvarchar;
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Only this form closes. Report windows opened from it stay open.
            Close();
        }
    }
}
