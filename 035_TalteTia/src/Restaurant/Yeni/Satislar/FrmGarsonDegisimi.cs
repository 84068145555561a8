/*
 * Lets the signed-in user take over open tabs that are recorded under names missing from the owner
 * form's user list. On load, KayitlariGetir runs one stored procedure and splits its rows into two
 * tile lists: the other names' tabs and the current user's own. tiledoldur builds one tile per
 * row. The user checks tiles in the first list through the dialog opened by ItemClick; the button
 * then reassigns each checked tab to the current user, reloads and closes. A one-second timer
 * closes the form after about a minute unless a tile click resets it, and constructing the form
 * writes browser feature values into the current user's registry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MineTra;
using DevExpress.XtraTab;
using System.Reflection;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security;

namespace TalteTia.Restaurant.Yeni.Satislar
{
    public partial class FrmGarsonDegisimi : Form
    {
        /// <summary>
        /// Shared command used for every query here. Each use clears its parameters and resets type
        /// and text first, so nothing carries over between calls. ExecuteNonQuery and ExecuteScalar
        /// need its connection to be open already, while the adapter in KayitlariGetir opens a
        /// closed one by itself.
        /// </summary>
        public System.Data.SqlClient.SqlCommand Sorgu;
        private System.Data.SqlClient.SqlConnection Baglanti;
        public MineTra.Genel.SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        /// <summary>
        /// Holds the stored procedure's rows; both tile lists are filtered from it.
        /// </summary>
        private DataTable dtKAyitlar = new DataTable();
        /// <summary>
        /// Set in Load from Owner; KayitlariGetir reads its kullanicilar table.
        /// </summary>
        public FrmRestaurant anaForm;
        /// <summary>
        /// Seconds left before the timer closes the form; a click on a tile in the first list sets
        /// it back to 60.
        /// </summary>
        int say = 60;

        /// <summary>
        /// Stores the caller's database objects and session, then writes the browser registry
        /// values. The owner form is not known yet at this point, so loading the tiles waits for
        /// Load.
        /// </summary>
        public FrmGarsonDegisimi(System.Data.SqlClient.SqlCommand sorgu, System.Data.SqlClient.SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();

            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;

            OzellikKontrolleriniAktifEt();
        }

        private void FrmGarsonDegisimi_Load(object sender, EventArgs e)
        {
            try
            {
                // The form must be shown with a FrmRestaurant owner. Any other owner type makes
                // this cast throw, and no owner leaves anaForm null so that KayitlariGetir throws;
                // either way the catch below passes the exception to YKHata.Kaydet.
                anaForm = (FrmRestaurant)this.Owner;

                btnGarsonDegistir.Text = "Seçili Olanları Aldım (" + _Sirket.KullaniciAdi + ")";

                KayitlariGetir();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Builds one wide tile per row of dt in a new group, then lets PaketGuncelle recolor the
        /// older tabs. Elements are added in a fixed order that later code reads by index: 0
        /// AdisyonNo, 1 Bakiye, 2 GARSON, 3 CariIsim, 4 minutes open, 5 the row ID kept in
        /// AnchorElementIndex.
        /// </summary>
        public void tiledoldur(DataTable dt, DevExpress.XtraEditors.TileControl tilecontrol)
        {
            DevExpress.XtraEditors.TileGroup group1 = new DevExpress.XtraEditors.TileGroup();
            tilecontrol.Groups.Add(group1);
            tilecontrol.BeginUpdate();
            tilecontrol.RowCount = 4;
            tilecontrol.Orientation = System.Windows.Forms.Orientation.Vertical;

            // On a refill the control already holds a group, so the older one at index 0 is
            // removed and the new group becomes Groups[0], which PaketGuncelle and the button
            // handler read.
            if (tilecontrol.Groups.Count == 2)
            {
                tilecontrol.Groups.Remove(tilecontrol.Groups[0]);
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DevExpress.XtraEditors.TileItem tileitem = new DevExpress.XtraEditors.TileItem();
                tileitem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
                tileitem.AppearanceItem.Normal.ForeColor = Color.White;

                // Three specific GARSON values get their own colors; every other name shares a
                // fourth.
                if (Convert.ToString(dt.Rows[i]["GARSON"]) == "admin")
                {
                    tileitem.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#95a5a6");
                }
                else if (Convert.ToString(dt.Rows[i]["GARSON"]) == "YemekSepeti")
                {
                    tileitem.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#e67e22");
                }
                else if (Convert.ToString(dt.Rows[i]["GARSON"]) == "Online")
                {
                    tileitem.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#2980b9");
                }
                else
                {
                    tileitem.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#27ae60");
                }

                DevExpress.XtraEditors.TileItemElement itemelementAdisyonNo = new DevExpress.XtraEditors.TileItemElement();
                itemelementAdisyonNo.Text = Convert.ToString(dt.Rows[i]["AdisyonNo"]);
                itemelementAdisyonNo.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
                itemelementAdisyonNo.Appearance.Normal.Font = new Font("Tahoma", 10, FontStyle.Bold);
                itemelementAdisyonNo.Appearance.Normal.Options.UseFont = true;

                DevExpress.XtraEditors.TileItemElement itemelementBakiye = new DevExpress.XtraEditors.TileItemElement();
                // The n2 format gives two decimals with group separators in the current culture,
                // so 1234.5 shows as 1,234.50 under an English culture.
                itemelementBakiye.Text = String.Format("{0:n2}", dt.Rows[i]["Bakiye"]);
                itemelementBakiye.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;

                DevExpress.XtraEditors.TileItemElement itemelementKul = new DevExpress.XtraEditors.TileItemElement();
                itemelementKul.Text = Convert.ToString(dt.Rows[i]["GARSON"]);
                itemelementKul.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;

                DevExpress.XtraEditors.TileItemElement itemelementCari = new DevExpress.XtraEditors.TileItemElement();
                itemelementCari.Text = Convert.ToString(dt.Rows[i]["CariIsim"]);
                itemelementCari.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                itemelementCari.Appearance.Normal.Font = new Font("Tahoma", 12, FontStyle.Bold);
                itemelementCari.Appearance.Normal.Options.UseFont = true;

                DevExpress.XtraEditors.TileItemElement itemelementDakika = new DevExpress.XtraEditors.TileItemElement();
                string Zaman = Convert.ToString(dt.Rows[i]["AcilisTarihi"]);
                // Age of the tab from AcilisTarihi to now. The {0:0} format rounds, so 12.6
                // minutes shows as 13 Dk.
                TimeSpan ts = DateTime.Now.Subtract(Convert.ToDateTime(Zaman));
                itemelementDakika.Text = String.Format("{0:0} Dk", ts.TotalMinutes);
                itemelementDakika.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;

                DevExpress.XtraEditors.TileItemElement itemElementID = new DevExpress.XtraEditors.TileItemElement();
                // The row ID is stored in AnchorElementIndex rather than shown as text; the update
                // and the address lookup send it back as @MasaID.
                itemElementID.AnchorElementIndex = Convert.ToInt32(dt.Rows[i]["ID"]);
                itemElementID.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;

                tileitem.Elements.Add(itemelementAdisyonNo);
                tileitem.Elements.Add(itemelementBakiye);
                tileitem.Elements.Add(itemelementKul);
                tileitem.Elements.Add(itemelementCari);
                tileitem.Elements.Add(itemelementDakika);
                tileitem.Elements.Add(itemElementID);

                group1.Items.Add(tileitem);
            }
            tilecontrol.EndUpdate();

            PaketGuncelle(dt, tilecontrol);
        }

        /// <summary>
        /// Recomputes each tile's minutes from its matching row in dt and recolors tiles open
        /// longer than 20 minutes. Tiles are matched to rows by the ID kept in element 5, so every
        /// tile needs a row with that ID in dt.
        /// </summary>
        private void PaketGuncelle(DataTable dt, DevExpress.XtraEditors.TileControl tlcontrol)
        {
            foreach (TileItem tileitem in tlcontrol.Groups[0].Items)
            {
                DataRow[] dr = dt.Select("ID = '" + tileitem.Elements[5].AnchorElementIndex + "'");
                string Zaman = Convert.ToString(dr[0]["AcilisTarihi"]);
                TimeSpan ts = DateTime.Now.Subtract(Convert.ToDateTime(Zaman));
                tileitem.Elements[4].Text = String.Format("{0:0} Dk", ts.TotalMinutes);
                // Compares the rounded text, not the exact time: 20.4 minutes gives 20 Dk and
                // keeps its color, while 20.6 gives 21 Dk and is recolored.
                if (20 < Convert.ToInt32(tileitem.Elements[4].Text.Replace(" Dk", "")))
                {
                    tileitem.AppearanceItem.Normal.BackColor = ColorTranslator.FromHtml("#c0392b");
                }
            }
        }

        /// <summary>
        /// Loads all tabs and fills both tile lists. Rows whose GARSON is not in
        /// anaForm.kullanicilar go to the first list; rows whose GARSON equals the current user go
        /// to the second.
        /// </summary>
        void KayitlariGetir()
        {
            string whereCumlesi = "";

            for (int i = 0; i < anaForm.kullanicilar.Rows.Count; i++)
            {
                // Builds a quoted list for DataTable.Select and doubles single quotes, as its
                // expression syntax requires. For users x and a'b, the result after trimming the
                // last comma is 'x','a''b'.
                whereCumlesi = whereCumlesi + "'" + Convert.ToString(anaForm.kullanicilar.Rows[i]["KullaniciAdi"]).Replace("'", "''") + "',";
            }
            whereCumlesi = whereCumlesi.TrimEnd(',');

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "exec p_RestaurantMasalariGetir -1,'HEPSI','P'";
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Sorgu);
            da.Fill(dtKAyitlar);

            if (dtKAyitlar.Rows.Count != 0)
            {
                DataRow[] dfiltrele = dtKAyitlar.Select("GARSON NOT IN (" + whereCumlesi + ")");

                // CopyToDataTable throws on an empty sequence, so each list is filled only when
                // its filter matched at least one row.
                if (dfiltrele.Length != 0)
                {
                    DataTable dt = dfiltrele.CopyToDataTable();
                    tiledoldur(dt, tlAlinmamisAdisyonlar);
                }

                // A null user name is compared as an empty string, so it matches only rows whose
                // GARSON is empty.
                DataRow[] dfiltrele2 = dtKAyitlar.Select("GARSON = '" + (_Sirket.KullaniciAdi ?? "").Replace("'", "''") + "'");

                if (dfiltrele2.Length != 0)
                {
                    DataTable dt = dfiltrele2.CopyToDataTable();
                    tiledoldur(dt, tlAlinmisAdisyonlar);
                } 
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Gives every checked tile's tab to the current user by setting KayitYapanKullanici and
        /// DuzenlemeTarihi on the RestaurantAdisyonUst row that matches the tile's ID and
        /// AdisyonNo. Each update runs on its own, so if one throws, the updates already run stay
        /// in place and the catch logs the error.
        /// </summary>
        private void btnGarsonDegistir_Click(object sender, EventArgs e)
        {
            try
            {

                // If no tab was loaded into the first list, that control has no group, and
                // Groups[0] throws into the catch.
                for (int i = 0; i < tlAlinmamisAdisyonlar.Groups[0].Items.Count; i++)
                {
                    if(tlAlinmamisAdisyonlar.Groups[0].Items[i].Checked)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Update RestaurantAdisyonUst set KayitYapanKullanici = @Kullanici,DuzenlemeTarihi = GETDATE() Where MasaID = @MasaID and AdisyonNo = @AdisyonNo";

                        Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(tlAlinmamisAdisyonlar.Groups[0].Items[i].Elements[5].AnchorElementIndex));
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", Convert.ToString(tlAlinmamisAdisyonlar.Groups[0].Items[i].Elements[0].Text));
                        Sorgu.Parameters.AddWithValue("@Kullanici",_Sirket.KullaniciAdi);

                        Sorgu.ExecuteNonQuery();
                    }
                }

                // After the confirmation dialog the lists are reloaded and the form closes, which
                // fires FormClosed.
                new FrmTamam("Garson Değişimi Yapılmıştır.").ShowDialog();

                KayitlariGetir();

                btnKapat_Click(null, null);
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Runs once a second (Interval 1000). Starting from 60, it shows 60 down to 1 over 60
        /// ticks and closes the form on the 61st tick.
        /// </summary>
        private void timerSureKontrol_Tick(object sender, EventArgs e)
        {
            if (say != 0)
            {
                lblGeriSayim.Text = "Geri Sayım : " + say.ToString();
                say--;
            }
            else
            {
                btnKapat_Click(null, null);
            }
        }

        /// <summary>
        /// Every click restarts the countdown, then a modal choice dialog decides the action on
        /// SelectedItem: 1 toggles its check, 2 shows its stored address, 3 switches to the Maps
        /// tab. Any other value does nothing.
        /// </summary>
        private void tlAlinmamisAdisyonlar_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            say = 60;

            var frmIslemSec = new FrmIslemSecim();
            frmIslemSec.BringToFront();
            frmIslemSec.TopMost = true;
            frmIslemSec.ShowDialog();

            if (frmIslemSec.secim == 1)
            {
                if(tlAlinmamisAdisyonlar.SelectedItem.Checked)
                {
                    tlAlinmamisAdisyonlar.SelectedItem.Checked = false;
                }
                else
                {
                    tlAlinmamisAdisyonlar.SelectedItem.Checked = true;
                }
                
            }
            else if(frmIslemSec.secim == 2)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select CariAdres from RestaurantAdisyonUst U(NOLOCK) Where U.MasaID = @MasaID and U.AdisyonNo = @AdisyonNo";

                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(tlAlinmamisAdisyonlar.SelectedItem.Elements[5].AnchorElementIndex));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", Convert.ToString(tlAlinmamisAdisyonlar.SelectedItem.Elements[0].Text));

                // A missing row and a NULL address both become an empty string here.
                string adres = Convert.ToString(Sorgu.ExecuteScalar());

                MessageBox.Show("Adres Bilgisi : "+adres);
            }
            else if(frmIslemSec.secim == 3)
            {
                xtraTabControl1.SelectedTabPage = tabMaps;
            }
        }

        /// <summary>
        /// Finds the main form by name among the open forms and calls its EkranKilitle each time
        /// this form closes, whether by button, timer or window.
        /// </summary>
        private void FrmGarsonDegisimi_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmRestaurant frm1 = (FrmRestaurant)Application.OpenForms["FrmRestaurant"];
            frm1.EkranKilitle();
        }

        /// <summary>
        /// Writes Internet Explorer FeatureControl values keyed by this executable's file name; the
        /// WebBrowser control reads these values per process name.
        /// </summary>
        private void OzellikKontrolleriniAktifEt()
        {

            string AppName = Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);

            // Inside the Visual Studio designer hosts the running process is the IDE, so the
            // method returns here instead of writing keys under the IDE's name.
            if (String.Compare(AppName, "devenv.exe", true) == 0 || String.Compare(AppName, "XDesProc.exe", true) == 0) return;

            TarayiciOzellikAnahtarlariniAyarla("FEATURE_DOMSTORAGE ", AppName, 1);

            TarayiciOzellikAnahtarlariniAyarla("FEATURE_GPU_RENDERING ", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_IVIEWOBJECTDRAW_DMLT9_WITH_GDI  ", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_NINPUT_LEGACYMODE", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_DISABLE_LEGACY_COMPRESSION", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_LOCALMACHINE_LOCKDOWN", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_BLOCK_LMZ_OBJECT", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_BLOCK_LMZ_SCRIPT", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_TABBED_BROWSING", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_VALIDATE_NAVIGATE_URL", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_WEBOC_DOCUMENT_ZOOM", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_WEBOC_POPUPMANAGEMENT", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_WEBOC_MOVESIZECHILD", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_ADDON_MANAGEMENT", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_WEBSOCKET", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_WINDOW_RESTRICTIONS ", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_XMLHTTP", AppName, 1);
            // The emulation value depends on the installed Internet Explorer major version; see
            // TarayiciEmulasyonModunuGetir.
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_BROWSER_EMULATION", AppName, TarayiciEmulasyonModunuGetir());
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_AJAX_CONNECTIONEVENTS", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_MANAGE_SCRIPT_CIRCULAR_REFS", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_DISABLE_NAVIGATION_SOUNDS", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_SCRIPTURL_MITIGATION", AppName, 1);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_SPELLCHECKING", AppName, 0);
            TarayiciOzellikAnahtarlariniAyarla("FEATURE_STATUS_BAR_THROTTLING", AppName, 1);

        }

        /// <summary>
        /// Maps the installed Internet Explorer major version to a FEATURE_BROWSER_EMULATION value.
        /// Versions 7 through 10 give 7000 through 10000; anything else, including 11 or a version
        /// that fails to parse, gives 11001.
        /// </summary>
        private uint TarayiciEmulasyonModunuGetir()
        {
            int BrowserVer, RegVal;

            using (RegistryKey Key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer",
                RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.QueryValues))
            {
                // No Internet Explorer key (Mono's registry has none): the default mode below.
                if (Key == null) return 11001;
                // svcVersion is read first, and Version only when it is absent. If neither exists,
                // the ApplicationException propagates out of the constructor.
                object Value = Key.GetValue("svcVersion");
                if (Value == null)
                {
                    Value = Key.GetValue("Version");
                    if (Value == null) throw new ApplicationException("Microsoft Internet Explorer gereklidir!");
                }
                // Only the part before the first dot is parsed: 9.11.9600 gives 9 and so 9000. A
                // failed parse leaves 0, which falls through to the default.
                int.TryParse(Value.ToString().Split('.')[0], out BrowserVer);
            }

            RegVal = 11001;
            switch (BrowserVer)
            {
                case 7:
                    RegVal = 7000;
                    break;
                case 8:
                    RegVal = 8000;
                    break;
                case 9:
                    RegVal = 9000;
                    break;
                case 10:
                    RegVal = 10000;
                    break;
            }
            return (uint)RegVal;
        }

        /// <summary>
        /// Creates or opens the feature's key under HKEY_CURRENT_USER, so no machine-wide rights
        /// are needed. It then sets a DWORD named after the executable, replacing any earlier
        /// value.
        /// </summary>
        private void TarayiciOzellikAnahtarlariniAyarla(string feature, string appName, uint value)
        {
            using (var Key = Registry.CurrentUser.CreateSubKey(
                @"Software\Microsoft\Internet Explorer\Main\FeatureControl\" + feature,
                RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                Key.SetValue(appName, (UInt32)value, RegistryValueKind.DWord);
            }
        }
    }
}
