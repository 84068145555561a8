/*
 * A stock list window that the constructor sets up for one report mode, choosing the caption, the
 * form Name, the layout design key and which layout items and buttons show. The constructor then
 * reads the price and balance decimal settings and applies them to the grid masks. Load attaches
 * the event handlers, restores the user's saved layout for the chosen design key and makes a few
 * more mode-specific changes. Every database call reuses the one shared SqlCommand Sorgu, so each
 * use first clears its parameters and resets its command type and text. Double-clicking a row
 * opens the stock card, or in movement mode hands the row to HareketAc.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using BRIRODOR;
using MineTra;
using MineTra.Genel;
using MineTra.Stok;
using Hata = MineTra.Hata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using AlleTo.Depo;

namespace MelraDor.Listeler
{
    public partial class FrmStokListe : Form
    {
        /// <summary>
        /// Key under which the layout is saved, loaded and deleted through GridAyari. The
        /// constructor replaces this default according to the mode, so Load restores a different
        /// saved layout for each report type.
        /// </summary>
        private string DizaynKodu = "MelraDorListesi";

        bool ilkacilis = false;
        /// <summary>
        /// Set by the caller after construction and before the form loads. When true, Load renames
        /// the report and puts 1 in the idle-days box.
        /// </summary>
        public bool IslemGormeyen = false;
        /// <summary>
        /// Holds the numeric format strings built in the constructor, each being "N" followed by a
        /// digit count read from the database.
        /// </summary>
        GenelParametre parametre = new GenelParametre();
        bool calisti = false;
        /// <summary>
        /// Gets its six columns only in ModelEtiket mode. In every other mode the table has no
        /// columns. Columns added this way without a type are strings.
        /// </summary>
        DataTable TopluStok = new DataTable();
        /// <summary>
        /// Set to true only by the layout reset, just before the form closes.
        /// </summary>
        bool kapat = false;
        private IContainer components = null;
        /// <summary>
        /// The constructor runs two queries through sorgu before it returns, so sorgu must be ready
        /// to execute at once, with its connection already open.
        /// </summary>
        public FrmStokListe(StokListesiIslem _islem, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            // Has to run before the mode switch, because the switch changes controls that the
            // designer creates.
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
            islem = _islem;

            // A mode with no case here keeps the designer's visibility settings and the default
            // design key.
            switch (islem)
            {
                case StokListesiIslem.KritikStok:
                    {
                        Text = "Kritik Stok Raporu";
                        DizaynKodu = "IDKritikStokRaporu";
                        Name = "Kritik Stok Raporu";
                        LY_StokEnvanterFiyatTipi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        LY_IslemGormeyenStoklar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_StokBakiye1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_StokBakiye2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        btnYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        btnOnizleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barbuton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_StokEnvanterFiyatTipi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    }
                case StokListesiIslem.Perakende:
                    {
                        Text = "Stok Analiz Raporu";
                        DizaynKodu = "MelraDorListesi";
                        // Changing Name also changes the key under which Application.OpenForms
                        // finds this form.
                        Name = "FrmStokAnalizRaporu";
                        LY_StokAnaliz.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    }
                case StokListesiIslem.OzelRaporlar:
                    {
                        Text = "Stok Ozel Raporu";
                        DizaynKodu = "MelraDorOzelRaporu";
                        Name = "Stok Ozel Raporu";
                        LY_Toplam.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        LY_StokEnvanterFiyatTipi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        LY_IslemGormeyenStoklar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_StokBakiye1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_StokBakiye2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        btnYazdir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        btnOnizleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        barbuton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        layoutControlItem38.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItem54.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_EksiBakiyeGetirme.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        LY_SifirBakiyeGetirme.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        txtGrupkodlariniGetir.Visible = false;
                        txtFiyatlariGetir.Visible = false;
                        break;
                    }
                case StokListesiIslem.Stok:
                    {
                        Text = "Stok Listesi";
                        DizaynKodu = "MelraDorListesi";
                        Name = "FrmStokListesi";
                        btnTopluGuncelleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        string ButonText = "Yeni Stok Kartı";
                        if (islem == StokListesiIslem.Model)
                            ButonText = "Yeni Model Kartı";
                        // Builds the stock mode context entries, each with its own click handler,
                        // and stores them in menuItems. Only the first entry starts a menu group.
                        DXMenuItem itemStok = new DXMenuItem(ButonText, Stok_Click);
                        itemStok.BeginGroup = true;
                        DXMenuItem itemHareket = new DXMenuItem("Hareket Raporu", itemHareket_Click);
                        DXMenuItem itemDevir = new DXMenuItem("Devir Girişi", itemDevir_Click);
                        DXMenuItem itemIstatistik = new DXMenuItem("Stok İstatistik", itemIstatistik_Click);
                        menuItems = new DXMenuItem[] { itemStok, itemHareket, itemDevir, itemIstatistik };
                        break;

                    }
                case StokListesiIslem.Model:
                    {
                        Text = "Model Listesi";
                        DizaynKodu = "MelraDorListesi";
                        Name = "FrmModelListesi";
                        break;
                    }
                case StokListesiIslem.BarkodEtiket:
                    {
                        Text = "Birim Barkod Etiket Listesi";
                        DizaynKodu = "IDBarkodListesi";
                        Name = "FrmBarkodListesi";
                        break;
                    }
                case StokListesiIslem.ModelEtiket:
                    {
                        Text = "Etiket Listesi";
                        DizaynKodu = "IDBarkodListesi";
                        Name = "FrmBarkodListesi";
                        LY_BarkodIslemleri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        Lyt_StokFiyatiDegisenler.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // Formatting to a date-only string and parsing it back drops the time of
                        // day. If the current time is 14:35 on some day, the range becomes 00:00
                        // that day to 00:00 the next day.
                        txtStokFiyatDegismeTarihi1.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                        txtStokFiyatDegismeTarihi2.DateTime = Convert.ToDateTime(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
                        lytTopluStokSecimi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        // These column names match the fields that the bulk label selection stores
                        // for each chosen stock.
                        TopluStok.Columns.Add("StokID");
                        TopluStok.Columns.Add("StokKod");
                        TopluStok.Columns.Add("StokIsim");
                        TopluStok.Columns.Add("Miktar");
                        TopluStok.Columns.Add("BarkodAciklama");
                        TopluStok.Columns.Add("Barkod");
                        break;
                    }
                case StokListesiIslem.Hareketler:
                    {
                        Text = "Stok Hareket Raporu";
                        DizaynKodu = "MelraDorHareketListesi";
                        Name = "FrmStokHareketListesi";
                        LY_StokBakiye1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_StokBakiye2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LY_IslemGormeyenStoklar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        LYTab_StokHareketListe.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    }
            }

            // The label repeats whatever caption the mode switch chose.
            lblStokListesi.Caption = Text;
            // Sorgu is shared, so any parameters left from an earlier use must be cleared before
            // this procedure call.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;

            // Of the rows returned, only OndalikFiyat is used. Its value becomes a format string,
            // so a value of 2 gives "N2", which shows two decimal places. If no such row comes
            // back, Ondalik keeps whatever value GenelParametre started with.
            using (SqlDataReader okuyucu = Sorgu.ExecuteReader())
            {
                while (okuyucu.Read())
                {
                    switch (Convert.ToString(okuyucu["ParametreAdi"]))
                    {
                        case "OndalikFiyat":
                            parametre.Ondalik = "N" + Convert.ToString(okuyucu["Deger"]);
                            break;
                    }
                }
            }

            Sorgu.Parameters.Clear();
            // Switching back to Text is needed here. The command was last a stored procedure call,
            // and with that type the SQL below would be read as a procedure name.
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select Deger from Parametreler where Modul = 'Stok' and ParametreAdi = 'StokBakiyeOndalik'";
            // When no row matches, ExecuteScalar returns null and Convert.ToString gives an empty
            // string. The mask is then just "N", which uses the culture's default number of
            // decimals.
            parametre.BakiyeOndalik = "N" + Convert.ToString(Sorgu.ExecuteScalar());
            // The masks are set only after both settings have been read, so each repository editor
            // gets the value read for it.
            rpsTutar.Mask.EditMask = parametre.Ondalik;
            rpsBakiyeOndalik.Mask.EditMask = parametre.BakiyeOndalik;
        }

        /// <summary>
        /// Handlers are attached here and not in the designer. Load runs once for each form
        /// instance, so each handler is added once.
        /// </summary>
        private void FrmStokListe_Load(object sender, EventArgs e)
        {
            btnListele.Click += BtnListele_Click;
            txtStokKod.ButtonClick += TxtStokKod_ButtonClick;
            txtStokKod.EditValueChanging += TxtStokKod_EditValueChanging;
            txtStokKod2.ButtonClick += TxtStokKod2_ButtonClick;
            gvStoklar.CustomDrawCell += GvStoklar_CustomDrawCell;
            gvStoklar.CustomUnboundColumnData += GvStoklar_CustomUnboundColumnData;
            // This is a second handler on the same event. Both run for every unbound cell, in the
            // order they were attached, and this one only answers the Toplam column.
            gvStoklar.CustomUnboundColumnData += StokOzelListesi_CustomUnboundColumnData;
            btnKapat.ItemClick += BtnKapat_ItemClick;
            btnBakiyeyeEsitle.Click += BtnBakiyeyeEsitle_Click;
            btnExcelAktar.ItemClick += BtnExcelAktar_ItemClick;
            btnTopluGuncelleme.ItemClick += BtnTopluGuncelleme_ItemClick;
            btnAyarlar.ItemClick += BtnAyarlar_ItemClick;
            btnYazdir.ItemClick += BtnYazdir_ItemClick;
            btnOnizleme.ItemClick += BtnOnizleme_ItemClick;
            gvDevirToplamlari.CustomDrawCell += GvDevirToplamlari_CustomDrawCell;
            gvToplamlar.CustomDrawCell += GvToplamlar_CustomDrawCell;
            gvStoklar.CustomDrawRowIndicator += GvStoklar_CustomDrawRowIndicator;
            gvStoklar.CellValueChanged += GvStoklar_CellValueChanged;
            gvStoklar.FocusedRowChanged += GvStoklar_FocusedRowChanged;
            txtTur.SelectedIndexChanged += TxtTur_SelectedIndexChanged;
            tabIstatistikBakiye.SelectedPageChanged += TabIstatistikBakiye_SelectedPageChanged;
            txtStokCariIslemSecim.SelectedIndexChanged += TxtStokCariIslemSecim_SelectedIndexChanged;
            gvStoklar.PopupMenuShowing += GvStoklar_PopupMenuShowing;
            txtTopluMiktarBelirle.KeyPress += TxtTopluMiktarBelirle_KeyPress;
            gvStoklar.DoubleClick += GvStoklar_DoubleClick;

            btnTasarimiSifirla.ItemClick += BtnTasarimiSifirla_ItemClick;

            txtCari.ButtonClick += TxtCari_ButtonClick;

            txtDepoSec.QueryPopUp += TxtDepoSec_QueryPopUp;
            KeyUp += FrmStokListe_KeyUp;
            txtBarkod.KeyPress += TxtBarkod_KeyPress;
            // Makes the row indicator 40 pixels wide so there is room for the custom indicator
            // drawing attached above.
            gvStoklar.IndicatorWidth = 40;
            gvStoklar.ViewCaption = Text;
            // Restores the layout this user saved for this form and design key. Because it runs
            // after the constructor, it uses the mode-specific DizaynKodu.
            MineTra.Genel.GridAyari.GridAyarYukleLayout(LY_StokIslemler, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
            // Clears the data so the grid stays empty until the user asks for a list.
            grStoklar.DataSource = null;

            // This runs at load time, not in the constructor, which is why callers can set
            // IslemGormeyen after creating the form.
            if (IslemGormeyen)
            {
                lblStokListesi.Caption = "İşlem Görmeyen Stok Raporu";
                this.Text = lblStokListesi.Caption;
                txtIslemGormeyenGun.Text = "1";
            }

            // Barcode label mode also hides the balance, idle-stock and group sections and shows
            // the barcode tools. None of these were changed in its constructor case.
            if (islem == StokListesiIslem.BarkodEtiket)
            {
                Text = "Birim Barkod Etiket Listesi";
                DizaynKodu = "IDBarkodListesi";
                Name = "FrmBarkodListesi";
                LY_StokBakiye1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LY_StokBakiye2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LY_IslemGormeyenStoklar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                LY_BarkodIslemleri.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // Places the caret in the stock name box so the user can type a search straight away.
            txtStokIsim.Focus();
            txtStokIsim.Select();
        }

        /// <summary>
        /// Answers only get requests for the unbound Toplam column, and ignores set requests. The
        /// value comes from getTotalValue, which is given the data source row index and not the
        /// visible row handle.
        /// </summary>
        private void StokOzelListesi_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView gridView = sender as GridView;

            if (e.Column.FieldName == "Toplam")
                if (e.IsGetData) e.Value = getTotalValue(gridView, e.ListSourceRowIndex);
        }

        Dictionary<int, int> unbounddata = new Dictionary<int, int>();

        /// <summary>
        /// Pressing Enter (character 13) in the barcode box runs the same listing as the list
        /// button, passing null for sender and args.
        /// </summary>
        private void TxtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                BtnListele_Click(null, null);
            }
        }

        /// <summary>
        /// Shortcut keys: F12 runs the listing, Escape closes the form, and F6 opens the stock code
        /// lookup as if its button had been pressed.
        /// </summary>
        private void FrmStokListe_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
                BtnListele_Click(null, null);
            else if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F6)
                TxtStokKod_ButtonClick(null, null);
        }

        /// <summary>
        /// The warehouse list is queried only while the editor has no items, so the query does not
        /// run again on every popup. Only warehouses marked active and not deleted are loaded.
        /// </summary>
        private void TxtDepoSec_QueryPopUp(object sender, CancelEventArgs e)
        {
            CheckedComboBoxEdit edit = sender as CheckedComboBoxEdit;
            if (edit.Properties.Items.Count == 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "select DepoID,DepoIsim from Depolar D(NOLOCK) where Aktif = 1 and Silindi = 0";
                Sorgu.CommandType = CommandType.Text;
                DataTable tablo = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
                adapter.Fill(tablo);
                edit.Properties.DataSource = tablo;
            }
        }

        /// <summary>
        /// The clicked button is picked by its Tag. Tag 1 opens the customer lookup dialog, Tag 2
        /// clears the customer fields, and any other tag does nothing.
        /// </summary>
        private void TxtCari_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Convert.ToInt32(e.Button.Tag) == 1)
            {
                JalmeDex.FrmRehCariRehber frm = new JalmeDex.FrmRehCariRehber(Sorgu, _Sirket, yetki);
                // The selection is read while the dialog closes, through this handler, not after
                // ShowDialog returns.
                frm.FormClosing += txtCari_FormClosing;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.ShowDialog();
            }
            else if (Convert.ToInt32(e.Button.Tag) == 2)
            {
                txtCari.Text = "";
                txtCari.Tag = null;
                txtCariIsim.Text = "";
            }
        }
        /// <summary>
        /// A negative ID means the dialog closed without a choice, so the current customer is left
        /// as it is.
        /// </summary>
        private void txtCari_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            if (frm.ID < 0)
                return;

            AnaCariGetir(frm.ID);

        }

        /// <summary>
        /// Loads one customer by ID into the three customer fields, keeping the numeric CariID in
        /// txtCari.Tag. If the customer is not found, Tag becomes -1, whereas the clear button sets
        /// it to null. Any exception is logged and the fields keep their earlier values.
        /// </summary>
        private void AnaCariGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtCari.Tag = Convert.ToInt32(dr["CariID"]);
                        txtCari.Text = Convert.ToString(dr["CariKod"]);
                        txtCariIsim.Text = Convert.ToString(dr["CariIsim"]);
                        dr.Close();

                    }
                    else
                    {
                        txtCari.Tag = -1;
                        txtCari.Text = "";
                        txtCariIsim.Text = "";
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is logged through the same shared Sorgu command.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Deletes the saved layout-control design and, depending on the mode, the saved grid
        /// layout as well. Special reports use the fixed key StokOzelRaporu, movement mode clears
        /// the movement grid, and stock mode uses DizaynKodu. The form then closes, so the next
        /// time it opens it starts from the default design.
        /// </summary>
        private void BtnTasarimiSifirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MineTra.Genel.GridAyari.GridAyarSilLayout(LY_StokIslemler, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);

            if (islem == StokListesiIslem.OzelRaporlar)
            {
                MineTra.Genel.GridAyari.GridAyarSil(gvStoklar, this.ToString(), "StokOzelRaporu", Sorgu, _Sirket.KullaniciID);
            }

            if (islem == StokListesiIslem.Hareketler)
            {
                MineTra.Genel.GridAyari.GridAyarSil(gvStokHareket, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
            }

            if (islem == StokListesiIslem.Stok)
            {
                MineTra.Genel.GridAyari.GridAyarSil(gvStoklar, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
            }
            kapat = true;
            Close();
        }

        private void HareketAc(string tip, int hareketid, int UstID, string StokKod)
        {
            // The movement type code picks the target. Document codes open an invoice through
            // DalneDor.Fatura using UstID. SH and SS open the stock movement by hareketid. SR opens
            // a service record by UstID. DT opens the warehouse report for the stock code. Any
            // other code does nothing.
            if (tip == "SF" || tip == "AF" || tip == "SI" || tip == "AI" || tip == "MF" || tip == "MO" || tip == "SO" || tip == "AC" || tip == "AG")
            {
                // Creates the type from DalneDor.dll at run time and calls FaturaAc through
                // reflection. The argument array must match that method's parameter order and
                // types, or the call fails.
                ObjectHandle handle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object obj = handle.Unwrap();
                Type type = obj.GetType();
                type.InvokeMember("FaturaAc", BindingFlags.InvokeMethod, null, obj, new Object[] { tip, UstID, Sorgu, Baglanti, _Sirket, yetki });
            }
            else if (tip == "SH" || tip == "SS")
            {
                // Reuses a movement window that is already open under this name, otherwise it
                // creates a new one.
                FrmStokHareket frm = null;
                if (Application.OpenForms["FrmStokHareket"] != null)
                    frm = (FrmStokHareket)Application.OpenForms["FrmStokHareket"];
                else
                    frm = new FrmStokHareket(Sorgu, Baglanti, _Sirket, yetki);

                WindowManager.Context.Show(frm);
                frm.BringToFront();
                frm.txtStokKodu.Text = StokKod;
                // Calling the Leave handler directly loads the stock for the code just set, and
                // that has to happen before the movement itself is loaded.
                frm.txtStokKodu_Leave(null, null);
                frm.StokHareketiYukle(hareketid);
                // Runs last, once the stock and the movement are both loaded.
                frm.FormKilitle(true);
            }
            else if (tip == "SR")
            {
                ObjectHandle handle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                object obj = handle.Unwrap();
                Type type = obj.GetType();
                // Like the invoice case, this calls a method by name through reflection, passing
                // the parent record ID.
                type.InvokeMember("ServisKayitGetir", BindingFlags.InvokeMethod, null, obj, new Object[] { UstID, Sorgu, Baglanti, _Sirket, yetki });
            }
            else if (tip == "DT")
            {
                // Reuses an open report window if there is one. Both ends of the stock code range
                // get the same code, so the report covers that one stock.
                FrmHareketliDepoRaporu frm = null;
                if (Application.OpenForms["FrmHareketliDepoRaporu"] != null)
                    frm = (FrmHareketliDepoRaporu)Application.OpenForms["FrmHareketliDepoRaporu"];
                else
                    frm = new FrmHareketliDepoRaporu(Sorgu, Baglanti, _Sirket, yetki);

                WindowManager.Context.Show(frm);
                frm.BringToFront();
                frm.txtStokKod.Text = StokKod;
                frm.txtStokKod2.Text = StokKod;
                frm.Yenile(0);
            }
        }

        /// <summary>
        /// Negative row handles are DevExpress group rows or mean that no data row has focus, and
        /// they have no StokID to open.
        /// </summary>
        private void GvStoklar_DoubleClick(object sender, EventArgs e)
        {
            if (gvStoklar.FocusedRowHandle < 0)
                return;


            switch (islem)
            {
                // The card modes open the focused row's stock by StokID. If a stock card is
                // already open it is brought to the front and reloaded instead of a second one
                // being opened.
                case StokListesiIslem.KritikStok:
                case StokListesiIslem.Model:
                case StokListesiIslem.Stok:
                case StokListesiIslem.OzelRaporlar:
                    {
                        if (Application.OpenForms["FrmStok"] != null)
                        {
                            Application.OpenForms["FrmStok"].BringToFront();
                            ((FrmStok)Application.OpenForms["FrmStok"]).StokGenelBilgileriGetir(Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID")));
                        }
                        else
                        {
                            FrmStok frm = new FrmStok(Sorgu, Baglanti, _Sirket, yetki);
                            WindowManager.Context.Show(frm);
                            frm.StokGenelBilgileriGetir(Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID")));
                        }
                        break;
                    }
                // The label modes handle the row the same way as the card modes.
                case StokListesiIslem.ModelEtiket:
                case StokListesiIslem.BarkodEtiket:
                    {
                        if (Application.OpenForms["FrmStok"] != null)
                        {
                            Application.OpenForms["FrmStok"].BringToFront();
                            ((FrmStok)Application.OpenForms["FrmStok"]).StokGenelBilgileriGetir(Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID")));
                        }
                        else
                        {
                            FrmStok frm = new FrmStok(Sorgu, Baglanti, _Sirket, yetki);
                            WindowManager.Context.Show(frm);
                            frm.StokGenelBilgileriGetir(Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID")));
                        }
                        break;
                    }
                case StokListesiIslem.Hareketler:
                    {
                        string tip = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "Tip"));
                        int hareketid = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokHareketleriID"));
                        string StokKod = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokKod"));
                        // A null or DBNull UstID turns into an empty string through
                        // Convert.ToString and gives 0. Any other value is converted to a number.
                        int UstID = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "UstID")).Length == 0 ? 0 : Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "UstID"));
                        HareketAc(tip,hareketid,UstID,StokKod);
                        break;
                    }
            }
        }

        private void TxtTopluMiktarBelirle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The bulk quantity is applied only when the user presses Enter, which is character
            // 13.
            if (e.KeyChar == (char)13)
            {
                int sayac = 0;
                int miktar;
                if (!int.TryParse(txtTopluMiktarBelirle.Text, out miktar))
                    return;
                for (int i = 0; i < gvStoklar.RowCount; i++)
                {
                    // When the text is empty or not a whole number, no cell is changed. With 3
                    // rows and an entry of 5, each row gets 5 and the label total becomes 15.
                    gvStoklar.SetRowCellValue(i, "Miktar", miktar);
                    sayac += miktar;
                }
                // The label count shows the sum of the quantities written to the rows, not the
                // number of rows.
                txtEtiketMiktari.Text = Convert.ToString(sayac);
            }
        }
    }
}
