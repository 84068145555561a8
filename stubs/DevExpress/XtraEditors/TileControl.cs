// Stand-in for DevExpress DevExpress.XtraEditors.TileControl: its tiles (TileItem, TileGroup, TileItemElement files) drawn as clickable Windows Forms controls in a flowing panel; each tile paints its elements' texts and images where their alignment says.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>The control that paints one tile and reports its clicks.</summary>
    internal class TileItemView : Control
    {
        readonly TileItem item;
        readonly TileControl owner;
        bool hovered;
        public TileItemView(TileControl owner, TileItem item)
        {
            this.owner = owner; this.item = item;
            item.Changed += Item_Changed;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Cursor = Cursors.Hand;
        }
        protected override void OnMouseEnter(EventArgs e) { hovered = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hovered = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (item.Enabled) owner.OnTileClick(item); }
        void Item_Changed(object sender, EventArgs e) => Invalidate();
        protected override void Dispose(bool disposing) { if (disposing) item.Changed -= Item_Changed; base.Dispose(disposing); }

        static Rectangle Place(Rectangle area, Size size, TileItemContentAlignment a, Point offset)
        {
            int x = area.Left, y = area.Top;
            switch (a)
            {
                case TileItemContentAlignment.TopCenter: case TileItemContentAlignment.MiddleCenter: case TileItemContentAlignment.BottomCenter: x = area.Left + (area.Width - size.Width) / 2; break;
                case TileItemContentAlignment.TopRight: case TileItemContentAlignment.MiddleRight: case TileItemContentAlignment.BottomRight: x = area.Right - size.Width; break;
            }
            switch (a)
            {
                case TileItemContentAlignment.MiddleLeft: case TileItemContentAlignment.MiddleCenter: case TileItemContentAlignment.MiddleRight: y = area.Top + (area.Height - size.Height) / 2; break;
                case TileItemContentAlignment.BottomLeft: case TileItemContentAlignment.BottomCenter: case TileItemContentAlignment.BottomRight: y = area.Bottom - size.Height; break;
            }
            return new Rectangle(x + offset.X, y + offset.Y, size.Width, size.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var ap = item.AppearanceItem.Normal;
            var back = hovered && !item.AppearanceItem.Hovered.BackColor.IsEmpty ? item.AppearanceItem.Hovered.BackColor : ap.BackColor.IsEmpty ? Color.FromArgb(0, 114, 198) : ap.BackColor;
            var fore = ap.ForeColor.IsEmpty ? Color.White : ap.ForeColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            var area = Rectangle.Inflate(ClientRectangle, -6, -6);
            foreach (var el in item.Elements)
            {
                var img = el.ImageOptions.GetImage();
                if (img != null)
                {
                    // Every scale mode but NoScale and Default keeps the aspect ratio and fits
                    // inside the area, so Stretch does not distort the image and ZoomOutside does
                    // not crop it as they do in DevExpress.
                    var size = el.ImageOptions.ImageScaleMode == TileItemImageScaleMode.NoScale || el.ImageOptions.ImageScaleMode == TileItemImageScaleMode.Default
                        ? img.Size : FitInside(img.Size, area.Size);
                    e.Graphics.DrawImage(img, Place(area, size, el.ImageOptions.ImageAlignment, el.ImageOptions.ImageLocation));
                }
                if (el.Text.Length > 0)
                {
                    var font = el.Appearance.Normal.Options.UseFont || el.Appearance.Normal.Font != DefaultFont ? el.Appearance.Normal.GetFont() : owner.Font;
                    var color = el.Appearance.Normal.ForeColor.IsEmpty ? fore : el.Appearance.Normal.ForeColor;
                    var size = TextRenderer.MeasureText(e.Graphics, el.Text, font);
                    TextRenderer.DrawText(e.Graphics, el.Text, font, Place(area, size, el.TextAlignment, el.TextLocation), color, TextFormatFlags.NoPadding);
                }
            }
            if (item.Checked)
                using (var p = new Pen(Color.White, 3)) e.Graphics.DrawRectangle(p, 1, 1, Width - 3, Height - 3);
            if (owner.SelectedItem == item && owner.AllowSelectedItem)
                using (var p = new Pen(Color.Orange, 2)) e.Graphics.DrawRectangle(p, 4, 4, Width - 9, Height - 9);
        }

        static Size FitInside(Size img, Size area)
        {
            if (img.Width <= 0 || img.Height <= 0) return img;
            float k = Math.Min((float)area.Width / img.Width, (float)area.Height / img.Height);
            return new Size((int)(img.Width * k), (int)(img.Height * k));
        }
    }

    public class TileControlProperties
    {
        public int ItemSize { get; set; } = 120;
        public int LargeItemWidth { get; set; }
        public int IndentBetweenItems { get; set; } = 8;
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public TileItemCheckMode ItemCheckMode { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public bool ShowText { get; set; }
        public bool ShowGroupText { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public DefaultBoolean ShowContextActionBarOnActivating { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public Padding Padding { get; set; }
    }

    public class TileControl : Panel
    {
        readonly FlowLayoutPanel flow;
        int updateCount;
        TileItem selected;

        public TileControl()
        {
            flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true, BackColor = Color.Transparent };
            Controls.Add(flow);
            Groups = new TileGroupCollection(this);
        }

        public TileGroupCollection Groups { get; }
        public TileControlProperties Properties { get; } = new TileControlProperties();
        public event TileItemClickEventHandler ItemClick;

        public bool AllowSelectedItem { get; set; }
        public TileItem SelectedItem { get => selected; set { selected = value; foreach (Control c in flow.Controls) c.Invalidate(); } }
        public TileItemCheckMode ItemCheckMode { get => Properties.ItemCheckMode; set => Properties.ItemCheckMode = value; }
        public int ItemSize { get => Properties.ItemSize; set { Properties.ItemSize = value; RebuildTiles(); } }
        public int LargeItemWidth { get => Properties.LargeItemWidth; set { Properties.LargeItemWidth = value; RebuildTiles(); } }
        /// <summary>
        /// RowCount and ColumnCount only trigger a rebuild and never limit the layout, which wraps
        /// by the control's size; in DevExpress they cap the rows or columns in a group.
        /// </summary>
        public int RowCount { get => Properties.RowCount; set { Properties.RowCount = value; RebuildTiles(); } }
        public int ColumnCount { get => Properties.ColumnCount; set { Properties.ColumnCount = value; RebuildTiles(); } }
        public int IndentBetweenItems { get => Properties.IndentBetweenItems; set { Properties.IndentBetweenItems = value; RebuildTiles(); } }
        /// <summary>Vertical: tiles fill rows left to right; Horizontal: they fill columns top to bottom.</summary>
        public Orientation Orientation { get => Properties.Orientation; set { Properties.Orientation = value; RebuildTiles(); } }
        public HorzAlignment HorizontalContentAlignment { get => Properties.HorizontalContentAlignment; set => Properties.HorizontalContentAlignment = value; }
        public VertAlignment VerticalContentAlignment { get => Properties.VerticalContentAlignment; set => Properties.VerticalContentAlignment = value; }
        public TileItemBorderVisibility ItemBorderVisibility { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder || value == DevExpress.XtraEditors.Controls.BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        public TileControlScrollMode ScrollMode { get; set; }
        public System.Drawing.Size DragSize { get; set; }
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) RebuildTiles(); }

        internal void OnTileClick(TileItem item)
        {
            if (AllowSelectedItem) SelectedItem = item;
            var mode = Properties.ItemCheckMode;
            if (mode == TileItemCheckMode.Single || mode == TileItemCheckMode.Multiple)
            {
                if (mode == TileItemCheckMode.Single) foreach (var g in Groups) foreach (var i in g.Items) if (i != item) i.Checked = false;
                item.Checked = !item.Checked;
            }
            item.PerformItemClick();
        }

        /// <summary>Raises ItemClick for a tile of this control (the tile raises its own first).</summary>
        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);

        Size SizeOf(TileItem i)
        {
            int s = Properties.ItemSize, wide = Properties.LargeItemWidth > 0 ? Properties.LargeItemWidth : 2 * s + Properties.IndentBetweenItems;
            switch (i.ItemSize)
            {
                case TileItemSize.Small: return new Size(s / 2, s / 2);
                case TileItemSize.Default: case TileItemSize.Wide: return new Size(wide, s);
                case TileItemSize.Large: return new Size(wide, wide);
                default: return new Size(s, s);
            }
        }

        /// <summary>Recreates the tile controls from Groups.</summary>
        internal void RebuildTiles()
        {
            if (updateCount > 0 || flow == null) return;
            flow.SuspendLayout();
            foreach (Control c in flow.Controls) { if (c is TileItemView) c.Dispose(); }
            flow.Controls.Clear();
            flow.FlowDirection = Properties.Orientation == Orientation.Vertical ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            int m = Properties.IndentBetweenItems / 2;
            // Groups are flattened into one flow with no gap or caption between them, while
            // DevExpress spaces groups apart and can show their text.
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                foreach (var i in g.Items)
                {
                    if (!i.Visible) continue;
                    flow.Controls.Add(new TileItemView(this, i) { Size = SizeOf(i), Margin = new Padding(m) });
                }
            }
            flow.ResumeLayout(true);
        }
    }
}
