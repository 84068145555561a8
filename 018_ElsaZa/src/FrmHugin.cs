/*
 * Windows Forms window that drives a Hugin printer through the FP300 library and runs in the tray
 * when minimized. Button handlers send commands such as cashier sign-in, and `ParseResponse` turns
 * the reply's positional parameters into labelled log lines. A successful sign-in minimizes the
 * window, and the Resize handler then hides it behind a tray icon. Credit names are cached in
 * `credits`; `RefreshCredits` loads them on first use and fills the payment combo boxes from them.
 * On closing, an open `Connection` is closed and set to null, after a confirmation unless
 * `EntegrasyonKapat` is set.
 */
using Hugin.POS.CompactPrinter.FP300;
using System;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ElsaZa
{
    public partial class FrmHugin : Form, IBridge
    {

        /// <summary>
        /// Reads the reply's parameters strictly in order: date, time, note, amount, receipt
        /// number, an ignored sixth value, then the authority code. Each `GetNextParam` call
        /// advances, so the sixth value must still be read to keep the seventh aligned. The
        /// authority code maps 0–3 to names, so "2" logs "SATIŞ YAP &amp; Z" and any other number
        /// logs an empty name. A non-numeric code makes `int.Parse` throw into the empty catch, so
        /// nothing is logged and the window stays open. A non-zero `ErrorCode` logs nothing here.
        /// </summary>
        private void ParseResponse(CPResponse response)
        {
            try
            {
                if (response.ErrorCode == 0)
                {
                    string param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        Log(String.Format("TARİH".PadRight(12, ' ') + ":{0}", param));
                    }
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        Log(String.Format("SAAT".PadRight(12, ' ') + ":{0}", param));
                    }
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        Log(String.Format("NOTE".PadRight(12, ' ') + ":{0}", param));
                    }
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        Log(String.Format("MİKTAR".PadRight(12, ' ') + ":{0}", param));
                    }
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        Log("FİŞ NO".PadRight(12, ' ') + ":" + param);
                    }
                    param = response.GetNextParam();
                    if (!String.IsNullOrEmpty(param))
                    {
                        // Önemsiz
                    }
                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        string paramName = "";
                        try
                        {
                            switch (int.Parse(param))
                            {
                                case 0:
                                    paramName = "SATIŞ YAP";
                                    break;
                                case 1:
                                    paramName = "PROGRAM";
                                    break;
                                case 2:
                                    paramName = "SATIŞ YAP & Z";
                                    break;
                                case 3:
                                    paramName = "HEPSİ";
                                    break;
                                default:
                                    paramName = "";
                                    break;
                            }
                            // Minimizing here fires `FrmHugin_Resize`, which hides the window to
                            // the tray once sign-in succeeds.
                            this.WindowState = FormWindowState.Minimized;
                            Log("YETKİ".PadRight(12, ' ') + ":" + paramName);
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
            }
        }

        private void btnKasiyerGiris_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends nothing and logs nothing unless a password is typed and the cashier number
                // is at least 1; exceptions from the command or from building the response are
                // logged.
                if (txtPassword.Text != "" && nmrCashierNo.Value > 0)
                    ParseResponse(new CPResponse(Printer.SignInCashier((int)nmrCashierNo.Value, txtPassword.Text)));
            }
            catch (Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
            }
        }

        private void btnRaporYazdir_Click(object sender, EventArgs e)
        {
            // Only the selected report tab decides which report is printed; a tab not listed here
            // does nothing.
            if (tbcReports.SelectedTab == tabXReports) XRaporuYazdir();
            else if (tbcReports.SelectedTab == tabZReports) ZRaporuYazdir();
            else if (tbcReports.SelectedTab == tabFMReports) MaliBellekRaporuYazdir();
            else if (tbcReports.SelectedTab == tabEJSingle) EkuTekBelgeYazdir();
            else if (tbcReports.SelectedTab == tabEJPeriyot) EkuPeriyodikYazdir();
            else if (tbcReports.SelectedTab == tabOtherDoc) DigerBelgelerYazdir();
        }

        private void FrmHugin_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                // Hiding is queued with `BeginInvoke` so it runs after the current resize event
                // finishes rather than inside it.
                BeginInvoke((MethodInvoker)(() => { Hide(); }));
                notifyIcon1.Visible = true;
                notifyIcon1.Text = "";
                notifyIcon1.BalloonTipTitle = "Program Çalışıyor";
                notifyIcon1.BalloonTipText = "Program sağ alt köşede konumlandı.";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                // The balloon is shown for 2000 milliseconds.
                notifyIcon1.ShowBalloonTip(2000);
            }
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // Shows the window first, then restores its state, undoing the hide and minimize
                // done on resize.
                Show();
                WindowState = FormWindowState.Normal;
            }));
        }

        private void btnOdemeIptal_Click(object sender, EventArgs e)
        {
            BankaIptal(txtAcquierId.Text, txtBatchNo.Text, txtStanNo.Text);
        }

        private void btnKrediTanimlaListele_Click(object sender, EventArgs e)
        {
            KrediTanimlaListesiGetir();
        }

        private void btnKrediTanimlaKaydet_Click(object sender, EventArgs e)
        {
            KrediTanimlaKaydet();
            // Reloads the list after saving so the displayed and cached credits match what was
            // stored.
            KrediTanimlaListesiGetir();
        }
        /// <summary>
        /// Returns the credit count. A null first slot in `credits` is treated as "not loaded yet",
        /// and the count then comes from `KrediTanimlaListesiGetir`; otherwise it is the array
        /// length.
        /// </summary>
        private int RefreshCredits(DevExpress.XtraEditors.ComboBoxEdit txtOdemeListe)
        {
            int result = 0;
            if (credits[0] == null)
            {
                bridge.Log("KREDİLER YÜKLENİYOR");
                result = KrediTanimlaListesiGetir();
                bridge.Log("KREDİLER YÜKLENDİ");
            }
            else
            {
                result = credits.Length;
            }
            if (result > 0)
            {
                try
                {
                    txtOdemeListe.Properties.Items.Clear();
                    // The blank first item lets index 0 mean "no credit chosen".
                    txtOdemeListe.Properties.Items.Add("");
                    for (int i = 0; i < credits.Length; i++)
                    {
                        // Skips empty entries and the "EFT-POS" entry, matched after removing NUL
                        // characters and trimming. For example, {"A", "EFT-POS\0\0", ""} yields
                        // items "", "A".
                        if (!string.IsNullOrEmpty(credits[i]) && credits[i].Replace("\0", "").Trim() != "EFT-POS")
                        {
                            txtOdemeListe.Properties.Items.Add(credits[i]);
                        }
                    }
                    // Preselects the first real credit. If every entry was skipped, only the blank
                    // item exists, so index 1 throws and the catch logs the failure.
                    txtOdemeListe.SelectedIndex = 1;
                }
                catch
                {
                    bridge.Log("İŞLEM BAŞARISIZ");
                }
            }
            return result;
        }
        private void txtVeresiyeOdeme_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RefreshCredits(txtVeresiyeOdeme);
        }

        private void txtKrediOdeme_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RefreshCredits(txtKrediOdeme);
        }

        private void txtVeresiyeOdeme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag stores the combo index, which counts the blank item and skips filtered entries,
            // so it is not necessarily an index into `credits`.
            txtVeresiyeOdeme.Tag = txtVeresiyeOdeme.SelectedIndex;
        }

        private void txtKrediOdeme_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtKrediOdeme.Tag = txtKrediOdeme.SelectedIndex;
        }

        private void FrmHugin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With `EntegrasyonKapat` set, the connection is closed without asking.
            if (EntegrasyonKapat)
            {
                if (Connection != null)
                {
                    Connection.Close();
                    // Nulling `Connection` marks it closed for later null checks, and the button
                    // text goes back to its start label.
                    Connection = null;
                    btnEslesmeBaslat.Text = "Eşleşme Başlat";
                    Log("BAĞLANTI KAPATILDI");
                }
            }
            else
            {
                DialogResult dr = MessageBox.Show("Hugin Entegrasyonunu Kapatmak İstediğinizden Emin Misiniz?\nYazarkasa Bağlantısı Kapatılacak.",
                                        "UYARI",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Yes closes the connection and lets the form close; No cancels the close, leaving
                // the connection open.
                if (dr == DialogResult.Yes)
                {
                    if (Connection != null)
                    {
                        Connection.Close();
                        Connection = null;
                        btnEslesmeBaslat.Text = "Eşleşme Başlat";
                        Log("BAĞLANTI KAPATILDI");
                    }
                }
                else if (dr == DialogResult.No) e.Cancel = true;
            }
        }

        private void FrmHugin_Load(object sender, EventArgs e)
        {
            if (txtOtomatikBaglantiKur.Checked)
            {
                // Chooses the serial-port tab when the stored connection type is "Seri Port",
                // otherwise the second tab, before starting the connection.
                if (txtBaglantiTipi.Text == "Seri Port") xtraTabControl1.SelectedTabPage = xtraTabPage1;
                else xtraTabControl1.SelectedTabPage = xtraTabPage2;
                // Calls the start-connection click handler directly, with null sender and
                // arguments.
                btnEslesmeBaslat_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
