using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galbelix.ReportOffice.Core.Model;

namespace Galbelix.ReportOffice.Core.Forms
{
    /// <summary>
    /// Asks for a report's name; a name another design already carries is refused.
    /// </summary>
    public partial class ReportProperties : XtraForm
    {
        private readonly int id;

        private ReportProperties(int id, string title)
        {
            InitializeComponent();

            this.id = id;
            txtTitle.Text = title;
        }

        /// <summary>
        ///     Shows the properties of the design with the given id
        ///     (Repository.NewId for one not stored yet).
        /// </summary>
        /// <param name="id">ID of the design</param>
        /// <param name="title">Name of the design; the new name when the dialog is confirmed</param>
        /// <returns>True, if the dialog was confirmed</returns>
        public static bool Execute(int id, ref string title)
        {
            using (var form = new ReportProperties(id, title))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                title = form.txtTitle.Text.Trim();
                return true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            var name = txtTitle.Text.Trim();
            if (name.Length == 0)
            {
                XtraMessageBox.Show("Rapor adı boş olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!Repository.Context.CheckName(id, name))
            {
                XtraMessageBox.Show("Bu isimde bir rapor zaten var.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
