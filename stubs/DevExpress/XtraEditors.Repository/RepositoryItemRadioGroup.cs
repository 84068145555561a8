// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup: the items and layout of a RadioGroup.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "RadioGroup";
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>Items per row (0: all in one row).</summary>
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }

        public event EventHandler SelectedIndexChanged;
        protected internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i >= 0 ? Items[i].Description : "";
        }
        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemRadioGroup r) { foreach (var i in r.Items) Items.Add(new RadioGroupItem(i.Value, i.Description, i.Enabled, i.Tag)); columns = r.columns; SelectedIndexChanged += r.SelectedIndexChanged; }
        }
    }
}
