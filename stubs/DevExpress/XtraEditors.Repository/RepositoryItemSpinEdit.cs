// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit: the numeric range and step of a SpinEdit.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemBaseSpinEdit() { }
        protected override void CreateDefaultButton() { Buttons.DefaultButton = new EditorButton(ButtonPredefines.Combo); Buttons.Add(Buttons.DefaultButton); }
        public override string EditorTypeName => "BaseSpinEdit";
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;

        /// <summary>The value held within MinValue..MaxValue (no bounds when both are 0).</summary>
        protected internal decimal Fit(decimal v)
        {
            if (MinValue != 0 || MaxValue != 0) { if (v < MinValue) v = MinValue; if (MaxValue >= MinValue && v > MaxValue) v = MaxValue; }
            return v;
        }
        protected override BaseEdit CreateEditorInstance() => new SpinEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; }
        }
    }
}
