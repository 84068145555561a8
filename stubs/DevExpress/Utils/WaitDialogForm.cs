// Stand-in for DevExpress DevExpress.Utils.WaitDialogForm: a small topmost form with a title and a caption, shown while work runs.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WaitDialogForm : Form
    {
        readonly Label label;

        public WaitDialogForm(string caption, string title)
        {
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption ?? "" };
            Controls.Add(label);
            Text = title ?? "";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 60);
        }
    }
}
