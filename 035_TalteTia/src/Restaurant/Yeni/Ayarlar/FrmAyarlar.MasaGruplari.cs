/*
 * Opens the restaurant category dialog in table-code mode from the settings form, so table groups
 * are edited through that shared dialog.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TalteTia.Restaurant.Yeni;
using TalteTia.Restaurant.Yeni.Ayarlar;

using MineTra;
using MineTra.Genel;
using DevExpress.XtraBars.Alerter;
using BRIRODOR;
using System.Management;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
    public partial class FrmAyarlar : Form
    {
        private void btnMasaGruplari_Click(object sender, EventArgs e)
        {
            FrmRestaurantKategori frm = new FrmRestaurantKategori(Sorgu, _Sirket.KullaniciAdi, _Sirket);
            // Set before ShowDialog so the dialog opens on table codes.
            frm.tur = GrupKoduTur.MasaKodu;
            // Modal; the dialog's result is not read.
            frm.ShowDialog();
        }
    }
}
