// Stand-in for the DragNDrop.DragAndDropListView drag-and-drop list sample (not served by NuGet):
// a ListView whose items are dragged within it (reorder) or into another such list (move).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DragNDrop
{
    public class DragAndDropListView : ListView
    {
        public bool AllowReorder { get; set; } = true;
        public Color LineColor { get; set; } = Color.Red;

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (SelectedItems.Count == 0) return;
            DoDragDrop(new Tasima(this), DragDropEffects.Move);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(Tasima)) ? DragDropEffects.Move : DragDropEffects.None;
            base.OnDragEnter(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            Tasima t = e.Data.GetData(typeof(Tasima)) as Tasima;
            e.Effect = t != null && (t.Kaynak != this || AllowReorder) ? DragDropEffects.Move : DragDropEffects.None;
            base.OnDragOver(e);
        }

        /// <summary>
        /// Moves the dragged items before the item under the pointer (or to the end), then raises
        /// DragDrop so handlers see the lists as they now stand.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            Tasima t = e.Data.GetData(typeof(Tasima)) as Tasima;
            if (t != null && (t.Kaynak != this || AllowReorder))
            {
                Point p = PointToClient(new Point(e.X, e.Y));
                ListViewItem hedef = GetItemAt(p.X, p.Y);
                List<ListViewItem> tasinan = new List<ListViewItem>();
                foreach (ListViewItem item in t.Kaynak.SelectedItems) tasinan.Add(item);
                if (hedef == null || !tasinan.Contains(hedef))
                {
                    foreach (ListViewItem item in tasinan) t.Kaynak.Items.Remove(item);
                    int sira = hedef == null ? Items.Count : hedef.Index;
                    foreach (ListViewItem item in tasinan) Items.Insert(sira++, item);
                }
            }
            base.OnDragDrop(e);
        }

        class Tasima
        {
            public readonly DragAndDropListView Kaynak;
            public Tasima(DragAndDropListView kaynak) { Kaynak = kaynak; }
        }
    }
}
