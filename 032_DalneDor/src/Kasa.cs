/*
 * Static helpers open the cash-movement and cash-transfer windows and optionally load a record
 * into them. KasaHareketiniAc looks up an open FrmKasaHareketleri by form name and reuses it if it
 * finds one, otherwise it creates a new one and shows it through the window manager. On both paths
 * it sets the cash code and date and then calls KasaHareketiniGetir with the movement id.
 * KasaHareketini only presets the cash code. TransferAc loads a transfer by its string key.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuaroVik;
using DevExpress.XtraEditors;
using MineTra.Genel;
using MineTra;

namespace DalneDor
{
    public class Kasa
    {
        public static void KasaHareketiniAc(
            SqlCommand Sorgu,
            SqlConnection Baglanti,
            SirketBilgileri _Sirket,
            int KasaID, int HareketID,
            DateTime tarih,
            Yetki yetki)
        {
            // Application.OpenForms indexed by name returns null when no form with that Name is
            // open, so a second call reuses the existing window instead of opening another.
            if (System.Windows.Forms.Application.OpenForms["FrmKasaHareketleri"] != null)
            {
                FrmKasaHareketleri fmrKasa = (FrmKasaHareketleri)System.Windows.Forms.Application.OpenForms["FrmKasaHareketleri"];
                fmrKasa.txtKasaKodu.EditValue = KasaID;
                fmrKasa.txtTarih.DateTime = tarih;
                // The movement is loaded only after the cash code and date fields have been filled
                // in.
                fmrKasa.KasaHareketiniGetir(HareketID);
                fmrKasa.BringToFront();
            }
            else
            {
                FrmKasaHareketleri frm = new FrmKasaHareketleri(Sorgu, Baglanti, _Sirket, yetki);
                // On this path the form is shown first, and the fields are filled and the movement
                // loaded afterwards.
                BRIRODOR.WindowManager.Context.Show(frm);
                frm.txtKasaKodu.EditValue = KasaID;
                frm.txtTarih.DateTime = tarih;
                frm.KasaHareketiniGetir(HareketID);
                
            }
        }

        public static void KasaHareketini(
           SqlCommand Sorgu,
           SqlConnection Baglanti,
           SirketBilgileri _Sirket,
           int KasaID, 
           Yetki yetki)
        {
            // There is no check for an open instance, so each call opens a new window with only
            // the cash code preset and no movement loaded.
            FrmKasaHareketleri frm = new FrmKasaHareketleri(Sorgu, Baglanti, _Sirket, yetki);
            BRIRODOR.WindowManager.Context.Show(frm);
            frm.txtKasaKodu.EditValue = KasaID;
        }



        public static void TransferAc(SqlCommand Sorgu,
                                 SqlConnection Baglanti,
                                 SirketBilgileri _Sirket,
                                 String guidID,
                                 Yetki yetki)
        {
            FrmKasaTransferi frm = new FrmKasaTransferi(Sorgu, Baglanti, _Sirket, yetki);
            // This form is shown with Show directly rather than through the window manager, and
            // the record is loaded after it is visible.
            frm.Show();
            frm.KasaHareketiniGetir(guidID);
        }

    }
}
