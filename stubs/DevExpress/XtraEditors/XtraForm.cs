// Stand-in for DevExpress DevExpress.XtraEditors.XtraForm, XtraUserControl and XtraScrollableControl: a Windows Forms Form, UserControl and scrollable panel with Appearance and LookAndFeel kept as values.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// The DevExpress form is drawn by its look-and-feel skin. This one paints as a plain
        /// Windows Forms Form, with only the Appearance colours and font copied onto it.
        /// </summary>
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor; if (Appearance.Options.UseFont || Appearance.HasFont) Font = Appearance.GetFont(); };
            LookAndFeel = new UserLookAndFeel(this);
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; if (Appearance.Options.UseFont || Appearance.HasFont) Font = Appearance.GetFont(); };
            LookAndFeel = new UserLookAndFeel(this);
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; };
            LookAndFeel = new UserLookAndFeel(this);
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
    }
}
