// Stand-in for DevExpress DevExpress.LookAndFeel.DefaultLookAndFeel: the component whose LookAndFeel is the application-wide default.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
