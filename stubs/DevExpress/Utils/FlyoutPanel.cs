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
            }
            dropDown.Show(screenPoint);
        }
        public void ShowBeakForm(Point screenPoint) => ShowBeakForm(screenPoint, false);
        public void ShowBeakForm() => ShowBeakForm(Cursor.Position, false);
        public void HideBeakForm() { dropDown?.Close(); }
        public void HidePopup() => HideBeakForm();

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { var dd = dropDown; dropDown = null; foreach (ToolStripItem it in dd.Items) GC.SuppressFinalize(it); dd.Items.Clear(); dd.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanelControl() { }
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
