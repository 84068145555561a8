/*
 * Static entry points build production-related windows: the free production-end record, the
 * recipe, and the recipe list. Each receives the shared command, connection, company and
 * permission and is shown through the window manager. No method checks for an open instance, so
 * every call opens a new window. GecisFrmSerbestUretimSonuKaydi opens an empty end-record form,
 * while GecisFrmSerbestUretimKaydiAc opens the same form with a document number already loaded.
 */
using QuanoTia;
using System.Data.SqlClient;
using MineTra.Genel;
using MineTra;

namespace DalneDor
{
    public class Uretim
    {
        #region Serbest Üretim Sonu Kaydı
        public static void GecisFrmSerbestUretimSonuKaydi(SqlCommand Sorgu,
                                                 SqlConnection Baglanti,
                                                 SirketBilgileri _Sirket, Yetki yetki)
        {
            // The form opens blank, without a document number.
            FrmSerbestUretimSonuKaydi frm = new FrmSerbestUretimSonuKaydi(Sorgu, Baglanti, _Sirket,yetki);
            BRIRODOR.WindowManager.Context.Show(frm);
        }
        #endregion

        #region Recete
        public static void GecisFrmRecete(SqlCommand Sorgu,
                                                 SqlConnection Baglanti,
                                                 SirketBilgileri _Sirket, Yetki yetki)
        {
            FrmRecete frm = new FrmRecete(Sorgu, Baglanti, _Sirket, yetki);
            BRIRODOR.WindowManager.Context.Show(frm);
        }
        public static void GecisFrmReceteListesi(SqlCommand Sorgu,
                                         SqlConnection Baglanti,
                                         SirketBilgileri _Sirket, Yetki yetki)
        {
            FrmReceteListesi frm = new FrmReceteListesi(Sorgu, Baglanti, _Sirket, yetki);
            BRIRODOR.WindowManager.Context.Show(frm);
        }
        #endregion


        public static void GecisFrmSerbestUretimKaydiAc(SqlCommand Sorgu,
                                                 SqlConnection Baglanti,
                                                 SirketBilgileri Sirket, Yetki Yetki, string belgeno)
        {
            FrmSerbestUretimSonuKaydi frm = new FrmSerbestUretimSonuKaydi(Sorgu, Baglanti, Sirket, Yetki);
            // The document number is written to the field before the form is shown.
            frm.txtFisNo.Text = belgeno;
            // The field's Leave handler is invoked directly, with null for both sender and event
            // args, so the same code that runs when a user leaves the field runs here before
            // display; anything in that handler that reads sender or e sees null.
            frm.txtFisNo_Leave(null, null);
            // Display happens last, after the document number has been processed.
            BRIRODOR.WindowManager.Context.Show(frm);
        }


    }
}
