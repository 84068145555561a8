/*
 * Sets up and runs the restaurant sales form. On load it reads parameters and lookup rows through
 * the shared Sorgu command and builds in-memory DataTables for scale barcodes, timed-table
 * tariffs, device names and payment rows. It also wires events, context menus and raw keyboard
 * input, and can start a customer display, a caller ID listener, the PDA server, the TSM host and
 * the IP exchange caller window. Every query here reuses that one command, so each one clears its
 * parameters and sets CommandType and CommandText before it runs. The other methods are UI
 * handlers that switch panels, open related forms, toggle design modes and push bill totals to an
 * open customer display. FormClosing disposes the serial port, unhooks raw input, stops the
 * listener and sends close commands to the configured cash register integration.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Data.SqlClient;
using RawInput_dll;
using System.Reflection;
using System.IO;
using TalteTia;
using MineTra;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using static BRIRODOR.Yazarkasa.RemoteHugin;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Sockets;
using TalteTia.Restaurant.Yeni.YeniController;
using System.Management;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form,IIncenico
    {
        /// <summary>
        /// Does nothing unless the customer display parameter is on and a form named MusteriEkrani
        /// is already open. It then runs four scalar stored procedures for the bill and table on
        /// screen (line discounts, complimentary items, general discount, amount paid) and copies
        /// them and the balance into that form.
        /// </summary>
        public void MusteriEkraniVeriGonder()
        {
            if (restaurantParametre.MusteriEkraniKullan)
            {
                if (System.Windows.Forms.Application.OpenForms["MusteriEkrani"] != null)
                {
                    // Each of the four blocks clears the parameters first, because Sorgu is shared
                    // and would otherwise still hold the previous call's @AdisyonNo and @MasaID.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_RestaurantAdisyonKalemIndirimToplamlari";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
                    // Convert.ToString turns a null or DBNull result into an empty string, so a
                    // bill with no rows shows blank boxes instead of throwing.
                    string kalemIndirimToplami = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_RestaurantAdisyonIkramToplamlari";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
                    string ikramToplami = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_RestaurantAdisyonGenelIndirimToplami";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
                    string genelIndirimToplami = Convert.ToString(Sorgu.ExecuteScalar());

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_RestaurantAdisyonOdenenToplami";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
                    string odenenToplami = Convert.ToString(Sorgu.ExecuteScalar());

                    MusteriEkrani musFrm = (MusteriEkrani)System.Windows.Forms.Application.OpenForms["MusteriEkrani"];
                                        
                    // The grid is bound to the table, which shows the table's DefaultView, so
                    // sorting by ID descending puts the most recently added lines at the top of
                    // the customer display.
                    dsAdisyonKalemler.DefaultView.Sort = EAdisyonKalem.ID + " desc";

                    musFrm.grSatisList.DataSource = dsAdisyonKalemler;
                    musFrm.tlSatislar.ViewCaption = restlist.txtMasaAdi.Text;
                    musFrm.txtIkramToplam.Text = ikramToplami;
                    musFrm.labelControl9.Text = "K.İnd:";
                    musFrm.txtIndirim.Text = genelIndirimToplami;
                    musFrm.labelControl1.Text = "GT.İnd:";
                    musFrm.txtKalemToplamMiktar.Text = kalemIndirimToplami;
                    musFrm.txtOdenenToplam.Text = odenenToplami;
                    musFrm.lblBakiye.Text = txtBakiye.Text;
                }
            }
        }
        /// <summary>
        /// Only checks that a MusteriEkrani form is open. The notification itself goes through a
        /// new MusteriEkrani built on the shared command and connection, with null for the module
        /// argument, passing "Restaurant" and the payment text.
        /// </summary>
        public void MusteriEkraniKontrol(string OdemeBilgisi)
        {
            if (System.Windows.Forms.Application.OpenForms["MusteriEkrani"] != null)
            {
                MusteriEkrani musEkrani = new MusteriEkrani(Sorgu, Baglanti, null, _Sirket);
                // Ödeme bilgisi şu şekilde gönderiliyor; Modül İsmi,Ödenen Tutar,Ödeme Yapılan Hesap Kodu,Ödeme Yapılan Hesap İsmi
                musEkrani.OdemeBildirim("Restaurant", OdemeBilgisi, "", "");
            }
        }
        /// <summary>
        /// Load runs its setup in one fixed order inside a single try. If any step throws (for
        /// example a non-numeric value in a decimal column), every later step is skipped, including
        /// event wiring, raw input, the product list control and the default account lookups, and
        /// the error is only logged.
        /// </summary>
        private void FrmRestaurant_Load(object sender, EventArgs e)
        {
            try
            {
                BRIRODOR.SelveNia.LoadingShow("Formlar hazırlanıyor...");
                Sorgu.Parameters.Clear();
                // The SqlDependency cleanup procedure runs before anything else reads from the
                // database.
                Sorgu.CommandType = CommandType.StoredProcedure; Sorgu.CommandText = "p_SqlDependencyTemizle"; Sorgu.ExecuteNonQuery();
                // These columns are added without a type, so they are string columns.
                // KisimBilgileriniGetir fills them later and relies on them existing, so they must
                // be added before it is called.
                dtIngenico.Columns.Add("Index");
                dtIngenico.Columns.Add("Kisim");
                dtIngenico.Columns.Add("Kdv");
                AdisyonKalemBosSatirAyarla(); FormuAyarla(); ParametreleriOku();
                MasaKategorileriCek(); UrunKategorileriCek();
                if (restaurantParametre.MusteriEkraniKullan)
                {
                    // The customer display opens automatically only when more than one screen is
                    // attached. With one screen nothing is shown here, and MusteriEkraniVeriGonder
                    // then finds no open form and does nothing.
                    Screen[] allscreen = Screen.AllScreens;
                    if (System.Windows.Forms.Screen.AllScreens.Length > 1)// birden fazla ekranı varsa direk customer screen açıyor
                    {
                        MusteriEkrani musFrm = new MusteriEkrani(Sorgu, Baglanti, modul, _Sirket);
                        musFrm.StartPosition = FormStartPosition.Manual;

                        //Second display
                        Screen second = GetSecondaryScreen();

                        // The display form fills the whole working area of the second screen;
                        // StartPosition is set to Manual first so Windows does not override this
                        // Location.
                        musFrm.Location = second.WorkingArea.Location;
                        musFrm.Size = new System.Drawing.Size(second.WorkingArea.Width, second.WorkingArea.Height);
                        musFrm.Show(this);
                    }
                }
                if (restaurantParametre.CallerID)
                {
                    // A listener process is launched only if none is running. ProcessName carries
                    // no extension, so a running listener is matched by the bare name
                    // "CallerIDListener".
                    StartListen();

                    bool listenVarmi = true;

                    foreach (Process pro in Process.GetProcesses())
                        if (pro.ProcessName == "CallerIDListener.exe" ||
                            pro.ProcessName == "CallerIDListener")
                            listenVarmi = false;
                    if (listenVarmi)
                        Process.Start(Path.Combine(System.Windows.Forms.Application.StartupPath, "CallerIDListener.exe"));
                }
                // Column types here are fixed (decimal amounts and quantities, int section, VAT
                // and cash/card flag), so rows added later must supply values convertible to these
                // types.
                IngenicoOdeme = new DataTable();
                IngenicoOdeme.Columns.Add("StokIsim", typeof(string));
                IngenicoOdeme.Columns.Add("Tutar", typeof(decimal));
                IngenicoOdeme.Columns.Add("Kisim", typeof(int));
                IngenicoOdeme.Columns.Add("Barkod", typeof(string));
                IngenicoOdeme.Columns.Add("NakitKredi", typeof(int));
                IngenicoOdeme.Columns.Add("Miktar", typeof(decimal));
                IngenicoOdeme.Columns.Add("Kdv", typeof(int));
               
                IngenicoIndirim = new DataTable();
                IngenicoIndirim.Columns.Add("IndirimMesaj", typeof(string));
                IngenicoIndirim.Columns.Add("IndirimTutar", typeof(int));

                // Each GrupKodlari row of type TeraziBarkodAyarlari becomes one scale barcode
                // definition. BarkodOndalik is untyped, so the decimal from Aciklama1 is stored as
                // text, and a non-numeric Aciklama1 throws and ends Load.
                dtTeraziBarkod.Columns.Add("BarkodNo"); dtTeraziBarkod.Columns.Add("BarkodTuru"); dtTeraziBarkod.Columns.Add("BarkodOndalik");
                Sorgu.Parameters.Clear(); Sorgu.CommandText = "select G.GrupIsim,G.GrupKod,G.Aciklama1 from GrupKodlari G(NOLOCK) where Tur='TeraziBarkodAyarlari'"; Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader granelDr = Sorgu.ExecuteReader())
                {
                    while (granelDr.Read())
                    {
                        DataRow drTarife = dtTeraziBarkod.NewRow();
                        drTarife["BarkodNo"] = Convert.ToString(granelDr["GrupIsim"]);
                        drTarife["BarkodTuru"] = Convert.ToString(granelDr["GrupKod"]);
                        drTarife["BarkodOndalik"] = Convert.ToDecimal(granelDr["Aciklama1"]); //Ondalık alan bilgisini set ediyorum.
                        dtTeraziBarkod.Rows.Add(drTarife);
                    }
                }
                if (restaurantParametre.RestSureliMasaKullan)
                {
                    dtRestTarife.Columns.Add("TarifeAdi"); dtRestTarife.Columns.Add("Fiyat", typeof(decimal));
                    // The SQL converts GrupKod to decimal(18,8), so a tariff price stored as text
                    // such as "12.5" reaches the reader as a number.
                    Sorgu.Parameters.Clear(); Sorgu.CommandText = "select CONVERT(decimal(18,8),G.GrupKod) GrupKod,G.GrupIsim from GrupKodlari G(NOLOCK) where Tur='RestTarife'"; Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader tarifeDr = Sorgu.ExecuteReader())
                    {
                        while (tarifeDr.Read())
                        {
                            DataRow drTarife = dtRestTarife.NewRow();
                            drTarife["TarifeAdi"] = Convert.ToString(tarifeDr["GrupIsim"]);
                            drTarife["Fiyat"] = Convert.ToDecimal(tarifeDr["GrupKod"]);
                            dtRestTarife.Rows.Add(drTarife);
                        }
                    }
                    // The timed-table background worker starts only after the tariff table is
                    // filled, so it never sees an empty tariff list.
                    bgSureliMasa.RunWorkerAsync();
                }
                flowLayoutPanel1.AutoSize = true;

                this.btnMasalar.Click += btnMasalar_Click;
                this.btnPaketSatis.Click += BtnPaketSatis_Click;

                this.btnAdisyon.Click += BtnAdisyon_Click;

                this.btnSanalMasalar.Click += btnSanalMasalar_Click;
                this.btnVazgec.Click += BtnVazgec_Click;
               
                // Right-clicking the product list gives one item that toggles design mode;
                // Item1_Click keeps its caption in step with that state.
                ContextMenu contextMenuUrunlistesi = new ContextMenu(); MenuItem dizaynAc = new MenuItem(); dizaynAc.Click += Item1_Click; dizaynAc.Text = "Dizayn Aç";
                contextMenuUrunlistesi.MenuItems.Add(dizaynAc);
                panelUrunListesi.ContextMenu = contextMenuUrunlistesi;

                ContextMenu contextMenuMasalistesi = new ContextMenu(); MenuItem locationveGenislikKaydet = new MenuItem(); locationveGenislikKaydet.Click += LocationveGenislikKaydet;
                locationveGenislikKaydet.Text = "Location ve Genislik Kaydet"; MenuItem masalariOtomatikDiz = new MenuItem(); masalariOtomatikDiz.Click += MasalariOtomatikDiz;
                masalariOtomatikDiz.Text = "Masaları Otomatik Diz"; MenuItem OzelMasaTasarlama = new MenuItem();
                OzelMasaTasarlama.Click += OzelMasaTasarimModu; OzelMasaTasarlama.Text = "Özel Masa Tasarımı Modu";

                contextMenuMasalistesi.MenuItems.Add(locationveGenislikKaydet);
                contextMenuMasalistesi.MenuItems.Add(masalariOtomatikDiz);
                contextMenuMasalistesi.MenuItems.Add(OzelMasaTasarlama);

                // The "Tüm Fişler" item is added only for users without the
                // RestaurantTumFisleriGoremesin restriction. Even then, İslem3_Click may still ask
                // for a password.
                if (!yetki.RestaurantTumFisleriGoremesin)
                {
                    MenuItem tumFisler = new MenuItem(); tumFisler.Click += İslem3_Click; tumFisler.Text = "Tüm Fişler";
                    contextMenuMasalistesi.MenuItems.Add(tumFisler);
                }
                pnlMasaListesi.ContextMenu = contextMenuMasalistesi;

                #region RAW INPUT KONTROL
                // Raw input is registered on this form's window handle so keystrokes can be traced
                // to the device that sent them. OnKeyPressed uses the device name to decide
                // whether to move focus to the barcode box.
                _rawinput = new RawInput_dll.RawInput(this.Handle, true);
                RawInput_dll.Win32.DeviceAudit();
                _rawinput.KeyPressed += OnKeyPressed;
                #endregion
                this.UseWaitCursor = false;

                // Cihazlar holds the device names that count as barcode or card readers, one per
                // GrupKodlari row of type RestaurantBarkodTanimlari.
                Cihazlar.Columns.Add("BarkodTipi");
                Sorgu.Parameters.Clear(); Sorgu.CommandText = "select G.GrupIsim from GrupKodlari G(NOLOCK) where Tur='RestaurantBarkodTanimlari'"; Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader drc = Sorgu.ExecuteReader())
                {
                    while (drc.Read())
                    {
                        DataRow dr = Cihazlar.NewRow();
                        dr["BarkodTipi"] = Convert.ToString(drc["GrupIsim"]);
                        Cihazlar.Rows.Add(dr);
                    }
                }

                // The product list control is rebuilt from scratch and given this form as owner.
                // restlist must exist before MusteriEkraniVeriGonder, BtnAdisyon_Click or
                // SeciliKalemBul run, since they read its controls.
                PnlUrunList.Controls.Clear();
                restlist = new YeniController.RestaurantProductList(Sorgu, Baglanti,_Sirket,yetki,this);
                restlist.Dock = DockStyle.Fill;
                PnlUrunList.Controls.Add(restlist);
                lblTime.Text = DateTime.Now.ToLocalTime().ToString();
                Timer_Saat.Start();
                // The first processor's ProcessorId from WMI is stored; it is an empty string when
                // WMI cannot be queried.
                IslemciID = Getir("Processor", "ProcessorId");
                #region Restaurant PDA
                // The PDA server starts only when both the license flag and the PDA server
                // parameter are on. Its errors are caught here and shown in a message box, so a
                // missing executable does not stop the rest of Load.
                if (yetki.Lisans.RestaurantPDA)
                {
                    if (restaurantParametre.PDAServerKullan)
                    {
                        try
                        {
                            // Galbelix WEB API Servisi
                            string exePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "RestPda_DLL", "Galbelix.Restaurant.Server.exe");
                            // The executable is looked for first in the RestPda_DLL subfolder and
                            // then in the startup folder. If neither exists, the check below
                            // raises FileNotFoundException with that path.
                            if (!File.Exists(exePath))
                                exePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "Galbelix.Restaurant.Server.exe");

                            if (_Sirket is null) throw new ArgumentNullException(nameof(_Sirket));
                            if (!File.Exists(exePath)) throw new FileNotFoundException(exePath);

                            // Inside this block PDAServerKullan is already true, so the command is
                            // "-start".
                            string Kmt = (restaurantParametre.PDAServerKullan ? "-start" :"-stop");

                            // With UseShellExecute and the "runas" verb, Windows asks for
                            // elevation before starting the server. The database name comes from
                            // the company code.
                            ProcessStartInfo startInfo = new ProcessStartInfo()
                            {
                                FileName = exePath,
                                Arguments = $"{Kmt} -db-name={_Sirket.SirketKodu} -sysdb=GALBELIX",
                                CreateNoWindow = false,
                                UseShellExecute = true,
                                Verb = "runas"
                            };

                            Process process = Process.Start(startInfo);
                        }
                        catch (Exception ex) { System.Windows.Forms.MessageBox.Show($"Galbelix Web API başlatılırken bir hata oluştu:\r\n[{ex.GetType()}]\r\n{ex.Message}"); }
                    }
                }
                #endregion

                // Both cash register branches disable the discount button and show the
                // invoice-transfer and pairing controls. The card button is enabled only when the
                // matching parameter value is exactly "E", so a missing row (null becomes "")
                // leaves it disabled. If both flags are set, the second query decides.
                if (posParametre.IngenicoYazarkasaKullan)
                {
                    btnIndirim.Enabled = false; txtFaturayaAktar.Visible = true; btnEslesmeBaslat.Visible = true; btnIndirim.Enabled = false;
                    Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.Text; Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'ING_PosKullan'";
                    btnKrediKarti.Enabled = (Convert.ToString(Sorgu.ExecuteScalar()) == "E" ? true : false);
                }
                if (posParametre.HuginYazarkasaKullan)
                {
                    btnIndirim.Enabled = false; txtFaturayaAktar.Visible = true; btnEslesmeBaslat.Visible = true; btnIndirim.Enabled = false;
                    Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.Text; Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'HuginKrediKartiKullan'";
                    btnKrediKarti.Enabled = (Convert.ToString(Sorgu.ExecuteScalar()) == "E" ? true : false);
                }                
                if (restaurantParametre.TSMKullan)
                {
                    // The TSM host window is kept in TsmFrm so FormClosing can close it.
                    TsmFrm = new TSMServiceHost(Sorgu, Baglanti, _Sirket, yetki, restaurantParametre.DepoKullan, restaurantParametre.VarsayilanDepo);
                    TsmFrm.Show();
                }
                btnMutfakDurumlari.Visible = restaurantParametre.MutfakEkraniKullan;

                if (restaurantParametre.IPSantralKullan)
                { 
                    TalteTia.Restaurant.Yeni.IPSantralCallerID.IPSantralCallerID callerID = new TalteTia.Restaurant.Yeni.IPSantralCallerID.IPSantralCallerID(Sorgu, Baglanti, _Sirket, yetki,this);
                    callerID.Show();
                }                
                btnEmenu.Visible = restaurantParametre.EMenuKullan;
                // Runs last, so the default POS, cash box and customer fields stay unset whenever
                // an earlier step in Load has thrown.
                varSayilanKasaPosCariBilgileriniGetir();
            }
            catch (Exception hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        /// <summary>
        /// Loads the default bank POS account, cash box and customer named in the restaurant
        /// parameters into form fields, using three lookups on the shared command. When a lookup
        /// finds no row, the fields it sets keep their previous values.
        /// </summary>
        private void varSayilanKasaPosCariBilgileriniGetir()
        {
            Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select ID,HesapKodu,HesapAdi from BankaHesaplar (NOLOCK) Where ID = @ID";
            // The stored parameter is converted with Convert.ToInt32 before binding, so @ID is
            // sent as an integer.
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(restaurantParametre.VarsayilanPos));
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    varSayilanPosID = Convert.ToInt32(dr["ID"]);
                    varSayilanPosKod = Convert.ToString(dr["HesapKodu"]);
                    varsayilanPosIsim = Convert.ToString(dr["HesapAdi"]);
                }
            }

            Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select KasaID,KasaKod,KasaIsim from Kasalar Where KasaID = @KasaID";
            Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(restaurantParametre.VarsayilanKasa));
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    varSayilanKasaID = Convert.ToInt32(dr["KasaID"]);
                    varSayilanKasaKod = Convert.ToString(dr["KasaKod"]);
                    varSayilanKasaIsim = Convert.ToString(dr["KasaIsim"]);
                }
            }

            // The customer is looked up by code through a stored procedure; only the first
            // returned row is read.
            Sorgu.Parameters.Clear(); Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariGenelBilgileriGetirKod";
            Sorgu.Parameters.AddWithValue("@CariKodu", restaurantParametre.VarsayilanCari);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    cariID = Convert.ToInt32(dr["CariID"]);
                    cariAdres = Convert.ToString(dr["Adres"]);
                    cariVergiDairesi = Convert.ToString(dr["VergiDairesi"]);
                    cariVergiNumarasi = Convert.ToString(dr["VergiNumarasi"]);
                    cariTelefon1 = Convert.ToString(dr["Telefon1"]);
                    cariCepTelefonu = Convert.ToString(dr["CepTelefonu"]);
                    cariIlce = Convert.ToString(dr["Ilce"]);
                    cariIl = Convert.ToString(dr["Il"]);
                    cariUlke = Convert.ToString(dr["Ulke"]);
                    cariCariIsim = Convert.ToString(dr["CariIsim"]);
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Returns the named property from the first WMI instance of Win32_&lt;TableName&gt;.
        /// Returns "" when there is no instance or WMI cannot be queried (Mono has no WMI). If
        /// reading the property fails, it shows the error and tries the next instance.
        /// </summary>
        private string Getir(string TableName, string MethodName)
        {
            // The WMI class name is built by prefixing "Win32_", so Getir("Processor",
            // "ProcessorId") queries Win32_Processor and returns the ProcessorId of the first
            // instance.
            ManagementObjectSearcher Mos = new ManagementObjectSearcher("Select * from Win32_" + TableName);
            ManagementObjectCollection Sonuc;
            try { Sonuc = Mos.Get(); } catch (Exception) { return ""; }
            foreach (ManagementObject Mo in Sonuc)
            {
                try
                {
                    return Mo[MethodName].ToString();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return "";
        }

        #region METHODS
        /// <summary>
        /// Switches the main area to the product list: the product panel fills the space and the
        /// table and category panels are hidden, then IslemAc runs.
        /// </summary>
        private void UrunEkleAc()
        {
            flowLayoutPanel1.Visible = true;
            pnlUrunListesi.Visible = true;
            pnlUrunListesi.Dock = DockStyle.Fill;
            pnlMasaListesi.Visible = false;
            pnlPaketKategori.Visible = false;
            pnlMasaKategori.Visible = false;
            IslemAc();
        }
        /// <summary>
        /// Clears and reloads the section table from GrupKodlari rows of type
        /// IngenicoKisimTanimlari. Clearing first means repeated calls replace the rows instead of
        /// adding duplicates. It needs the columns added in FrmRestaurant_Load.
        /// </summary>
        public void KisimBilgileriniGetir()
        {
            dtIngenico.Rows.Clear();
            Sorgu.Parameters.Clear(); Sorgu.CommandText = "select G.GrupKod,G.GrupIsim,G.Aciklama1 from GrupKodlari G(NOLOCK) where Tur='IngenicoKisimTanimlari'"; Sorgu.CommandType = CommandType.Text;
            using (SqlDataReader kisimDr = Sorgu.ExecuteReader())
            {
                while (kisimDr.Read())
                {
                    DataRow drTarife = dtIngenico.NewRow();
                    drTarife["Index"] = Convert.ToString(kisimDr["GrupKod"]);
                    drTarife["Kisim"] = Convert.ToString(kisimDr["GrupIsim"]);
                    // The Kdv column is untyped, so this decimal is stored as text.
                    drTarife["Kdv"] = Convert.ToDecimal(kisimDr["Aciklama1"]);
                    dtIngenico.Rows.Add(drTarife);
                }
            }
        }
        private void BtnAdisyon_Click(object sender, EventArgs e)
        {
            // A null or empty table Tag converts to "", which means no table has been entered, so
            // the product panel is not opened.
            if (Convert.ToString(restlist.txtMasaAdi.Tag) == "") 
                new FrmTamam("Ürün ekleyeceğiniz masaya girmelisiniz!!").ShowDialog();
            else 
                UrunEkleAc();
        }
        /// <summary>
        /// Opens the all-receipts form. When IkrIptTumFislerSifreIste is on, a masked password is
        /// asked first and compared, after trimming the input, with the IkrIptTumFisSifresi
        /// parameter. An empty entry or a mismatch stops here.
        /// </summary>
        private void İslem3_Click(object sender, EventArgs e)
        {
            if (restaurantParametre.IkrIptTumFislerSifreIste)
            {
                using (FrmBilgiAl frmBilgiAl = new FrmBilgiAl("Şifre Giriniz"))
                {
                    frmBilgiAl.txtBilgi.Properties.UseSystemPasswordChar = true;
                    frmBilgiAl.txtBilgi.Properties.PasswordChar = Convert.ToChar("*");

                    frmBilgiAl.ShowDialog();

                    if (frmBilgiAl.txtBilgi.Text.Trim().Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Lütfen şifre giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler (NOLOCK) where ParametreAdi = 'IkrIptTumFisSifresi'";
                    string onaysifresi = Convert.ToString(Sorgu.ExecuteScalar());
                    if (onaysifresi != frmBilgiAl.txtBilgi.Text.Trim())
                    {
                        System.Windows.Forms.MessageBox.Show("Yanlış şifre Girdiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            // OpenForms is looked up by form name, so only one FrmSatislar exists; a second click
            // brings the open one to the front.
            if (System.Windows.Forms.Application.OpenForms["FrmSatislar"] == null)
            {
                TalteTia.Restaurant.Yeni.Satislar.FrmSatislar fSatislar = new TalteTia.Restaurant.Yeni.Satislar.FrmSatislar(Sorgu, Baglanti, _Sirket, yetki);
                fSatislar.Show();
            }
            else
            {
                TalteTia.Restaurant.Yeni.Satislar.FrmSatislar fSatislar = (TalteTia.Restaurant.Yeni.Satislar.FrmSatislar)System.Windows.Forms.Application.OpenForms["FrmSatislar"];
                fSatislar.BringToFront();
            }
        }
        /// <summary>
        /// Seçili Kalemi Bulup geri Döndürüyorum.
        /// </summary>
        /// <returns></returns>
        public int SeciliKalemBul()
        {
            // Returns the position of the checked tile's line among the bill lines. The tile's Tag
            // holds the line ID, and that ID is searched in the ID column of a new, unsorted
            // DataView, so the position follows the table's row order, not the descending display
            // sort.
            int Eid = 0;
            BaseTile tile = restlist.tileContainer1.Items.FirstOrDefault(x => x.Checked == true);
            Eid = (int)tile.Tag;
            DataRow filtered = null;
            if (Eid > 0)
                filtered = dsAdisyonKalemler.Select(EAdisyonKalem.ID + " = " + "'" + Eid + "'").CopyToDataTable().Rows[0];
            // Example: with table row IDs 5, 9, 12 in that order and a checked tile tagged 9,
            // FindIndex returns 1; an ID that is not present gives -1.
            return new DataView(dsAdisyonKalemler).ToTable(false, EAdisyonKalem.ID).AsEnumerable().Select(x => x.Field<int>(EAdisyonKalem.ID)).ToList<int>().FindIndex(col => col == Eid);
        }

        /// <summary>
        /// Hides the product action panel and shows the table action panel again.
        /// </summary>
        public void BtnVazgec_Click(object sender, EventArgs e)
        {
            TblUrunIslem.Visible = false;
            TblMasaIslem.Visible = true;
        }
        private void Item1_Click(object sender, EventArgs e)
        {
            // DizaynAyarla runs first, and the caption is then set from UrunSurukle: false offers
            // "Dizayn Aç", true offers "Dizayn Kapat".
            MenuItem menuItem = (MenuItem)sender;
            DizaynAyarla();
            if (UrunSurukle == false) menuItem.Text = "Dizayn Aç";
            else menuItem.Text = "Dizayn Kapat";
        }
        /// <summary>
        /// @Location ve Kategori Genişliğini Kaydediyor.
        /// </summary>
        private void LocationveGenislikKaydet(object sender, EventArgs e)
        {
            // Saving is allowed only when TasarimKontrol accepts the selected category.
            if (!TasarimKontrol())
                return;
            uc.LocationAndWidthKaydet();
        }
        /// <summary>
        /// Toggles the tasarimmodu flag on uc and reports the new state. It works only for a valid
        /// category and only when OzelTasarimModuKullan is enabled in the settings.
        /// </summary>
        private void OzelMasaTasarimModu(object sender, EventArgs e)
        {
            if (!TasarimKontrol())
            {
                return;
            }
            if (!restaurantParametre.OzelTasarimModuKullan)
            {
                new MineTra.FrmTamam("Ayarlardan özel tasarım modunu aktif etmelisiniz!").ShowDialog();
            }
            else
            {
                if (uc.tasarimmodu != true)
                {
                    uc.tasarimmodu = true;
                    new MineTra.FrmTamam("Tasarım Modu Açık!").ShowDialog();
                }
                else
                { uc.tasarimmodu = false; new MineTra.FrmTamam("Tasarım Modu Kapalı!").ShowDialog(); }
            }
        }

        /// <summary>
        /// Accepts only a selected category button whose Tag converts to a positive integer; a null
        /// Tag converts to 0 and is rejected. The warning is shown non-modally, unlike the other
        /// messages here.
        /// </summary>
        private bool TasarimKontrol()
        {
            if (secilikategori == null)
            {
                new FrmTamam("Sadece katetegorilerde işlem yapabilirsiniz!!").Show();
                return false;
            }
            if (!(Convert.ToInt32(secilikategori.Tag) > 0))
            {
                new FrmTamam("Sadece katetegorilerde işlem yapabilirsiniz!!").Show();
                return false;
            }
            return true;
        }
        /// <summary>
        /// frmMasaDuzeniSiralama formunda kolon sayısı ve masa yüksekliğine uygun 
        /// tasarım ekranı oluşuturup masaları yerleşitirdiğim yer
        /// </summary>
        private void MasalariOtomatikDiz(object sender, EventArgs e)
        {
            // The layout dialog is modal, and columns and table height are read only when its
            // uygula flag is set. They are passed to uc.OtomatikDiz together with
            // MasaTipiSecimi.Paket.
            if (!TasarimKontrol())
                return;
            FrmMasaDuzeniSiralama _MasaDuzeni = new FrmMasaDuzeniSiralama();
            _MasaDuzeni.ShowDialog();
            if (_MasaDuzeni.uygula)
            {
                int _SutunSayisi = Convert.ToInt32(_MasaDuzeni.txtSutunSayisi.Text);
                int _MasaYuksekligi = Convert.ToInt32(_MasaDuzeni.txtMasaYuksekligi.Text);
                uc.OtomatikDiz(_SutunSayisi, _MasaYuksekligi, MasaTipiSecimi.Paket);
            }
        }
        /// <summary>
        /// Clears the current state, shows the table list with the package category panel, and sets
        /// ilk and otomatikdiz before closing the action panel.
        /// </summary>
        private void PaketGec()
        {
            Temizle(); pnlUrunListesi.Visible = false; pnlMasaKategori.Visible = false; pnlMasaListesi.Visible = true; pnlPaketKategori.Visible = true; pnlMasaListesi.Dock = DockStyle.Fill;
            ilk = true; otomatikdiz = true; IslemKapat();
        }
        private void BtnPaketSatis_Click(object sender, EventArgs e)
        {
            PaketMasa = true;
            // The clicked button's Tag is the category ID. The button is stored as secilikategori
            // so later design commands pass TasarimKontrol when that ID is positive.
            DevExpress.XtraEditors.SimpleButton control = (DevExpress.XtraEditors.SimpleButton)sender;
            int KategoriID = Convert.ToInt32(control.Tag);
            secilikategori = control;
            Paketmi = true;
            PaketGec();
            paketteslimedildi = false;
            // Loads the tables of this category as package tables, passing "H" as the third
            // argument.
            MasalariCek(KategoriID, MasaTipiSecimi.Paket, "H");
        }
        #endregion METHODS
        private void FrmRestaurant_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region IngenicoPos SerialPortu Kontrol ediyorum
            // The null-conditional dispose handles the case where the serial port was never
            // created.
            serialPort?.Dispose();
            #endregion
            // Unsubscribes the raw input handler so key events do not reach a form that is
            // closing.
            if (_rawinput != null)
                _rawinput.KeyPressed -= OnKeyPressed;
            StopListen();
            bool listenVarmi = true;
            // Each running process named CallerIDListener is killed, including one started by
            // Load.
            foreach (Process pro in Process.GetProcesses())
                if (pro.ProcessName == "CallerIDListener") pro.Kill();

            // Only one integration receives a close command: the Ingenico flag is checked first,
            // and Hugin is used only when Ingenico is off.
            if (posParametre.IngenicoYazarkasaKullan)
            {
                BRIRODOR.RemoteIngenico.kAction kAct = new BRIRODOR.RemoteIngenico.kAction { s_Islem = "CloseEntegration" };
                IngenicoMesajGonder(kAct);
            }
            else if (posParametre.HuginYazarkasaKullan)
            {
                k_ActionHugin = new BRIRODOR.Yazarkasa.RemoteHugin.kAction { Islem = "EntegrasyonKapat" };
                HuginVeriGonder(k_ActionHugin);
            }
            if (restaurantParametre.TSMKullan)
            {
                if (TsmFrm != null)
                    TsmFrm.Close();
            }
        }
        #region RFID
        /// <summary>
        /// Reacts only while the bill tab is selected. If the key came from a device listed in
        /// Cihazlar, focus moves to txtBarkod so the reader's input lands in the barcode box.
        /// </summary>
        private void OnKeyPressed(object sender, RawInputEventArg e)
        {
            if (tabRestaurant.SelectedTabPage == tabAdisyon)
                if (Cihazlar.Select("BarkodTipi = '" + e.KeyPressEvent.DeviceName + "'").Count() != 0) txtBarkod.Focus();
        }
        #endregion
        /// <summary>
        /// Burdan ürün miktarları,ürün isimleri,masanın kategorisi,paket teslim alanı görünüm ayarları yapılıyor.
        /// </summary>
        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            // The processor ID is read again before the settings form opens, so it is current even
            // if the read in Load failed.
            IslemciID = Getir("Processor", "ProcessorId");
            TalteTia.Restaurant.Yeni.Ayarlar.FrmAyarlar frm = new TalteTia.Restaurant.Yeni.Ayarlar.FrmAyarlar(Sorgu, Baglanti, _Sirket, yetki);
            frm.Owner = this;
            frm.ShowDialog();
        }
        /// <summary>
        /// Shows the caller popup with the customer's name, address and phone, and stores the
        /// customer ID in its Tag. An ID of -1 disables the packages button.
        /// </summary>
        public void AramaGoster(string cariisim, string adres, string tel, int cariid)
        {
            FrmCallerID frmCallerID = new FrmCallerID(Sorgu, Baglanti, _Sirket, yetki, this);
            frmCallerID.lblCariIsim.Text = cariisim;
            frmCallerID.lblAdres.Text = adres;
            frmCallerID.lblTelefon.Text = tel;
            frmCallerID.Tag = cariid;
            if (cariid == -1)
                frmCallerID.btnPaketleri.Enabled = false;

            int destopWidth = Screen.PrimaryScreen.WorkingArea.Right;
            int destopHigth = Screen.PrimaryScreen.WorkingArea.Bottom;

            // Places the popup 10 pixels from the bottom-right corner of the primary working area.
            // Example: right 1920, bottom 1040 and a 400x200 form give a location of (1510, 830).
            int frmX = destopWidth - frmCallerID.Width - 10;
            int frmy = destopHigth - frmCallerID.Height - 10;

            frmCallerID.StartPosition = FormStartPosition.Manual;
            frmCallerID.Location = new Point(frmX, frmy);
            // TopMost keeps the popup above other windows so an incoming call is visible while
            // another form has focus.
            frmCallerID.BringToFront();
            frmCallerID.TopMost = true;
            frmCallerID.Show();

        }
    }
}
