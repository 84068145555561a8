// Stand-in for DevExpress DevExpress.Utils.SuperToolTip and its items: a tool tip made of title/text items, kept as values.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public bool IsEmpty => Items.Count == 0;
        public override string ToString() => string.Join("\n", Items.OfType<ToolTipItem>().Select(i => i.Text));
    }

    public class BaseToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
    }
    public class ToolTipTitleItem : ToolTipItem { }
}
