// Stand-in for DevExpress DevExpress.XtraEditors.ControlNavigator: the record navigator a grid can embed; its settings are kept as values.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ControlNavigator : Control
    {
        public ControlNavigator() { Visible = false; }
        public BorderStyles ButtonStyle { get; set; }
    }
}
