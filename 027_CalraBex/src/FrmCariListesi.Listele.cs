/*
 * Handles the list form's filter and scrolling events. Four date editors clear themselves from
 * their second button. The list button resets sayfalama to zero and reloads. In one opening mode,
 * scrolling to the last row raises sayfalama and reloads with it.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using BRIRODOR;
using FenteLor;
using DrameRex;
using JalmeDex;
using NorreMex;
using MineTra;
using System;
using System.Windows.Forms;

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        private void txtKayitTarihiBaslangic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the editor's second button, and other buttons leave the date alone. Both
            // EditValue and Text are emptied so no date remains.
            if (e.Button.Index == 1)
            {
                txtKayitTarihiBaslangic.EditValue = null;
                txtKayitTarihiBaslangic.Text = "";
            }
        }

        private void txtKayitTarihiBas2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                txtKayitTarihiBas2.EditValue = null;
                txtKayitTarihiBas2.Text = "";
            }
        }

        private void txtKayitTarihiBitis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                txtKayitTarihiBitis.EditValue = null;
                txtKayitTarihiBitis.Text = "";
            }
        }

        private void txtKayitTarihiBit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                txtKayitTarihiBit2.EditValue = null;
                txtKayitTarihiBit2.Text = "";
            }
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // Resetting before the reload makes a new listing start from zero, not from wherever
            // earlier scrolling left the counter.
            sayfalama = 0;
            Yenile();
        }

        private void gvCariler_TopRowChanged(object sender, EventArgs e)
        {
            if (tip == CariListesiAcilisTipi.CariHareketListesi)
            {
                // This runs only once the final loaded row is fully visible. For example, with 50
                // rows, row index 49 must be on screen before sayfalama goes up by one.
                if (gvCariler.IsRowVisible(gvCariler.RowCount - 1) == RowVisibleState.Visible)
                {
                    sayfalama++;
                    YenileCalistir(sayfalama);
                }
            }
        }

        public void Yenile()
        {
            YenileCalistir(sayfalama);
        }
    }
}
