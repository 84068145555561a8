/*
 * Runs a year-end transfer wizard on a DevExpress WizardControl. Load fills the working-year and
 * company choices and hooks the wizard's Next button. NextClick refuses to leave the first page
 * until a company is chosen, then asks for confirmation on the information page before starting
 * StartDevir on a new thread. That thread touches the UI through Ekranda, drives the navigation
 * buttons through Enable and reports failures on the completion page through Error.
 * CariKartlariSil empties two tables using whatever command it is handed.
 */
using DevExpress.XtraWizard;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Resources;
using MineTra;
using DevExpress.Utils;
using System.Net.Http;
using Newtonsoft.Json;

namespace NorlaVel.Islemler
{
    public partial class FrmDevirIslemleri : Form
    {
        private LayoutControl layoutControl1;
        private ComboBoxEdit txtCalismaYili;
        private ComboBoxEdit txtDevredilecekSirket;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem3;
        private WizardControl WZ_control;
        private CompletionWizardPage completionWizardPage1;
        private WizardPage WZ_Page1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private WizardPage WZ_Start;
        private LayoutControl layoutControl4;
        private LabelControl labelControl2;
        private LabelControl lbl_Islem1;
        private LayoutControlGroup layoutControlGroup4;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem lblIslem2;
        private DateEdit txtSonIslemTarihi;
        private CheckEdit txtBankaKartlariniAktar;
        private CheckEdit txtKasaKartlariniAktar;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private CheckEdit txtStokBakiyeleriniAktar;
        private CheckEdit txtCariBakiyeleriniAktar;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private ComboBoxEdit txtStokKartiFiyatSecimi;
        private LayoutControlItem layoutControlItem14;
        private CheckEdit txtBankaBakiyeleriniAktar;
        private CheckEdit txtKasaBakiyeleriniAktar;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem6;
        private CheckEdit txtTalepTeklifleriAktar;
        private CheckEdit txtSiparisleriAktar;
        private CheckEdit txtIrsaliyeleriAktar;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private ComboBoxEdit txtServisAktar;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem20;
        private WizardPage WZ_Bilgilendirme;
        private LayoutControl layoutControl3;
        private MemoEdit txtBilgilendirme;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem21;
        private ProgressBar progressBar1;
        private LayoutControlItem layoutControlItem4;
        private CheckEdit txtStokKartlariniAktar;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem7;
        private ProgressBar progressBar2;
        private LayoutControlItem layoutControlItem7;
        private Label lblIslem22;
        private Label lblIslem11;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem22;
        private CheckBox txtCekSenetAktar;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem23;
        private CheckBox txtK_OdenenCekler;
        private LayoutControlGroup LY_KendiCekim;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem9;
        private CheckBox txtM_Portfoy;
        private CheckBox txtM_TahsilEdilenler;
        private CheckBox txtM_IadeCekler;
        private CheckBox txtM_Ciro;
        private CheckBox txtK_IadeCekler;
        private CheckBox txtK_OdenmeyenCekler;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlGroup LY_MusteriCeki;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private EmptySpaceItem emptySpaceItem5;
        private SimpleButton btnTamamlanmamisBelge;
        private LayoutControlItem layoutControlItem31;
        private IContainer components = null;

        /// <summary>
        /// Holds the SirketKodu rows read in Load; the company combo's items are copied from it.
        /// </summary>
        DataTable sirketler = new DataTable();
        public FrmDevirIslemleri()
        {
            InitializeComponent();
            // StartDevir runs on a separate thread: it changes controls and wizard pages through
            // Ekranda, on this form's thread, and reads the chosen options directly, which
            // turning off cross-thread checks allows.
            CheckForIllegalCrossThreadCalls = false;
        }

