// Stand-in for DevExpress XtraBars: a toolbar, main menu or status bar of a BarManager (shown as a ToolStrip,
// MenuStrip or StatusStrip on its dock side) with its item links.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar : Component
    {
        private bool visible = true;
        private string text = string.Empty;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(OnLinksChanged, () => Manager);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public Bar(BarManager manager) : this()
        {
            manager?.Bars.Add(this);
        }

        public Bar(BarManager manager, string name) : this(manager)
        {
            BarName = name;
            Text = name;
        }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        /// <summary>
        /// FloatLocation, FloatSize and Offset are only kept here and never place a strip, while
        /// DevExpress uses them to place a floating bar and to shift a docked bar along its row.
        /// </summary>
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public int Offset { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }

        /// <summary>The strip showing the bar, once its manager has built it.</summary>
        internal ToolStrip Strip { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                if (Strip != null) Strip.Text = text;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Strip != null) Strip.Visible = value;
                Manager?.Relayout();
            }
        }

        public bool IsMainMenu => Manager != null && Manager.MainMenu == this;
        public bool IsStatusBar => Manager != null && Manager.StatusBar == this;

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items) ItemLinks.Add(item);
        }

        internal StripKind Kind => IsMainMenu ? StripKind.Menu : IsStatusBar ? StripKind.Status : StripKind.ToolBar;

        private void OnLinksChanged()
        {
            if (Strip != null) BarStrips.Fill(Strip.Items, ItemLinks, Kind, false);
        }

        internal ToolStrip CreateStrip()
        {
            ToolStrip strip;
            switch (Kind)
            {
                case StripKind.Menu: strip = new MenuStrip(); break;
                case StripKind.Status: strip = new StatusStrip(); break;
                // The grip is always hidden here, whatever OptionsBar.DrawDragBorder says, while a
                // DevExpress bar with DrawDragBorder set shows its drag border.
                default: strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden }; break;
            }
            strip.Name = BarName;
            strip.Text = text;
            strip.Visible = visible;
            // Only the normal state's font is taken from BarAppearance here, and its colors and
            // other states are left out, while DevExpress paints the bar with all of them.
            if (BarAppearance.Normal.Options.UseFont && BarAppearance.Normal.Font != null) strip.Font = BarAppearance.Normal.Font;
            BarStrips.Fill(strip.Items, ItemLinks, Kind, false);
            Strip = strip;
            return strip;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool Hidden { get; set; }
    }
}
