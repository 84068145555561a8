/*
 * Lets a POS program drive a fiscal cash register through this form. The form connects to the
 * register over a serial port or TCP/IP, and it also serves a remoting object on a local TCP
 * channel. Calls to that object are marshalled onto the UI thread and dispatched by operation
 * name. Sales arrive as a kAction holding a DataTable of lines and are printed as a receipt or an
 * invoice. Each register reply is parsed into a CPResponse and turned into a kResponse with an
 * error code and message. The same printer object serves the form's report, journal, bank-void and
 * credit-table actions, and all of them log to the on-screen list.
 */
using BRIRODOR.Yazarkasa;
using Hugin.POS.CompactPrinter.FP300;
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;

namespace ElsaZa
{
    public partial class FrmHugin
    {
        /// <summary>
        /// Assigned only once CompactPrinter.Connect has succeeded on an open connection; the close
        /// branch of the pairing button resets Connection but leaves this field as it is.
        /// </summary>
        private ICompactPrinter printer;
        private IBridge bridge;
        /// <summary>The register's credit (payment type) names, read on first need.</summary>
        private string[] credits = new string[8];
        /// <summary>Set by the POS's "EntegrasyonKapat": the form then closes without asking.</summary>
        private bool EntegrasyonKapat = false;
        /// <summary>
        /// The saved connection settings, loaded in the constructor to fill the controls and
        /// written back only after a pairing succeeds.
        /// </summary>
        private BaglantiAyarlari ayarlar;

        /// <summary>
        /// Kept so StopListen can undo StartListen: the served object, its marshalled reference and
        /// the TCP channel; all three are null while nothing is listening.
        /// </summary>
        private RemoteHugin.cTransfer mi_Transfer = null;
        private ObjRef mi_Service = null;
        private TcpChannel mi_Channel = null;

        /// <summary>
        /// Fills the port list from the machine's serial port names and the connection controls
        /// from the saved settings before any event handler runs.
        /// </summary>
        public FrmHugin()
        {
            InitializeComponent();
            bridge = this;
            cmbPortAdi.Items.AddRange(SerialPort.GetPortNames());
            ayarlar = BaglantiAyarlari.Oku();
            txtBaglantiTipi.Text = ayarlar.BaglantiTipi;
            cmbPortAdi.Text = ayarlar.PortAdi;
            cmbBaudRate.Text = ayarlar.BaudRate.ToString();
            txtIP.Text = ayarlar.IP;
            nmrPort.Value = ayarlar.Port;
            txtOtomatikBaglantiKur.Checked = ayarlar.OtomatikBaglantiKur;
            // The POS is served once the form has loaded (and, when set, has connected to the register).
            Load += (s, e) => StartListen();
            // Unregistering the channel on close releases port 5010 for the next run.
            FormClosed += (s, e) => StopListen();
        }

        public ICompactPrinter Printer { get { return printer; } }

        /// <summary>
        /// Non-null only while a pairing is open; IslemYap answers ERR_NOT_CONNECTED while it is
        /// null, after Load has had one chance to pair.
        /// </summary>
        public IConnection Connection { get; set; }

        /// <summary>
        /// Stamps each entry with the time of day and scrolls the list to it; it touches a control,
        /// so it must run on the form's thread, as IslemYap does through Invoke.
        /// </summary>
        public void Log(string log)
        {
            lstLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + " " + log);
            lstLog.TopIndex = lstLog.Items.Count - 1;
        }

        #region Remoting
        /// <summary>
        /// Disconnects the served object and unregisters the channel, each only if it was set, then
        /// clears the fields so a repeated call does nothing; StartListen calls it first so a
        /// restart never registers a second channel on the same port.
        /// </summary>
        public void StopListen()
        {
            if (mi_Service != null)
                RemotingServices.Unmarshal(mi_Service);
            if (mi_Transfer != null)
                RemotingServices.Disconnect(mi_Transfer);
            if (mi_Channel != null)
                ChannelServices.UnregisterChannel(mi_Channel);
            mi_Service = null;
            mi_Transfer = null;
            mi_Channel = null;
        }

