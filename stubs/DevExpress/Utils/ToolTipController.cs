// Stand-in for DevExpress DevExpress.Utils.ToolTipController: a component that shows tool tips through a Windows Forms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public bool AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
        public void ShowHint(string text, System.Drawing.Point screenPoint) { tip.Show(text, Form.ActiveForm ?? (IWin32Window)new Form(), Form.ActiveForm?.PointToClient(screenPoint) ?? screenPoint); }
        public void HideHint() { if (Form.ActiveForm != null) tip.Hide(Form.ActiveForm); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
