/*
 * Opens or reuses the cheque and note form by name and shows it. It then calls Temizle, fills in
 * the operation type and bordro number, and calls CekSenetBordroGetir. No grid row is opened.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DalneDor
{
  public class CekSenet
  {
    public static void CekSenetAc(string bordrono, string harekettipi, SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
    {
      GaldaRio.FrmCekSenet frmCekSenet;

      if (Application.OpenForms["FrmCekSenet"] == null) //-- Eğer Çek Senet penceresi açık değilse..
        frmCekSenet = new GaldaRio.FrmCekSenet(Sorgu, Baglanti, _Sirket, yetki);
      else
        frmCekSenet = (GaldaRio.FrmCekSenet)Application.OpenForms["FrmCekSenet"];

      BRIRODOR.WindowManager.Context.Show(frmCekSenet);

      frmCekSenet.Temizle();

      frmCekSenet.txtIslemTuru.Text = harekettipi;
      frmCekSenet.txtBordroNo.Text = bordrono;

      frmCekSenet.CekSenetBordroGetir();
    }

  }
}
