// Stand-in for DevExpress XtraBars: list items (a menu of strings; picking one sets ItemIndex and raises ListItemClick).
using System;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public bool ShowNumbers { get; set; }
        public event ListItemClickEventHandler ListItemClick;

        internal void OnListItemClick(int index)
        {
            ItemIndex = index;
            ListItemClick?.Invoke(this, new ListItemClickEventArgs(index));
        }
    }

    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    /// <summary>The menu listing the manager's bars; picking one shows or hides it.</summary>
    public class BarToolbarsListItem : BarItem
    {
        public bool ShowCustomizationItem { get; set; } = true;
        public bool ShowDockPanels { get; set; }
        public bool ShowToolbars { get; set; } = true;
    }
}
