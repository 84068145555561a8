// Stand-in for DevExpress XtraBars: a link places a bar item on a bar, sub menu, popup menu or ribbon group.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        private bool beginGroup;

        public BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
        internal BarItemLinkCollection Owner { get; set; }

        public bool BeginGroup
        {
            get { return beginGroup; }
            set { beginGroup = value; Owner?.OnChanged(); }
        }

        public string KeyTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
        public Image UserGlyph { get; set; }
        public int UserWidth { get; set; }
        /// <summary>
        /// Setting Visible after the link is shown does not update its strip in this stub, while
        /// DevExpress shows or hides the link at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool MostRecentlyUsed { get; set; } = true;

        public string Caption
        {
            get { return (UserDefine & BarLinkUserDefines.Caption) != 0 && UserCaption != null ? UserCaption : Item?.Caption; }
            set { UserCaption = value; UserDefine |= BarLinkUserDefines.Caption; Owner?.OnChanged(); }
        }

        public object Data { get; set; }

        public void PerformClick()
        {
            Item?.OnClick(this);
        }

        /// <summary>
        /// Focus does nothing in this stub, while in DevExpress it moves the keyboard focus to the
        /// link.
        /// </summary>
        public void Focus() { }
    }
}
