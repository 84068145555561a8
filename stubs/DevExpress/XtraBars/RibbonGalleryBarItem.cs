// Stand-in for DevExpress XtraBars: a bar item offering a gallery (a drop-down of the gallery's items where shown).
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();
    }

    /// <summary>The gallery of skins: picking one makes it the application's skin.</summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        public SkinRibbonGalleryBarItem()
        {
            Helpers.SkinHelper.InitSkinGallery(this, false);
        }
    }
}
