/*
 * Hosts a Snap report editor for one Design record. The constructor loads the record's stored
 * layout into the editor. Save writes the serialized layout, the edit time and the current user
 * back to the record, then commits through Context. Save-all and delete are only raised as events
 * for the owner to handle. Data-source loading and list insertion both run behind a progress
 * splash that is always paired with a close.
 */
using DevExpress.Snap.Core.API;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galbelix.ReportOffice.Core.DataSources;
using Galbelix.ReportOffice.Core.Model;
using static Galbelix.ReportOffice.Core.Model.Repository;
using Galbelix.ReportOffice.Core.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galbelix.ReportOffice.Core.Forms
{
    public partial class ReportDocument : XtraUserControl
    {
        public bool Modified
        {
            get { return snapControl.Modified; }
            set { snapControl.Modified = value; }
        }

        public event EventHandler SavingAll;

        public event EventHandler Deleting;

        public Design Design { get; }

        private IContainer components = null;

        private readonly SnapSerializer serializer;

        /// <summary>
        /// The parameterless constructor builds the designer controls and is chained by the public
        /// constructor.
        /// </summary>
        ReportDocument() { InitializeComponent(); }

        public ReportDocument(Design design) : this()
        {
            if (design == null) throw new ArgumentNullException("design");

            // Tag carries the design's Id so the control can be matched to its record.
            Tag = design.Id;
            Design = design;

            // The serializer is bound to this snapControl, so it must exist before the stored
            // layout is deserialized below.
            serializer = new SnapSerializer(snapControl);

            snapControl.Document.PrepareSnList += Document_PrepareSnList;
            snapControl.Document.BeforeInsertSnList += Document_BeforeInsertSnList;
            snapControl.Document.AfterInsertSnList += Document_AfterInsertSnList;

            // An empty or null Dizayn leaves the editor with its blank default document.
            if (string.IsNullOrEmpty(design.Dizayn))
            { } else serializer.Deserialize(design.Dizayn);
        }

        static void Document_BeforeInsertSnList(object sender, BeforeInsertSnListEventArgs e)
        {
            // Opens the splash that Document_AfterInsertSnList closes once the list has been
            // inserted.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(ProgressForm), true, false);
        }

        void Document_AfterInsertSnList(object sender, AfterInsertSnListEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Runs before a list template is inserted and sets EditorRowLimit to 0 on each field that
        /// parses as a SnapList.
        /// </summary>
        static void Document_PrepareSnList(object sender, PrepareSnListEventArgs e)
        {
            foreach (var field in e.Template.Fields)
            {
                var snList = e.Template.ParseField(field) as SnapList;

                if (snList == null)
                { }
                else
                {
                    // BeginUpdate and EndUpdate wrap the change so it is applied as a single
                    // update.
                    snList.BeginUpdate();
                    snList.EditorRowLimit = 0;
                    snList.EndUpdate();
                }
            }
        }

        void btnSave_ItemClick(object sender, ItemClickEventArgs e) { Save(); }

        public void Save()
        {
            Design.DuzenlemeTarihi = DateTime.Now;
            Design.DuzenlemeYapanKullanici = AdvancedReports.Context.CurrentUser;

            Design.Dizayn = serializer.Serialize();
            // Clearing Modified marks the editor's current state as saved.
            snapControl.Modified = false;

            Context.SaveChanges();
        }

        void btnSaveAll_ItemClick(object sender, ItemClickEventArgs e) { SavingAll?.Invoke(this, EventArgs.Empty); }

        void btnProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            var title = Design.DizaynIsmi;

            // Execute edits title through ref, and the new name is stored and committed only when
            // it returns true.
            if (ReportProperties.Execute(Design.Id, ref title))
            {
                Design.DizaynIsmi = title;

                Context.SaveChanges();
            }
        }

        void btnGalbelixDb_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var factory = new DataSourceFactory(null))
            {
                var data = factory.GetTablesAndViews();
                var list = SelectDatasourceForm.SelectDatasources(data);

                // Returning here, before the splash is shown, means no splash is ever left open
                // for an empty or cancelled selection.
                if ((list == null) || (list.Count == 0)) return;

                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(ProgressForm), true, false);

                // The finally block closes the splash even if loading a table throws.
                try
                {
                    LoadDataSources(snapControl, factory, list);
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
            }
        }

        /// <summary>
        /// Each selected name becomes a data source named after it, filled with GetDataSet(name,
        /// "*"); a null list adds nothing.
        /// </summary>
        public static void LoadDataSources(DevExpress.Snap.SnapControl control, DataSourceFactory factory, List<string> list)
        {
            if (list == null) return;

            list.ForEach(d =>
            {
                control.Document.DataSources.Add(new DataSourceInfo(d, factory.GetDataSet(d, "*")));
                // DoEvents lets the UI and splash repaint between tables.
                Application.DoEvents();
            });
        }

        void btnDeleteReport_ItemClick(object sender, ItemClickEventArgs e) { Deleting?.Invoke(this, EventArgs.Empty); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
