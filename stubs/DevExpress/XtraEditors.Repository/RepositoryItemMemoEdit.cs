// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit/RepositoryItemMemoExEdit: the settings of a multi-line text editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        bool wordWrap = true, acceptsReturn = true, acceptsTab;
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get => acceptsReturn; set { acceptsReturn = value; OnPropertiesChanged(); } }
        public bool AcceptsTab { get => acceptsTab; set { acceptsTab = value; OnPropertiesChanged(); } }
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "MemoExEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new MemoExEdit();
    }
}
