/*
 * Shows the stored report designs in a grid and opens them as tabs through a GuiController that
 * wraps the tabbed view. A new design is named in the properties dialog, added to the repository,
 * then opened. The placeholder host fills the right pane only while no tab is open. A reload
 * request from the repository, or the refresh button, rebinds the grid and refreshes the open
 * tabs.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using Galbelix.ReportOffice.Core.Model;

namespace Galbelix.ReportOffice.Core.Forms
{
    /// <summary>
    /// The designer window: the list of stored report designs beside the tabs of the open ones.
    /// </summary>
    public partial class AdvReportForm : XtraForm
    {
        /// <summary>
        /// Opens, refreshes and closes the tabs of tabbedView1, so it is built only after
        /// InitializeComponent has created that view.
        /// </summary>
        private readonly GuiController controller;

        public AdvReportForm()
        {
            InitializeComponent();

            controller = new GuiController(tabbedView1);
            tabbedView1.DocumentAdded += TabbedView_DocumentsChanged;
            tabbedView1.DocumentClosed += TabbedView_DocumentsChanged;
            // The button is looked up by name among the host's direct child controls.
            documentHost.Controls["newReportButton"].Click += NewReportButton_Click;

            LoadDesigns();
            Repository.Context.ReloadNeeded += Repository_ReloadNeeded;
        }

        private void LoadDesigns()
        {
            gridControl.DataSource = Repository.Context.ReportDesigns;
        }

        private void Repository_ReloadNeeded(object sender, EventArgs e)
        {
            LoadDesigns();
            controller.RefreshTabs();
        }

        private void TabbedView_DocumentsChanged(object sender, DocumentEventArgs e)
        {
            // Runs on both add and close; closing the last tab drops the count to 0 and brings the
            // placeholder back.
            documentHost.Visible = tabbedView1.Documents.Count == 0;
            if (documentHost.Visible)
            {
                documentHost.BringToFront();
            }
        }

        private void NewReport()
        {
            var title = "Yeni Rapor";
            // A false result means the dialog was cancelled and nothing is added; the title comes
            // back by ref with the name the user entered.
            if (!ReportProperties.Execute(Repository.NewId, ref title))
            {
                return;
            }

            // The design is stored first, so the tab that opens edits the stored instance.
            var design = Repository.Context.Add(new Design { DizaynIsmi = title });
            controller.OpenDocument(design, false);
        }

        private void OpenFocusedDesign()
        {
            // Gives null when no row is focused or the row is not a Design, and then nothing
            // opens.
            var design = gridView.GetFocusedRow() as Design;
            if (design != null)
            {
                controller.OpenDocument(design, false);
            }
        }

        private void NewReportButton_Click(object sender, EventArgs e) { NewReport(); }

        private void btnNewReport_ItemClick(object sender, ItemClickEventArgs e) { NewReport(); }

        private void btnOpenReport_ItemClick(object sender, ItemClickEventArgs e) { OpenFocusedDesign(); }

        private void gridView_DoubleClick(object sender, EventArgs e) { OpenFocusedDesign(); }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadDesigns();
            controller.RefreshTabs();
        }

        private void btnCloseAll_ItemClick(object sender, ItemClickEventArgs e) { controller.CloseAll(); }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A blank help address skips Process.Start.
            if (!string.IsNullOrWhiteSpace(AdvancedReports.Context.HelpUri))
            {
                Process.Start(AdvancedReports.Context.HelpUri);
            }
        }

        private void AdvReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every open report is closed first; a Cancel on a save prompt keeps the window open.
            controller.CloseAll();
            e.Cancel = tabbedView1.Documents.Count > 0;
        }
    }
}
