// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase/RepositoryItemLookUpEdit: a lookup's DataSource, DisplayMember, ValueMember and columns, with the key/row look-ups callers use.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public RepositoryItemLookUpEditBase() { AppearanceDropDownHeader = NewAppearance(); TextEditStyle = TextEditStyles.Standard; }
        public override string EditorTypeName => "LookUpEditBase";

        public object DataSource { get => dataSource; set { UnhookSource(); dataSource = value; HookSource(); OnDataSourceChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnDataSourceChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnDataSourceChanged(); } }
        public AppearanceObject AppearanceDropDownHeader { get; }
        public int DropDownRows { get; set; } = 7;

        public event EventHandler DataSourceChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;

        void HookSource() { if (dataSource is IBindingList bl) bl.ListChanged += Source_ListChanged; }
        void UnhookSource() { if (dataSource is IBindingList bl) bl.ListChanged -= Source_ListChanged; }
        void Source_ListChanged(object sender, ListChangedEventArgs e) => OnPropertiesChanged();
        protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); OnPropertiesChanged(); }

        /// <summary>The rows of DataSource.</summary>
        public IList GetList() => ListDataHelper.GetList(dataSource);
        protected internal string KeyMember => valueMember.Length > 0 ? valueMember : displayMember;
        protected internal string TextMember => displayMember.Length > 0 ? displayMember : valueMember;

        public int GetIndexByKeyValue(object keyValue)
        {
            var list = GetList();
            if (list == null || keyValue == null || keyValue is DBNull) return -1;
            for (int i = 0; i < list.Count; i++) if (ListDataHelper.KeysEqual(ListDataHelper.GetValue(list[i], KeyMember), keyValue)) return i;
            return -1;
        }
        public object GetKeyValue(int index) { var l = GetList(); return l != null && index >= 0 && index < l.Count ? ListDataHelper.GetValue(l[index], KeyMember) : null; }
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i >= 0 ? GetList()[i] : null; }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            var list = GetList(); if (list == null) return null;
            foreach (var row in list) if (ListDataHelper.KeysEqual(ListDataHelper.GetValue(row, TextMember), displayValue)) return row;
            return null;
        }
        public object GetDisplayValueByKeyValue(object keyValue) { var row = GetDataSourceRowByKeyValue(keyValue); return row == null ? null : ListDataHelper.GetValue(row, TextMember); }
        public object GetKeyValueByDisplayValue(object displayValue) { var row = GetDataSourceRowByDisplayValue(displayValue); return row == null ? null : ListDataHelper.GetValue(row, KeyMember); }
        public object GetDataSourceValue(string fieldName, int rowIndex) { var l = GetList(); return l != null && rowIndex >= 0 && rowIndex < l.Count ? ListDataHelper.GetValue(l[rowIndex], fieldName) : null; }
        public object GetDataSourceValue(object row, string fieldName) => ListDataHelper.GetValue(row, fieldName);

        /// <summary>A key shows the display member of its row; NullText when there is none.</summary>
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            object shown = dataSource == null ? editValue : GetDisplayValueByKeyValue(editValue);
            if (shown == null) return dataSource == null ? base.GetDisplayText(format, editValue) : NullText;
            return base.GetDisplayText(format, shown);
        }

        protected internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l)
            {
                dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; DropDownRows = l.DropDownRows;
                ProcessNewValue += l.ProcessNewValue;
                OnPropertiesChanged();
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public HeaderClickMode HeaderClickMode { get; set; }

        /// <summary>Makes one column per field of the DataSource rows.</summary>
        public void PopulateColumns()
        {
            var list = GetList(); if (list == null) return;
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListDataHelper.GetProperties(list)) Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
        /// <summary>
        /// An empty body in this stub, unlike DevExpress, where ForceInitialize makes the item
        /// finish its initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            // HeaderClickMode is not copied here, unlike DevExpress, whose Assign copies every
            // setting of the source item.
            if (item is RepositoryItemLookUpEdit l) { foreach (var c in l.Columns) Columns.Add(c); ShowHeader = l.ShowHeader; ShowFooter = l.ShowFooter; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
}
