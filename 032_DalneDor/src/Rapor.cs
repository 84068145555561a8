/*
 * Instance methods that open report windows. Each builds a fresh form from the command and company
 * info, plus the connection and permission object where the constructor takes them. No method
 * checks for an open instance, so every call adds a new window. The cash status and invoice VAT
 * reports use ShowDialog, which blocks the caller until the report is closed. All the others go
 * through WindowManager.Context.Show and return at once.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using IDRapor.Stok;
using BRIRODOR;
using IDRapor.Cari;

namespace DalneDor
{
    public class Rapor
    {
        #region Stok Raporları
        /// <summary>
        /// Modal: control returns here only after the user closes the report.
        /// </summary>
        public void GecisFrmKasaGenelDurumRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket)
        {
            FrmKasaGenelDurumRaporu frm = new FrmKasaGenelDurumRaporu(Sorgu, _Sirket);
            frm.ShowDialog();
        }
        #endregion
        #region Cari Raporları
        /// <summary>
        /// Modal like the cash report, so the calling screen waits until this report is closed.
        /// </summary>
        public void GecisFrmFaturaKdvDurumRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket)
        {
            FrmFaturaKdvDurumRaporu frm = new FrmFaturaKdvDurumRaporu(Sorgu, _Sirket);
            frm.ShowDialog();
        }
        /// <summary>
        /// Non-modal: the form is handed to the window manager and the method returns immediately.
        /// The permission object goes to the form along with the command and company info.
        /// </summary>
        public void GecisFrmCariBABSRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmCariBABSRaporu frm = new FrmCariBABSRaporu(Sorgu, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        public void GecisFrmStokEnvanterRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmStokEnvanterRaporu frm = new FrmStokEnvanterRaporu(Sorgu, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        public void GecisFrmYaslandirmaRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmYaslandirmaRaporu frm = new FrmYaslandirmaRaporu(Sorgu, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        public void GecisFrmSeriBakiyeRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmSeriBakiyeRaporu frm = new FrmSeriBakiyeRaporu(Sorgu, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        public void GecisFrmSayimRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmSayimRaporu frm = new FrmSayimRaporu(Sorgu, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        public void GecisFrmIslemGosmeyenCariRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmIslemGormeyenCariRaporu frm = new FrmIslemGormeyenCariRaporu(Sorgu, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        /// <summary>
        /// This constructor takes only the command and company info, with no permission object.
        /// </summary>
        public void GecisFrmBankaHareketDokumu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket)
        {
            FrmBankaHareketDokumu frm = new FrmBankaHareketDokumu(Sorgu, _Sirket);
            WindowManager.Context.Show(frm);
        }
        #endregion

        #region Hizmet Raporları
        public void GecisFrmHizmetRaporu(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket)
        {
            IDRapor.Hizmet.FrmHizmetRaporu frm = new IDRapor.Hizmet.FrmHizmetRaporu(Sorgu, _Sirket);
            WindowManager.Context.Show(frm);
        }
        #endregion

        #region Siparis Raporları
        /// <summary>
        /// One of two reports here whose constructor also takes the connection.
        /// </summary>
        public void GecisFrmTeslimDetayliSiparisRaporu(SqlCommand Sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _Sirket, MineTra.Yetki yetki)
        {
            FrmTeslimDetayliSiparisRaporu frm = new FrmTeslimDetayliSiparisRaporu(Sorgu, baglanti, _Sirket, yetki);
            WindowManager.Context.Show(frm);
        }
        #endregion
        #region Serbest Rapor
        public void GecisFrmSerbestRapor(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket)
        {
            MineTra.FrmSerbestRapor frm = new MineTra.FrmSerbestRapor(Sorgu, _Sirket);
            WindowManager.Context.Show(frm);
        }
        #endregion

        #region Taksit
        /// <summary>
        /// The installment report constructor takes the company info before the connection, so the
        /// arguments are passed in a different order from this method's parameters, with tak first.
        /// </summary>
        public void GecisTaksitAlacakRaporu(MineTra.Taksit.TaksitBorcAlacak tak, SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            IDRapor.Taksit.FrmTaksitAlacakRaporu frm = new IDRapor.Taksit.FrmTaksitAlacakRaporu(tak, sorgu, _sirket, baglanti, yetki);
            WindowManager.Context.Show(frm);
        }
        #endregion
    }
}