        /// <summary>Serves "HuginService" to the POS on local port 5010, the port and name it calls.</summary>
        public void StartListen()
        {
            StopListen();
            try
            {
                System.Collections.IDictionary v_Props = new System.Collections.Hashtable();
                v_Props["port"] = 5010;
                // Only calls from this machine are accepted on the channel.
                v_Props["rejectRemoteRequests"] = true;
                // Null client and server sink providers make the channel use its default
                // formatters.
                mi_Channel = new TcpChannel(v_Props, null, null);
                ChannelServices.RegisterChannel(mi_Channel, false);
                mi_Transfer = new RemoteHugin.cTransfer();
                // Publishes this single instance under the URI HuginService, so every POS call
                // reaches the same object and its handler.
                mi_Service = RemotingServices.Marshal(mi_Transfer, "HuginService");
                mi_Transfer.ev_SlaveCall += new RemoteHugin.cTransfer.del_SlaveCall(OnMasterEvent);
            }
            catch (Exception ex)
            {
                // On failure, such as the port already being taken, the form keeps running but the
                // POS cannot reach it.
                MessageBox.Show(this, "Error starting listening:\n" + ex.Message, "Slave");
            }
        }

        /// <summary>Runs the POS's request on the form's thread, where the register commands are sent.</summary>
        private RemoteHugin.kResponse OnMasterEvent(RemoteHugin.kAction k_Action)
        {
            // Remoting calls arrive on a channel thread; Invoke blocks that thread until IslemYap
            // has run on the UI thread and then hands its kResponse back to the POS.
            return (RemoteHugin.kResponse)Invoke(new Func<RemoteHugin.kAction, RemoteHugin.kResponse>(IslemYap), k_Action);
        }

        /// <summary>
        /// Dispatches on k_Action.Islem. EntegrasyonKapat is answered as a success before any
        /// connection check, Load first tries to pair with the form's current settings, and every
        /// other operation needs an open Connection. Unknown names get ERR_INVALID_PARAMETER, and
        /// an exception becomes a reply with its message.
        /// </summary>
        private RemoteHugin.kResponse IslemYap(RemoteHugin.kAction k_Action)
        {
            Log("İSTEK: " + k_Action.Islem);
            CPResponse cevap;
            try
            {
                if (k_Action.Islem == "EntegrasyonKapat")
                {
                    EntegrasyonKapat = true;
                    // BeginInvoke only queues the Close, so this reply is returned to the POS
                    // before the form and its channel go away.
                    BeginInvoke((MethodInvoker)Close);
                    return Yanit(null);
                }
                if (k_Action.Islem == "Load" && Connection == null)
                    btnEslesmeBaslat_Click(null, null);
                if (Connection == null)
                    return Yanit(new CPResponse(CompactPrinter.ERR_NOT_CONNECTED.ToString()));

                switch (k_Action.Islem)
                {
                    case "Load":
                        // Load only needs the connection; a null response makes Yanit report
                        // success.
                        cevap = null;
                        break;
                    case "FisYazdir":
                        cevap = FisYazdir(k_Action, false);
                        break;
                    case "Fatura":
                        cevap = FisYazdir(k_Action, true);
                        break;
                    case "FisIptal":
                        cevap = new CPResponse(Printer.VoidReceipt());
                        break;
                    default:
                        cevap = new CPResponse(CompactPrinter.ERR_INVALID_PARAMETER.ToString());
                        break;
                }
            }
            catch (Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
                // Unlike Yanit's replies, s_Result is null here rather than a numeric code.
                return new RemoteHugin.kResponse { s_Result = null, hataMesaji = ex.Message };
            }
            return Yanit(cevap);
        }

        /// <summary>
        /// Maps a register reply to the POS reply: a null response or ErrorCode 0 gives s_Result 0
        /// with an empty message, and any other code is passed on with the register's ErrorMessage;
        /// the outcome is logged either way.
        /// </summary>
        private RemoteHugin.kResponse Yanit(CPResponse cevap)
        {
            RemoteHugin.kResponse yanit = new RemoteHugin.kResponse { s_Result = 0, hataMesaji = "" };
            if (cevap != null && cevap.ErrorCode != 0)
            {
                yanit.s_Result = (uint)cevap.ErrorCode;
                yanit.hataMesaji = cevap.ErrorMessage;
                Log("HATA " + cevap.ErrorCode + ": " + cevap.ErrorMessage);
            }
            else
                Log("İŞLEM BAŞARILI");
            return yanit;
        }

