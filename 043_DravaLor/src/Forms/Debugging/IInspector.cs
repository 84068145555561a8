/*
 * Declares the contract for an object inspector: one selected object, an object list that can be
 * filled, named or cleared, and an attached form.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;

namespace DravaLor.Forms.Debugging
{
    public interface IInspector
    {
        object SelectedObject { get; set; }
        void AddObject(object obj);
        /// <summary>
        /// A value whose static type is Control binds to this overload rather than
        /// AddObject(object).
        /// </summary>
        void AddObject(Control obj);
        void AddObject(string name, object obj);
        void AddObjectsReccursive(Control obj);
        void ClearObjectList();
        void SetAttachedForm(Form form);
    }

}
