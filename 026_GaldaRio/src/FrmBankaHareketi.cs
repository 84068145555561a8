/*
 * Lets a user pick a bank account, list its movements with a running balance, and add, save or
 * delete single bank movement records through stored procedures. The ykIslem buttons and the
 * hotkeys all funnel into Kaydet with a BankaHareketIslem value, so the permission checks, the
 * demo limit and error logging live in one place. State sits in control tags: the form's own Tag
 * holds the loaded record's ID ("-1" for a new one), txtHesapKodu.Tag the account ID,
 * txtRaporKodu.Tag the report code ID and txtDovizTutar.Tag the exchange rate. In currency mode
 * the day's rates are loaded into GunlukKur, and DovizHesapla derives the local amount from the
 * currency amount and the rate. Every database step reuses the one SqlCommand passed in, so each
 * step clears its parameters and sets type and text first, and readers are closed before the next
 * command runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BRIRODOR;
using JalmeDex;
using NorreMex;
using FenteLor;
using MineTra;
using MineTra.Banka;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.MyControls;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;

namespace GaldaRio
{
    public partial class FrmBankaHareketi : Form
    {
        /// <summary>
        /// Design key for the print layout, passed to both HizliMenuOnizleme and FrmYazdir so
        /// printing, preview and layout settings all use the same design.
        /// </summary>
        private const string DizaynKodu = "IDHesapHareketi";
        /// <summary>
        /// Shared command from the caller. Every method here clears its parameters and overwrites
        /// CommandType and CommandText before use, so no caller should count on its state after any
        /// call into this form.
        /// </summary>
        private SqlCommand Sorgu;
        /// <summary>
        /// Picks the rate column used by DovizHesapla and HareketiGetir: 1 Alis, 2 Satis, 3
        /// EfektifAlis, 4 EfektifSatis. It starts at 1 and Load overwrites it from the DovizTuru
        /// parameter. Any other value matches no case, so the rate stays 0.
        /// </summary>
        private int _dovizParametre = 1;
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Daily rates for the transaction date. txtIslemTarihi_EditValueChanged refills it,
        /// HareketiGetir patches it with a record's stored rate, and btnKurDegis hands it to the
        /// rate dialog.
        /// </summary>
        private DataTable GunlukKur = new DataTable();
        private MineTra.Banka.BankaParametreleri parametre = new MineTra.Banka.BankaParametreleri();
        /// <summary>
        /// Tip column of the record loaded by HareketiGetir; any value other than "BH" makes it
        /// load with the editors disabled.
        /// </summary>
        private string Tip = "";
        /// <summary>
        /// Tip2 of the loaded record. "HEV" and "F" block deletion here, and Temizle resets it to
        /// "" so a new entry carries no block.
        /// </summary>
        private string Tip2 = "";
        private Yetki yetki;
        /// <summary>
        /// Set by DegisiklikKontrolu on any edit and cleared by Temizle, a completed save and
        /// HareketiGetir. The Ekle case reads it to decide whether to ask about saving first.
        /// </summary>
        private bool degisiklik = false;
        private bool HesapKoduGetir = true;
        /// <summary>
        /// Re-entry guard for cbDoviz_CheckedChanged. It is false while the handler runs, so a
        /// nested Checked change made during that run is ignored. DovizHesapla sets it back to true
        /// before it unchecks the box, so that uncheck still runs the handler.
        /// </summary>
        private bool kontrol2 = true;
        /// <summary>
        /// Re-entry guard for DovizHesapla. Its own writes to txtDovizTutar and txtDovizBirim raise
        /// change events that call it again, and those nested calls return at once while this is
        /// false.
        /// </summary>
        private bool kontrol = true;

        /// <summary>
        /// Only stores the shared command, company settings and permissions. Everything that needs
        /// the database waits for Load.
        /// </summary>
        public FrmBankaHareketi(SqlCommand sorgu, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        private void btnCikis_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wires the ykIslem buttons to this form's handlers, hides the record navigation buttons,
        /// clears the entry fields, sets up currency support when it is allowed, and then restores
        /// the user's saved grid layout.
        /// </summary>
        private void FrmBankaHareketi_Load(object sender, EventArgs e)
        {
            try
            {
                ykIslem.btnGeri.Visible = false;
                ykIslem.btnIleri.Visible = false;
                ykIslem.btnEkle.Click += btnEkle_Click;
                ykIslem.btnKaydet.Click += btnKaydet_Click;
                ykIslem.btnSil.Click += btnSil_Click;
                ykIslem.btnVazgec.Click += btnVazgec_Click;
                ykIslem.btnYenile.Click += btnYenile_Click;

                Temizle();
                // Only Add is usable at start. Save is enabled later by DegisiklikKontrolu and
                // Delete by loading or saving a record.
                ykIslem.btnSil.Enabled = false;
                ykIslem.btnKaydet.Enabled = false;
                ykIslem.btnEkle.Enabled = true;

                // Both the licence flag and the company setting must be true. Otherwise cbDoviz
                // keeps the hidden state set in the designer, and the currency grid columns stay
                // hidden and can't be picked from the column chooser.
                if (yetki.Lisans.Doviz)
                {
                    if (_Sirket.Parametreler.DovizKullan)
                    {
                        cbDoviz.Visible = yetki.Lisans.Doviz;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_dovizler";
                        // The using block closes the reader before the next command reuses Sorgu.
                        // An open reader would make that next command fail.
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read()) txtDovizBirim.Properties.Items.Add(dr["DovizKod"]);
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Genel");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (SqlDataReader dr = Sorgu.ExecuteReader())
                        {
                            // Only the row named DovizTuru matters; without one, _dovizParametre
                            // keeps 1. A non-numeric Deger throws, and the catch below logs it,
                            // which also skips the column setup after it.
                            while (dr.Read())
                                if (Convert.ToString(dr["ParametreAdi"]) == "DovizTuru") _dovizParametre = Convert.ToInt32(dr["Deger"]);
                        }

                        colKur.Visible = true;
                        colDovizID.Visible = true;
                        coldovizKod.Visible = true;
                        colDovizli.Visible = true;
                        colDovizTutar.Visible = true;
                        colKur.OptionsColumn.AllowShowHide = true;
                        colDovizID.OptionsColumn.AllowShowHide = true;
                        coldovizKod.OptionsColumn.AllowShowHide = true;
                        colDovizli.OptionsColumn.AllowShowHide = true;
                        colDovizTutar.OptionsColumn.AllowShowHide = true;
                    }
                }

                // Layout is keyed by this form's ToString(), the grid name and the user ID.
                // FormClosing saves it with the same keys.
                GridAyari.GridAyarYukle(gvBankaHareketleri, ToString(), "BankaHareketleri", Sorgu, _Sirket.KullaniciID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Each ykIslem handler below only forwards its action to Kaydet. The hotkeys in
        /// FrmBankaHareketi_KeyUp reach them the same way.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            Kaydet(BankaHareketIslem.Yenile);
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Kaydet(BankaHareketIslem.Vazgec);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            Kaydet(BankaHareketIslem.Sil);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Kaydet(BankaHareketIslem.Kaydet);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Kaydet(BankaHareketIslem.Ekle);
        }

        /// <summary>
        /// Runs one form action chosen by islem. Permission refusals and other failures are thrown
        /// and land in the catch at the end, where YKHata.Kaydet records them. That ends the action
        /// part-way, with the buttons and fields as far as it got.
        /// </summary>
        private void Kaydet(BankaHareketIslem islem)
        {
            try
            {
                // In demo mode every action, even Vazgec and Yenile, first counts the non-deleted
                // bank movements. At 100 rows the actions still run; at 101 every action throws.
                if (_Sirket.LisansKodu == "DEMO")
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = " Select count(*) Kontrol From BankaHareketleri BH(NOLOCK) Where BH.Silindi = 0 ";
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            var Kontrol = Convert.ToInt32(dr["Kontrol"]);
                            if (Kontrol > 100) throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                        }
                    }
                }

                switch (islem)
                {
                    case BankaHareketIslem.Ekle:
                        // Throwing skips the rest of the case, so a user without save rights also
                        // can't clear the form through Add.
                        if (!yetki.BankaHareketiKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        // With unsaved changes, Yes saves and then clears once the save has gone
                        // through, No clears, and Cancel leaves the fields as they are. In every
                        // case the buttons below still switch to the new-entry state.
                        if (degisiklik)
                        {
                            var sonuc = MessageBox.Show("Değişiklik kaydedilsin mi?", "Seçim", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            switch (sonuc)
                            {
                                case DialogResult.No:
                                    Temizle(); 
                                    break;
                                case DialogResult.Yes:
                                    // A failed or refused save is handled inside the nested call,
                                    // and it leaves the fields as they are.
                                    Kaydet(BankaHareketIslem.Kaydet);
                                    if (!degisiklik) Temizle(); 
                                    break;
                            }
                        }
                        else
                        {
                            Temizle();
                        }

                        ykIslem.btnSil.Enabled = false;
                        ykIslem.btnKaydet.Enabled = true;

                        break;
                    case BankaHareketIslem.Sil:
                        if (!yetki.BankaHareketiSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        // Only Yes goes on; No and Cancel both return with nothing changed.
                        var cevap = MessageBox.Show("Banka Hareket kaydını silmek istediğinizden emin misiniz?", "Seçim", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (cevap != DialogResult.Yes)
                            return;
                        // The source-type checks come after the confirmation, so the user confirms
                        // first and then gets the refusal.
                        if (Tip2 == "HEV")
                        {
                            throw new Exception("Silme işlemi yapamazsınız.\nBanka Havale/Eft kayıtları sadece Banka Havale/Eft işlem sayfasından silinebilir.");
                        }

                        if (Tip2 == "F")
                        {
                            throw new Exception("Silme işlemi yapamazsınız.\nFatura/İrsaliye kayıtları sadece Fatura/İrsaliye işlem sayfasından silinebilir.");
                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHareketiSil";
                        // The form's own Tag is the loaded record's ID, set by HareketiGetir or by
                        // a save. Temizle resets it to "-1".
                        Sorgu.Parameters.AddWithValue("@ID", Tag);
                        Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();

                        // RefNo is read by the same ID after p_BankaHareketiSil has run. It is
                        // then passed with "CS" to SelveNia.AppointmentsDelete.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "select RefNo from BankaHareketleri where ID=@ID";
                        Sorgu.Parameters.AddWithValue("@ID", Tag);
                        var belgeno = Convert.ToString(Sorgu.ExecuteScalar());

                        SelveNia.AppointmentsDelete(Sorgu, Convert.ToString(belgeno), "CS");

                        // After a delete the form goes back to the new-entry state with Save
                        // enabled; the account and the list stay as they were.
                        Temizle(); 
                        ykIslem.btnSil.Enabled = false;
                        ykIslem.btnKaydet.Enabled = true;
                        ykIslem.btnEkle.Enabled = true;
                        break;

                    case BankaHareketIslem.Kaydet:
                        if (!yetki.BankaHareketiKaydet) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                        // The designer starts this Tag at "-1" and HesapBilgileriniGetir stores
                        // the ID as a string, so Convert.ToInt32 parses text either way.
                        if (Convert.ToInt32(txtHesapKodu.Tag) == -1)
                        {
                            MessageBox.Show("Lütfen bir hesap seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Zero and negative amounts stop with a warning. Text that isn't a number
                        // throws, and the catch logs it.
                        if (Convert.ToDecimal(txtTutar.Text) <= 0)
                        {
                            MessageBox.Show("Tutar sıfır olamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // A new GUID string goes as @RefNo on every save, resaves included. The
                        // value actually stored is read back at the select below.
                        var refNo = Guid.NewGuid().ToString();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHareketiKaydet";
                        // @ID is "-1" for a new record or the loaded record's ID. The scalar the
                        // procedure returns is stored back in Tag, so the cash link, a later save,
                        // a delete and printing all use that ID.
                        Sorgu.Parameters.AddWithValue("@ID", Tag);
                        Sorgu.Parameters.AddWithValue("@HesapID", txtHesapKodu.Tag);
                        // The round trip through DateTime.ToString() and Convert.ToDateTime uses
                        // the general format, which has no fractional seconds, so those are
                        // dropped.
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtIslemTarihi.DateTime.ToString()));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        Sorgu.Parameters.AddWithValue("@IslemTipi", txtIslemTipi.Text);
                        // The radio value "G" saves as 'G'; any other value saves as 'C'.
                        Sorgu.Parameters.AddWithValue("@GC", txtGC.EditValue.ToString() == "G" ? 'G' : 'C');
                        Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
                        Sorgu.Parameters.AddWithValue("@RaporKodu1ID", txtRaporKodu.Tag);
                        Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@Tip", "BH");
                        // Records saved from this form are always tagged "BH"/"H", which is what
                        // lets HareketiGetir load them editable.
                        Sorgu.Parameters.AddWithValue("@Tip2", "H");
                        Sorgu.Parameters.AddWithValue("@UstID", null);
                        Sorgu.Parameters.AddWithValue("@Dovizli", cbDoviz.Checked);
                        // In currency mode the saved rate is txtDovizTutar.Tag, last set by
                        // DovizHesapla or HareketiGetir. Otherwise the amount and rate are 0 and
                        // the code is empty.
                        if (cbDoviz.Checked)
                        {
                            Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(txtDovizTutar.Text));
                            Sorgu.Parameters.AddWithValue("@DovizKod", txtDovizBirim.Text);
                            Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(txtDovizTutar.Tag));
                        }
                        else
                        {
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@DovizKod", "");
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                        }

                        Sorgu.Parameters.AddWithValue("@RefNo", refNo);
                        Sorgu.Parameters.AddWithValue("@Guid", "");
                        Tag = Convert.ToInt32(Sorgu.ExecuteScalar());

                        //Delete KasaHareketleri
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Runs on every save, whatever the type. Re-saving a "Kasa" record
                        // replaces its linked cash row instead of adding a second one, and
                        // changing the type away from "Kasa" removes the link.
                        Sorgu.CommandText = "Delete From KasaHareketleri Where UstID = @UstID and Tip = 'KH'";
                        Sorgu.Parameters.AddWithValue("@UstID", Convert.ToInt32(Tag));
                        Sorgu.ExecuteNonQuery();

                        //Insert KasaHareketleri
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select RefNo From BankaHareketleri (NOLOCK) Where ID = @ID";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
                        // The stored RefNo is read back so the cash movement carries the same
                        // reference as the bank row.
                        var RefNo = Convert.ToString(Sorgu.ExecuteScalar());

                        if (txtIslemTipi.Text == "Kasa")
                        {
                            // This check runs after the bank row was saved and the old cash rows
                            // deleted. When it throws, the bank row stays saved with no cash row,
                            // and degisiklik stays true with Save still enabled.
                            if (txtKasa.EditValue == null)
                            {
                                throw new Exception("Kasa seçimi yapmadan kayıt işlemi yapamazsınız.");
                            }

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_KasaHareketiKaydet";
                            // -1 asks p_KasaHareketiKaydet for a new cash row; the delete above
                            // has already removed the previous one.
                            Sorgu.Parameters.AddWithValue("@KasaHareketleriID", -1);
                            Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(txtKasa.EditValue));
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtIslemTarihi.DateTime.ToString()));
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@RaporKodu", txtRaporKodu.Tag);
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));
                            Sorgu.Parameters.AddWithValue("@Dovizli", cbDoviz.Checked);
                            // Unlike the bank row, the cash row always gets the currency fields,
                            // even with cbDoviz unchecked.
                            Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(txtDovizTutar.Text));
                            Sorgu.Parameters.AddWithValue("@DovizKod", txtDovizBirim.Text);
                            Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(txtDovizTutar.Tag));
                            // The cash direction is the mirror of the bank one: a bank income 'G'
                            // posts as a cash 'C', and a bank expense as a cash 'G'.
                            Sorgu.Parameters.AddWithValue("@HareketTipi", txtGC.EditValue.ToString() == "G" ? 'C' : 'G');
                            Sorgu.Parameters.AddWithValue("@Plasiyer", txtPlasiyer.Text);
                            Sorgu.Parameters.AddWithValue("@IslemTipi", txtIslemTipi.Text);
                            Sorgu.Parameters.AddWithValue("@UstID", Convert.ToInt32(Tag));
                            Sorgu.Parameters.AddWithValue("@GuidID", null);
                            Sorgu.Parameters.AddWithValue("@Tip", "KH");
                            Sorgu.Parameters.AddWithValue("@RefNo", RefNo);
                            Sorgu.ExecuteScalar();
                        }

                        // Reached only when every step above succeeded. The Ekle case reads this
                        // flag after its nested save to decide whether to clear.
                        degisiklik = false;
                        ykIslem.btnSil.Enabled = true;
                        ykIslem.btnKaydet.Enabled = false;
                        ykIslem.btnEkle.Enabled = true;

                        break;

                    case BankaHareketIslem.Vazgec:
                        // Drops the edits without asking. Temizle leaves the chosen account and
                        // the listed movements in place.
                        Temizle();
                        ykIslem.btnSil.Enabled = false;
                        ykIslem.btnKaydet.Enabled = false;
                        ykIslem.btnEkle.Enabled = true;
                        break;

                    case BankaHareketIslem.Yenile:
                        // Reloads the list for the current account. With no account chosen the Tag
                        // is still "-1", and that is what gets sent.
                        HareketleriGetir(Convert.ToInt32(txtHesapKodu.Tag));
                        break;
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Fills the grid with the account's movements, works out each row's Bakiye, then loads the
        /// account totals. Public, so other forms can call it; the totals query reads
        /// txtHesapKodu.Tag, not the HesapID argument.
        /// </summary>
        public void HareketleriGetir(int HesapID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaHareketleriGetir";
                Sorgu.Parameters.AddWithValue("@HesapID", HesapID);
                using (var Hareketler = new DataTable())
                {
                    var da = new SqlDataAdapter(Sorgu);
                    da.Fill(Hareketler);

                    // Each row's Bakiye is income minus expense over that row and every row with a
                    // greater or equal Sira. For example: Sira 1 G 100, Sira 2 C 30, Sira 3 G 50
                    // gives 50 for Sira 3, 50−30=20 for Sira 2, and 150−30=120 for Sira 1.
                    for (var i = Hareketler.Rows.Count - 1; i >= 0; i--)
                    {
                        var gelir = Convert.ToString(Hareketler.Compute(" SUM(Tutar) ", " Sira >= '" + Hareketler.Rows[i]["Sira"] + "' and GC = 'G' "));
                        var gider = Convert.ToString(Hareketler.Compute(" SUM(Tutar) ", " Sira >= '" + Hareketler.Rows[i]["Sira"] + "' and GC = 'C' "));
                        // Compute returns DBNull when no row matches, and Convert.ToString turns
                        // that into "". The length test maps it to "0" so ToDecimal doesn't throw.
                        Hareketler.Rows[i]["Bakiye"] = Convert.ToDecimal(gelir.Length == 0 ? "0" : gelir) - Convert.ToDecimal(gider.Length == 0 ? "0" : gider);
                    }

                    grBankaHareketleri.DataSource = Hareketler;
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaHesapBakiyesi";
                Sorgu.Parameters.AddWithValue("@ID", txtHesapKodu.Tag);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // If the procedure returns no row, the three total boxes keep their previous
                    // text.
                    if (dr.Read())
                    {
                        txtToplamGelir.Text = Convert.ToString(dr["Gelir"]);
                        txtToplamGider.Text = Convert.ToString(dr["Gider"]);
                        txtToplamBakiye.Text = Convert.ToString(dr["Bakiye"]);
                    }
                }

                txtBanka.Focus();
                txtBanka.SelectAll();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Fills the account code, name, branch and bank boxes from p_BankaHesapBilgisi and stores
        /// the ID as a string in txtHesapKodu.Tag. With no matching row nothing changes. It doesn't
        /// load the movements; Yenile does that.
        /// </summary>
        public void HesapBilgileriniGetir(int hesapid)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaHesapBilgisi";
                Sorgu.Parameters.AddWithValue("@ID", hesapid);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtHesapKodu.Text = Convert.ToString(dr["HesapKodu"]);
                        txtHesapKodu.Tag = Convert.ToString(dr["ID"]);
                        txtHesapAdi.Text = Convert.ToString(dr["HesapAdi"]);
                        txtSube.Text = Convert.ToString(dr["SubeAdi"]);
                        txtBanka.Text = Convert.ToString(dr["BankaAdi"]);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Puts the entry fields back to a new record: Tag "-1", no source type, editors enabled,
        /// and defaults for the amounts, date, type and direction. The account boxes and the grid
        /// are left alone.
        /// </summary>
        private void Temizle()
        {
            // Stored as the string "-1". The print handlers compare Convert.ToString(Tag) with
            // "-1", and Convert.ToInt32 also parses it.
            Tag = "-1";
            Tip2 = "";
            EkraniKilitle(true);

            txtRaporKodu.Tag = "-1";
            txtAciklama.Text = txtBelgeNo.Text = txtPlasiyer.Text = txtRaporKodu.Text = "";
            txtTutar.Text = txtDovizTutar.Text = "0";
            txtDovizTutar.Tag = 0;
            txtDovizBirim.SelectedIndex = 0;
            // Setting the date raises txtIslemTarihi_EditValueChanged, which reloads the rates
            // only while cbDoviz is still checked.
            txtIslemTarihi.DateTime = DateTime.Now;
            txtIslemTipi.SelectedIndex = 0;
            txtGC.SelectedIndex = 0;
            // The field writes above raise change events that call DegisiklikKontrolu. That is why
            // the flag is cleared here and the Save button is disabled last.
            degisiklik = false;
            cbDoviz.Checked = false;
            ykIslem.btnKaydet.Enabled = false;
            txtHesapKodu.Focus();
            txtHesapKodu.SelectAll();
        }

        private void gvBankaHareketleri_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row or none at
            // all.
            if (gvBankaHareketleri.FocusedRowHandle < 0) return;
            var id = Convert.ToInt32(gvBankaHareketleri.GetRowCellValue(gvBankaHareketleri.FocusedRowHandle, colID));
            HareketiGetir(id);
        }

        /// <summary>
        /// Loads one movement into the editors. Every column is read into a local and the reader is
        /// closed before any editor is touched. The date and currency-code writes fire handlers
        /// that run their own commands on Sorgu, which can't run while the reader is still open.
        /// </summary>
        private void HareketiGetir(int ID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_BankaHareketiGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);

            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    var _Aciklama = Convert.ToString(dr["Aciklama"]);
                    var _BelgeNo = Convert.ToString(dr["BelgeNo"]);
                    var _Plasiyer = "";
                    var _RaporKodu = Convert.ToString(dr["RaporKodu1"]);
                    var _RaporKoduID = -1;
                    // An empty or NULL RaporKodu1ID leaves the ID at -1, the same "none" value
                    // Temizle sets.
                    if (Convert.ToString(dr["RaporKodu1ID"]).Trim().Length > 0)
                        _RaporKoduID = Convert.ToInt32(dr["RaporKodu1ID"]);
                    var _Tutar = Convert.ToDecimal(dr["Tutar"]);
                    var _IslemTarihi = Convert.ToDateTime(dr["IslemTarihi"]);
                    var _IslemTipi = Convert.ToString(dr["IslemTipi"]);
                    var _GC = Convert.ToString(dr["GC"]);
                    Tip = Convert.ToString(dr["Tip"]);
                    Tip2 = Convert.ToString(dr["Tip2"]);
                    var _dovizli = Convert.ToBoolean(dr["Dovizli"]);
                    var _DovizTutar = Convert.ToDecimal(dr["DovizTutar"]);
                    var _DovizKod = Convert.ToString(dr["DovizKod"]);
                    var _Kur = Convert.ToDecimal(dr["Kur"]);

                    dr.Close();

                    txtAciklama.Text = _Aciklama;
                    txtBelgeNo.Text = _BelgeNo;
                    txtPlasiyer.Text = _Plasiyer;
                    txtRaporKodu.Text = _RaporKodu;
                    txtRaporKodu.Tag = _RaporKoduID;

                    // Currency mode is chosen by a positive DovizTutar, not by the Dovizli column.
                    if (_DovizTutar > 0)
                    {
                        // The date is set first, so the rate loads run by checking cbDoviz and by
                        // the explicit call below use the record's date.
                        txtIslemTarihi.DateTime = _IslemTarihi;
                        cbDoviz.Checked = true;
                        txtDovizBirim.Text = _DovizKod;

                        txtIslemTarihi_EditValueChanged(null, null);

                        // The day's rate row for the code is overwritten with the stored rate, so
                        // later recalculation uses it. For example, a stored Kur of 32.5 with
                        // _dovizParametre 1 replaces that row's Alis. If the code has no row for
                        // that date, the patch is skipped.
                        if (GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ").Length > 0)
                        switch (_dovizParametre)
                        {
                            case 1:
                                GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"] = _Kur;
                                break;
                            case 2:
                                GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"] = _Kur;
                                break;
                            case 3:
                                GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"] = _Kur;
                                break;
                            case 4:
                                GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"] = _Kur;
                                break;
                        }

                        // This write fires DovizHesapla, which recomputes txtTutar from the
                        // patched rate. The stored Tutar written below then replaces that value on
                        // screen.
                        txtDovizTutar.Text = Convert.ToString(_DovizTutar);
                        txtDovizTutar.Tag = _Kur;
                    }
                    else
                    {
                        cbDoviz.Checked = false;
                        txtDovizTutar.Text = "0";
                        txtDovizTutar.Tag = "0";
                        txtDovizBirim.Text = string.Empty;
                        txtIslemTarihi.DateTime = _IslemTarihi;
                    }

                    txtTutar.Text = Convert.ToString(_Tutar);
                    txtIslemTipi.Text = _IslemTipi;
                    // Any GC other than "G" selects the second item, Gider.
                    if (_GC == "G") txtGC.SelectedIndex = 0;
                    else txtGC.SelectedIndex = 1;

                    Tag = ID;

                    // Records made elsewhere (Tip not "BH") load read-only, account picker
                    // included, until Temizle enables the editors again. EkraniKilitle(true)
                    // enables them.
                    if (Tip != "BH")
                        EkraniKilitle(false);
                    else
                        EkraniKilitle(true);

                    // Cleared after all the writes, because each of them ran DegisiklikKontrolu.
                    degisiklik = false;
                    ykIslem.btnSil.Enabled = true;
                    ykIslem.btnKaydet.Enabled = false;
                    ykIslem.btnEkle.Enabled = true;

                    txtBanka.Focus();
                    txtBanka.SelectAll();
                }
            }
        }

        /// <summary>
        /// True enables the entry editors and false disables them. Only HareketiGetir passes false.
        /// </summary>
        private void EkraniKilitle(bool kontrol)
        {
            txtIslemTipi.Enabled = kontrol;
            txtGC.Enabled = kontrol;
            txtBelgeNo.Enabled = kontrol;
            txtTutar.Enabled = kontrol;
            txtRaporKodu.Enabled = kontrol;
            txtAciklama.Enabled = kontrol;
            txtIslemTarihi.Enabled = kontrol;
            txtHesapKodu.Enabled = kontrol;
            cbDoviz.Enabled = kontrol;
            txtDovizBirim.Enabled = kontrol;
            txtDovizTutar.Enabled = kontrol;
            btnKurDegis.Enabled = kontrol;
        }

        /// <summary>
        /// Shared change handler for most editors. It also gates plain F2 and the save prompt of
        /// the print buttons through btnKaydet.Enabled.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
            degisiklik = true;
            ykIslem.btnKaydet.Enabled = true;
        }

        public void txtHesapKodu_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The picker is modal. Its result is taken in HesapRehber_FormClosing, which runs before
        /// ShowDialog returns.
        /// </summary>
        private void txtHesapKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var frm = new FrmHesapRehberFull(Sorgu);
            frm.FormClosing += HesapRehber_FormClosing;
            frm.ShowDialog();
            txtBanka.Focus();
            txtBanka.SelectAll();
        }

        private void HesapRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            var frm = (FrmHesapRehberFull)sender;

            // An empty hesapID means the picker closed without a choice, and the form is left as
            // it was. A chosen account first runs Temizle, which drops unsaved edits without
            // asking.
            if (frm.hesapID.Trim().Length > 0)
            {
                Temizle();
                HesapKoduGetir = false;
                txtHesapKodu.Tag = frm.hesapID;
                HesapBilgileriniGetir(Convert.ToInt32(txtHesapKodu.Tag));
                txtBanka.Focus();
                HesapKoduGetir = true;
            }
        }

        /// <summary>
        /// Draws positive balances red and bold and negative ones blue and bold; zero keeps the
        /// default look. A Bakiye that won't convert is logged for that cell and drawn plain.
        /// </summary>
        private void gvBankaHareketleri_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Bakiye")
                try
                {
                    if (Convert.ToDecimal(gvBankaHareketleri.GetRowCellValue(e.RowHandle, "Bakiye")) > 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Red;
                    }
                    if (Convert.ToDecimal(gvBankaHareketleri.GetRowCellValue(e.RowHandle, "Bakiye")) < 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Blue;
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
        }

        private void txtRaporKodu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the "+" button, which opens the add form; its result isn't read back. Any
            // other button, the "R" one, opens the picker, whose choice arrives through
            // GrupKodu1Closing.
            if (e.Button.Index == 1)
            {
                var frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.tur = GrupKoduTur.BankaKartaRaporKodu1;
                frm.ShowDialog();
            }
            else
            {
                var frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.BankaKartaRaporKodu1;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += GrupKodu1Closing;
                frm.ShowDialog();
            }
        }

        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            var frm = (FrmRehGrupKodu)sender;
            // An empty Kod means nothing was picked, and the current code and ID stay.
            if (frm.Kod.Trim().Length > 0)
            {
                txtRaporKodu.Text = frm.Kod;
                txtRaporKodu.Tag = frm.ID;
            }
        }

        private void txtRaporKodu_Leave(object sender, EventArgs e)
        {
            var me = (ButtonEdit)sender;
            // An unknown typed code shows a warning; a known one's ID goes to txtRaporKodu.Tag,
            // the value that gets saved, as the picker's does.
            if (me.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.BankaKartaRaporKodu1));
                    Sorgu.Parameters.AddWithValue("@GrupKod", me.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            me.Focus();
                        }
                        else
                        {
                            me.Tag = Convert.ToInt32(dr["GrupKodID"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Offers to save when Save is enabled, then prints directly. The restriction is the loaded
        /// record's ID, or "HesapID" plus the account ID when no record is loaded, e.g.
        /// "HesapID12". With no account chosen it becomes "HesapID-1".
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    var sonucDegisiklik = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    // A Yes runs the normal save path, so a refused or failed save is logged there
                    // and printing still goes on.
                    if (sonucDegisiklik == DialogResult.Yes) btnKaydet_Click(null, null);
                }

                var kisit = "";
                if (Convert.ToString(Tag) != "-1") kisit = Convert.ToString(Tag);
                else kisit = "HesapID" + Convert.ToString(txtHesapKodu.Tag);
                YKUtilss.HizliMenuOnizleme(kisit, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnYazdir, except false asks HizliMenuOnizleme for a preview.
        /// </summary>
        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    var sonucDegisiklik = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (sonucDegisiklik == DialogResult.Yes) btnKaydet_Click(null, null);
                }

                var kisit = "";
                if (Convert.ToString(Tag) != "-1") kisit = Convert.ToString(Tag);
                else kisit = "HesapID" + Convert.ToString(txtHesapKodu.Tag);
                YKUtilss.HizliMenuOnizleme(kisit, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Same save prompt and restriction as printing, but it opens FrmYazdir so the user can
        /// work with the print design for DizaynKodu.
        /// </summary>
        private void btnAyarlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    var sonucDegisiklik = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (sonucDegisiklik == DialogResult.Yes) btnKaydet_Click(null, null);
                }

                var frm = new FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                frm.DizaynKodu = DizaynKodu;
                if (Convert.ToString(Tag) != "-1") frm.kisit = Convert.ToString(Tag);
                else frm.kisit = "HesapID" + Convert.ToString(txtHesapKodu.Tag);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void FrmBankaHareketi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout under the same keys that Load restores from, and the window state
            // under this menu entry.
            GridAyari.GridAyarKaydet(gvBankaHareketleri, ToString(), "BankaHareketleri", Sorgu, _Sirket.KullaniciID);
            YKUtilss.FormDurumKaydet(MenuIslem.BankaHareketleri, _Sirket.KullaniciID, WindowState);
        }

        /// <summary>
        /// Switches the form between local and currency entry. Unchecking zeroes the currency
        /// amount and makes the local amount editable. Checking zeroes the local amount, makes it
        /// read-only, shows the currency fields, loads the day's rates and picks the first currency
        /// code.
        /// </summary>
        private void cbDoviz_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (kontrol2)
                {
                    kontrol2 = false;
                    if (cbDoviz.Checked == false)
                    {
                        txtDovizTutar.Text = "0";
                        if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                        {
                            lbDTutar.Visible = false;
                            txtDovizTutar.Visible = false;
                            txtDovizBirim.Visible = false;
                            txtTutar.Properties.ReadOnly = false;
                            txtDovizTutar.Properties.ReadOnly = true;
                            btnKurDegis.Visible = false;
                        }

                        txtDovizBirim.Text = "";
                    }
                    else
                    {
                        txtTutar.Text = "0";
                        if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                        {
                            lbDTutar.Visible = true;
                            txtDovizTutar.Visible = true;
                            txtDovizBirim.Visible = true;
                            txtDovizTutar.Properties.ReadOnly = false;
                            txtTutar.Properties.ReadOnly = true;
                            btnKurDegis.Visible = true;
                        }

                        // Rates are loaded before a code is selected. Selecting one fires
                        // txtDovizBirim_EditValueChanged and then DovizHesapla, which needs
                        // GunlukKur filled.
                        txtIslemTarihi_EditValueChanged(null, null);
                        if (txtDovizBirim.Properties.Items.Count > 0) txtDovizBirim.SelectedIndex = 0;
                    }
                }
            }
            finally
            {
                // Always runs, so kontrol2 is true again after any call, including the skipped
                // nested ones.
                kontrol2 = true;
            }
        }

        /// <summary>
        /// Every date change marks the form changed. In currency mode it also reloads GunlukKur for
        /// that date and zeroes the currency amount; through its change event, the local amount
        /// then recalculates to 0.
        /// </summary>
        private void txtIslemTarihi_EditValueChanged(object sender, EventArgs e)
        {
            DegisiklikKontrolu(null, null);
            if (cbDoviz.Checked)
            {
                try
                {
                    GunlukKur.Rows.Clear();
                    // Formatting as yyyy-MM-dd and parsing back drops the time part, so the
                    // procedure gets midnight of the chosen day.
                    var tarih = Convert.ToDateTime(txtIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GunlukKurGetir";
                    Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                    var da = new SqlDataAdapter(Sorgu);
                    da.Fill(GunlukKur);
                    txtDovizTutar.Text = "0";
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Each edit of the currency amount recomputes the local amount from it, then marks the
        /// form changed.
        /// </summary>
        private void txtDovizTutar_EditValueChanged(object sender, EventArgs e)
        {
            DovizHesapla(KasaIslemSirasi.Tutar);
            DegisiklikKontrolu(null, null);
        }

        /// <summary>
        /// Looks up the DovizID for the typed or selected code into the combo's Tag, or sets -1
        /// when the text is empty. It recalculates in either case, even after an unknown-code
        /// warning.
        /// </summary>
        private void txtDovizBirim_EditValueChanged(object sender, EventArgs e)
        {
            var _me = (ComboBoxEdit)sender;

            if (_me.Text.Trim() != "")
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_DovizlerGetir";
                    Sorgu.Parameters.AddWithValue("@DovizKod", _me.Text);
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            _me.Tag = Convert.ToInt32(dr["DovizID"]);
                        }
                        else
                        {
                            MessageBox.Show("Döviz kodu bulunamadı,", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _me.Focus();
                            _me.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
            else
            {
                _me.Tag = -1;
            }

            DovizHesapla(KasaIslemSirasi.Tutar);
        }

        /// <summary>
        /// In Tutar mode the local amount becomes currency amount × rate, e.g. 100 × 32.5 = 3250;
        /// in Miktar mode the currency amount becomes local amount × rate. The rate is taken from
        /// GunlukKur's row for the code, in the column chosen by _dovizParametre, and kept in
        /// txtDovizTutar.Tag for saving.
        /// </summary>
        private void DovizHesapla(KasaIslemSirasi islem)
        {
            try
            {
                if (kontrol)
                {
                    kontrol = false;
                    if (cbDoviz.Checked)
                    {
                        decimal Kur = 0;
                        // An empty code defaults to "USD". That write fires
                        // txtDovizBirim_EditValueChanged, whose nested call here returns at once
                        // because kontrol is false.
                        if (txtDovizBirim.Text.Trim().Length == 0) txtDovizBirim.Text = "USD";
                        // With no rates for the date, currency mode is turned off. kontrol2 is set
                        // first, so the uncheck also runs cbDoviz_CheckedChanged when this was
                        // reached from inside that handler.
                        if (GunlukKur.Rows.Count == 0)
                        {
                            MessageBox.Show("Günlük kurlar çekilmemiş, dövizli işlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            kontrol2 = true;
                            cbDoviz.Checked = false;
                            return;
                        }

                        // If the code has no rate row, Select returns an empty array, [0] throws
                        // and the general catch logs it. txtDovizTutar.Tag then keeps its earlier
                        // rate.
                        switch (_dovizParametre)
                        {
                            case 1:
                                Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"]);
                                break;
                            case 2:
                                Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"]);
                                break;
                            case 3:
                                Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"]);
                                break;
                            case 4:
                                Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"]);
                                break;
                        }

                        txtDovizTutar.Tag = Kur;
                        switch (islem)
                        {
                            case KasaIslemSirasi.Miktar:
                                txtDovizTutar.Text = Convert.ToString(Convert.ToDecimal(txtTutar.Text) * Kur);
                                break;
                            case KasaIslemSirasi.Tutar:
                                txtTutar.Text = Convert.ToString(Convert.ToDecimal(txtDovizTutar.Text) * Kur);
                                break;
                        }
                        
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, "Seçilen döviz biriminin kur bilgisi bulunamadı.", ex.ToString());
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                // Runs even after the early return, so the next call isn't skipped.
                kontrol = true;
            }
        }

        private void txtDovizBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the rate dialog with the current code, date, rate column and GunlukKur, then
        /// recomputes the local amount from GunlukKur the same way an edit of the currency amount
        /// would.
        /// </summary>
        private void btnKurDegis_Click(object sender, EventArgs e)
        {
            var frm = new FrmDovizKurDegis(Sorgu);
            frm._dovizParametre = _dovizParametre;
            frm.DovizKod = txtDovizBirim.Text;
            frm.Tarih = txtIslemTarihi.DateTime;
            frm.kurlar = GunlukKur;
            frm.ShowDialog();
            txtDovizTutar_EditValueChanged(null, null);
        }

        private void txtIslemTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Every type change first shows the empty page. Only "Kasa" shows the cash box
                // picker, and Save reads txtKasa only for that type.
                xtraTabControl1.SelectedTabPage = tabBos;
                switch (txtIslemTipi.Text)
                {
                    case "Kasa":
                        xtraTabControl1.SelectedTabPage = tabKasa;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_KasalarGetir";
                        Sorgu.Parameters.AddWithValue("@Aktif", true);
                        using (DataTable dt = new DataTable())
                        {
                            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                            da.Fill(dt);
                            txtKasa.Properties.DataSource = dt;
                        }
                        
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokParametreleri";
                        Sorgu.Parameters.AddWithValue("@Modul", "Kasa");
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (var dr = Sorgu.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                if (Convert.ToString(dr["ParametreAdi"]) == "VarsayilanKasa")
                                {
                                    // The default cash box comes from the Kasa module's
                                    // VarsayilanKasa parameter. The focused row in the dropdown is
                                    // set to match, so opening it shows that box selected.
                                    txtKasa.EditValue = Convert.ToString(dr["Deger"]);
                                    txtKasa.Properties.View.FocusedRowHandle = txtKasa.Properties.GetIndexByKeyValue(txtKasa.EditValue);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void FrmBankaHareketi_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F2 is tested before plain F2, because a Ctrl+F2 press also has KeyCode F2.
            // KeyPreview lets these keys work from any field. The handlers are called directly;
            // plain F2 saves only while the Save button is enabled, and the others rely on the
            // checks inside Kaydet.
            if (e.Control && e.KeyCode == Keys.F2)
                btnEkle_Click(null, null);
            else if (e.KeyCode == Keys.F2 && ykIslem.btnKaydet.Enabled)
                btnKaydet_Click(null, null);
            else if (e.KeyCode == Keys.F4)
                btnSil_Click(null, null);
        }
    }
}
