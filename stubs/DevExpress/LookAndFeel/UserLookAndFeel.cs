// Stand-in for DevExpress DevExpress.LookAndFeel.UserLookAndFeel: the skin of a control, kept as a value; a control that uses the default look and feel reports the default skin.
// Skins holds the names of the skins known: the standard ones here, the bonus ones once BonusSkins.Register adds them.
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        internal static readonly List<string> Skins = new List<string> { "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful",
            "Office 2016 Colorful", "Office 2016 Dark", "Office 2016 Black", "Office 2013", "Office 2013 Dark Gray", "Office 2013 Light Gray",
            "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Visual Studio 2013 Blue", "Visual Studio 2013 Dark",
            "Visual Studio 2013 Light", "Seven Classic", "VS2010", "The Bezier" };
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
