/*
 * A Windows form for editing çek/senet entries. Its add, save, delete and cancel buttons all go
 * through one method, Kaydet, which wraps each action in a SQL transaction on a command and
 * connection supplied by the caller. Delete runs the stored procedure p_CekSenetSil for the ID
 * kept in the form's Tag, removes the matching agenda entry, reloads the bordro grid and, if that
 * grid is now empty, clears the header fields. The caller must pass in an open connection, and
 * every database call here reuses the one shared SqlCommand.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using NorreMex;
using MineTra;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace GaldaRio
{
    public partial class FrmCekSenet : Form
    {

        /// <summary>
        /// A .NET numeric format string: "N2" shows 1234.5 as 1,234.50 under an English culture,
        /// that is two decimals with group separators. ondalik_sayi holds the same precision as a
        /// bare digit string, and the two are separate values, so changing one does not change the
        /// other.
        /// </summary>
        public string ondalik = "N2";
        public string ondalik_sayi = "2";
        MineTra.Genel.GenelParametre genelParametre = new MineTra.Genel.GenelParametre();
        MineTra.Fatura.CekSenetParametre ceksenetParametre = new MineTra.Fatura.CekSenetParametre();
        MineTra.Cari.CariParametreleri cariparametre = new MineTra.Cari.CariParametreleri();
        string ilkTarih;
        string ilkVadeTarihi;
        decimal riskLimiti = 0;
        /// <summary>
        /// Module key passed to GridAyarYukle, together with this form's name and the user ID, to
        /// load the saved layout of gvKayitlar.
        /// </summary>
        private const string OzelAlanModul = "CekSenet";
        decimal ilkTutar = 0;
        public string DizaynKoduBordro = "IDCekSenetBordro";
        const string DizaynKodu = "IDCekSenet";
        MineTra.Genel.SirketBilgileri _Sirket = new MineTra.Genel.SirketBilgileri();
        /// <summary>
        /// Both come from the caller and are shared rather than created here. Because one
        /// SqlCommand serves every call, each use must clear Parameters and set CommandType and
        /// CommandText again, or values left from an earlier call would leak into the next one.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        MineTra.Yetki yetki;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private MineTra.YKControlIslem ykIslem;
        private DevExpress.XtraEditors.CheckEdit txtCariHareketineIslensin;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtSeriNo;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtKesideYeri;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtSube;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtBanka;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbOdemeTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtKayitYapanKullanici;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtDuzenlemeYapanKullanici;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lbCiroEden;
        private DevExpress.XtraEditors.LabelControl lbAsilBorclu;
        private DevExpress.XtraEditors.ButtonEdit txtCiroEden;
        private DevExpress.XtraEditors.ButtonEdit txtAsilBorclu;
        private DevExpress.XtraEditors.RadioGroup txtAC;
        private DevExpress.XtraEditors.RadioGroup txtTipi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private MineTra.MyControls.MyAmountEdit txtTutar;
        private DevExpress.XtraEditors.TextEdit txtDuzenlemeTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraGrid.GridControl grKayitlar;
        private DevExpress.XtraEditors.TextEdit txtKayitTarihi_DB;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.ButtonEdit txtBordroNo;
        private DevExpress.XtraBars.BarLargeButtonItem btnIslemler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rpsSil;
        public DevExpress.XtraEditors.ComboBoxEdit txtIslemTuru;
        public DevExpress.XtraGrid.Views.Grid.GridView gvKayitlar;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtRaporKodu;
        private DevExpress.XtraEditors.TextEdit txtTakipNo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ButtonEdit txtHesapNo;
        private MineTra.YKTarih txtOdemeTarihi;
        private MineTra.YKTarih txtVadeTarihi;
        private MineTra.YKTarih txtKayitTarihi;
        private DevExpress.XtraEditors.PanelControl pnlUstBilgi;
        private System.Windows.Forms.TabControl tabCekSenet;
        private System.Windows.Forms.TabPage tabGenelBilgiler1;
        private System.Windows.Forms.TabPage tabEkBilgiler;
        private DevExpress.XtraEditors.MemoEdit txtAciklama1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnCekSenetIslemleri;
        private DevExpress.XtraBars.BarButtonItem btnTopluCekSenetGirisi;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvani;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lblOrtalamaValor;
        private DevExpress.XtraEditors.CheckEdit txtHatirlatma;
        private DevExpress.XtraEditors.TextEdit txtVadeGunu;
        private DevExpress.XtraBars.BarLargeButtonItem btnBordroYazdir;
        private DevExpress.XtraBars.BarButtonItem btnBordroOzizleme;
        private DevExpress.XtraBars.BarButtonItem btnBordroAyarlar;

        /// <summary>
        /// Only stores the shared objects and does not open the connection. Baglanti must already
        /// be open before any button reaches Kaydet, because BeginTransaction throws
        /// InvalidOperationException on a closed connection.
        /// </summary>
        public FrmCekSenet(SqlCommand sorgu, SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }
        private void FrmCekSenet_Load(object sender, EventArgs e)
        {
            try
            {
                // Forward, back and refresh stay disabled on this form. Only the four editing
                // buttons are wired to handlers here, and each of them ends up in Kaydet.
                ykIslem.btnIleri.Enabled = false;
                ykIslem.btnGeri.Enabled = false;
                ykIslem.btnYenile.Enabled = false;
                ykIslem.btnKaydet.Click += new EventHandler(btnKaydet_Click);
                ykIslem.btnEkle.Click += new EventHandler(btnEkle_Click);
                ykIslem.btnSil.Click += new EventHandler(btnSil_Click);
                ykIslem.btnVazgec.Click += new EventHandler(btnVazgec_Click);
                // Setup runs in this order: read parameters, clear the fields, then load data.
                ParametreleriOku();
                Temizle();
                Yenile();
                this.txtKayitTarihi.FarkliYildaUyariVer = false;
                this.txtOdemeTarihi.FarkliYildaUyariVer = false;

                this.txtVadeTarihi.FarkliYildaUyariVer = false;
                // The handler is called directly with null arguments so that its effects apply to
                // the initial selection, which raises no change event on its own.
                txtIslemTuru_SelectedIndexChanged(null, null);
                MineTra.Genel.GridAyari.GridAyarYukle(gvKayitlar, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);

            }
            catch (Exception Err22)
            {
                // A failure during setup is logged and the form still opens. It may then be only
                // partly initialised, for example with handlers wired but no data loaded.
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Err22.Message, Err22.ToString());
            }
        }
        /// <summary>
        /// Shared change handler for the editors. Any edit enables Kaydet again, which matters
        /// after an update has disabled it.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            ykIslem.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Each of these four handlers only picks the action passed to Kaydet. All the real work,
        /// the transaction and the button state changes happen there.
        /// </summary>
        void btnVazgec_Click(object sender, EventArgs e)
        {
            Kaydet(MineTra.Fatura.KayitIslemi.VazgecIslemi);
        }

        void btnSil_Click(object sender, EventArgs e)
        {
            Kaydet(MineTra.Fatura.KayitIslemi.SilIslemi);
        }

        void btnEkle_Click(object sender, EventArgs e)
        {
            Kaydet(MineTra.Fatura.KayitIslemi.EkleIslemi);
        }

        void btnKaydet_Click(object sender, EventArgs e)
        {
            Kaydet(MineTra.Fatura.KayitIslemi.UpdateIslemi);
        }

        /// <summary>
        /// Runs the chosen action inside one transaction, commits it, calls Yenile, then sets the
        /// toolbar buttons for that action. Everything the action does through Sorgu between
        /// BeginTransaction and Commit belongs to the same transaction. For delete, that means the
        /// record and its agenda entry are removed together or not at all.
        /// </summary>
        private void Kaydet(MineTra.Fatura.KayitIslemi islem)
        {
            using (SqlTransaction trans = Baglanti.BeginTransaction())
            {
                // Required by ADO.NET: once a connection has a pending transaction, SqlCommand
                // will not execute unless the command carries that transaction.
                Sorgu.Transaction = trans;
                try
                {
                    DialogResult DR;
                    string cariunvan;
                    switch (islem)
                    {
                        case MineTra.Fatura.KayitIslemi.EkleIslemi:
                            // Add saves and then clears the form for the next entry. Update saves
                            // but keeps the current contents on screen.
                            KayitIslemiGerceklestir();
                            Temizle();

                            break;
                        case MineTra.Fatura.KayitIslemi.UpdateIslemi:
                            KayitIslemiGerceklestir();

                            break;
                        case MineTra.Fatura.KayitIslemi.SilIslemi:
                            // If the user answers No, nothing runs, the empty transaction is still
                            // committed, and the form stays as it was.
                            DR = MessageBox.Show("Silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DR == DialogResult.Yes)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_CekSenetSil";
                                // The form's Tag holds the current record's ID. Convert.ToInt32
                                // turns a null Tag into 0.
                                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(this.Tag));
                                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                Sorgu.ExecuteNonQuery();

                                // Ajanda kaydı siliniyor. static tip bilgisi Çek senette CS olarak gönderiliyor. CS ile Ajandadan gelen kayıtlar ile karışmasın diye CS eklenmiş.
                                BRIRODOR.SelveNia.AppointmentsDelete(Sorgu, Convert.ToString(this.Tag), "CS");

                                // Clearing comes before reloading the bordro so that the grid's
                                // row count reflects what is left after the delete.
                                Temizle();
                                CekSenetBordroGetir();
                                // When the last entry of the bordro has been deleted, the account
                                // and bordro fields are reset the same way Cancel resets them. -1
                                // in the account's Tag is the value this form uses for "no
                                // account".
                                if (gvKayitlar.RowCount == 0)
                                {
                                    cariunvan = "";
                                    txtCariUnvani.Text = cariunvan;
                                    txtBordroNo.Text = cariunvan;
                                    txtCariUnvani.Text = cariunvan;
                                    txtCariUnvani.Tag = -1;
                                }
                                // Save is enabled again after a delete so that the remaining
                                // bordro can be saved.
                                ykIslem.btnKaydet.Enabled = true;

                            }
                            break;
                        case MineTra.Fatura.KayitIslemi.VazgecIslemi:
                            // Cancel runs no SQL. It only resets the fields, so its transaction
                            // commits with no changes.
                            Temizle();
                            cariunvan = "";
                            txtCariUnvani.Text = cariunvan;
                            txtBordroNo.Text = cariunvan;
                            txtCariUnvani.Text = cariunvan;
                            txtCariUnvani.Tag = -1;
                            break;
                    }

                    // The commit happens only after the whole switch has finished. An exception in
                    // any step before this line jumps to the catch and rolls back everything that
                    // step and earlier steps wrote.
                    trans.Commit();
                    Yenile();

                    // Button states are set only after a successful commit, so a failed action
                    // leaves them as they were.
                    switch (islem)
                    {
                        case MineTra.Fatura.KayitIslemi.EkleIslemi:
                            ykIslem.btnKaydet.Enabled = true;
                            break;
                        case MineTra.Fatura.KayitIslemi.UpdateIslemi:
                            // After an update, save stays off until an editor change calls
                            // DegisiklikKontrolu.
                            ykIslem.btnKaydet.Enabled = false;
                            break;
                        case MineTra.Fatura.KayitIslemi.SilIslemi:

                            break;
                        case MineTra.Fatura.KayitIslemi.VazgecIslemi:
                            // After cancel the form is empty, so there is nothing to delete and
                            // Sil is turned off.
                            ykIslem.btnKaydet.Enabled = true;
                            ykIslem.btnSil.Enabled = false;
                            break;
                        case MineTra.Fatura.KayitIslemi.MailGonder:

                            break;
                        case MineTra.Fatura.KayitIslemi.Yazdir:

                            break;
                    }
                }
                catch (Exception Err22)
                {
                    // Any failure undoes the delete and the appointment removal together. The
                    // error is logged and shown in YKHata's error window, not rethrown, and the
                    // button states set after Commit stay unchanged.
                    trans.Rollback();
                    MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Err22.Message, Err22.ToString());
                }
                finally
                {
                    // After a commit or rollback the transaction is finished. Leaving it on the
                    // shared Sorgu would make later commands fail with InvalidOperationException,
                    // so it is cleared whether or not the action succeeded.
                    Sorgu.Transaction = null;
                }
            }
        }
    }
}
