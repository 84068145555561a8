// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit/ImageEdit/ColorEdit/HyperLinkEdit/FontEdit/ProgressBar/MarqueeProgressBar: the settings of the picture, colour, link, font and progress editors.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public override string EditorTypeName => "PictureEdit";
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        protected override BaseEdit CreateEditorInstance() => new PictureEdit();
    }


    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ImageEdit";
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        protected override BaseEdit CreateEditorInstance() => new ImageEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorEdit";
        protected override BaseEdit CreateEditorInstance() => new ColorEdit();
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue is Color c) return c.IsEmpty ? "" : c.IsNamedColor ? c.Name : string.Format("{0}, {1}, {2}", c.R, c.G, c.B);
            return base.GetDisplayText(format, editValue);
        }
    }


    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); }
        public override string EditorTypeName => "HyperLinkEdit";
        public bool SingleClick { get; set; }
        public string Caption { get; set; } = "";
        public Image Image { get; set; }
        public event OpenLinkEventHandler OpenLink;
        protected internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
        protected override BaseEdit CreateEditorInstance() => new HyperLinkEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemHyperLinkEdit h) { SingleClick = h.SingleClick; Caption = h.Caption; OpenLink += h.OpenLink; }
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit()
        {
            foreach (var f in FontFamily.Families) Items.Add(f.Name);
        }
        public override string EditorTypeName => "FontEdit";
        protected override BaseEdit CreateEditorInstance() => new FontEdit();
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        int minimum, maximum = 100;
        public override string EditorTypeName => "ProgressBarControl";
        public int Minimum { get => minimum; set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorInstance() => new ProgressBarControl();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        public override string EditorTypeName => "MarqueeProgressBarControl";
        public int MarqueeAnimationSpeed { get; set; } = 100;
        protected override BaseEdit CreateEditorInstance() => new MarqueeProgressBarControl();
    }
}

namespace DevExpress.XtraEditors.Controls
{

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
