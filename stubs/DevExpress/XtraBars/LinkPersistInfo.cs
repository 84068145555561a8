// Stand-in for DevExpress XtraBars: the designer's description of a link (item, group start, user-set paint style or width).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            Visible = visible;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            UserDefine = userDefine;
            KeyTip = keyTip;
            Visible = visible;
            MostRecentlyUsed = mostRecentlyUsed;
            Width = width;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, keyTip, beginGroup, visible, mostRecentlyUsed, width)
        {
            Glyph = glyph;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public bool Visible { get; set; } = true;
        public bool MostRecentlyUsed { get; set; } = true;
        public string KeyTip { get; set; }
        public int Width { get; set; }
        public Image Glyph { get; set; }

        internal BarItemLink ToLink()
        {
            var link = new BarItemLink(Item)
            {
                UserDefine = UserDefine,
                PaintStyle = PaintStyle,
                Visible = Visible,
                MostRecentlyUsed = MostRecentlyUsed,
                KeyTip = KeyTip,
                UserWidth = Width,
                UserGlyph = Glyph
            };
            link.BeginGroup = BeginGroup;
            return link;
        }
    }

    /// <summary>The designer's link list: each entry added becomes a link of the owner's ItemLinks.</summary>
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        private readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();
        private readonly BarItemLinkCollection target;

        internal LinksInfo(BarItemLinkCollection target)
        {
            this.target = target;
        }

        public int Count => list.Count;
        public LinkPersistInfo this[int index] => list[index];

        /// <summary>
        /// Each entry becomes a link as soon as it is added here, not when the bar manager ends
        /// initialization as in DevExpress; an entry with no item is kept in the list but makes no
        /// link, and Clear empties only this list, leaving links already made.
        /// </summary>
        public void Add(LinkPersistInfo info)
        {
            list.Add(info);
            if (info?.Item != null) target.AddLink(info.ToLink());
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos) Add(info);
        }

        public void Clear()
        {
            list.Clear();
        }

        public IEnumerator<LinkPersistInfo> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
