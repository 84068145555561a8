/*
 * Draws a pie chart of summed Miktar per group code, taken from the caller-supplied list table.
 * LoadData keeps rows whose GC is "C", groups them by the chosen column, adds one pie point per
 * group and swaps a new ChartControl into pnlSatisGrafigi. It runs with GrupKodu1 on Load and
 * again on each combo selection change, using the selected text as the column name.
 */
using DevExpress.XtraCharts;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace MelraDor.Grafik
{
    public partial class FrmGrupBazindaSatisGrafigi : Form
    {
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private MineTra.Genel.SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private ChartControl FullStackedBarChart;

        public FrmGrupBazindaSatisGrafigi(SqlCommand sorgu, SqlConnection baglanti,
                        MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
           
        }

        /// <summary>
        /// Must be assigned before the form loads; it needs a string GC column, a decimal Miktar
        /// column and string columns matching the combo items GrupKodu1 to GrupKodu6.
        /// </summary>
        public DataTable list;


        private void LoadData(string grupkodu = "GrupKodu1")
        {
            try
            {     
                // CopyToDataTable throws when no row has GC "C", so the catch is reached and the
                // previous chart stays in the panel.
                DataTable dtGroup = list.AsEnumerable().Where(i => i.Field<string>("GC") == "C").GroupBy(r => r.Field<string>(grupkodu)).
                    Select(g=> {
                        // NewRow only borrows list's schema, so the group column and Miktar keep
                        // their names; the row is never added to list.
                        var row = list.NewRow();
                        // Null or empty group values are shown under the label Boş.
                        row[grupkodu] = (g.Key == "" || g.Key == null) ? "Boş" : g.Key;
                        row["Miktar"] = g.Sum(r => r.Field<decimal>("Miktar"));
                        return row; }
                    ).CopyToDataTable();

                FullStackedBarChart = new ChartControl();


                Series series1 = new Series("Grup Bazında Satış Toplamları", ViewType.Pie);

                foreach (DataRow row in dtGroup.Rows)
                {
                    series1.Points.Add(new SeriesPoint(row[grupkodu], new object[] { Convert.ToDecimal(row["Miktar"]) }));
                }

                FullStackedBarChart.Series.Add(series1);

                //Labeller
                series1.Label.TextPattern = "{A}: {VP:p0}";
                var label1 = (PieSeriesLabel)series1.Label;
                label1.Position = PieSeriesLabelPosition.TwoColumns;

                label1.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                // Add a title to the series.
                PieSeriesView view4 = (PieSeriesView)series1.View;
                view4.Titles.Add(new SeriesTitle());
                view4.Titles[0].Text = series1.Name;

                // The threshold compares the summed Miktar value, not the slice percentage, so a
                // group totalling 9 or more is drawn pulled out.
                view4.ExplodedPointsFilters.Add(new SeriesPointFilter(SeriesPointKey.Value_1,
                    DataFilterCondition.GreaterThanOrEqual, 9d));

                view4.ExplodedPointsFilters.Add(new SeriesPointFilter(SeriesPointKey.Argument,
                    DataFilterCondition.NotEqual, "Others"));

                view4.ExplodeMode = PieExplodeMode.UseFilters;

                view4.ExplodedDistancePercentage = 30;

                view4.RuntimeExploding = true;


                view4.HeightToWidthRatio = 0.75;

                FullStackedBarChart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;

                // Dock the chart into the panel.
                FullStackedBarChart.Dock = System.Windows.Forms.DockStyle.Fill;

                // Clearing first leaves only the newest chart in the panel after each selection
                // change.
                pnlSatisGrafigi.Controls.Clear();
                pnlSatisGrafigi.Controls.Add(FullStackedBarChart);
            }
            catch (Exception)
            {
            }

        }

        private void FrmGrupBazindaSatisGrafigi_Load(object sender, EventArgs e)
        {
            LoadData("GrupKodu1");
        }

        private void txtGrupSecimi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item text is used directly as the column name to group by.
            LoadData(txtGrupSecimi.Text);
        }
    }
}
