// Stand-in for DevExpress DevExpress.Utils.ImageOptions and DxImageUri: the image settings of an item or control, kept as values.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        Image image;
        /// <summary>The image; derived options (bar items, buttons) override it to show the image on their control.</summary>
        public virtual Image Image { get => image; set => image = value; }
        public virtual ImageList ImageList { get; set; }
        public virtual int ImageIndex { get; set; } = -1;
        /// <summary>The image to show: Image, else the ImageList entry at ImageIndex.</summary>
        public Image GetImage() => Image ?? (ImageList != null && ImageIndex >= 0 && ImageIndex < ImageList.Images.Count ? ImageList.Images[ImageIndex] : null);
    }

    public class DxImageUri
    {
        public string Uri { get; set; } = "";
        public override string ToString() => Uri;
    }
}
