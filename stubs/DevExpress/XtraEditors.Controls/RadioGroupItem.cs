// Stand-in for DevExpress DevExpress.XtraEditors.Controls.RadioGroupItem(+Collection): a value and its description as a RadioGroup lists them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description ?? ""; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : IEnumerable<RadioGroupItem>
    {
        readonly List<RadioGroupItem> list = new List<RadioGroupItem>();
        public event EventHandler CollectionChanged;
        void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public int Count => list.Count;
        public RadioGroupItem this[int index] => list[index];
        public int Add(RadioGroupItem item) { list.Add(item); OnChanged(); return list.Count - 1; }
        public void AddRange(RadioGroupItem[] items) { list.AddRange(items); OnChanged(); }
        public void Insert(int index, RadioGroupItem item) { list.Insert(index, item); OnChanged(); }
        public void Remove(RadioGroupItem item) { list.Remove(item); OnChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public int IndexOf(RadioGroupItem item) => list.IndexOf(item);
        public int GetItemIndexByValue(object value) => list.FindIndex(i => DevExpress.XtraEditors.Repository.ListDataHelper.KeysEqual(i.Value, value));
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every change before EndUpdate still raises
        /// CollectionChanged, and EndUpdate raises one more; DevExpress holds change notifications
        /// back until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }
        public IEnumerator<RadioGroupItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
