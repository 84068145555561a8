using System.Windows.Forms;

namespace BRIRODOR
{
    /// <summary>
    /// What the screens see of the MDI tab host: 007 opens every form through
    /// a WindowManagerBase reference to WindowManager.Context.
    /// </summary>
    public abstract class WindowManagerBase
    {
        public abstract void Show(Form frm);
    }
}
