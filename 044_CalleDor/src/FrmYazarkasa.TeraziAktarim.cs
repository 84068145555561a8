/*
 * Exports product lists for two kinds of scale, each from its own stored procedure, and lazily
 * fills the group pickers those exports read. Both export handlers reuse the form's shared m_Sorgu
 * command in the same order: clear its parameters, set the procedure name, pass the six group
 * selections as @G1 to @G6, then execute. The first handler joins one column per row into a text
 * file. The second binds the rows to a grid and exports the grid to a spreadsheet file. Any
 * exception is caught and its message shown in a box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using BRIRODOR;
using static BRIRODOR.Genel.G_Genel;
using System.IO;
using System.Data.SqlClient;
using System.Windows;
using BRIRODOR.Genel;

namespace CalleDor
{
    public partial class FrmYazarkasa : Form
    {
        private void btnTransferMetterToledo_Click(object sender, EventArgs e)
        {
            try
            {
                var m_Path = edtPathMetterToledo.Text;

                // The folder must already exist; the thrown exception's message, the path, reaches
                // the catch and is shown to the user.
                if (!Directory.Exists(m_Path))
                    throw new DirectoryNotFoundException(m_Path);

                m_Path = Path.Combine(m_Path, @"MetterToledoTerazi.txt");
                var m_Sonuc = "";
                // m_Sorgu is shared, so parameters left from an earlier call would otherwise be
                // sent to this procedure too.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_TeraziAktarim";
                m_Sorgu.Parameters.AddWithValue("@G1", chMetterToledoGK1.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G2", chMetterToledoGK2.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G3", chMetterToledoGK3.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G4", chMetterToledoGK4.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G5", chMetterToledoGK5.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G6", chMetterToledoGK6.EditValue);

                using (var _SqlDataReader = m_Sorgu.ExecuteReader())
                {
                    while (_SqlDataReader.Read())
                        m_Sonuc += string.Format("{0}\r\n", _SqlDataReader["Aktarim"]);
                }
                    
                // Trim drops the final line break, so rows "A" and "B" give "A\r\nB\r\n" and are
                // written as "A\r\nB"; any existing file is overwritten.
                File.WriteAllText(m_Path, m_Sonuc.Trim());
                XtraMessageBox.Show("Ürünler dosyaya başarıyla aktarılmıştır.", "Bilgilendirme");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "HATA!");
            }
        }

        private void btnTransferCas_Click(object sender, EventArgs e)
        {
            try
            {
                var m_Path = edtPathCas.Text;

                // Unlike the other export, a missing folder is created here, and an existing one
                // is left as is.
                Directory.CreateDirectory(m_Path);

                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_TeraziAktarimCasYeni";
                m_Sorgu.Parameters.AddWithValue("@G1", chCasLPGK1.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G2", chCasLPGK2.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G3", chCasLPGK3.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G4", chCasLPGK4.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G5", chCasLPGK5.EditValue);
                m_Sorgu.Parameters.AddWithValue("@G6", chCasLPGK6.EditValue);

                var _SqlDataAdapter = new SqlDataAdapter(m_Sorgu);
                var _DataTable = new DataTable();
                _SqlDataAdapter.Fill(_DataTable);
                grCasTerazi.DataSource = _DataTable;
                // The export writes what the grid holds after the new table is bound, not the
                // DataTable itself.
                grCasTerazi.ExportToXlsx(m_Path + "\\" + @"PluExportSample.xls");
                XtraMessageBox.Show("Ürünler dosyaya başarıyla aktarılmıştır.", "Bilgilendirme");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "HATA!");
            }
        }
        private void DynamicLoadGroupCode_QueryPopUp( object sender, CancelEventArgs e )
        {
            // This handler expects to be attached only to CheckedComboBoxEdit controls; any other
            // sender makes the cast null.
            var m_CheckedComboBoxEdit = sender as DevExpress.XtraEditors.CheckedComboBoxEdit;

            // Loading only while the list is empty fetches groups once per editor; each editor's
            // Tag selects which groups CariGruplari returns.
            if (m_CheckedComboBoxEdit.Properties.Items.Count == 0)
                m_CheckedComboBoxEdit.Properties.DataSource = G_Genel.CariGruplari(m_Sorgu,Convert.ToString(m_CheckedComboBoxEdit.Tag));
        }

        private void chMotterToledoGK6_EditValueChanged( object sender, EventArgs e )
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit Dispose, not from
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
