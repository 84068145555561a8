/*
 * Builds a Windows Forms window for a moving-stock depot report. The constructor fills every
 * filter editor (depots, branches, group codes, brand, model, colour and users) from stored
 * procedures. All of these queries run one after another through the single SqlCommand passed in.
 * The list button and grid scrolling then call Yenile with a page number held in sayfalama. An
 * optional ORDER BY clause is built only from grid column field names listed in a combo box.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AlleTo.Depo
{
	public partial class FrmHareketliDepoRaporu : Form
	{
		/// <summary>
		/// One command shared by every query in this form. Each use clears its parameters and sets
		/// CommandType and CommandText again, because the previous query's settings stay on the
		/// object.
		/// </summary>
		private SqlCommand Sorgu;

		private SqlConnection Baglanti;

		private SirketBilgileri _Sirket;

		private Yetki yetki;

		private DevExpress.Utils.Menu.DXMenuItem[] menuItems;

		private BarManager barManager1;

		private Bar bar2;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private GroupControl groupControl2;

		private GroupControl groupControl1;

		private BarStaticItem lbBaslik;

		private BarLargeButtonItem btnKapat;

		private XtraTabControl xtraTabControl1;

		private XtraTabPage tabBilgi1;

		private TextEdit txtUreticiKodu;

		private TextEdit txtBarkod;

		private TextEdit txtStokIsim;

		private LabelControl labelControl14;

		private LabelControl labelControl13;

		private LabelControl labelControl12;

		private LabelControl labelControl11;

		private LabelControl labelControl10;

		private LabelControl labelControl9;

		private LabelControl labelControl6;

		private LabelControl labelControl4;

		private LabelControl labelControl3;

		private LabelControl labelControl2;

		private LabelControl labelControl1;

		private LabelControl labelControl15;

		private SimpleButton btnListele;

		private XtraTabPage tabGecmis;

		private CheckEdit txtSilinenKayitlar;

		private LabelControl labelControl20;

		private LabelControl labelControl19;

		private LabelControl labelControl26;

		private LabelControl labelControl27;

		private BarSubItem menuYazdir;

		private BarLargeButtonItem btnOnizleme;

		private BarLargeButtonItem btnAyarlar;

		private LinkLabel linkLabel2;

		private LinkLabel linkLabel1;

		private CheckedComboBoxEdit txtSube;

		private CheckedComboBoxEdit txtGrupKodu1;

		private CheckedComboBoxEdit txtGrupKodu2;

		private CheckedComboBoxEdit txtGrupKodu3;

		private CheckedComboBoxEdit txtGrupKodu4;

		private CheckedComboBoxEdit txtGrupKodu5;

		private CheckedComboBoxEdit txtGrupKodu6;

		private YKTarih txtKayitTarihiBit2;

		private YKTarih txtKayitTarihiBas2;

		private CheckedComboBoxEdit txtKaydedenKullanicilar;

		private CheckedComboBoxEdit txtDuzenleyenKullanicilar;

		private CheckedComboBoxEdit txtDurumu;

		private LabelControl labelControl30;

		private CheckedComboBoxEdit txtKilitliOlanlar;

		private BarLargeButtonItem btnYazdir;

		private LabelControl labelControl16;

		private TextEdit txtAciklama;

		private LabelControl labelControl8;

		private CheckedComboBoxEdit txtRenk;

		private LabelControl labelControl7;

		private CheckedComboBoxEdit txtModel;

		private LabelControl labelControl5;

		private CheckedComboBoxEdit txtMarka;

		private RepositoryItemTextEdit rpsTutar;

		private RepositoryItemCheckEdit rpsSecim;

		private CheckEdit txtDegisenStoklar;

		public bool barkodListesi = false;

		private DataTable sonuc = new DataTable();

		/// <summary>
		/// Its Ondalik property is set from the OndalikFiyat stock parameter as a numeric format
		/// string. For example, a Deger of 2 gives "N2".
		/// </summary>
		private GenelParametre parametre = new GenelParametre();

		private string DizaynKodu = "HareketliDepoRaporu";

		private XtraTabPage tabHareket;

		private TextEdit txtBelgeNo;

		private LabelControl labelControl23;

		private LabelControl labelControl25;

		private CheckedComboBoxEdit txtGC;

		private TextEdit txtCariIsim;

		private LabelControl labelControl28;

		private CheckedComboBoxEdit txtDevirHareketi;

		private LabelControl labelControl29;

		private ButtonEdit txtCari;

		private YKTarih txtIslemTarihi2;

		private YKTarih txtIslemTarihi1;

		private LabelControl labelControl41;

		private TextEdit txtMiktar2;

		private TextEdit txtMiktar1;

		private LabelControl labelControl49;

		private LabelControl labelControl31;

		private LabelControl labelControl32;

		private TextEdit txtTutar2;

		private TextEdit txtTutar1;

		private LabelControl labelControl34;

		private TextEdit txtFiyat2;

		private TextEdit txtFiyat1;

		private LabelControl labelControl33;

		private CheckedComboBoxEdit txtBelgeTipi;

		private BarLargeButtonItem btnExcel;

		private GridControl gridExcel;

		private GridView gridvExcel;

		private SaveFileDialog saveFileDialog1;

		private TextEdit txtBakiye1;

		private TextEdit txtBakiye2;

		private LabelControl lbBakiye;

		private BarSubItem btnIslemler;

		private BarButtonItem barButtonItem1;

		/// <summary>
		/// Zero-based page index passed to Yenile. Listing resets it to 0, and scrolling to the
		/// last row raises it by one.
		/// </summary>
		public int sayfalama = 0;

		private int gosterim = 150;

		private bool calis = true;

		public GridView gvStoklar;

		private GridControl grStoklar;

		private CheckEdit txtSayfalamaYapma;

		private CheckedComboBoxEdit txtTeraziUrunu;

		private LabelControl lbTeraziUrunu;

		private XtraTabPage tabSiralama;

		private ComboBoxEdit txtSiralamaKolon1;

		private CheckBox txtSiralamaTers1;

		private Label label2;

		private Label label1;

		private CheckEdit txtBakiyeGosterme;

		private PanelControl panelControl2;

		private PanelControl pnlStokHareketAltToplam;

		private GridControl grStokHareketleriToplam;

		private GridView gvStokHareketleriToplam;

		private GridColumn ColGirenMiktar;

		private GridColumn colCikanMiktar;

		private GridColumn colGirenTutar;

		private GridColumn colCikanTutar;

		private LookUpEdit txtDepoSec;

		public ButtonEdit txtStokKod;

		private BarLargeButtonItem barLargeButtonItem1;

		private PopupMenu popupMenu1;

		private ContextMenuStrip contextMenuStrip1;

		private GridControl grEnvanter;

		private GridView gvEnvanter;

		private PanelControl panelControl1;

		private PanelControl panelControl3;

		private RadioGroup txtHesaplamaTipi;

		public ButtonEdit txtStokKod2;

		private BarSubItem barSubItem1;

		private BarButtonItem barButtonItem2;

		private BarButtonItem barButtonItem3;

		private BarLargeButtonItem btn_Yazdir;

		private BarLargeButtonItem btnExel;

		private BarButtonItem btnTasarimiKaydet;

		private BarButtonItem barButtonItem5;

		private BarLargeButtonItem barLargeButtonItem2;

		private BarLargeButtonItem btnTasarimiKydt;

		private BarButtonItem barButtonItem4;

		private IContainer components = null;

		/// <summary>
		/// ExecuteReader needs the connection to be open already, while SqlDataAdapter.Fill opens
		/// and closes a closed connection itself. The branch and parameter queries below therefore
		/// expect the passed connection to be open when the form is built.
		/// </summary>
		public FrmHareketliDepoRaporu(SqlCommand sorgu,SqlConnection baglanti,SirketBilgileri _sirket,MineTra.Yetki yetki)
		{
			InitializeComponent();
			Sorgu = sorgu;
			_Sirket = _sirket;
			Baglanti = baglanti;
			this.yetki = yetki;
			Name = "FrmHareketliDepoRaporu";
			Text = "Hareketli Depo Raporu";
			lbBaslik.Caption = Text;

			// These filter controls start hidden, and the footer and the subtotal panel under the
			// grid start shown.
			txtDegisenStoklar.Visible = false;
			txtTeraziUrunu.Visible = false;
			lbTeraziUrunu.Visible = false;

			tabHareket.PageEnabled = true;

			tabSiralama.PageVisible = true;
			tabHareket.PageVisible = true;
			gvStoklar.OptionsView.ShowFooter = true;
			pnlStokHareketAltToplam.Visible = true;

			// The depot list is loaded only when the licence includes Depo. Both branches set the
			// lookup's visibility from the same flag, so without the licence the lookup is hidden
			// and has no data source.
			if (yetki.Lisans.Depo)
			{
				// Clearing first drops any parameters the caller left on the command, so only
				// @Aktif and @Kullanici reach p_DepolarGetir.
				Sorgu.Parameters.Clear();
				Sorgu.CommandType = CommandType.StoredProcedure;
				Sorgu.CommandText = "p_DepolarGetir";
				Sorgu.Parameters.AddWithValue("@Aktif", true);
				Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
				using (DataTable dataTable = new DataTable())
				{
					SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
					adapter.Fill(dataTable);
					txtDepoSec.Properties.DataSource = dataTable;
				}
				txtDepoSec.Visible = yetki.Lisans.Depo;
			}
			else
			{
				txtDepoSec.Visible = yetki.Lisans.Depo;
			}
			Sorgu.Parameters.Clear();
			Sorgu.CommandType = CommandType.StoredProcedure;
			Sorgu.CommandText = "p_Subeler";
			// Each branch becomes a checked item whose value is SubelerID as text and whose
			// caption is code and name. For example, SubeKodu "01" and SubeAdi "Merkez" show as
			// "01 - Merkez". Every branch starts selected.
			using (SqlDataReader subeler = Sorgu.ExecuteReader())
			{
				while (subeler.Read())
				{
					txtSube.Properties.Items.Add(new CheckedListBoxItem(Convert.ToString(subeler["SubelerID"]), subeler["SubeKodu"] + " - " + subeler["SubeAdi"], CheckState.Checked));
				}
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_StokParametreleri";
			Sorgu.Parameters.AddWithValue("@Modul", "Stok");
			Sorgu.CommandType = CommandType.StoredProcedure;
			// Only the row named OndalikFiyat is used. If it appears more than once, the last one
			// wins. If it is absent, parametre.Ondalik keeps the value GenelParametre gives it.
			using (SqlDataReader reader = Sorgu.ExecuteReader())
			{
				while (reader.Read())
				{
					if (Convert.ToString(reader["ParametreAdi"]) == "OndalikFiyat")
						parametre.Ondalik = "N" + Convert.ToString(reader["Deger"]);
				}
			}

			// The same procedure is called nine times, and only @Tur changes. It fills six
			// group-code lists, then brand, model and colour, each in its own table.
			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu1");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtGrupKodu1.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu2");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtGrupKodu2.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu3");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtGrupKodu3.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu4");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtGrupKodu4.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu5");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtGrupKodu5.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "GrupKodu6");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtGrupKodu6.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "StokMarka");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtMarka.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "StokModel");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtModel.Properties.DataSource = dataTable;
			}

			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_GrupKodlariGetir";
			Sorgu.Parameters.AddWithValue("@Tur", "StokRenk");
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtRenk.Properties.DataSource = dataTable;
			}

			// The user list is fetched once. Each of the two editors gets its own copy, so
			// checking or filtering in one does not change the other's rows.
			Sorgu.Parameters.Clear();
			Sorgu.CommandText = "p_CariListesi_Kullanicilar";
			Sorgu.CommandType = CommandType.StoredProcedure;
			using (DataTable dataTable = new DataTable())
			{
				SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
				adapter.Fill(dataTable);
				txtKaydedenKullanicilar.Properties.DataSource = dataTable.Copy();
				txtDuzenleyenKullanicilar.Properties.DataSource = dataTable.Copy();
			}
			// The paging-off checkbox is always shown. The clear call below runs while the grid is
			// still empty, so RowCount is 0 and no cell is changed.
			txtSayfalamaYapma.Visible = true;
			btnTumunuKaldir_Click(null, null);
		}

		private void btnKapat_ItemClick(object sender,ItemClickEventArgs e)
		{
			Close();
		}

		private void FrmCariListesi_Load(object sender,EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), base.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion.ToString(), ex.Message, ex.ToString());
			}
		}

		/// <summary>
		/// Clears the tick of every listed row. The constructor calls it with no arguments,
		/// before any row is listed.
		/// </summary>
		private void btnTumunuKaldir_Click(object sender,EventArgs e)
		{
			// ColumnByFieldName returns null when the bound data has no Sec field. In that case
			// the method does nothing instead of writing to a missing column.
			if (gvStoklar.Columns.ColumnByFieldName("Sec") != null)
			{
				// Row handles 0 to RowCount-1 cover only the rows the view currently shows. Rows
				// hidden by a view filter keep their tick.
				for (int i = 0; i < gvStoklar.RowCount; i++)
					gvStoklar.SetRowCellValue(i, "Sec", false);
			}
		}

		/// <summary>
		/// A new listing always starts from the first page, so results from earlier pages or
		/// filters are not carried over.
		/// </summary>
		private void btnListele_Click(object sender,EventArgs e)
		{
			sayfalama = 0;
			Yenile(sayfalama);
		}

		/// <summary>
		/// Acts as endless scrolling. Each time the top row changes while the last loaded row is
		/// fully visible, the next page is requested. For example, after a listing, scrolling to
		/// the bottom sets sayfalama to 1 and calls Yenile(1). Checking txtSayfalamaYapma turns
		/// this off.
		/// </summary>
		private void gvCariler_TopRowChanged(object sender,EventArgs e)
		{
			if (!txtSayfalamaYapma.Checked && gvStoklar.IsRowVisible(gvStoklar.RowCount - 1) == RowVisibleState.Visible)
			{
				sayfalama++;
				Yenile(sayfalama);
			}
		}

		/// <summary>
		/// Returns the argument unchanged when no column is chosen or the typed text is not in the
		/// list. For example, kolon "StokKodu" with the reverse box ticked gives " Order By
		/// StokKodu desc", with two spaces before the name.
		/// </summary>
		private string SiralamaGetir(string siralama)
		{
			string kolon = txtSiralamaKolon1.Text.Trim();
			// The column name is pasted into SQL text, so only names that exactly match a combo
			// item, and therefore a grid field name, can reach the clause.
			if (kolon.Length > 0 && SiralamaKolonuVar(kolon))
			{
				siralama = " Order By ";
				siralama = siralama + " " + kolon + " " + Convert.ToString(txtSiralamaTers1.Checked ? "desc" : "asc");
			}
			return siralama;
		}

		/// <summary>
		/// Compares each combo item's text with the name, ordinal and case-sensitive. The blank
		/// first item can never match, because the caller passes only non-empty names.
		/// </summary>
		private bool SiralamaKolonuVar(string kolon)
		{
			foreach (object item in txtSiralamaKolon1.Properties.Items)
			{
				if (string.Equals(Convert.ToString(item), kolon, StringComparison.Ordinal))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Fills the sort list only while it is empty, so later calls keep the user's current
		/// choice. The list reflects gvStoklar's columns at the time of the first call, so it must
		/// run after the grid has columns.
		/// </summary>
		private void SiralamaDoldur()
		{
			if (txtSiralamaKolon1.Properties.Items.Count == 0)
			{
				txtSiralamaKolon1.Properties.Items.Clear();
				// The blank first entry lets the user choose no sorting. SiralamaGetir ignores
				// empty text and leaves the ORDER BY out.
				txtSiralamaKolon1.Properties.Items.Add("");

				for (int i = 0; i < gvStoklar.Columns.Count; i++)
				{
					txtSiralamaKolon1.Properties.Items.Add(gvStoklar.Columns[i].FieldName);
				}
			}
		}
	}
}
