// Stand-in for DevExpress XtraBars: builds the Windows Forms tool strip items that show bar item links
// (buttons, menus, labels, editors) and keeps them in step with their items; a click raises the item's ItemClick.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal enum StripKind { ToolBar, Menu, Status, Ribbon }

    internal static class BarStrips
    {
        /// <summary>Replaces the items of a strip or drop-down with the shown links.</summary>
        public static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, StripKind kind, bool inDropDown)
        {
            Clear(target);
            foreach (var link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(CreateItem(link, kind, inDropDown));
            }
        }

        public static void Clear(ToolStripItemCollection target)
        {
            var old = new ToolStripItem[target.Count];
            target.CopyTo(old, 0);
            target.Clear();
            foreach (var item in old) item.Dispose();
        }

        public static ToolStripItem CreateItem(BarItemLink link, StripKind kind, bool inDropDown)
        {
            var item = link.Item;
            ToolStripItem shown;
            bool menu = inDropDown || kind == StripKind.Menu;
            if (item is BarSubItem sub)
            {
                ToolStripDropDownItem dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                dropDown.DropDownOpening += (s, e) => sub.RaisePopup();
                dropDown.DropDownClosed += (s, e) => sub.RaiseCloseUp();
                shown = dropDown;
            }
            else if (item is BarListItem list)
            {
                var dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                dropDown.DropDownOpening += (s, e) =>
                {
                    Clear(dropDown.DropDownItems);
                    for (int i = 0; i < list.Strings.Count; i++)
                    {
                        int index = i;
                        var entry = new ToolStripMenuItem(list.Strings[i]) { Checked = list.ShowChecks && list.ItemIndex == i };
                        entry.Click += (s2, e2) => list.OnListItemClick(index);
                        dropDown.DropDownItems.Add(entry);
                    }
                };
                dropDown.DropDownItems.Add(new ToolStripMenuItem());
                shown = dropDown;
            }
            else if (item is RibbonGalleryBarItem gallery)
            {
                // A gallery item is shown here as a drop-down list of captions, while DevExpress
                // shows a RibbonGalleryBarItem as a gallery of images.
                var dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                dropDown.DropDownOpening += (s, e) =>
                {
                    Clear(dropDown.DropDownItems);
                    foreach (var group in gallery.Gallery.Groups)
                    {
                        if (!group.Visible) continue;
                        if (dropDown.DropDownItems.Count > 0) dropDown.DropDownItems.Add(new ToolStripSeparator());
                        foreach (var galleryItem in group.Items)
                        {
                            if (!galleryItem.Visible) continue;
                            var entry = new ToolStripMenuItem(galleryItem.Caption, galleryItem.Image) { Checked = galleryItem.Checked, Enabled = galleryItem.Enabled };
                            var picked = galleryItem;
                            entry.Click += (s2, e2) => gallery.Gallery.OnItemClick(picked);
                            dropDown.DropDownItems.Add(entry);
                        }
                    }
                };
                dropDown.DropDownItems.Add(new ToolStripMenuItem());
                shown = dropDown;
            }
            else if (item is BarStaticItem || item is BarHeaderItem)
            {
                var label = kind == StripKind.Status && !inDropDown ? new ToolStripStatusLabel() : new ToolStripLabel();
                if (label is ToolStripStatusLabel status && item is BarStaticItem st && st.AutoSize == BarStaticItemSize.Spring) status.Spring = true;
                shown = label;
            }
            else if (item is BarEditItem edit)
            {
                // Every edit item is shown here as a plain text box, whatever its Edit repository
                // item is, and EditValue becomes the typed string, while DevExpress shows the
                // editor the repository item describes and keeps the value in that editor's type.
                var box = new ToolStripTextBox { AutoSize = false, Width = edit.EditWidth > 0 ? edit.EditWidth : 100 };
                box.Validated += (s, e) =>
                {
                    if (box.Text != Convert.ToString(edit.EditValue)) edit.EditValue = box.Text;
                };
                shown = box;
            }
            else if (menu)
            {
                shown = new ToolStripMenuItem();
            }
            else
            {
                shown = new ToolStripButton();
            }

            if (!(item is BarEditItem) && !(item is BarStaticItem))
                shown.Click += (s, e) => link.PerformClick();
            Update(shown, link, kind, inDropDown);
            EventHandler changed = (s, e) => Update(shown, link, kind, inDropDown);
            item.Changed += changed;
            shown.Disposed += (s, e) => item.Changed -= changed;
            return shown;
        }

        private static void Update(ToolStripItem shown, BarItemLink link, StripKind kind, bool inDropDown)
        {
            var item = link.Item;
            shown.Name = item.Name;
            shown.Enabled = item.Enabled;
            shown.Available = item.IsShown && link.Visible;
            shown.ToolTipText = item.Hint;
            shown.Alignment = item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;

            if (item is BarEditItem edit)
            {
                var box = (ToolStripTextBox)shown;
                string text = Convert.ToString(edit.EditValue);
                if (box.Text != text) box.Text = text;
                box.ToolTipText = item.Caption;
                return;
            }

            shown.Text = link.Caption;
            Image image = link.UserGlyph ?? item.ImageOptions.Image;
            if (kind == StripKind.Ribbon && !inDropDown && item.ImageOptions.LargeImage != null)
                image = item.ImageOptions.LargeImage;
            if (image == null) image = item.ImageOptions.LargeImage;
            shown.Image = image;
            if (kind == StripKind.Ribbon && !inDropDown)
            {
                shown.ImageScaling = ToolStripItemImageScaling.None;
                shown.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            var style = (link.UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? link.PaintStyle : item.PaintStyle;
            // A large button shows its caption under its glyph.
            if (item is BarLargeButtonItem && !inDropDown && image != null) shown.TextImageRelation = TextImageRelation.ImageAboveText;
            if (image == null || inDropDown || kind == StripKind.Ribbon || item is BarLargeButtonItem || style == BarItemPaintStyle.CaptionGlyph || string.IsNullOrEmpty(shown.Text))
                shown.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else
                shown.DisplayStyle = ToolStripItemDisplayStyle.Image;

            if (shown is ToolStripButton button)
                button.Checked = item is BarButtonItem b && b.Down;
            else if (shown is ToolStripMenuItem menuItem && !(item is BarSubItem))
                menuItem.Checked = item is BarButtonItem b && b.Down;

            if (item is BarSubItem sub && shown is ToolStripDropDownItem dropDown)
                Fill(dropDown.DropDownItems, sub.ItemLinks, kind, true);
        }
    }
}
