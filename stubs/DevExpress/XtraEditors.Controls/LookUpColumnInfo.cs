// Stand-in for DevExpress DevExpress.XtraEditors.Controls.LookUpColumnInfo(+Collection): the columns a LookUpEdit shows in its popup.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Data;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "") { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName ?? ""; Caption = caption ?? ""; Width = width; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString ?? ""; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : IEnumerable<LookUpColumnInfo>
    {
        readonly List<LookUpColumnInfo> list = new List<LookUpColumnInfo>();
        public event EventHandler CollectionChanged;
        void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public int Count => list.Count;
        public LookUpColumnInfo this[int index] => list[index];
        public LookUpColumnInfo this[string fieldName] => list.Find(c => c.FieldName == fieldName);
        public int Add(LookUpColumnInfo column) { list.Add(column); OnChanged(); return list.Count - 1; }
        public void AddRange(LookUpColumnInfo[] columns) { list.AddRange(columns); OnChanged(); }
        public void Insert(int index, LookUpColumnInfo column) { list.Insert(index, column); OnChanged(); }
        public void Remove(LookUpColumnInfo column) { list.Remove(column); OnChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); OnChanged(); }
        public void Clear() { list.Clear(); OnChanged(); }
        public int IndexOf(LookUpColumnInfo column) => list.IndexOf(column);
        public IEnumerator<LookUpColumnInfo> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
