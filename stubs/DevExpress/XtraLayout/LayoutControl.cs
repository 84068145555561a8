// Stand-in for DevExpress XtraLayout: a panel that lays out its items — each shown LayoutControlItem's control is
// placed in the item's rectangle (after its caption, drawn on the left), hidden items hide their controls, and
// disabled groups disable theirs; group borders and captions are drawn.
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

        public void BestFit() { }

        /// <summary>Writes each item's name, bounds and visibility as XML.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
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

        /// <summary>Places, shows and enables the hosted controls as the items say.</summary>
        public void PerformItemLayout()
        {
            if (initCount > 0) return;
            SuspendLayout();
            LayoutGroup(root, Point.Empty, true, true);
            ResumeLayout(false);
            Invalidate();
        }

        private void LayoutGroup(LayoutControlGroup group, Point origin, bool shown, bool enabled)
        {
            var offset = group.ClientOffset;
            var client = new Point(origin.X + offset.X, origin.Y + offset.Y);
            foreach (var item in group.Items)
            {
                bool itemShown = shown && !item.IsHidden && (!(item.Parent?.Expanded == false));
                var at = new Point(client.X + item.Location.X, client.Y + item.Location.Y);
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
                    if (item.TextVisible && item.TextSize.Width > 0 && (item.TextLocation == TextLocation.Default || item.TextLocation == TextLocation.Left))
                    {
                        int skip = item.TextSize.Width + hosting.TextToControlDistance;
                        rect = new Rectangle(rect.X + skip, rect.Y, System.Math.Max(0, rect.Width - skip), rect.Height);
                    }
                    else if (item.TextVisible && item.TextSize.Height > 0 && item.TextLocation == TextLocation.Top)
                    {
                        int skip = item.TextSize.Height + hosting.TextToControlDistance;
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
            PaintGroup(e.Graphics, root, Point.Empty);
        }

        private void PaintGroup(Graphics g, LayoutControlGroup group, Point origin)
        {
            if (group.IsHidden) return;
            if (group.GroupBordersVisible && group.Parent != null)
            {
                var box = new Rectangle(origin, group.Size);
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
                var at = new Point(client.X + item.Location.X, client.Y + item.Location.Y);
                if (item is LayoutControlGroup inner)
                {
                    PaintGroup(g, inner, at);
                }
                else if (item.TextVisible && item.Text.Length > 0 && !(item is EmptySpaceItem))
                {
                    var font = item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
                    var color = item.AppearanceItemCaption.Options.UseForeColor ? item.AppearanceItemCaption.ForeColor : ForeColor;
                    int width = item.TextSize.Width > 0 ? item.TextSize.Width : item.Size.Width;
                    var textRect = new Rectangle(at.X + 2, at.Y + 2, width, System.Math.Max(0, item.Size.Height - 4));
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
