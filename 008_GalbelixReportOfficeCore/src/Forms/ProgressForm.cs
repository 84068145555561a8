using DevExpress.XtraWaitForm;

namespace Galbelix.ReportOffice.Core.Forms
{
    /// <summary>
    /// Wait form shown while a report or its data sources are loading.
    /// </summary>
    public partial class ProgressForm : WaitForm
    {
        public ProgressForm()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
