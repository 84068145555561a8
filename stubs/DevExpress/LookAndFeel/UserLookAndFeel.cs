// Stand-in for DevExpress DevExpress.LookAndFeel.UserLookAndFeel: the skin name and style of a control, kept as values.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        string skinName = "DevExpress Style";
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        bool useDefault = true;

        public UserLookAndFeel(object owner) { Owner = owner; }
        public static UserLookAndFeel Default => defaultLookAndFeel;
        public object Owner { get; }
        public event EventHandler StyleChanged;

        public string SkinName { get => useDefault && this != defaultLookAndFeel ? defaultLookAndFeel.SkinName : skinName; set { skinName = value; OnChanged(); } }
        public LookAndFeelStyle Style { get => style; set { style = value; OnChanged(); } }
        public bool UseDefaultLookAndFeel { get => useDefault; set { useDefault = value; OnChanged(); } }
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSkinName => SkinName;

        public void SetSkinStyle(string skin) { skinName = skin; style = LookAndFeelStyle.Skin; useDefault = false; OnChanged(); }
        public void SetDefaultStyle() { useDefault = true; OnChanged(); }
        public void Assign(UserLookAndFeel source) { if (source == null) return; skinName = source.skinName; style = source.style; useDefault = source.useDefault; OnChanged(); }
        void OnChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
    }
}