        //Devir verilecek şirketler load olayıyla birlikte combo'ya aktarılıyor
        private void FrmDevirIslemleri_Load(object sender, EventArgs e)
        {
            // Offers eight years, from two years back through five years ahead inclusive, so the
            // default of next year set below is always among the items.
            for (int i = DateTime.Now.AddYears(-2).Year; i <= DateTime.Now.AddYears(5).Year; i++)
                txtCalismaYili.Properties.Items.Add(i.ToString());

            txtCalismaYili.Text = DateTime.Now.AddYears(1).Year.ToString();
            // The default last-transaction date is December 31 of the previous year, the closing
            // day of the year being carried over.
            txtSonIslemTarihi.DateTime = new DateTime(DateTime.Now.AddYears(-1).Year, 12, 31);
            #region CombologDoldur
            // AnaSayfa.Sorgu is a command shared with other code, so leftover parameters and
            // command type are cleared before this query reuses it.
            AnaSayfa.Sorgu.Parameters.Clear();
            AnaSayfa.Sorgu.CommandType = CommandType.Text;
            AnaSayfa.Sorgu.CommandText = "select SirketKodu from GALBELIX..Sirket(NOLOCK)";
            // SqlDataAdapter.Fill opens the command's connection if it is closed and closes it
            // again afterwards; a connection already open is left open.
            SqlDataAdapter da = new SqlDataAdapter(AnaSayfa.Sorgu);
            da.Fill(sirketler);
            // One combo item per row; Convert.ToString turns a DBNull code into an empty string
            // rather than throwing.
            foreach (DataRow item in sirketler.Rows)
                txtDevredilecekSirket.Properties.Items.Add(Convert.ToString(item["SirketKodu"]));
            #endregion
            // Both cheque option groups start disabled, so their checkboxes cannot be changed when
            // the form opens.
            LY_KendiCekim.Enabled = false;
            LY_MusteriCeki.Enabled = false;

            // The handler is attached here in Load, so page checks apply only after the form has
            // loaded.
            WZ_control.NextClick += WZ_control_NextClick;

        }

        //Sihirbaz ilerlerken kontrol ediliyor
        private void WZ_control_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            //Devir verilecek şirketi seçmediyse İşlemleri Sonlandır
            if (e.Page == WZ_Page1)
            {
                // An empty Text means no company was picked or typed; the transfer cannot proceed
                // without a target company.
                if (txtDevredilecekSirket.Text == "")
                {
                    XtraMessageBox.Show("Devir edilecek şirketi seçmelisiniz!!", "Devir İşlemi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting Handled cancels the move, so the wizard stays on this page until the
                    // user fixes the choice.
                    e.Handled = true;
                }
            }
            else if (e.Page == WZ_Bilgilendirme)
            {
                // This is the final gate before any data is changed; only OK lets the wizard
                // advance and the transfer start.
                DialogResult cvp = XtraMessageBox.Show("Devir işlemi yaptığınız ayarlarla başlayacaktır. Onaylıyor musunuz ?", "Devir İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (cvp == DialogResult.OK)
                {
                    // The worker is a foreground thread by default, so the process keeps running
                    // until StartDevir returns even if the form closes. The UI thread stays free
                    // to repaint the progress bars.
                    new Thread(StartDevir).Start();
                }
                else
                    e.Handled = true;
            }
        }

        //Wizard'ın ileri,geri, bitir butonlarının aktif/Pasif Edilmesini sağlar
        void Enable(WizardPage page, bool enab)
        {
            // Back, Next and Finish are always switched together, so a running step can lock the
            // whole wizard and release it in one call.
            page.AllowNext = enab;
            page.AllowFinish = enab;
            page.AllowBack = enab;
        }
        void Ekranda(MethodInvoker islem)
        {
            // Invoke runs the change on the thread that made the form's window and waits for it.
            // Without a window (not shown yet, or already closed) the change runs in place.
            if (InvokeRequired && IsHandleCreated)
                Invoke(islem);
            else
                islem();
        }
        //İşlem sırasında hata olursa sıhrbaz sayfasında göstereceğimiz yazı
        void Error(string ex)
        {
            // The completion page shows a fixed failure heading, with the passed message as its
            // detail line.
            completionWizardPage1.FinishText = "İşlem sırasında hata oluştu.";
            completionWizardPage1.ProceedText = ex;
        }
        void CariKartlariSil(SqlCommand sorgu)
        {
            // The command may carry parameters or a stored-procedure type from earlier use, so
            // both are reset before the batch text is set.
            sorgu.Parameters.Clear();
            sorgu.CommandType = CommandType.Text;
            // Neither delete has a WHERE clause, so every row in Cariler and then in
            // CariHareketleri is removed. Both statements run in one batch on the caller's
            // connection and in any transaction already attached to that command.
            sorgu.CommandText = $@"delete from Cariler
                                  delete from CariHareketleri
                                  ";
            // The returned row count is ignored, and a SQL error surfaces as a SqlException to the
            // caller.
            sorgu.ExecuteNonQuery();
        }
    }
}
