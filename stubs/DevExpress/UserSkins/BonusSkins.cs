// Stand-in for DevExpress DevExpress.UserSkins.BonusSkins: registers the extra skins, adding their names to the skins the
// look-and-feel knows (nothing to load here).
using DevExpress.LookAndFeel;

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        static readonly string[] names = { "Black", "Blue", "Blueprint", "Caramel", "Coffee", "Dark Side", "Darkroom", "Foggy", "Glass Oceans",
            "High Contrast", "iMaginary", "Lilian", "Liquid Sky", "London Liquid Sky", "McSkin", "Metropolis", "Metropolis Dark", "Money Twins",
            "Office 2007 Black", "Office 2007 Blue", "Office 2007 Green", "Office 2007 Pink", "Office 2007 Silver", "Pumpkin", "Seven", "Sharp",
            "Sharp Plus", "Springtime", "Stardust", "Summer 2008", "The Asphalt World", "Valentine", "Whiteprint", "Xmas 2008 Blue" };

        public static void Register()
        {
            foreach (string name in names)
                if (!UserLookAndFeel.Skins.Contains(name)) UserLookAndFeel.Skins.Add(name);
        }
    }
}
