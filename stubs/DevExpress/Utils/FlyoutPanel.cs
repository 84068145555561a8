// Stand-in for DevExpress DevExpress.Utils.FlyoutPanel/FlyoutPanelControl: a panel hidden on its form that ShowBeakForm pops up at a screen point (in a Windows Forms ToolStripDropDown) until the user clicks elsewhere.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        ToolStripDropDown dropDown;

        public FlyoutPanel() { Visible = false; }
        public void BeginInit() { }
        public void EndInit() { Visible = false; }

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        public event EventHandler Shown;
        public event EventHandler Hidden;

        /// <summary>Shows the panel with its top-left corner at the screen point.</summary>
        public void ShowBeakForm(Point screenPoint, bool immediate)
        {
            if (dropDown == null)
            {
                var size = Size;
                Parent?.Controls.Remove(this);
                Visible = true;
                var host = new ToolStripControlHost(this) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = size };
                dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = new Size(size.Width + 2, size.Height + 2) };
                dropDown.Items.Add(host);
                dropDown.Closed += (s, e) => Hidden?.Invoke(this, EventArgs.Empty);
            }
            dropDown.Show(screenPoint);
            Shown?.Invoke(this, EventArgs.Empty);
        }
        public void ShowBeakForm(Point screenPoint) => ShowBeakForm(screenPoint, false);
        public void ShowBeakForm() => ShowBeakForm(Cursor.Position, false);
        public void ShowPopup() => ShowBeakForm(Parent != null ? Parent.PointToScreen(Location) : Cursor.Position, false);
        public void HideBeakForm() { dropDown?.Close(); }
        public void HidePopup() => HideBeakForm();
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanelControl() { }
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
