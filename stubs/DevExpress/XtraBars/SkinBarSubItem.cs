// Stand-in for DevExpress XtraBars: a sub-menu item meant to list the skins; skins are kept as values here, so it is
// a plain sub-menu.
namespace DevExpress.XtraBars
{
    public class SkinBarSubItem : BarSubItem
    {
    }
}
