// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Base.BaseView): the view of a GridControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of every grid view: ties a view to its GridControl and carries the input events the control forwards.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount, updateCount;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public string PaintStyleName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>The control that shows this view.</summary>
        public virtual GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
                OnGridControlChanged();
            }
        }

        /// <summary>The data the view shows: the grid's data source for the main view, the level's for a detail view.</summary>
        public virtual object DataSource
        {
            get { return gridControl == null ? null : gridControl.GetDataSourceFor(this); }
        }

        public bool IsInitializing { get { return initCount > 0; } }
        internal bool IsLockUpdate { get { return updateCount > 0; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        public virtual void BeginInit() { initCount++; }
        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) LayoutChanged();
        }

        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) LayoutChanged();
        }
        /// <summary>
        /// This is internal here, while in DevExpress CancelUpdate is public; like the DevExpress
        /// method, it unlocks the view without redrawing.
        /// </summary>
        internal void CancelUpdate() { if (updateCount > 0) updateCount--; }

        /// <summary>Re-reads the data source and redraws.</summary>
        public virtual void RefreshData() { LayoutChanged(); }

        /// <summary>Redraws the grid after the view's layout (columns, options) changed.</summary>
        public virtual void LayoutChanged()
        {
            if (initCount > 0 || updateCount > 0) return;
            if (gridControl != null && gridControl.MainView == this) gridControl.RefreshDisplay();
        }

        public virtual void Invalidate()
        {
            if (gridControl != null) gridControl.Invalidate(true);
        }

        public virtual void Focus()
        {
            if (gridControl != null) gridControl.Focus();
        }

        protected virtual void OnGridControlChanged() { }

        internal protected virtual void OnDataSourceChanged()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void RaiseMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
        internal void RaiseMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        internal void RaiseLayout(EventArgs e) { Layout?.Invoke(this, e); }

        /// <summary>Writes the column layout (field, visible index, width, sort) to an XML file.</summary>
        public virtual void SaveLayoutToXml(string xmlFile) { }
        /// <summary>Reads a column layout written by SaveLayoutToXml.</summary>
        public virtual void RestoreLayoutFromXml(string xmlFile) { }
        public virtual void SaveLayoutToStream(System.IO.Stream stream) { }
        public virtual void RestoreLayoutFromStream(System.IO.Stream stream) { }

        public override string ToString() { return Name ?? GetType().Name; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && gridControl != null)
            {
                gridControl.ViewCollection.Remove(this);
                gridControl = null;
            }
            base.Dispose(disposing);
        }
    }
}
