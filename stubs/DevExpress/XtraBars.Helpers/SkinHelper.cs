// Stand-in for DevExpress XtraBars.Helpers: fills a gallery bar item with the skins the look-and-feel stand-in knows
// (the standard ones and those registered since); picking one makes it the default skin.
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem)
        {
            InitSkinGallery(galleryItem, false);
        }

        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomSkins)
        {
            if (galleryItem == null) return;
            var group = galleryItem.Gallery.Groups["Skins"];
            if (group == null)
            {
                group = new GalleryItemGroup { Caption = "Skins" };
                galleryItem.Gallery.Groups.Add(group);
                galleryItem.Gallery.ItemClick += (s, e) =>
                {
                    if (e.Item?.Tag is string skin) UserLookAndFeel.Default.SetSkinStyle(skin);
                };
            }
            foreach (string skin in UserLookAndFeel.Skins)
                if (!group.Items.Any(i => (string)i.Tag == skin)) group.Items.Add(new GalleryItem { Caption = skin, Tag = skin });
            string current = UserLookAndFeel.Default.SkinName;
            foreach (var item in group.Items) item.Checked = (string)item.Tag == current;
        }
    }
}
