/*
 * Runs the event handlers of a barcode sales screen: scanned or typed barcodes become sale lines,
 * hotkeys adjust quantities or open payment and lookup dialogs, and customer, discount and cancel
 * actions update the sale. Every database call reuses the shared Sorgu command, so each one first
 * clears its parameters and sets its command type and text. Line items live in dtKalemler and
 * payments and discounts in dtKasaHareketleri; BakiyeHesapla and KalemHesapla are called after
 * edits to refresh totals. Fiscal cash register bridges are reached over .NET Remoting on
 * localhost port 5010. Integration with them starts when the form is shown and is closed when the
 * form closes.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using CalraBex;
using BRIRODOR;
using static BRIRODOR.RemoteIngenico;
using TalteTia.Ayarlar;
using TalteTia.Controller;
using TalteTia.Restaurant;
using TalteTia.Restaurant.Yeni;
using JalmeDex;
using NorreMex;
using MineTra;
using MineTra.Hata;
using Microsoft.Win32;
using RawInput_dll;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Windows.Forms;

namespace TalteTia
{
    public partial class FrmBarcodeSales : Form, IIncenico, IHugin
    {
        #region Splitpanel

        /// <summary>
        /// Writes one cancellation record per sale line through a stored procedure, using the
        /// current user and local time, and only then clears the form via Temizle. Because the loop
        /// runs before Temizle, the lines are still in dtKalemler while they are logged. With no
        /// lines, nothing is logged and the form is still cleared.
        /// </summary>
        private void SatisIptal()
        {
            for (int i = 0; i < dtKalemler.Rows.Count; i++)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_HIZLISATISIPTALKAYDET";
                // Each parameter is rebuilt per row because the shared command's parameter list
                // was cleared at the top of the loop body.
                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(dtKalemler.Rows[i]["StokKod"]));
                Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(dtKalemler.Rows[i]["StokIsim"]));
                Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(dtKalemler.Rows[i]["Miktar"]));
                Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dtKalemler.Rows[i]["Fiyat"]));
                Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dtKalemler.Rows[i]["Tutar"]));
                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                Sorgu.Parameters.AddWithValue("@Tarih", DateTime.Now.ToString());
                Sorgu.ExecuteNonQuery();
            }

            Temizle();
        }

        #endregion


        /// <summary>
        /// Shared click handler for the operation buttons. It first resets every button's font and
        /// the secilibtn selection, then either cancels the sale or marks the clicked button as the
        /// active operation.
        /// </summary>
        private void IslemButtonClick(object sender, EventArgs e)
        {
            #region Varsayilan Font boyutu

            secilibtn = null;

            // The foreach casts each child to SimpleButton, so every control in tableLayoutPanel2
            // must be a SimpleButton or the cast throws.
            foreach (SimpleButton button in tableLayoutPanel2.Controls)
            {
                button.Appearance.Font = new Font("Tahoma", 10);
            }

            #endregion

            SimpleButton islembtn = (SimpleButton)sender;

            // The cancel button is handled apart from the other buttons: it asks for confirmation
            // and needs no selected product.
            if (islembtn.Name == "btnUrunSatisIptal")
            {
                bool onay = SecimliUyari("Kalemleri iptal etmek istiyorsunuz! Onaylıyor musunuz?");
                if (onay) SatisIptal();
            }
            else
            {
                // The other operations reset the typed quantity and require a selected product; a
                // result of zero from UrunSecilimi means none is selected, and secilibtn then
                // stays null.
                txtMiktar.Text = "0";
                if (UrunSecilimi() == 0) new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                else
                {
                    #region SeciliButton Font Boyutu

                    // The chosen button is remembered in secilibtn and shown larger and bold so
                    // the pending operation is visible.
                    secilibtn = islembtn;
                    islembtn.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);

                    #endregion
                }
            }
        }

        /// <summary>
        /// Raw-input hook: when a keystroke comes from a device listed in Cihazlar, focus moves to
        /// the barcode box so the scanner's characters land there. This is done only while the form
        /// is maximized.
        /// </summary>
        private void OnKeyPressed(object sender, RawInputEventArg e)
        {

            if (WindowState == FormWindowState.Maximized)
            {
                // Single quotes in the device name are doubled so the name stays a valid string
                // literal inside the DataTable.Select filter.
                if (Cihazlar.Select("BarkodTipi = '" + e.KeyPressEvent.DeviceName.Replace("'", "''") + "'").Count() > 0) txtBarkod.Focus();
            }
        }

        private void BtnAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmHizliSatisAyarlar frm = new FrmHizliSatisAyarlar(Sorgu, Baglanti, _Sirket, yetki);
            frm.Owner = this;
            frm.ShowDialog();
        }

      

        /// <summary>
        /// Tears down what the form started: display windows, the raw-input subscription, the
        /// listener stopped by StopListen, any running CallerIDListener process, and the active
        /// register bridge's integration.
        /// </summary>
        private void FrmBarcodeSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (GostergeEkrani != null) GostergeEkrani.Dispose();
            if (GostergeEkraniPosSafe != null) GostergeEkraniPosSafe.Dispose();

            _rawinput.KeyPressed -= OnKeyPressed;
            
            StopListen();

            foreach (Process process in Process.GetProcesses())
                if (process.ProcessName == "CallerIDListener")
                    process.Kill();

            // Only one bridge is told to close; Ingenico takes precedence when both flags are set.
            if (posParametre.IngenicoYazarkasaKullan)
            {
                kAction kapatAction = new kAction();
                kapatAction.s_Islem = "CloseEntegration";
                IngenicoMesajGonder(kapatAction);
            }
            else if (posParametre.HuginYazarkasaKullan)
            {
                k_ActionHugin = new BRIRODOR.Yazarkasa.RemoteHugin.kAction();
                k_ActionHugin.Islem = "EntegrasyonKapat";
                HuginVeriGonder(k_ActionHugin);
            }
        }

        private void btnUrunListesiAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmUrunListesiAyarlar frm = new FrmUrunListesiAyarlar(Sorgu, Baglanti, _Sirket, yetki);
            frm.ShowDialog();
        }

        /// <summary>
        /// F12, F5, F11 and F8 are checked in independent ifs. F9 starts an else-if chain, so
        /// exactly one key from F9 onward is handled per press.
        /// </summary>
        private void FrmBarcodeSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) btnParaCekmecesiAc_ItemClick(null, null);
            if (e.KeyCode == Keys.F5) txtCariSecimi_ButtonClick(null, null);
            if (e.KeyCode == Keys.F11) if (posParametre.MjKullan) btnMJOdemeAl_ItemClick(null, null);
            if (e.KeyCode == Keys.F8) FisAciklamaEkle();
            if (e.KeyCode == Keys.F9) HizliStokGirisi();
            else if (e.KeyCode == Keys.F6) BtnStokRehber_Click(null, null);
            else if (e.KeyCode == Keys.Escape) btnUrunSatisIptal.PerformClick();
            else if (e.KeyCode == Keys.F1) BtnNakit_Click(null, null);
            else if (e.KeyCode == Keys.F3) BtnKrediKarti_Click(null, null);
            else if (e.KeyCode == Keys.F2) BtnVeresiye_Click(null, null);
            else if (e.Alt & e.KeyCode == Keys.T) BtnCariTahsilat_Click(null, null);
            else if (e.Alt & e.KeyCode == Keys.O) BtnOdemeAl_Click(null, null);
            else if (e.Alt & e.KeyCode == Keys.F) BtnFiyatGor_ItemClick(null, null);
            else if (e.Alt & e.KeyCode == Keys.I) BtnIade_ItemClick(null, null);
            else if (e.KeyCode == Keys.Subtract)
            {
                if (UrunSecilimi() == 0)
                {
                    new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                }
                else
                {
                    int index = SeciliKalemBul();
                    // A true result from MiktarKontrolUrun aborts the decrement, so the quantity
                    // is left unchanged.
                    if (MiktarKontrolUrun(index, 1))
                    {
                        return;
                    }
                    dtKalemler.Rows[index]["Miktar"] = Convert.ToDecimal(dtKalemler.Rows[index]["Miktar"]) - 1;
                    // rowindex is set to the line's ID before KalemHesapla recalculates the row.
                    rowindex = Convert.ToInt32(dtKalemler.Rows[index]["ID"]);
                    // VarsayilanMiktar follows the quantity scaled by Oran. For example, with Oran
                    // 0.5 and Miktar going from 4 to 3, it becomes 1.5.
                    dtKalemler.Rows[index]["VarsayilanMiktar"] = Convert.ToDecimal(dtKalemler.Rows[index]["Oran"]) * Convert.ToDecimal(dtKalemler.Rows[index]["Miktar"]);
                    KalemHesapla(dtKalemler.Rows[index]);
                    txtMiktar.Text = "0";
                }
            }
            else if (e.KeyCode == Keys.Add)
            {
                if (UrunSecilimi() == 0)
                {
                    new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                }
                else
                {
                    int index = SeciliKalemBul();
                    dtKalemler.Rows[index]["Miktar"] = Convert.ToDecimal(dtKalemler.Rows[index]["Miktar"]) + 1;
                    // Same scaling as the decrement path. With Oran 2 and Miktar going from 1 to
                    // 2, VarsayilanMiktar becomes 4.
                    dtKalemler.Rows[index]["VarsayilanMiktar"] = Convert.ToDecimal(dtKalemler.Rows[index]["Oran"]) * Convert.ToDecimal(dtKalemler.Rows[index]["Miktar"]);
                    rowindex = Convert.ToInt32(dtKalemler.Rows[index]["ID"]);
                    KalemHesapla(dtKalemler.Rows[index]);
                    txtMiktar.Text = "0";
                }
            }
        }

        /// <summary>
        /// Opens the quick stock entry dialog in quick-sale mode. ShowDialog blocks, so the TopMost
        /// and BringToFront calls run only after the dialog has closed.
        /// </summary>
        private void HizliStokGirisi()
        {
            HizliStokKaydi hzliStokKaydi = new HizliStokKaydi(Sorgu, Baglanti, _Sirket, yetki);
            hzliStokKaydi.StartPosition = FormStartPosition.CenterScreen;
            hzliStokKaydi.HizliSatis = true;
            hzliStokKaydi.ShowDialog();
            hzliStokKaydi.TopMost = true;
            hzliStokKaydi.BringToFront();
        }

        /// <summary>
        /// While the barcode box is empty, the quantity text is remembered in yazi. Once a barcode
        /// is being typed, any change to the quantity is reverted to that remembered value.
        /// </summary>
        private void txtMiktar_TextChanged(object sender, EventArgs e)
        {
            if (txtBarkod.Text == "")
            {
                yazi = txtMiktar.Text;
            }
            else
            {
                txtMiktar.Text = yazi;
            }
        }

        private void btnAltaAl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void FrmBarcodeSales_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for a discount and, after confirmation, records it as a cash movement and
        /// recalculates the balance. Nothing happens if the dialog returns a blank amount.
        /// </summary>
        private void btnIndirimTutar_Click(object sender, EventArgs e)
        {
            FrmRestaurantMiktar miktar = new FrmRestaurantMiktar();
            miktar.genislik = 560;
            miktar.OndalikParametresi = genelParametre.OndalikFiyat.ToString();
            miktar.tutar = 0;
            miktar.txtMiktar.Text = "0";
            miktar.lbBaslik.Text = "İndirim Tutarı";
            miktar.btnTamam2.Visible = false;
            miktar.btnTamam.Text = "Uygula";
            miktar.ShowDialog();
            if (miktar.Miktar.Trim().Length > 0)
            {
                // The entered number is read as a percentage of the current balance. For example,
                // a balance of 250 and an input of 10 give 25.
                decimal IndirimliGenelToplam = Convert.ToDecimal(lblBakiye.Text) * Convert.ToDecimal(miktar.Miktar) / 100;
                decimal indirim = 0;
                // In percentage mode the computed 25 is used; otherwise the input is taken as a
                // plain amount, which would be 10.
                if (posParametre.GenelToplamdaYuzdeselIndirimYap)
                {
                    indirim = IndirimliGenelToplam;
                }
                else
                {
                    indirim = Convert.ToDecimal(miktar.Miktar);
                }

                // A discount larger than the displayed balance is refused.
                if (indirim > Convert.ToDecimal(lblBakiye.Text))
                {
                    new FrmTamam("Bakiyeden fazla indirim yapamazsınız.").ShowDialog();
                }
                else
                {
                    FrmUyariTamam frm = new FrmUyariTamam();
                    frm.lbBilgi.Text = "Yapılacak indirim : " + indirim + "\n\nOnaylıyor musunuz?";
                    frm.ShowDialog();

                    bool onay = frm.sonuc;

                    if (onay)
                    {
                        // The discount is stored as a row of type Indirim with KodID "-1" and
                        // empty code and name, so BakiyeHesapla can subtract it from the balance.
                        DataRow dr = dtKasaHareketleri.NewRow();
                        dr["KodID"] = "-1";
                        dr["Kod"] = "";
                        dr["Isim"] = "";
                        dr["Tutar"] = indirim;
                        dr["Tur"] = "Indirim";
                        dtKasaHareketleri.Rows.Add(dr);

                        BakiyeHesapla();
                    }


                    string uzunyazi, kisayazi;

                    uzunyazi = kisayazi = "İndirim -" + miktar.Miktar;

                    // kisayazi is overwritten with the total, and it reads lblBakiye after
                    // BakiyeHesapla has run when the discount was confirmed.
                    kisayazi = "Toplam: " + lblBakiye.Text + " TL";


                    // With a single display, the pole display gets the discount line and the
                    // total. Otherwise the second screen gets the entered amount negated, so 10 is
                    // sent as "-10".
                    if (!IkinciGosterge)
                    {
                        GostergeGonder(uzunyazi, kisayazi);
                    }
                    else
                    {
                        DigerGostergeEkrani(Convert.ToString(-Convert.ToDecimal(miktar.Miktar)));
                    }

                }
            }
        }

        /// <summary>
        /// For Ingenico, the flag stays true only when no ElraRa process is found. In that
        /// case the bridge is started and sent a Load action with the company connection
        /// string once it answers. For Hugin, Load is sent only when the bridge is already running;
        /// otherwise the exe is only started.
        /// </summary>
        private void EslesmeBaslat()
        {
            if (posParametre.IngenicoYazarkasaKullan)
            {
                // Pairing is attempted only when the bridge executable sits in the application
                // folder. The process name is compared both with and without the .exe extension.
                if (File.Exists(Path.Combine(Application.StartupPath, "ElraRa.exe")))
                {
                    bool ProcessCalisiyormu = true;
                    foreach (Process process in Process.GetProcesses())
                        if (process.ProcessName == "ElraRa.exe" || process.ProcessName == "ElraRa")
                            ProcessCalisiyormu = false;

                    if (ProcessCalisiyormu)
                    {
                        Process.Start(Path.Combine(Application.StartupPath, "ElraRa.exe"));
                        kAction yuklemeAction = new kAction();
                        yuklemeAction.s_ConnectionString = _Sirket.BaglantiCumlesi;
                        yuklemeAction.s_Islem = "Load";
                        yuklemeAction.s_SirketAdi = _Sirket.Ad;
                        // The started bridge listens on 5010 only after a while: Load is sent again, half a second apart, for up to 20 s while it does not answer.
                        for (int deneme = 0; deneme < 40 && IngenicoMesajGonder(yuklemeAction) == null; deneme++)
                            System.Threading.Thread.Sleep(500);
                    }

                }
            }
            else if (posParametre.HuginYazarkasaKullan)
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "ElsaZa.exe")))
                {
                    bool ProcessCalisiyormu = false;

                    foreach (Process ProcessCalisiyormuGoster in Process.GetProcesses())
                        if (ProcessCalisiyormuGoster.ProcessName == "ElsaZa.exe" || ProcessCalisiyormuGoster.ProcessName == "ElsaZa")
                            ProcessCalisiyormu = true;

                    if (ProcessCalisiyormu)
                    {
                        k_ActionHugin = new BRIRODOR.Yazarkasa.RemoteHugin.kAction();
                        k_ActionHugin.Islem = "Load";
                        HuginVeriGonder(k_ActionHugin);
                    }
                    else Process.Start(Path.Combine(Application.StartupPath, "ElsaZa.exe"));


                }
            }
        }

        /// <summary>
        /// Pairing starts on Shown, after the window first appears, rather than during load.
        /// </summary>
        private void FrmBarcodeSales_Shown(object sender, EventArgs e)
        {
            EslesmeBaslat();
        }


        #region IMDK

        /// <summary>
        /// Builds a remoting proxy to the Hugin bridge's HuginService on localhost:5010 and
        /// forwards the action through CallSlave. The result code and error message come back as a
        /// tuple.
        /// </summary>
        public Tuple<uint?, string> HuginVeriGonder(BRIRODOR.Yazarkasa.RemoteHugin.kAction k_Action)
        {
            string _sURI = string.Format("tcp://{0}:{1}/HuginService", "localhost", "5010");

            try
            {
                mi_TransferHugin = (BRIRODOR.Yazarkasa.RemoteHugin.cTransfer)Activator.GetObject(typeof(BRIRODOR.Yazarkasa.RemoteHugin.cTransfer), _sURI);
                BRIRODOR.Yazarkasa.RemoteHugin.kResponse k_Response = mi_TransferHugin.CallSlave(k_Action);

                return new Tuple<uint?, string>(k_Response.s_Result, k_Response.hataMesaji);
                
            }
            catch (System.Exception)
            {
                // Any failure, including a bridge that is not running, is returned as null instead
                // of an exception. Callers use null to detect that the bridge is unreachable.
                return null;
            }
        }

        /// <summary>
        /// Same remoting pattern as HuginVeriGonder, but it targets TestService on the same port.
        /// The returned tuple carries the result code, the unique id and the receipt-cancel flag.
        /// </summary>
        public Tuple<uint?, string, bool> IngenicoMesajGonder(kAction k_Action)
        {
            string _sURI = string.Format("tcp://{0}:{1}/TestService", "localhost", "5010");

            try
            {
                mi_Transfer = (cTransfer)Activator.GetObject(typeof(cTransfer), _sURI);
                // Every action sent here is tagged with Tip "HizliSatis", which changes the
                // caller's action object.
                k_Action.Tip = "HizliSatis";
                kResponse k_Response = mi_Transfer.CallSlave(k_Action);

                return new Tuple<uint?, string, bool>(k_Response.s_Result, k_Response.uniqid, k_Response.FisIptal);
            }
            catch (System.Exception)
            {
                // Failures become null; EslesmeBaslat's retry loop depends on this.
                return null;
            }
        }

        #endregion

        private void btnEslesmeBaslat_Click(object sender, EventArgs e)
        {
            EslesmeBaslat();
        }

        /// <summary>
        /// Loads the 50 most recent caller ID records, newest first by ID, into the call list
        /// dialog. ID and Tip are hidden, and Tarih is shown in the "g" general short date-time
        /// format.
        /// </summary>
        private void btnAramaListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dt = new DataTable();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select TOP(50) * from CallerIDAramalar order by ID desc";
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dt);

            FrmCallerIDAramaListesi frm = new FrmCallerIDAramaListesi(this);
            frm.grAramaListesi.DataSource = dt;
            frm.gvAramaListesi.Columns["ID"].Visible = false;
            frm.gvAramaListesi.Columns["Tip"].Visible = false;

            frm.gvAramaListesi.Columns["Tarih"].DisplayFormat.FormatType = FormatType.DateTime;
            frm.gvAramaListesi.Columns["Tarih"].DisplayFormat.FormatString = "g";

            frm.ShowDialog();
        }

        /// <summary>
        /// '+' and '-' are kept out of the barcode text, so the keypad quantity keys do not become
        /// part of a barcode.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+' || e.KeyChar == '-')
            {
                e.Handled = true;
            }

            // Enter submits the barcode. Text of the form "quantity*barcode" splits into a
            // quantity and a barcode; for example "3*12345" adds barcode 12345 with quantity 3.
            if (e.KeyChar == 13)
            {
                if (txtBarkod.Text != "")
                {
                    bool yildizKarakteri = txtBarkod.Text.Any(x => x.ToString() == "*");
                    decimal miktar = 0;
                    if (yildizKarakteri)
                    {
                        // Only the parts before and after the first '*' are used. The quantity
                        // part must be numeric for Convert.ToDecimal to parse it.
                        miktar = Convert.ToDecimal(txtBarkod.Text.Split('*')[0]);
                        txtBarkod.Text = txtBarkod.Text.Split('*')[1];
                    }
                    button1.Select();
                    // The quantity remembered by txtMiktar_TextChanged is put back before the line
                    // is added.
                    txtMiktar.Text = yazi;
                    // A quantity of 0 is passed when no '*' prefix was given, and both branches
                    // end up passing the same value to KalemEkle.
                    if (miktar != 0)
                    {
                        KalemEkle(txtBarkod.Text, miktar, -1);
                    }
                    else
                    {
                        KalemEkle(txtBarkod.Text, 0, -1);
                    }
                    // After adding, the barcode and quantity are reset and focus returns to the
                    // barcode box for the next scan.
                    txtBarkod.Text = "";
                    txtMiktar.Text = "0";
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();

                }
                else
                {
                    new FrmTamam("Barkod girmelisiniz.").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the customer lookup. The selection is applied by the FormClosing handler before
        /// ShowDialog returns, and focus then moves to the quantity box.
        /// </summary>
        private void txtCariSecimi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmRehCariRehber frm = new FrmRehCariRehber(Sorgu, _Sirket, yetki);
            frm.FormClosing += new FormClosingEventHandler(frm_txtCariKoduFormClosing);
            frm.KullaniciID = _Sirket.KullaniciID;
            frm.ShowDialog();
            txtMiktar.Focus();
        }

        private void frm_txtCariKoduFormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehCariRehber frmdk = (FrmRehCariRehber)sender;

            // An ID of zero or more means a customer was picked; a negative ID means the lookup
            // closed without a choice.
            if (frmdk.ID >= 0)
            {
                CariBilgileriniGetir(frmdk.ID);
                txtCariSecimi.Focus();
            }
        }

        /// <summary>
        /// Loads a customer's discount, risk limit and credit-overrun flags into form state,
        /// optionally shows the balance, and then recalculates the sale balance. Any error is
        /// logged through YKHata.Kaydet instead of being thrown.
        /// </summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // The customer ID is kept in the Tag of the customer box, and its text
                        // shows the name.
                        txtCariSecimi.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCariSecimi.Text = Convert.ToString(dr["CariIsim"]);

                        CariIndirim = Convert.ToDecimal(dr["Iskonto1"]);
                        riskLimiti = Convert.ToDecimal(dr["RiskLimiti"]);
                        CariRiskAsimindaUyar = Convert.ToBoolean(dr["KrediAsimindaUyar"]);
                        CariRiskAsimindaDurdur = Convert.ToBoolean(dr["KrediAsimindaDurdur"]);
                        if (posParametre.CariBakiyeGoster)
                        {
                            // The balance is blanked when the selected customer is the configured
                            // default customer.
                            if (posParametre.VarsayilanCari != txtCariSecimi.Text)
                            {
                                // A negative balance is shown as its absolute value and labelled
                                // Alacak in dark text. For example, -150 is shown as 150 Alacak.
                                if (Convert.ToDecimal(dr["Bakiye"]) < 0)
                                {
                                    lbCariBakiyesi.ForeColor = ColorTranslator.FromHtml("#2c3e50");
                                    var sayi = Convert.ToDecimal(dr["Bakiye"]);
                                    sayi = Math.Abs(sayi);
                                    lbCariBakiyesi.Text = sayi.ToString();
                                    txtBorcAlacak.ForeColor = ColorTranslator.FromHtml("#2c3e50");
                                    txtBorcAlacak.EditValue = "Alacak";
                                }
                                else
                                {
                                    // A zero or positive balance is shown as is, labelled Borc in
                                    // red.
                                    lbCariBakiyesi.ForeColor = ColorTranslator.FromHtml("#c0392b");
                                    txtBorcAlacak.ForeColor = ColorTranslator.FromHtml("#c0392b");
                                    txtBorcAlacak.EditValue = "Borc";
                                    lbCariBakiyesi.Text = Convert.ToDecimal(dr["Bakiye"]).ToString();
                                }
                            }
                            else
                                lbCariBakiyesi.Text = "";
                        }

                        dr.Close();
                    }
                    else
                    {
                        // When no row is found, only the risk settings are reset. CariIndirim and
                        // the displayed name keep their previous values.
                        riskLimiti = 0;
                        CariRiskAsimindaUyar = false;
                        CariRiskAsimindaDurdur = false;
                    }
                }

                // BakiyeHesapla runs for both found and not-found customers, so totals reflect the
                // current customer state.
                BakiyeHesapla();
            }
            catch (System.Exception ex)
            {
                YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Hides the paid quantity on tiles where it is zero. A value that cannot be converted is
        /// left as it is because the exception is swallowed.
        /// </summary>
        private void tileView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "OdenenMiktar")
                {
                    if (Convert.ToDecimal(e.Value) == 0) e.DisplayText = "";
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Colours each sale tile: a 100 percent Iskonto1 makes it green, and Iptal equal to 1
        /// makes it red. The red check runs second, so a cancelled line that is also fully
        /// discounted shows red. Only the focused row's tile is checked.
        /// </summary>
        private void tileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            TileView tileView = sender as TileView;
            // Negative row handles are skipped, so only data rows are coloured.
            if (e.RowHandle > -1)
            {
                decimal Iskonto1 = Convert.ToDecimal(tileView.GetRowCellValue(e.RowHandle, "Iskonto1"));
                int Iptal = Convert.ToInt32(tileView.GetRowCellValue(e.RowHandle, "Iptal"));
                if (Iskonto1 == 100)
                {
                    e.Item.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#16a085");
                    e.Item.AppearanceItem.Normal.ForeColor = ColorTranslator.FromHtml("#ecf0f1");
                }
                if (Iptal == 1)
                {
                    e.Item.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#c0392b");
                    e.Item.AppearanceItem.Normal.ForeColor = ColorTranslator.FromHtml("#ecf0f1");
                }
                e.Item.Checked = false;
                if (e.RowHandle == tileView.FocusedRowHandle) e.Item.Checked = true;
            }
        }

        /// <summary>
        /// Applies the same green and red row colours as the tile view to the grid view, and for
        /// the same reason red wins when both conditions hold.
        /// </summary>
        private void gvSatislar_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                decimal Iskonto1 = Convert.ToDecimal(gvSatislar.GetRowCellValue(e.RowHandle, "Iskonto1"));
                int Iptal = Convert.ToInt32(gvSatislar.GetRowCellValue(e.RowHandle, "Iptal"));
                if (Iskonto1 == 100)
                {
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#16a085");
                    e.Appearance.ForeColor = ColorTranslator.FromHtml("#ecf0f1");
                }
                if (Iptal == 1)
                {
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#c0392b");
                    e.Appearance.ForeColor = ColorTranslator.FromHtml("#ecf0f1");
                }
            }
        }


    }
}
