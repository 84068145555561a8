// Stand-in for DevExpress XtraBars: the appearances of a bar item per state, kept as values.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
