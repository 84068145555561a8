/*
 * Loads a chosen account (cari) into the invoice form's header and e-document fields, builds and
 * fills the form's user-defined extra controls, and handles document navigation, closing and bulk
 * discount actions. All database work goes through the one shared command Sorgu, so each method
 * clears its parameters and sets the command type and text before running it, and a reader on it
 * must be closed before the command is used again. CariBilgileriniGetir reads one account row,
 * fills the text boxes and form-level fields such as FirmaTuru, the risk flags and
 * EIrsaliyeKullanicisi, then shows or hides the e-document layout items based on company settings
 * and the account type. OzelAlanGetir creates the extra controls on pnlOzelAlan with each
 * definition ID in Tag; OzelAlanBilgileriniGetir matches saved values to those Tags and
 * OzelAlanBilgileriniTemizle resets them. btnSave.Enabled serves as the unsaved-changes marker
 * that the closing handler checks.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using GaldaRio;
using BRIRODOR;
using AlveRo;
using JalmeDex;
using ZalsaLor;
using NorreMex;
using MineTra;
using Hata = MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RentaLor;

namespace DrameRex
{
    public partial class FrmFatura : Form
    {
        /// <summary>
        /// Loads the account with the given ID through p_CariGenelBilgileriGetir and pushes its
        /// data into the header; when no row comes back the detail boxes are cleared through
        /// CariBulunamadi. Any exception is logged by the catch and the method returns normally, so
        /// callers cannot tell a failure from success.
        /// </summary>
        public void CariBilgileriniGetir(int ID)
        {
            try
            {
                // Sorgu is shared by every method of the form, so parameters and command settings
                // left by the previous call must be reset before this one runs.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    // Only the first returned row is read; any further rows are ignored.
                    if (r.Read())
                    {
                        int cariID = Convert.ToInt32(r["CariID"]);
                        string cariKodu = Convert.ToString(r["CariKod"]);
                        string cariIsmi = Convert.ToString(r["CariIsim"]);
                        string Adres = Convert.ToString(r["Adres"]);
                        string Telefon1 = Convert.ToString(r["Telefon1"]);
                        string cepTelefonu = Convert.ToString(r["CepTelefonu"]);
                        string vergiDairesi = Convert.ToString(r["VergiDairesi"]);
                        string vergiNumarasi = "";
                        // The tax number box falls back to the personal ID number when the tax
                        // number column is empty; if both are empty it stays an empty string.
                        if (Convert.ToString(r["VergiNumarasi"]).Length > 0)
                            vergiNumarasi = Convert.ToString(r["VergiNumarasi"]);
                        else if ((Convert.ToString(r["TCKimlikNo"]).Length > 0))
                            vergiNumarasi = Convert.ToString(r["TCKimlikNo"]);

                        string dovizKodu = Convert.ToString(r["DovizKod"]);
                        string il = Convert.ToString(r["Il"]);
                        string ilce = Convert.ToString(r["Ilce"]);
                        string teslimPostaKodu = Convert.ToString(r["PostaKodu"]);
                        // ulke, ulkeKodu, FirmaTuru, riskLimiti, the two risk flags and
                        // EIrsaliyeKullanicisi are form-level fields, not locals, so they stay set
                        // for the rest of the form after this method returns.
                        ulke = Convert.ToString(r["Ulke"]);
                        ulkeKodu = Convert.ToString(r["UlkeKodu"]);
                        // Convert.ToInt32, ToDecimal and ToBoolean throw on a NULL column, which
                        // jumps to the catch before any box below is filled; the string
                        // conversions instead turn NULL into an empty string.
                        int vadegunu = Convert.ToInt32(r["VadeGunu"]);
                        int listeFiyat = Convert.ToInt32(r["ListeFiyat"]);
                        decimal iskonto = Convert.ToInt32(r["Iskonto1"]);
                        decimal cariBakiye = Convert.ToDecimal(r["Bakiye"]);
                        FirmaTuru = Convert.ToString(r["FirmaTuru"]);
                        riskLimiti = Convert.ToDecimal(r["RiskLimiti"]);
                        CariRiskAsimindaUyar = Convert.ToBoolean(r["KrediAsimindaUyar"]);
                        CariRiskAsimindaDurdur = Convert.ToBoolean(r["KrediAsimindaDurdur"]);
                        string efaturaTipi = Convert.ToString(r["FaturaTipi"]);
                        string firmaVarsayilanFaturaTuru = Convert.ToString(r["VarsayilanFaturaTuru"]);
                        string mailKutusu = Convert.ToString(r["MailKutusu"]);
                        string eIrsaliyeMail = Convert.ToString(r["EIrsaliyeMailKutusu"]);
                        EIrsaliyeKullanicisi = Convert.ToBoolean(r["EIrsaliyeKullanicisi"]);
                        // The reader is closed before the UI is filled because Sorgu is executed
                        // again further down for the payment types, and a connection without
                        // multiple active result sets allows only one open reader at a time.
                        r.Close();

                        // The numeric account ID travels in the code box's Tag, apart from the
                        // visible code; CariBulunamadi sets the Tag back to null while leaving the
                        // typed code in place.
                        txtCariKodu.Tag = cariID;
                        txtCariKodu.Text = cariKodu;
                        txtCariIsmi.Text = cariIsmi;
                        txtAdres.Text = Adres;
                        txtTelefon1.Text = Telefon1;
                        txtCepTelefonu.Text = cepTelefonu;
                        txtVergiDairesi.Text = vergiDairesi;
                        txtVergiNumarasi.Text = vergiNumarasi;
                        txtIl.Text = il;
                        txtIlce.Text = ilce;
                        txtIskontoOrani1.Text = Convert.ToString(iskonto);
                        txtIskontoOrani1.Text = "0";
                        // N2 gives group separators and two decimals in the current culture, e.g.
                        // 1234.5 becomes "1,234.50" under en-US.
                        txtCariBakiye.Text = (string.Format("{0:N2}", cariBakiye));
                        lbl_ListeFiyati.Text = "Liste Fiyatı : " + listeFiyat.ToString();
                        lbl_CariIsim.Caption = "Cari Isim : " + cariIsmi;
                        // The group codes come from the invoice parameters, not from the account
                        // row.
                        txtGrupKodu1.Text = faturaParametre.GrupKod1;
                        txtGrupKodu2.Text = faturaParametre.GrupKod2;

                        // The form's editing state is switched on only once an account row is
                        // found; CariBulunamadi passes false for most document kinds.
                        FormuDuzenlemeIslemi(true);

                        // The leave handler is called directly with null sender and arguments so
                        // that whatever it derives from the due days runs for the value just
                        // written, without waiting for the box to lose focus; the handler
                        // therefore must not depend on its arguments.
                        txtVadeGunu.Text = Convert.ToString(vadegunu);
                        TxtVadeGunu_Leave(null, null);
                        // Currency priority is the account's own DovizKod, then the company
                        // default VarsayilanDovizKuru, otherwise the foreign-currency box is
                        // unchecked. For example an empty account currency with default "EUR"
                        // selects EUR; the change handler is invoked directly with the box as
                        // sender so its logic runs for the value set here.
                        if (dovizKodu != "")
                        {
                            txtDovizBirim.Text = dovizKodu;
                            TxtDovizBirim_SelectedIndexChanged(txtDovizBirim, null);
                        }
                        else if (faturaParametre.VarsayilanDovizKuru != "")
                        {
                            txtDovizBirim.Text = faturaParametre.VarsayilanDovizKuru;
                            TxtDovizBirim_SelectedIndexChanged(txtDovizBirim, null);
                        }
                        else
                        {
                            txtDovizli.Checked = false;
                        }
                        // E-document setup applies only when the company uses e-invoice or
                        // interactive mode and FirmaTuru is not exactly "E-Fatura Mükelefi Değil";
                        // any other text, an empty one included, counts as an e-document account.
                        if ((_Sirket.Parametreler.EFaturaKullan || _Sirket.Parametreler.InteraktifKullan) && FirmaTuru != "E-Fatura Mükelefi Değil")
                        {
                            // For a sales dispatch note the type list holds only SEVK with profile
                            // TEMELIRSALIYE, and the postbox is the account's e-irsaliye mailbox
                            // when it is an e-irsaliye user, otherwise its general mailbox.
                            if (MineTra.Fatura.FatIslem.SatisIrsaliyesi == fatIslem)
                            {
                                txtGibPostaKutusu.Properties.Items.Clear();
                                txtGibBelgeTuru.Properties.Items.Clear();
                                txtGibBelgeTuru.Properties.Items.Add("SEVK");
                                txtGibBelgeTuru.EditValue = "SEVK";
                                txtGibBelgeTipi.Text = "TEMELIRSALIYE";
                                if (EIrsaliyeKullanicisi)
                                {
                                    txtGibPostaKutusu.Properties.Items.Add(eIrsaliyeMail);
                                    txtGibPostaKutusu.Text = eIrsaliyeMail;
                                }
                                else
                                {
                                    txtGibPostaKutusu.Properties.Items.Add(mailKutusu);
                                    txtGibPostaKutusu.Text = mailKutusu;
                                }
                            }
                            else
                            {
                                // For other documents the account's FaturaTipi decides: exactly
                                // "E-Fatura" gives E-FATURA with five selectable types and the
                                // account's default type preselected; any other value, empty
                                // included, gives E-ARŞİV.
                                if (efaturaTipi == "E-Fatura")
                                {
                                    txtGibBelgeTipi.Text = "E-FATURA";
                                    txtGibPostaKutusu.Properties.Items.Clear();
                                    txtGibPostaKutusu.Properties.Items.Add(mailKutusu);
                                    txtGibPostaKutusu.Text = mailKutusu;

                                    txtGibBelgeTuru.Properties.Items.Clear();
                                    txtGibBelgeTuru.Properties.Items.Add("TEMEL");
                                    txtGibBelgeTuru.Properties.Items.Add("TICARI");
                                    txtGibBelgeTuru.Properties.Items.Add("IHRACAT");
                                    txtGibBelgeTuru.Properties.Items.Add("YOLCU BERABER(IHRACAT)");
                                    txtGibBelgeTuru.Properties.Items.Add("KAMU");
                                    txtGibBelgeTuru.EditValue = firmaVarsayilanFaturaTuru;
                                    // Choosing KAMU reveals the spending-unit tax number item;
                                    // this method only ever shows that item and never hides it.
                                    if (txtGibBelgeTuru.Text == "KAMU")
                                        lyHarcamaBirimiVergiNo.Visibility = LayoutVisibility.Always;
                                }
                                else
                                {
                                    txtGibBelgeTipi.Text = "E-ARŞİV";

                                    txtGibPostaKutusu.Properties.Items.Clear();
                                    txtGibPostaKutusu.Properties.Items.Add(mailKutusu);
                                    txtGibPostaKutusu.Text = mailKutusu;

                                    // E-archive offers only EARSIV, yet the editor is still set to
                                    // the account's default type.
                                    txtGibBelgeTuru.Properties.Items.Clear();
                                    txtGibBelgeTuru.Properties.Items.Add("EARSIV");
                                    txtGibBelgeTuru.EditValue = firmaVarsayilanFaturaTuru;
                                }
                            }
                        }
                        // The same condition is tested again to toggle the e-document layout items
                        // for both outcomes; on the hidden path the e-document checkbox is also
                        // cleared.
                        if ((_Sirket.Parametreler.EFaturaKullan || _Sirket.Parametreler.InteraktifKullan) && FirmaTuru != "E-Fatura Mükelefi Değil")
                        {
                            layoutControlItem296.Visibility = LayoutVisibility.Always;
                            layoutControlItem405.Visibility = LayoutVisibility.Always;
                            layoutControlItem408.Visibility = LayoutVisibility.Always;
                            layoutControlItem409.Visibility = LayoutVisibility.Always;
                            layoutControlItem410.Visibility = LayoutVisibility.Always;
                            layoutControlItem407.Visibility = LayoutVisibility.Always;
                            lytOdemeBilgileri.Visibility = LayoutVisibility.Always;
                            lytDovizliEFaturaGonder.Visibility = LayoutVisibility.Always;
                            ly_EFatura.Visibility = LayoutVisibility.Always;

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // The leading blank row gives the lookup an empty choice; UNION also
                            // drops duplicate rows.
                            Sorgu.CommandText = @"Select '' as OdemeTipi, '' as OdemeKodu
                                                  UNION
                                                  Select OdemeTipi,OdemeKodu from EFaturaOdemeSekli";

                            // The adapter executes Sorgu as it now stands, so the text command set
                            // just above is what runs; Fill leaves the connection in the state it
                            // found it.
                            SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
                            DataSet ds = new DataSet();
                            adapter.Fill(ds);
                            // OdemeTipi is what the user sees and OdemeKodu is the bound value of
                            // the lookup.
                            this.txtOdemeSekli.DisplayMember = "OdemeTipi";
                            this.txtOdemeSekli.ValueMember = "OdemeKodu";
                            this.txtOdemeSekli.DataSource = ds.Tables[0];
                        }
                        else
                        {
                            layoutControlItem296.Visibility = LayoutVisibility.Never;
                            layoutControlItem405.Visibility = LayoutVisibility.Never;
                            layoutControlItem408.Visibility = LayoutVisibility.Never;
                            layoutControlItem409.Visibility = LayoutVisibility.Never;
                            layoutControlItem410.Visibility = LayoutVisibility.Never;
                            layoutControlItem407.Visibility = LayoutVisibility.Never;
                            lytOdemeBilgileri.Visibility = LayoutVisibility.Never;
                            lytDovizliEFaturaGonder.Visibility = LayoutVisibility.Never;
                            ly_EFatura.Visibility = LayoutVisibility.Never;
                            txtEBelge.Checked = false;
                        }
                        // Delivery address fields copy the account address only when e-irsaliye is
                        // enabled and the document is a sales dispatch note; otherwise they keep
                        // whatever they held.
                        if ((_Sirket.Parametreler.EIrsaliyeKullan) && fatIslem == MineTra.Fatura.FatIslem.SatisIrsaliyesi)
                        {
                            txtTeslimIl.Text = il;
                            txtTeslimIlce.Text = ilce;
                            txtTeslimAdres.Text = Adres;
                            txtTeslimPostaKodu.Text = teslimPostaKodu;
                            tabEIrsaliyeEkBilgiler.Visibility = LayoutVisibility.Always;
                        }
                        // Enabling save marks the form as holding unsaved content;
                        // FrmFatura_FormClosing asks for confirmation while it stays enabled.
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        // The risk flags are cleared so warn or stop settings of a previously
                        // loaded account do not carry over when the lookup finds nothing.
                        CariRiskAsimindaUyar = false;
                        CariRiskAsimindaDurdur = false;
                        CariBulunamadi();
                    }
                }
            }
            catch (Exception exp)
            {
                // Passes the command, current time, form, method name, application version,
                // message and full exception text to the logger; nothing is rethrown.
                Hata.YKHata.Kaydet(
                     Sorgu,
                     DateTime.Now.ToString(),
                     this.ToString(),
                     MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion,
                     exp.Message,
                     exp.ToString()
                     );
            }
        }
        /// <summary>
        /// Clears the account detail boxes when the lookup finds no row; only the code box's Tag is
        /// reset, its typed text stays, and the balance shows "0". For warehouse entry and exit
        /// documents the form's editing state is left unchanged.
        /// </summary>
        private void CariBulunamadi()
        {
            txtCariKodu.Tag = null;
            txtCariIsmi.Text = string.Empty;
            txtAdres.Text = string.Empty;
            txtTelefon1.Text = string.Empty;
            txtCepTelefonu.Text = string.Empty;
            txtVergiDairesi.Text = string.Empty;
            txtVergiNumarasi.Text = string.Empty;
            txtIl.Text = string.Empty;
            txtIlce.Text = string.Empty;
            txtCariBakiye.Text = "0";
            if ((fatIslem != MineTra.Fatura.FatIslem.AmbarGiris) && (fatIslem != MineTra.Fatura.FatIslem.AmbarCikis))
                FormuDuzenlemeIslemi(false);
        }
        private void FrmFatura_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Choosing No sets Cancel so the form stays open; Yes lets it close and unsaved
                // content is dropped.
                if (btnSave.Enabled)//Fatura Daha Kaydedilmemisse
                {
                    DialogResult sonuc = XtraMessageBox.Show("Kayıt yapmadan çıkmak istediğinizden emin misiniz?", "Kayit İşlemi Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.No)//HAYIR denilmisse Çikismayi Engeller
                        e.Cancel = true;
                }
            }
            catch (Exception exp)
            {
                Hata.YKHata.Kaydet(
                     Sorgu,
                     DateTime.Now.ToString(),
                     this.ToString(),
                     MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion,
                     exp.Message,
                     exp.ToString()
                     );
            }
        }
        /// <summary>
        /// Builds one control on pnlOzelAlan per row returned by p_DinamikEkranGetir for
        /// OzelAlanModul, placing and sizing it from the row. Each control stores its definition ID
        /// in Tag, which OzelAlanBilgileriniGetir later uses to match saved values, so this must
        /// run first.
        /// </summary>
        private void OzelAlanlariGetir()
        {
            try
            {
                // A filled invoice number means an existing document, so YeniKayitMi becomes
                // false; an empty number leaves it unchanged.
                if (txtFaturaNo.Text != "")
                    YeniKayitMi = false;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_DinamikEkranGetir";
                Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);

                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // The row values go into form-level fields that are overwritten on every
                        // row, so after the loop they hold the last row's values.
                        tip = Convert.ToString(r["Tur"]);
                        ID = Convert.ToInt32(r["ID"]);
                        Deger = Convert.ToString(r["Deger"]);
                        Name = Convert.ToString(r["Name"]);
                        Uzunluk = Convert.ToInt32(r["Uzunluk"]);
                        locationX = Convert.ToInt32(r["LocationX"]);
                        locationY = Convert.ToInt32(r["LocationY"]);
                        Deger2 = Convert.ToBoolean(r["Deger2"]);
                        Sira = Convert.ToInt32(r["Sira"]);

                        // Tur holds a full type name; a row whose type matches none of the cases
                        // produces no control.
                        switch (tip)
                        {
                            case "System.Windows.Forms.Label":
                                Label lbl = new Label();
                                lbl.Tag = ID;
                                lbl.Text = Deger;
                                lbl.Name = Name;
                                lbl.Width = Uzunluk;
                                lbl.Location = new Point(locationX, locationY);
                                pnlOzelAlan.Controls.Add(lbl);
                                break;
                            case "DevExpress.XtraEditors.TextEdit":
                                TextEdit txt = new TextEdit();
                                txt.Tag = ID;
                                txt.Name = Name;
                                txt.Text = Deger;
                                txt.Width = Uzunluk;
                                txt.Location = new Point(locationX, locationY);
                                pnlOzelAlan.Controls.Add(txt);
                                break;
                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                ComboBoxEdit cmbbox = new ComboBoxEdit();
                                cmbbox.Tag = ID;
                                cmbbox.Name = Name;
                                cmbbox.Width = Uzunluk;
                                cmbbox.Location = new Point(locationX, locationY);
                                // Deger is a comma-separated item list, e.g. "Nakit,Kredi,Çek"
                                // yields three items; spaces around commas stay in the item text.
                                string[] Items = Deger.Split(',');
                                foreach (string item in Items)
                                    cmbbox.Properties.Items.Add(item);
                                pnlOzelAlan.Controls.Add(cmbbox);
                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                CheckEdit check = new CheckEdit();
                                check.Tag = ID;
                                check.Text = Deger;
                                check.Name = Name;
                                check.Location = new Point(locationX, locationY);
                                // The checkbox takes its caption from Deger and its initial state
                                // from Deger2.
                                check.Checked = Convert.ToBoolean(Deger2);
                                check.Width = Uzunluk;
                                pnlOzelAlan.Controls.Add(check);
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DateEdit date = new DateEdit();
                                date.Tag = ID;
                                // An empty or unparseable Deger throws here; the catch logs it and
                                // stops the loop, so later rows get no control while those already
                                // added remain.
                                date.DateTime = Convert.ToDateTime(Deger);
                                date.Name = Name;
                                date.Location = new Point(locationX, locationY);
                                date.Width = Uzunluk;
                                pnlOzelAlan.Controls.Add(date);
                                break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Hata.YKHata.Kaydet(
                     Sorgu,
                     DateTime.Now.ToString(),
                     this.ToString(),
                     MethodBase.GetCurrentMethod().Name,
                     Application.ProductVersion,
                     exp.Message,
                     exp.ToString()
                     );
            }
        }
        /// <summary>
        /// Resets the extra controls by their runtime type name: combo boxes and date editors get
        /// empty text and checkboxes are unchecked, while text editors and labels are not changed.
        /// </summary>
        private void OzelAlanBilgileriniTemizle()
        {
            foreach (Control c in pnlOzelAlan.Controls)
            {
                // Convert.ToString of a Type yields its full name, e.g.
                // "DevExpress.XtraEditors.CheckEdit", so only exact types match, never subclasses.
                switch (Convert.ToString(c.GetType()))
                {
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        c.Text = "";
                        break;
                    case "DevExpress.XtraEditors.TextEdit":
                        break;
                    case "DevExpress.XtraEditors.CheckEdit":
                        CheckEdit chk = (CheckEdit)c;
                        chk.Checked = false;
                        break;
                    case "DevExpress.XtraEditors.DateEdit":
                        c.Text = "";
                        break;
                }
            }
        }
        /// <summary>
        /// Fills the extra controls with the values saved for ModulID; there is no try/catch, so a
        /// database error reaches the caller.
        /// </summary>
        private void OzelAlanBilgileriniGetir(int ModulID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_DinamikKayitlariGetir";
            Sorgu.Parameters.AddWithValue("@ModulID", ModulID);
            Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    int KontrolID = Convert.ToInt32(oku["KontrolID"]);
                    // Every saved row is compared with every control on the panel; a control
                    // matches when its Tag converts to the row's KontrolID.
                    foreach (Control c in pnlOzelAlan.Controls)
                    {
                        if (KontrolID == Convert.ToInt32(c.Tag))
                        {
                            string KontrolTipi = Convert.ToString(oku["Tur"]);
                            string Deger = Convert.ToString(oku["Deger"]);
                            // The branch follows the type stored in the saved row, not the
                            // control's own type, so the CheckEdit cast relies on the two
                            // agreeing.
                            switch (KontrolTipi)
                            {
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    c.Text = Deger;
                                    break;
                                case "DevExpress.XtraEditors.TextEdit":
                                    c.Text = Deger;
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit chk = (CheckEdit)c;
                                    // Only "1" after trimming checks the box; any other text, such
                                    // as "true" or empty, unchecks it.
                                    if (Deger.Trim() == "1") chk.Checked = true; else chk.Checked = false;
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    c.Text = Deger;
                                    break;
                            }
                        }
                    }
                }
            }
        }
        private void txtFaturaNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Next) //Bir sonraki tusuna basildiginda
            {
                BirOncekiSonrakiFatura(true);
            }
            else if (e.KeyCode == Keys.Prior)//Bir onceki tusuna basildiginda
            {
                BirOncekiSonrakiFatura(false);
            }
        }
        /// <summary>
        /// Loads the neighbouring document of the same kind, the next one when islem is true and
        /// the previous one otherwise. The form's Tag holds the current FaturaID; a null or zero
        /// Tag converts to 0 and nothing happens.
        /// </summary>
        private void BirOncekiSonrakiFatura(bool islem)
        {
            if (Convert.ToInt32(Tag) > 0)
            {
                int nextCariID = -1;
                int prevCariID = -1;

                Sorgu.Parameters.Clear();
                // The previous ID is the largest lower FaturaID and the next is the smallest
                // higher one among non-deleted rows with the same FaturaTuru and FaturaTipi; the
                // outer query returns a row only if the current document itself matches those
                // filters. With IDs 10, 12 and 15 of one kind and current 12, previous is 10 and
                // next 15; at 15 NextCariID is NULL.
                Sorgu.CommandText = @"SELECT
  (SELECT MAX(FaturaID)
        FROM Fatura Prod1(NOLOCK)
        WHERE     Prod1.FaturaID <  Prod2.FaturaID and Silindi = 0 and FaturaTuru = @FaturaTuru and FaturaTipi = @FaturaTipi) as PreviousCariID,
  (SELECT MIN(FaturaID)
        FROM Fatura Prod1(NOLOCK)
        WHERE     Prod1.FaturaID >  Prod2.FaturaID and Silindi = 0 and FaturaTuru = @FaturaTuru and FaturaTipi = @FaturaTipi) as NextCariID
FROM Fatura Prod2(NOLOCK)
WHERE  FaturaID = @FaturaID and Silindi = 0 and FaturaTuru = @FaturaTuru and FaturaTipi = @FaturaTipi";

                Sorgu.Parameters.AddWithValue("@FaturaID", Convert.ToInt32(Tag));
                // The document kind is turned into its two-letter code, e.g. SatisFaturasi becomes
                // "SF" and AmbarGiris "AG".
                switch (fatIslem)
                {
                    case MineTra.Fatura.FatIslem.SatisFaturasi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "SF");
                        break;
                    case MineTra.Fatura.FatIslem.AlisFaturasi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "AF");
                        break;
                    case MineTra.Fatura.FatIslem.SatisIrsaliyesi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "SI");
                        break;
                    case MineTra.Fatura.FatIslem.AlisIrsaliyesi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "AI");
                        break;
                    case MineTra.Fatura.FatIslem.TedarikciSiparisFisi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "MO");
                        break;
                    case MineTra.Fatura.FatIslem.MusteriSiparisFisi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "SO");
                        break;
                    case MineTra.Fatura.FatIslem.TedarikciSiparisListesi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "TL");
                        break;
                    case MineTra.Fatura.FatIslem.TedarikciKontrolListesi:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "TK");
                        break;
                    case MineTra.Fatura.FatIslem.AmbarCikis:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "AC");
                        break;
                    case MineTra.Fatura.FatIslem.AmbarGiris:
                        Sorgu.Parameters.AddWithValue("@FaturaTuru", "AG");
                        break;
                }
                // The displayed document type text is turned into a one-letter code, e.g. "İade"
                // becomes "İ".
                switch (txtFaturaTipi.Text)
                {
                    case "Fatura":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "F");
                        break;
                    case "İrsaliye":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "I");
                        break;
                    case "TalepTeklif":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "T");
                        break;
                    case "İade":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "İ");
                        break;
                    case "Proforma":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "P");
                        break;
                    case "Konsinye":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "K");
                        break;
                    case "HızlıSatış":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "H");
                        break;
                    case "Restaurant":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "R");
                        break;
                    case "Siparis":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "S");
                        break;
                    case "AmbarGirisCikis":
                        Sorgu.Parameters.AddWithValue("@FaturaTipi", "A");
                        break;
                }
                // The command type is set explicitly because the shared command may still be in
                // stored-procedure mode from a previous call.
                Sorgu.CommandType = CommandType.Text;
                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    if (r.Read())
                    {
                        // A NULL aggregate becomes an empty string through Convert.ToString, which
                        // maps to -1.
                        nextCariID = Convert.ToString(r["NextCariID"]) == "" ? -1 : Convert.ToInt32(r["NextCariID"]);
                        prevCariID = Convert.ToString(r["PreviousCariID"]) == "" ? -1 : Convert.ToInt32(r["PreviousCariID"]);
                        r.Close();
                    }
                }
                // islem true loads the next document (PageDown) and false the previous one
                // (PageUp); -1 is passed when no neighbour exists or the current record was not
                // found.
                FaturaGetir(islem ? nextCariID : prevCariID);
                // The number box is reselected and focused so the user can press PageUp or
                // PageDown again straight away.
                txtFaturaNo.SelectAll();
                txtFaturaNo.Focus();
            }
        }
        /// <summary>
        /// On first display the first header tab is shown and the items grid gets focus on its last
        /// row in the colArama column, so typing starts there.
        /// </summary>
        private void FrmFatura_Shown(object sender, EventArgs e)
        {
            tabUstBasliklar.SelectedTabPageIndex = 0;
            this.gvKalemler.Focus();
            gvKalemler.MoveLast();
            gvKalemler.FocusedColumn = colArama;
        }
        private void txtOzelIskontoTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, character 13, runs the special discount amount box's mouse-leave handler
            // directly.
            if (e.KeyChar == (char)13)
                txtOzelIskontoTutar_MouseLeave(null, null);
        }
        private void txtOzelIskontoTutar_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets txtIskontoOran1, a box separate from the txtIskontoOrani fields used by the bulk
        /// update, to "0" and recomputes the totals with true.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            txtIskontoOran1.Text = "0";
            AltToplamlariHesapla(true);

        }
        /// <summary>
        /// Writes the six header discount rates as text into Iskonto1 to Iskonto6 of each row index
        /// from 0 to RowCount - 1, then TumSatirHesapla recomputes the rows, so the new rates are
        /// in place before the recalculation reads them.
        /// </summary>
        private void btnTopluIskontoOranGuncelle_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvKalemler.RowCount; i++)
            {
                gvKalemler.SetRowCellValue(i, "Iskonto1", txtIskontoOrani1.Text);
                gvKalemler.SetRowCellValue(i, "Iskonto2", txtIskontoOrani2.Text);
                gvKalemler.SetRowCellValue(i, "Iskonto3", txtIskontoOrani3.Text);
                gvKalemler.SetRowCellValue(i, "Iskonto4", txtIskontoOrani4.Text);
                gvKalemler.SetRowCellValue(i, "Iskonto5", txtIskontoOrani5.Text);
                gvKalemler.SetRowCellValue(i, "Iskonto6", txtIskontoOrani6.Text);
            }

            TumSatirHesapla();
        }
    }
}
