// Stand-in for DevExpress DevExpress.Utils.Win.IPopupControl: an editor that shows a popup window.
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        /// <summary>The window the popup is shown in (null while closed).</summary>
        Control PopupWindow { get; }
    }
}
