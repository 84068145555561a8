/*
 * Static helpers that bring an accounting form to the front and point it at one record. Each
 * method gets a form instance, shows it through the window manager context, fills its input fields
 * and calls the form's own loading method. Two of them then search the grid and call the row's
 * double-click handler to open the matching record.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DalneDor
{
  public class Banka
  {
    public static void BankaHavaleHareketiniAc(SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, string hesapKodu, string guidID, MineTra.Yetki yetki)
    {
      GaldaRio.Havale.FrmBankaHavale frmBankaHavale;
      // An open FrmBankaHavale found by name in Application.OpenForms is reused, so a new one is
      // built only when none is open.
      if (Application.OpenForms["FrmBankaHavale"] != null)
      {
        frmBankaHavale = (GaldaRio.Havale.FrmBankaHavale)Application.OpenForms["FrmBankaHavale"];
      }
      else
      {
        frmBankaHavale = new GaldaRio.Havale.FrmBankaHavale(Sorgu, Baglanti, _Sirket, yetki);
      }
      BRIRODOR.WindowManager.Context.Show(frmBankaHavale);
      MineTra.YKUtilss.FormDurumOku(frmBankaHavale, MineTra.Genel.MenuIslem.Listele, _Sirket.KullaniciID);

      frmBankaHavale.txtHesapKodu.Text = hesapKodu;
      // Setting Text does not raise Leave, so the handler is called directly with a null EventArgs
      // before the row search below reads the grid.
      frmBankaHavale.txtHesapKodu_Leave(frmBankaHavale.txtHesapKodu, null);

      // Only the first row whose colGuid value, as text, equals guidID is opened; if none matches,
      // the form stays on the list.
      for (int i = 0; i < frmBankaHavale.gvHareketler.RowCount; i++)
      {
        if (Convert.ToString(frmBankaHavale.gvHareketler.GetRowCellValue(i, frmBankaHavale.colGuid)) == guidID)
        {
          // The row is focused first so the double-click handler, which reads the focused row
          // and gets a null EventArgs, opens this movement.
          frmBankaHavale.gvHareketler.FocusedRowHandle = i;
          frmBankaHavale.gvHareketler_DoubleClick(frmBankaHavale.gvHareketler, null);
          break;
        }
      }
    }
    public static void CekSenetKaydiniAc(SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket, string islemTuru, string bordroNo, int CekSenetID,MineTra.Yetki yetki)
    {
      GaldaRio.FrmCekSenet frmCekSenet;

      if (Application.OpenForms["FrmCekSenet"] == null) //-- Eğer Çek Senet penceresi açık değilse..
        frmCekSenet = new GaldaRio.FrmCekSenet(Sorgu, Baglanti, _Sirket, yetki);
      else
        frmCekSenet = (GaldaRio.FrmCekSenet)Application.OpenForms["FrmCekSenet"];

      BRIRODOR.WindowManager.Context.Show(frmCekSenet);

      // Temizle runs before the fields are set, so whatever it resets cannot overwrite the new
      // operation type and bordro number.
      frmCekSenet.Temizle();

      frmCekSenet.txtIslemTuru.Text = islemTuru;
      frmCekSenet.txtBordroNo.Text = bordroNo;

      frmCekSenet.CekSenetBordroGetir();

      for (int x = 0; x < frmCekSenet.gvKayitlar.RowCount; x++)
      {
        if (Convert.ToInt32(frmCekSenet.gvKayitlar.GetRowCellValue(x, "ID")) == CekSenetID)
        {
          frmCekSenet.gvKayitlar.FocusedRowHandle = x;
          frmCekSenet.gvKayitlar_DoubleClick(frmCekSenet.gvKayitlar, null);
          break;
        }
      }
    }
    public static void BankaTanimlamaAc(SqlCommand Sorgu, SqlConnection Baglanti, MineTra.Genel.SirketBilgileri _Sirket,MineTra.Yetki yetki, int ID)
    {
      GaldaRio.FrmBanka bnk = new GaldaRio.FrmBanka(Sorgu, _Sirket, yetki);

      BRIRODOR.WindowManager.Context.Show(bnk);
      // The ID is put in txtBankaAdi.Tag before BankaGetir is called; unlike the other methods, a
      // new FrmBanka is built on every call.
      bnk.txtBankaAdi.Tag = ID;
      bnk.BankaGetir();
    }
  }
}
