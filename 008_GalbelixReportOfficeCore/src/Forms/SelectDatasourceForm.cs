using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Galbelix.ReportOffice.Core.Forms
{
    /// <summary>
    /// Lets the user tick the database tables and views to add to a report as data sources.
    /// </summary>
    public partial class SelectDatasourceForm : XtraForm
    {
        private const string SelectColumn = "Sec";

        private readonly DataTable table;

        private SelectDatasourceForm(DataTable data)
        {
            InitializeComponent();

            table = data.Copy();
            table.Columns.Add(SelectColumn, typeof(bool)).DefaultValue = false;
            foreach (DataRow row in table.Rows)
            {
                row[SelectColumn] = false;
            }

            gridControl.DataSource = table;
        }

        /// <summary>
        ///     Shows the given tables and views (TABLE_NAME, TABLE_TYPE)
        ///     and returns the names ticked, or null when canceled.
        /// </summary>
        public static List<string> SelectDatasources(DataTable data)
        {
            using (var form = new SelectDatasourceForm(data))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                return form.table.Rows.Cast<DataRow>()
                    .Where(r => (bool) r[SelectColumn])
                    .Select(r => (string) r["TABLE_NAME"])
                    .ToList();
            }
        }
    }
}
