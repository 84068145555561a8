// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemComboBox: the settings of a ComboBoxEdit (its Items and list options).
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool HotTrackItems { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        protected internal void RaiseSelectedValueChanged(object sender) => SelectedValueChanged?.Invoke(sender, EventArgs.Empty);

        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            // CycleOnDblClick and HotTrackItems are not copied here, unlike DevExpress, whose
            // Assign copies every setting of the source item.
            if (item is RepositoryItemComboBox c)
            {
                Items.Assign(c.Items); Sorted = c.Sorted; DropDownRows = c.DropDownRows;
                SelectedIndexChanged += c.SelectedIndexChanged; SelectedValueChanged += c.SelectedValueChanged;
            }
        }
    }
}
