// Stand-in for DevExpress XtraCharts (DevExpress.XtraCharts.ChartControl): a chart of its series, drawn plainly (a pie for pie views, bars otherwise).
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal, Color.Chocolate, Color.SlateGray };

        public ChartControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
        }

        public SeriesCollection Series { get; }
        public Legend Legend { get; } = new Legend();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();

        /// <summary>The chart's data as text: one line per point (series, argument, values).</summary>
        internal string DataText()
        {
            var sb = new StringBuilder();
            foreach (Series s in Series)
                foreach (SeriesPoint p in s.Points)
                    sb.AppendLine(s.Name + "\t" + Convert.ToString(p.Argument, CultureInfo.CurrentCulture) + "\t" + string.Join("\t", p.Values.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture))));
            return sb.ToString();
        }

        /// <summary>
        /// Both the preview and the two exports use only the tab-separated data text, and the
        /// exports write it as UTF-8, so neither file is a real PDF or XLSX document as DevExpress
        /// produces.
        /// </summary>
        public void ShowPrintPreview() { DevExpress.XtraPrinting.PrintPreviewWindow.Show(Text, DataText()); }
        public void ExportToPdf(string filePath) { File.WriteAllText(filePath, DataText(), Encoding.UTF8); }
        public void ExportToXlsx(string filePath) { File.WriteAllText(filePath, DataText(), Encoding.UTF8); }

        /// <summary>
        /// Draws only the first series, using the absolute value of each point's first value, with
        /// no axes, titles or legend, unlike DevExpress, which draws every series; Legend and
        /// OptionsPrint are never read in this control's code.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Series s = Series.Count > 0 ? Series[0] : null;
            if (s == null || s.Points.Count == 0) return;
            Rectangle area = ClientRectangle;
            area.Inflate(-10, -10);
            double[] values = s.Points.Select(p => p.Values.Length > 0 ? Math.Abs(Convert.ToDouble(p.Values[0], CultureInfo.InvariantCulture)) : 0).ToArray();
            double total = values.Sum(), max = values.Max();
            if (total <= 0) return;
            if (s.View is PieSeriesView)
            {
                int d = Math.Min(area.Width / 2, area.Height);
                var pie = new Rectangle(area.X, area.Y, d, d);
                float start = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    float sweep = (float)(values[i] / total * 360);
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) e.Graphics.FillPie(b, pie, start, sweep);
                    start += sweep;
                    string text = Convert.ToString(s.Points[i].Argument, CultureInfo.CurrentCulture) + ": " + (values[i] / total).ToString("p0", CultureInfo.CurrentCulture);
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) e.Graphics.FillRectangle(b, pie.Right + 10, area.Y + i * 18, 12, 12);
                    TextRenderer.DrawText(e.Graphics, text, Font, new Point(pie.Right + 26, area.Y + i * 18), ForeColor);
                }
            }
            else
            {
                int h = Math.Max(4, area.Height / values.Length - 4);
                for (int i = 0; i < values.Length; i++)
                {
                    int w = max <= 0 ? 0 : (int)(values[i] / max * (area.Width - 120));
                    using (var b = new SolidBrush(Palette[i % Palette.Length])) e.Graphics.FillRectangle(b, area.X + 120, area.Y + i * (h + 4), w, h);
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(s.Points[i].Argument, CultureInfo.CurrentCulture), Font, new Rectangle(area.X, area.Y + i * (h + 4), 116, h), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }

    public class Legend
    {
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }

    public class ChartOptionsPrint
    {
        public PrintSizeMode SizeMode { get; set; }
        public PrintImageFormat ImageFormat { get; set; }
    }
}