        /// <summary>
        /// Prints the POS's sale as a receipt, or as an invoice with its TCKN/VKN, number and document type:
        /// the lines under the department of their VAT rate, the discount on the subtotal, then cash, card and
        /// open-account (veresiye) payments, and closes it. Stops at the first command the register refuses.
        /// </summary>
        private CPResponse FisYazdir(RemoteHugin.kAction k_Action, bool fatura)
        {
            // An invoice header carries the document type, TCKN/VKN, number and the current time;
            // a receipt header takes no arguments.
            CPResponse cevap = fatura
                ? new CPResponse(Printer.PrintDocumentHeader(k_Action.BelgeTipi, k_Action.TCKN_VKN, k_Action.FaturaNo, DateTime.Now))
                : new CPResponse(Printer.PrintDocumentHeader());
            if (cevap.ErrorCode != 0) return cevap;

            // Each row needs the Kdv, Miktar, Tutar, StokIsim and Barkod columns; a missing column
            // or a value Convert cannot parse throws, and IslemYap turns that into an error reply.
            foreach (DataRow satir in k_Action.urunListesi.Rows)
            {
                // KisimBul queries the register's departments afresh for every line, so a sale of
                // n lines can send up to 8n department queries.
                int kisim = KisimBul(Convert.ToInt32(satir["Kdv"]));
                // No department has this rate: the sale stops here with ERR_INVALID_PARAMETER
                // after the rate is logged.
                if (kisim == 0)
                {
                    Log("KDV ORANI %" + satir["Kdv"] + " OLAN KISIM YOK");
                    return new CPResponse(CompactPrinter.ERR_INVALID_PARAMETER.ToString());
                }
                cevap = new CPResponse(Printer.PrintItem(kisim, Convert.ToDecimal(satir["Miktar"]), Convert.ToDecimal(satir["Tutar"]), Convert.ToString(satir["StokIsim"]), Convert.ToString(satir["Barkod"])));
                if (cevap.ErrorCode != 0) return cevap;
            }

            if (k_Action.IndirimTutari > 0)
            {
                // The subtotal is printed before the adjustment, which puts the discount on the
                // whole sale; with IndirimTutari 0 neither command is sent.
                cevap = new CPResponse(Printer.PrintSubtotal(false));
                if (cevap.ErrorCode != 0) return cevap;
                cevap = new CPResponse(Printer.PrintAdjustment(CompactPrinter.ADJ_DISCOUNT, k_Action.IndirimTutari, 0));
                if (cevap.ErrorCode != 0) return cevap;
            }

            if (k_Action.NakitOdeme > 0)
            {
                cevap = new CPResponse(Printer.PrintPayment(CompactPrinter.PAYMENT_CASH, -1, k_Action.NakitOdeme));
                if (cevap.ErrorCode != 0) return cevap;
            }
            if (k_Action.KrediKartiOdeme > 0)
            {
                // With nothing chosen in txtKrediOdeme, a card payment falls back to the first
                // credit that is not EFT-POS.
                cevap = new CPResponse(Printer.PrintPayment(CompactPrinter.PAYMENT_CREDIT, KrediIndeksi(txtKrediOdeme, true), k_Action.KrediKartiOdeme));
                if (cevap.ErrorCode != 0) return cevap;
            }
            if (k_Action.VersiyeOdeme > 0)
            {
                // Open-account payments are also sent as PAYMENT_CREDIT and differ only in the
                // credit index taken from txtVeresiyeOdeme, which is -1 when nothing is chosen.
                cevap = new CPResponse(Printer.PrintPayment(CompactPrinter.PAYMENT_CREDIT, KrediIndeksi(txtVeresiyeOdeme, false), k_Action.VersiyeOdeme));
                if (cevap.ErrorCode != 0) return cevap;
            }
            // Reached only after every earlier command succeeded; this reply is the one the POS
            // gets.
            return new CPResponse(Printer.CloseReceipt(false));
        }

