/*
 * Lazily fills checked combo boxes on popup, using the shared Sorgu value, defers SagClickIslem
 * until the form is shown, and releases designer components on disposal.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DortaLix;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using JalmeDex;
using BRIRODOR.Genel;
using DevExpress.XtraEditors.Controls;

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        #region DynamicLoadUser_QueryPopUp
        private void DynamicLoadUser_QueryPopUp(object sender, CancelEventArgs e)
        {
            CheckedComboBoxEdit edit = sender as CheckedComboBoxEdit;
            // Checking the item count means the query runs only on the first popup; later popups
            // reuse the list already loaded.
            if ((edit.Properties.Items.Count == 0))
                edit.Properties.DataSource = (G_Genel.Kullanici(Sorgu));
        }
        #endregion
        #region DynamicLoadSubeQueryPopUp
        private void DynamicLoadSubeQueryPopUp(object sender, CancelEventArgs e)
        {
            CheckedComboBoxEdit edit = sender as CheckedComboBoxEdit;
            // The branch list is requested only once, so changing txtSube after the first popup
            // does not reload it.
            if ((edit.Properties.Items.Count == 0))
                edit.Properties.DataSource = (G_Genel.Sube(Sorgu, (Convert.ToString(txtSube.EditValue))));
        }
        #endregion
        #region FrmCariListesi_Shown
        private void FrmCariListesi_Shown(object sender, System.EventArgs e)
        {
            // BeginInvoke posts the call to the message queue, so SagClickIslem runs after the
            // Shown handler returns.
            BeginInvoke(new InvokeDelegate(SagClickIslem));
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
