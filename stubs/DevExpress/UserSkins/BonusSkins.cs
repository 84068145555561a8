// Stand-in for DevExpress DevExpress.UserSkins.BonusSkins: registers the extra skins (nothing to load here).
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
