/*
 * Lets the user pick a default customer through a lookup dialog and shows that customer's code,
 * and lets the user delete barcode definitions by double-clicking grid rows. The shared Sorgu
 * command is reset (parameters cleared, type and text set) before each use. Closing the form
 * unhooks its raw-input key handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using JalmeDex;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using RawInput_dll;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TalteTia.Ayarlar
{
    public partial class FrmHizliSatisAyarlar : Form
    {
        private void txtHS_VarsayilanCari_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmRehCariRehber Frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            // The chosen ID is read in this handler, which runs while the modal dialog closes.
            Frm.FormClosing += txtHS_VarsayilanCari_FormClosing;
            Frm.KullaniciID = _Sirket.KullaniciID;
            Frm.ShowDialog();
        }

        private void txtHS_VarsayilanCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber Frm = (FrmRehCariRehber)sender;
            // Only a non-negative ID fills the text box; otherwise it keeps its current value.
            if (Frm.ID >= 0)
            {
                txtHS_VarsayilanCariCariBilgileriniGetir(Frm.ID);
                txtHS_VarsayilanCari.Focus();
            }
        }

        private void txtHS_VarsayilanCariCariBilgileriniGetir(int ID)
        {
            try
            {
                // Sorgu is shared, so parameters from an earlier call are cleared first.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader Dr = Sorgu.ExecuteReader())
                {
                    // If no row matches the ID, the text box is left unchanged; any exception is
                    // logged rather than shown.
                    if (Dr.Read())
                    {
                        txtHS_VarsayilanCari.Text = Convert.ToString(Dr["CariKod"]);
                        Dr.Close();
                    }
                }
            }
            catch (Exception hata) { YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString()); }
        }

        private void FrmHizliSatisAyarlar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing stops key presses from reaching this form after it closes.
            _rawinput.KeyPressed -= OnKeyPressed;
        }
        private void gridCihaz_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a negative RowIndex and are ignored.
            if (e.RowIndex < 0)
                return;

            var result = MessageBox.Show("Emin misiniz", "Silinsin mi",
    MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                Sorgu.Parameters.Clear();
                // Deletes every quick-sale barcode definition whose group name equals the clicked
                // row's BarkodTipi cell.
                Sorgu.CommandText = "delete from GrupKodlari where Tur='HizliSatisBarkodTanimlari' and GrupIsim = @GrupIsim";
                Sorgu.Parameters.AddWithValue("@GrupIsim", gridCihaz.Rows[e.RowIndex].Cells["BarkodTipi"].Value);
                Sorgu.CommandType = CommandType.Text;
                Sorgu.ExecuteNonQuery();

                // Reloads the grid so the deleted rows disappear.
                HizliSatisBarkodTanimlariGetList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     }
}
