// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit/RepositoryItemMemoExEdit: the settings of a multi-line text editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// ScrollBars and WordWrap are not copied by Assign in this stub, unlike DevExpress, whose
    /// Assign copies every setting of the source item.
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true;
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "MemoExEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new MemoExEdit();
    }
}
