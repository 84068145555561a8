/*
 * Opens the application's document windows (invoices, waybills, orders, requests, quotes, expense
 * slips, warehouse transfers and document lists) on behalf of other modules, and loads a given
 * record into them. Most methods first look for an already open form by its Name in
 * Application.OpenForms and reuse it, and otherwise build a new one from the shared SqlCommand,
 * SqlConnection, company info and permission object. After that the form is shown, a record or
 * account is loaded by ID, and the save, delete and new buttons are set. The same Sorgu command is
 * handed to the forms and to the error logger, and StokIstatistik runs its own queries on it. Most
 * methods catch every exception and record it through YKHata.Kaydet rather than rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra.Genel;
using MineTra;
using MineTra.Hata;
using System.Reflection;
using DrameRex;
using DrameRex.Masraf;
using AlveRo;
using MineTra.Fatura;
using BRIRODOR;

namespace DalneDor
{
    /// <summary>
    /// Stateless holder of static entry points. It keeps no fields, so all context (command,
    /// connection, company, permissions) arrives through each call's parameters.
    /// </summary>
    public class Fatura
    {
        /// <summary>
        /// Opens the transfer screen that moves the service document BelgeNo into a sales invoice
        /// for the account CariID. It does nothing beyond a warning while a form named
        /// "SatisFaturasi" is open.
        /// </summary>
        public static void ServisiFaturayaAktar(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki, string BelgeNo, GenelParametre stokparametre, int CariID)
        {

            try
            {
                // Application.OpenForms is indexed by each form's Name, so this finds any open
                // sales invoice form, whichever of this class's methods opened it.
                if (Application.OpenForms["SatisFaturasi"] != null)
                {
                    MessageBox.Show("Açık olan Satış Faturasını Kapatmalısınız!!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // A new transfer form is created on every call. The FatIslem value picks the
                    // target document kind, and the same value is used for the waybill variant
                    // below.
                    FrmFaturaAktarim frm = new FrmFaturaAktarim(FatIslem.SatisFaturasi, Sorgu, Baglanti, _Sirket, yetki, stokparametre);
                    frm.belgetipi = Belgetipi.Fatura;
                    frm.txtBelgeNo.Text = BelgeNo;
                    frm.Show();
                    // Account loading and listing run after Show. BtnListele_Click is called
                    // directly with null sender and args, so the handler must not read them. It
                    // runs after SecCariBilgileriniGetir, so the listing is built with the account
                    // given by CariID already set.
                    frm.SecCariBilgileriniGetir(CariID);
                    frm.BtnListele_Click(null, null);
                }
            }
            catch (Exception ex)
            {

                // Logs the failure with the current time as text, a module label, the method name
                // found by reflection, the product version, and both the short and the full
                // exception text. The exception is not rethrown, so the caller sees a normal
                // return.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Same flow as ServisiFaturayaAktar, but it blocks on an open "SatisIrsaliyesi" form and
        /// builds the transfer form for FatIslem.SatisIrsaliyesi. belgetipi and the remaining steps
        /// are set exactly as in the invoice variant.
        /// </summary>
        public static void ServisiIrsaliyeyeAktar(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki, string BelgeNo, GenelParametre stokparametre, int CariID)
        {

            try
            {
                if (Application.OpenForms["SatisIrsaliyesi"] != null)
                {
                    MessageBox.Show("Açık olan Satış İrsaliyesini Kapatmalısınız!!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    FrmFaturaAktarim frm = new FrmFaturaAktarim(FatIslem.SatisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki, stokparametre);
                    frm.belgetipi = Belgetipi.Fatura;
                    frm.txtBelgeNo.Text = BelgeNo;
                    frm.Show();
                    frm.SecCariBilgileriniGetir(CariID);
                    frm.BtnListele_Click(null, null);
                }
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Shows the expense slip with the given ID, in a single window named "FrmMasrafFisi" that
        /// is shared with the "MF" branch of SeriRaporFaturaAc.
        /// </summary>
        public static void MasrafFisiAc(int ID, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {
            try
            {
                FrmMasrafFisi frm;
                // When the form is already open it is reused as is. The Sorgu, Baglanti, _Sirket
                // and yetki passed here are then ignored, and the form keeps whatever it was built
                // with.
                if (Application.OpenForms["FrmMasrafFisi"] != null)
                {
                    frm = (FrmMasrafFisi)Application.OpenForms["FrmMasrafFisi"];
                }
                else
                {
                    frm = new FrmMasrafFisi(Sorgu, Baglanti, _Sirket, yetki);
                }
                // The form is shown through WindowManager.Context before the slip is loaded, so
                // MasrafFisiGetir always runs on a form that is already on screen.
                WindowManager.Context.Show(frm);
                frm.MasrafFisiGetir(ID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens a document chosen from a serial report. Tur picks the form and FaturaID is the
        /// record key as text. There is no try/catch here, so any exception, including a conversion
        /// failure, goes to the caller.
        /// </summary>
        public static void SeriRaporFaturaAc(string Tur, string FaturaID, SqlConnection Baglanti, SqlCommand Sorgu, SirketBilgileri _Sirket, Yetki yetki)
        {
            // Only "SF" (sales invoice), "AF" (purchase invoice) and "MF" (expense slip) are
            // handled. Any other Tur falls through and the method returns without opening
            // anything.
            switch (Tur)
            {
                case "SF":
                    FrmFatura frmSF;
                    if (Application.OpenForms["SatisFaturasi"] != null)
                    {
                        frmSF = (FrmFatura)Application.OpenForms["SatisFaturasi"];
                    }
                    else
                    {
                        frmSF = new FrmFatura(FatIslem.SatisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                    }
                    WindowManager.Context.Show(frmSF);
                    // Convert.ToInt32 on a string returns 0 for null and throws FormatException
                    // for non-numeric text such as "12A". For example, "1045" loads record 1045.
                    frmSF.FaturaGetir(Convert.ToInt32(FaturaID));
                    break;
                case "AF":
                    FrmFatura frmAF;
                    if (Application.OpenForms["AlisFaturasi"] != null)
                    {
                        frmAF = (FrmFatura)Application.OpenForms["AlisFaturasi"];
                    }
                    else
                    {
                        frmAF = new FrmFatura(FatIslem.AlisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                    }
                    WindowManager.Context.Show(frmAF);
                    frmAF.FaturaGetir(Convert.ToInt32(FaturaID));
                    break;
                case "MF":
                    FrmMasrafFisi frmMF;
                    if (Application.OpenForms["FrmMasrafFisi"] != null)
                    {
                        frmMF = (FrmMasrafFisi)Application.OpenForms["FrmMasrafFisi"];
                    }
                    else
                    {
                        frmMF = new FrmMasrafFisi(Sorgu, Baglanti, _Sirket, yetki);
                    }
                    WindowManager.Context.Show(frmMF);
                    frmMF.MasrafFisiGetir(Convert.ToInt32(FaturaID));
                    break;
            }
        }

        /// <summary>
        /// Opens an existing document of kind tip and loads record ID into it. It reuses an open
        /// form of that kind, but first asks for confirmation if that form seems to hold unsaved
        /// work. A "DT" warehouse transfer is handled separately from the invoice-style kinds.
        /// </summary>
        public static void FaturaAc(string tip, int ID, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {

            try
            {

                // Warehouse transfers use their own form class, so they are split off before the
                // FrmFatura switch.
                if (tip == "DT")
                {
                    // Unlike the other kinds, this form is not looked up in OpenForms. Each "DT"
                    // call opens another transfer window and asks no unsaved-work question.
                    FrmDepoTransferi frm = new FrmDepoTransferi(FatIslem.DepolarArasiTransfer, Sorgu, Baglanti, _Sirket, yetki);
                    WindowManager.Context.Show(frm);
                    frm.FaturaGetir(ID);
                    frm.BringToFront();
                    // The buttons live on the ykIslem1 child control. Save is disabled because the
                    // loaded record is unchanged, while delete and new stay usable. The FrmFatura
                    // path below sets the same pattern directly on the form.
                    frm.ykIslem1.btnKaydet.Enabled = false;
                    frm.ykIslem1.btnSil.Enabled = true;
                    frm.ykIslem1.btnEkle.Enabled = true;
                }
                else
                {


                    // frm stays null for a tip not listed in the switch, and acik records whether
                    // an existing window is being reused. Only a reused window can hold unsaved
                    // work, so only then is the prompt needed.
                    FrmFatura frm = null;
                    bool acik = false;

                    switch (tip)
                    {
                        case "SF":
                            if (Application.OpenForms["SatisFaturasi"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["SatisFaturasi"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.SatisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "SI":
                            if (Application.OpenForms["SatisIrsaliyesi"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["SatisIrsaliyesi"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.SatisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "AF":
                            if (Application.OpenForms["AlisFaturasi"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["AlisFaturasi"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.AlisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "AI":
                            if (Application.OpenForms["AlisIrsaliyesi"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["AlisIrsaliyesi"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.AlisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "AG":
                            if (Application.OpenForms["AmbarGiris"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["AmbarGiris"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.AmbarGiris, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "AC":
                            if (Application.OpenForms["AmbarCikis"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["AmbarCikis"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.AmbarCikis, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "MO":
                            if (Application.OpenForms["AlinanSiparis"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["AlinanSiparis"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.AlinanSiparis, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "SO":
                            if (Application.OpenForms["VerilenSiparis"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["VerilenSiparis"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.VerilenSiparis, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "TL":
                            if (Application.OpenForms["Talep"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["Talep"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.Talep, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                        case "TK":
                            if (Application.OpenForms["Teklif"] != null)
                            {
                                frm = (FrmFatura)Application.OpenForms["Teklif"];
                                acik = true;
                            }
                            else
                            {
                                frm = new FrmFatura(FatIslem.Teklif, Sorgu, Baglanti, _Sirket, yetki);
                            }
                            break;
                    }
                    if (acik)
                    {
                        // An enabled save button is read as a pending unsaved document, as the
                        // prompt text states. A freshly created form never reaches this check,
                        // because acik is false for it.
                        if (frm.btnSave.Enabled)
                        {
                            // The default button is No (Button2), so pressing Enter keeps the
                            // current document. For example, tip "SI" with an open, edited
                            // "SatisIrsaliyesi" form: answering No returns at once, while Yes goes
                            // on and replaces its content with record ID.
                            DialogResult dr = MessageBox.Show("Kayıt edilmemiş bir belge var!! Devam etmek ister misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                            if (dr == DialogResult.No)
                            {
                                return;
                            }
                        }

                    }
                    // Restores a minimised or maximised window to normal size before it is shown.
                    // For an unknown tip frm is still null here, so this line throws
                    // NullReferenceException, which the catch below logs.
                    frm.WindowState = FormWindowState.Normal;
                    WindowManager.Context.Show(frm);
                    // The record is loaded after the form is shown, so a reused form is
                    // overwritten in place. For example, calling twice with "AF" and IDs 7 then 9
                    // leaves one purchase invoice window showing record 9.
                    frm.FaturaGetir(ID);
                    frm.BringToFront();
                    // Set after FaturaGetir, so these button states win over anything loading may
                    // have set. Save off, delete and new on marks the document as freshly loaded
                    // and unchanged.
                    frm.btnSave.Enabled = false;
                    frm.btnRemove.Enabled = true;
                    frm.btnNew.Enabled = true;
                }
            }
            catch (Exception err)
            {

                // Any failure in either branch ends here and is logged. The caller gets no
                // indication that the window did not open.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, err.Message, err.ToString());
            }
        }

        /// <summary>
        /// Prepares a blank document of kind tip for the account whose ID is given. Here ID is an
        /// account key passed to CariBilgileriniGetir, not a document key. An already open form of
        /// that kind is cleared without the unsaved-work prompt used by FaturaAc.
        /// </summary>
        public static void YeniFaturaAc(string tip, int ID, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {
            try
            {
                FrmFatura frm = null;
                // The kinds accepted are SF, SI, AF, AI, MO, SO, TL and TK. "AG", "AC" and any
                // other value leave frm null, and the NullReferenceException on the next line is
                // caught and logged.
                switch (tip)
                {
                    case "SF":
                        if (Application.OpenForms["SatisFaturasi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["SatisFaturasi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.SatisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "SI":
                        if (Application.OpenForms["SatisIrsaliyesi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["SatisIrsaliyesi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.SatisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "AF":
                        if (Application.OpenForms["AlisFaturasi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AlisFaturasi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AlisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "AI":
                        if (Application.OpenForms["AlisIrsaliyesi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AlisIrsaliyesi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AlisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "MO":
                        if (Application.OpenForms["AlinanSiparis"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AlinanSiparis"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AlinanSiparis, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "SO":
                        if (Application.OpenForms["VerilenSiparis"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["VerilenSiparis"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.VerilenSiparis, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "TL":
                        if (Application.OpenForms["Talep"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["Talep"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.Talep, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "TK":
                        if (Application.OpenForms["Teklif"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["Teklif"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.Teklif, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;

                }
                frm.WindowState = FormWindowState.Normal;
                WindowManager.Context.Show(frm);
                // Temizle runs after Show and before the account is filled in. On a reused form,
                // this order means any document it showed is discarded before the new account's
                // data arrives.
                frm.Temizle();
                // Fills in the account header for the blank document. The same button pattern as
                // FaturaAc is then applied, so save stays disabled until the form itself enables
                // it.
                frm.CariBilgileriniGetir(ID);
                frm.BringToFront();
                frm.btnSave.Enabled = false;
                frm.btnRemove.Enabled = true;
                frm.btnNew.Enabled = true;
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

            }
        }

        /// <summary>
        /// Opens a modal dialog showing the item's code and name, with its latest purchase and
        /// latest sales unit price read straight from the database through the shared Sorgu.
        /// Baglanti, _Sirket and yetki are not used, and the queries run on Sorgu's own connection,
        /// which must already be open for ExecuteScalar to succeed.
        /// </summary>
        public static void StokIstatistik(string stokkodu, string StokIsmi, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {

            try
            {
                FrmSonFiyatlar frm;
                // The dialog is built in its Siparis statistics mode, with null passed as its
                // third constructor argument.
                frm = new FrmSonFiyatlar(FrmSonFiyatlar.StokIstatistikTipi.Siparis, Sorgu, null);
                frm.txtStokKodu.Text = stokkodu;
                frm.txtStokAdi.Text = StokIsmi;
                // Sorgu is shared with other callers, so parameters and command type left behind
                // by earlier use are reset. This way only @StokKodu is sent with this text.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Takes the newest price from processed, non-deleted purchase invoice ("AF", GC
                // 'G') movements of the single non-deleted, non-service item with this code. Ties
                // on IslemTarihi are broken by the newer KayitTarihi. NOLOCK reads without taking
                // shared locks, so it can see uncommitted rows. If the subquery matches more than
                // one item, SQL Server raises an error, which the catch logs, and no dialog opens.
                Sorgu.CommandText = "select top(1) ISNULL(Fiyat,0) from StokHareketleri (NOLOCK) Where Silindi = 0 and Islenmis = 1 and GC = 'G' and Tip = 'AF' and StokID = (Select S.StokID From Stoklar S(NOLOCK) Where S.Silindi = 0 and S.Hizmet = 0 and S.StokKod = @StokKodu)  order by  IslemTarihi desc,KayitTarihi desc";
                Sorgu.Parameters.AddWithValue("@StokKodu", stokkodu);
                // ISNULL turns a null price into 0. When no row matches at all, ExecuteScalar
                // returns null and Convert.ToString gives an empty string, so the box is left
                // blank rather than showing 0.
                frm.txtSonAlis.Text = Convert.ToString(Sorgu.ExecuteScalar());

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Same lookup for sales: processed, non-deleted sales invoice ("SF", GC 'C')
                // movements, newest first.
                Sorgu.CommandText = "select top(1) ISNULL(Fiyat,0) from StokHareketleri (NOLOCK) Where Silindi = 0 and Islenmis = 1 and GC = 'C' and Tip = 'SF' and StokID = (Select S.StokID From Stoklar S(NOLOCK) Where S.Silindi = 0 and S.Hizmet = 0 and S.StokKod = @StokKodu)  order by  IslemTarihi desc,KayitTarihi desc";
                Sorgu.Parameters.AddWithValue("@StokKodu", stokkodu);
                // Read into the second box in the same way, giving 0 for a null price and empty
                // text when there is no sale. After this call Sorgu still holds this query and its
                // parameter.
                frm.txtSonSatis.Text = Convert.ToString(Sorgu.ExecuteScalar());

                // ShowDialog blocks the caller until the dialog closes. Both prices are set before
                // it opens, so they show up at once.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {

                // The log uses the "StokFiyatlar" label rather than "Fatura", which keeps this
                // method's errors apart in the log. A failed query prevents the dialog from being
                // shown at all.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; StokFiyatlar", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Adds a line for item ID with quantity Miktar to an open FrmFatura. Only frm, ID and
        /// Miktar are used; the remaining parameters are accepted and ignored.
        /// </summary>
        public static void YeniSatirEkle(FrmFatura frm, int ID, decimal Miktar, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {
            // The three extra arguments are always the fixed values "", true and "".
            frm.YeniSatirEkle(ID, Miktar, "", true, "");
        }

        /// <summary>
        /// Shows the document list for the group named by tip, filtered to the account ID, and
        /// refreshes it. Every group shares one form named "FrmFaturaListesi", so a later call
        /// switches an open list to another group instead of opening a second list.
        /// </summary>
        public static void ListeAc(string tip, int ID, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {
            try
            {
                FrmFaturaListesi frm = null;
                switch (tip)
                {
                    case "Fatura":
                        // The lookup-or-create step is the same in every case. Only the fatTru
                        // value set afterwards differs between groups.
                        if (Application.OpenForms["FrmFaturaListesi"] != null)
                        {
                            frm = (FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                        }
                        else
                        {
                            frm = new FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                        }
                        frm.fatTru = FatIslem.Fatura;
                        break;
                    case "Siparis":
                        if (Application.OpenForms["FrmFaturaListesi"] != null)
                        {
                            frm = (FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                        }
                        else
                        {
                            frm = new FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                        }
                        frm.fatTru = FatIslem.Siparis;
                        break;
                    case "Irsaliye":
                        if (Application.OpenForms["FrmFaturaListesi"] != null)
                        {
                            frm = (FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                        }
                        else
                        {
                            frm = new FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                        }
                        frm.fatTru = FatIslem.Irsaliye;
                        break;
                    case "TalepTeklif":
                        if (Application.OpenForms["FrmFaturaListesi"] != null)
                        {
                            frm = (FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                        }
                        else
                        {
                            frm = new FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                        }
                        // "TalepTeklif" is mapped to FatIslem.Talep. An unlisted tip leaves frm
                        // null, and the next line's exception is caught and logged.
                        frm.fatTru = FatIslem.Talep;
                        break;
                    case "DepoTransferi":
                        if (Application.OpenForms["FrmFaturaListesi"] != null)
                        {
                            frm = (FrmFaturaListesi)Application.OpenForms["FrmFaturaListesi"];
                        }
                        else
                        {
                            frm = new FrmFaturaListesi(Sorgu, Baglanti, _Sirket, yetki, null, null);
                        }
                        frm.fatTru = FatIslem.DepoTransfer;
                        break;
                }
                // The account filter and BringToFront are applied before the window is shown
                // through WindowManager.Context.
                frm.CariBilgileriniGetir(ID);
                frm.BringToFront();
                WindowManager.Context.Show(frm);
                // The refresh handler is called directly with null sender and args, after fatTru
                // and the account are set, so the list is rebuilt with the new group and account.
                frm.btnYenile_Click(null, null);
            }
            catch (Exception ex)
            {

                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens an existing document like FaturaAc, for the same kinds except "DT". It shows a
        /// loading indicator while the form is prepared, does not ask about unsaved work on a
        /// reused form, and calls the form's own Show instead of WindowManager.Context.
        /// </summary>
        public static void FaturaAcNormal(string tip, int ID, SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri _Sirket, Yetki yetki)
        {
            try
            {
                // The indicator is shown before any form is looked up or built. Constructing a new
                // FrmFatura happens while it is visible.
                SelveNia.LoadingShow("Formlar Hazırlanıyor...");

                FrmFatura frm = null;

                switch (tip)
                {
                    case "SF":
                        if (Application.OpenForms["SatisFaturasi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["SatisFaturasi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.SatisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "SI":
                        if (Application.OpenForms["SatisIrsaliyesi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["SatisIrsaliyesi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.SatisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "AF":
                        if (Application.OpenForms["AlisFaturasi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AlisFaturasi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AlisFaturasi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "AI":
                        if (Application.OpenForms["AlisIrsaliyesi"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AlisIrsaliyesi"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AlisIrsaliyesi, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "AG":
                        if (Application.OpenForms["AmbarGiris"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AmbarGiris"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AmbarGiris, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "AC":
                        if (Application.OpenForms["AmbarCikis"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AmbarCikis"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AmbarCikis, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "MO":
                        if (Application.OpenForms["AlinanSiparis"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["AlinanSiparis"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.AlinanSiparis, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "SO":
                        if (Application.OpenForms["VerilenSiparis"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["VerilenSiparis"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.VerilenSiparis, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "TL":
                        if (Application.OpenForms["Talep"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["Talep"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.Talep, Sorgu, Baglanti, _Sirket, yetki);
                        }
                        break;
                    case "TK":
                        if (Application.OpenForms["Teklif"] != null)
                        {
                            frm = (FrmFatura)Application.OpenForms["Teklif"];
                        }
                        else
                        {
                            frm = new FrmFatura(FatIslem.Teklif, Sorgu, Baglanti, _Sirket, yetki);
                        }

                        break;

                }
                frm.WindowState = FormWindowState.Normal;
                // Form.Show is used directly here, while the other openers go through
                // WindowManager.Context.Show.
                frm.Show();
                frm.FaturaGetir(ID);
                frm.BringToFront();
                frm.btnSave.Enabled = false;
                frm.btnRemove.Enabled = true;
                frm.btnNew.Enabled = true;
                // LoadingHide is reached only after every earlier step succeeds, including for an
                // unknown tip, which throws at frm.WindowState before this point.
                SelveNia.LoadingHide();
            }
            catch (Exception ex)
            {

                // The error is logged with the "Fatura" label, and the method returns normally to
                // the caller.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), "DalneDor; Fatura", MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }


    }
}
