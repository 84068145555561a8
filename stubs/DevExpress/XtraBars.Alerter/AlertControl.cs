// Stand-in for DevExpress XtraBars.Alerter: shows small alert windows near the bottom-right corner of the screen.
// Each shown window is in AlertFormList until it closes (by itself after AutoFormDelay, or by the user); clicking its
// text raises AlertClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl() { }

        public AlertControl(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event AlertClickEventHandler AlertClick;
        public event AlertFormClosingEventHandler FormClosing;
        public event AlertFormLoadEventHandler FormLoad;

        public List<AlertForm> AlertFormList { get; } = new List<AlertForm>();
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public bool ShowPinButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public int FormMaxCount { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();

        public void Show(Form owner, string caption, string text)
        {
            Show(owner, new AlertInfo(caption, text));
        }

        public void Show(Form owner, string caption, string text, Image image)
        {
            Show(owner, new AlertInfo(caption, text, image));
        }

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
        {
            Show(owner, new AlertInfo(caption, text, hotTrackedText, image, tag));
        }

        /// <summary>
        /// This stub never reads FormShowingEffect, FormDisplaySpeed, AllowHtmlText, AutoHeight,
        /// ShowPinButton, ShowCloseButton or AppearanceCaption, so the window appears at once as a
        /// plain tool window with no pin button. DevExpress animates the window and applies these
        /// options.
        /// </summary>
        public void Show(Form owner, AlertInfo info)
        {
            if (FormMaxCount > 0 && AlertFormList.Count >= FormMaxCount) AlertFormList[0].Close();
            var form = new AlertForm(this, info);
            var area = Screen.PrimaryScreen.WorkingArea;
            int stacked = 0;
            foreach (var other in AlertFormList) stacked += other.Height + 4;
            form.StartPosition = FormStartPosition.Manual;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? area.Left + 4 : area.Right - form.Width - 4;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? area.Top + 4 + stacked : area.Bottom - form.Height - 4 - stacked;
            form.Location = new Point(x, y);
            AlertFormList.Add(form);
            form.FormClosed += (s, e) => AlertFormList.Remove(form);
            FormLoad?.Invoke(this, new AlertFormLoadEventArgs(form));
            form.Show();
        }

        internal void RaiseAlertClick(AlertForm form)
        {
            AlertClick?.Invoke(this, new AlertClickEventArgs(form.Info, form));
        }

        internal bool RaiseFormClosing(AlertForm form)
        {
            var e = new AlertFormClosingEventArgs(form);
            FormClosing?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var form in AlertFormList.ToArray()) form.Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>The alert window: caption, text (clickable) and a close button; it closes itself after the delay.</summary>
    public class AlertForm : Form
    {
        private readonly AlertControl control;
        private readonly Timer timer = new Timer();

        internal AlertForm(AlertControl control, AlertInfo info)
        {
            this.control = control;
            Info = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(320, 110);
            Text = info.Caption;
            // Only info.Text is shown. HotTrackedText is never displayed in this stub, while
            // DevExpress shows it when the pointer is over the text.
            var label = new Label
            {
                Dock = DockStyle.Fill,
                Text = info.Text,
                Padding = new Padding(8),
                Cursor = Cursors.Hand,
                Image = info.Image,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextAlign = ContentAlignment.MiddleCenter
            };
            // Only the font of AppearanceText is applied; its colours are ignored in this stub,
            // unlike DevExpress.
            if (control.AppearanceText.Options.UseFont) label.Font = control.AppearanceText.Font;
            label.Click += (s, e) => control.RaiseAlertClick(this);
            Controls.Add(label);
            timer.Interval = Math.Max(1, control.AutoFormDelay);
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                if (!Pinned) Close();
            };
        }

        public AlertInfo Info { get; }
        public bool Pinned { get; set; }
        public AlertControl AlertControl => control;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && !control.RaiseFormClosing(this)) e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) : this(caption, text, null) { }

        public AlertInfo(string caption, string text, Image image) : this(caption, text, null, image, null) { }

        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag)
        {
            Caption = caption;
            Text = text;
            HotTrackedText = hotTrackedText;
            Image = image;
            Tag = tag;
        }

        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm form)
        {
            Info = info;
            AlertForm = form;
        }

        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }

    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertFormClosingEventArgs : CancelEventArgs
    {
        public AlertFormClosingEventArgs(AlertForm form)
        {
            AlertForm = form;
        }

        public AlertForm AlertForm { get; }
    }

    public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);

    public class AlertFormLoadEventArgs : EventArgs
    {
        public AlertFormLoadEventArgs(AlertForm form)
        {
            AlertForm = form;
        }

        public AlertForm AlertForm { get; }
    }
}
