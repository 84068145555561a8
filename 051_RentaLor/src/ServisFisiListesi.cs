/*
 * A Windows Forms screen that filters service slips in SQL Server and lists them in a grid. From
 * there it either opens a chosen slip in FrmServisKayit1 or hands the slip's number back to the
 * form that opened it. On load it fills the filter lists from several queries and reads label text
 * through DilGetir. The F12 key handler and simpleButton1 both run Listele, which turns the filter
 * controls into parameters for the p_ServisFisListesi procedure and binds the result to
 * gvServisFisleri. All database work goes through one SqlCommand passed to the constructor, so
 * each step clears the parameters and sets CommandType and CommandText again before it runs. The
 * sayfa and gosterim fields carry paging into that procedure, and printing briefly raises gosterim
 * so that every matching row comes back.
 */
namespace RentaLor
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using BRIRODOR;
    using JalmeDex;
    using MineTra;
    using MineTra.Dil;
    using MineTra.Genel;
    using MineTra.Hata;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class ServisFisiListesi : Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnKapat;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grServisFisleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServisFisleri;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsMiktar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBilgi1;
        private DevExpress.XtraEditors.TextEdit txtIl;
        private DevExpress.XtraEditors.TextEdit txtIlce;
        private DevExpress.XtraEditors.TextEdit txtCariIsim;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFisNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtFisDurumu;
        private DevExpress.XtraEditors.TextEdit txtVergiNumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txtCepTelefonu;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtSube;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtUrunMarkasi;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtUrunModeli;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit txtGarantiDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit txtTekrarliTamir;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl lbSorumlusu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtRenk;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtModel;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtMarka;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtKilitliOlanlar;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txtUreticiKodu;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.TextEdit txtStokIsim;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit7;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit9;
        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit txtHizmetIsim;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private ButtonEdit buttonEdit1;
        private ButtonEdit txtCari;
        private PanelControl panelControl1;
        private SimpleButton btnTemizle;
        private DevExpress.XtraBars.BarLargeButtonItem btnYazdir;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnOnizleme;
        private DevExpress.XtraBars.BarButtonItem btnAyarlar;
        private TextEdit txtBolge;
        private LabelControl labelControl11;
        private LabelControl lbKayitSayisi;
        private TextEdit txtPlakaNo;
        private LabelControl lbPlakaNo;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtTeslimAlanPersonel;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGarantiHariciDurumu;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txtGarantiKapsami;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Command shared by every query in this form and passed on to FrmServisKayit1; each method
        /// reconfigures it before use, so no method can rely on the settings left by another.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// Kept only to hand on to a newly created FrmServisKayit1 in the double-click handler.
        /// </summary>
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Design code passed to HizliMenuOnizleme when printing.
        /// </summary>
        private string DizaynKodu = "IDServisListesi";
        private Yetki yetki;
        /// <summary>
        /// Filled with the focused row's FisNumarasi just before the form closes in picking mode,
        /// so the opener can read it after the form has closed.
        /// </summary>
        public string FisNumarasi = "";
        /// <summary>
        /// When true, double-clicking a row selects its slip number and closes the form instead of
        /// opening the slip for editing.
        /// </summary>
        public bool IDGetir = false;
        /// <summary>
        /// Holds the texts read by DilGetir; of the three values it fills, only PlakaNo is applied
        /// to a control here.
        /// </summary>
        private DilServis dil = new DilServis();
        private SplitterControl splitterControl2;
        private GridControl grCariDetay;
        private GridView gvCariDetay;
        public SimpleButton simpleButton1;
        private YKTarih txtTeslimTarihi2;
        private YKTarih txtTeslimTarihi1;
        private YKTarih txtKayitTarihi2;
        private YKTarih txtKayitTarihi1;
        private DevExpress.XtraEditors.GridLookUpEdit txtSorumlusu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private LabelControl labelControl12;
        private System.Windows.Forms.ComboBox txtModelYili;
        private int sayfa = 0;
        private int gosterim = 150;
        private DevExpress.XtraBars.BarButtonItem btnExcelAktar;
        /// <summary>
        /// One table instance reused for every listing: Listele clears and refills it rather than
        /// creating a new one, so the grid stays bound to the same object.
        /// </summary>
        private DataTable kayitlar = new DataTable();
        public ButtonEdit txtCariKod;

        /// <summary>
        /// Stores the injected command, connection, company info and permission object. DilGetir
        /// calls ExecuteReader directly, which needs the command's connection already open; the
        /// SqlDataAdapter fills open and close a closed connection on their own.
        /// </summary>
        public ServisFisiListesi(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            this.InitializeComponent();
            this.Sorgu = sorgu;
            this._Sirket = _sirket;
            this.Baglanti = baglanti;
            this.yetki = yetki;
        }

        /// <summary>
        /// Fills every filter list and then loads label texts. It all runs in one try block, so a
        /// failing query skips every later list and DilGetir, and the error is only logged through
        /// YKHata.Kaydet.
        /// </summary>
        private void ServisFisiListesi_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds years from 1950 up to 25 years past the current year, inclusive; the upper
                // bound reads DateTime.Now again on each pass.
                for (int i = 1950; i <= DateTime.Now.AddYears(25).Year; i++)
                    this.txtModelYili.Items.Add(i.ToString());

                // Clearing first matters because the shared command still holds the previous
                // step's parameters, such as @Tur, which would otherwise be sent to a procedure
                // that does not declare them.
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                this.Sorgu.CommandText = "p_ServisFisDurumlariGetir";
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtFisDurumu.Properties.DataSource = dt;
                }

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.Text;
                this.Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                // The group-code type comes from the control's Tag, so each list's category is set
                // on the control itself; a null Tag converts to an empty string.
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(this.txtUrunMarkasi.Tag));
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtUrunMarkasi.Properties.DataSource = dt;
                }

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.Text;
                this.Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(this.txtUrunModeli.Tag));
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtUrunModeli.Properties.DataSource = dt;
                }

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                // Fills the txtSorumlusu lookup; its selected EditValue is later sent unchanged as
                // @Sorumlusu.
                this.Sorgu.CommandText = "p_Servis_ServisPersoneli";
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtSorumlusu.Properties.DataSource = dt;
                }

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.Text;
                // Only rows with ServisPersoneli = 1 are offered; the checked values later become
                // the quoted list sent as @TeslimAlanPersonel.
                this.Sorgu.CommandText = "select CariID,CariIsim From vw_Cariler Where ServisPersoneli = 1";
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtTeslimAlanPersonel.Properties.DataSource = dt;
                }

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.Text;
                this.Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(this.txtGarantiKapsami.Tag));
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtGarantiKapsami.Properties.DataSource = dt;
                }

                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = System.Data.CommandType.Text;
                this.Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 and Tur = @Tur ";
                this.Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(this.txtGarantiHariciDurumu.Tag));
                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(this.Sorgu);
                    da.Fill(dt);
                    this.txtGarantiHariciDurumu.Properties.DataSource = dt;
                }

                this.DilGetir();
                // Detail grid starts empty; nothing in this form ever binds it, and Listele clears
                // it again.
                this.grCariDetay.DataSource = null;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Runs p_Dil for the "Servis" module and reads Adres/Deger pairs, copying the three
        /// recognised addresses into dil and ignoring all other rows. It has no error handling of
        /// its own: during load, failures reach that method's catch, and any other caller gets the
        /// exception.
        /// </summary>
        public void DilGetir()
        {
            this.Sorgu.Parameters.Clear();
            this.Sorgu.CommandText = "p_Dil";
            this.Sorgu.Parameters.AddWithValue("@Modul", "Servis");
            this.Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = this.Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    // Convert.ToString turns a DBNull Adres into an empty string, which matches no
                    // case, so such rows are skipped.
                    switch (Convert.ToString(dr["Adres"]))
                    {
                        case "PlakaNo":
                            this.dil.PlakaNo = Convert.ToString(dr["Deger"]);
                            break;
                        case "IMEINumarasi":
                            this.dil.IMEINumarasi = Convert.ToString(dr["Deger"]);
                            break;
                        case "SeriNumarasi":
                            this.dil.SeriNumarasi = Convert.ToString(dr["Deger"]);
                            break;
                    }
                }
                // The reader must be closed before the shared command runs anything else, because
                // a SqlConnection allows only one open reader unless multiple active result sets
                // are enabled.
                dr.Close();
            }
            // Convert.ToString makes a null PlakaNo an empty string, so the label keeps its
            // designer text when no translation row came back.
            if (Convert.ToString(this.dil.PlakaNo).Length > 0) this.lbPlakaNo.Text = this.dil.PlakaNo;
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
        }

        private void ServisFisiListesi_KeyUp(object sender, KeyEventArgs e)
        {
            // Unlike simpleButton1, this path does not reset sayfa, so it lists whatever page
            // index is currently set.
            if (e.KeyCode == Keys.F12)
            {
                this.Listele();
            }
        }

        /// <summary>
        /// Collects the filter values, runs p_ServisFisListesi into kayitlar, binds the grid,
        /// configures its key columns and then loads the saved layout. Any exception is logged and
        /// swallowed; because kayitlar is cleared first, a failed run leaves the grid showing an
        /// empty table.
        /// </summary>
        private void Listele()
        {
            try
            {
                kayitlar.Clear();
                string Durum = "";
                // A CheckedComboBoxEdit's EditValue is all checked values joined into one string,
                // and nothing checked gives an empty string, so the filter stays "".
                if (Convert.ToString(this.txtFisDurumu.EditValue).Length > 0)
                {
                    Durum = Convert.ToString(this.txtFisDurumu.EditValue);
                    // Wraps the whole checked string in one pair of quotes without splitting it,
                    // e.g. "1, 3" becomes "'1, 3'".
                    Durum = "'" + Durum.Trim() + "'";
                }
                string TeslimAlan = "";
                if (Convert.ToString(this.txtTeslimAlanPersonel.EditValue).Length > 0)
                {
                    TeslimAlan = Convert.ToString(this.txtTeslimAlanPersonel.EditValue);
                    // Quotes each checked value separately by turning the ", " separators into
                    // "','", e.g. "12, 15" becomes "N'12','15'".
                    TeslimAlan = "N'" + TeslimAlan.Trim().Replace(", ", "','") + "'";
                }

                string GarantiKapsami = "";
                if (Convert.ToString(txtGarantiKapsami.EditValue).Length > 0)
                {
                    // Unlike the two lists above, the warranty lists are passed as the raw checked
                    // string with no quoting added.
                    GarantiKapsami = Convert.ToString(txtGarantiKapsami.EditValue);
                }

                string GarantiHariciDurumu = "";
                if (Convert.ToString(this.txtGarantiHariciDurumu.EditValue).Length > 0)
                {
                    GarantiHariciDurumu = Convert.ToString(this.txtGarantiHariciDurumu.EditValue);
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_ServisFisListesi";
                // Page index and page size; the procedure decides which rows fall on page sayfa.
                Sorgu.Parameters.AddWithValue("@Sayfa", sayfa);
                Sorgu.Parameters.AddWithValue("@Gosterim", gosterim);
                Sorgu.Parameters.AddWithValue("@FisNo", this.txtFisNo.Text);
                Sorgu.Parameters.AddWithValue("@FisDurumu", Durum);
                // Date EditValues go in as they are, and AddWithValue infers each parameter's SQL
                // type from the runtime value.
                Sorgu.Parameters.AddWithValue("@KayitTarihi1", this.txtKayitTarihi1.EditValue);
                Sorgu.Parameters.AddWithValue("@KayitTarihi2", this.txtKayitTarihi2.EditValue);
                Sorgu.Parameters.AddWithValue("@TeslimTarihi1", this.txtTeslimTarihi1.EditValue);
                Sorgu.Parameters.AddWithValue("@TeslimTarihi2", this.txtTeslimTarihi2.EditValue);
                Sorgu.Parameters.AddWithValue("@Kod", this.txtCariKod.Text);
                Sorgu.Parameters.AddWithValue("@Isim", this.txtCariIsim.Text);
                Sorgu.Parameters.AddWithValue("@Ilce", this.txtIlce.Text);
                Sorgu.Parameters.AddWithValue("@Il", this.txtIl.Text);
                Sorgu.Parameters.AddWithValue("@Telefon", this.txtTelefon.Text);
                Sorgu.Parameters.AddWithValue("@CepTelefonu", this.txtCepTelefonu.Text);
                Sorgu.Parameters.AddWithValue("@VergiNumarasi", this.txtVergiNumarasi.Text);
                Sorgu.Parameters.AddWithValue("@Sorumlusu", this.txtSorumlusu.EditValue);
                Sorgu.Parameters.AddWithValue("@Bolge", this.txtBolge.Text);
                Sorgu.Parameters.AddWithValue("@PlakaNo", this.txtPlakaNo.Text);
                Sorgu.Parameters.AddWithValue("@GarantiDurumu", this.txtGarantiDurumu.Text);
                Sorgu.Parameters.AddWithValue("@GarantiKapsami", GarantiKapsami);
                Sorgu.Parameters.AddWithValue("@TekrarliTamir", this.txtTekrarliTamir.Text);
                Sorgu.Parameters.AddWithValue("@GarantiHariciDurumu", GarantiHariciDurumu);
                Sorgu.Parameters.AddWithValue("@TeslimAlanPersonel", TeslimAlan);
                // A blank or whitespace-only selection sends null instead of text; SqlClient omits
                // a parameter whose Value is null (as opposed to DBNull.Value), so the procedure
                // uses its declared default.
                Sorgu.Parameters.AddWithValue("@Marka", Convert.ToString(this.txtUrunMarkasi.EditValue).Trim().Length == 0 ? null : this.txtUrunMarkasi.EditValue);
                Sorgu.Parameters.AddWithValue("@Model", Convert.ToString(this.txtUrunModeli.EditValue).Trim().Length == 0 ? null : this.txtUrunModeli.EditValue);
                Sorgu.Parameters.AddWithValue("@Yili", this.txtModelYili.Text);
                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                // Fill adds rows to the cleared table; columns from earlier fills stay, and Fill
                // adds any new columns the result brings.
                da.Fill(this.kayitlar);
                da.Dispose();

                // Rebinding the same instance refreshes the grid; the detail grid is emptied so it
                // doesn't keep content from before the new listing.
                this.grServisFisleri.DataSource = this.kayitlar;
                this.grCariDetay.DataSource = null;
                this.gvServisFisleri.BestFitColumns();

                // These lines need the result set to contain ID, Renk and GenelToplam; a missing
                // column fails here, after the data is already bound, and the exception is logged.
                // ID stays hidden because the double-click and print handlers read it by name.
                this.gvServisFisleri.Columns["ID"].Visible = false;
                this.gvServisFisleri.Columns["ID"].OptionsColumn.AllowShowHide = false;
                // Renk is hidden but still read by CustomDrawCell to colour the FisDurum cell.
                this.gvServisFisleri.Columns["Renk"].Visible = false;
                this.gvServisFisleri.Columns["Renk"].OptionsColumn.AllowShowHide = false;
                this.gvServisFisleri.Columns["GenelToplam"].SummaryItem.FieldName = "GenelToplam";
                this.gvServisFisleri.Columns["GenelToplam"].SummaryItem.SummaryType = SummaryItemType.Sum;
                // Footer sum uses the current culture's number format with two decimals, e.g. a
                // total of 1234.5 shows as "Toplam=1,234.50" under a culture that uses commas for
                // thousands.
                this.gvServisFisleri.Columns["GenelToplam"].SummaryItem.DisplayFormat = "Toplam={0:n2}";
                this.gvServisFisleri.Columns["GenelToplam"].ColumnEdit = rpsMiktar;
                // Runs after the column setup above, under the same form name, "ServisFisListesi"
                // key and user ID that FormClosing saves with.
                GridAyari.GridAyarYukle(this.gvServisFisleri, this.ToString(), "ServisFisListesi", this.Sorgu, this._Sirket.KullaniciID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvServisFisleri_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles mean no data row is focused (for example a group row), so there is
            // no ID to use.
            if (this.gvServisFisleri.FocusedRowHandle < 0) return;
            if (!this.IDGetir)
            {
                FrmServisKayit1 fsfrontend = null;
                // Reuses an open FrmServisKayit1 found by name; otherwise it creates one with the
                // same shared command and connection.
                if (Application.OpenForms["FrmServisKayit1"] != null)
                    fsfrontend = (FrmServisKayit1)Application.OpenForms["FrmServisKayit1"];
                else
                    fsfrontend = new FrmServisKayit1(this.Sorgu, this.Baglanti, this._Sirket, this.yetki);
                WindowManager.Context.Show(fsfrontend);
                // The slip is loaded by the hidden ID column after the form is shown;
                // Convert.ToInt32 throws if that cell is empty.
                fsfrontend.FisGetir(Convert.ToInt32(this.gvServisFisleri.GetRowCellValue(this.gvServisFisleri.FocusedRowHandle, "ID")));
                fsfrontend.BringToFront();
            }
            else
            {
                // Picking mode returns the slip number through the public field rather than a
                // dialog result.
                this.FisNumarasi = Convert.ToString(this.gvServisFisleri.GetRowCellValue(this.gvServisFisleri.FocusedRowHandle, "FisNumarasi"));
                this.Close();
            }
        }

        private void groupControl1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Colours only the FisDurum cell, using the colour text in the row's hidden Renk column; a
        /// new ColorEdit is created for each painted cell so that it converts the text into a
        /// Color.
        /// </summary>
        private void gvServisFisleri_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "FisDurum")
            {
                try
                {
                    ColorEdit ce = new ColorEdit();
                    ce.Text = Convert.ToString(this.gvServisFisleri.GetRowCellValue(e.RowHandle, "Renk"));
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.BackColor = ce.Color;
                    e.Appearance.BackColor2 = ce.Color;
                    e.Appearance.ForeColor = Color.White;
                }
                catch (Exception ex)
                {
                    // A failure is logged for that cell only, and the cell is drawn with its
                    // default appearance.
                    YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        private void ServisFisiListesi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each grid's layout is saved under its own key for the current user; Listele loads
            // the first key back on the next listing.
            GridAyari.GridAyarKaydet(this.gvServisFisleri, this.ToString(), "ServisFisListesi", this.Sorgu, this._Sirket.KullaniciID);
            GridAyari.GridAyarKaydet(this.gvCariDetay, this.ToString(), "ServisFisListesiDetay", this.Sorgu, this._Sirket.KullaniciID);
        }

        public void simpleButton1_Click(object sender, EventArgs e)
        {
            // A new search always starts from the first page.
            sayfa = 0;
            this.Listele();
        }

        /// <summary>
        /// Resets the filters: checklist items are unchecked one by one, which also empties their
        /// EditValue, and the text editors and dates are set to empty strings.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            this.txtFisNo.Text = "";
            for (int i = 0; i < this.txtFisDurumu.Properties.Items.Count; i++)
                this.txtFisDurumu.Properties.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < this.txtUrunMarkasi.Properties.Items.Count; i++)
                this.txtUrunMarkasi.Properties.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < this.txtUrunModeli.Properties.Items.Count; i++)
                this.txtUrunModeli.Properties.Items[i].CheckState = CheckState.Unchecked;
            this.txtMarka.Text = this.txtModel.Text = this.txtGarantiDurumu.Text = this.txtTekrarliTamir.Text = this.txtSorumlusu.Text = "";
            this.txtKayitTarihi1.Text = this.txtKayitTarihi2.Text = this.txtTeslimTarihi1.Text = this.txtTeslimTarihi2.Text = "";

            this.txtCariKod.Text = this.txtCariIsim.Text = this.txtIl.Text = this.txtIlce.Text = this.txtTelefon.Text = this.txtCepTelefonu.Text = this.txtVergiNumarasi.Text = "";
            this.txtBolge.Text = "";
            for (int i = 0; i < this.txtGarantiKapsami.Properties.Items.Count; i++)
                this.txtGarantiKapsami.Properties.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < this.txtGarantiHariciDurumu.Properties.Items.Count; i++)
                this.txtGarantiHariciDurumu.Properties.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < this.txtTeslimAlanPersonel.Properties.Items.Count; i++)
                this.txtTeslimAlanPersonel.Properties.Items[i].CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Prints every row that matches the current filters, not just the visible page. It sets
        /// sayfa to 0 and gosterim very high, runs Listele, gathers the IDs from the grid and
        /// passes them to HizliMenuOnizleme. Because Listele swallows its own errors, a failed
        /// listing still leads to a preview built from whatever the grid then holds.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                sayfa = 0; // Sayfa 0 dan başlıyor
                gosterim = 99999999; // Yazdırmada tüm kayıtlar dönsün
                Listele();
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                string ID = string.Empty;
                // Reads the ID cell for handles 0 through RowCount - 1 and appends each with a
                // trailing comma.
                for (int i = 0; i < gvServisFisleri.RowCount; i++)
                {
                    stb.Append(Convert.ToString(gvServisFisleri.GetRowCellValue(i, "ID")) + ",");
                }
                // Drops the last comma, e.g. "5,8,13," becomes "5,8,13"; with no rows, ID stays
                // empty.
                if (stb.Length > 0)
                    ID = stb.ToString().Substring(0, stb.Length - 1);

                // Passes the ID list, the design code, the shared command, the user name, company
                // code and branch ID; the remaining arguments are fixed values.
                MineTra.YKUtilss.HizliMenuOnizleme(ID, DizaynKodu,
                             true,
                             Sorgu,
                             _Sirket.KullaniciAdi,
                             _Sirket.SirketKodu,
                             _Sirket.SubeID,
                             "",
                             null,
                             0);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // Runs whether printing succeeded or not, leaving paging at page 0 with 100 rows
                // per page for the next listing.
                sayfa = 0; // Sayfa 0 dan başlıyor
                gosterim = 100;
            }
        }
    }
}
