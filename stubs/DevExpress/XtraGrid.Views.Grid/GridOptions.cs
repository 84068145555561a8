// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid.Views.Grid option and appearance classes of GridView).
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>What the view shows; a change redraws the grid.</summary>
    public class GridOptionsView
    {
        private readonly GridView view;
        private bool showColumnHeaders = true, columnAutoWidth = true, showFooter, enableOdd;
        internal GridOptionsView(GridView view) { this.view = view; }

        /// <summary>
        /// These plain setters, like ShowAutoFilterRow, ShowViewCaption, ShowFilterPanelMode and
        /// NewItemRowPosition below, only store the value and never redraw, while in DevExpress a
        /// change to any view option updates the grid.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; view.LayoutChanged(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; view.LayoutChanged(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.LayoutChanged(); } }
        public bool EnableAppearanceOddRow { get { return enableOdd; } set { enableOdd = value; view.Invalidate(); } }
        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsBehavior
    {
        private readonly GridView view;
        private bool editable = true, readOnly;
        internal GridOptionsBehavior(GridView view) { this.view = view; }

        public bool Editable { get { return editable; } set { editable = value; view.LayoutChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; view.LayoutChanged(); } }
        /// <summary>
        /// AllowAddRows, AllowDeleteRows and EditorShowMode only store their value in this stub,
        /// without the LayoutChanged call that Editable and ReadOnly make.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsSelection
    {
        private readonly GridView view;
        private bool multiSelect;
        internal GridOptionsSelection(GridView view) { this.view = view; }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; view.LayoutChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        private readonly GridView view;
        private bool allowColumnResizing = true;
        internal GridOptionsCustomization(GridView view) { this.view = view; }

        /// <summary>
        /// AllowColumnMoving, AllowFilter, AllowGroup, AllowQuickHideColumns and AllowSort change
        /// nothing else in this stub; only AllowColumnResizing calls LayoutChanged, unlike
        /// DevExpress, where each option change updates the view.
        /// </summary>
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get { return allowColumnResizing; } set { allowColumnResizing = value; view.LayoutChanged(); } }
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; } = DefaultBoolean.Default;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public bool ClearFindOnClose { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
    }

    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    /// <summary>The appearances a GridView draws its parts with.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
    }

    public class GridViewPrintAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum RowVisibleState { Hidden, Visible, Partially }
}
