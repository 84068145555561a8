// Stand-in for DevExpress XtraBars.Ribbon: a ribbon page (one tab of the ribbon) and its groups.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        private string text = string.Empty;
        private bool visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            Text = text;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// KeyTip is only stored in this stub, while the DevExpress ribbon shows it as a key tip
        /// when the user presses Alt.
        /// </summary>
        public string KeyTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageGroupCollection Groups { get; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public RibbonControl Ribbon { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Ribbon?.OnPageChanged(this); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                Ribbon?.OnPagesChanged();
            }
        }

        internal void OnGroupsChanged()
        {
            Ribbon?.OnPageChanged(this);
        }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>, IEnumerable
    {
        private readonly List<RibbonPage> list = new List<RibbonPage>();
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public int Count => list.Count;
        public RibbonPage this[int index] => list[index];
        public RibbonPage this[string text] => list.FirstOrDefault(p => p.Text == text);

        public void Add(RibbonPage page)
        {
            Insert(list.Count, page);
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var page in pages)
            {
                page.Ribbon = ribbon;
                list.Add(page);
            }
            ribbon.OnPagesChanged();
        }

        public void Insert(int index, RibbonPage page)
        {
            page.Ribbon = ribbon;
            list.Insert(index, page);
            ribbon.OnPagesChanged();
        }

        public void Remove(RibbonPage page)
        {
            if (list.Remove(page)) ribbon.OnPagesChanged();
        }

        public bool Contains(RibbonPage page) => list.Contains(page);
        public int IndexOf(RibbonPage page) => list.IndexOf(page);

        public IEnumerator<RibbonPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
