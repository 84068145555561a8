// Stand-in for DevExpress XtraNavBar: a navigation bar item, its link, and the data of a link click.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        public NavBarItem() { }

        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>Raises LinkClicked as a click on the given link of this item.</summary>
        public void PerformClick(NavBarItemLink link)
        {
            if (Enabled) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link ?? new NavBarItemLink(this)));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
        public string Caption => Item?.Caption;
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }
}
