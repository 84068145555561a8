// Stand-in for DevExpress XtraBars: a button item (a ToolStrip button or menu entry where shown); clicking raises ItemClick.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }

        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool RememberLastCommand { get; set; }

        /// <summary>
        /// Setting Down here never releases other buttons with the same GroupIndex, while in
        /// DevExpress buttons that share a non-zero GroupIndex act as one radio group.
        /// </summary>
        public bool Down
        {
            get { return down; }
            set { down = value; OnChanged(); }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check)
            {
                if (!down || AllowAllUp || GroupIndex == 0) Down = !down;
            }
            base.OnClick(link);
        }
    }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }

        public BarLargeButtonItem(BarManager manager, string caption) : base(manager, caption) { }

        public int MinSize { get; set; }
        public bool CaptionAlignmentSet { get; set; }
    }
}
