/*
 * Builds and refreshes the restaurant form's table and product screens from SQL Server stored
 * procedures, and writes per-line customer discounts for the open bill. MasaKategorileriCek turns
 * table categories into buttons and arms a query-notification watch through StartChecking. When
 * the watched query changes, OnNotificationChange moves MasalariDiz onto the UI thread.
 * MasalariDiz maps the selected category to a table type and calls MasalariCek, which refetches
 * rows through MasalariGetir and rehosts a new WPF table view. Product categories and product
 * buttons follow a similar path through UrunKategorileriCek, btnUrunKategori_Click and
 * UrunListele. The methods share the one command object Sorgu, resetting its parameters, text and
 * type before each use, so they must not run interleaved.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using BRIRODOR;
using DevExpress.XtraTab;
using MineTra.Genel;
using MineTra.Hata;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.MessageBox;
using MineTra.Pos;
using OrtakIslemler;
using MineTra;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form,IIncenico
    {
        /// <summary>
        /// Registers a SQL Server query notification on the MasalaraDonuldu query and loads that
        /// query's rows into Personeller. The same trimmed connection string is used for both the
        /// command and SqlDependency.Start. A notification fires only once per subscription, which
        /// is why OnNotificationChange calls this method again after each change. Any exception is
        /// caught and ignored, so a failure here does not stop the caller from continuing.
        /// </summary>
        void StartChecking()
        {
            try
            {
                string baglanticumlesi = _Sirket.BaglantiCumlesi.Replace("Asynchronous Processing=True;", "");
                using (SqlConnection db = new SqlConnection(baglanticumlesi))
                {
                    using (SqlCommand command = new SqlCommand("SELECT  [MasalaraDonuldu] FROM [dbo].[ForSqlDependency] NOLOCK", db))
                    {
                        if (db.State == ConnectionState.Closed)
                        {
                            db.Open();
                        }
                        // The dependency must be attached to the command before it executes,
                        // because the subscription is registered when ExecuteReader runs.
                        dependency = new SqlDependency(command);
                        SqlDependency.Start(baglanticumlesi);
                        dependency.OnChange += new OnChangeEventHandler(OnNotificationChange);
                        // CloseConnection ties the connection's lifetime to the reader, and Load
                        // reads every row before the using blocks dispose the command and
                        // connection.
                        var sdr = command.ExecuteReader(CommandBehavior.CloseConnection);
                        Personeller = new DataTable();
                        Personeller.Load(sdr);
                    }
                }
            }
            catch (Exception ey)
            {
                
            }
        }

        /// <summary>
        /// Reloads the table list for the currently selected category button. It scans
        /// pnlMasaKategori for the category control whose button tag equals the selected id and
        /// takes its ozelmod, keeping "H" when none matches. Negative ids are pseudo-categories: -2
        /// shows open tables, -3 package sales and -4 virtual tables. These always pass "H" and
        /// leave otomatikdiz true, while real categories clear it. For example, tag -3 resets
        /// paketteslimedildi and then calls MasalariCek(-3, Paket, "H").
        /// </summary>
        public void MasalariDiz()
        {

            // Nothing happens until a category has been selected.
            if (secilikategori != null)
            {
                int KategoriID = Convert.ToInt32(secilikategori.Tag);

                string ozelmod = "H";
                foreach (var control in pnlMasaKategori.Controls)
                {
                    if (control is YeniController.RestaurantMasaKategori)
                    {
                        if (Convert.ToInt32(((YeniController.RestaurantMasaKategori)control).btnKategori.Tag) == KategoriID)
                        {
                            ozelmod = ((YeniController.RestaurantMasaKategori)control).ozelmod;
                        }
                    }

                }
                otomatikdiz = true;
                if (KategoriID == -2) MasalariCek(-2, MasaTipiSecimi.Acik, "H");
                else if (KategoriID == -3)
                {
                    paketteslimedildi = false;
                    MasalariCek(-3, MasaTipiSecimi.Paket, "H");
                }
                else if (KategoriID == -4)
                {
                    MasalariCek(-4, MasaTipiSecimi.SanalMasa, "H");                    
                }
                else
                {
                    otomatikdiz = false;
                    MasalariCek(KategoriID, MasaTipiSecimi.Masa, ozelmod);
                }
            }
        }

        /// <summary>
        /// SqlDependency raises this event off the UI thread, so the refresh is marshalled with
        /// Invoke. The refresh is skipped while uc is in design mode or before the form's handle
        /// exists. A failure during the refresh is caught, so the handler is still detached and
        /// StartChecking still re-subscribes for the next change.
        /// </summary>
        private void OnNotificationChange(object sender, SqlNotificationEventArgs e)
        {
            try
            {
                if (!uc.tasarimmodu)
                    if (this.IsHandleCreated) this.Invoke(new UICallback(this.MasalariDiz));
            }
            catch (Exception ex)
            {

            }
            dependency.OnChange -= new OnChangeEventHandler(OnNotificationChange);
            StartChecking();
        }

        /// <summary>
        /// Loads table categories and lays their buttons out in rows, then appends an "Açık
        /// Masalar" button and selects the first control. Buttons run left to right and wrap when
        /// the next one would not fit. For example, with a panel 500 wide and buttons 120 wide,
        /// 500-120=380, so posx values 120, 240 and 360 stay on the row. At 480 the test fails and
        /// the next button starts row 2, giving four buttons per row.
        /// </summary>
        private void MasaKategorileriCek()
        {
            try
            {
                // ilk set to true lets MasalariCek draw the grid even when MasalariGetir returns
                // 0.
                ilk = true;
                StartChecking();

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_RestaurantMasaKategoriler";
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (DataTable dtRestaurantGrupAdlari = new DataTable())
                {
                    SqlDataAdapter daRestaurantGrupAdlari = new SqlDataAdapter(Sorgu);
                    daRestaurantGrupAdlari.Fill(dtRestaurantGrupAdlari);

                    int posx = 0;
                    int posy = 0;
                    pnlMasaKategori.Controls.Clear();

                    // xx counts rows starting from the first one and is used only to size the
                    // panel height.
                    int xx = 1;

                    for (int i = 0; i < dtRestaurantGrupAdlari.Rows.Count; i++)
                    {
                        YeniController.RestaurantMasaKategori btn = new YeniController.RestaurantMasaKategori();
                        btn.btnKategori.Tag = dtRestaurantGrupAdlari.Rows[i]["GrupKodID"];
                        btn.btnKategori.Text = Convert.ToString(dtRestaurantGrupAdlari.Rows[i]["GrupKod"]);
                        btn.Height = restaurantParametre.MasaKategoriYuksekligi;
                        btn.Width = restaurantParametre.MasaKategoriGenisligi;
                        btn.ozelmod = Convert.ToString(dtRestaurantGrupAdlari.Rows[i]["Aciklama1"]);
                        btn.Location = new Point(posx, posy);
                        posx += btn.Width;
                        // Wraps when the remaining width after this position is no longer greater
                        // than posx; see the worked example above.
                        if (!(pnlMasaKategori.Width - restaurantParametre.MasaKategoriGenisligi > posx))
                        {
                            posx = 0;
                            posy += btn.Height;
                            xx++;
                        }
                        btn.btnKategori.Click += new EventHandler(this.btnMasaKategori_Click);
                        pnlMasaKategori.Controls.Add(btn);
                    }

                    #region Acık Masalar Butonu
                    ///Açık Masalar Butonu
                    {
                        // Pseudo-category with tag -2, which MasalariDiz maps to open tables.
                        // DockStyle.Right pins it to the panel's right edge, so its computed
                        // Location does not decide where it appears.
                        YeniController.RestaurantMasaKategori o = new YeniController.RestaurantMasaKategori();
                        o.btnKategori.Tag = -2;
                        o.btnKategori.Text = "Açık Masalar";
                        o.Height = restaurantParametre.MasaKategoriYuksekligi;
                        o.Width = restaurantParametre.MasaKategoriGenisligi;
                        o.Location = new Point(posx, posy);
                        posx += o.Width;
                        o.Dock = DockStyle.Right;
                        if (!(pnlMasaKategori.Width - restaurantParametre.MasaKategoriGenisligi > posx))
                        {
                            posx = 0;
                            posy += o.Height;
                            xx++;
                        }
                        o.btnKategori.Click += btnMasaKategori_Click;
                        pnlMasaKategori.Controls.Add(o);
                    }
                    #endregion

                    // Panel height covers every row plus 10 pixels; for example, 2 rows of height
                    // 60 give 130.
                    pnlMasaKategori.Height = (restaurantParametre.MasaKategoriYuksekligi * xx) + 10;
                }

                // Controls[0] is the first database category, or the open-tables button when the
                // procedure returned no rows. Simulating its click with null event args makes the
                // initial table load happen.
                if (pnlMasaKategori.Controls.Count > 0)
                    btnMasaKategori_Click(((YeniController.RestaurantMasaKategori)pnlMasaKategori.Controls[0]).btnKategori, null);
            }
            catch (Exception ex)
            {
                // Any failure in loading or layout is logged with the command, method name and
                // product version instead of being raised.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private int MasalariGetir(MasaTipiSecimi tip, int KategoriID)
        {

            if (!panelUrunListesi.Visible)
            {
                // Columns are cleared as well as rows, so Fill rebuilds the schema from whichever
                // procedure runs this time.
                dtTumMasalar.Rows.Clear();
                dtTumMasalar.Columns.Clear();
                if (tip == MasaTipiSecimi.Masa)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantMasalariCekMasa";
                    Sorgu.Parameters.AddWithValue("@GrupKodID", KategoriID);
                }
                else if (tip == MasaTipiSecimi.Paket)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantMasalariCekPaket";
                }
                else if (tip == MasaTipiSecimi.SanalMasa)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantMasalariCekSanalMasa";
                }
                else if (tip == MasaTipiSecimi.Hepsi)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantMasalariCekHepsi";
                }
                else if (tip == MasaTipiSecimi.Acik)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantMasalariCekAcikMasa";
                }

                SqlDataAdapter daMasa = new SqlDataAdapter(Sorgu);
                daMasa.Fill(dtTumMasalar);
                int a = 0;
                // Marks the non-category table types; MasalariCek uses a 0 result to decide
                // whether to skip redrawing.
                if (tip == MasaTipiSecimi.Acik || tip == MasaTipiSecimi.Hepsi || tip == MasaTipiSecimi.Paket || tip == MasaTipiSecimi.SanalMasa) a = 1;
                return a;
            }
            return 0;
        }

        /// <summary>
        /// Fetches tables and replaces the hosted WPF table view. The arguments are saved first, so
        /// they hold the latest request even when the method returns early.
        /// </summary>
        private void MasalariCek(int KategoriID, MasaTipiSecimi tip, string ozelmod = "H")
        {
            savedKategoriId = KategoriID;
            savedTip = tip;
            savedOzelMod = ozelmod;
            try
            {
                // Nothing is refreshed while the user lock screen is visible.
                if (panelKullaniciKilitEkrani.Visible) return;

                // When ilk is false and paketteslimedildi is false, a 0 result ends the call
                // without redrawing. That happens for a real category or while the product panel
                // is open. When ilk is true, the grid is always redrawn.
                int kayit = MasalariGetir(tip, KategoriID);
                if (!ilk)
                    if (!paketteslimedildi)
                    {
                        if (kayit == 0)
                        {
                            return;
                        }
                        ilk = false;
                    }

                // All four package and virtual-table buttons are hidden first, then only the ones
                // for the current type are shown again.
                btnYeniPaketSatisAc.Visible = false;
                btnPaketSatislar.Visible = false;
                btnPaketTeslimEdilen.Visible = false;
                btnYeniSanalMasa.Visible = false;

                if (tip == MasaTipiSecimi.Paket)
                {
                    btnYeniPaketSatisAc.Visible = true;
                    btnPaketSatislar.Visible = true;
                    btnPaketTeslimEdilen.Visible = true;
                }
                if (tip == MasaTipiSecimi.SanalMasa)
                    btnYeniSanalMasa.Visible = true;

                pnlMasaListesi.Controls.Clear();

                // A fresh WPF control is built on every call and given this form and the shared
                // Sorgu command; IslemYap fills it from dtTumMasalar.
                uc = new YeniController.RestraurantMasalarWPF(this, Sorgu);
                uc.IslemYap(dtTumMasalar, tip, KategoriID, ozelmod);

                System.Drawing.Color formBackcolor = System.Drawing.SystemColors.Control;
                // Copies the RGB of the WinForms system Control color so the WPF view matches the
                // form background.
                uc.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(formBackcolor.R, formBackcolor.G, formBackcolor.B));

                // The previous host is disposed unless it is already disposing, before a new one
                // replaces it.
                if (host != null)
                {
                    if (!host.Disposing)
                    {
                        host.Dispose();
                        host = null;
                    }
                }

                host = new ElementHost();
                host.Child = uc;

                // WPF Color.ToString gives #AARRGGBB, so n2 is "#FFFFFFFF". The fallback n3
                // "#FFFFFF" never equals n2, which means a failed cast below always leads to the
                // full-panel height.
                System.Windows.Media.Brush n1 = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
                string n2 = ((System.Windows.Media.SolidColorBrush)n1).Color.ToString();

                string n3 = "#FFFFFF";
                try
                {
                    n3  = ((System.Windows.Media.SolidColorBrush)uc.panel.Background).Color.ToString();
                }
                catch (Exception e)
                {

                }

                // A white inner panel sizes the host to the content height from YukseklikGetir;
                // any other color makes it fill pnlMasaListesi.
                if (n2 == n3)
                    host.Height = uc.YukseklikGetir();
                else
                    host.Height = pnlMasaListesi.Height;
                // The host is 20 pixels narrower than the panel.
                host.Width = pnlMasaListesi.Width - 20;
                pnlMasaListesi.Controls.Add(host);


            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Builds one product button for each row returned for the category and current user, after
        /// clearing the old buttons. Each button's Tag is a UrunListesiUrunu with StokId and
        /// AnaStokID both taken from UrunID. A null TeraziUrunu becomes false. This method has no
        /// try block, so its exceptions reach the caller, such as btnUrunKategori_Click, which logs
        /// them.
        /// </summary>
        private void UrunListele(string KategoriID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_RestaurantUrunListesiGetir";
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@KategoriID", Convert.ToInt32(KategoriID));

            using (DataTable dsUrunListesi = new DataTable())
            {
                SqlDataAdapter daUrunListesi = new SqlDataAdapter(Sorgu);
                daUrunListesi.Fill(dsUrunListesi);
                int x = 0;
                int y = 0;
                UrunButonlariniTemizle();

                for (int i = 0; i < dsUrunListesi.Rows.Count; i++)
                {
                    var sendingTag = new UrunListesiUrunu()
                    {
                        StokId = Convert.ToInt32(dsUrunListesi.Rows[i]["UrunID"]),
                        AnaStokID = Convert.ToInt32(dsUrunListesi.Rows[i]["UrunID"]),
                        StokKod = Convert.ToString(dsUrunListesi.Rows[i]["StokKod"]),
                        Birim = Convert.ToString(dsUrunListesi.Rows[i]["OlcuBirimi"]),
                        TeraziUrunu = dsUrunListesi.Rows[i]["TeraziUrunu"] != DBNull.Value ? Convert.ToBoolean(dsUrunListesi.Rows[i]["TeraziUrunu"]) : false,
                        Menu = Convert.ToBoolean(dsUrunListesi.Rows[i]["Menu"])
                    };
                    YeniController.RestaurantUrun btn = new YeniController.RestaurantUrun();
                    btn.UrunListesiID = Convert.ToInt32(dsUrunListesi.Rows[i]["ID"]);
                    btn.Tag = sendingTag;
                    btn.Text = Convert.ToString(dsUrunListesi.Rows[i]["StokIsim"]);
                    // Every button gets its own bold Font instance, which UrunButonlariniTemizle
                    // disposes later.
                    btn.Font =new System.Drawing.Font(btn.Font.Name,btn.Font.Size,System.Drawing.FontStyle.Bold);
                    btn.Height = restaurantParametre.UrunYuksekligi;
                    btn.Width = restaurantParametre.UrunGenisligi;
                    // The picture is scaled to the button width and to the height minus 35,
                    // leaving a strip for the bottom-aligned text. For example, a 120x100 button
                    // gets a 120x65 image. A height of 35 or less throws the settings error
                    // instead.
                    if (dsUrunListesi.Rows[i]["Belge"] != DBNull.Value)
                    {
                        byte[] bResim = (byte[])dsUrunListesi.Rows[i]["Belge"];
                        System.Drawing.Image resim = MineTra.YKUtilss.ByteToImage(bResim);
                        if (!(btn.Height - 35 > 0))
                        {
                            throw new Exception(" Ürün listesi ayarlarındaki ürün yükseklik ayarı yetersiz. ");
                        }
                        Bitmap bmp = new Bitmap(resim, new Size(btn.Width, (btn.Height - 35)));
                        // The decoded image is disposed once the scaled copy exists; the copy
                        // belongs to the button until it is cleared.
                        resim.Dispose();
                        btn.BackgroundImage = bmp;
                        btn.BackgroundImageLayout = ImageLayout.None;
                    }
                    // Both branches append the same price text, so the price appears exactly when
                    // RestaurantFiyatGormesin is false. UrunListesiFiyatGosterilsin does not
                    // change the outcome. A Tutar of 12.5 adds " (12.50)" on a new line, using the
                    // current culture's decimal separator.
                    if (restaurantParametre.UrunListesiFiyatGosterilsin && !yetki.RestaurantFiyatGormesin)
                    {
                        btn.Text = btn.Text + System.Environment.NewLine + string.Format(" ({0:N2})", dsUrunListesi.Rows[i]["Tutar"]);
                    }
                    else
                        if (!yetki.RestaurantFiyatGormesin)
                    {
                        btn.Text = btn.Text + System.Environment.NewLine + string.Format(" ({0:N2})", dsUrunListesi.Rows[i]["Tutar"]);
                    }
                    btn.BackColor = System.Drawing.ColorTranslator.FromHtml("#16a085");
                    btn.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ecf0f1");
                    btn.FlatStyle = FlatStyle.Flat;

                    // An X and Y of -1 means no saved position, so the button joins the running
                    // flow layout. Any other pair is a position stored by UrunLocationKaydet.
                    int urunX = Convert.ToInt32(dsUrunListesi.Rows[i]["X"]);
                    int urunY = Convert.ToInt32(dsUrunListesi.Rows[i]["Y"]);

                    if (urunX == -1 && urunY == -1)
                    {
                        btn.Location = new Point(x, y);
                        x += btn.Width;
                        // The wrap test subtracts UrunYuksekligi from the panel width. For
                        // example, with a panel 600 wide and a height setting of 100, the next
                        // button moves to a new row once x reaches 500 or more.
                        if (!(panelUrunListesi.Width - restaurantParametre.UrunYuksekligi > x))
                        {
                            x = 0;
                            y += btn.Height;
                        }
                    }
                    else
                    {
                        btn.Location = new Point(urunX, urunY);
                    }
                    btn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;


                    // Mouse handlers are attached to every button, and dragging is governed by the
                    // UrunSurukle flag.
                    btn.MouseDown += new MouseEventHandler(btnUrun_MouseDown);
                    btn.MouseMove += new MouseEventHandler(btnUrun_MouseMove);
                    btn.MouseUp += new MouseEventHandler(btnUrun_MouseUp);
                    btn.Click += new EventHandler(btnUrun_Click);
                    panelUrunListesi.Controls.Add(btn);
                }
            }
        }

        /// <summary>
        /// Takes a list of the product buttons before Controls.Clear removes them, then disposes
        /// each button together with its background image and its own font. Other control types in
        /// the panel are removed but not disposed here.
        /// </summary>
        private void UrunButonlariniTemizle()
        {
            var eskiler = panelUrunListesi.Controls.OfType<YeniController.RestaurantUrun>().ToList();
            panelUrunListesi.Controls.Clear();
            foreach (var eski in eskiler)
            {
                System.Drawing.Image arka = eski.BackgroundImage;
                System.Drawing.Font yazi = eski.Font;
                eski.Dispose();
                if (arka != null) arka.Dispose();
                yazi.Dispose();
            }
        }

        /// <summary>
        /// Sets the flag that DizaynAyarla tests to decide whether the next call enters or leaves
        /// design mode.
        /// </summary>
        private void UrunleriSuruklemeyeAc()
        {
            UrunSurukle = true;
        }
        private void UrunleriSuruklemeyeKapat()
        {
            UrunSurukle = false;
        }

        /// <summary>
        /// Writes each button's current position to RestaurantUrunListesi by its UrunListesiID.
        /// Every Button in the panel is cast to RestaurantUrun. BeginExecuteNonQuery is paired
        /// immediately with EndExecuteNonQuery, so each update finishes before the next starts. The
        /// first failure stops the remaining updates and is logged.
        /// </summary>
        private void UrunLocationKaydet()
        {
            try
            {
                foreach (Control btnx in panelUrunListesi.Controls)
                {
                    if (btnx is Button)
                    {
                        YeniController.RestaurantUrun btn = (YeniController.RestaurantUrun)btnx;

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Update RestaurantUrunListesi Set X = @X, Y = @Y Where ID = @ID";
                        Sorgu.Parameters.AddWithValue("@X", btn.Location.X);
                        Sorgu.Parameters.AddWithValue("@Y", btn.Location.Y);
                        Sorgu.Parameters.AddWithValue("@ID", btn.UrunListesiID);
                        IAsyncResult sonuc = Sorgu.BeginExecuteNonQuery();
                        Sorgu.EndExecuteNonQuery(sonuc);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Acts only on the bill tab. Entering design mode disables the side list, the top action
        /// bar and panelControl12, shows the design menu and turns dragging on. Leaving reverses
        /// all of that, turning dragging off before the positions are saved.
        /// </summary>
        private void DizaynAyarla()
        {
            if (tabRestaurant.SelectedTabPage == tabAdisyon)
            {
                if (!UrunSurukle)
                {
                    PnlLeftList.Enabled = false;
                    tblAdisyonUstIslemler.Enabled = false;
                    panelControl12.Enabled = false;
                    panelDizaynMenuUrun.Visible = true;
                    UrunleriSuruklemeyeAc();
                }
                else
                {
                    PnlLeftList.Enabled = true;
                    tblAdisyonUstIslemler.Enabled = true;
                    panelControl12.Enabled = true;
                    panelDizaynMenuUrun.Visible = false;
                    UrunleriSuruklemeyeKapat();
                    UrunLocationKaydet();
                }
            }
        }

        /// <summary>
        /// Category tags have the form "GrupKodID|Alt". The back button is recognised by its text
        /// before any Split, because its tag "GERI" has no separator. A tag like "7|3" loads
        /// subcategories and clears the product buttons; "12|0" lists the products of category 12.
        /// </summary>
        private void btnUrunKategori_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            try
            {
                if (btn.Text == "GERİ")
                {
                    UrunKategorileriCek();
                }
                else if (Convert.ToInt32(btn.Tag.ToString().Split('|')[1]) > 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_RestaurantUrunKategorilerAlt";
                    // Subcategories are requested by the category's display text, not by its id.
                    Sorgu.Parameters.AddWithValue("@Kategori", btn.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;

                    using (DataTable dtRestaurantUrunGrupAdlari = new DataTable())
                    {
                        SqlDataAdapter daRestaurantUrunGrupAdlari = new SqlDataAdapter(Sorgu);
                        daRestaurantUrunGrupAdlari.Fill(dtRestaurantUrunGrupAdlari);

                        flowLayoutPanel1.Controls.Clear();

                        YeniController.RestaurantUrunKategori btn2 = new YeniController.RestaurantUrunKategori();
                        // The back button comes first in the flow panel, so it stays at the start
                        // of the subcategory list.
                        btn2.btnKategori.Tag = "GERI";
                        btn2.btnKategori.Text = "GERİ";
                        btn2.Height = restaurantParametre.UrunKategoriYuksekligi;
                        btn2.Width = restaurantParametre.UrunKategoriGenisligi;
                        btn2.BackColor= System.Drawing.ColorTranslator.FromHtml("#2c3e50");
                        btn2.btnKategori.Click += new EventHandler(this.btnUrunKategori_Click);
                        flowLayoutPanel1.Controls.Add(btn2);
                        for (int j = 0; j < dtRestaurantUrunGrupAdlari.Rows.Count; j++)
                        {
                            YeniController.RestaurantUrunKategori btn1 = new YeniController.RestaurantUrunKategori();
                            btn1.btnKategori.Tag = (dtRestaurantUrunGrupAdlari.Rows[j]["GrupKodID"]) + "|" + (dtRestaurantUrunGrupAdlari.Rows[j]["Alt"]);
                            btn1.btnKategori.Text = Convert.ToString(dtRestaurantUrunGrupAdlari.Rows[j]["GrupKod"]);
                            btn1.Height = restaurantParametre.UrunKategoriYuksekligi;
                            btn1.Width = restaurantParametre.UrunKategoriGenisligi;
                            btn1.btnKategori.Click += new System.EventHandler(this.btnUrunKategori_Click);
                            flowLayoutPanel1.Controls.Add(btn1);
                        }
                    }
                    UrunButonlariniTemizle();
                }
                else
                {
                    UrunListele(btn.Tag.ToString().Split('|')[0]);
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the top-level product categories into flowLayoutPanel1 using the same
        /// "GrupKodID|Alt" tag format. The flow panel positions the buttons, so no coordinates are
        /// set. Existing product buttons are left as they are.
        /// </summary>
        private void UrunKategorileriCek()
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_RestaurantUrunKategoriler";
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (DataTable dtRestaurantUrunGrupAdlari = new DataTable())
                {
                    SqlDataAdapter daRestaurantUrunGrupAdlari = new SqlDataAdapter(Sorgu);
                    daRestaurantUrunGrupAdlari.Fill(dtRestaurantUrunGrupAdlari);
                    flowLayoutPanel1.Controls.Clear();
                    for (int i = 0; i < dtRestaurantUrunGrupAdlari.Rows.Count; i++)
                    {
                        YeniController.RestaurantUrunKategori btn = new YeniController.RestaurantUrunKategori();
                        btn.btnKategori.Tag = dtRestaurantUrunGrupAdlari.Rows[i]["GrupKodID"] + "|" + (dtRestaurantUrunGrupAdlari.Rows[i]["Alt"]);
                        btn.btnKategori.Text = Convert.ToString(dtRestaurantUrunGrupAdlari.Rows[i]["GrupKod"]);
                        btn.btnKategori.Click += new EventHandler(this.btnUrunKategori_Click);
                        btn.Height = restaurantParametre.UrunKategoriYuksekligi;
                        btn.Width = restaurantParametre.UrunKategoriGenisligi;
                        flowLayoutPanel1.Controls.Add(btn);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Paints a DevExpress TextEdit red with white text; sender must be a TextEdit or the cast
        /// throws.
        /// </summary>
        private void TextEditColorRed(object sender)
        {
            DevExpress.XtraEditors.TextEdit textbox = (DevExpress.XtraEditors.TextEdit)sender;
            textbox.BackColor = System.Drawing.Color.Red;
            textbox.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Restores a TextEdit to a white background with black text; sender must be a TextEdit.
        /// </summary>
        private void TextEditColorWhite(object sender)
        {
            DevExpress.XtraEditors.TextEdit textbox = (DevExpress.XtraEditors.TextEdit)sender;
            textbox.BackColor = System.Drawing.Color.White;
            textbox.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Returns a new table with the current bill's lines, using the table id from
        /// txtMasaAdi.Tag and the bill number from txtAdisyonNo. Unlike the methods below, it
        /// leaves dsAdisyonKalemler and the screen unchanged.
        /// </summary>
        public DataTable AdisyonKalemleriniGetir()
        {
            DataTable dsAdisyonKalemler = new DataTable();
            dsAdisyonKalemler.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemleriGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);

            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dsAdisyonKalemler);
            return dsAdisyonKalemler;
        }

        /// <summary>
        /// Refills the shared dsAdisyonKalemler for the given table and bill and passes it to
        /// restlist.KalemYukle. It then disables the menu-change button, runs the cancel handler
        /// with null arguments and sends data to the customer display. For users with
        /// RestaurantFiyatGormesin, it hides the balance field and the cancel/complimentary/paid
        /// info button; nothing here makes them visible again.
        /// </summary>
        public void AdisyonKalemleriGetirKalemEkle(int MasaID, string AdisyonNo)
        {
            dsAdisyonKalemler.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemleriGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dsAdisyonKalemler);
            restlist.KalemYukle(dsAdisyonKalemler, restaurantParametre.MutfakEkraniKullan);
            btnMenuUrunDegisikligi.Enabled = false;
            BtnVazgec_Click(null, null);
            MusteriEkraniVeriGonder();

            if (yetki.RestaurantFiyatGormesin)
            {
                txtBakiye.Visible = false;
                btnIptalIkramOdenenBilgisi.Visible = false;
            }
        }

        /// <summary>
        /// Same sequence as AdisyonKalemleriGetirKalemEkle, but the table and bill come from
        /// restlist. The table Tag is passed unconverted.
        /// </summary>
        public void AdisyonKalemleriGetir()
        {
            dsAdisyonKalemler.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemleriGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dsAdisyonKalemler);
            restlist.KalemYukle(dsAdisyonKalemler, restaurantParametre.MutfakEkraniKullan);
            btnMenuUrunDegisikligi.Enabled = false;
            BtnVazgec_Click(null, null);
            MusteriEkraniVeriGonder();
            if (yetki.RestaurantFiyatGormesin)
            {
                txtBakiye.Visible = false;
                btnIptalIkramOdenenBilgisi.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes the customer discount on each bill line, but only when
        /// RestCarideIskontoKullan is on. It works on dsAdisyonKalemler as last loaded, so it must
        /// follow a refill of those lines. The IskontoIndirim cash rows for the bill are deleted
        /// first. When CariIndirim is 0, every line's CariIskontoTutari is reset to 0.
        /// </summary>
        public void ToplamlariHesapla()
        {
            int MasaID = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            string AdisyonNo = restlist.txtAdisyonNo.Text;

            if (restaurantParametre.RestCarideIskontoKullan)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Delete from RestaurantAdisyonKasa Where Tur = 'IskontoIndirim' and MasaID = @MasaID and AdisyonNo = @AdisyonNo ";
                Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                Sorgu.ExecuteNonQuery();
            }
            if (restaurantParametre.RestCarideIskontoKullan)
            {
                if (restlist.CariIndirim != 0)
                {
                    foreach (DataRow dr in dsAdisyonKalemler.Rows)
                    {
                        // Lines with a discount of 100 or more are skipped and keep their stored
                        // customer discount.
                        if (Convert.ToDecimal(dr["Indirim"]) < 100)
                        {
                            // The customer discount applies to the amount left after the line
                            // discount, with a null IndirimTutari counted as 0. For example, Tutar
                            // 200, IndirimTutari 20 and CariIndirim 10 give (200-20)*10/100 = 18.
                            decimal CarininIskontosu = (Convert.ToDecimal(dr["Tutar"]) - (Convert.ToDecimal((dr["IndirimTutari"]) == DBNull.Value ? 0 : dr["IndirimTutari"]))) * restlist.CariIndirim / 100;
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "UPDATE RestaurantAdisyonKalem SET CariIskontoTutari = @CariIskontoTutari where AdisyonNo = @AdisyonNo and MasaID = @MasaID and ID = @KalemID";
                            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                            Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(dr["ID"]));
                            Sorgu.Parameters.AddWithValue("@CariIskontoTutari", CarininIskontosu);
                            Sorgu.ExecuteNonQuery();
                            // The in-memory row is updated to match the database write.
                            dr["CariIskontoTutari"] = CarininIskontosu;
                        }
                    }
                    // AcceptChanges keeps these edits from appearing as pending changes on the
                    // shared table.
                    dsAdisyonKalemler.AcceptChanges();
                }
                else
                {
                    foreach (DataRow dr in dsAdisyonKalemler.Rows)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "UPDATE RestaurantAdisyonKalem SET CariIskontoTutari = @CariIskontoTutari where AdisyonNo = @AdisyonNo and MasaID = @MasaID and ID = @KalemID";
                        Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                        Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(dr["ID"]));
                        Sorgu.Parameters.AddWithValue("@CariIskontoTutari", 0);
                        Sorgu.ExecuteNonQuery();
                        // The in-memory row is zeroed to match the database reset.
                        dr["CariIskontoTutari"] = 0;
                    }
                    dsAdisyonKalemler.AcceptChanges();
                }
            }
        }
    }
}
