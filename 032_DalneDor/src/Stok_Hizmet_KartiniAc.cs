/*
 * Opens the card for the code in the focused row of a line-item grid, trying the stock card first
 * and the service card second. The code is written into the card's code box and its Leave handler
 * is called. A positive Tag on that box afterwards counts as a found card. If no stock card
 * matches, the stock form is closed, whether reused or new, and the same code is tried on the
 * service form.
 */
using System;
using System.Data.SqlClient;
using MelraDor;
using System.Windows.Forms;
using BRIRODOR;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using Genel = MineTra.Genel;

namespace DalneDor
{
    public partial class Stok
    {
        public static void Stok_Hizmet_KartiniAc(SqlCommand Sorgu, SqlConnection Baglanti, Genel.SirketBilgileri _Sirket, GridView gvKalemler, GridColumn colStokKodu, Yetki yetki)
        {
            bool KartAcildi = false;
            if (Application.OpenForms["FrmStok"] != null)
            {
                // HizliStokKartiAc is set before the code is loaded, as in the new-form branch
                // below.
                Application.OpenForms["FrmStok"].BringToFront();
                ((FrmStok)Application.OpenForms["FrmStok"]).HizliStokKartiAc = true;
                ((FrmStok)Application.OpenForms["FrmStok"]).txtStokKodu.Text = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu));
                ((FrmStok)Application.OpenForms["FrmStok"]).txtStokKodu_Leave(null, null);
                // Convert.ToInt32 turns a null Tag into 0, so an unmatched code, whether its Tag
                // is null or 0, fails this test and the form is closed.
                if (Convert.ToInt32(((FrmStok)Application.OpenForms["FrmStok"]).txtStokKodu.Tag) > 0)
                {
                    KartAcildi = true;
                }
                else
                {
                    ((FrmStok)Application.OpenForms["FrmStok"]).Close();
                }
            }
            else
            {
                FrmStok frm = new FrmStok(Sorgu, Baglanti, _Sirket, yetki);
                frm.HizliStokKartiAc = true;
                WindowManager.Context.Show(frm);
                frm.txtStokKodu.Text = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu));
                frm.txtStokKodu_Leave(null, null);
                if (Convert.ToInt32(frm.txtStokKodu.Tag) > 0)
                {
                    KartAcildi = true;
                }
                else
                {
                    frm.Close();
                }
            }
            
            // This if has no braces and governs the whole if/else below, so the service lookup
            // runs only when no stock card was found.
            if (!KartAcildi)
            if (Application.OpenForms["FrmHizmet"] != null)
            {
                // A reused service form is raised and loaded but stays open whether or not the
                // code matches. A new service form is closed when its Tag is not positive.
                Application.OpenForms["FrmHizmet"].BringToFront();
                ((MelraDor.Hizmet.FrmHizmet)Application.OpenForms["FrmHizmet"]).txtHizmetKodu.Text = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu));
                ((MelraDor.Hizmet.FrmHizmet)Application.OpenForms["FrmHizmet"]).txtHizmetKodu_Leave(null, null);
            }
            else
            {
                MelraDor.Hizmet.FrmHizmet frm = new MelraDor.Hizmet.FrmHizmet(Sorgu, Baglanti, _Sirket, yetki);
                WindowManager.Context.Show(frm);
                frm.txtHizmetKodu.Text = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu));
                frm.txtHizmetKodu_Leave(null, null);
                if (Convert.ToInt32(frm.txtHizmetKodu.Tag) > 0)
                {
                    KartAcildi = true;
                }
                else
                {
                    frm.Close();
                }
            }
        }
    }
}
