// Stand-in for DevExpress DevExpress.XtraEditors.PictureEdit/ImageEdit/ColorEdit/HyperLinkEdit/FontEdit/ProgressBarControl/MarqueeProgressBarControl: editors over a PictureBox, a ColorDialog, a link label, a font list and a ProgressBar.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box;
        public PictureEdit()
        {
            box = new PictureBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            HookInner(box);
            Controls.Add(box);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        /// <summary>The picture EditValue holds (an Image, or the bytes of one).</summary>
        public Image Image { get => ToImage(EditValue); set => EditValue = value; }

        internal static Image ToImage(object v)
        {
            if (v is Image img) return img;
            if (v is byte[] bytes && bytes.Length > 0) { try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { } }
            return null;
        }

        protected override void UpdateDisplay() { if (box != null) box.Image = Image; base.UpdateDisplay(); }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is drawn as Zoom here, so a small picture is enlarged to fill the box;
                // in DevExpress, Squeeze shows a picture that fits at its actual size and only
                // shrinks larger ones.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                // In clip mode only a MiddleCenter PictureAlignment is honoured and every other
                // alignment puts the picture at the top left; DevExpress places it at whichever of
                // the nine alignments is set.
                default: box.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (!Properties.Appearance.BackColor.IsEmpty) box.BackColor = Properties.Appearance.BackColor;
        }

    }

    public class ImageEdit : PopupBaseEdit
    {
        public ImageEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageEdit();
        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;
        public Image Image { get => PictureEdit.ToImage(EditValue); set => EditValue = value; }
        protected override string GetText(bool editing) => EditValue == null || EditValue is DBNull ? "" : "(Image)";
        protected override Control CreatePopupControl() => new PictureBox { Image = Image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(Math.Max(Width, 160), 160) };
        protected override object GetPopupValue(Control popup) => EditValue;
    }

    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        /// <summary>The colour EditValue holds.</summary>
        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty;
            set => EditValue = value;
        }
        protected override object ParseText(string text)
        {
            try { var c = (Color)new ColorConverter().ConvertFromString(text); return c; }
            catch (Exception) { return EditValue; }
        }
        protected override string GetText(bool editing) => Properties.GetDisplayText(Color);
        /// <summary>
        /// Opens the standard Windows ColorDialog, where DevExpress's ColorEdit drops down its own
        /// colour palette beneath the editor.
        /// </summary>
        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            using (var d = new ColorDialog { Color = Color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) { SetEditValue(d.Color, true); UpdateDisplay(); }
        }
        protected override Control CreatePopupControl() => null;
        protected override object GetPopupValue(Control popup) => EditValue;
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.ForeColor = Color.Blue;
            MaskBox.Font = new Font(MaskBox.Font, FontStyle.Underline);
            MaskBox.Cursor = Cursors.Hand;
            MaskBox.Click += (s, e) => { if (Properties.SingleClick) ShowBrowser(); };
            MaskBox.DoubleClick += (s, e) => { if (!Properties.SingleClick) ShowBrowser(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }

        /// <summary>Raises OpenLink; unless a handler handled it, opens the link with the shell.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            if (Properties.RaiseOpenLink(this, e)) return;
            var target = Convert.ToString(e.EditValue);
            if (string.IsNullOrEmpty(target)) return;
            try { Process.Start(target); } catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is FileNotFoundException || ex is InvalidOperationException) { }
        }
    }

    public class FontEdit : ComboBoxEdit
    {
        public FontEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
    }

    public abstract class BaseProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar bar;
        protected BaseProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            HookInner(bar);
            Controls.Add(bar);
            Size = new Size(100, 18);
        }
    }

    public class ProgressBarControl : BaseProgressBarControl
    {
        public ProgressBarControl() { base.EditValue = 0; OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        /// <summary>The position (EditValue as an int within Minimum..Maximum).</summary>
        public int Position
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); } catch (FormatException) { return 0; } }
            set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }
        public void Increment(int value) => Position += value;
        protected override void UpdateDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
            base.UpdateDisplay();
        }
    }

    public class MarqueeProgressBarControl : BaseProgressBarControl
    {
        public MarqueeProgressBarControl() { bar.Style = ProgressBarStyle.Marquee; bar.MarqueeAnimationSpeed = 100; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (bar == null) return;
            bar.MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
        }
        public override string Text { get => base.Text; set => base.Text = value; }
    }
}
