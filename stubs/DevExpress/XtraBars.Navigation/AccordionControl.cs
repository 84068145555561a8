// Stand-in for DevExpress XtraBars.Navigation: the accordion — a side panel listing its elements top to bottom: groups
// show their header and (when expanded) their elements, items are clickable entries raising Click, separators are lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class AccordionControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private int initCount;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(Rebuild);
            Controls.Add(list);
            list.Resize += (s, e) => { foreach (Control c in list.Controls) c.Width = list.ClientSize.Width - 4; };
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// ViewType, ScrollBarMode and OptionsMinimizing are only stored here, so the
        /// hamburger-menu view and the minimizing that DevExpress offers through them are not
        /// built.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public bool AllowItemSelection { get; set; }
        /// <summary>
        /// SelectedElement changes only from code here, because clicking an item never sets it even
        /// with AllowItemSelection on, whereas DevExpress then selects the clicked item.
        /// </summary>
        public AccordionControlElement SelectedElement { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Rebuild();
        }

        internal void Rebuild()
        {
            if (initCount > 0) return;
            list.SuspendLayout();
            foreach (Control c in list.Controls.Cast<Control>().ToList())
            {
                list.Controls.Remove(c);
                c.Dispose();
            }
            foreach (var element in Elements) AddElement(element, 0);
            list.ResumeLayout(true);
        }

        private void AddElement(AccordionControlElement element, int depth)
        {
            element.Accordion = this;
            if (!element.Visible) return;
            if (element is AccordionControlSeparator)
            {
                list.Controls.Add(new Label { BorderStyle = BorderStyle.Fixed3D, Height = 2, Width = list.ClientSize.Width - 4, Margin = new Padding(2, 4, 2, 4) });
                return;
            }
            var entry = new Label
            {
                Text = element.Text,
                Image = element.ImageOptions.Image,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextAlign = ContentAlignment.MiddleLeft,
                AutoSize = false,
                Width = list.ClientSize.Width - 4,
                Padding = new Padding(depth * 16 + (element.ImageOptions.Image != null ? element.ImageOptions.Image.Width + 4 : 0), 0, 0, 0),
                Enabled = element.Enabled,
                Cursor = Cursors.Hand,
                Name = element.Name
            };
            // Only the Normal appearance is applied here, whereas DevExpress also uses Hovered,
            // Pressed and Disabled in those states.
            var appearance = element.Appearance.Normal;
            if (appearance.Options.UseFont) entry.Font = appearance.Font;
            if (appearance.Options.UseForeColor) entry.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor) entry.BackColor = appearance.BackColor;
            entry.Height = Math.Max(32, Math.Max(entry.Font.Height + 12, element.ImageOptions.Image?.Height ?? 0));
            entry.Click += (s, e) => element.PerformClick();
            list.Controls.Add(entry);
            if (element.Style == ElementStyle.Group && element.Expanded)
                foreach (var child in element.Elements) AddElement(child, depth + 1);
        }

        protected override Size DefaultSize => new Size(260, 400);
    }

    public class AccordionOptionsMinimizing
    {
        public int NormalWidth { get; set; }
        public bool AllowMinimizeMode { get; set; } = true;
        public AccordionControlState State { get; set; }
    }

    public enum AccordionControlState { Normal, Minimized }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum ScrollBarMode { Default, Auto, Touch, Hidden }
    public enum ElementStyle { Group, Item }
    public enum ImageLayoutMode { Default, OriginalSize, Stretch, Squeeze, ZoomInside, ZoomOutside }

    /// <summary>An accordion element: a group with elements of its own or an item raising Click.</summary>
    public class AccordionControlElement : Component
    {
        private string text = string.Empty;
        private bool enabled = true;
        private bool visible = true;
        private bool expanded;
        private ElementStyle style;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(() => Accordion?.Rebuild());
        }

        public AccordionControlElement(ElementStyle style) : this()
        {
            this.style = style;
        }

        public event EventHandler Click;

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Hint, HeaderTemplate and HeaderControl are only stored here, so no tooltip appears and
        /// no header control is hosted, whereas DevExpress shows the hint as a tooltip and places
        /// HeaderControl in the element's header.
        /// </summary>
        public string Hint { get; set; }
        public AccordionControlElementCollection Elements { get; }
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();
        public AccordionElementAppearance Appearance { get; } = new AccordionElementAppearance();
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public Control HeaderControl { get; set; }
        public AccordionControl Accordion { get; internal set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Accordion?.Rebuild(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Accordion?.Rebuild(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Accordion?.Rebuild(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; Accordion?.Rebuild(); }
        }

        public ElementStyle Style
        {
            get { return style; }
            set { style = value; Accordion?.Rebuild(); }
        }

        /// <summary>A group toggles Expanded; an enabled element raises Click.</summary>
        public void PerformClick()
        {
            if (!enabled) return;
            if (style == ElementStyle.Group) Expanded = !expanded;
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AccordionControlSeparator : AccordionControlElement
    {
    }

    public class AccordionElementAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class AccordionElementImageOptions : ImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ImageLayoutMode ImageLayoutMode { get; set; }
    }

    public class AccordionControlElementCollection : IEnumerable<AccordionControlElement>, IEnumerable
    {
        private readonly List<AccordionControlElement> list = new List<AccordionControlElement>();
        private readonly Action changed;

        internal AccordionControlElementCollection(Action changed)
        {
            this.changed = changed;
        }

        public int Count => list.Count;
        public AccordionControlElement this[int index] => list[index];

        public void Add(AccordionControlElement element)
        {
            list.Add(element);
            changed();
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            list.AddRange(elements);
            changed();
        }

        public void Remove(AccordionControlElement element)
        {
            if (list.Remove(element)) changed();
        }

        public void Clear()
        {
            list.Clear();
            changed();
        }

        public IEnumerator<AccordionControlElement> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public enum HeaderElementType { Image, Text, HeaderControl, ContextButtons }
    public enum HeaderElementAlignment { Left, Right }

    /// <summary>One part of an element's header and its side.</summary>
    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Left) { }

        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment)
        {
            Type = type;
            Alignment = alignment;
        }

        public HeaderElementType Type { get; }
        public HeaderElementAlignment Alignment { get; }
    }

    public class HeaderElementInfoCollection : IEnumerable<HeaderElementInfo>, IEnumerable
    {
        private readonly List<HeaderElementInfo> list = new List<HeaderElementInfo>();

        public int Count => list.Count;
        public HeaderElementInfo this[int index] => list[index];
        public void Add(HeaderElementInfo info) => list.Add(info);
        public void AddRange(HeaderElementInfo[] infos) => list.AddRange(infos);
        public void Clear() => list.Clear();

        public IEnumerator<HeaderElementInfo> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
