using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraSplashScreen;
using Galbelix.ReportOffice.Core.Model;

namespace Galbelix.ReportOffice.Core.Forms
{
    /// <summary>
    /// Manages report tabs in the docking view: opening, save prompts, deletion and bulk close.
    /// </summary>
    public sealed class GuiController
    {
        /// <summary>
        /// Set by the closing handler so CloseAll can tell a user Cancel from a close that failed
        /// for another reason.
        /// </summary>
        private bool closeCanceled;

        public BaseView View { get; }

        public System.Collections.Generic.List<ReportDocument> OpenReports =>
            View.Documents.Select(doc => doc.Control).OfType<ReportDocument>().ToList();

        /// <summary>
        ///     Creates a new GuiController instance.
        /// </summary>
        /// <param name="view">Host view</param>
        public GuiController(BaseView view)
        {
            View = view;
            View.DocumentClosing += DocumentClosing;
        }

        /// <summary>
        ///     Check if the closed document has changes,
        ///     and asks for save.
        /// </summary>
        private void DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            // Reset on every close so a Cancel from an earlier tab does not stop later loops.
            closeCanceled = false;

            var document = e.Document.Control as ReportDocument;
            if (document == null || !document.Modified)
                return;

            // Answering No closes the tab and discards the edits.
            switch (XtraMessageBox.Show("Değişiklikleri kaydetmek istiyor musunuz?", "Onay", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    document.Save();
                    break;

                case DialogResult.Cancel:
                    e.Cancel = true;
                    closeCanceled = true;
                    break;
            }
        }

        /// <summary>
        ///     Adds a control into a new document.
        /// </summary>
        public void AddDocument(Control control, string title)
        {
            var doc = View.AddDocument(control);
            doc.Caption = title;
            View.ActivateDocument(control);
        }

        /// <summary>
        ///     Creates a new document using the
        ///     given model instance.
        /// </summary>
        /// <param name="design">Model entity instance</param>
        private void LoadDocument(Design design)
        {
            if (design == null)
            {
                throw new ArgumentNullException(nameof(design));
            }

            var control = new ReportDocument(design);
            control.SavingAll += SavingAll;
            control.Deleting += Deleting;

            // Saves right away, so a new design gets its database id and row before the tab
            // appears.
            control.Save();

            AddDocument(control, design.DizaynIsmi);
        }

        /// <summary>
        ///     Closes the selected report document,
        ///     asking for confirmation before deleting
        ///     the document from the database.
        /// </summary>
        private void Deleting(object sender, EventArgs e)
        {
            // Designs without a stored id have no row to delete.
            int? id = (sender as ReportDocument)?.Design.Id;
            if (id == null || id <= 0)
            {
                return;
            }

            var document = View.Documents.FirstOrDefault(d =>
                (d.Control is ReportDocument) && ((ReportDocument) d.Control).Design.Id == id);
            if (document == null)
            {
                return;
            }

            if (XtraMessageBox.Show("Bu raporu silmek istediğinizden emin misiniz? Bu işlem geri alınamaz!", "Onay",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            ((ReportDocument) document.Control).Modified = false;
            View.Controller.Close(document);
            // Deleted only after the tab is closed, so the tab never shows a design that no longer
            // exists.
            Repository.Context.Remove(id.Value);
        }

        /// <summary>
        ///     Raised when the "Save All" command
        ///     of the main toolbar raised.
        /// </summary>
        private void SavingAll(object sender, EventArgs e)
        {
            OpenReports.ForEach(r => r.Save());
        }

        /// <summary>
        ///     Opens a container document for the
        ///     given design.
        /// </summary>
        /// <param name="design">Design to be opened</param>
        /// <param name="save">Changes will be saved, if the value is true</param>
        public void OpenDocument(Design design, bool save)
        {
            if (design == null)
            {
                throw new ArgumentNullException(nameof(design));
            }

            // Tabs are matched by their Tag, which must hold the design id as an int or the cast
            // throws.
            var report = OpenReports.FirstOrDefault(r => (int) r.Tag == design.Id);
            if (report != null)
            {
                if (save)
                {
                    report.Save();
                }

                View.ActivateDocument(report);
            }
            else
            {
                // A progress splash covers document loading; finally closes it even if loading
                // throws.
                SplashScreenManager.ShowForm(typeof(ProgressForm), true, false);
                try
                {
                    LoadDocument(design);
                }
                finally
                {
                    SplashScreenManager.CloseForm(false);
                }
            }
        }

        /// <summary>
        ///     Closes all open documents, asking for
        ///     confirmation when closing a modified document.
        /// </summary>
        public void CloseAll()
        {
            // Walks backwards because each close removes an entry from Documents.
            for (var index = View.Documents.Count - 1; index >= 0; index--)
            {
                // Stops only when the user chose Cancel; other refused closes are skipped and the
                // loop goes on.
                if (!View.Controller.Close(View.Documents[index]) && closeCanceled)
                {
                    return;
                }
            }
        }

        /// <summary>
        ///     Refreshes the document headers, using the
        ///     changed data from the model.
        /// </summary>
        public void RefreshTabs()
        {
            // Re-reads names from each tab's Design, so renames show up without reopening tabs.
            View?.Documents.Where(d => d.Control is ReportDocument)
                .ForEach(d => d.Caption = ((ReportDocument) d.Control).Design.DizaynIsmi);
        }
    }
}
