/*
 * Opens the note selection window modally for one installment. It copies the installment ID,
 * customer ID and name onto the form, appends a fixed suffix to the description, and then
 * ShowDialog blocks the caller.
 */
using BRIRODOR;
using FenroTro;
using Genel = MineTra.Genel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DalneDor
{
    class SenetSecim
    {
        public void GecisFrmSenetSecim(SqlCommand Sorgu, SqlConnection Baglanti, Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki,int TaksitID,int CariID,string CariIsim,string Aciklama)
        {
            FrmSecim frm = new FrmSecim(Sorgu, Baglanti, _Sirket,yetki);
            frm.TaksitID = TaksitID;
            frm.CariIsim = CariIsim;
            frm.CariID = CariID;
            frm.Aciklama = Aciklama + " Sözleşme Nolu Fatura Taksit Senedi";
            frm.ShowDialog();
        }
    }
}
