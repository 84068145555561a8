using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace MineTra.MyControls
{
    /// <summary>
    /// Number box: a text editor with a numeric mask ("N2" unless the screen sets its own, for
    /// example from the decimal-places parameter), starting at 0.
    /// </summary>
    public class YKTextBoxSayisal : TextEdit
    {
        public YKTextBoxSayisal()
        {
            this.Properties.Mask.MaskType = MaskType.Numeric;
            this.Properties.Mask.EditMask = "N2";
            this.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.EditValue = 0m;
        }
    }
}
