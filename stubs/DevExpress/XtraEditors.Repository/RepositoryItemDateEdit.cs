// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemDateEdit and RepositoryItemTimeEdit: the date/time settings (range, formats, mask, calendar time part).
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "d";
        }
        public override string EditorTypeName => "DateEdit";
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        /// <summary>The value clamped into MinValue..MaxValue (a bound of DateTime.MinValue is no bound).</summary>
        protected internal DateTime Clamp(DateTime d)
        {
            if (MinValue != DateTime.MinValue && d < MinValue) d = MinValue;
            if (MaxValue != DateTime.MinValue && MaxValue >= MinValue && d > MaxValue) d = MaxValue;
            return d;
        }

        protected override BaseEdit CreateEditorInstance() => new DateEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            // CalendarTimeProperties is not copied here, unlike DevExpress, whose Assign copies
            // every setting of the source item.
            if (item is RepositoryItemDateEdit d) { MinValue = d.MinValue; MaxValue = d.MaxValue; }
        }
    }


    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit()
        {
            // The stub gives a time editor one combo arrow button, whereas DevExpress's TimeEdit
            // shows spin buttons by default.
            Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
            Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T";
        }
        public override string EditorTypeName => "TimeEdit";
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        protected override BaseEdit CreateEditorInstance() => new TimeEdit();

        /// <summary>A time is shown with the edit mask (a .NET time format such as "HH:mm").</summary>
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime d && !string.IsNullOrEmpty(Mask.EditMask)) { try { return d.ToString(Mask.EditMask); } catch (FormatException) { } }
            if (value is TimeSpan ts) return DateTime.Today.Add(ts).ToString(string.IsNullOrEmpty(Mask.EditMask) ? "T" : Mask.EditMask);
            return base.FormatValue(format, value);
        }
    }

}
