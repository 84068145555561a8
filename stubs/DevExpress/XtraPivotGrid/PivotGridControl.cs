// Stand-in for DevExpress XtraPivotGrid (DevExpress.XtraPivotGrid.PivotGridControl): a pivot table over its DataSource; the stand-in shows and exports the source rows.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Unlike DevExpress, this stub shows the DataSource rows unpivoted in a read-only grid, and
    /// both exports write DataText's tab-separated UTF-8 lines instead of real XLSX or PDF files.
    /// </summary>
    public class PivotGridControl : UserControl
    {
        private readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private object dataSource;

        public PivotGridControl() { Controls.Add(view); }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; view.DataSource = value; }
        }

        /// <summary>The source rows as text (a header line of field names, one line per row).</summary>
        internal string DataText()
        {
            var sb = new StringBuilder();
            if (dataSource == null) return string.Empty;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list == null) return string.Empty;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            sb.AppendLine(string.Join("\t", props.Cast<PropertyDescriptor>().Select(p => p.DisplayName)));
            foreach (object row in list)
                sb.AppendLine(string.Join("\t", props.Cast<PropertyDescriptor>().Select(p => Convert.ToString(p.GetValue(row), CultureInfo.CurrentCulture))));
            return sb.ToString();
        }

        public void ExportToXlsx(string filePath) { File.WriteAllText(filePath, DataText(), Encoding.UTF8); }
        public void ExportToPdf(string filePath) { File.WriteAllText(filePath, DataText(), Encoding.UTF8); }
    }
}
