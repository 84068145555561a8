// Stand-in for DevExpress XtraRichEdit (DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit): a combo box editor listing paragraph styles.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditStyleEdit : RepositoryItemComboBox
    {
    }
}
