/*
 * Lets the user pick a value for one stock attribute, one of six group codes or the unit of
 * measure, and pass it to KayitlariGuncelle together with the matching StokAlan field for a bulk
 * update. Before that, it reads the stock module's parameters and uses them to set up the form. A
 * single SqlCommand from the caller is shared by every query here, by the BRIRODOR.SelveNia helper
 * and by each dialog opened from the editors, so every use first clears its parameters and resets
 * its text and type. Each ButtonEdit uses the same buttons: index 0 opens a lookup whose
 * FormClosing handler copies the chosen code back, index 1 opens a dialog for defining new
 * entries, and index 2 sends the field and the current text to KayitlariGuncelle. Exceptions in
 * Load and in the Leave handlers are caught and logged, not shown.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace MelraDor
{
    public partial class FrmStokTopluGuncelleme : Form
    {
        /// <summary>
        /// SelveNia gets the same command instance that the form keeps, so both issue their
        /// statements through one command and one parameter collection.
        /// </summary>
        public FrmStokTopluGuncelleme(SqlCommand sorgu, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki _yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            yetki = _yetki;
            islemler = new BRIRODOR.SelveNia(Sorgu);
        }

        /// <summary>
        /// This command is reused by every query in this form and by the dialogs it opens. It keeps
        /// whatever Parameters, CommandText and CommandType the last user set, which is why each
        /// use here clears and resets all three.
        /// </summary>
        private SqlCommand Sorgu;
        private MineTra.Genel.SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private BRIRODOR.SelveNia islemler;
        /// <summary>
        /// Assigned from Owner at the start of Load and null until then.
        /// </summary>
        private Listeler.FrmStokListe anaForm;
        /// <summary>
        /// Filled by the parameter loop in Load. Its Ondalik value becomes the edit mask of the
        /// price and discount editors.
        /// </summary>
        private MineTra.Genel.GenelParametre parametre = new MineTra.Genel.GenelParametre();

        private void FrmStokTopluGuncelleme_Load(object sender, EventArgs e)
        {
            try
            {
                // A null Owner casts to null without error, but a non-null Owner of another type
                // throws here. In that case the catch logs it and none of the settings below are
                // applied.
                anaForm = (Listeler.FrmStokListe)Owner;
                
                #region Stok Parametreleri

                // Clear must come first, because earlier queries on the shared command leave their
                // parameters behind and would be sent again.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Stok");
                Sorgu.CommandType = CommandType.StoredProcedure;

                // The reader is disposed before the command runs again, because a connection
                // normally cannot start a second command while a reader is still open on it.
                using (SqlDataReader sdr = Sorgu.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        // Each row is one name/value pair. Names not listed in the switch are
                        // ignored, and a name returned twice keeps the value from the last row.
                        switch (Convert.ToString(sdr["ParametreAdi"]))
                        {
                            case "OndalikFiyat":
                                // The stored digit count becomes a .NET numeric format string. For
                                // example, Deger "2" gives "N2", which lets the masks below accept
                                // two decimal places.
                                parametre.Ondalik = "N" + Convert.ToString(sdr["Deger"]);
                                break;
                            case "StokKodunuOtomatikVer":
                                // Convert.ToChar on a string needs exactly one character. An empty
                                // or longer Deger throws FormatException, which ends the loop and
                                // skips the rest of Load.
                                parametre.StokKodunuOtomatikVer = Convert.ToChar(sdr["Deger"]);
                                break;
                            case "Varsayilan_EksiBakiyedeDurdur":
                                // Only an upper-case 'E' turns the flag on; any other single
                                // character, including a lower-case 'e', turns it off.
                                parametre.Varsayilan_EksiBakiyedeDurdur = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                            case "Varsayilan_EksiBakiyeUyarisi":
                                parametre.Varsayilan_EksiBakiyeUyarisi = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                            case "Varsayilan_LimitAsimindaDurdur":
                                parametre.Varsayilan_LimitAsimindaDurdur = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                            case "Varsayilan_LimitAsimindaUyar":
                                parametre.Varsayilan_LimitAsimindaUyar = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                            case "VarsayilanOlcuBirimi":
                                parametre.Varsayilan_OlcuBirimi = Convert.ToString(sdr["Deger"]);
                                break;
                            case "BarkoduOtomatikVer":
                                parametre.BarkodKodunuOtomatikVer = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                            case "SeriTakibi":
                                parametre.SeriTakibi = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                            case "VarsayilanKdvOrani":
                                parametre.VarsayilanKdvOrani = Convert.ToString(sdr["Deger"]);
                                break;
                            case "DepoKullan":
                                parametre.DepoKullan = Convert.ToChar(sdr["Deger"]) == 'E' ? true : false;
                                break;
                        }
                    }
                }

                // With serial tracking off, the serial/lot tab is both hidden and disabled, so it
                // cannot be reached from the tab strip.
                if (!parametre.SeriTakibi)
                {
                    // Seri/Lot Bilgisi tabını kapat.
                    tabSeriLotBilgisi.PageVisible = false;
                    tabSeriLotBilgisi.PageEnabled = false;
                }

                // Depo Varsayılan Ayarları
                panelDepo.Visible = yetki.Lisans.Depo;

                #endregion

                #region Stok Kart Tanımlamaları

                // All nine editors share one mask, so the OndalikFiyat parameter sets the
                // precision of the ÖTV price and of all four purchase and four sales discount
                // fields together.
                txtOtvFiyat.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto1.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto2.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto3.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto4.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto1.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto2.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto3.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto4.Properties.Mask.EditMask = parametre.Ondalik;
                #endregion

                #region Depo Varsayılan Ayarları

                // The warehouse list is gated by the company's own DepoKullan setting, not by
                // parametre.DepoKullan read above. panelDepo's visibility follows the licence
                // instead, so each of these conditions works on its own.
                if (_Sirket.Parametreler.DepoKullan)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_DepolarGetir";
                    // Only active warehouses available to the current user name are requested.
                    Sorgu.Parameters.AddWithValue("@Aktif", true);
                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                    using (DataTable dt = new DataTable())
                    {
                        // Fill opens the connection itself only if it is closed, and closes it
                        // again afterwards; an already open connection is left open.
                        SqlDataAdapter sda = new SqlDataAdapter(Sorgu);
                        sda.Fill(dt);
                        txtVarsayilanDepo.Properties.DataSource = dt;
                    }
                }

                #endregion
            }
            catch (Exception exp)
            {
                // Records the command, the time, the form and method name, the product version and
                // the exception text. Nothing is shown to the user, and whatever Load set up
                // before the failure stays in place.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
            }
        }

        #region Genel Bilgileri Getir

        #region Stok Özellik

        /// <summary>
        /// Remembers which editor opened the attribute lookup, because one closing handler serves
        /// every attribute editor and needs to know where to write the chosen code.
        /// </summary>
        private Control stokOzellik = null;

        private void txtStokOzellik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // One handler serves several attribute editors. The editor's Tag names the attribute,
            // and its ToolTip supplies the dialog title.
            ButtonEdit txtStokOzellik = (ButtonEdit)sender;

            if (e.Button.Index == 1)
            {
                // The definition dialog is modal, and nothing is copied back from it into the
                // editor.
                NorreMex.FrmStokOzellik frm = new NorreMex.FrmStokOzellik(Sorgu, _Sirket.KullaniciAdi);
                frm.Baslik = txtStokOzellik.ToolTip;
                frm.t = Convert.ToString(txtStokOzellik.Tag);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehStokOzellik frm = new JalmeDex.FrmRehStokOzellik(Sorgu);
                frm.tur = Convert.ToString(txtStokOzellik.Tag);
                frm.Baslik = txtStokOzellik.ToolTip + " Rehberi";
                frm.KullaniciID = _Sirket.KullaniciID;
                // Subscribing before ShowDialog makes the handler run as the modal dialog closes,
                // before ShowDialog returns.
                frm.FormClosing += StokOzellik_Closing;
                // This must be set before ShowDialog, since StokOzellik_Closing reads it while the
                // dialog is closing.
                stokOzellik = (Control)sender;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                // The Tag decides which StokAlan field is updated. For example, an editor tagged
                // "StokRenk" sends Renk with its current text, and a Tag outside these five cases
                // does nothing.
                switch (Convert.ToString(txtStokOzellik.Tag))
                {
                    case "StokMarka":
                        KayitlariGuncelle(BRIRODOR.Stok.StokAlan.Marka, txtStokOzellik.Text);
                        break;
                    case "StokModel":
                        KayitlariGuncelle(BRIRODOR.Stok.StokAlan.Model, txtStokOzellik.Text);
                        break;
                    case "StokRenk":
                        KayitlariGuncelle(BRIRODOR.Stok.StokAlan.Renk, txtStokOzellik.Text);
                        break;
                    case "StokBeden":
                        KayitlariGuncelle(BRIRODOR.Stok.StokAlan.Beden, txtStokOzellik.Text);
                        break;
                    case "StokKalite":
                        KayitlariGuncelle(BRIRODOR.Stok.StokAlan.Kalite, txtStokOzellik.Text);
                        break;
                }
            }
        }

        private void StokOzellik_Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehStokOzellik frm = (JalmeDex.FrmRehStokOzellik)sender;
            // A blank or whitespace Kod means nothing was chosen, so the editor keeps its previous
            // text.
            if (frm.Kod.Trim().Length > 0)
            {
                stokOzellik.Text = frm.Kod;
            }
        }

        #endregion

        #region Grup Kodu 1

        private void txtGrupKodu1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the same button layout as the attribute editors, but the group-code type is
            // fixed to YE1 for both the definition dialog and the lookup.
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle frm = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.YE1;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehGrupKodu frm = new JalmeDex.FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.YE1;
                frm.KullaniciID = _Sirket.KullaniciID;
                // The lookup is filtered by type YE1 and the current user ID before it is shown.
                frm.FormClosing += new FormClosingEventHandler(GrupKodu1Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                // KayitlariGuncelle receives the editor text as it stands; this handler does no
                // lookup of its own.
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.GrupKodu1, txtGrupKodu1.Text);
            }
        }

        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu rehGrupKodu = (JalmeDex.FrmRehGrupKodu)sender;
            // The chosen code is copied only when it is non-blank, so cancelling the lookup leaves
            // the typed text alone.
            if (rehGrupKodu.Kod.Trim().Length > 0) txtGrupKodu1.Text = rehGrupKodu.Kod;
        }

        private void txtGrupKodu1_Leave(object sender, EventArgs e)
        {
            // The handler reads the editor from sender and the type from its Tag rather than from
            // txtGrupKodu1, so any group-code editor whose Tag holds its type can use it.
            ButtonEdit txt = (ButtonEdit)sender;
            // Blank text is not looked up, so leaving the field empty is allowed.
            if (txt.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(txt.Tag));
                    Sorgu.Parameters.AddWithValue("@GrupKod", txt.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (SqlDataReader sdr = Sorgu.ExecuteReader())
                    {
                        // Only the existence of a row is tested, and its columns are not read. On
                        // a miss the user is warned and focus returns to the editor, but the text
                        // is kept.
                        if (!sdr.Read())
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt.Focus();
                        }
                    }
                }
                catch (Exception exp)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
                }
            }
        }

        #endregion

        #region Grup Kodu 2

        /// <summary>
        /// Works like group code 1, with type YE2 and results written into txtGrupKodu2.
        /// </summary>
        private void txtGrupKodu2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle frm = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.YE2;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehGrupKodu frm = new JalmeDex.FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.YE2;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu2Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.GrupKodu2, txtGrupKodu2.Text);
            }
        }

        private void GrupKodu2Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu rehGrupKodu = (JalmeDex.FrmRehGrupKodu)sender;
            // The chosen code is copied only when it is non-blank.
            if (rehGrupKodu.Kod.Trim().Length > 0) txtGrupKodu2.Text = rehGrupKodu.Kod;
        }

        #endregion

        #region Grup Kodu 3

        /// <summary>
        /// Works like group code 1, with type YE3 and results written into txtGrupKodu3.
        /// </summary>
        private void txtGrupKodu3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle frm = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.YE3;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehGrupKodu frm = new JalmeDex.FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.YE3;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu3Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.GrupKodu3, txtGrupKodu3.Text);
            }
        }

        private void GrupKodu3Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu rehGrupKodu = (JalmeDex.FrmRehGrupKodu)sender;
            if (rehGrupKodu.Kod.Trim().Length > 0) txtGrupKodu3.Text = rehGrupKodu.Kod;
        }

        #endregion  

        #region Grup Kodu 4

        /// <summary>
        /// Works like group code 1, with type YE4 and results written into txtGrupKodu4.
        /// </summary>
        private void txtGrupKodu4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle frm = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.YE4;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehGrupKodu frm = new JalmeDex.FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.YE4;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu4Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.GrupKodu4, txtGrupKodu4.Text);
            }
        }

        private void GrupKodu4Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu rehGrupKodu = (JalmeDex.FrmRehGrupKodu)sender;
            if (rehGrupKodu.Kod.Trim().Length > 0) txtGrupKodu4.Text = rehGrupKodu.Kod;
        }

        #endregion

        #region Grup Kodu 5

        /// <summary>
        /// Works like group code 1, with type YE5 and results written into txtGrupKodu5.
        /// </summary>
        private void txtGrupKodu5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle frm = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.YE5;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehGrupKodu frm = new JalmeDex.FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.YE5;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu5Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.GrupKodu5, txtGrupKodu5.Text);
            }
        }

        private void GrupKodu5Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu rehGrupKodu = (JalmeDex.FrmRehGrupKodu)sender;
            if (rehGrupKodu.Kod.Trim().Length > 0) txtGrupKodu5.Text = rehGrupKodu.Kod;
        }

        #endregion

        #region Grup Kodu 6

        /// <summary>
        /// Works like group code 1, with type YE6 and results written into txtGrupKodu6.
        /// </summary>
        private void txtGrupKodu6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmGrupKoduEkle frm = new NorreMex.FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = MineTra.Genel.GrupKoduTur.YE6;
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmRehGrupKodu frm = new JalmeDex.FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.YE6;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += new FormClosingEventHandler(GrupKodu6Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.GrupKodu6, txtGrupKodu6.Text);
            }
        }

        private void GrupKodu6Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu rehGrupKodu = (JalmeDex.FrmRehGrupKodu)sender;
            if (rehGrupKodu.Kod.Trim().Length > 0) txtGrupKodu6.Text = rehGrupKodu.Kod;
        }
        #endregion

        #region Ölçü Birimi
        /// <summary>
        /// The unit lookup is built with only the command, without the type or user ID that the
        /// group-code lookups get.
        /// </summary>
        private void txtOlcuBirimi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmOlcuBirimi frm = new NorreMex.FrmOlcuBirimi(Sorgu, _Sirket.KullaniciAdi);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 0)
            {
                JalmeDex.FrmBirimRehber frm = new JalmeDex.FrmBirimRehber(Sorgu);
                frm.FormClosing += new FormClosingEventHandler(FrmBirimRehber_Closing);
                frm.ShowDialog();
            }
            else if (e.Button.Index == 2)
            {
                KayitlariGuncelle(BRIRODOR.Stok.StokAlan.OlcuBirimi, txtOlcuBirimi.Text);
            }
        }

        private void FrmBirimRehber_Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmBirimRehber frm = (JalmeDex.FrmBirimRehber)sender;
            // The check is on Isim but the value copied is Kod, so a unit code is written back
            // only when its name is non-blank.
            if (frm.Isim.Trim().Length > 0) txtOlcuBirimi.Text = frm.Kod;
        }

        private void txtOlcuBirimi_Leave(object sender, EventArgs e)
        {
            // Blank text is not looked up, so the unit can be left empty.
            if (txtOlcuBirimi.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    // The NOLOCK hint reads without waiting on locks, so the lookup can see
                    // uncommitted rows. The code is bound as a parameter, not joined into the SQL
                    // text.
                    Sorgu.CommandText = "Select B.BirimKodu,B.BirimID From Birimler B(NOLOCK) Where B.BirimKodu = @BirimKodu";
                    Sorgu.Parameters.AddWithValue("@BirimKodu", txtOlcuBirimi.Text);
                    Sorgu.CommandType = CommandType.Text;
                    using (SqlDataReader sdr = Sorgu.ExecuteReader())
                    {
                        if (sdr.Read())
                        {
                            // On a match the text is replaced with the stored code, normalising
                            // what the user typed, and Tag holds the BirimID as an int.
                            txtOlcuBirimi.Text = Convert.ToString(sdr["BirimKodu"]);
                            txtOlcuBirimi.Tag = Convert.ToInt32(sdr["BirimID"]);
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir ölçü birimi yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // On a miss Tag becomes the string "-1" rather than an int, so code
                            // that reads Tag must handle both types.
                            txtOlcuBirimi.Tag = "-1";
                            txtOlcuBirimi.Select();
                            txtOlcuBirimi.Focus();
                        }
                    }
                }
                catch (Exception exp)
                {
                    // The error is logged the same way as in Load, and the editor keeps its text
                    // and Tag unchanged.
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exp.Message, exp.ToString());
                }
            }
        }
        #endregion

        #endregion
    }
}