        /// <summary>The first department whose VAT rate is the given one; 0 when there is none.</summary>
        private int KisimBul(int kdv)
        {
            // Departments 1 to 8 are tried in order. The first GetNextParam skips a field, and the
            // second is compared as text with kdv.ToString(), so a rate of 18 matches a field "18"
            // but not "18.00".
            for (int kisim = 1; kisim <= 8; kisim++)
            {
                CPResponse cevap = new CPResponse(Printer.GetDepartment(kisim));
                // A department the register refuses ends the search, giving 0 even when a later
                // department would match.
                if (cevap.ErrorCode != 0) break;
                cevap.GetNextParam();
                if (cevap.GetNextParam() == kdv.ToString()) return kisim;
            }
            return 0;
        }

        /// <summary>
        /// The register's index of the credit chosen in the combo. With none chosen a card payment goes to
        /// the first credit other than EFT-POS; an open-account payment has no default and gets -1.
        /// </summary>
        private int KrediIndeksi(DevExpress.XtraEditors.ComboBoxEdit txtOdemeListe, bool kartVarsayilan)
        {
            // A null first slot means the table has not been read yet, which also holds after a
            // read that failed on slot 0.
            if (credits[0] == null)
                KrediTanimlaListesiGetir();
            string secilen = txtOdemeListe.Text;
            if (secilen != "")
                return Array.IndexOf(credits, secilen);
            if (!kartVarsayilan)
                return -1;
            for (int i = 0; i < credits.Length; i++)
                if (!string.IsNullOrEmpty(credits[i]) && credits[i].Replace("\0", "").Trim() != "EFT-POS")
                    return i;
            return -1;
        }
        #endregion

        /// <summary>
        /// Toggles the pairing: it closes an open connection, or else opens one from the selected
        /// tab's settings and runs the register handshake. The settings are saved only after
        /// Connect succeeds.
        /// </summary>
        private void btnEslesmeBaslat_Click(object sender, EventArgs e)
        {
            if (Connection != null)
            {
                Connection.Close();
                Connection = null;
                btnEslesmeBaslat.Text = "Eşleşme Başlat";
                Log("BAĞLANTI KAPATILDI");
                return;
            }
            try
            {
                // The first tab page holds the serial settings; any other tab means TCP/IP.
                bool seriPort = xtraTabControl1.SelectedTabPage == xtraTabPage1;
                IConnection baglanti = seriPort
                    ? (IConnection)new SerialConnection(cmbPortAdi.Text, Convert.ToInt32(cmbBaudRate.Text))
                    : new TCPConnection(txtIP.Text, (int)nmrPort.Value);
                baglanti.Open();
                CompactPrinter yeniPrinter = new CompactPrinter();
                // On a refused handshake, Printer and Connection keep their previous values.
                if (!yeniPrinter.Connect(baglanti))
                {
                    Log("BAĞLANTI KURULAMADI");
                    return;
                }
                printer = yeniPrinter;
                Connection = baglanti;
                btnEslesmeBaslat.Text = "Bağlantıyı Kapat";
                Log("BAĞLANTI KURULDU");

                txtBaglantiTipi.Text = seriPort ? "Seri Port" : "TCP/IP";
                ayarlar.BaglantiTipi = txtBaglantiTipi.Text;
                ayarlar.PortAdi = cmbPortAdi.Text;
                ayarlar.BaudRate = Convert.ToInt32(cmbBaudRate.Text);
                ayarlar.IP = txtIP.Text;
                ayarlar.Port = (int)nmrPort.Value;
                ayarlar.OtomatikBaglantiKur = txtOtomatikBaglantiKur.Checked;
                ayarlar.Kaydet();
            }
            catch (Exception ex)
            {
                Log("BAĞLANTI KURULAMADI: " + ex.Message);
            }
        }

        #region Raporlar
        /// <summary>
        /// Parses a raw register reply and logs either success or the register's error message.
        /// </summary>
        private void Sonuc(string yanit)
        {
            CPResponse cevap = new CPResponse(yanit);
            if (cevap.ErrorCode == 0) Log("İŞLEM BAŞARILI");
            else Log("İŞLEM BAŞARISIZ: " + cevap.ErrorMessage);
        }

        /// <summary>
        /// Runs one register command for the form's buttons. It refuses only when no printer has
        /// been assigned, and it logs the outcome or any exception instead of letting the exception
        /// reach the UI.
        /// </summary>
        private void Gonder(Func<string> komut)
        {
            try
            {
                if (Printer == null)
                {
                    Log("İŞLEM BAŞARISIZ: " + CompactPrinter.Message(CompactPrinter.ERR_NOT_CONNECTED));
                    return;
                }
                Sonuc(komut());
            }
            catch (Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
            }
        }

