// Stand-in for DevExpress DevExpress.XtraEditors.Controls.CheckedListBoxItem(+Collection): a value with its description and check state, as a CheckedComboBoxEdit lists them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState checkState) : this(value) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : IList
    {
        readonly List<CheckedListBoxItem> list = new List<CheckedListBoxItem>();
        public event EventHandler CollectionChanged;
        void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        public CheckedListBoxItem this[int index] { get => list[index]; set { list[index] = value; OnChanged(); } }
        public CheckedListBoxItem this[object value] => list.Find(i => Equals(i.Value, value));
        public int Count => list.Count;
        public int Add(CheckedListBoxItem item) { list.Add(item); OnChanged(); return list.Count - 1; }
        public int Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public int Add(object value, string description, CheckState checkState, bool enabled) => Add(new CheckedListBoxItem(value, description, checkState, enabled));
        public void AddRange(CheckedListBoxItem[] items) { list.AddRange(items); OnChanged(); }
        public void Insert(int index, object value) { list.Insert(index, value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); OnChanged(); }
        public void Remove(object item) { if (item is CheckedListBoxItem c) list.Remove(c); else list.RemoveAll(i => Equals(i.Value, item)); OnChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public bool Contains(object item) => item is CheckedListBoxItem c ? list.Contains(c) : list.Exists(i => Equals(i.Value, item));
        public int IndexOf(object item) => item is CheckedListBoxItem c ? list.IndexOf(c) : list.FindIndex(i => Equals(i.Value, item));
        /// <summary>
        /// BeginUpdate does nothing here, so each change still raises CollectionChanged at once and
        /// EndUpdate raises one more, unlike DevExpress, which holds change notices until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }

        /// <summary>The values of the checked items, in order.</summary>
        public List<object> GetCheckedValues() { var r = new List<object>(); foreach (var i in list) if (i.CheckState == CheckState.Checked) r.Add(i.Value); return r; }
        public void CheckAll() { foreach (var i in list) if (i.Enabled) i.CheckState = CheckState.Checked; OnChanged(); }
        public void UncheckAll() { foreach (var i in list) if (i.Enabled) i.CheckState = CheckState.Unchecked; OnChanged(); }
        internal void RaiseChanged() => OnChanged();

        public IEnumerator GetEnumerator() => list.GetEnumerator();
        object IList.this[int index] { get => list[index]; set => this[index] = (CheckedListBoxItem)value; }
        int IList.Add(object value) => Add(value);
        public bool IsReadOnly => false;
        public bool IsFixedSize => false;
        public bool IsSynchronized => false;
        public object SyncRoot => list;
        public void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
    }
}
