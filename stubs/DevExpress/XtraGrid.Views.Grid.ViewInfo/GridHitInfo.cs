// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo): what lies under a point of a grid view.
using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnButton, ColumnPanel, RowCell, RowIndicator, RowEdge, Row, RowPreview, GroupPanel, GroupPanelColumn, Footer, FooterPanel, CustomizationForm, EmptyRow, VScrollBar, HScrollBar, FilterPanel, ViewCaption, MasterTabPageHeader }

    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }

        public Point HitPoint { get; set; }
        public BaseView View { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        /// <summary>
        /// InRow counts only RowCell, RowIndicator and Row here, whereas DevExpress also counts
        /// other row parts such as RowEdge and RowPreview.
        /// </summary>
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
    }

    /// <summary>What the row indicator cell draws.</summary>
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}
