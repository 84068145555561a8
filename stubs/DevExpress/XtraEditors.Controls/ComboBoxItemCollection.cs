// Stand-in for DevExpress DevExpress.XtraEditors.Controls.ComboBoxItemCollection: the items a ComboBoxEdit lists.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : IList
    {
        readonly ArrayList list = new ArrayList();
        int updateCount;
        public event EventHandler CollectionChanged;
        protected void OnChanged() { if (updateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public object this[int index] { get => list[index]; set { list[index] = value; OnChanged(); } }
        public int Count => list.Count;
        public int Add(object item) { int i = list.Add(item); OnChanged(); return i; }
        public void AddRange(object[] items) { list.AddRange(items); OnChanged(); }
        public void AddRange(ICollection items) { list.AddRange(items); OnChanged(); }
        public void Insert(int index, object item) { list.Insert(index, item); OnChanged(); }
        public void Remove(object item) { list.Remove(item); OnChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public bool Contains(object item) => list.Contains(item);
        public int IndexOf(object item) => list.IndexOf(item);
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnChanged(); }
        public void Assign(ComboBoxItemCollection source) { list.Clear(); list.AddRange(source.list); OnChanged(); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public bool IsSynchronized => false;
        public object SyncRoot => list;
        public void CopyTo(Array array, int index) => list.CopyTo(array, index);
    }
}
