// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit: the checkable Items of a CheckedComboBoxEdit (or rows of its DataSource) and the separator of its value.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); TextEditStyle = TextEditStyles.Standard; }
        public override string EditorTypeName => "CheckedComboBoxEdit";
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool IncrementalSearch { get; set; }
        public int DropDownRows { get; set; } = 7;

        /// <summary>Setting a DataSource fills Items with one item per row (ValueMember as value, DisplayMember as description).</summary>
        public object DataSource { get => dataSource; set { dataSource = value; FillItemsFromSource(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; FillItemsFromSource(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; FillItemsFromSource(); } }

        void FillItemsFromSource()
        {
            var list = ListDataHelper.GetList(dataSource);
            if (list == null) return;
            var checkedValues = Items.GetCheckedValues();
            Items.BeginUpdate();
            Items.Clear();
            foreach (var row in list)
            {
                var v = ListDataHelper.GetValue(row, valueMember.Length > 0 ? valueMember : displayMember);
                var d = ListDataHelper.GetValue(row, displayMember.Length > 0 ? displayMember : valueMember);
                var item = new CheckedListBoxItem(v, Convert.ToString(d));
                if (checkedValues.Any(c => ListDataHelper.KeysEqual(c, v))) item.CheckState = CheckState.Checked;
                Items.Add(item);
            }
            Items.EndUpdate();
        }

        protected internal string Separator => SeparatorChar + " ";

        /// <summary>The edit value of the checked items: their values joined by the separator.</summary>
        protected internal string GetCheckedValueText() => string.Join(Separator, Items.GetCheckedValues().Select(v => Convert.ToString(v)));

        /// <summary>Checks exactly the items whose values the text names.</summary>
        protected internal void CheckByValueText(object editValue)
        {
            var parts = (editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue))
                .Split(new[] { SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            foreach (CheckedListBoxItem i in Items) i.CheckState = parts.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }

        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull || Convert.ToString(editValue).Length == 0) return NullText;
            var parts = Convert.ToString(editValue).Split(new[] { SeparatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim());
            return string.Join(Separator, parts.Select(p =>
            {
                foreach (CheckedListBoxItem i in Items) if (Convert.ToString(i.Value) == p) return i.ToString();
                return p;
            }));
        }

        protected override BaseEdit CreateEditorInstance() => new CheckedComboBoxEdit();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckedComboBoxEdit c)
            {
                SeparatorChar = c.SeparatorChar; dataSource = c.dataSource; displayMember = c.displayMember; valueMember = c.valueMember;
                foreach (CheckedListBoxItem i in c.Items) Items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState, i.Enabled));
            }
        }
    }
}