        private void XRaporuYazdir()
        {
            Gonder(() => Printer.PrintXReport(1));
        }

        private void ZRaporuYazdir()
        {
            Gonder(() => Printer.PrintZReport());
        }

        private void MaliBellekRaporuYazdir()
        {
            // rbMaliZ selects a range of Z numbers; otherwise the date range is used.
            if (rbMaliZ.Checked)
                Gonder(() => Printer.PrintPeriodicZZReport((int)nmrMaliIlkZ.Value, (int)nmrMaliSonZ.Value, 1, chkMaliDetay.Checked));
            else
                Gonder(() => Printer.PrintPeriodicDateReport(dtMaliIlk.Value, dtMaliSon.Value, 1, chkMaliDetay.Checked));
        }

        private void EkuTekBelgeYazdir()
        {
            Gonder(() => Printer.PrintEJDetail((int)nmrEkuZNo.Value, (int)nmrEkuFisNo.Value, 1));
        }

        private void EkuPeriyodikYazdir()
        {
            Gonder(() => Printer.PrintEJPeriodic(dtEkuIlk.Value, dtEkuSon.Value, 1));
        }

        /// <summary>Prints, one by one from the journal, the documents of a Z in the given number range.</summary>
        private void DigerBelgelerYazdir()
        {
            // Sends one PrintEJDetail per number, so first 5 to last 7 sends three commands and
            // first greater than last sends none; a failure is logged and the loop continues with
            // the next number.
            for (int belge = (int)nmrDigerIlkBelge.Value; belge <= (int)nmrDigerSonBelge.Value; belge++)
            {
                // The copy gives each lambda its own document number instead of the shared loop
                // variable.
                int no = belge;
                Gonder(() => Printer.PrintEJDetail((int)nmrDigerZNo.Value, no, 1));
            }
        }
        #endregion

        /// <summary>
        /// All three values must parse as int; otherwise nothing is sent and the
        /// ERR_INVALID_PARAMETER message is logged.
        /// </summary>
        private void BankaIptal(string acquirerId, string batchNo, string stanNo)
        {
            int acquirer, batch, stan;
            if (!int.TryParse(acquirerId, out acquirer) || !int.TryParse(batchNo, out batch) || !int.TryParse(stanNo, out stan))
            {
                Log("İŞLEM BAŞARISIZ: " + CompactPrinter.Message(CompactPrinter.ERR_INVALID_PARAMETER));
                return;
            }
            Gonder(() => Printer.VoidEFTPayment(acquirer, batch, stan));
        }

        /// <summary>Reads the register's credit table into credits and the list; returns the number of slots read.</summary>
        private int KrediTanimlaListesiGetir()
        {
            if (Printer == null)
            {
                Log("İŞLEM BAŞARISIZ: " + CompactPrinter.Message(CompactPrinter.ERR_NOT_CONNECTED));
                return 0;
            }
            // The list is rebuilt from scratch; slots after the first refused read keep whatever
            // they held before.
            lstKrediler.Items.Clear();
            int okunan = 0;
            for (int i = 0; i < credits.Length; i++)
            {
                CPResponse cevap = new CPResponse(Printer.GetCreditInfo(i));
                if (cevap.ErrorCode != 0)
                {
                    Log("İŞLEM BAŞARISIZ: " + cevap.ErrorMessage);
                    break;
                }
                // A missing field is stored as an empty string, so a slot that was read
                // successfully never stays null.
                credits[i] = cevap.GetNextParam() ?? "";
                lstKrediler.Items.Add(i + " - " + credits[i]);
                okunan++;
            }
            return okunan;
        }

        /// <summary>
        /// Writes the name to slot nmrKrediNo; credits is not refreshed here, so KrediIndeksi uses
        /// the old table until KrediTanimlaListesiGetir runs again.
        /// </summary>
        private void KrediTanimlaKaydet()
        {
            Gonder(() => Printer.SetCreditInfo((int)nmrKrediNo.Value, txtKrediAdi.Text));
        }
    }
}
