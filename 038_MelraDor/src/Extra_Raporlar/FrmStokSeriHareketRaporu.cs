/*
 * Shows a grid of serial-tracked stock movements and, on double-click, opens the related invoice
 * from the focused row through a class loaded by reflection. On load it reads the stock module's
 * parameters through the shared Sorgu command to set the price decimal format. Sorgu, Baglanti,
 * Sirket and yetki are handed on to the invoice opener.
 */
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace MelraDor.Extra_Raporlar
{
    public partial class FrmStokSeriHareketRaporu : Form
    {
        #region GridEvents
        private void gvSeriliStokTakibi_DoubleClick(object sender, EventArgs e)
        {
            string tip = Convert.ToString(gvSeriliStokTakibi.GetRowCellValue(gvSeriliStokTakibi.FocusedRowHandle, "Tip"));
            int hareketid = Convert.ToInt32(gvSeriliStokTakibi.GetRowCellValue(gvSeriliStokTakibi.FocusedRowHandle, "StokHareketleriID"));
            string StokKod = Convert.ToString(gvSeriliStokTakibi.GetRowCellValue(gvSeriliStokTakibi.FocusedRowHandle, "StokKod"));
            // A null or DBNull UstID cell converts to an empty string and becomes 0, so
            // Convert.ToInt32 never sees an empty value.
            int UstID = Convert.ToString(gvSeriliStokTakibi.GetRowCellValue(gvSeriliStokTakibi.FocusedRowHandle, "UstID")).Length == 0 ? 0 : Convert.ToInt32(gvSeriliStokTakibi.GetRowCellValue(gvSeriliStokTakibi.FocusedRowHandle, "UstID"));
            HareketAc(tip, hareketid, UstID, StokKod);
        }

        private void HareketAc(string tip, int hareketid, int UstID, string StokKod)
        {
            // The assembly is loaded by file path at run time and FaturaAc is called late-bound,
            // so the argument count and order must match its signature or InvokeMember throws.
            ObjectHandle nesne = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
            object oNesne = nesne.Unwrap();
            Type nesneTipi = oNesne.GetType();
            nesneTipi.InvokeMember("FaturaAc", System.Reflection.BindingFlags.InvokeMethod, null, oNesne, new object[] { tip, UstID, Sorgu, Baglanti, Sirket, yetki });
        }

        public void VarsayilanParametreleriOku()
        {
            // Sorgu is shared, so parameters left over from earlier commands must be cleared
            // before the procedure call.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader Oku = Sorgu.ExecuteReader())
            {
                while (Oku.Read())
                {
                    // Only OndalikFiyat is used; other parameter names are ignored.
                    switch (Convert.ToString(Oku["ParametreAdi"]))
                    {
                        case "OndalikFiyat":
                            // A Deger of 2 gives "N2", a standard numeric format with two
                            // decimals.
                            parametre.Ondalik = "N" + Convert.ToString(Oku["Deger"]);
                            break;
                    }
                }
            }
        }
        #endregion GridEvents

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void FrmStokSeriHareketRaporu_Load(object sender, EventArgs e)
        {
            VarsayilanParametreleriOku();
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
