/*
 * Holds the state and helpers of a Windows Forms sales screen whose constructor receives a shared
 * SQL command and connection together with company and permission objects. Sale lines sit in the
 * dtKalemler table, and the grSatisList grid can show selections through the tlSatislar tile view
 * or the gvSatislar grid view. UrunSecilimi counts selected rows in the tile view when it is the
 * grid's MainView, and in the grid view otherwise; MiktarKontrolUrun needs a non-zero count before
 * it reads a row's Miktar value. Getir reads one property of a Win32_ WMI class. Most public
 * fields start at defaults such as empty tables, null ports and false flags, and the controls are
 * declared at the end.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels.Tcp;
using System.ServiceModel;
using System.Windows.Forms;
using CalraBex;
using BRIRODOR;
using QuaroVik;
using TalteTia.Controller;
using JalmeDex;
using MelraDor;
using NorreMex;
using MineTra;
using System.Resources;

namespace TalteTia
{
    /// <summary>
    /// Barkod İle Hızlı Satış Kodları
    /// </summary>
    public partial class FrmBarcodeSales : Form, IIncenico, IHugin
    {
        #region Türler
        /// <summary>
        /// Declares the user32 MapVirtualKey function, which turns a virtual-key code into a scan
        /// code or character value depending on uMapType and returns 0 when there is no
        /// translation.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int MapVirtualKey(uint uCode, uint uMapType);
        #endregion Türler

        #region Nesneler
        RawInput_dll.RawInput _rawinput;
        /// <summary>
        /// Compile-time constant fixed at true, so it can only change by editing this declaration,
        /// never at run time.
        /// </summary>
        const bool CaptureOnlyInForeground = true;



        /// <summary>
        /// The command and connection are references passed in by the constructor rather than
        /// created here, so the form shares the same objects with whoever passed them.
        /// </summary>
        System.Data.SqlClient.SqlCommand Sorgu;
        System.Data.SqlClient.SqlConnection Baglanti;

        /// <summary>
        /// Şirket Bilgileri
        /// </summary>
        public MineTra.Genel.SirketBilgileri _Sirket;

        /// <summary>
        /// Yetki Bilgisi
        /// </summary>
        public MineTra.Yetki yetki;
        #endregion Nesneler

        #region Değişkenler
        /// <summary>
        /// Defaults to the literal IDHizliSatis; because it is public, it can be replaced after
        /// construction.
        /// </summary>
        public string DizaynKodu = "IDHizliSatis";

        public bool Iade = false;

        /// <summary>
        /// MiktarKontrolUrun indexes these Rows with the row number it is given and reads the
        /// Miktar column, so that column must exist and hold a value Convert.ToDecimal accepts.
        /// </summary>
        public DataTable dtKalemler = new DataTable();

        public DataTable dtKasaHareketleri = new DataTable();

        public DataTable AltToplamlar = new DataTable();

        public DataTable dtCariIskonto = new DataTable();

        /// <summary>
        /// Starts as an empty list rather than null, so it can be enumerated or added to without a
        /// null check.
        /// </summary>
        public List<MineTra.Fatura.KdvAyrintisi> kdvler = new List<MineTra.Fatura.KdvAyrintisi>();

        DataTable dtTeraziBarkod = new DataTable();

        public DataTable dtIngenico = new DataTable();

        BRIRODOR.RemoteIngenico.kAction k_Action;

        BRIRODOR.Yazarkasa.RemoteHugin.kAction k_ActionHugin;

        public MineTra.Genel.GenelParametre genelParametre = new MineTra.Genel.GenelParametre();

        /// <summary>
        /// The auto-property initializer gives a fresh parameter object at construction, so it is
        /// not null unless something later assigns null.
        /// </summary>
        public MineTra.Pos.PosParametre posParametre { get; set; } = new MineTra.Pos.PosParametre();

        DataTable Cihazlar = new DataTable();


        /// <summary>
        /// Starts as null, so any reader must handle the case where no button has been assigned
        /// yet.
        /// </summary>
        SimpleButton secilibtn = null;

        BRIRODOR.RemoteIngenico.cTransfer mi_Transfer = null;

        Remote.cTransfer mi_TransferCaller = null;

        public bool IkinciGosterge = false;

        /// <summary>
        /// The remoting object reference and the TCP channel both start null; nothing here creates
        /// or registers them.
        /// </summary>
        System.Runtime.Remoting.ObjRef mi_Service = null;
        System.Runtime.Remoting.Channels.Tcp.TcpChannel mi_Channel = null;

        bool mb_WaitButton = false;

        public string IslemciID = "";

        public string FisAciklamasi = "";

        /// <summary>
        /// The limit starts at zero and both risk flags start false.
        /// </summary>
        public decimal riskLimiti = 0;
        public bool CariRiskAsimindaUyar = false;
        public bool CariRiskAsimindaDurdur = false;

        /// <summary>
        /// Created by this field initializer rather than being in the control list below, so it
        /// already exists when the constructor body calls InitializeComponent; UrunSecilimi
        /// compares its MainView with tlSatislar to decide which view to count.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grSatisList = new DevExpress.XtraGrid.GridControl();

        public decimal CariIndirim = 0;
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        string ParaCekmecesiCom = "";

        int GridGenisligi = 404;
        #endregion Değişkenler

        /// <summary>
        /// Builds the controls with InitializeComponent first, then stores the four arguments in
        /// fields without checking them for null. The two settings after that are static, so they
        /// apply to the whole application: they turn off the WinForms cross-thread call check for
        /// all controls and the DevExpress threading-problem detection.
        /// </summary>
        public FrmBarcodeSales(System.Data.SqlClient.SqlCommand sorgu, System.Data.SqlClient.SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            this.Sorgu = sorgu;
            this.Baglanti = baglanti;
            this._Sirket = _sirket;
            this.yetki = yetki;
            CheckForIllegalCrossThreadCalls = false;
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
        }

        #region Fonksiyonlar
        /// <summary>
        /// Returns tlSatislar's selected row count when tlSatislar is the current MainView of
        /// grSatisList, and gvSatislar's count for any other MainView; 0 means nothing is selected
        /// in that view.
        /// </summary>
        private int UrunSecilimi()
        {
            if (grSatisList.MainView == tlSatislar)
                return tlSatislar.SelectedRowsCount;
            else
                return gvSatislar.SelectedRowsCount;
        }
        /// <summary>
        /// Checks whether taking deger away from the Miktar of dtKalemler row row leaves zero or
        /// less. With no selection it shows a dialog and returns false. Otherwise it returns true,
        /// after showing a dialog, when the result is not positive, and false when it stays above
        /// zero. Example: Miktar 3 and deger 3 give 0, so true; Miktar 3 and deger 1 give 2, so
        /// false.
        /// </summary>
        private bool MiktarKontrolUrun(int row, decimal deger)
        {
            if (UrunSecilimi() == 0)
            {
                new MineTra.FrmTamam("Ürün seçmelisiniz.").ShowDialog();
                return false;
            }
            else
            {
                // row must be a valid index into dtKalemler.Rows, or indexing throws; a DBNull
                // Miktar makes Convert.ToDecimal throw InvalidCastException.
                decimal yeniMiktar = Convert.ToDecimal(dtKalemler.Rows[row]["Miktar"]);


                // The comparison is <=, so a reduction to exactly zero counts as invalid, not only
                // a negative result.
                if (yeniMiktar - deger <= 0)
                {
                    new MineTra.FrmTamam("Miktar 0 dan küçük olamaz!!").ShowDialog();
                    return true;
                }
                else return false;

            }

        }
        /// <summary>
        /// Starts false.
        /// </summary>
        bool terazi = false;

        #endregion
        #region Fonksiyonlar
        /// <summary>
        /// This builds a WMI query against the Win32_ class named by the argument and returns the
        /// named property of the first instance that can be read. It returns an empty string when
        /// there are no instances or WMI cannot be queried (Mono has no WMI).
        /// </summary>
        string Getir(string TableName, string MethodName)
        {
            // Example: TableName Processor gives the query Select * from Win32_Processor. The name
            // is joined to the query text unchecked, so it must be a valid WMI class suffix.
            ManagementObjectSearcher Query = new ManagementObjectSearcher("Select * from Win32_" + TableName);
            ManagementObjectCollection Sonuc;
            try { Sonuc = Query.Get(); } catch (Exception) { return ""; }
            foreach (ManagementObject mo in Sonuc)
            {
                try
                {
                    // ToString throws when the property value is null, and an unknown property
                    // name throws a ManagementException; either way the catch below handles it and
                    // the loop moves on to the next instance.
                    return mo[MethodName].ToString();
                }
                catch (Exception er)
                {
                    // Every unreadable instance shows its own message box, so a class with several
                    // such instances produces one box per instance before the empty result is
                    // returned.
                    MessageBox.Show(er.Message);
                }

            }
            return "";
        }
        #endregion Fonksiyonlar

        /// <summary>
        /// Both serial ports start null and must be created and opened before anything writes to
        /// them.
        /// </summary>
        public System.IO.Ports.SerialPort GostergeEkrani = null;

        public System.IO.Ports.SerialPort GostergeEkraniPosSafe = null;

        /// <summary>
        /// Starts at row 0.
        /// </summary>
        public int rowindex = 0;

        public string yazi = "";

        public bool fislimiti = false;

        #region Hugin
        BRIRODOR.Yazarkasa.RemoteHugin.cTransfer mi_TransferHugin = null;
        #endregion

        /// <summary>
        /// Starts at zero.
        /// </summary>
        public decimal daramiktari = 0;

        #region Kontroller
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnCikis;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitterControl UrunListResize;
        private DevExpress.XtraEditors.PanelControl pnlBarcodeSalesList;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnHizliCari;
        private DevExpress.XtraBars.BarLargeButtonItem btnIade;
        private DevExpress.XtraBars.BarLargeButtonItem btnFiyatGor;
        private DevExpress.XtraBars.BarLargeButtonItem btnFisYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem btnFaturaYazdir;
        private DevExpress.XtraBars.BarLargeButtonItem btnSepetListesi;
        private DevExpress.XtraBars.BarLargeButtonItem btnSepeteEkle;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private TalteTia.Controller.NumPad numPad1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnNakit;
        private DevExpress.XtraEditors.SimpleButton btnKrediKarti;
        private DevExpress.XtraEditors.SimpleButton btnVeresiye;
        private DevExpress.XtraEditors.SimpleButton btnOdemeAl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnUrunMiktarDegistir;
        private DevExpress.XtraEditors.SimpleButton btnUrunIndirimYap;
        private DevExpress.XtraEditors.SimpleButton btnUrunFiyatDegistir;
        private DevExpress.XtraEditors.SimpleButton btnUrunIptalEt;
        private DevExpress.XtraEditors.SimpleButton btnUrunIkramEt;
        private DevExpress.XtraEditors.SimpleButton btnUrunSatisIptal;
        private DevExpress.XtraBars.BarButtonItem btnKilitle;
        private DevExpress.XtraBars.BarButtonItem btnSatislar;
        private DevExpress.XtraBars.BarButtonItem btnUrunListesiAyarlar;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Unlike most controls in this list, this one is public, so code outside the form can read
        /// or set it directly.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit txtMiktar;
        private DevExpress.XtraBars.BarButtonItem btnYazdirAyarlar;
        private DevExpress.XtraEditors.SimpleButton btnStokRehber;
        private DevExpress.XtraBars.BarLargeButtonItem btnKisayol;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem2;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem3;
        private DevExpress.XtraBars.BarStaticItem lblKullanici;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public like txtMiktar, so its checked state can be read or changed from outside the
        /// form.
        /// </summary>
        public System.Windows.Forms.CheckBox checkfisyazdir;
        public System.Windows.Forms.Button button1;
        private DevExpress.XtraBars.BarLargeButtonItem btnAltaAl;
        public System.Windows.Forms.CheckBox txtFaturayaAktar;
        private DevExpress.XtraBars.BarButtonItem btnAramaListesi;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        public DevExpress.XtraEditors.TextEdit lbCariBakiyesi;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.ButtonEdit txtCariSecimi;
        public DevExpress.XtraEditors.TextEdit txtBarkod;
        /// <summary>
        /// UrunSecilimi counts this view's selection whenever it is the MainView of grSatisList.
        /// </summary>
        private DevExpress.XtraGrid.Views.Tile.TileView tlSatislar;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        /// <summary>
        /// UrunSecilimi counts this view's selection whenever tlSatislar is not the MainView of
        /// grSatisList.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSatislar;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        public DevExpress.XtraTab.XtraTabPage tabBakiye;
        public DevExpress.XtraEditors.TextEdit txtOdenenToplam;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.TextEdit txtIndirim;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit txtIkramToplam;
        public DevExpress.XtraEditors.TextEdit lblBakiye;
        public DevExpress.XtraTab.XtraTabPage tabDetayliBakiye;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsStokIsim;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsFiyat;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn8;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn9;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn10;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.GridControl grUrunler;
        private DevExpress.XtraGrid.Views.Tile.TileView tlUrunler;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn12;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rpsPicture;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn14;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn15;
        private DevExpress.XtraEditors.SimpleButton btnGridAyar;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraBars.BarButtonItem brnFisYazdirAyarlar;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsKdv;
        private DevExpress.XtraGrid.Columns.GridColumn colIskonto1;
        public DevExpress.XtraEditors.TextEdit txtBorcAlacak;
        private DevExpress.XtraGrid.Columns.GridColumn colBirim;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpsOlcuBirimi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtKalemToplamMiktar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraEditors.SimpleButton btnStokEkle;
        private DevExpress.XtraEditors.SimpleButton btnCariEkle;
        private DevExpress.XtraEditors.SimpleButton btnEslesmeBaslat;
        private DevExpress.XtraEditors.SimpleButton btnCariLimit;
        private DevExpress.XtraEditors.SimpleButton btnCariOkut;
        private DevExpress.XtraEditors.SimpleButton btnCariTahsilat;
        private DevExpress.XtraEditors.SimpleButton btnFiyatSecimi;
        private DevExpress.XtraEditors.SimpleButton btnDara;
        private DevExpress.XtraEditors.SimpleButton btnIndirimTutar;
        private DevExpress.XtraEditors.SimpleButton btnSonFaturaGeriAl;
        private DevExpress.XtraBars.BarButtonItem btnFisIptal;
        private DevExpress.XtraBars.BarButtonItem btnOdemeTamamla;
        private DevExpress.XtraBars.BarButtonItem btnMJOdemeAl;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem btnParaCekmecesiAc;
        private DevExpress.XtraBars.BarButtonItem btnSanalKlavye;
        public DevExpress.XtraEditors.TextEdit txtAraToplam;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem btnTasarimKaydet;
        private DevExpress.XtraBars.BarButtonItem btnTasarimSifirla;
        #endregion Kontroller
    }
}
