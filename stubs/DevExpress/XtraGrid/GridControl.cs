// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.GridControl): a control that shows its DataSource through its MainView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Hosts a DataGridView that draws the rows of the main view (virtual mode: every cell is read from and written to
    /// the view, so row handles, focus, selection and edits stay those of the view).
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        private object dataSource;
        private BaseView mainView;
        private int initCount;
        internal readonly GridDisplay Display;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree(this);
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
            EmbeddedNavigator = new DevExpress.XtraEditors.ControlNavigator();
            Display = new GridDisplay(this) { Dock = DockStyle.Fill };
            Controls.Add(Display);
        }

        /// <summary>The data the main view shows: DataTable, DataView, IList or BindingSource.</summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource == value && value != null) return;
                dataSource = value;
                OnDataSourceChanged();
            }
        }

        private void OnDataSourceChanged()
        {
            if (initCount > 0) return;
            foreach (BaseView v in ViewCollection) if (v == mainView) v.OnDataSourceChanged();
            RefreshDisplay();
        }

        internal object GetDataSourceFor(BaseView view) { return view == mainView ? dataSource : null; }

        /// <summary>The view that shows the data.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    if (initCount == 0) value.OnDataSourceChanged();
                }
                RefreshDisplay();
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelTree LevelTree { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; }
        public DevExpress.XtraEditors.ControlNavigator EmbeddedNavigator { get; }
        /// <summary>The bar manager or ribbon whose menus the grid uses.</summary>
        public object MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        /// <summary>Raised for keys pressed in the grid before it handles them.</summary>
        public event KeyEventHandler ProcessGridKey;

        public bool IsInitializing { get { return initCount > 0; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0)
            {
                if (mainView != null) mainView.OnDataSourceChanged();
                RefreshDisplay();
            }
        }

        public void BeginUpdate() { if (mainView != null) mainView.BeginUpdate(); }
        public void EndUpdate() { if (mainView != null) mainView.EndUpdate(); }

        public void ForceInitialize()
        {
            if (mainView != null && initCount == 0) RefreshDisplay();
        }

        internal void RefreshDisplay()
        {
            if (initCount > 0) return;
            Display.Rebuild();
        }

        internal void InvalidateDisplay() { Display.Invalidate(); }
        internal void SyncFocusFromView() { Display.SyncFocus(); }
        internal void SyncSelectionFromView() { Display.SyncSelection(); }
        internal void BeginEditFromView() { Display.BeginEditFromView(); }
        internal void EndEditFromView(bool post) { Display.EndEditFromView(post); }
        internal bool ValidateEditFromView() { return Display.ValidateFromView(); }
        internal bool IsDisplayRowVisible(int displayIndex) { return Display.IsRowShown(displayIndex); }
        internal int GetFirstDisplayedIndex() { return Math.Max(0, Display.FirstDisplayedScrollingRowIndex); }
        internal void SetFirstDisplayedIndex(int index) { Display.ScrollTo(index); }
        internal void MakeDisplayRowVisible(int index) { Display.ScrollTo(index, true); }

        internal void RaiseProcessGridKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); }

        /// <summary>Focus leaving the grid posts the row added by AddNewRow, as moving to another row does.</summary>
        protected override void OnLeave(EventArgs e)
        {
            (mainView as ColumnView)?.PostNewRow();
            base.OnLeave(e);
        }

        // Input on the hosted display is also input on the grid control.
        internal void ForwardClick(EventArgs e) { OnClick(e); }
        internal void ForwardDoubleClick(EventArgs e) { OnDoubleClick(e); }
        internal void ForwardMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void ForwardMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void ForwardMouseMove(MouseEventArgs e) { OnMouseMove(e); }
        internal void ForwardKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void ForwardKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void ForwardKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
        internal void ForwardDragOver(DragEventArgs e) { OnDragOver(e); }
        internal void ForwardDragDrop(DragEventArgs e) { OnDragDrop(e); }
        internal void ForwardDragEnter(DragEventArgs e) { OnDragEnter(e); }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; Display.AllowDrop = value; }
        }

        // ---------------------------------------------------------------- export and printing
        private ColumnView ExportView
        {
            get
            {
                var v = mainView as ColumnView;
                if (v == null) throw new InvalidOperationException("The grid has no view to export.");
                return v;
            }
        }

        public void ExportToXlsx(string filePath) { ExportView.ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { ExportView.ExportToPdf(filePath); }

        /// <summary>Saves a picture of the grid as it is drawn.</summary>
        public void ExportToImage(string filePath) { ExportToImage(filePath, ImageFormat.Png); }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            int w = Math.Max(1, Display.Width), h = Math.Max(1, Display.Height);
            using (var bmp = new Bitmap(w, h))
            {
                Display.DrawToBitmap(bmp, new Rectangle(0, 0, w, h));
                bmp.Save(filePath, format);
            }
        }

        public void ShowPrintPreview() { ExportView.ShowPrintPreview(); }
        public void ShowRibbonPrintPreview() { ExportView.ShowPrintPreview(); }
        public void Print() { ExportView.ShowPrintPreview(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (BaseView v in new List<BaseView>(ViewCollection.Cast<BaseView>())) v.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The views a grid owns.</summary>
    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }

        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { if (List.Contains(view)) List.Remove(view); }

        protected override void OnInsertComplete(int index, object value)
        {
            var v = (BaseView)value;
            if (v.GridControl != grid) v.GridControl = grid;
        }
    }
}
