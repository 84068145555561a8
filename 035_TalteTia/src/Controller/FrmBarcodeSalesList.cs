/*
 * Lists quick-sale invoices (FaturaTuru 'SF', FaturaTipi 'H') whose date plus time falls in a
 * chosen range, optionally limited to the users who recorded them, and shows the lines of the
 * focused invoice in a second grid. Load fills the user picker, Yenile runs the list query and
 * then AdisyonDetayGoster fetches the lines. Every query reuses the one SqlCommand passed in, so
 * each step clears its parameters and resets CommandText and CommandType before use. The owner
 * must be an FrmBarcodeSales: its posParametre changes the UI, and undoing an invoice calls its
 * FisGeriGetir.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;

namespace TalteTia.Controller
{
    public class FrmBarcodeSalesList : Form
    {
        /// <summary>
        /// Shared with the caller and with the GridAyari and YKHata helpers, so its parameters and
        /// text are overwritten by every step and must be reset before each query.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private Yetki yetki;
        /// <summary>
        /// Set from Owner in Load; later handlers depend on it, so they can only run after Load.
        /// </summary>
        private FrmBarcodeSales frm;

        private BarManager barManager1;
        private Bar bar2;
        private BarStaticItem barStaticItem1;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SkinBarSubItem skinBarSubItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private BarLargeButtonItem barLargeButtonItem3;
        private BarLargeButtonItem barLargeButtonItem4;
        private BarEditItem barEditItem1;
        private RepositoryItemComboBox txtKullanicilar;
        private BarHeaderItem barHeaderItem1;
        private GridControl grFaturaListesi;
        private GridView gvFaturaListesi;
        private PanelControl panelControl1;
        private SimpleButton btnYenile;
        private CheckedComboBoxEdit txtGarson;
        private TextEdit txtSaat2;
        private YKTarih txtTarih2;
        private TextEdit txtSaat;
        private YKTarih txtTarih;
        private Label label4;
        private Label label1;
        private Label label2;
        private GridControl grSatislarKalem;
        public GridView gvSatislarKalem;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private PanelControl panelControl2;
        private SimpleButton btnYazdir;
        private SimpleButton btnFaturaGeriAl;
        private IContainer components = null;

        public FrmBarcodeSalesList(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the default range to today 00:00 through tomorrow 00:00 and loads the active user
        /// names into the checked combo. This handler has no try/catch, so a failing query
        /// propagates.
        /// </summary>
        private void FrmBarcodeSalesList_Load(object sender, EventArgs e)
        {
            // A null Owner makes frm null and the next line throws; an owner of another type makes
            // the cast throw.
            frm = (FrmBarcodeSales)Owner;

            // With the Ingenico setting on, invoices cannot be undone from this list.
            if (frm.posParametre.IngenicoYazarkasaKullan)
                btnFaturaGeriAl.Visible = false;

            txtTarih.DateTime = DateTime.Now;
            txtSaat.Text = "00:00";
            txtTarih2.DateTime = DateTime.Now.AddDays(1);
            txtSaat2.Text = "00:00";
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "select KullaniciAdi from GALBELIX..Kullanici (NOLOCK) Where Aktif = 1";
            Sorgu.CommandType = CommandType.Text;
            using (var dt = new DataTable())
            {
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(dt);

                txtGarson.Properties.DataSource = dt;
            }
        }

        /// <summary>
        /// Disables Yenile while it runs, so AdisyonDetayGoster, which checks that flag, skips any
        /// line load the grid fires as its data source changes mid-refresh.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                btnYenile.Enabled = false;
                string kullaniciAdlari = "";

                // An empty selection leaves kullaniciAdlari as "", which the query's second OR
                // branch treats as "no user filter".
                if (Convert.ToString(txtGarson.EditValue).Length > 0)
                {
                    kullaniciAdlari = Convert.ToString(txtGarson.EditValue);
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // OdemeDurumu sums the undeleted cash (KasaHareketleri) and bank
                // (BankaHareketleri) rows whose BelgeNo and Tip match the invoice. It gives 'Kasa'
                // if only cash is positive, 'POS' if only bank is positive, 'Kasa ve POS' if both
                // are, and 'Tahsilat YOK' otherwise. The range test adds FaturaSaati to
                // FaturaTarihi before comparing.
                Sorgu.CommandText =
                    @"Select
*,
(Case When ISNULL((Select sum(KS.Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND
		   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) = '0' THEN 'Kasa'
	  When ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' AND
	       ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) = '0'  THEN 'POS'
	  When ISNULL((Select sum(Tutar) From KasaHareketleri KS(NOLOCK) Where KS.BelgeNo    collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = KS.Tip and KS.Silindi = '0'),0) > '0' AND
		   ISNULL((Select sum(Tutar) From BankaHareketleri BH(NOLOCK) Where BH.BelgeNo   collate Turkish_CI_AS = F.FaturaNo and F.FaturaTuru = BH.Tip and BH.Silindi = '0'),0) > '0' THEN 'Kasa ve POS'
		    ELSE 'Tahsilat YOK' End) OdemeDurumu
From Fatura F(NOLOCK)
Where (cast(F.FaturaTarihi as datetime) + cast(F.FaturaSaati as datetime)) BETWEEN CAST(@Baslangic as NVARCHAR(30)) and CAST(@Bitis as NVARCHAR(30)) and F.Silindi = 0  
and F.FaturaTipi IN ('H') and F.FaturaTuru = 'SF' and ((@Kullanici <> '' and F.KayitYapanKullanici IN (SELECT * from dbo.fnInOperationStringString(@Kullanici))) OR
     (@Kullanici = '' and @Kullanici = @Kullanici)) order by F.KayitTarihi";


                // Builds "yyyyMMdd HH:mm:ss.fff" by padding with "00" and keeping the last two
                // characters: month 3 gives "003", then "03". With txtSaat "08:30" the start ends
                // in "08:30:00.000". The year is not padded.
                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year +
                    ("00" + txtTarih.DateTime.Month)
                        .Substring(("00" + txtTarih.DateTime.Month).Length - 2, 2) + "" +
                    ("00" + txtTarih.DateTime.Day)
                        .Substring(("00" + txtTarih.DateTime.Day).Length - 2, 2) + " " +
                    txtSaat.Text + ":00.000");
                // The end time gets ":59.000", so the whole last minute is included; the default
                // 00:00 end covers up to tomorrow 00:00:59.
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year +
                    ("00" + txtTarih2.DateTime.Month)
                        .Substring(("00" + txtTarih2.DateTime.Month).Length - 2, 2) + "" +
                    ("00" + txtTarih2.DateTime.Day)
                        .Substring(("00" + txtTarih2.DateTime.Day).Length - 2, 2) + " " +
                    txtSaat2.Text + ":59.000");
                Sorgu.Parameters.AddWithValue("@Kullanici", kullaniciAdlari);
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                da.Fill(ds);
                grFaturaListesi.DataSource = ds.Tables[0];
                gvFaturaListesi.BestFitColumns();
                // Applies the saved layout under the key "gvBarcodeSalesFaturaListesi", the same
                // key FormClosing saves to.
                GridAyari.GridAyarYukle(gvFaturaListesi, this.ToString(), "gvBarcodeSalesFaturaListesi", Sorgu, _Sirket.KullaniciID);

                // Renames the Aciklama1 column returned by SELECT * for Ingenico setups.
                if (frm.posParametre.IngenicoYazarkasaKullan)
                    gvFaturaListesi.Columns["Aciklama1"].Caption = "Unique Id";

                // Must be re-enabled before AdisyonDetayGoster, which does nothing while Yenile is
                // disabled.
                btnYenile.Enabled = true;
                AdisyonDetayGoster();
            }
            catch (Exception Hata)
            {
                // Failures are logged through YKHata with the shared command instead of being
                // rethrown.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Hata.Message, Hata.ToString());
            }
            finally
            {
                // Runs on both success and failure, so the button never stays disabled.
                btnYenile.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the line grid from p_fat_FaturaSatirlariGetir for the focused invoice. It is
        /// called after a refresh and on every focus change or row click.
        /// </summary>
        private void AdisyonDetayGoster()
        {
            if (btnYenile.Enabled)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaSatirlariGetir";
                    // With no focused row, GetRowCellValue yields null, which becomes "", so the
                    // procedure receives an empty FaturaID.
                    Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToString(
                        gvFaturaListesi.GetRowCellValue(gvFaturaListesi.FocusedRowHandle, "FaturaID")));
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    DataTable st = new DataTable();
                    da.Fill(st);
                    grSatislarKalem.DataSource = st;
                    // Layout key "SatislarKalem" matches the key saved in FormClosing.
                    GridAyari.GridAyarYukle(gvSatislarKalem, this.ToString(), "SatislarKalem", Sorgu,
                        this._Sirket.KullaniciID);
                }
                catch (Exception Hata)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                        Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
        }

        /// <summary>
        /// After a Yes, previews and prints the focused invoice with the owner's DizaynKodu; a No
        /// does nothing.
        /// </summary>
        private void Yazdir()
        {
            DialogResult GridKaydet =
                MessageBox.Show("Kaydı yazdırmak istediğinize emin misiniz?", this.Text, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (GridKaydet == DialogResult.Yes)
            {
                int faturaId = Convert.ToInt32(gvFaturaListesi.GetRowCellValue(gvFaturaListesi.FocusedRowHandle,
                    "FaturaID"));
                YKUtilss.HizliMenuOnizleme(Convert.ToString(faturaId), frm.DizaynKodu, true, Sorgu,
                    _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
        }

        /// <summary>
        /// Saves both grid layouts on every close, including closing through Kapat and after an
        /// undo.
        /// </summary>
        private void FrmBarcodeSalesList_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridAyari.GridAyarKaydet(gvFaturaListesi, this.ToString(), "gvBarcodeSalesFaturaListesi", Sorgu,
                _Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(gvSatislarKalem, this.ToString(), "SatislarKalem", Sorgu, _Sirket.KullaniciID);
        }

        private void gvFaturaListesi_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            AdisyonDetayGoster();
        }

        /// <summary>
        /// A click on the row that already has focus does not change focus, so the lines are
        /// reloaded here as well.
        /// </summary>
        private void gvFaturaListesi_RowClick(object sender, RowClickEventArgs e)
        {
            AdisyonDetayGoster();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused. A focused row whose FaturaID is
            // empty is skipped without a message.
            if (gvFaturaListesi.FocusedRowHandle >= 0)
            {
                if (Convert.ToString(gvFaturaListesi.GetRowCellValue(gvFaturaListesi.FocusedRowHandle, "FaturaID")) !=
                    "")
                {
                    Yazdir();
                }
            }
            else
            {
                FrmTamam F = new FrmTamam("Yazdırılacak belge seçmelisiniz!!");
                F.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the focused invoice by loading DalneDor.dll and calling
        /// DalneDor.Fatura.FaturaAcNormal through reflection. The six arguments must match that
        /// method's parameters in order.
        /// </summary>
        private void gvFaturaListesi_DoubleClick(object sender, EventArgs e)
        {
            if (gvFaturaListesi.FocusedRowHandle >= 0)
            {
                string faturaTuru = Convert.ToString(gvFaturaListesi.GetRowCellValue(gvFaturaListesi.FocusedRowHandle,
                    "FaturaTuru"));
                int FaturaID =
                    Convert.ToInt32(gvFaturaListesi.GetRowCellValue(gvFaturaListesi.FocusedRowHandle, "FaturaID"));
                // The list query returns only 'SF' rows, so this permission check applies to every
                // row. The exception is not caught in this handler.
                if (faturaTuru == "SF")
                {
                    if (yetki.SatisFaturasiGor == false)
                        throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                }

                ObjectHandle handle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object fatura = handle.Unwrap();
                Type frmType = fatura.GetType();
                frmType.InvokeMember("FaturaAcNormal", BindingFlags.Default | BindingFlags.InvokeMethod, null, fatura,
                    new object[]
                    {
                        faturaTuru, FaturaID, Sorgu, Baglanti, _Sirket, yetki
                    });
            }
        }

        /// <summary>
        /// After confirmation, hands the focused FaturaID to the owner's FisGeriGetir and then
        /// closes the list, which triggers the layout save.
        /// </summary>
        private void btnFaturaGeriAl_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvFaturaListesi.FocusedRowHandle >= 0)
                {
                    DialogResult sec = MessageBox.Show(
                        "İşleme devam ederseniz ilgili Fişin fatura kayıt bilgileri silinecektir. Onaylıyor musunuz?",
                        "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only an explicit No aborts; the dialog offers just Yes and No.
                    if (sec == DialogResult.No)
                    {
                        return;
                    }

                    frm.FisGeriGetir(Convert.ToInt32(gvFaturaListesi.GetFocusedRowCellValue("FaturaID")));
                    Close();
                }
                else
                {
                    MessageBox.Show("Listeden Fatura Seçiniz");
                    return;
                }
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name,
                    Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Disposes only the designer components; the command and connection come from the caller
        /// and are left open.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, FormClosing, grid and button handlers. The time
        /// editors use a regex mask of 00–23 hours and 00–59 minutes, which keeps txtSaat text in
        /// the HH:mm form the parameter strings expect. Only the title and Kapat items are linked
        /// into the main bar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmBarcodeSalesList));
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            barStaticItem1 = new BarStaticItem();
            barLargeButtonItem1 = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            skinBarSubItem1 = new SkinBarSubItem();
            barLargeButtonItem2 = new BarLargeButtonItem();
            barLargeButtonItem3 = new BarLargeButtonItem();
            barLargeButtonItem4 = new BarLargeButtonItem();
            barEditItem1 = new BarEditItem();
            txtKullanicilar = new RepositoryItemComboBox();
            barHeaderItem1 = new BarHeaderItem();
            grFaturaListesi = new GridControl();
            gvFaturaListesi = new GridView();
            panelControl1 = new PanelControl();
            txtGarson = new CheckedComboBoxEdit();
            txtSaat2 = new TextEdit();
            txtTarih2 = new YKTarih();
            txtSaat = new TextEdit();
            txtTarih = new YKTarih();
            label4 = new Label();
            label1 = new Label();
            label2 = new Label();
            btnYenile = new SimpleButton();
            grSatislarKalem = new GridControl();
            gvSatislarKalem = new GridView();
            repositoryItemHyperLinkEdit1 = new RepositoryItemHyperLinkEdit();
            panelControl2 = new PanelControl();
            btnFaturaGeriAl = new SimpleButton();
            btnYazdir = new SimpleButton();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)txtKullanicilar).BeginInit();
            ((ISupportInitialize)grFaturaListesi).BeginInit();
            ((ISupportInitialize)gvFaturaListesi).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtGarson.Properties).BeginInit();
            ((ISupportInitialize)txtSaat2.Properties).BeginInit();
            ((ISupportInitialize)txtTarih2.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)txtTarih2.Properties).BeginInit();
            ((ISupportInitialize)txtSaat.Properties).BeginInit();
            ((ISupportInitialize)txtTarih.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)txtTarih.Properties).BeginInit();
            ((ISupportInitialize)grSatislarKalem).BeginInit();
            ((ISupportInitialize)gvSatislarKalem).BeginInit();
            ((ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[]
            {
                skinBarSubItem1, barStaticItem1, barLargeButtonItem1, barLargeButtonItem2, barLargeButtonItem3,
                barLargeButtonItem4, barEditItem1, barHeaderItem1
            });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 10;
            barManager1.RepositoryItems.AddRange(new RepositoryItem[] { txtKullanicilar });
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(barStaticItem1), new LinkPersistInfo(barLargeButtonItem1)
            });
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Hızlı Satış Fatura Listesi";
            barStaticItem1.Id = 1;
            barStaticItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.LeftIndent = 10;
            barStaticItem1.MergeOrder = 10;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.RightIndent = 10;
            barStaticItem1.TextAlignment = StringAlignment.Near;
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Alignment = BarItemLinkAlignment.Right;
            barLargeButtonItem1.Caption = "Kapat";
            barLargeButtonItem1.Id = 2;
            barLargeButtonItem1.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            barLargeButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            barLargeButtonItem1.LargeGlyph = Properties.Resources.cikis;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            barLargeButtonItem1.ItemClick += new ItemClickEventHandler(barLargeButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(1013, 56);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 707);
            barDockControlBottom.Size = new Size(1013, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 56);
            barDockControlLeft.Size = new Size(0, 651);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1013, 56);
            barDockControlRight.Size = new Size(0, 651);
            // 
            // skinBarSubItem1
            // 
            skinBarSubItem1.Caption = "skinBarSubItem1";
            skinBarSubItem1.Id = 0;
            skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barLargeButtonItem2
            // 
            barLargeButtonItem2.Alignment = BarItemLinkAlignment.Right;
            barLargeButtonItem2.Caption = "Sıralamayı Kaydet";
            barLargeButtonItem2.Glyph = (Image)resources.GetObject("barLargeButtonItem2.Glyph");
            barLargeButtonItem2.Id = 3;
            barLargeButtonItem2.LargeGlyph = (Image)resources.GetObject("barLargeButtonItem2.LargeGlyph");
            barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // barLargeButtonItem3
            // 
            barLargeButtonItem3.Alignment = BarItemLinkAlignment.Right;
            barLargeButtonItem3.Caption = "Sil";
            barLargeButtonItem3.Glyph = (Image)resources.GetObject("barLargeButtonItem3.Glyph");
            barLargeButtonItem3.Id = 5;
            barLargeButtonItem3.LargeGlyph = (Image)resources.GetObject("barLargeButtonItem3.LargeGlyph");
            barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barLargeButtonItem4
            // 
            barLargeButtonItem4.Caption = "Aktar";
            barLargeButtonItem4.Glyph = (Image)resources.GetObject("barLargeButtonItem4.Glyph");
            barLargeButtonItem4.Id = 6;
            barLargeButtonItem4.LargeGlyph = (Image)resources.GetObject("barLargeButtonItem4.LargeGlyph");
            barLargeButtonItem4.Name = "barLargeButtonItem4";
            barLargeButtonItem4.Visibility = BarItemVisibility.Never;
            // 
            // barEditItem1
            // 
            barEditItem1.Caption = "txtKullanicilar";
            barEditItem1.Edit = txtKullanicilar;
            barEditItem1.EditWidth = 200;
            barEditItem1.Id = 7;
            barEditItem1.Name = "barEditItem1";
            barEditItem1.Visibility = BarItemVisibility.Never;
            // 
            // txtKullanicilar
            // 
            txtKullanicilar.AutoHeight = false;
            txtKullanicilar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            txtKullanicilar.Name = "txtKullanicilar";
            // 
            // barHeaderItem1
            // 
            barHeaderItem1.Caption = "Kullanıcılar";
            barHeaderItem1.Id = 9;
            barHeaderItem1.Name = "barHeaderItem1";
            barHeaderItem1.Visibility = BarItemVisibility.Never;
            // 
            // grFaturaListesi
            // 
            grFaturaListesi.Dock = DockStyle.Fill;
            grFaturaListesi.Location = new Point(0, 115);
            grFaturaListesi.MainView = gvFaturaListesi;
            grFaturaListesi.MenuManager = barManager1;
            grFaturaListesi.Name = "grFaturaListesi";
            grFaturaListesi.Size = new Size(1013, 323);
            grFaturaListesi.TabIndex = 4;
            grFaturaListesi.ViewCollection.AddRange(new BaseView[] { gvFaturaListesi });
            // 
            // gvFaturaListesi
            // 
            gvFaturaListesi.GridControl = grFaturaListesi;
            gvFaturaListesi.Name = "gvFaturaListesi";
            gvFaturaListesi.OptionsBehavior.Editable = false;
            gvFaturaListesi.OptionsView.ColumnAutoWidth = false;
            gvFaturaListesi.OptionsView.ShowGroupExpandCollapseButtons = false;
            gvFaturaListesi.OptionsView.ShowGroupPanel = false;
            gvFaturaListesi.OptionsView.ShowViewCaption = true;
            gvFaturaListesi.ViewCaption = "Fatura Listesi";
            gvFaturaListesi.RowClick += new RowClickEventHandler(gvFaturaListesi_RowClick);
            gvFaturaListesi.FocusedRowChanged += new FocusedRowChangedEventHandler(gvFaturaListesi_FocusedRowChanged);
            gvFaturaListesi.DoubleClick += new EventHandler(gvFaturaListesi_DoubleClick);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(txtGarson);
            panelControl1.Controls.Add(txtSaat2);
            panelControl1.Controls.Add(txtTarih2);
            panelControl1.Controls.Add(txtSaat);
            panelControl1.Controls.Add(txtTarih);
            panelControl1.Controls.Add(label4);
            panelControl1.Controls.Add(label1);
            panelControl1.Controls.Add(label2);
            panelControl1.Controls.Add(btnYenile);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 56);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1013, 59);
            panelControl1.TabIndex = 5;
            // 
            // txtGarson
            // 
            txtGarson.Location = new Point(369, 31);
            txtGarson.Name = "txtGarson";
            txtGarson.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtGarson.Properties.Appearance.Options.UseFont = true;
            txtGarson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            txtGarson.Properties.DisplayMember = "KullaniciAdi";
            txtGarson.Properties.ValueMember = "KullaniciAdi";
            txtGarson.Size = new Size(117, 20);
            txtGarson.TabIndex = 85;
            // 
            // txtSaat2
            // 
            txtSaat2.EditValue = "";
            txtSaat2.Location = new Point(239, 31);
            txtSaat2.Name = "txtSaat2";
            txtSaat2.Properties.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtSaat2.Properties.Appearance.Options.UseFont = true;
            txtSaat2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtSaat2.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            txtSaat2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSaat2.Size = new Size(53, 20);
            txtSaat2.TabIndex = 84;
            // 
            // txtTarih2
            // 
            txtTarih2.EditValue = null;
            txtTarih2.Location = new Point(110, 31);
            txtTarih2.Name = "txtTarih2";
            txtTarih2.Properties.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtTarih2.Properties.Appearance.Options.UseFont = true;
            txtTarih2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    "T", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,
                    new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)
            });
            txtTarih2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            txtTarih2.Properties.Mask.EditMask = "99/99/0000";
            txtTarih2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtTarih2.Properties.MinValue = new DateTime(1904, 2, 4, 11, 16, 59, 546);
            txtTarih2.Size = new Size(123, 20);
            txtTarih2.TabIndex = 83;
            txtTarih2.TabStop = false;
            // 
            // txtSaat
            // 
            txtSaat.EditValue = "";
            txtSaat.Location = new Point(239, 8);
            txtSaat.Name = "txtSaat";
            txtSaat.Properties.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtSaat.Properties.Appearance.Options.UseFont = true;
            txtSaat.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            txtSaat.Properties.Mask.EditMask = "(([0-1][0-9])|([2][0-3])):([0-5][0-9])";
            txtSaat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSaat.Size = new Size(53, 20);
            txtSaat.TabIndex = 82;
            // 
            // txtTarih
            // 
            txtTarih.EditValue = null;
            txtTarih.Location = new Point(110, 8);
            txtTarih.Name = "txtTarih";
            txtTarih.Properties.Appearance.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtTarih.Properties.Appearance.Options.UseFont = true;
            txtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                    "T", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,
                    new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)
            });
            txtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            txtTarih.Properties.Mask.EditMask = "99/99/0000";
            txtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            txtTarih.Properties.MinValue = new DateTime(1904, 2, 4, 11, 16, 59, 546);
            txtTarih.Size = new Size(123, 20);
            txtTarih.TabIndex = 81;
            txtTarih.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(311, 34);
            label4.Name = "label4";
            label4.Size = new Size(51, 13);
            label4.TabIndex = 80;
            label4.Text = "Kullanıcı :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(15, 11);
            label1.Name = "label1";
            label1.Size = new Size(87, 13);
            label1.TabIndex = 78;
            label1.Text = "Başlangıç Tarihi :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(43, 34);
            label2.Name = "label2";
            label2.Size = new Size(62, 13);
            label2.TabIndex = 79;
            label2.Text = "Bitiş Tarihi :";
            // 
            // btnYenile
            // 
            btnYenile.Dock = DockStyle.Right;
            btnYenile.Image = (Image)resources.GetObject("btnYenile.Image");
            btnYenile.Location = new Point(863, 2);
            btnYenile.Name = "btnYenile";
            btnYenile.Size = new Size(148, 55);
            btnYenile.TabIndex = 1;
            btnYenile.Text = "Yenile";
            btnYenile.Click += new EventHandler(btnYenile_Click);
            // 
            // grSatislarKalem
            // 
            grSatislarKalem.Cursor = Cursors.Default;
            grSatislarKalem.Dock = DockStyle.Bottom;
            gridLevelNode1.RelationName = "Level1";
            grSatislarKalem.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode1 });
            grSatislarKalem.Location = new Point(0, 474);
            grSatislarKalem.MainView = gvSatislarKalem;
            grSatislarKalem.Name = "grSatislarKalem";
            grSatislarKalem.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemHyperLinkEdit1 });
            grSatislarKalem.Size = new Size(1013, 233);
            grSatislarKalem.TabIndex = 10;
            grSatislarKalem.TabStop = false;
            grSatislarKalem.ViewCollection.AddRange(new BaseView[] { gvSatislarKalem });
            // 
            // gvSatislarKalem
            // 
            gvSatislarKalem.GridControl = grSatislarKalem;
            gvSatislarKalem.Name = "gvSatislarKalem";
            gvSatislarKalem.OptionsBehavior.Editable = false;
            gvSatislarKalem.OptionsView.ColumnAutoWidth = false;
            gvSatislarKalem.OptionsView.ShowAutoFilterRow = true;
            gvSatislarKalem.OptionsView.ShowGroupExpandCollapseButtons = false;
            gvSatislarKalem.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            repositoryItemHyperLinkEdit1.AutoHeight = false;
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(btnFaturaGeriAl);
            panelControl2.Controls.Add(btnYazdir);
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Location = new Point(0, 438);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(1013, 36);
            panelControl2.TabIndex = 15;
            // 
            // btnFaturaGeriAl
            // 
            btnFaturaGeriAl.Dock = DockStyle.Right;
            btnFaturaGeriAl.Image = (Image)resources.GetObject("btnFaturaGeriAl.Image");
            btnFaturaGeriAl.Location = new Point(715, 2);
            btnFaturaGeriAl.Name = "btnFaturaGeriAl";
            btnFaturaGeriAl.Size = new Size(148, 32);
            btnFaturaGeriAl.TabIndex = 1;
            btnFaturaGeriAl.Text = "Faturayı Geri Al";
            btnFaturaGeriAl.Click += new EventHandler(btnFaturaGeriAl_Click);
            // 
            // btnYazdir
            // 
            btnYazdir.Dock = DockStyle.Right;
            btnYazdir.Image = (Image)resources.GetObject("btnYazdir.Image");
            btnYazdir.Location = new Point(863, 2);
            btnYazdir.Name = "btnYazdir";
            btnYazdir.Size = new Size(148, 32);
            btnYazdir.TabIndex = 0;
            btnYazdir.Text = "Yazdır";
            btnYazdir.Click += new EventHandler(btnYazdir_Click);
            // 
            // FrmBarcodeSalesList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1013, 707);
            this.Controls.Add(grFaturaListesi);
            this.Controls.Add(panelControl2);
            this.Controls.Add(grSatislarKalem);
            this.Controls.Add(panelControl1);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Name = "FrmBarcodeSalesList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Hızlı Satış Fatura Listesi";
            this.FormClosing += new FormClosingEventHandler(FrmBarcodeSalesList_FormClosing);
            this.Load += new EventHandler(FrmBarcodeSalesList_Load);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)txtKullanicilar).EndInit();
            ((ISupportInitialize)grFaturaListesi).EndInit();
            ((ISupportInitialize)gvFaturaListesi).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)txtGarson.Properties).EndInit();
            ((ISupportInitialize)txtSaat2.Properties).EndInit();
            ((ISupportInitialize)txtTarih2.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)txtTarih2.Properties).EndInit();
            ((ISupportInitialize)txtSaat.Properties).EndInit();
            ((ISupportInitialize)txtTarih.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)txtTarih.Properties).EndInit();
            ((ISupportInitialize)grSatislarKalem).EndInit();
            ((ISupportInitialize)gvSatislarKalem).EndInit();
            ((ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
