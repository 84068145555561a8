// Stand-in for DevExpress DevExpress.LookAndFeel.UserLookAndFeel: the skin of a control, kept as a value; a control that uses the default look and feel reports the default skin.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        string skinName = "DevExpress Style";
        bool useDefault = true;

        public UserLookAndFeel(object owner) { }
        public static UserLookAndFeel Default => defaultLookAndFeel;

        public string SkinName { get => useDefault && this != defaultLookAndFeel ? defaultLookAndFeel.SkinName : skinName; set => skinName = value; }
        public bool UseDefaultLookAndFeel { get => useDefault; set => useDefault = value; }
        public void SetSkinStyle(string skin) { skinName = skin; useDefault = false; }
    }
}
