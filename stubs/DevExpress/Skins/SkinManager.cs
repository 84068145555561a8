// Stand-in for DevExpress DevExpress.Skins.SkinManager: switches that enable skinning, kept as values.
namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }
        public static void DisableFormSkins() { AllowFormSkins = false; }
        public static void EnableMdiFormSkins() { }
        public static void EnableFormSkinsIfNotVista() { AllowFormSkins = true; }
    }
}
