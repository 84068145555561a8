/*
 * Runs as a hidden tray form that takes commands from local processes over .NET Remoting and
 * carries them out on a fiscal cash register through GMPSmartDLL calls. On load the form lists the
 * device interfaces in a tree and starts the TCP listener. OnMasterEvent receives each action,
 * IslemYap runs it on the UI thread, and the reply is built from shared fields that
 * HandleErrorCode and the sale methods set. Sales go either call by call (KisimClick, GetPayment)
 * or as prepared buffers queued in listBatchCommand, packed by GetBatchCommand and sent by
 * YazarkasayaVeriGonder. The static CurrentInterface and ActiveTransactionHandle choose the device
 * and the open transaction for every call.
 */
using ElraRa;
using GmpSampleSim;
using BRIRODOR;
using static BRIRODOR.RemoteIngenico;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Hata;
using MineTra.Pos;
using Hata = MineTra.Hata;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace ElraRa
{
    public partial class FrmIngenico : Form
    {
        /// <summary>
        /// A 24-byte transaction unique id passed to FP3_Start by StartTicket, UNIQ, BilgiFisiLocal
        /// and HandleErrorCode. It is cleared before non-sale tickets and after some failed item
        /// sales. When a caller supplies a hex uniqid, ConvertStringToHexArray fills it.
        /// </summary>
        public byte[] m_uniqueId;
        /// <summary>
        /// When null, every Start call passes a signature length of 0 next to it.
        /// </summary>
        private byte[] TsmSign = null;
        /// <summary>
        /// Passed to FP3_Start as the background flag and reused by AddTrxHandles: 0 labels the new
        /// tree node "FG", any other value labels it "BG".
        /// </summary>
        public byte isBackground = 0;

        List<ST_ITEM> stItemList = new List<ST_ITEM>();
        /// <summary>
        /// Static, so every instance and every device call shares it. XmLConnection sets it from
        /// the tree selection, and all FP3_ calls in this class read it.
        /// </summary>
        public static uint CurrentInterface;
        /// <summary>
        /// The one open transaction handle used for every device call, whatever the interface; 0
        /// means none is open. StartTicket, UNIQ and FisKapat test for 0 to decide whether to start
        /// or stop.
        /// </summary>
        public static ulong ActiveTransactionHandle;
        /// <summary>
        /// Maps an interface handle to its stored 24-byte unique id. GetUniqueIdByInterface returns
        /// a copy, or zeros when the key is missing, and ClearTransactionUniqueId zeroes the entry
        /// in place.
        /// </summary>
        Dictionary<uint, byte[]> TransactionUniqueIdList = new Dictionary<uint, byte[]>();
        public byte[] m_dllVersion = new byte[24];
        /// <summary>
        /// Hex text of the last unique id. UNIQ builds a new one only when this is empty or a fresh
        /// id is requested.
        /// </summary>
        string uniqid = "";
        /// <summary>
        /// Timeout passed to most device calls. It starts at 5000 and is replaced by the module's
        /// timeout row in ParametreleriOku when that row exists.
        /// </summary>
        int SystemTimeOut = 5000;

        /// <summary>
        /// Writing through this property also shows the handle in hex on label1, so it must run on
        /// the UI thread. XmLConnection and UpdateTrxHandles write the field directly and leave the
        /// label unchanged.
        /// </summary>
        public ulong ACTIVE_TRX_HANDLE
        {
            set
            {
                ActiveTransactionHandle = value;
                label1.Text = value.ToString("X2");
            }
            get
            {
                return ActiveTransactionHandle;
            }
        }

        /// <summary>
        /// Copied into CurrentInterface by ParametreleriOku; XmLConnection then overwrites it from
        /// the tree selection.
        /// </summary>
        public uint CurrentInterfaceLoc;

        public ulong ActiveTransactionHandleLoc;

        /// <summary>
        /// Remoting objects: StartListen creates them and StopListen tears them down and resets
        /// them to null.
        /// </summary>
        BRIRODOR.RemoteIngenico.cTransfer mi_Transfer = null;
        ObjRef mi_Service = null;
        TcpChannel mi_Channel = null;

        /// <summary>
        /// While true, OnMasterEvent answers at once with result 0 and does not run the action.
        /// </summary>
        bool mb_WaitButton = false;
        /// <summary>
        /// Set true by ParcaliOdemeBatch when it had to queue a void. BilgiFisiLocal and the batch
        /// path reset it, and OnMasterEvent returns it to the caller.
        /// </summary>
        bool FisIptal = false;
        /// <summary>
        /// The last action received. BilgiFisiLocal reads the discount from it on the open-account
        /// path rather than from its own parameter.
        /// </summary>
        BRIRODOR.RemoteIngenico.kAction k_Action;
        /// <summary>
        /// Built in code and holds the pending batch. Column 0 is the row number, column 1 the
        /// command name, and column 2 the hex text of the framed buffer. GetBatchCommand reads
        /// column 2, and a successful send moves the rows to m_listBatchCommand and clears this
        /// list.
        /// </summary>
        private ListView listBatchCommand = new ListView();

        public FrmIngenico()
        {
            InitializeComponent();
        }

        private delegate void UICallerIDListener(BRIRODOR.RemoteIngenico.kAction k_Action);

        /// <summary>
        /// OnMasterEvent copies this into the reply. Create_UNIQ sets it, and UNIQ resets it to
        /// empty before it builds a new id.
        /// </summary>
        string uniqidResponse;
        /// <summary>
        /// The result code sent back to the remote caller. HandleErrorCode writes it on every call,
        /// and several sale paths assign it directly afterwards, so the last writer wins.
        /// </summary>
        uint? errorResponseReturning;

        /// <summary>
        /// Prepares the form before any remote call can arrive. It fills default pairing data,
        /// lists the interfaces, selects the first one (which sets CurrentInterface through
        /// AfterSelect), starts the listener, shows interface details, checks the DLL version and
        /// hides the form.
        /// </summary>
        private void FrmIngenico_Load(object sender, EventArgs e)
        {
            ParserClass.MainControls = this;


            // Defaults for pairing. A Load action replaces them with the per-user rows from
            // p_ParametreGetirKullanici, and EslesmeBaslat refuses to pair if any of the five is
            // empty or null.
            posParametre.ING_CihazMarkasi = "INGENICO";
            posParametre.ING_CihazModeli = "IWE280";
            posParametre.ING_ECRKayitNumarasi = "12344567";
            posParametre.ING_SeriNo = "JHWE20000079";
            posParametre.ING_SiparisNo = "000001";
            uint[] w_HandleTableSize = new uint[20];
            byte[] w_StrTemp = new byte[64];
            TreeNode lvi;
            m_uniqueId = new byte[24];

            // Fills up to 20 interface handles and returns how many were written. Each handle
            // becomes a root node tagged with its uint value; XmLConnection and the handle helpers
            // later cast that tag back to uint.
            uint w_HandleCount = GMPSmartDLL.FP3_GetInterfaceHandleList(w_HandleTableSize, (uint)w_HandleTableSize.Length);

            for (uint w_LoopCounter = 0; w_LoopCounter < w_HandleCount; w_LoopCounter++)
            {
                GMPSmartDLL.FP3_GetInterfaceID(w_HandleTableSize[w_LoopCounter], w_StrTemp, (uint)w_StrTemp.Length);
                // The text is the handle as eight hex digits followed by the interface id, so
                // handle 0x1A shows as "0000001A-" plus the id.
                string w_Line = w_HandleTableSize[w_LoopCounter].ToString("X8") + "-" + GMP_Tools.SetEncoding(w_StrTemp);
                lvi = new TreeNode(w_Line);
                lvi.Tag = w_HandleTableSize[w_LoopCounter];
                m_treeHandleList.Nodes.Add(lvi);
            }
            // Selecting the node raises AfterSelect, which runs XmLConnection and sets
            // CurrentInterface before GetInterfaceInfo reads it. With no interfaces, Nodes[0]
            // throws ArgumentOutOfRangeException and loading stops here.
            m_treeHandleList.SelectedNode = m_treeHandleList.Nodes[0];

            // From here on remote calls can reach OnMasterEvent, even though the form is still
            // loading.
            ExeLoad();
            GetInterfaceInfo();
            // Three columns, matching the row number, command name and hex data subitems that
            // AddIntoCommandBatch adds.
            listBatchCommand.Columns.Add("Line");
            listBatchCommand.Columns.Add("Command");
            listBatchCommand.Columns.Add("Data");
            Array.Clear(m_dllVersion, 0, m_dllVersion.Length);
            uint ed;
            // A nonzero return means the version could not be read, and the same warning is shown.
            // A readable version that compares lower than the literal also warns, for example
            // "1601010000". Loading continues in both cases.
            ed = GMPSmartDLL.GMP_GetDllVersion(m_dllVersion);

            if (ed != 0)
            {
                System.Windows.Forms.MessageBox.Show("Uncompatible DLL Version.\n" +
                    "Dll Version Expected (minimum): 1602030800\n" +
                    "Dll Version Found : " + GMP_Tools.SetEncoding(m_dllVersion), "ERROR", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if (string.Compare(GMP_Tools.SetEncoding(m_dllVersion), "1602030800") < 0)
            {
                System.Windows.Forms.MessageBox.Show("Uncompatible DLL Version.\n" +
    "Dll Version Expected (minimum): 1602030800\n" +
    "Dll Version Found : " + GMP_Tools.SetEncoding(m_dllVersion), "ERROR", System.Windows.Forms.MessageBoxButtons.OK);
            }
            // The form stays hidden and only the tray icon shows; a double-click on the icon
            // brings the form back.
            this.Hide();
            notifyIcon1.BalloonTipText = "Ingenico Entegrasyon Çalışıyor...";
            notifyIcon1.ShowBalloonTip(3);
        }

        private void ExeLoad()
        {
            StartListen();
        }

        /// <summary>
        /// Tears down in reverse order of creation: unmarshal the object reference, disconnect the
        /// remoted object, then unregister the channel. Each step is skipped when its object was
        /// never created. Resetting all three to null lets StartListen run again.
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
        public void StartListen()
        {
            // An earlier channel is unregistered first, so registering the same port again does
            // not collide with it.
            StopListen();

            try
            {
                // rejectRemoteRequests makes the TcpChannel accept connections from the local
                // machine only.
                int v_Port = int.Parse("5010");
                System.Collections.IDictionary v_Props = new System.Collections.Hashtable();
                v_Props["port"] = v_Port;
                v_Props["rejectRemoteRequests"] = true;
                mi_Channel = new TcpChannel(v_Props, null, null);
                ChannelServices.RegisterChannel(mi_Channel);
                mi_Transfer = new cTransfer();
                // Publishes the transfer object under the URI name "TestService". Clients reach it
                // through port 5010 and that name.
                mi_Service = RemotingServices.Marshal(mi_Transfer, "TestService");

                // From now on every remote call on the transfer object runs OnMasterEvent on a
                // remoting thread.
                mi_Transfer.ev_SlaveCall += new cTransfer.del_SlaveCall(OnMasterEvent);
            }
            catch (Exception ex)
            {
                // On failure, such as the port being in use, the message is shown and the fields
                // keep whatever was created before the exception.
                MessageBox.Show(this, "Error starting listening:\n" + ex.Message, "Slave");
            }
        }
        /// <summary>
        /// Handles one remote action and builds the reply. The result code, new unique id and void
        /// flag are read from the shared fields errorResponseReturning, uniqidResponse and FisIptal
        /// after IslemYap returns, not from IslemYap's return value.
        /// </summary>
        private kResponse OnMasterEvent(BRIRODOR.RemoteIngenico.kAction k_Action)
        {
            kResponse s_RetValue = new kResponse();

            if (mb_WaitButton)
            {
                s_RetValue.s_Result = 0;
                return s_RetValue;
            }
            // Stored so that later code, such as the open-account path in BilgiFisiLocal, can read
            // fields of the current action.
            this.k_Action = k_Action;


            uint? v_Result = IslemYap(k_Action);
            mb_WaitButton = false;
            while (mb_WaitButton)
            {
                Thread.Sleep(200);
            }

            s_RetValue.s_Result = errorResponseReturning;
            s_RetValue.uniqid = uniqidResponse;
            s_RetValue.FisIptal = FisIptal;
            return s_RetValue;
        }
        /// <summary>
        /// Chooses work by the s_Islem text; each literal matches at most one branch. Every branch
        /// except Load and CloseEntegration posts its work to the UI thread with BeginInvoke and
        /// blocks in EndInvoke until it finishes, so device calls and control updates stay on one
        /// thread. The remote caller's result travels in errorResponseReturning.
        /// </summary>
        public uint? IslemYap(BRIRODOR.RemoteIngenico.kAction k_Action)
        {
            uint? error = null;
            try
            {
                // Runs on the remoting thread and opens the shared SQL connection. A second Load
                // while the connection is open makes Open throw, and the catch below logs it.
                // Parameters are read only when the connection reports Open.
                if (k_Action.s_Islem == "Load")
                {
                    con.ConnectionString = k_Action.s_ConnectionString;
                    Sorgu.Connection = con;
                    _Sirket = k_Action.s_SirketAdi;
                    con.Open();
                    if (con.State == ConnectionState.Open)
                    {
                        ParametreleriOku(k_Action.Tip);
                    }
                }

                if (k_Action.s_Islem == "CariHesapTahsilati")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        CariHesapTahsilati(k_Action.cariTahsilatTipi, k_Action.CariTahsilatToplami, k_Action.NakitOrKredi, k_Action.MusteriAdSoyadUnvan, k_Action.BelgeTarihi, k_Action.tckNo, k_Action.vknNo, k_Action.BelgeNo);
                    });

                    // Waits for the UI-thread call to finish before the next branch check and
                    // before OnMasterEvent reads the shared result fields.
                    error = (uint?)this.EndInvoke(t);
                }

                if (k_Action.s_Islem == "FisIptal")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        FisIptalLocal();
                    });

                    error = (uint?)this.EndInvoke(t);
                }

                if (k_Action.s_Islem == "DigerOdeme")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        // The decimal count comes from ondalik, which stays empty until a Load
                        // action fills it; Convert.ToInt32 of an empty string throws
                        // FormatException.
                        DigerOdemeLocal(EPaymentTypes.PAYMENT_ACIK_HESAP, k_Action.ParcaliToplamIndirim, k_Action.dataTable, Convert.ToInt32(ondalik), out error, k_Action.uniqid);
                    });
                    error = (uint?)this.EndInvoke(t);
                }

                if (k_Action.s_Islem == "BilgiFisi")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        BilgiFisiLocal(false, k_Action.ParcaliToplamIndirim, 0, k_Action.NakitToplam, k_Action.KrediToplam, k_Action.FaturaNo, k_Action.tckNo, k_Action.vknNo, DateTime.Now, k_Action.dataTable, out error, Convert.ToInt32(ondalik), k_Action.tahsilat, k_Action.veresiye, k_Action.uniqid);
                    });

                    error = (uint?)this.EndInvoke(t);
                }
                if (k_Action.s_Islem == "InvalidHandleStart")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        InvalidHandleStart();
                    });

                    error = (uint?)this.EndInvoke(t);
                }

                if (k_Action.s_Islem == "ParcaliOdeme")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        ParcaliOdeme(k_Action.dataTable, k_Action.ParcaliToplamIndirim, out error, k_Action.NakitToplam, k_Action.KrediToplam, Convert.ToInt32(ondalik), k_Action.uniqid);

                    });
                    error = (uint?)this.EndInvoke(t);
                }
                if (k_Action.s_Islem == "UNIQ")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        Create_UNIQ();
                    });

                    error = (uint?)this.EndInvoke(t);
                }
                // Only BeginInvoke is used, so the remote call returns without waiting for the
                // form to close.
                if (k_Action.s_Islem == "CloseEntegration")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        CloseEntegration();
                    });
                }
                if (k_Action.s_Islem == "FisKapat")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        FisKapat();
                    });

                    error = (uint?)this.EndInvoke(t);
                }

                if (k_Action.s_Islem == "ParcaliOdemeBatch")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        ParcaliOdemeBatch(k_Action.dataTable, k_Action.ParcaliToplamIndirim, out error, k_Action.NakitToplam, k_Action.KrediToplam, Convert.ToInt32(ondalik), k_Action.uniqid);
                    });
                    error = (uint?)this.EndInvoke(t);
                }
                // Starts a new transaction with the unique id stored for the current interface and
                // registers its handle. If Start returns 0x820, the open transaction is reloaded
                // instead.
                if (k_Action.s_Islem == "HandleYenileme")
                {
                    var t = this.BeginInvoke((MethodInvoker)delegate
                    {
                        ulong w_TransactionHandle = 0;
                        uint w_retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref w_TransactionHandle, isBackground, GetUniqueIdByInterface(CurrentInterface), 24, TsmSign, TsmSign == null ? 0 : TsmSign.Length, null, 0, 10000);
                        AddTrxHandles(CurrentInterface, w_TransactionHandle, isBackground);
                        if (w_retCode == 0x820)
                            w_retCode = ReloadTransaction();
                    });

                    error = (uint?)this.EndInvoke(t);
                }


            }
            catch (Exception ex)
            {
                // Exceptions from any branch are written through YKHata with the shared command
                // object; the caller then gets the fields as they stood.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            return error;
        }

        private void CloseEntegration()
        {
            Close();
        }

        #region KisimBilgileriniGüncelle
        /// <summary>
        /// Reads up to 8 tax rates and 12 departments from the device and shows each department
        /// with its tax rate in grKdv. When kaydet is true, the stored department list in
        /// GrupKodlari is replaced as well. The method stops at the first failing device call and
        /// records its code.
        /// </summary>
        private void KisimBilgileriGuncelle(bool kaydet)
        {

            int quantity = 0;
            int TaxRateAmount = 0;
            int Quantity = 0;
            int NumberOfRec = 0;
            ST_TAX_RATE[] stTaxRateRes = new ST_TAX_RATE[8];
            ST_DEPARTMENT[] stDepRes = new ST_DEPARTMENT[12];

            uint err = GmpSampleSim.Json_GMPSmartDLL.FP3_GetTaxRates(CurrentInterface, ref quantity, ref TaxRateAmount, ref stTaxRateRes, 8);
            if (err != 0)
            {
                HandleErrorCode(err);
            }
            else
            {
                err = GmpSampleSim.Json_GMPSmartDLL.FP3_GetDepartments(CurrentInterface, ref Quantity, ref NumberOfRec, ref stDepRes, 12);
                if (err != 0)
                {
                    HandleErrorCode(err);
                }
                else
                {

                    // Two text columns: department name and tax rate. A tax value of 1800 is shown
                    // as 18 after the division by 100.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("KisimAdi");
                    dt.Columns.Add("KdvOrani");

                    // Deletes every row of this Tur before inserting. The delete and the inserts
                    // are separate commands on the shared Sorgu, so an error part-way leaves only
                    // the rows inserted so far.
                    if (kaydet)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "Delete from GrupKodlari where Tur='IngenicoKisimTanimlari'";
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.ExecuteNonQuery();
                    }


                    // NumberOfRec comes from the device. Each department's u8TaxIndex must be
                    // below 8, or the tax array lookup throws.
                    for (int i = 0; i < NumberOfRec; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = stDepRes[i].szDeptName.ToString();
                        dr[1] = (stTaxRateRes[stDepRes[i].u8TaxIndex].taxRate / 100).ToString();
                        dt.Rows.Add(dr);

                        if (kaydet)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandText = "Insert into GrupKodlari (GrupKod,GrupIsim,Aciklama1,Tur) VALUES (@GrupKod,@GrupIsim,@Aciklama1,@Tur)";
                            Sorgu.CommandType = CommandType.Text;
                            // Codes are 1-based: department index 0 is stored as "1". This matches
                            // the sale paths, which send deptIndex as Kisim minus 1.
                            Sorgu.Parameters.AddWithValue("@GrupKod", (i + 1).ToString());
                            Sorgu.Parameters.AddWithValue("@GrupIsim", dr[0]);
                            Sorgu.Parameters.AddWithValue("@Aciklama1", dr[1]);
                            Sorgu.Parameters.AddWithValue("@Tur", "IngenicoKisimTanimlari");
                            Sorgu.ExecuteNonQuery();
                        }
                    }

                    grKdv.DataSource = dt;
                }
            }
        }

        #endregion


        /// <summary>
        /// Decimal-place count as text, read from the module parameters. Sale branches pass it
        /// through Convert.ToInt32 as the item count precision.
        /// </summary>
        string ondalik = "";
        /// <summary>
        /// Loads module and user settings with three queries on the shared command, then selects
        /// the device interface. A tip value other than HizliSatis or Restaurant reads nothing from
        /// the first procedure but still runs the other two.
        /// </summary>
        private void ParametreleriOku(string tip)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", tip);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader okuyucu = Sorgu.ExecuteReader())
            {
                while (okuyucu.Read())
                {
                    // The decimal setting has a different name per module, "Ondalik" or
                    // "OndalikMiktar". Only "E" turns the register flag on; any other value turns
                    // it off.
                    if (tip == "HizliSatis")
                    {
                        if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "Ondalik")
                            ondalik = Convert.ToString(okuyucu["Deger"]);
                        else if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "IngenicoYazarkasaKullan")
                            posParametre.IngenicoYazarkasaKullan = Convert.ToString(okuyucu["Deger"]) == "E" ? true : false;
                    }
                    else if (tip == "Restaurant")
                    {
                        if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "OndalikMiktar")
                            ondalik = Convert.ToString(okuyucu["Deger"]);
                        else if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "IngenicoYazarkasaKullan")
                            posParametre.IngenicoYazarkasaKullan = Convert.ToString(okuyucu["Deger"]) == "E" ? true : false;
                    }
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_ParametreGetirKullanici";
            Sorgu.Parameters.AddWithValue("@Modul", tip);
            // Rows are keyed by module and by _Sirket, which the Load action set just before this
            // call.
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader okuyucu = Sorgu.ExecuteReader())
            {
                while (okuyucu.Read())
                {
                    if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "ING_CihazMarkasi")
                        posParametre.ING_CihazMarkasi = Convert.ToString(okuyucu["Deger"]);
                    else if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "ING_CihazModeli")
                        posParametre.ING_CihazModeli = Convert.ToString(okuyucu["Deger"]);
                    else if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "ING_ECRKayitNumarasi")
                        posParametre.ING_ECRKayitNumarasi = Convert.ToString(okuyucu["Deger"]);
                    else if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "ING_SeriNo")
                        posParametre.ING_SeriNo = Convert.ToString(okuyucu["Deger"]);
                    else if (Convert.ToString(okuyucu["ParametreAdi"]).Trim() == "ING_SiparisNo")
                        posParametre.ING_SiparisNo = Convert.ToString(okuyucu["Deger"]);
                }
            }

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select Deger from Parametreler where ParametreAdi = 'IngenicoTimeOut' and Modul = @Modul";
            Sorgu.Parameters.AddWithValue("@Modul", tip);
            // A missing row returns null and keeps the current timeout. A row holding DBNull is
            // not null, and Convert.ToInt32 throws InvalidCastException for it.
            SystemTimeOut = Convert.ToInt32(Sorgu.ExecuteScalar() ?? SystemTimeOut);

            // XmLConnection replaces both values straight away from the selected tree node, so the
            // tree selection decides what is used.
            CurrentInterface = CurrentInterfaceLoc;
            ActiveTransactionHandle = ActiveTransactionHandleLoc;
            XmLConnection();
        }

        /// <summary>
        /// Minimizing hides the window and shows a tray balloon. The hide is posted with
        /// BeginInvoke, so it runs after this resize handler returns.
        /// </summary>
        private void FrmIngenico_Resize(object sender, EventArgs e)
        {
            //if window is minimized  
            //Hide the form  
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    this.Hide();
                });
                notifyIcon1.Visible = true;
                notifyIcon1.Text = "";
                notifyIcon1.BalloonTipTitle = "Program Çalışıyor";
                notifyIcon1.BalloonTipText = "Program sağ alt köşede konumlandı.";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon1.ShowBalloonTip(2000);
            }
        }

        /// <summary>
        /// Enables both date pickers on every change, checked or not. Fonksiyonlar reads the dates
        /// only when checkBox1.Checked is true.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            m_Date_Start.Enabled = true;
            m_Date_Finish.Enabled = true;
        }

        /// <summary>
        /// Runs pairing under a loading overlay; the finally block hides the overlay even when
        /// pairing throws.
        /// </summary>
        private void btnEslesmeBaslat_Click(object sender, EventArgs e)
        {
            try
            {
                SelveNia.LoadingShow("Eşleşme sağlanıyor...");
                this.Invoke(new UIIngenico(EslesmeBaslat));
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                SelveNia.LoadingHide();
            }
        }

        private delegate void UIIngenico();

        /// <summary>
        /// Checks that all five pairing values are filled, pairs with the device, and asks whether
        /// to save the department list. Yes means KisimBilgileriGuncelle(true) rewrites
        /// GrupKodlari; No only fills the grid. Either result then minimizes the form, and the
        /// Resize handler hides it.
        /// </summary>
        private void EslesmeBaslat()
        {
            try
            {
                if (posParametre.ING_CihazMarkasi == "" || posParametre.ING_CihazModeli == "" || posParametre.ING_ECRKayitNumarasi == "" || posParametre.ING_SeriNo == "" || posParametre.ING_SiparisNo == "" || posParametre.ING_CihazMarkasi == null || posParametre.ING_CihazModeli == null || posParametre.ING_ECRKayitNumarasi == null || posParametre.ING_SeriNo == null || posParametre.ING_SiparisNo == null)
                {
                    System.Windows.Forms.MessageBox.Show("Ingenico Yazarkasa Eşleşme Ayarları Yapılmadığından Eşleşme Sağlanamıyor!");
                    return;
                }
                bool err = IngenicopEslesme(posParametre.ING_CihazMarkasi, posParametre.ING_CihazModeli, posParametre.ING_ECRKayitNumarasi, posParametre.ING_SeriNo, posParametre.ING_SiparisNo);
                if (err == true)
                {
                    DialogResult a = DialogResult.None;
                    a = MessageBox.Show("Kısım Bilgileri Güncelleme Yapılsın mı ?", "UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (a == DialogResult.Yes)
                        KisimBilgileriGuncelle(true);
                    else
                        KisimBilgileriGuncelle(false);
                    System.Windows.Forms.MessageBox.Show("Yazarkasa Bağlantısı Başarılı...", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.WindowState = FormWindowState.Minimized;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Yazarkasa Bağlantısı Başarısız!!!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.WindowState = FormWindowState.Minimized;
                }
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Asks for a supervisor password; an empty answer does nothing. Otherwise it takes the
        /// checked radio button in groupBox5 and runs the matching device function with the date, Z
        /// number, receipt number and journal ranges from the form.
        /// </summary>
        private void btnTamamla_Click(object sender, EventArgs e)
        {
            TalteTia.Restaurant.Yeni.YeniController.FrmBilgiAl frmAdisyonDegistir = new TalteTia.Restaurant.Yeni.YeniController.FrmBilgiAl("Yönetici Şifresini Giriniz!");
            frmAdisyonDegistir.btnTamam.Text = "Tamam";
            frmAdisyonDegistir.ShowDialog();
            if (frmAdisyonDegistir.Bilgi.Length > 0)
            {
                int Islem = 0;

                // Every control in groupBox5 is cast to RadioButton, so any other control type
                // there throws InvalidCastException. If several are checked the last one wins, and
                // if none is checked Islem stays 0.
                foreach (Control c in groupBox5.Controls)
                {
                    RadioButton r = (RadioButton)c;
                    if (r.Checked)
                    {
                        // The operation code is the last two characters of the button name: a name
                        // ending in "15" gives 15, which Fonksiyonlar casts to FunctionFlags.
                        Islem = Convert.ToInt32(r.Name.Substring(r.Name.Length - 2));
                    }
                }
                Fonksiyonlar(Islem, m_Date_Start.Value, m_Date_Finish.Value, (DateTime)timeStart.EditValue, (DateTime)timeFinish.EditValue, m_ZNo_Start.Text, m_ZNo_Finish.Text, m_FNo_Start.Text, m_FNo_Finish.Text, m_EkuNo.Text, checkBox1.Checked, frmAdisyonDegistir.Bilgi);
            }
        }
        /// <summary>
        /// Runs a device report or a bank refund chosen by Islem and records the result through
        /// HandleErrorCode. For flags outside both case groups, err stays 0 and 0 is recorded.
        /// </summary>
        public void Fonksiyonlar(int Islem, DateTime start, DateTime finish, DateTime startTime, DateTime finishTime, string m_ZNo_Start, string m_ZNo_Finish, string m_FNo_Start, string m_FNo_Finish, string m_EkuNo, bool tarihchecked, string sifre)
        {
            uint err = 0;
            ST_FUNCTION_PARAMETERS m_ParamsInfo = new ST_FUNCTION_PARAMETERS();
            ST_PAYMENT_REQUEST m_PaymentRequest = new ST_PAYMENT_REQUEST();
            byte quantity = 0;
            byte RecervedData = 0;
            GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] info = new GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[24];
            uint batchno = 0;
            FunctionFlags a = (FunctionFlags)Islem;
            switch (a)
            {
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_PARAM_YUKLE:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_X_RAPOR:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_MALI_RAPOR:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_EKU_RAPOR:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_MALI_KUMULATIF:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR_GONDER:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_EKU_RAPOR_SON_KOPYA:
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_EKU_RAPOR_IKI_TARIH_ARASI:
                    // Only non-empty fields are copied. Convert.ToUInt32 throws FormatException
                    // for non-numeric text and OverflowException for negatives.
                    if (m_ZNo_Start != "")
                        m_ParamsInfo.start.ZNo = Convert.ToUInt32(m_ZNo_Start);
                    if (m_ZNo_Finish != "")
                        m_ParamsInfo.finish.ZNo = Convert.ToUInt32(m_ZNo_Finish);
                    if (m_FNo_Start != "")
                        m_ParamsInfo.start.FNo = Convert.ToUInt32(m_FNo_Start);
                    if (m_FNo_Finish != "")
                        m_ParamsInfo.finish.FNo = Convert.ToUInt32(m_FNo_Finish);
                    if (m_EkuNo != "")
                        m_ParamsInfo.EKUNo = Convert.ToUInt32(m_EkuNo);
                    m_ParamsInfo.Password.supervisor = "";
                    if (sifre != "")
                        m_ParamsInfo.Password.supervisor = sifre;
                    if (tarihchecked)
                    {
                        m_ParamsInfo.start.date.day = (byte)start.Day;
                        m_ParamsInfo.start.date.month = (byte)start.Month;
                        // Keeps the last two digits of the year: 2024 gives "24", stored as 24.
                        m_ParamsInfo.start.date.year = Convert.ToByte(start.Year.ToString().Substring(2, 2));
                        m_ParamsInfo.start.time.hour = (byte)startTime.Hour;
                        m_ParamsInfo.start.time.minute = (byte)startTime.Minute;
                        m_ParamsInfo.start.time.second = (byte)startTime.Second;

                        m_ParamsInfo.finish.date.day = (byte)finish.Day;
                        m_ParamsInfo.finish.date.month = (byte)finish.Month;
                        m_ParamsInfo.finish.date.year = Convert.ToByte(finish.Year.ToString().Substring(2, 2));
                        m_ParamsInfo.finish.time.hour = (byte)finishTime.Hour;
                        m_ParamsInfo.finish.time.minute = (byte)finishTime.Minute;
                        m_ParamsInfo.finish.time.second = (byte)finishTime.Second;
                    }
                    // The parameter-load flag also takes the else branch below. With a password,
                    // both FP3_FunctionEcrParameter and FP3_FunctionReports run, and the second
                    // code replaces the first.
                    if (a == FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_PARAM_YUKLE)
                    {
                        if (sifre != "")
                            err = GMPSmartDLL.FP3_FunctionEcrParameter(CurrentInterface, SystemTimeOut);
                    }
                    // Reading the Z report runs without checking the password. The other report
                    // flags run only when a password was entered, and they are sent as the flag's
                    // integer value.
                    if (a == FunctionFlags.GMP_EXT_DEVICE_FUNC_BIT_Z_RAPOR_GONDER)
                    {
                        ST_Z_REPORT x101_Rapor_izleme = new ST_Z_REPORT();
                        err = GmpSampleSim.Json_GMPSmartDLL.FP3_FunctionReadZReport(CurrentInterface, ref m_ParamsInfo, ref x101_Rapor_izleme, SystemTimeOut);
                    }
                    else
                    {
                        if (sifre != "")
                            err = GmpSampleSim.Json_GMPSmartDLL.FP3_FunctionReports(CurrentInterface, (int)a, ref m_ParamsInfo, SystemTimeOut);
                    }
                    break;
                case FunctionFlags.GMP_EXT_DEVICE_FUNC_BANKA_IPTAL:
                    uint h = 0;
                    uint z = 0;
                    string ti = "";
                    uint a1 = 0;
                    m_PaymentRequest.typeOfPayment = 28;
                    m_PaymentRequest.subtypeOfPayment = 0;
                    m_PaymentRequest.payAmountCurrencyCode = 949;
                    // Reads up to 24 payment applications. RecervedData returns how many exist; on
                    // an error or zero, the method returns before the final HandleErrorCode.
                    err = GmpSampleSim.Json_GMPSmartDLL.FP3_GetPaymentApplicationInfo(CurrentInterface, ref quantity, ref RecervedData, ref info, 24);
                    if (err != 0)
                    {
                        HandleErrorCode(err);
                        return;
                    }
                    if (RecervedData == 0)
                    {
                        MessageBox.Show("ÖKC Üzerinde Ödeme Uygulanaması Bulunamadı", "HATA", MessageBoxButtons.OK);
                        return;
                    }

                    // The dialog lists the applications and returns the batch number, STAN,
                    // terminal id and selected application, which fill the refund request.
                    FrmBankaIptal frmBank = new FrmBankaIptal(RecervedData, info);
                    frmBank.ShowDialog();

                    h = frmBank.batchno;
                    z = frmBank.stanno;
                    ti = frmBank.TerminalNo;
                    if (frmBank.pstPaymentApplicationInfoSelected.u16BKMId.Equals(null))
                        m_PaymentRequest.bankBkmId = 0;
                    else
                        m_PaymentRequest.bankBkmId = frmBank.pstPaymentApplicationInfoSelected.u16BKMId;
                    // The refund sends a fixed amount of 1, a fixed raw-data text and a longer
                    // timeout of 120000.
                    m_PaymentRequest.payAmount = 1;
                    m_PaymentRequest.terminalId = Encoding.Default.GetBytes(ti);
                    m_PaymentRequest.batchNo = Convert.ToUInt32(h);
                    m_PaymentRequest.stanNo = Convert.ToUInt32(z);
                    m_PaymentRequest.rawData = Encoding.Default.GetBytes("RawData from external application for the payment application");
                    m_PaymentRequest.rawDataLen = (ushort)m_PaymentRequest.rawData.Length;

                    err = GmpSampleSim.Json_GMPSmartDLL.FP3_FunctionBankingRefund(CurrentInterface, ref m_PaymentRequest, 120000);

                    break;
            }
            HandleErrorCode(err);
        }

        #region Variables
        /// <summary>
        /// Remaining instance state: pairing parameters, the SQL connection, the one command object
        /// reused by every query and by error logging, and the user key for the parameter
        /// procedures.
        /// </summary>
        private GmpIngenicoSale gmpIng = new GmpIngenicoSale();
        #endregion Variables
        private MineTra.Pos.PosParametre posParametre = new MineTra.Pos.PosParametre();
        private SqlConnection con = new SqlConnection();
        /// <summary>
        /// Shared by every query in this class. Each use clears Parameters first, so a new command
        /// never sees the previous call's parameters.
        /// </summary>
        private SqlCommand Sorgu = new SqlCommand();
        private string _Sirket = "CONTOSO";

        /// <summary>
        /// Unregisters the channel so the port is released when the form closes.
        /// </summary>
        private void FrmIngenico_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopListen();
        }
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate
            {
                this.Show();
            });
        }

        private void m_treeHandleList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            XmLConnection();
        }

        /// <summary>
        /// Sets CurrentInterface and ActiveTransactionHandle from the selected tree node, then
        /// hides panel1. A root node gives its own uint tag and the first child's handle, or 0 when
        /// it has no children. A child node gives its parent's tag and its own ulong tag. For
        /// example, selecting child "1F FG" makes 0x1F the active handle.
        /// </summary>
        private void XmLConnection()
        {
            TreeNode currentNode = m_treeHandleList.SelectedNode;
            if (currentNode.Parent == null)
            {
                CurrentInterface = (uint)currentNode.Tag;
                if (currentNode.Nodes == null || currentNode.Nodes.Count == 0)
                    ActiveTransactionHandle = 0;
                else
                    ActiveTransactionHandle = (ulong)currentNode.Nodes[0].Tag;
            }
            else
            {
                CurrentInterface = (uint)currentNode.Parent.Tag;
                ActiveTransactionHandle = (ulong)currentNode.Tag;
            }

            panel1.Visible = false;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            FisIptalLocal();
        }
        /// <summary>
        /// Sends stPaymentRequest[0] to the device. If the receipt is then fully paid, it prints
        /// totals, the pre-footer, two user messages and the footer, clears the unique id, closes
        /// the transaction and removes its handle. A partial payment leaves the transaction open
        /// for the next payment. The final code is recorded and returned.
        /// </summary>
        private uint GetPayment(GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest, int numberOfPayments)
        {
            uint retCode;
            GmpSampleSim.ST_TICKET stTicketResponse = new GmpSampleSim.ST_TICKET();

            string textBoxReturnCode = "";

            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_Payment(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stPaymentRequest[0], ref stTicketResponse, 120000);
            // Records success straight away, so errorResponseReturning is 0 even if a later step
            // exits through a break.
            if (retCode == CommonStatusCodes.SW_NO_ERROR)
            {
                try
                {
                    HandleErrorCode(retCode);
                }
                catch (Exception)
                {
                    
                }
            }

            // Fully paid means paid total at least receipt total plus KatkiPayiAmount. With a
            // total of 1000 and a payment of 600, the receipt stays open. A later 400 brings the
            // payment total to 1000, and the closing steps run.
            uint paidAmount = (stTicketResponse.TotalReceiptAmount + stTicketResponse.KatkiPayiAmount);
            switch (retCode)
            {
                case CommonStatusCodes.SW_NO_ERROR:
                    if (stTicketResponse.TotalReceiptPayment >= paidAmount)
                    {
                        retCode = GMPSmartDLL.FP3_PrintTotalsAndPayments(CurrentInterface, GetTransactionHandle(CurrentInterface), SystemTimeOut);
                        // 0x820 is accepted like success here and the print steps continue.
                        if (retCode != CommonStatusCodes.SW_NO_ERROR && retCode != 0x820)
                            break;

                        retCode = GMPSmartDLL.FP3_PrintBeforeMF(CurrentInterface, GetTransactionHandle(CurrentInterface), SystemTimeOut);
                        if (retCode != CommonStatusCodes.SW_NO_ERROR && retCode != 0x820)
                            break;

                        ST_USER_MESSAGE[] ms = new ST_USER_MESSAGE[2];
                        for (int i = 0; i < ms.Length; i++) { ms[i] = new ST_USER_MESSAGE(); }

                        // Two messages are printed before the footer: a fixed text and a device
                        // path to a bitmap. len is the string's character count. The flag values
                        // are passed to the device as given.
                        ms[0].flag = 0x2010;
                        ms[0].message = "Teşekkur Ederiz";
                        ms[0].len = (byte)(("Teşekkur Ederiz").Length);

                        ms[1].flag = 0x410;
                        ms[1].message = "/Bitmap/INGEW.bmp";
                        ms[1].len = (byte)(("/Bitmap/INGEW.bmp").Length);

                        // This return code is not checked; the PrintMF result below decides
                        // whether the close runs.
                        retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_PrintUserMessage(CurrentInterface, GetTransactionHandle(CurrentInterface), ref ms, 2, ref stTicketResponse, SystemTimeOut);

                        retCode = GMPSmartDLL.FP3_PrintMF(CurrentInterface, GetTransactionHandle(CurrentInterface), SystemTimeOut);

                        if (retCode != CommonStatusCodes.SW_NO_ERROR && retCode != 0x820)
                            break;

                        // The interface's stored id is zeroed before the close, so the next Start
                        // that reads it through GetUniqueIdByInterface gets 24 zero bytes.
                        ClearTransactionUniqueId(CurrentInterface);

                        ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                        retCode = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                        DeleteTrxHandles(CurrentInterface, preserveTrx);
                    }
                    break;

                case 0x825:
                    break;
                case 0x826:
                    textBoxReturnCode = "";
                    // For payment types 4 and 16, builds a message from the last payment entry, at
                    // index totalNumberOfPayments minus 1, with the bank and application error
                    // texts and codes.
                    if (0 < stTicketResponse.totalNumberOfPayments && stTicketResponse.stPayment[0] != null)
                    {
                        if ((stPaymentRequest[0].typeOfPayment == 4) || (stPaymentRequest[0].typeOfPayment == 16))
                        {
                            textBoxReturnCode += string.Format("{0}{1}({2})", Environment.NewLine, stTicketResponse.stPayment[stTicketResponse.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.ErrorMsg, stTicketResponse.stPayment[stTicketResponse.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.ErrorCode);
                            textBoxReturnCode += string.Format("{0}{1}({2})", Environment.NewLine, stTicketResponse.stPayment[stTicketResponse.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.AppErrorMsg, stTicketResponse.stPayment[stTicketResponse.totalNumberOfPayments - 1].stBankPayment.stPaymentErrMessage.AppErrorCode);
                        }
                    }
                    break;
            }
            HandleErrorCode(retCode);
            return retCode;
        }
        /// <summary>
        /// Serializes the first request with prepare_Payment and queues it. It returns success
        /// because nothing has been sent yet; the real result comes from YazarkasayaVeriGonder.
        /// </summary>
        private uint GetPaymentBatch(GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest, int numberOfPayments)
        {
            GmpSampleSim.ST_TICKET stTicketResponse = new GmpSampleSim.ST_TICKET();
            byte[] buffer = new byte[1024];
            int bufferLen = 0;

            bufferLen = GmpSampleSim.Json_GMPSmartDLL.prepare_Payment(buffer, buffer.Length, ref stPaymentRequest[0]);

            AddIntoCommandBatch("prepare_Payment", 0xFF8A89, buffer, bufferLen);

            return CommonStatusCodes.SW_NO_ERROR;
        }
        /// <summary>
        /// Stores every code in errorResponseReturning for the remote reply. For 0x90D it first
        /// starts a new transaction with m_uniqueId and reloads when Start returns 0x820. The new
        /// handle stays in a local and is not added to the tree or the active handle.
        /// </summary>
        public void HandleErrorCode(uint errorCode)
        {
            ulong TransactionHandle = 0;
            if (errorCode == 0x90D)
            {
                uint retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref TransactionHandle, isBackground, m_uniqueId, 24, TsmSign, TsmSign == null ? 0 : TsmSign.Length, null, 0, 10000);
                if (retCode == 0x820)
                    retCode = ReloadTransaction();
            }

            errorResponseReturning = errorCode;
        }

        /// <summary>
        /// Sets option flags 0x07/0x00 on the active transaction, then reads its ticket. Returns
        /// the first failing code, or success; the ticket read stays local.
        /// </summary>
        private uint ReloadTransaction()
        {
            uint retCode = 0;
            GmpSampleSim.ST_TICKET lastTicket = new GmpSampleSim.ST_TICKET();
            ulong ulActiveFlags = 0;

            retCode = GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref ulActiveFlags, 0x07, 0x00, SystemTimeOut);
            if (retCode != CommonStatusCodes.SW_NO_ERROR)
                return retCode;

            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref lastTicket, SystemTimeOut);
            if (retCode != CommonStatusCodes.SW_NO_ERROR)
                return retCode;
            else
            {
                return retCode;
            }
        }
        /// <summary>
        /// Reads up to 20 handles from the device and rebuilds the child nodes of the matching
        /// interface. Entry 0 becomes an "FG" node only when it is nonzero, and later entries
        /// become "BG" nodes. For the current interface, the active handle is reset to 0 if it is
        /// no longer listed. A device error is recorded and the tree is left as it was.
        /// </summary>
        private void UpdateTrxHandles(uint hInt)
        {
            uint retCode = 0;
            ushort MaxSize = 20;
            ushort readBytes = 0, totalBytes = 0;
            ST_HANDLE_LIST[] lstHandleList = new ST_HANDLE_LIST[MaxSize];

            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_FunctionGetHandleList(CurrentInterface, ref lstHandleList, 1, 0, MaxSize, ref readBytes, ref totalBytes, SystemTimeOut);
            if (retCode == CommonStatusCodes.SW_NO_ERROR)
            {
                foreach (TreeNode lvi in m_treeHandleList.Nodes)
                {
                    if ((uint)lvi.Tag == hInt)
                    {
                        lvi.Nodes.Clear();
                        for (int i = 0; i < readBytes; i++)
                        {
                            if (i == 0)
                            {
                                if (lstHandleList[i].Handle != 0)
                                {
                                    TreeNode x = lvi.Nodes.Add(lstHandleList[i].Handle.ToString("X2") + " FG");
                                    x.Tag = lstHandleList[i].Handle;
                                }
                            }
                            else
                            {
                                TreeNode x = lvi.Nodes.Add(lstHandleList[i].Handle.ToString("X2") + " BG");
                                x.Tag = lstHandleList[i].Handle;
                            }

                        }
                        if (CurrentInterface == hInt)
                        {
                            bool found = false;
                            foreach (TreeNode m in lvi.Nodes)
                            {
                                if ((ulong)m.Tag == ActiveTransactionHandle)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                                ActiveTransactionHandle = 0;
                        }
                        break;
                    }
                }
            }
            else
                HandleErrorCode(retCode);
        }
        /// <summary>
        /// Always returns a new 24-byte array, so callers cannot change the stored id. A missing
        /// interface gives all zeros.
        /// </summary>
        private byte[] GetUniqueIdByInterface(uint InterfaceHandle)
        {
            byte[] uniqueIdArray = new byte[24];
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle))
                Array.Copy(TransactionUniqueIdList[InterfaceHandle], uniqueIdArray, 24);
            return uniqueIdArray;
        }

        /// <summary>
        /// Treats amount as hundredths: 12345 gives "123.45" and 7 gives "0.07". The currency adds
        /// a suffix; CURRENCY_NONE adds nothing and an unknown value adds " ?".
        /// </summary>
        public string formatAmount(uint amount, GmpSampleSim.ECurrency currency)
        {
            string s;
            s = string.Format("{0}.{1:00}", amount / 100, amount % 100);
            switch (currency)
            {
                case GmpSampleSim.ECurrency.CURRENCY_NONE: break;
                case GmpSampleSim.ECurrency.CURRENCY_DOLAR: s += " $"; break;
                case GmpSampleSim.ECurrency.CURRENCY_EU: s += " €"; break;
                case GmpSampleSim.ECurrency.CURRENCY_TL: s += " TL"; break;
                default: s += " ?"; break;
            }
            return s;
        }
        /// <summary>
        /// The argument is ignored; every interface shares the one active handle.
        /// </summary>
        private ulong GetTransactionHandle(uint InterfaceHandle)
        {
            return ActiveTransactionHandle;
        }
        /// <summary>
        /// Opens a transaction and prints the ticket header only when none is active; otherwise it
        /// returns 0 and the open receipt is reused. A non-sale ticket starts with a zeroed id,
        /// while a sale keeps m_uniqueId, which may come from the caller. Any final nonzero code
        /// closes the active transaction.
        /// </summary>
        private uint StartTicket(GmpSampleSim.TTicketType ticketType)
        {
            ulong TransactionHandle = 0;
            uint retCode = 0;
            if (GetTransactionHandle(CurrentInterface) == 0)
            {
                if (ticketType != GmpSampleSim.TTicketType.TProcessSale)
                    Array.Clear(m_uniqueId, 0, m_uniqueId.Length);

                // A fixed 8-byte message sent to FP3_Start with its length.
                byte[] originalMessage = new byte[] { 0x74, 0x65, 0x73, 0x74, 0x64, 0x61, 0x74, 0x61 };
                retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref TransactionHandle, isBackground, m_uniqueId, 24, TsmSign, TsmSign == null ? 0 : TsmSign.Length, originalMessage, originalMessage.Length, 10000);
                // Runs before the code is checked, so even a failed Start sets ACTIVE_TRX_HANDLE
                // to the handle that came back and adds a tree node for it.
                AddTrxHandles(CurrentInterface, TransactionHandle, isBackground);

                // For 0x820 the handle just added is closed and removed (removal only when the
                // close succeeds), and one retry runs through StartTicketGotoEngelleme.
                if (retCode == 0x820)
                {
                    HandleErrorCode(retCode);
                    ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                    uint retCode2 = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                    if (retCode2 == CommonStatusCodes.SW_NO_ERROR)
                        DeleteTrxHandles(CurrentInterface, preserveTrx);
                    retCode = StartTicketGotoEngelleme(ticketType, ref TransactionHandle);
                }
                else if (retCode == CommonStatusCodes.SW_NO_ERROR)
                    retCode = GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), ticketType, SystemTimeOut);
            }
            if (retCode != CommonStatusCodes.SW_NO_ERROR)
            {
                HandleErrorCode(retCode);
                ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                uint retCode2 = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                if (retCode2 == CommonStatusCodes.SW_NO_ERROR)
                    DeleteTrxHandles(CurrentInterface, preserveTrx);
            }
            return retCode;
        }
        /// <summary>
        /// Retries the start sequence once with the same steps and also sets option flags 0x07/0x00
        /// after a successful header. A second 0x820 closes the transaction and is returned without
        /// a further retry. If the earlier close failed, the active handle is still set, so the
        /// check below fails and 0 is returned without a new Start.
        /// </summary>
        private uint StartTicketGotoEngelleme(GmpSampleSim.TTicketType ticketType, ref ulong TranHandle)
        {
            uint retCode = 0;
            if (GetTransactionHandle(CurrentInterface) == 0)
            {
                if (ticketType != GmpSampleSim.TTicketType.TProcessSale)
                    Array.Clear(m_uniqueId, 0, m_uniqueId.Length);

                byte[] originalMessage = new byte[] { 0x74, 0x65, 0x73, 0x74, 0x64, 0x61, 0x74, 0x61 };
                retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref TranHandle, isBackground, m_uniqueId, 24, TsmSign, TsmSign == null ? 0 : TsmSign.Length, originalMessage, originalMessage.Length, 10000);
                AddTrxHandles(CurrentInterface, TranHandle, isBackground);
                if (retCode == 0x820)
                {
                    HandleErrorCode(retCode);
                    ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                    uint retCode2 = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                    if (retCode2 == CommonStatusCodes.SW_NO_ERROR)
                        DeleteTrxHandles(CurrentInterface, preserveTrx);
                }
                else if (retCode == CommonStatusCodes.SW_NO_ERROR)
                    retCode = GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), ticketType, SystemTimeOut);

                if (retCode == 0)
                {
                    ulong ulActiveFlags = 0;
                    retCode = GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref ulActiveFlags, 0x07, 0x00, SystemTimeOut);
                }


            }
            return retCode;
        }


        /// <summary>
        /// Ends the active receipt in order: totals, pre-footer, footer, clear the stored id,
        /// close, and remove the handle. The first failing step stops the chain, and its code is
        /// recorded and returned. With no active transaction it returns 123 without calling the
        /// device. Every step uses a fixed timeout of 10000 instead of SystemTimeOut.
        /// </summary>
        private uint? FisKapat()
        {
            if (GetTransactionHandle(CurrentInterface) == 0)
                return 123;
            uint retCode;
            retCode = GMPSmartDLL.FP3_PrintTotalsAndPayments(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);

            if (retCode == CommonStatusCodes.SW_NO_ERROR)
            {
                retCode = GMPSmartDLL.FP3_PrintBeforeMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                if (retCode == CommonStatusCodes.SW_NO_ERROR)
                {
                    retCode = GMPSmartDLL.FP3_PrintMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
                    if (retCode == CommonStatusCodes.SW_NO_ERROR)
                    {
                        ClearTransactionUniqueId(CurrentInterface);
                        ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                        retCode = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, 10000);
                        if (retCode == CommonStatusCodes.SW_NO_ERROR)
                            DeleteTrxHandles(CurrentInterface, preserveTrx);
                        HandleErrorCode(retCode);
                    }
                }
            }

            HandleErrorCode(retCode);
            return retCode;
        }


        private void OnBnClickedButtonVoidAll()
        {
            FisIptalLocal();
        }
        /// <summary>
        /// Reloads the active transaction and records the code only on failure.
        /// </summary>
        private uint OnBnClickedButtonStatus()
        {
            uint status;
            status = ReloadTransaction();
            if (status != CommonStatusCodes.SW_NO_ERROR)
            {
                HandleErrorCode(status);
            }
            return status;
        }

        /// <summary>
        /// Makes hTrx the active handle, which updates label1, and adds a child node under the
        /// interface's root, e.g. 0x3A gives "3A FG". Handles are not checked for duplicates, so
        /// the same handle added twice gives two nodes; a handle of 0 is added too.
        /// </summary>
        private void AddTrxHandles(uint hInt, ulong hTrx, byte IsBackGround)
        {
            ACTIVE_TRX_HANDLE = hTrx;
            foreach (TreeNode lvi in m_treeHandleList.Nodes)
            {
                if ((uint)lvi.Tag == hInt)
                {
                    if (IsBackGround == 0)
                    {
                        TreeNode x = lvi.Nodes.Add(hTrx.ToString("X2") + " FG");
                        x.Tag = hTrx;
                    }
                    else
                    {
                        TreeNode x = lvi.Nodes.Add(hTrx.ToString("X2") + " BG");
                        x.Tag = hTrx;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Removes the first child whose tag equals hTrx and resets the active handle when it was
        /// that handle on the current interface. The break right after Remove matters, because
        /// going on with the foreach over a changed collection would throw.
        /// </summary>
        private void DeleteTrxHandles(uint hInt, ulong hTrx)
        {
            foreach (TreeNode lvi in m_treeHandleList.Nodes)
            {
                if ((uint)lvi.Tag == hInt)
                {
                    foreach (TreeNode lvi2 in lvi.Nodes)
                    {
                        if ((ulong)lvi2.Tag == hTrx)
                        {
                            lvi.Nodes.Remove(lvi2);
                            if (CurrentInterface == hInt)
                            {
                                if (ACTIVE_TRX_HANDLE == hTrx)
                                    ACTIVE_TRX_HANDLE = 0;
                            }
                            break;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Zeroes the stored 24 bytes in place; an interface without an entry is left alone.
        /// </summary>
        private void ClearTransactionUniqueId(uint InterfaceHandle)
        {
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle))
                Array.Clear(TransactionUniqueIdList[InterfaceHandle], 0, 24);
        }



        /// <summary>
        /// Copies str.Length bytes of str in Encoding.Default into arr, leaving later bytes as they
        /// were; an 11-character number in the 12-byte tck_no leaves the last byte 0. A longer
        /// string than arr throws ArgumentException. The arrLen assignment changes only the local
        /// copy.
        /// </summary>
        public static void ConvertAscToBcdArray(string str, ref byte[] arr, int arrLen)
        {
            arrLen = str.Length;
            Array.Copy(System.Text.Encoding.Default.GetBytes(str), 0, arr, 0, str.Length);
        }

        /// <summary>
        /// Parses each pair of hex digits into one byte, in order: "150324" gives 0x15, 0x03, 0x24.
        /// An odd final character is dropped, invalid digits throw FormatException, and more bytes
        /// than Out_byteArr holds throw ArgumentException. The byteArrLen assignment stays local.
        /// </summary>
        public static void ConvertStringToHexArray(string s, ref byte[] Out_byteArr, int byteArrLen)
        {
            byte[] byteArr = new byte[s.Length / 2];
            for (int i = 0; i < byteArr.Length; i++)
            {
                string hexa = s.Substring(i * 2, 2);
                byteArr[i] = Convert.ToByte(hexa, 16);
            }
            byteArrLen = byteArr.Length;
            Array.Copy(byteArr, 0, Out_byteArr, 0, byteArr.Length);
        }
        /// <summary>
        /// Stores the given array itself, not a copy, so a later ClearTransactionUniqueId also
        /// zeroes the caller's array.
        /// </summary>
        private void SetUniqueIdByInterface(uint InterfaceHandle, byte[] UniqueId)
        {
            if (TransactionUniqueIdList.ContainsKey(InterfaceHandle))
            {
                TransactionUniqueIdList[InterfaceHandle] = UniqueId;
            }
            else
            {
                TransactionUniqueIdList.Add(InterfaceHandle, UniqueId);
            }
        }


        /// <summary>
        /// Same start-and-register sequence as the HandleYenileme branch, with the interface's
        /// stored id, reloading when Start returns 0x820.
        /// </summary>
        private void InvalidHandleStart()
        {
            ulong w_TransactionHandle = 0;
            uint retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref w_TransactionHandle, isBackground, GetUniqueIdByInterface(CurrentInterface), 24, TsmSign, TsmSign == null ? 0 : TsmSign.Length, null, 0, 10000);
            AddTrxHandles(CurrentInterface, w_TransactionHandle, isBackground);
            if (retCode == 0x820)
                retCode = ReloadTransaction();
        }
        /// <summary>
        /// Gets a fresh unique id from the device by starting and closing an empty transaction.
        /// Only when no transaction is active does it Start with a zeroed m_uniqueId, hex-encode
        /// the 24 bytes into 48 characters, close, and record the code. In every other case it
        /// returns an empty string.
        /// </summary>
        public string UNIQ(bool yeni)
        {
            // The non-short-circuit | evaluates both sides; the result is the same as ||. Sale
            // paths call UNIQ(false) after setting uniqid to a non-empty string, so their calls
            // skip this block and return "".
            if (uniqid == "" | yeni == true)
            {
                uniqid = string.Empty;
                uniqidResponse = string.Empty;
                uint retCode;

                if (GetTransactionHandle(CurrentInterface) == 0)
                {
                    ulong hTransaction = 0;
                    Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                    retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref hTransaction, isBackground, m_uniqueId, 24, null, 0, null, 0, SystemTimeOut);
                    AddTrxHandles(CurrentInterface, hTransaction, isBackground);

                    // On a failed Start nothing is encoded, and the code is still recorded and an
                    // empty uniqid returned.
                    if (retCode == 0)
                    {
                        for (int i = 0; i < m_uniqueId.Length; i++)
                        {
                            uniqid += m_uniqueId[i].ToString("X2");
                        }

                        ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                        retCode = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                        if (retCode == CommonStatusCodes.SW_NO_ERROR)
                            DeleteTrxHandles(CurrentInterface, preserveTrx);
                    }
                    HandleErrorCode(retCode);
                    return uniqid;
                }
            }
            return "";
        }
        /// <summary>
        /// Forces a new id and keeps it in uniqidResponse, which OnMasterEvent returns to the
        /// caller.
        /// </summary>
        public string Create_UNIQ()
        {
            string a = UNIQ(true);
            uniqidResponse = a;
            return a;
        }

        /// <summary>
        /// Prints an invoice receipt. It fills the invoice header, starts a transaction if none is
        /// active, sets the invoice and prints the header. Then it either hands the items to the
        /// open-account path or sends the items as a batch, applies the discount and takes cash and
        /// card payments. Device errors are recorded and the flow goes on; an exception sets the
        /// code to 0xFFFF.
        /// </summary>
        public void BilgiFisiLocal(bool irsaliye, decimal ParcaliToplamIndirim, int faturaTipi, uint NakitToplam, uint KrediToplam, string faturaNo, string tckNo, string vknNo, DateTime faturaTarihi, DataTable dt, out uint? error, int basamak, bool tahsilat, bool veresiye, string uniqid = "")
        {
            FisIptal = false;
            error = null;
            try
            {
                GmpSampleSim.ST_TICKET m_stInvoiceTicket = new GmpSampleSim.ST_TICKET();
                GmpSampleSim.ST_INVIOCE_INFO m_stInvoiceInfo = new GmpSampleSim.ST_INVIOCE_INFO();

                ulong activeFlags = 0;
                m_stInvoiceInfo.source = (byte)faturaTipi;
                // Only a tahsilat invoice carries an amount: cash plus card, for example 1500 +
                // 500 gives 2000. Otherwise 0 is sent.
                if (tahsilat)
                    m_stInvoiceInfo.amount = (uint)(NakitToplam + KrediToplam);
                else
                    m_stInvoiceInfo.amount = 0;
                m_stInvoiceInfo.currency = 949;

                m_stInvoiceInfo.no = new byte[25];
                ConvertAscToBcdArray(faturaNo, ref m_stInvoiceInfo.no, m_stInvoiceInfo.no.Length);

                m_stInvoiceInfo.tck_no = new byte[12];
                ConvertAscToBcdArray(tckNo, ref m_stInvoiceInfo.tck_no, m_stInvoiceInfo.tck_no.Length);
                m_stInvoiceInfo.vk_no = new byte[12];
                ConvertAscToBcdArray(vknNo, ref m_stInvoiceInfo.vk_no, m_stInvoiceInfo.vk_no.Length);

                m_stInvoiceInfo.date = new byte[3];
                // Builds day, month and two-digit year as text, parses it as hex digits and
                // reverses it. 15 March 2024 gives "150324", then 0x15 0x03 0x24, stored as 0x24
                // 0x03 0x15.
                string str = faturaTarihi.Day.ToString().PadLeft(2, '0') + faturaTarihi.Month.ToString().PadLeft(2, '0') + faturaTarihi.Year.ToString().Substring(2, 2).PadLeft(2, '0');
                ConvertStringToHexArray(str, ref m_stInvoiceInfo.date, 3);
                Array.Reverse(m_stInvoiceInfo.date);


                // Bit 0 of the flag marks the irsaliye case.
                if (irsaliye)
                    m_stInvoiceInfo.flag |= 1u;

                uint retCode = 0;
                // A new transaction is opened here only when none is active. Start or option-flag
                // errors are recorded, and the invoice steps still run.
                if (GetTransactionHandle(CurrentInterface) == 0)
                {
                    ulong w_TransactionHandle = 0;
                    retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref w_TransactionHandle, isBackground, m_uniqueId, 24, null, 0, null, 0, SystemTimeOut);
                    AddTrxHandles(CurrentInterface, w_TransactionHandle, isBackground);
                    if (retCode != CommonStatusCodes.SW_NO_ERROR)
                        HandleErrorCode(retCode);
                    retCode = GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref activeFlags, 0x07, 0x00, SystemTimeOut);
                    if (retCode != CommonStatusCodes.SW_NO_ERROR)
                        HandleErrorCode(retCode);
                }


                retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_SetInvoice(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stInvoiceInfo, ref m_stInvoiceTicket, SystemTimeOut);
                if (retCode != CommonStatusCodes.SW_NO_ERROR)
                {
                    HandleErrorCode(retCode);
                }

                retCode = GMPSmartDLL.FP3_TicketHeader(CurrentInterface, GetTransactionHandle(CurrentInterface), GmpSampleSim.TTicketType.TInvoice, SystemTimeOut);
                // 0x81E from the header is accepted like success.
                if (retCode != CommonStatusCodes.SW_NO_ERROR
                    && retCode != 0x81E)
                {
                    HandleErrorCode(retCode);
                }
                if (veresiye)
                {
                    // The discount comes from the stored k_Action, not from ParcaliToplamIndirim,
                    // and the item list goes to DigerOdemeLocal with an open-account payment.
                    DigerOdemeLocal(EPaymentTypes.PAYMENT_ACIK_HESAP, k_Action.ParcaliToplamIndirim, dt, Convert.ToInt32(basamak), out error, uniqid);
                }
                else
                {
                    string urunAdi = "";
                    string barkod = "";
                    uint tutar = 0;
                    int quantityUD = 1;
                    uint miktar = 0;
                    ushort paraBirimi = 949;
                    byte AmountPrecision = 0;
                    byte CountPrecision = Convert.ToByte(basamak);
                    // Items are queued as prepared buffers and sent together by
                    // YazarkasayaVeriGonder, not sold one by one.
                    DepartmentSale(dt, basamak);
                    YazarkasayaVeriGonder();

                    GmpSampleSim.ST_TICKET m_stTicket = new GmpSampleSim.ST_TICKET();
                    ushort minusType = 0xFFFF;

                    int indirimTutari = Convert.ToInt32(ParcaliToplamIndirim);
                    // The discount is sent even when it is 0. Its code goes straight into the
                    // reply field, and later payment calls overwrite it.
                    errorResponseReturning = GmpSampleSim.Json_GMPSmartDLL.FP3_Minus(CurrentInterface, GetTransactionHandle(CurrentInterface), indirimTutari, "Indirim", ref m_stTicket, minusType, SystemTimeOut);


                    if (NakitToplam != 0)
                    {
                        ushort paraBirimiKodu = 949;
                        GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                        for (int i = 0; i < stPaymentRequest.Length; i++) { stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST(); }
                        stPaymentRequest[0].typeOfPayment = 1;
                        stPaymentRequest[0].subtypeOfPayment = 0;
                        stPaymentRequest[0].payAmount = NakitToplam;
                        stPaymentRequest[0].payAmountCurrencyCode = paraBirimiKodu;
                        uint retCodePayment = GetPayment(stPaymentRequest, 1);
                    }

                    if (KrediToplam != 0)
                    {
                        byte quantity = 0, RecervedData = 0;
                        GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] info = new GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[24];
                        int paraBirimiNo = 949;
                        ushort paraBirimiKodu = (ushort)paraBirimiNo;
                        paraBirimiKodu = (ushort)paraBirimiNo;

                        retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetPaymentApplicationInfo(CurrentInterface, ref quantity, ref RecervedData, ref info, 24);
                        if (retCode != CommonStatusCodes.SW_NO_ERROR)
                            HandleErrorCode(retCode);
                        else
                        {
                            // With no payment application installed, the method returns without a
                            // card payment or a final code.
                            if (RecervedData == 0)
                                return;

                            int taksitSayisi = 0;

                            GmpSampleSim.ST_PAYMENT_REQUEST[] m_PaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                            for (int i = 0; i < m_PaymentRequest.Length; i++) { m_PaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST(); }
                            m_PaymentRequest[0].typeOfPayment = 4;
                            m_PaymentRequest[0].subtypeOfPayment = 0;
                            m_PaymentRequest[0].payAmount = KrediToplam;
                            m_PaymentRequest[0].payAmountCurrencyCode = paraBirimiKodu;

                            ushort a = 0;
                            // Uses the first application's bank id. Installments are fixed at 0,
                            // and a fixed raw-data text goes with the request.
                            if (RecervedData > 0) a = info[0].u16BKMId;
                            if (a.Equals(null))
                                m_PaymentRequest[0].bankBkmId = 0;
                            else
                                m_PaymentRequest[0].bankBkmId = a;
                            m_PaymentRequest[0].numberOfinstallments = (ushort)taksitSayisi;
                            m_PaymentRequest[0].rawData = Encoding.Default.GetBytes("RawData from external application for the payment application");
                            m_PaymentRequest[0].rawDataLen = (ushort)m_PaymentRequest[0].rawData.Length;

                            uint retCodePayment = GetPayment(m_PaymentRequest, 1);
                        }
                    }
                    this.uniqid = m_uniqueId.ToString();
                }
            }
            catch (Exception)
            {
                errorResponseReturning = error = 0xFFFF;
            }
        }

        /// <summary>
        /// Sells the rows of dt one by one through KisimClick, then applies the discount and takes
        /// cash and card payments directly on the device. Each step overwrites error, so the reply
        /// carries the last step's code. Returns the result of UNIQ(false), which is "" on this
        /// path.
        /// </summary>
        public string ParcaliOdeme(DataTable dt, decimal ParcaliToplamIndirim, out uint? error, uint NakitToplam = 0, uint KrediToplam = 0, int basamak = 0, string uniqid = "")
        {
            error = null;
            errorResponseReturning = null;

            try
            {
                if (uniqid != "")
                {
                    // A caller-supplied hex id, such as 48 characters for 24 bytes, becomes the id
                    // used when StartTicket opens the sale.
                    ConvertStringToHexArray(uniqid, ref m_uniqueId, m_uniqueId.Length);
                }

                string urunAdi = "";
                string barkod = "";
                uint tutar = 0;
                int quantityUD = 1;
                uint miktar = 0;
                ushort paraBirimi = 949;
                byte AmountPrecision = 0;
                byte CountPrecision = Convert.ToByte(basamak);

                List<ST_ITEM> itemList = new List<ST_ITEM>();
                // Each row needs StokIsim, Barkod, Tutar, Kisim and Miktar. Tutar and Miktar are
                // read as uint, so negative or fractional values throw.
                foreach (DataRow dr in dt.Rows)
                {
                    urunAdi = dr["StokIsim"].ToString();
                    barkod = dr["Barkod"].ToString();
                    tutar = Convert.ToUInt32(dr["Tutar"]);
                    quantityUD = Convert.ToInt32(dr["Kisim"]);
                    miktar = Convert.ToUInt32(dr["Miktar"]);

                    ST_ITEM stItem = new ST_ITEM();
                    AmountPrecision = 0;
                    stItem.type = 1;
                    stItem.subType = 0;
                    // Departments are 1-based in the data: Kisim 3 gives deptIndex 2. Kisim 0
                    // wraps to 255 in the byte cast.
                    stItem.deptIndex = (byte)(quantityUD - 1);
                    stItem.amount = tutar;
                    stItem.currency = paraBirimi;
                    stItem.count = miktar;
                    stItem.unitType = AmountPrecision;
                    stItem.pluPriceIndex = 0;
                    stItem.countPrecition = CountPrecision;
                    stItem.name = urunAdi;
                    stItem.barcode = barkod;
                    itemList.Add(stItem);
                }

                foreach (ST_ITEM m_stItem in itemList)
                {
                    error = KisimClick(m_stItem);

                    // 0x20 from an item ends the sale here with that code, and no discount or
                    // payment is taken.
                    if (error == 0x20)
                    {
                        this.uniqid = m_uniqueId.ToString();
                        errorResponseReturning = error;
                        return "";
                    }
                }

                if (ParcaliToplamIndirim > 0)
                {
                    GmpSampleSim.ST_TICKET m_stTicket = new GmpSampleSim.ST_TICKET();
                    ushort minusType = 0xFFFF;

                    // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going
                    // to the even number: 12.5 gives 12 and 13.5 gives 14.
                    int indirimTutari = Convert.ToInt32(ParcaliToplamIndirim);
                    error = GmpSampleSim.Json_GMPSmartDLL.FP3_Minus(CurrentInterface, GetTransactionHandle(CurrentInterface), indirimTutari, "Indirim", ref m_stTicket, minusType, SystemTimeOut);
                }
                if (NakitToplam != 0)
                    error = NakitClick(NakitToplam);

                if (KrediToplam != 0)
                    error = KrediKartı(KrediToplam);

            }
            catch (Exception)
            {
                error = 0xFFFF;
            }
            this.uniqid = m_uniqueId.ToString();
            errorResponseReturning = error;
            return UNIQ(false);
        }

        /// <summary>
        /// Sells one item on the open receipt, first opening one through StartTicket if none is
        /// active. A start failure is logged and returned at once. ItemSale results 0x81D and 0x20
        /// get one retry through KisimClickGoToEngelleme; for 0x81D the id is zeroed and the
        /// transaction closed first. The final code is recorded and returned.
        /// </summary>
        public uint KisimClick(ST_ITEM stItem)
        {
            uint retCode;
            ushort paraBirimi = 949;
            GmpSampleSim.ST_TICKET m_stTicket = new GmpSampleSim.ST_TICKET();

            ulong activeFlags = 0;

            retCode = StartTicket(GmpSampleSim.TTicketType.TProcessSale);
            if (retCode != CommonStatusCodes.SW_NO_ERROR)
            {
                LogWriter.Instance.LogInfo(retCode + " KisimClick 96");
                return retCode;
            }

            // Option flags 0x07/0x00 are set before every item, and their return code is replaced
            // by the sale's.
            if (retCode == CommonStatusCodes.SW_NO_ERROR)
                retCode = GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref activeFlags, 0x07, 0x00, SystemTimeOut);

            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_ItemSale(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stItem, ref m_stTicket, SystemTimeOut);

            if (retCode == 0x81D)
            {
                Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                uint retCode2 = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                if (retCode2 == CommonStatusCodes.SW_NO_ERROR)
                    DeleteTrxHandles(CurrentInterface, preserveTrx);

                retCode = KisimClickGoToEngelleme(ref activeFlags, ref m_stTicket, ref stItem);
            }

            if (retCode == 0x20)
            {
                retCode = KisimClickGoToEngelleme(ref activeFlags, ref m_stTicket, ref stItem);
            }

            HandleErrorCode(retCode);
            return retCode;
        }
        /// <summary>
        /// The one retry for KisimClick: start a receipt, set flags, sell the item again. A second
        /// 0x81D zeroes the id and closes the transaction, and no further retry follows.
        /// </summary>
        private uint KisimClickGoToEngelleme(ref ulong activeFlags, ref GmpSampleSim.ST_TICKET m_stTicket, ref ST_ITEM stItem)
        {
            uint retCode;
            retCode = StartTicket(GmpSampleSim.TTicketType.TProcessSale);
            if (retCode != CommonStatusCodes.SW_NO_ERROR)
            {
                LogWriter.Instance.LogInfo(retCode + " KisimClick 96");
                return retCode;
            }

            if (retCode == CommonStatusCodes.SW_NO_ERROR)
                retCode = GMPSmartDLL.FP3_OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref activeFlags, 0x07, 0x00, SystemTimeOut);

            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_ItemSale(CurrentInterface, GetTransactionHandle(CurrentInterface), ref stItem, ref m_stTicket, SystemTimeOut);

            if (retCode == 0x81D)
            {
                Array.Clear(m_uniqueId, 0, m_uniqueId.Length);
                ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                uint retCode2 = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                if (retCode2 == CommonStatusCodes.SW_NO_ERROR)
                    DeleteTrxHandles(CurrentInterface, preserveTrx);
            }

            HandleErrorCode(retCode);
            return retCode;
        }
        /// <summary>
        /// One cash request of payment type 1 for amount, handled by GetPayment.
        /// </summary>
        private uint? NakitClick(uint amount)
        {
            ushort paraBirimi = 949;
            GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];

            for (int i = 0; i < stPaymentRequest.Length; i++) { stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST(); }
            stPaymentRequest[0].typeOfPayment = 1;
            stPaymentRequest[0].subtypeOfPayment = 0;
            stPaymentRequest[0].payAmount = amount;
            stPaymentRequest[0].payAmountCurrencyCode = paraBirimi;
            uint retCodePayment = GetPayment(stPaymentRequest, 1);
            return retCodePayment;
        }

        /// <summary>
        /// Pays amount by card through the first payment application, with no installments. Returns
        /// GetPayment's code. Returns null when the application query fails (after recording its
        /// code), when no application exists, or when an exception is caught.
        /// </summary>
        public uint? KrediKartı(uint amount)
        {
            try
            {
                byte quantity = 0, RecervedData = 0;
                GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] info = new GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[24];
                int paraBirimi = 949;
                ushort paraBirimiKodu = (ushort)paraBirimi;
                paraBirimiKodu = (ushort)paraBirimi;

                uint retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetPaymentApplicationInfo(CurrentInterface, ref quantity, ref RecervedData, ref info, 24);
                if (retCode != CommonStatusCodes.SW_NO_ERROR)
                    HandleErrorCode(retCode);
                else
                {
                    if (RecervedData == 0)
                        return null;

                    int taksitSayisi = 0;

                    GmpSampleSim.ST_PAYMENT_REQUEST[] m_PaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                    for (int i = 0; i < m_PaymentRequest.Length; i++) { m_PaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST(); }
                    m_PaymentRequest[0].typeOfPayment = 4;
                    m_PaymentRequest[0].subtypeOfPayment = 0;
                    m_PaymentRequest[0].payAmount = amount;
                    m_PaymentRequest[0].payAmountCurrencyCode = paraBirimiKodu;

                    ushort a = 0;
                    if (RecervedData > 0) a = info[0].u16BKMId;
                    if (a.Equals(null))
                        m_PaymentRequest[0].bankBkmId = 0;
                    else
                        m_PaymentRequest[0].bankBkmId = a;
                    m_PaymentRequest[0].numberOfinstallments = (ushort)taksitSayisi;
                    m_PaymentRequest[0].rawData = Encoding.Default.GetBytes("RawData from external application for the payment application");
                    m_PaymentRequest[0].rawDataLen = (ushort)m_PaymentRequest[0].rawData.Length;

                    uint retCodePayment = GetPayment(m_PaymentRequest, 1);

                    return retCodePayment;
                }
            }
            catch (Exception)
            {

 
            }
            return null;
        }



        /// <summary>
        /// Sells the rows like ParcaliOdeme, applies the discount and, for the listed payment
        /// types, sends one payment whose typeOfPayment is the enum's numeric value. Other payment
        /// types get no payment. Exceptions are shown in a message box and the current error is
        /// returned.
        /// </summary>
        public uint? DigerOdemeLocal(EPaymentTypes paymentType, decimal ParcaliToplamIndirim, DataTable dt, int basamak, out uint? error, string uniqid = "")
        {
            error = null;
            try
            {
                if (uniqid != "")
                {
                    ConvertStringToHexArray(uniqid, ref m_uniqueId, m_uniqueId.Length);
                }

                uint odemeTutari = 0;
                string urunAdi = "";
                string barkod = "";
                uint tutar = 0;
                int quantityUD = 1;
                uint miktar = 0;
                ushort paraBirimi = 949;
                byte AmountPrecision = 0;
                byte CountPrecision = Convert.ToByte(basamak);

                List<ST_ITEM> itemList = new List<ST_ITEM>();
                foreach (DataRow dr in dt.Rows)
                {
                    urunAdi = dr["StokIsim"].ToString();
                    barkod = dr["Barkod"].ToString();
                    tutar = Convert.ToUInt32(dr["Tutar"]);
                    quantityUD = Convert.ToInt32(dr["Kisim"]);
                    miktar = Convert.ToUInt32(dr["Miktar"]);

                    ST_ITEM stItem = new ST_ITEM();
                    AmountPrecision = 0;
                    stItem.type = 1;
                    stItem.subType = 0;
                    stItem.deptIndex = (byte)(quantityUD - 1);
                    stItem.amount = tutar;
                    stItem.currency = paraBirimi;
                    stItem.count = miktar;
                    stItem.unitType = AmountPrecision;
                    stItem.pluPriceIndex = 0;
                    stItem.countPrecition = CountPrecision;
                    stItem.name = urunAdi;
                    stItem.barcode = barkod;
                    itemList.Add(stItem);
                }

                foreach (ST_ITEM m_stItem in itemList)
                {
                    error = KisimClick(m_stItem);

                    // On 0x20 it returns without the final assignment to errorResponseReturning;
                    // KisimClick has already recorded that code.
                    if (error == 0x20)
                    {
                        return error;
                    }
                }

                if (ParcaliToplamIndirim > 0)
                {
                    GmpSampleSim.ST_TICKET m_stTicket = new GmpSampleSim.ST_TICKET();
                    ushort minusType = 0xFFFF;

                    int indirimTutari = Convert.ToInt32(ParcaliToplamIndirim);
                    error = GmpSampleSim.Json_GMPSmartDLL.FP3_Minus(CurrentInterface, GetTransactionHandle(CurrentInterface), indirimTutari, "Indirim", ref m_stTicket, minusType, SystemTimeOut);
                }

                switch (paymentType)
                {
                    case EPaymentTypes.PAYMENT_CASH_TL:
                    case EPaymentTypes.PAYMENT_CASH_CURRENCY:
                    case EPaymentTypes.PAYMENT_YEMEKCEKI:
                    case EPaymentTypes.PAYMENT_MOBILE:
                    case EPaymentTypes.PAYMENT_HEDIYE_CEKI:
                    case EPaymentTypes.PAYMENT_IKRAM:
                    case EPaymentTypes.PAYMENT_ODEMESIZ:
                    case EPaymentTypes.PAYMENT_KAPORA:
                    case EPaymentTypes.PAYMENT_PUAN:
                    case EPaymentTypes.PAYMENT_GIDER_PUSULASI:
                    case EPaymentTypes.PAYMENT_BANKA_TRANSFERI:
                    case EPaymentTypes.PAYMENT_CEK:
                    case EPaymentTypes.PAYMENT_ACIK_HESAP:
                        GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                        for (int i = 0; i < stPaymentRequest.Length; i++) stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST();
                        stPaymentRequest[0].typeOfPayment = (uint)paymentType;
                        stPaymentRequest[0].subtypeOfPayment = 0;
                        stPaymentRequest[0].payAmount = odemeTutari;
                        stPaymentRequest[0].payAmountCurrencyCode = paraBirimi;

                        error = GetPayment(stPaymentRequest, 1);
                        if (error == CommonStatusCodes.SW_NO_ERROR)
                            error = CommonStatusCodes.SW_NO_ERROR;
                        break;
                }
                this.uniqid = m_uniqueId.ToString();
                errorResponseReturning = error;
                return error;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            return error;
        }

        /// <summary>
        /// Voids the whole receipt, then closes the transaction even if the void failed. The close
        /// code is recorded, replacing any void error. The stored id is cleared and the handle
        /// removed from the tree whatever the close returned.
        /// </summary>
        public void FisIptalLocal()
        {
            uint retCode = 0;
            GmpSampleSim.ST_TICKET m_stTicket = new GmpSampleSim.ST_TICKET();
            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_VoidAll(CurrentInterface, GetTransactionHandle(CurrentInterface), ref m_stTicket, 10000);
            if (retCode != CommonStatusCodes.SW_NO_ERROR)
            {
                HandleErrorCode(retCode);
            }

            uint closeCode = GMPSmartDLL.FP3_Close(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
            HandleErrorCode(closeCode);
            ClearTransactionUniqueId(CurrentInterface);

            ulong preserveTrx = GetTransactionHandle(CurrentInterface);
            DeleteTrxHandles(CurrentInterface, preserveTrx);
        }
        /// <summary>
        /// Pairs with the device. It sends an echo and the pairing request, shows the device
        /// status, then starts a transaction with an id of 24 0xFF bytes. Success means a
        /// transaction handle was open and then closed. If Start reports 0x820, the user either
        /// reloads the open transaction (OK) or voids it (Cancel). Exceptions are rethrown to
        /// EslesmeBaslat.
        /// </summary>
        public bool IngenicopEslesme(String In_DeviceBrand, String In_DeviceModel, String In_DeviceEcrRegisterNo, String In_DeviceSerialNum, String In_ProcOrderNum)
        {
            var isSuccess = false;
            try
            {
                ST_ECHO m_stEcho = new ST_ECHO();
                GmpSampleSim.ST_GMP_PAIR stGmpPairRequest = new ST_GMP_PAIR();
                uint retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_Echo(CurrentInterface, ref m_stEcho, 10000);
                if (retCode != CommonStatusCodes.SW_NO_ERROR)
                {
                    HandleErrorCode(retCode);
                    return false;
                }

                // First step is to send s_GmpPair packet so we have to fill the parameters
                stGmpPairRequest.szExternalDeviceBrand = In_DeviceBrand;
                stGmpPairRequest.szExternalDeviceModel = In_DeviceModel;
                stGmpPairRequest.szEcrSerialNumber = In_DeviceEcrRegisterNo;
                stGmpPairRequest.szExternalDeviceSerialNumber = In_DeviceSerialNum;
                stGmpPairRequest.szProcOrderNumber = In_ProcOrderNum;

                // Receive/display s_GmpPairResp packet sent by the device
                GmpSampleSim.ST_GMP_PAIR_RESP m_stGmpPairResp = new GmpSampleSim.ST_GMP_PAIR_RESP();
                retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_StartPairingInit(CurrentInterface, ref stGmpPairRequest, ref m_stGmpPairResp, 10000);
                if (retCode != CommonStatusCodes.SW_NO_ERROR)
                {
                    HandleErrorCode(retCode);
                    return false;
                }

                // Display ECR Status
                ParserClass.DisplayEcrStatus(m_stGmpPairResp, m_stEcho);

                byte[] uniqueId = new byte[24] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                                 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                ulong TransactionHandle = 0;

                retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref TransactionHandle, isBackground, uniqueId, uniqueId.Length, null, 0, null, 0, SystemTimeOut);
                AddTrxHandles(CurrentInterface, TransactionHandle, isBackground);


                int cUCount = 0;
                if (retCode == 0x820)
                {
                    switch (System.Windows.Forms.MessageBox.Show("Uyarı", "OKC İçersinde İşlem Mevcut İptal Etmek İstermisiniz", System.Windows.Forms.MessageBoxButtons.OKCancel))
                    {
                        case DialogResult.OK:
                            retCode = ReloadTransaction();
                            // After a reload, cUCount 1 skips the close block, so isSuccess stays
                            // false.
                            cUCount = 1;
                            break;
                        case DialogResult.Cancel:
                            this.OnBnClickedButtonVoidAll();
                            break;
                    }

                }

                // Closes whatever handle is active. If none is active, retCode is 0 and isSuccess
                // stays false. With a handle such as 0x1F, the close runs, the id is cleared and
                // true is returned even when the close failed.
                if (cUCount != 1)
                {
                    ulong preserveTrx = GetTransactionHandle(CurrentInterface);
                    retCode = 0;
                    if (preserveTrx != 0)
                    {
                        retCode = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                        if (retCode == CommonStatusCodes.SW_NO_ERROR)
                            DeleteTrxHandles(CurrentInterface, preserveTrx);
                        ClearTransactionUniqueId(CurrentInterface);
                        isSuccess = true;
                    }

                    cUCount = 0;
                }
                HandleErrorCode(retCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return isSuccess;

        }

        /// <summary>
        /// Closes the active transaction without voiding it. The stored id is cleared even if the
        /// close failed, and the code recorded is 0 when nothing was open.
        /// </summary>
        private void btnfisIptal_Click(object sender, EventArgs e)
        {
            uint retCode;

            ulong preserveTrx = GetTransactionHandle(CurrentInterface);
            retCode = 0;
            if (preserveTrx != 0)
            {
                retCode = GMPSmartDLL.FP3_Close(CurrentInterface, preserveTrx, SystemTimeOut);
                if (retCode == CommonStatusCodes.SW_NO_ERROR)
                    DeleteTrxHandles(CurrentInterface, preserveTrx);
                ClearTransactionUniqueId(CurrentInterface);
            }
            HandleErrorCode(retCode);
        }

        /// <summary>
        /// Prints an avans or payment receipt for tutar, then collects it by cash or card. The
        /// tahsilat type picks the ticket type and the device call. Any start or call failure is
        /// recorded and ends the method. For a type outside the three branches, err stays 0 and
        /// payment is taken without a ticket.
        /// </summary>
        private void CariHesapTahsilati(BRIRODOR.GenelEnumlar.CariTahsilatTipi tahsilatTipi, decimal tutar, bool nakitOrKredi, string adSoyadUnvan, DateTime belgeTarihi, string TCNo, string VKNo, string BelgeNo)
        {
            try
            {
                uint err = 0;
                uint? odemeTuru;
                GmpSampleSim.ST_TICKET stTicket = new GmpSampleSim.ST_TICKET();

                // Convert.ToUInt32 and Convert.ToInt32 round a decimal to the nearest integer,
                // halves to even, so 2.5 gives 2.
                uint z = Convert.ToUInt32(tutar);
                string tarih = belgeTarihi.Day.ToString().PadLeft(2, '0') + belgeTarihi.Month.ToString().PadLeft(2, '0') + belgeTarihi.Year.ToString().Substring(2, 2).PadLeft(2, '0');

                if (tahsilatTipi == BRIRODOR.GenelEnumlar.CariTahsilatTipi.NormalTahsilat)
                {
                    err = StartTicket(GmpSampleSim.TTicketType.TKasaAvans);
                    if (err != 0)
                    {
                        HandleErrorCode(err);
                        errorResponseReturning = err;
                        return;
                    }

                    err = GmpSampleSim.Json_GMPSmartDLL.FP3_KasaAvans(CurrentInterface, GetTransactionHandle(CurrentInterface), Convert.ToInt32(tutar), ref stTicket, SystemTimeOut);
                }

                else if (tahsilatTipi == BRIRODOR.GenelEnumlar.CariTahsilatTipi.CariHesapTahsilati)
                {
                    err = StartTicket(GmpSampleSim.TTicketType.TAvans);
                    if (err != 0)
                    {
                        HandleErrorCode(err);
                        errorResponseReturning = err;
                        return;
                    }

                    err = Json_GMPSmartDLL.Json_FP3_CustomerAvans(CurrentInterface, GetTransactionHandle(CurrentInterface), Convert.ToInt32(tutar), ref stTicket, adSoyadUnvan, TCNo, VKNo, SystemTimeOut);
                }
                else if (tahsilatTipi == BRIRODOR.GenelEnumlar.CariTahsilatTipi.CariHesapOdeme)
                {
                    err = StartTicket(GmpSampleSim.TTicketType.TPayment);
                    if (err != 0)
                    {
                        HandleErrorCode(err);
                        errorResponseReturning = err;
                        return;
                    }

                    err = GmpSampleSim.Json_GMPSmartDLL.FP3_KasaPayment(CurrentInterface, GetTransactionHandle(CurrentInterface), Convert.ToInt32(tutar), ref stTicket, SystemTimeOut);
                }

                if (err != 0)
                {
                    HandleErrorCode(err);
                    errorResponseReturning = err;
                    return;
                }

                HandleErrorCode(err);

                // false means cash and true means card. The payment result, null for some card
                // outcomes, becomes the reply code.
                if (!nakitOrKredi)
                {
                    odemeTuru = NakitClick(z);
                }
                else
                {
                    odemeTuru = KrediKartı(z);
                }

                errorResponseReturning = odemeTuru;
            }
            catch (Exception ex)
            {
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Builds a text summary of the current interface's connection settings for
        /// m_CurrentHandleDisplay. IsTcpConnection 0 shows serial port settings; any other value
        /// shows IP settings. Timeouts are shown for both.
        /// </summary>
        private void GetInterfaceInfo()
        {
            GmpSampleSim.ST_INTERFACE_XML_DATA stXmlInfo = new GmpSampleSim.ST_INTERFACE_XML_DATA();
            uint retCode;
            retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetInterfaceXmlDataByHandle(CurrentInterface, ref stXmlInfo);

            byte[] w_StrTemp = new byte[64];

            string m_CurrentHandle = "Handle : " + CurrentInterface.ToString("X8") + Environment.NewLine;
            GMPSmartDLL.FP3_GetInterfaceID(CurrentInterface, w_StrTemp, (uint)w_StrTemp.Length);
            m_CurrentHandle += "ID : " + GMP_Tools.GetStringFromBytes(w_StrTemp) + Environment.NewLine;

            if (stXmlInfo.IsTcpConnection == 0)
            {
                m_CurrentHandle += "ConnectionState Type : Port" + Environment.NewLine;
                m_CurrentHandle += "Port Name :" + stXmlInfo.PortName + Environment.NewLine;
                m_CurrentHandle += "Baudrate : " + stXmlInfo.BaudRate.ToString() + Environment.NewLine;
                m_CurrentHandle += "ByteSize : " + stXmlInfo.ByteSize.ToString() + Environment.NewLine;
                m_CurrentHandle += "fParity : " + stXmlInfo.fParity.ToString() + Environment.NewLine;
                m_CurrentHandle += "Parity : " + stXmlInfo.Parity.ToString() + Environment.NewLine;
                m_CurrentHandle += "StopBit : " + stXmlInfo.StopBit.ToString() + Environment.NewLine;
                m_CurrentHandle += "RetryCounter : " + stXmlInfo.RetryCounter.ToString() + Environment.NewLine;
            }
            else
            {
                m_CurrentHandle += "ConnectionState Type : IP" + Environment.NewLine;
                m_CurrentHandle += "IP :" + stXmlInfo.IP + stXmlInfo.Port.ToString() + Environment.NewLine;
                m_CurrentHandle += "IpRetryCount : " + stXmlInfo.IpRetryCount.ToString() + Environment.NewLine;
            }

            m_CurrentHandle += "AckTimeOut : " + stXmlInfo.AckTimeOut.ToString() + Environment.NewLine;
            m_CurrentHandle += "CommTimeOut : " + stXmlInfo.CommTimeOut.ToString() + Environment.NewLine;
            m_CurrentHandle += "InterCharacterTimeOut : " + stXmlInfo.InterCharacterTimeOut.ToString() + Environment.NewLine;

            m_CurrentHandleDisplay.Text = m_CurrentHandle;
        }

        /// <summary>
        /// Sells by batch. It starts a transaction, queues the header, option flags, items,
        /// discount, payments and totals, and sends them. On success it queues and sends the
        /// footers and close. If a send fails, a void and close are queued and sent, and FisIptal
        /// is set. The reply gets the last send's code, and UNIQ(false) returns "" here.
        /// </summary>
        public string ParcaliOdemeBatch(DataTable dt, decimal ParcaliToplamIndirim, out uint? error, uint NakitToplam = 0, uint KrediToplam = 0, int basamak = 0, string uniqid = "")
        {
            m_listBatchCommand.Items.Clear();
            listBatchCommand.Items.Clear();
            uint retCode = 0;
            errorResponseReturning = 0;
            FisIptal = false;

            GmpSampleSim.ST_TICKET pstTicket = new GmpSampleSim.ST_TICKET();
            try
            {
                if (uniqid != "")
                {
                    ConvertStringToHexArray(uniqid, ref m_uniqueId, m_uniqueId.Length);
                }
                ulong TransactionHandle = 0;
                // Start uses the id stored for the interface, not m_uniqueId, so a uniqid loaded
                // just above does not reach this call.
                retCode = GMPSmartDLL.FP3_Start(CurrentInterface, ref TransactionHandle, isBackground, GetUniqueIdByInterface(CurrentInterface), 24, TsmSign, TsmSign == null ? 0 : TsmSign.Length, null, 0, 10000);
                AddTrxHandles(CurrentInterface, TransactionHandle, isBackground);
                if (retCode != CommonStatusCodes.SW_NO_ERROR)
                {
                    // For 0x820 the open transaction is reloaded and, if that works, voided and
                    // closed. retCode is then 0, so a new batch is built below.
                    if (retCode == 0x820)
                    {
                        retCode = ReloadTransaction();
                        if (retCode == CommonStatusCodes.SW_NO_ERROR)
                        {
                            OnBnClickedButtonVoidAll();
                            ClearTransactionUniqueId(CurrentInterface);
                        }
                    }
                }

                if (retCode == CommonStatusCodes.SW_NO_ERROR)
                {
                    FisBasligiYazdir();
                    OptionFlags();
                    DepartmentSale(dt, basamak);
                    retCode = YazarkasayaVeriGonder();
                    // On 0x20 the items are queued again, but not sent here; they go out with the
                    // totals in the next send.
                    if (retCode == 0x20)
                        DepartmentSale(dt, basamak);


                    if (ParcaliToplamIndirim > 0)
                    {
                        try
                        {
                            int indirimTutari = Convert.ToInt32(ParcaliToplamIndirim);
                            var minusType = (ushort)(0xFFFF);
                            // minusType is 0xFFFF, so the condition is false and the value is not
                            // changed before prepare_Minus.
                            if (!(minusType == 0xffff)) minusType -= 1;
                            byte[] buffer = new byte[1024];
                            int bufferLen = 0;
                            bufferLen = GMPSmartDLL.prepare_Minus(buffer, buffer.Length, indirimTutari, minusType);
                            AddIntoCommandBatch("prepare_Minus", 0xFF8A89, buffer, bufferLen);
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.ToString());
                        }
                    }

                    if (NakitToplam != 0 || KrediToplam != 0)
                    {
                        OdemeSekliYazdir(NakitToplam, KrediToplam);
                    }

                    ToplamYazdir();
                    // A failed send leaves the queued rows in listBatchCommand. The void and close
                    // queued below are appended after them, and the final send carries the whole
                    // list again.
                    retCode = YazarkasayaVeriGonder();
                    if (retCode == CommonStatusCodes.SW_NO_ERROR)
                    {
                        MFOnceYazdir();
                        MFYazdir();

                        HandleKapat();
                        retCode = YazarkasayaVeriGonder();
                        if (retCode == 0x20)
                        {
                            FisIptalBatch();
                            FisIptal = true;
                        }
                    }
                    else
                    {
                        FisIptalBatch();
                        FisIptal = true;
                    }

                    if (FisIptal)
                        YazarkasayaVeriGonder();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            this.uniqid = m_uniqueId.ToString();
            errorResponseReturning = error = retCode;
            return UNIQ(false);
        }

        /// <summary>
        /// Queues a void and a close. The stored unique id is cleared now, before the commands are
        /// sent.
        /// </summary>
        private void FisIptalBatch()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;

            bufferLen = GMPSmartDLL.prepare_VoidAll(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_VoidAll", 0xFF8A89, buffer, bufferLen);

            Array.Clear(buffer, 0, buffer.Length);
            bufferLen = 0;
            bufferLen = GMPSmartDLL.prepare_Close(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_Close", 0xFF8A89, buffer, bufferLen);
            ClearTransactionUniqueId(CurrentInterface);
        }
        /// <summary>
        /// Queues a Start built with the interface's stored id; it is not sent until
        /// YazarkasayaVeriGonder runs.
        /// </summary>
        private void HandleAc()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;

            bufferLen = GMPSmartDLL.prepare_Start(buffer, buffer.Length, GetUniqueIdByInterface(CurrentInterface), 24, null, 0, null, 0);
            AddIntoCommandBatch("prepare_Start", 0xFF8A89, buffer, bufferLen);
        }
        /// <summary>
        /// Frames a prepared buffer as 4 bytes of command type, 2 bytes of length and the payload,
        /// with both numbers stored low byte first. It adds the frame's hex text as a new pending
        /// row. 0xFF8A89 becomes "FF8A89", then bytes 89 8A FF 00; a length of 300 becomes "12C",
        /// padded to "012C", then 2C 01.
        /// </summary>
        private void AddIntoCommandBatch(string commandName, int commandType, byte[] buffer, int bufferLen)
        {
            byte[] ResponseBuffer = new byte[bufferLen + 6];
            byte[] CommandTypeArr = new byte[4];
            int arrLen = 0;
            StringToByteArray(commandType.ToString("X2"), CommandTypeArr, ref arrLen);
            Buffer.BlockCopy(CommandTypeArr, 0, ResponseBuffer, 0, 4);
            byte[] LenArr = new byte[2];
            arrLen = 0;
            string tmpLen = bufferLen.ToString("X2");
            // A leading zero keeps an even digit count, because StringToByteArray reads whole
            // pairs and drops an odd final digit.
            if (tmpLen.Length % 2 == 1)
                tmpLen = "0" + tmpLen;
            StringToByteArray(tmpLen, LenArr, ref arrLen);
            Buffer.BlockCopy(LenArr, 0, ResponseBuffer, 4, 2);
            Buffer.BlockCopy(buffer, 0, ResponseBuffer, 6, bufferLen);

            // The row number counts m_listBatchCommand, the list of sent rows, not the pending
            // list.
            var lvi = new ListViewItem((m_listBatchCommand.Items.Count + 1).ToString());
            lvi.SubItems.Add(commandName);
            lvi.SubItems.Add(ByteArrayToString(ResponseBuffer, (bufferLen + 6)));
            listBatchCommand.Items.Add(lvi);
        }

        /// <summary>
        /// Two uppercase hex digits per byte, for bufferLen bytes: 0x0A, 0xFF gives "0AFF".
        /// </summary>
        private string ByteArrayToString(byte[] buffer, int bufferLen)
        {
            string hexData = "";
            for (int i = 0; i < bufferLen; i++)
            {
                hexData += buffer[i].ToString("X2");
            }
            return hexData;

        }
        /// <summary>
        /// Parses hex pairs and stores them in reverse order: "0102" gives 02 01.
        /// AddIntoCommandBatch relies on this for low-byte-first numbers, and GetBatchCommand uses
        /// it to read the framed numbers back. StringToByteArray_Rev keeps the original order.
        /// </summary>
        public void StringToByteArray(string s, byte[] Out_byteArr, ref int Out_byteArrLen)
        {
            byte[] byteArr = new byte[s.Length / 2];
            for (int i = 0; i < byteArr.Length; i++)
            {
                string hexa = s.Substring(i * 2, 2);
                byteArr[byteArr.Length - 1 - i] = Convert.ToByte(hexa, 16);
            }
            Out_byteArrLen = byteArr.Length;
            Array.Copy(byteArr, 0, Out_byteArr, 0, byteArr.Length);
        }

        private void FisBasligiYazdir()
        {
            // The digits after the underscore, "001", give 1, so the header uses the TTicketType
            // member with value 1.
            string currentRow = "ticketHeader_001";
            int sel = Convert.ToInt32(currentRow.Substring(currentRow.IndexOf('_') + 1));
            byte[] buffer = new byte[1024];
            int bufferLen = 0;

            bufferLen = GMPSmartDLL.prepare_TicketHeader(buffer, buffer.Length, (TTicketType)sel);
            AddIntoCommandBatch("prepare_TicketHeader", 0xFF8A89, buffer, bufferLen);
        }
        /// <summary>
        /// Queues the same option flags 0x07/0x00 that the direct path sets before each item.
        /// </summary>
        private void OptionFlags()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GMPSmartDLL.prepare_OptionFlags(buffer, buffer.Length, 0x07, 0x00);
            AddIntoCommandBatch("prepare_OptionFlags", 0xFF8A89, buffer, bufferLen);
        }

        /// <summary>
        /// Queues a cash payment and a card payment for the non-zero totals. The card path queries
        /// payment applications directly on the device while the batch is being built. Stops before
        /// the card request when the query fails or finds none.
        /// </summary>
        private void OdemeSekliYazdir(uint NakitToplam = 0, uint KrediToplam = 0)
        {
            if (NakitToplam != 0)
            {
                uint amount = 0;

                ushort currency = 0;
                if (currency == 0) currency = 949;
                // A plain number passes straight through getAmount, so 1500 stays 1500. Values
                // above int.MaxValue make Convert.ToInt32 throw OverflowException.
                amount = (uint)getAmount(NakitToplam.ToString());
                GmpSampleSim.ST_PAYMENT_REQUEST[] stPaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                for (int i = 0; i < stPaymentRequest.Length; i++) { stPaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST(); }
                stPaymentRequest[0].typeOfPayment = 1;
                stPaymentRequest[0].subtypeOfPayment = 0;
                stPaymentRequest[0].payAmount = amount;
                stPaymentRequest[0].payAmountCurrencyCode = currency;
                GetPaymentBatch(stPaymentRequest, 1);
            }
            if (KrediToplam != 0)
            {
                byte quantity = 0, RecervedData = 0;
                GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[] info = new GmpSampleSim.ST_PAYMENT_APPLICATION_INFO[24];
                int paraBirimi = 949;
                ushort paraBirimiKodu = (ushort)paraBirimi;
                paraBirimiKodu = (ushort)paraBirimi;
                uint retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_GetPaymentApplicationInfo(CurrentInterface, ref quantity, ref RecervedData, ref info, 24);
                if (retCode != CommonStatusCodes.SW_NO_ERROR)
                    HandleErrorCode(retCode);
                else
                {
                    if (RecervedData == 0)
                        return;

                    int taksitSayisi = 0;

                    GmpSampleSim.ST_PAYMENT_REQUEST[] m_PaymentRequest = new GmpSampleSim.ST_PAYMENT_REQUEST[1];
                    for (int i = 0; i < m_PaymentRequest.Length; i++) { m_PaymentRequest[i] = new GmpSampleSim.ST_PAYMENT_REQUEST(); }
                    m_PaymentRequest[0].typeOfPayment = 4;
                    m_PaymentRequest[0].subtypeOfPayment = 0;
                    m_PaymentRequest[0].payAmount = KrediToplam;
                    m_PaymentRequest[0].payAmountCurrencyCode = paraBirimiKodu;

                    ushort a = 0;
                    if (RecervedData > 0) a = info[0].u16BKMId;
                    if (a.Equals(null))
                        m_PaymentRequest[0].bankBkmId = 0;
                    else
                        m_PaymentRequest[0].bankBkmId = a;
                    m_PaymentRequest[0].numberOfinstallments = (ushort)taksitSayisi;
                    m_PaymentRequest[0].rawData = Encoding.Default.GetBytes("RawData from external application for the payment application");
                    m_PaymentRequest[0].rawDataLen = (ushort)m_PaymentRequest[0].rawData.Length;

                    GetPaymentBatch(m_PaymentRequest, 1);
                }
            }
        }

        /// <summary>
        /// Returns the number after "X" for "NXM" text and the whole number otherwise: "3X250"
        /// gives 250, "250" gives 250 and "" gives 0. Non-numeric parts throw FormatException.
        /// </summary>
        private int getAmount(string textAmount)
        {
            int quantity = 0;

            int barcodeQuantity = 0;
            if (textAmount != "")
            {
                if (textAmount.Contains("X"))
                {
                    int textN = Convert.ToInt32(textAmount.Substring(0, textAmount.IndexOf('X')));

                    int index;
                    index = textAmount.IndexOf('X');
                    int textM = Convert.ToInt32(textAmount.Substring(index + 1));

                    barcodeQuantity = textN;
                    quantity = textM;
                }
                else
                {
                    int textN = Convert.ToInt32(textAmount);

                    barcodeQuantity = 1;
                    quantity = textN;
                }
            }
            return quantity;
        }
        /// <summary>
        /// Queues one prepared item sale per row, using the same field mapping as ParcaliOdeme,
        /// including deptIndex = Kisim minus 1.
        /// </summary>
        private void DepartmentSale(DataTable dt, int basamak)
        {
            foreach (DataRow dr in dt.Rows)
            {
                string urunAdi = "";
                string barkod = "";
                uint tutar = 0;
                int quantityUD = 1;
                uint miktar = 0;
                byte AmountPrecision = 0;
                byte CountPrecision = Convert.ToByte(basamak);
                ushort paraBirimi = 949;
                urunAdi = dr["StokIsim"].ToString();
                barkod = dr["Barkod"].ToString();
                tutar = Convert.ToUInt32(dr["Tutar"]);
                quantityUD = Convert.ToInt32(dr["Kisim"]);
                miktar = Convert.ToUInt32(dr["Miktar"]);

                GmpSampleSim.ST_ITEM stItem = new GmpSampleSim.ST_ITEM();
                AmountPrecision = 0;
                stItem.type = 1;
                stItem.subType = 0;
                stItem.deptIndex = (byte)(quantityUD - 1);
                stItem.amount = tutar;
                stItem.currency = paraBirimi;
                stItem.count = miktar;
                stItem.unitType = AmountPrecision;
                stItem.pluPriceIndex = 0;
                stItem.countPrecition = CountPrecision;
                stItem.name = urunAdi;
                stItem.barcode = barkod;

                // A pending promotion in the shared PromotionModel goes to the item built right
                // after it was set and is then cleared. Only one item per promotion gets it.
                if (PromotionModel.Instance.Amount != 0)
                {
                    stItem.promotion.amount = (int)PromotionModel.Instance.Amount;
                    stItem.promotion.ticketMsg = PromotionModel.Instance.Message;
                    stItem.promotion.type = (byte)(IngenicoPromotionTypes)PromotionModel.Instance.Type;
                    PromotionModel.Instance.Clear();
                }

                byte[] buffer = new byte[1024];

                int bufferLen = 0;
                bufferLen = GmpSampleSim.Json_GMPSmartDLL.prepare_ItemSale(buffer, buffer.Length, ref stItem);
                AddIntoCommandBatch("prepare_ItemSale", 0xFF8A89, buffer, bufferLen);
            }
        }

        /// <summary>
        /// Queues the command that prints totals and payments; the same applies to the pre-footer,
        /// footer and close queued by the next three methods.
        /// </summary>
        private void ToplamYazdir()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GMPSmartDLL.prepare_PrintTotalsAndPayments(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_PrintTotalsAndPayments", 0xFF8A89, buffer, bufferLen);
        }

        private void MFOnceYazdir()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;

            bufferLen = GMPSmartDLL.prepare_PrintBeforeMF(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_PrintBeforeMF", 0xFF8A89, buffer, bufferLen);
        }
        private void MFYazdir()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GMPSmartDLL.prepare_PrintMF(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_PrintMF", 0xFF8A89, buffer, bufferLen);
        }
        private void HandleKapat()
        {
            byte[] buffer = new byte[1024];
            int bufferLen = 0;
            bufferLen = GMPSmartDLL.prepare_Close(buffer, buffer.Length);
            AddIntoCommandBatch("prepare_Close", 0xFF8A89, buffer, bufferLen);
        }

        /// <summary>
        /// Packs all pending rows into sendBuffer as TLV blocks and returns the total size. Rows
        /// with the same command type are joined into one block, and a new block starts when the
        /// type changes. Every row queued in this class uses 0xFF8A89, so one block results.
        /// </summary>
        private int GetBatchCommand(byte[] sendBuffer)
        {
            int count = listBatchCommand.Items.Count;

            uint oldTagType = 0;
            int totalSize = 0;

            byte[] dmpBuffer = new byte[16384];
            ushort dmpBufferLen = 0;

            int index = 0;

            while (index < count)
            {

                byte[] tmpBuffer = new byte[1024];
                int tmpBufferLen = 0;
                ushort tmpLen = 0;

                string tmpCommand = listBatchCommand.Items[index].SubItems[2].Text;

                // Reverses the whole frame, so its last 4 bytes hold the type in normal order. The
                // frame 89 8A FF 00 reads back as "00FF8A89", which is 0xFF8A89, and the two bytes
                // before them give the length, e.g. 01 2C for 300.
                StringToByteArray(tmpCommand, tmpBuffer, ref tmpBufferLen);

                if (tmpBufferLen != 0)
                {
                    string subcmd = "";
                    for (int i = tmpBufferLen - 4; i < tmpBufferLen; i++)
                    {
                        subcmd += tmpBuffer[i].ToString("X2");
                    }
                    uint tagType = uint.Parse(subcmd, System.Globalization.NumberStyles.HexNumber);
                    subcmd = "";
                    for (int i = tmpBufferLen - 6; i < (tmpBufferLen - 4); i++)
                    {
                        subcmd += tmpBuffer[i].ToString("X2");
                    }
                    tmpLen = ushort.Parse(subcmd, System.Globalization.NumberStyles.HexNumber);

                    if (oldTagType == 0)
                        oldTagType = tagType;

                    if (oldTagType != tagType)
                    {
                        totalSize += GMPSmartDLL.gmpSetTLV_HL(sendBuffer, totalSize, oldTagType, dmpBuffer, dmpBufferLen);
                        dmpBufferLen = 0;
                        oldTagType = tagType;
                    }

                    // Parses again in the original order so the payload starts at offset 6 and can
                    // be appended to dmpBuffer.
                    StringToByteArray_Rev(tmpCommand, tmpBuffer, ref tmpBufferLen);

                    Buffer.BlockCopy(tmpBuffer, 6, dmpBuffer, dmpBufferLen, tmpLen);
                    dmpBufferLen += tmpLen;
                }

                ++index;
            }

            // Writes the last open block; without this, the final group of rows would not be sent.
            if (0 < dmpBufferLen)
            {
                totalSize += GMPSmartDLL.gmpSetTLV_HL(sendBuffer, totalSize, oldTagType, dmpBuffer, dmpBufferLen);
                dmpBufferLen = 0;
            }
            return totalSize;
        }
        public void StringToByteArray_Rev(string s, byte[] Out_byteArr, ref int Out_byteArrLen)
        {
            byte[] byteArr = new byte[s.Length / 2];
            for (int i = 0; i < byteArr.Length; i++)
            {
                string hexa = s.Substring(i * 2, 2);
                byteArr[i] = Convert.ToByte(hexa, 16);
            }
            Out_byteArrLen = byteArr.Length;
            Array.Copy(byteArr, 0, Out_byteArr, 0, byteArr.Length);
        }

        /// <summary>
        /// Sends the pending batch and returns the first error. A device error for a block stops
        /// the loop. After a successful send, a sub-command's own nonzero code becomes the result;
        /// result texts are written into the rows, the rows move to m_listBatchCommand and the
        /// ticket is shown. With nothing queued it returns 0 without calling the device or
        /// recording a code.
        /// </summary>
        private uint YazarkasayaVeriGonder()
        {
            uint retCode = 0;
            byte[] recvBuffer = new byte[16384];
            ushort recvBufferLen = 0;
            GmpSampleSim.ST_MULTIPLE_RETURN_CODE[] ret = new GmpSampleSim.ST_MULTIPLE_RETURN_CODE[1024];
            GmpSampleSim.ST_TICKET pst_ticket = new GmpSampleSim.ST_TICKET();

            uint tagID = 0;

            byte[] tmpBuff = new byte[16384];

            ushort tmpBuffLen = 0;

            // Passed as the capacity of the result array to FP3_MultipleCommand, and reused
            // afterwards as the row count.
            ushort tmpRetLen = 512;

            recvBufferLen = (ushort)GetBatchCommand(recvBuffer);
            if (recvBufferLen == 0)
                return retCode;

            ushort parser = 0;
            ulong ulActiveFlags = 0;
            while ((parser < recvBufferLen) && retCode == 0)
            {
                // Each loop step reads a tag, a length and that many value bytes, then advances
                // parser past them.
                parser += GmpSampleSim.GMPSmartDLL.gmpReadTLVtag(ref tagID, recvBuffer, parser);
                parser += GmpSampleSim.GMPSmartDLL.gmpReadTLVlen_HL(ref tmpBuffLen, recvBuffer, parser);
                Buffer.BlockCopy(recvBuffer, parser, tmpBuff, 0, tmpBuffLen);
                parser += tmpBuffLen;
                switch (tagID)
                {
                    case 0xFF8A89:
                    case 0xFF8B89:
                        ulActiveFlags = GetTransactionHandle(CurrentInterface);
                        // The active handle goes in and the handle the device returns comes out in
                        // the same variable, which then becomes the active handle.
                        retCode = GmpSampleSim.Json_GMPSmartDLL.FP3_MultipleCommand(CurrentInterface, ref ulActiveFlags, ref ret, ref tmpRetLen, tmpBuff, tmpBuffLen, ref pst_ticket, 100000);
                        ACTIVE_TRX_HANDLE = ulActiveFlags;
                        break;
                    // These two tags stop the loop with 0xFFFF. Other tags are skipped.
                    case 0xFF8A80:
                    case 0xFF8B80:
                        retCode = 0xFFFF;
                        break;
                }
            }

            if (retCode == 0)
            {
                tmpRetLen = (ushort)listBatchCommand.Items.Count;
                int index = 0;
                while (index < tmpRetLen)
                {
                    byte[] tmpString = new byte[256];
                    bool skipLine = false;
                    // A row's text is replaced only when its result names a sub-command. A row
                    // without a result entry gets the text of an empty buffer.
                    if (ret[index] != null)
                    {
                        if ((ret[index].indexOfSubCommand != 0) && (ret[index].subCommand != 0))
                        {
                            GmpSampleSim.GMPSmartDLL.GetErrorMessage(ret[index].retcode, tmpString);
                            if (ret[index].retcode != 0)
                                retCode = ret[index].retcode;
                        }
                        else
                            skipLine = true;
                    }
                    if (!skipLine)
                        listBatchCommand.Items[index].SubItems[2].Text = GMP_Tools.SetEncoding(tmpString);
                    ++index;
                }
                for (int i = 0; i < listBatchCommand.Items.Count; i++)
                {
                    ListViewItem lst = new ListViewItem(Convert.ToString(m_listBatchCommand.Items.Count + 1));
                    lst.SubItems.Add(listBatchCommand.Items[i].SubItems[1].Text);
                    lst.SubItems.Add(listBatchCommand.Items[i].SubItems[2].Text);
                    m_listBatchCommand.Items.Add(lst);
                }
                // Clearing happens only after a successful send, so failed rows stay queued for
                // the next call.
                listBatchCommand.Items.Clear();
                DisplayTransaction(pst_ticket, false);
            }

            HandleErrorCode(retCode);
            return retCode;
        }

        /// <summary>
        /// Fills m_listTransaction with the ticket's id, counters, flags, totals, payments and
        /// loyalty entries, and with item lines when itemDetail is true. Any exception stops the
        /// listing and leaves the lines added so far.
        /// </summary>
        private void DisplayTransaction(GmpSampleSim.ST_TICKET pstTicket, bool itemDetail)
        {
            try
            {
                m_listTransaction.Items.Clear();

                string uniqueId = "";
                for (int i = 0; i < 24; i++)
                {
                    uniqueId += pstTicket.uniqueId[i].ToString("X2");
                }
                TransactionInfo(m_listTransaction, string.Format("UNIQUE ID        : " + uniqueId));
                TransactionInfo(m_listTransaction, string.Format("TICKET TYPE      : " + pstTicket.ticketType));
                TransactionInfo(m_listTransaction, string.Format("Z NO             : " + pstTicket.ZNo));
                TransactionInfo(m_listTransaction, string.Format("F NO             : " + pstTicket.FNo));
                TransactionInfo(m_listTransaction, string.Format("EJNO             : " + pstTicket.EJNo));
                TransactionInfo(m_listTransaction, string.Format("TRANSACTION FLAG : " + pstTicket.TransactionFlags.ToString().PadLeft(8, '0')));
                // Each set bit in TransactionFlags adds the label written next to its mask.
                if ((pstTicket.TransactionFlags & 0x2u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_GMP3"));
                if ((pstTicket.TransactionFlags & 0x20000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TICKET_HEADER_PRINTED"));
                if ((pstTicket.TransactionFlags & 0x40000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TICKET_TOTALS_AND_PAYMENTS_PRINTED"));
                if ((pstTicket.TransactionFlags & 0x80000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TICKET_FOOTER_BEFORE_MF_PRINTED"));
                if ((pstTicket.TransactionFlags & 0x100000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TICKET_FOOTER_MF_PRINTED"));
                if ((pstTicket.TransactionFlags & 0x200000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_ONLINE_INVOICE_PARAMETERS_SET"));
                if ((pstTicket.TransactionFlags & 0x100u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TAXFREE_PARAMETERS_SET"));
                if ((pstTicket.TransactionFlags & 0x8000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_INVOICE_PARAMETERS_SET"));
                if ((pstTicket.TransactionFlags & 0x1000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_FULL_RCPT_CANCEL"));
                if ((pstTicket.TransactionFlags & 0x2000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_NONEY_COLLECTION_EXISTS"));
                if ((pstTicket.TransactionFlags & 0x4000u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TAXLESS_ITEM_EXISTS"));
                if ((pstTicket.TransactionFlags & 0x200u) != 0)
                    TransactionInfo(m_listTransaction, string.Format("                : FLG_XTRANS_TICKETTING_EXISTS"));
                TransactionInfo(m_listTransaction, string.Format("OPTION FLAG      : " + pstTicket.OptionFlags.ToString().PadLeft(8, '0')));
                // szTicketDate is read as year, month, day pairs: "240315" shows as "15/03/2024".
                // The time is read as hours, minutes, seconds.
                TransactionInfo(m_listTransaction, string.Format(Localization.ProcDate.PadRight(30) + " : {0}/{1}/20{2}", pstTicket.szTicketDate.Substring(4, 2), pstTicket.szTicketDate.Substring(2, 2), pstTicket.szTicketDate.Substring(0, 2)));
                TransactionInfo(m_listTransaction, string.Format(Localization.ProcTime.PadRight(30) + " : {0}:{1}:{2}", pstTicket.szTicketTime.Substring(0, 2), pstTicket.szTicketTime.Substring(2, 2), pstTicket.szTicketTime.Substring(4, 2)));
                // Amounts are hundredths. These lines pad the cents to two digits (12305 gives
                // "123.05"); lines without PadLeft do not, so 105 shows as "1.5".
                TransactionInfo(m_listTransaction, string.Format(Localization.Total.PadRight(30) + " : {0}.{1}", (pstTicket.TotalReceiptAmount / 100).ToString(), ((pstTicket.TotalReceiptAmount) % 100).ToString().PadLeft(2, '0')));
                if (pstTicket.KatkiPayiAmount != 0)
                TransactionInfo(m_listTransaction, string.Format("MATRAHSZ        : {0}.{1}", pstTicket.KatkiPayiAmount / 100, pstTicket.KatkiPayiAmount % 100));
                TransactionInfo(m_listTransaction, string.Format(Localization.TotalTax.PadRight(30) + " : {0}.{1}", pstTicket.TotalReceiptTax / 100, ((pstTicket.TotalReceiptTax % 100)).ToString().PadLeft(2, '0')));
                TransactionInfo(m_listTransaction, Localization.ItemTable.PadRight(30) + " : " + pstTicket.totalNumberOfItems);
                if (pstTicket.TotalReceiptDiscount != 0)
                    TransactionInfo(m_listTransaction, string.Format("TOTAL DISCOUNT  : {0}.{1}", pstTicket.TotalReceiptDiscount / 100, pstTicket.TotalReceiptDiscount % 100));
                if (pstTicket.TotalReceiptIncrement != 0)
                    TransactionInfo(m_listTransaction, string.Format("TOTAL INCREAE   : {0}.{1}", pstTicket.TotalReceiptIncrement / 100, pstTicket.TotalReceiptIncrement % 100));
                if (pstTicket.TotalReceiptItemCancel != 0)
                    TransactionInfo(m_listTransaction, string.Format("TOTAL VOID      : {0}.{1}", pstTicket.TotalReceiptItemCancel / 100, pstTicket.TotalReceiptItemCancel % 100));
                if (pstTicket.KasaAvansAmount != 0)
                    TransactionInfo(m_listTransaction, string.Format("KASA AVANS      : {0}.{1}", pstTicket.KasaAvansAmount / 100, pstTicket.KasaAvansAmount % 100));
                if (pstTicket.KasaPaymentAmount != 0)
                    TransactionInfo(m_listTransaction, string.Format("KASA PAYMENT    : {0}.{1}", pstTicket.KasaPaymentAmount / 100, pstTicket.KasaPaymentAmount % 100));
                if (pstTicket.CashBackAmount != 0)
                    TransactionInfo(m_listTransaction, string.Format("CASHBACK        : {0}.{1}", pstTicket.CashBackAmount / 100, pstTicket.CashBackAmount % 100));
                if (pstTicket.invoiceAmount != 0)
                    TransactionInfo(m_listTransaction, string.Format("INVOICE         : {0}.{1}", pstTicket.invoiceAmount / 100, pstTicket.invoiceAmount % 100));
                if (pstTicket.TaxFreeCalculated != 0)
                    TransactionInfo(m_listTransaction, string.Format("TAXFREE CALCULA : {0}.{1}", pstTicket.TaxFreeCalculated / 100, pstTicket.TaxFreeCalculated % 100));
                if (pstTicket.TaxFreeRefund != 0)
                    TransactionInfo(m_listTransaction, string.Format("TAXFREE REFUND  : {0}.{1}", pstTicket.TaxFreeRefund / 100, pstTicket.TaxFreeRefund % 100));
                if (pstTicket.TotalReceiptReversedPayment != 0)
                    TransactionInfo(m_listTransaction, string.Format("REVERSE PAYMENTS: {0} ", formatAmount(pstTicket.TotalReceiptReversedPayment, GmpSampleSim.ECurrency.CURRENCY_NONE)));
                if (pstTicket.TotalReceiptIncrement != 0)
                    TransactionInfo(m_listTransaction, string.Format("INSTALLMENT COUNT   : {0}.{1}", pstTicket.TotalReceiptIncrement / 100, pstTicket.TotalReceiptIncrement % 100));
                if (pstTicket.TotalReceiptPayment != 0)
                    TransactionInfo(m_listTransaction, string.Format("PAYMENTS        : {0} ", formatAmount(pstTicket.TotalReceiptPayment, GmpSampleSim.ECurrency.CURRENCY_NONE)));
                if (!String.IsNullOrEmpty(pstTicket.LastPaymentErrorCode))
                {
                    TransactionInfo(m_listTransaction, string.Format("Error Code        : {0} ", pstTicket.LastPaymentErrorCode));
                    TransactionInfo(m_listTransaction, string.Format("Error Message     : {0} ", pstTicket.LastPaymentErrorMsg));
                }

                for (int i = 0; i < pstTicket.stPayment.Length; i++)
                {
                    if (pstTicket.stPayment[i] != null)
                    {
                        for (int j = 0; j < pstTicket.stPayment[i].stBankPayment.numberOfsubPayment; j++)
                        {
                            if (pstTicket.stPayment[i].stBankPayment.stBankSubPaymentInfo[j].amount != 0)
                            {
                                TransactionInfo(m_listTransaction, string.Format("BONUS NAME      : {0} ", pstTicket.stPayment[i].stBankPayment.stBankSubPaymentInfo[j].name));
                                TransactionInfo(m_listTransaction, string.Format("BONUS TYPE      : {0} ", pstTicket.stPayment[i].stBankPayment.stBankSubPaymentInfo[j].type));
                                TransactionInfo(m_listTransaction, string.Format("BONUS AMOUNT    : {0} ", pstTicket.stPayment[i].stBankPayment.stBankSubPaymentInfo[j].amount));
                            }
                        }
                        if (pstTicket.stPayment[i].stBankPayment.numberOfInstallments != 0)
                            TransactionInfo(m_listTransaction, string.Format("INSTALLMENT COUNT      : {0} ", pstTicket.stPayment[i].stBankPayment.numberOfInstallments));
                    }
                }

                TransactionInfo(m_listTransaction, "Kampanya Tablosu : " + pstTicket.numberOfLoyaltyInThis);
                for (int i = 0; i < pstTicket.stLoyaltyService.Length; i++)
                {
                    if (pstTicket.stLoyaltyService[i] != null)
                    {
                        TransactionInfo(m_listTransaction, "------------");
                        TransactionInfo(m_listTransaction, string.Format("  " + "CUSTOMER ID".PadRight(20) + " : {0} ", pstTicket.stLoyaltyService[i].CustomerId));
                        TransactionInfo(m_listTransaction, string.Format("  " + "CUSTOMER ID TYPE".PadRight(20) + " : {0} ", pstTicket.stLoyaltyService[i].CustomerIdType));
                        TransactionInfo(m_listTransaction, string.Format("  " + "NAME".PadRight(20) + " : {0} ", GMP_Tools.SetEncoding(pstTicket.stLoyaltyService[i].name)));
                        TransactionInfo(m_listTransaction, string.Format("  " + "SERVICE ID".PadRight(20) + " : {0} ", pstTicket.stLoyaltyService[i].ServiceId));
                        TransactionInfo(m_listTransaction, string.Format("  " + "DISCOUNT AMOUNT".PadRight(20) + " : {0} ", pstTicket.stLoyaltyService[i].TotalDiscountAmount));
                        TransactionInfo(m_listTransaction, string.Format("  " + "APP ID".PadRight(20) + " : {0} ", pstTicket.stLoyaltyService[i].u16AppId.ToString("X2")));
                    }
                }

                if (itemDetail)
                {
                    // Lists only the items carried in this message, from totalNumberOfItems minus
                    // numberOfItemsInThis up to the total.
                    for (int i = (pstTicket.totalNumberOfItems - pstTicket.numberOfItemsInThis); i < pstTicket.totalNumberOfItems; i++)
                    {
                        TransactionInfo(m_listTransaction, Localization.Item + (i + 1));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.Name.PadRight(20) + " : {0}", pstTicket.SaleInfo[i].Name));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.Barcode.PadRight(20) + " : {0}", pstTicket.SaleInfo[i].Barcode));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.Amount.PadRight(20) + " : {0}", formatAmount((uint)pstTicket.SaleInfo[i].ItemPrice, (GmpSampleSim.ECurrency)pstTicket.SaleInfo[i].ItemCurrencyType)));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.OriginalAmount.PadRight(20) + " : {0}", formatAmount(pstTicket.SaleInfo[i].OrigialItemAmount, (GmpSampleSim.ECurrency)pstTicket.SaleInfo[i].OriginalItemAmountCurrency)));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.Discount.PadRight(20) + " : {0}", formatAmount((uint)pstTicket.SaleInfo[i].DecAmount, GmpSampleSim.ECurrency.CURRENCY_TL)));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.Save.PadRight(20) + " : {0}", formatAmount((uint)pstTicket.SaleInfo[i].IncAmount, GmpSampleSim.ECurrency.CURRENCY_TL)));
                        TransactionInfo(m_listTransaction, string.Format("  " + Localization.Count.PadRight(20) + " : {0}", formatCount(pstTicket.SaleInfo[i].ItemCount, pstTicket.SaleInfo[i].ItemCountPrecision, (GmpSampleSim.EItemUnitTypes)pstTicket.SaleInfo[i].ItemUnitType)));
                    }
                }
                TransactionInfo(m_listTransaction, Localization.PaymentTable.PadRight(30) + " : " + pstTicket.totalNumberOfPayments);

            }
            catch
            {

            }
        } 

        /// <summary>
        /// Returns the raw count; precision and unit type are ignored.
        /// </summary>
        private string formatCount(int itemCount, byte ItemCountPrecision, EItemUnitTypes itemUnitType)
        {
            return itemCount.ToString();
        }

        private void TransactionInfo(ListBox lst, string Item)
        {
            ListViewItem lvi = new ListViewItem(Item);
            lst.Items.Add(lvi.Text);
        }

        /// <summary>
        /// Rewrites the stored department list from the device, then confirms with a message box.
        /// </summary>
        private void btnKisimBilgileriniGuncelle_Click(object sender, EventArgs e)
        {
            KisimBilgileriGuncelle(true);
            System.Windows.Forms.MessageBox.Show("Kısım Bilgileri Güncellendi...", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
