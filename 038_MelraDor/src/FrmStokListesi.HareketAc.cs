using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using AlleTo.Depo;
using BRIRODOR;

namespace MelraDor
{
    // Absent from the first commit: the handlers the constructor and the menu name, and HareketAc,
    // as the newer Listeler.FrmStokListe has them.
    public partial class FrmStokListesi : Form
    {
        /// <summary>
        /// Clears every label row's tick and the selection. The constructor calls it with no
        /// arguments, before any row may be listed.
        /// </summary>
        private void btnTumunuKaldir_Click(object sender, EventArgs e)
        {
            if (gvStoklar.Columns.ColumnByFieldName("Sec") != null)
            {
                for (int i = 0; i < gvStoklar.RowCount; i++)
                    gvStoklar.SetRowCellValue(i, "Sec", false);
            }
            gvStoklar.ClearSelection();
            txtEtiketMiktari.Text = "0";
        }

        private void itemHareket_Click(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle < 0)
                return;
            int stokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));

            ObjectHandle obj = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Stok");
            object mc = obj.Unwrap();
            Type t = mc.GetType();
            t.InvokeMember("StokHareketRaporu", BindingFlags.InvokeMethod, null, mc, new object[] { stokID, m_Sorgu, m_Baglanti, m_Sirket, permissions });
        }

        /// <summary>
        /// Opens the movement's source: document codes open the invoice through DalneDor.Fatura by
        /// UstID, SH and SS the stock movement slip, SR the service record and DT the warehouse
        /// report for the stock code. Any other code does nothing.
        /// </summary>
        private void HareketAc(string tip, int hareketid, int UstID, string StokKod)
        {
            if (tip == "SF" || tip == "AF" || tip == "SI" || tip == "AI" || tip == "MF" || tip == "MO" || tip == "SO" || tip == "AC" || tip == "AG")
            {
                ObjectHandle handle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object obj = handle.Unwrap();
                Type type = obj.GetType();
                type.InvokeMember("FaturaAc", BindingFlags.InvokeMethod, null, obj, new object[] { tip, UstID, m_Sorgu, m_Baglanti, m_Sirket, permissions });
            }
            else if (tip == "SH" || tip == "SS")
            {
                FrmStokHareket frm = null;
                if (Application.OpenForms["FrmStokHareket"] != null)
                    frm = (FrmStokHareket)Application.OpenForms["FrmStokHareket"];
                else
                    frm = new FrmStokHareket(m_Sorgu, m_Baglanti, m_Sirket, permissions);

                WindowManager.Context.Show(frm);
                frm.BringToFront();
                frm.txtStokKodu.Text = StokKod;
                frm.txtStokKodu_Leave(null, null);
                frm.StokHareketiYukle(hareketid);
                frm.FormKilitle(true);
            }
            else if (tip == "SR")
            {
                ObjectHandle handle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                object obj = handle.Unwrap();
                Type type = obj.GetType();
                type.InvokeMember("ServisKayitGetir", BindingFlags.InvokeMethod, null, obj, new object[] { UstID, m_Sorgu, m_Baglanti, m_Sirket, permissions });
            }
            else if (tip == "DT")
            {
                FrmHareketliDepoRaporu frm = null;
                if (Application.OpenForms["FrmHareketliDepoRaporu"] != null)
                    frm = (FrmHareketliDepoRaporu)Application.OpenForms["FrmHareketliDepoRaporu"];
                else
                    frm = new FrmHareketliDepoRaporu(m_Sorgu, m_Baglanti, m_Sirket, permissions);

                WindowManager.Context.Show(frm);
                frm.BringToFront();
                frm.txtStokKod.Text = StokKod;
                frm.txtStokKod2.Text = StokKod;
                frm.Yenile(0);
            }
        }
    }
}
