/*
 * Builds a borderless, topmost window that stays out of the taskbar. AlertShow fills both labels,
 * picks the colour and places the window near the bottom-right of the primary screen's working
 * area, then shows it. A 4-second timer then closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalviVan
{
    /// <summary>
    /// Short notice in the corner of the screen for the result of a platform call: the platform
    /// as caption, the text, and a colour for its kind. It closes itself after a few seconds.
    /// </summary>
    public class FrmAlert : System.Windows.Forms.Form
    {
        public enum Type
        {
            Success,
            Info,
            Error
        }

        private readonly Label lblPlatform = new Label { Dock = DockStyle.Top, Height = 22, ForeColor = Color.White, Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold) };
        private readonly Label lblMesaj = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 10F) };
        private readonly Timer kapat = new Timer { Interval = 4000 };

        public FrmAlert()
        {
            Name = "FrmAlert";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 80);
            // Fill is added before Top so that the Top label docks first and keeps the upper 22
            // pixels; reversed, the message would cover the platform label.
            Controls.Add(lblMesaj);
            Controls.Add(lblPlatform);
            kapat.Tick += (s, e) => Close();
        }

        public void AlertShow(string Mesaj, string Platform, Type Tur)
        {
            Text = Platform;
            lblPlatform.Text = Platform;
            lblMesaj.Text = Mesaj;
            // Info gets SteelBlue.
            BackColor = Tur == Type.Success ? Color.SeaGreen : Tur == Type.Error ? Color.Firebrick : Color.SteelBlue;
            Rectangle alan = Screen.PrimaryScreen.WorkingArea;
            // A 1920×1040 working area at the origin puts the 300×80 window at (1610, 950).
            Location = new Point(alan.Right - Width - 10, alan.Bottom - Height - 10);
            Show();
            kapat.Start();
        }

        /// <summary>
        /// The timer belongs to no component container, so it is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                kapat.Dispose();
            base.Dispose(disposing);
        }
    }
}
