/*
 * Tests the debugging inspector window against a small form built by CariForm. That form holds a
 * panel with two text boxes sharing one name and an unnamed label, plus a grid carrying a data
 * table, one view and one column. Each test attaches the window to the form and then checks one
 * thing: what the window lists, what a selection holds, or what closing does. The list itself is
 * found with List. InspectorWindow.Instance is process-wide, so each test disposes it before it
 * ends.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DravaLor.Forms.Debugging;
using Xunit;

namespace DravaLor.Tests
{
    public class InspectorTests
    {
        /// <summary>
        /// Depth-first search over the child controls in order. A child that is a ComboBoxEdit is
        /// returned; otherwise the first one found beneath that child is returned. The result is
        /// null when the whole subtree has none.
        /// </summary>
        static ComboBoxEdit List(Control root) =>
            root.Controls.Cast<Control>().Select(c => c as ComboBoxEdit ?? List(c)).FirstOrDefault(c => c != null);

        static Form CariForm(out TextBox unvan)
        {
            var form = new Form { Name = "frmCari" };
            var panel = new Panel { Name = "pnlUst" };
            unvan = new TextBox { Name = "txtUnvan" };
            panel.Controls.Add(unvan);
            // A second text box with the same name. The expected list shows it as "txtUnvan (1)",
            // so a repeated name gets a counter suffix.
            panel.Controls.Add(new TextBox { Name = "txtUnvan" });
            // This label has no name and does not appear in the expected list.
            panel.Controls.Add(new Label());
            // The table is named "Cari", yet the expected entry for the data source reads
            // "DataTable", its type name.
            var grid = new GridControl { Name = "gridCari", DataSource = new DataTable("Cari") };
            var view = new GridView(grid) { Name = "gridView1" };
            view.Columns.Add(new GridColumn { Name = "colUnvan", FieldName = "Unvan" });
            grid.MainView = view;
            form.Controls.Add(panel);
            form.Controls.Add(grid);
            return form;
        }

        // Job: AnaSayfa's inspector button lists the form's controls, and a grid's source, views and columns.
        [Fact]
        public void AttachTo_ListsControlsAndGridParts()
        {
            using (var form = CariForm(out _))
            {
                InspectorWindow.AttachTo(form);
                var items = List(InspectorWindow.Instance).Properties.Items.Cast<string>().ToList();

                // The order is depth-first: form, then panel, then the panel's text boxes, then
                // the grid followed by its data source, its view and the view's columns.
                Assert.Equal(new[]
                {
                    "<b>frmCari</b> System.Windows.Forms.Form",
                    "<b>pnlUst</b> System.Windows.Forms.Panel",
                    "<b>txtUnvan</b> System.Windows.Forms.TextBox",
                    "<b>txtUnvan (1)</b> System.Windows.Forms.TextBox",
                    "<b>gridCari</b> DevExpress.XtraGrid.GridControl",
                    "<b>DataTable</b> System.Data.DataTable",
                    "<b>gridView1</b> DevExpress.XtraGrid.Views.Grid.GridView",
                    "<b>colUnvan</b> DevExpress.XtraGrid.Columns.GridColumn",
                }, items);
                InspectorWindow.Instance.Dispose();
            }
        }

        // Choosing an entry shows that object; once the control is disposed the selection is dropped.
        [Fact]
        public void ChosenControl_Disposed_SelectionDropped()
        {
            using (var form = CariForm(out var unvan))
            {
                InspectorWindow.AttachTo(form);
                var list = List(InspectorWindow.Instance);
                // Picks the entry by its exact text, markup included, so the index points at the
                // first text box and not at the "(1)" duplicate.
                list.SelectedIndex = list.Properties.Items.IndexOf("<b>txtUnvan</b> System.Windows.Forms.TextBox");
                Assert.Same(unvan, InspectorWindow.Instance.SelectedObject);

                // Only the selected control is disposed, not the form, and that alone must clear
                // SelectedObject.
                unvan.Dispose();
                Assert.Null(InspectorWindow.Instance.SelectedObject);
                InspectorWindow.Instance.Dispose();
            }
        }

        // Closing by the user only hides the window; the same instance comes back.
        [Fact]
        public void UserClose_HidesSameInstance()
        {
            using (var form = new Form { Name = "frmBos" })
            {
                InspectorWindow.AttachTo(form);
                var window = InspectorWindow.Instance;
                // Close stands in for the user closing the window. The asserts below expect the
                // window to be hidden, not disposed.
                window.Close();

                Assert.False(window.IsDisposed);
                Assert.False(window.Visible);
                Assert.Same(window, InspectorWindow.Instance);
                // Dispose is called explicitly because Close left the window alive.
                window.Dispose();
            }
        }
    }
}
