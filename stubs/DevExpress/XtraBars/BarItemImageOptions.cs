// Stand-in for DevExpress XtraBars: the images of a bar item (small and large image, image URI), kept as values;
// a change updates where the item is shown.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions : ImageOptions
    {
        private readonly BarItem owner;
        private Image image;
        private Image largeImage;

        public BarItemImageOptions() { }

        internal BarItemImageOptions(BarItem owner)
        {
            this.owner = owner;
        }

        public override Image Image
        {
            get { return image; }
            set { image = value; owner?.OnChanged(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; owner?.OnChanged(); }
        }

        public Image DisabledImage { get; set; }
        public Image DisabledLargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowStubGlyph { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }
}
