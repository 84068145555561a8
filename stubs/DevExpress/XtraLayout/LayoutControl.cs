// Stand-in for DevExpress XtraLayout: a panel that lays out its items — each shown LayoutControlItem's control is
// placed in the item's rectangle (after its caption, drawn on the left and as wide as its TextSize or else its text),
// hidden items hide their controls, and disabled groups disable theirs; a group grows to hold its items (moving the
// items below it down), group borders and captions are drawn, and the panel scrolls to what does not fit.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private LayoutControlGroup root;
        private int initCount;
        private readonly System.Collections.Generic.HashSet<Control> disabledByGroup = new System.Collections.Generic.HashSet<Control>();

        public LayoutControl()
        {
            root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            root.SetOwner(this);
            LookAndFeel = new UserLookAndFeel(this);
            DoubleBuffered = true;
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (value == null) return;
                root.SetOwner(null);
                root = value;
                root.SetOwner(this);
                PerformItemLayout();
            }
        }

        public UserLookAndFeel LookAndFeel { get; }

        /// <summary>The appearance editors styled by this layout take.</summary>
        AppearanceObject DevExpress.XtraEditors.IStyleController.Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// These options are only stored. No customization form or right-click customization menu
        /// exists in this stub, while DevExpress offers them at run time.
        /// </summary>
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public bool AllowCustomizationMenu { get; set; } = true;
        public object MenuManager { get; set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            PerformItemLayout();
        }

        public void BeginUpdate()
        {
            BeginInit();
        }

        public void EndUpdate()
        {
            EndInit();
        }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where BestFit resizes the layout items to
        /// suit their contents.
        /// </summary>
        public void BestFit() { }

        /// <summary>Writes each item's name, bounds and visibility as XML.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
            // Only each item's name, bounds and visibility are written. DevExpress's own layout
            // XML holds much more and has a different shape, so layouts saved by one are not read
            // by the other.
            var doc = new System.Xml.Linq.XElement("Layout");
            foreach (var item in root.AllItems())
                doc.Add(new System.Xml.Linq.XElement("Item", new System.Xml.Linq.XAttribute("Name", item.Name ?? ""),
                    new System.Xml.Linq.XAttribute("Bounds", string.Join(",", item.Location.X, item.Location.Y, item.Size.Width, item.Size.Height)),
                    new System.Xml.Linq.XAttribute("Visibility", item.Visibility)));
            doc.Save(stream);
        }

        /// <summary>Gives the items named in a saved layout their saved bounds and visibility.</summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            var doc = System.Xml.Linq.XElement.Load(stream);
            foreach (var item in root.AllItems())
            {
                var saved = System.Linq.Enumerable.FirstOrDefault(doc.Elements("Item"), e => (string)e.Attribute("Name") == item.Name);
                if (saved == null) continue;
                var b = System.Array.ConvertAll(((string)saved.Attribute("Bounds")).Split(','), int.Parse);
                item.Location = new Point(b[0], b[1]);
                item.Size = new Size(b[2], b[3]);
                item.Visibility = (DevExpress.XtraLayout.Utils.LayoutVisibility)System.Enum.Parse(typeof(DevExpress.XtraLayout.Utils.LayoutVisibility), (string)saved.Attribute("Visibility"));
            }
            PerformItemLayout();
        }

        /// <summary>The items place the hosted controls, so the form's auto-scaling leaves them alone.</summary>
        protected override bool ScaleChildren => false;

        /// <summary>Places, shows and enables the hosted controls as the items say.</summary>
        public void PerformItemLayout()
        {
            if (initCount > 0) return;
            SuspendLayout();
            Measure(root);
            LayoutGroup(root, AutoScrollPosition, true, true);
            ResumeLayout(false);
            Invalidate();
        }

        /// <summary>Sets the shift of the group's items and returns how much taller the group must be to hold them.</summary>
        private static int Measure(LayoutControlGroup group)
        {
            int bottom = 0;
            foreach (var item in System.Linq.Enumerable.OrderBy(group.Items, i => i.Location.Y))
            {
                item.Shift = 0;
                foreach (var above in group.Items)
                    if (above is LayoutControlGroup g && g.Location.Y + g.Height <= item.Location.Y && g.Location.X < item.Location.X + item.Width && item.Location.X < g.Location.X + g.Width)
                        item.Shift = System.Math.Max(item.Shift, g.Shift + g.Growth);
                int growth = 0;
                if (item is LayoutControlGroup inner) growth = inner.Growth = inner.IsHidden ? 0 : Measure(inner);
                if (!item.IsHidden) bottom = System.Math.Max(bottom, item.Location.Y + item.Shift + item.Height + growth);
            }
            return System.Math.Max(0, group.ClientOffset.Y + bottom + (group.GroupBordersVisible ? group.ClientOffset.X : 0) - group.Height);
        }

        /// <summary>The caption's size: the item's TextSize where one is given, else that of its text.</summary>
        private Size CaptionSize(BaseLayoutItem item)
        {
            if (!item.TextVisible) return Size.Empty;
            if (item.TextSize.Width > 0 || item.Text.Length == 0) return item.TextSize;
            return TextRenderer.MeasureText(item.Text, item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font);
        }

        private void LayoutGroup(LayoutControlGroup group, Point origin, bool shown, bool enabled)
        {
            var offset = group.ClientOffset;
            var client = new Point(origin.X + offset.X, origin.Y + offset.Y);
            foreach (var item in group.Items)
            {
                bool itemShown = shown && !item.IsHidden && (!(item.Parent?.Expanded == false));
                var at = new Point(client.X + item.Location.X, client.Y + item.Location.Y + item.Shift);
                if (item is LayoutControlGroup inner)
                {
                    LayoutGroup(inner, at, itemShown, enabled && inner.Enabled);
                }
                else if (item is LayoutControlItem hosting && hosting.Control != null)
                {
                    var c = hosting.Control;
                    if (c.Parent != this) Controls.Add(c);
                    var rect = new Rectangle(at, item.Size);
                    rect.Inflate(-item.Padding.Horizontal / 2, -item.Padding.Vertical / 2);
                    var caption = CaptionSize(item);
                    // Only Default, Left and Top captions make room for themselves. A caption set
                    // to Right or Bottom takes no space in this stub, while DevExpress puts it on
                    // that side of the control.
                    if (caption.Width > 0 && (item.TextLocation == TextLocation.Default || item.TextLocation == TextLocation.Left))
                    {
                        int skip = caption.Width + hosting.TextToControlDistance;
                        rect = new Rectangle(rect.X + skip, rect.Y, System.Math.Max(0, rect.Width - skip), rect.Height);
                    }
                    else if (caption.Height > 0 && item.TextLocation == TextLocation.Top)
                    {
                        int skip = caption.Height + hosting.TextToControlDistance;
                        rect = new Rectangle(rect.X, rect.Y + skip, rect.Width, System.Math.Max(0, rect.Height - skip));
                    }
                    if (rect.Width > 0 && rect.Height > 0) c.Bounds = rect;
                    c.Visible = itemShown;
                    // A disabled group disables its controls; enabling it again restores only those it disabled,
                    // so a control the code disabled itself stays disabled.
                    if (!enabled && c.Enabled) { c.Enabled = false; disabledByGroup.Add(c); }
                    else if (enabled && disabledByGroup.Remove(c)) c.Enabled = true;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintGroup(e.Graphics, root, AutoScrollPosition);
        }

        private void PaintGroup(Graphics g, LayoutControlGroup group, Point origin)
        {
            if (group.IsHidden) return;
            if (group.GroupBordersVisible && group.Parent != null)
            {
                var box = new Rectangle(origin, new Size(group.Width, group.Height + group.Growth));
                box.Width -= 1;
                box.Height -= 1;
                g.DrawRectangle(SystemPens.ControlDark, box);
                if (group.TextVisible && group.Text.Length > 0)
                    TextRenderer.DrawText(g, group.Text, Font, new Point(origin.X + 6, origin.Y + 4), ForeColor);
            }
            var offset = group.ClientOffset;
            var client = new Point(origin.X + offset.X, origin.Y + offset.Y);
            foreach (var item in group.Items)
            {
                if (item.IsHidden) continue;
                var at = new Point(client.X + item.Location.X, client.Y + item.Location.Y + item.Shift);
                if (item is LayoutControlGroup inner)
                {
                    PaintGroup(g, inner, at);
                }
                else if (item.TextVisible && item.Text.Length > 0 && !(item is EmptySpaceItem))
                {
                    var font = item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
                    var color = item.AppearanceItemCaption.Options.UseForeColor ? item.AppearanceItemCaption.ForeColor : ForeColor;
                    var textRect = new Rectangle(at.X + 2, at.Y + 2, CaptionSize(item).Width, System.Math.Max(0, item.Size.Height - 4));
                    TextRenderer.DrawText(g, item.Text, font, textRect, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLayoutTreeView { get; set; } = true;
    }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool DrawItemBorders { get; set; }
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
    }
}
