/*
 * Handles the barcode sales form's toolbar and keyboard actions. These cover cancelling the
 * current receipt on whichever cash register integration is enabled, moving focus back to the
 * barcode box after a quantity is entered, and opening the cash drawer through a hidden shell
 * command. Other handlers launch the on-screen keyboard and save or reset the user's screen
 * layout. The layout handlers reuse the form's shared Sorgu command, clearing its parameters and
 * setting its text and type before each execution.
 */
using DevExpress.XtraEditors;
using MineTra;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using RawInput_dll;
using CalraBex;
using JalmeDex;
using DevExpress.XtraGrid.Columns;
using BRIRODOR.Yazarkasa;
using BRIRODOR;

namespace TalteTia
{
    public partial class FrmBarcodeSales : Form,IIncenico,IHugin
    {
        private void btnFisIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ingenico is checked first and returns early, so if both flags are set only Ingenico
            // receives the cancel; with neither flag set nothing happens.
            if (posParametre.IngenicoYazarkasaKullan)
            {
                k_Action = new BRIRODOR.RemoteIngenico.kAction();
                k_Action.s_Islem = "FisIptal";
                IngenicoMesajGonder(k_Action);
                return;
            }
            else if (posParametre.HuginYazarkasaKullan)
            {
                k_ActionHugin = new BRIRODOR.Yazarkasa.RemoteHugin.kAction();
                k_ActionHugin.Islem = "FisIptal";
                HuginVeriGonder(k_ActionHugin);
            }
        }

        private void txtMiktar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtBarkod.Select();
                txtBarkod.Focus();
            }
        }

        public void btnParaCekmecesiAc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refuses to run when the port name holds shell metacharacters or line breaks, because
            // the value is concatenated into the cmd.exe argument string; a null port passes this
            // check.
            if (ParaCekmecesiCom != null && ParaCekmecesiCom.IndexOfAny("&|<>^\"%\r\n".ToCharArray()) >= 0)
                return;
            Process open_drawer = new Process();
            open_drawer.StartInfo.FileName = "cmd.exe";
            // Redirecting echo to the configured device name writes the text to that port, e.g.
            // "COM3" gives "/C echo CekmeceAc >COM3".
            open_drawer.StartInfo.Arguments = "/C echo CekmeceAc >" + ParaCekmecesiCom;
            open_drawer.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            open_drawer.Start();
            // Disposing frees only the Process object's handle and does not stop the started
            // shell.
            open_drawer.Dispose();
        }

        private void btnSanalKlavye_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("osk.exe");
        }

        private void btnTasarimKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ekran Boyutu
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreKaydetKullanici";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Modul", "HizliSatis");
            Sorgu.Parameters.AddWithValue("@ParametreAdi", "GridGenisligi");
            Sorgu.Parameters.AddWithValue("@Kullanici", IslemciID);
            // The panel width is stored as text under module HizliSatis, key GridGenisligi, for
            // the current user id.
            Sorgu.Parameters.AddWithValue("@Deger", pnlBarcodeSalesList.Width.ToString());
            Sorgu.ExecuteNonQuery();
            // Sütun Boyutu
            MineTra.Genel.GridAyari.GridAyarKaydet(gvSatislar, this.ToString(), "HizliSatis", Sorgu, _Sirket.KullaniciID);
            new MineTra.FrmTamam("Tasarım Kayıt Edildi.").ShowDialog();
        }

        private void btnTasarimSifirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "delete from Parametreler where ParametreAdi = 'GridGenisligi' and Modul='HizliSatis' and KullaniciAdi=@KullaniciAdi";
            // A null user id is sent as an empty string so the parameter always carries a value.
            Sorgu.Parameters.AddWithValue("@KullaniciAdi", IslemciID ?? string.Empty);
            Sorgu.CommandType = CommandType.Text;
            Sorgu.ExecuteNonQuery();
            // The saved column layout is removed along with the width row.
            MineTra.Genel.GridAyari.GridAyarSil(gvSatislar, this.ToString(), "HizliSatis", Sorgu, _Sirket.KullaniciID);
            new MineTra.FrmTamam("Tasarım Sıfırlandı.").ShowDialog();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup that releases the form's component container before the
            // base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
