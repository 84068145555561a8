// Stand-in for DevExpress DevExpress.XtraEditors.DateEdit and TimeEdit: editors of a DateTime EditValue; typing is parsed as a date/time, DateEdit's popup is a Windows Forms MonthCalendar.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;


        /// <summary>The value as a DateTime (DateTime.MinValue when empty); setting it sets EditValue.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : (EditValue != null && !(EditValue is DBNull) && DateTime.TryParse(Convert.ToString(EditValue), out d) ? d : DateTime.MinValue);
            set => EditValue = value;
        }


        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Properties.ParseValue(this, null);
            string[] formats = { Properties.Mask.EditMask, Properties.EditFormat.FormatString, Properties.DisplayFormat.FormatString, "d", "G", "dd.MM.yyyy", "dd/MM/yyyy", "dd.MM.yyyy HH:mm", "dd/MM/yyyy HH:mm" };
            foreach (var f in formats)
                if (!string.IsNullOrEmpty(f) && DateTime.TryParseExact(text, f, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var d)) return Properties.ParseValue(this, d);
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var dt)) return Properties.ParseValue(this, dt);
            return Properties.ParseValue(this, EditValue);
        }

        protected override string GetText(bool editing)
        {
            if (EditValue is DateTime d && d == DateTime.MinValue) return Properties.NullText;
            if (editing && EditValue is DateTime e2)
            {
                var f = !string.IsNullOrEmpty(Properties.EditFormat.FormatString) ? Properties.EditFormat.FormatString : Properties.Mask.EditMask;
                try { return e2.ToString(string.IsNullOrEmpty(f) ? "d" : f); } catch (FormatException) { return e2.ToString("d"); }
            }
            return base.GetText(editing);
        }

        protected override bool IsNullValue => base.IsNullValue || EditValue is DateTime d && d == DateTime.MinValue;

        protected override Control CreatePopupControl()
        {
            // The popup is a plain MonthCalendar with no Today or Clear buttons, unlike the
            // default DevExpress DateEdit calendar, which shows them.
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (Properties.MinValue != DateTime.MinValue) cal.MinDate = Properties.MinValue.Date;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue >= Properties.MinValue) cal.MaxDate = Properties.MaxValue.Date;
            var d = DateTime;
            if (d != DateTime.MinValue && d >= cal.MinDate && d <= cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => ClosePopup();
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return cal;
        }

        protected override object GetPopupValue(Control popup)
        {
            var chosen = ((MonthCalendar)popup).SelectionStart.Date;
            var old = DateTime;
            if (old != DateTime.MinValue) chosen = chosen.Add(old.TimeOfDay);
            return Properties.Clamp(chosen);
        }
    }

    public class TimeEdit : ButtonEdit
    {
        public TimeEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        /// <summary>The value as a DateTime (today's date with the time typed).</summary>
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : EditValue is TimeSpan ts ? DateTime.Today.Add(ts) : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Properties.ParseValue(this, null);
            var mask = string.IsNullOrEmpty(Properties.Mask.EditMask) ? "T" : Properties.Mask.EditMask;
            var baseDate = Time == DateTime.MinValue ? DateTime.Today : Time.Date;
            if (DateTime.TryParseExact(text, mask, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out var d)) return Properties.ParseValue(this, baseDate.Add(d.TimeOfDay));
            if (TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out var ts)) return Properties.ParseValue(this, baseDate.Add(ts));
            return Properties.ParseValue(this, EditValue);
        }

        protected override string GetText(bool editing) => Properties.GetDisplayText(EditValue);

        /// <summary>Up/down (and the buttons) step the hour or minute under the caret.</summary>
        void Step(int sign)
        {
            if (Properties.ReadOnly) return;
            var t = Time == DateTime.MinValue ? DateTime.Today : Time;
            // Only the first three caret positions count as the hour, and every other position
            // steps minutes. So seconds and an AM/PM part are never stepped, unlike DevExpress
            // TimeEdit, which steps whichever mask part holds the caret.
            bool hours = MaskBox.SelectionStart <= 2;
            SetEditValue(hours ? t.AddHours(sign) : t.AddMinutes(sign), true); UpdateDisplay();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Step(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up || button.Kind == ButtonPredefines.Plus) Step(1);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Minus || button.Kind == ButtonPredefines.Combo) Step(-1);
        }
    }
}
