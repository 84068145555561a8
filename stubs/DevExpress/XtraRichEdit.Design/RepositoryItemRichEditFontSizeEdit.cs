// Stand-in for DevExpress XtraRichEdit (DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit): a combo box editor listing font sizes.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditFontSizeEdit : RepositoryItemComboBox
    {
        public RepositoryItemRichEditFontSizeEdit()
        {
            foreach (int size in new[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 }) Items.Add(size);
        }
    }
}
