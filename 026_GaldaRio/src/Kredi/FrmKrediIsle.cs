/*
 * Posts a loan as bank movements in one database transaction. A demand account and a loan account
 * are each resolved to an ID kept in the edit's Tag, either through a lookup dialog or by typing a
 * code and leaving the field. The button then writes the loan amount to the demand account, an
 * optional expense, and one row per installment from the owner form's table to the loan account.
 * All of these rows share a single reference number, and reminders can be added per installment.
 * One shared command runs every query, so each step first clears its parameters and resets its
 * type and text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Yetki = MineTra.Yetki;
using MineTra;
using JalmeDex;
using System.Reflection;
using MineTra.Genel;
using GaldaRio;

namespace GaldaRio.Kredi
{
    public partial class FrmKrediIsle : Form
    {
        /// <summary>
        /// Shared command for every database call in this form. Any step that skips
        /// Parameters.Clear would send the previous step's parameters along. Inside the posting it
        /// must belong to the same connection as Baglanti, because a transaction from Baglanti is
        /// assigned to it.
        /// </summary>
        private SqlCommand Sorgu;
        SirketBilgileri _Sirket;
        Yetki yetki;
        SqlConnection Baglanti;
        FrmKredi anaForm;
        /// <summary>
        /// Filled on Load from the parameter rows. Either field stays null if its row is missing,
        /// and HatirlatmaEkle then adds no reminders.
        /// </summary>
        string HatirlatilacakKullanicilar;
        string HatirlatmaSuresi;

        /// <summary>
        /// Only stores its dependencies. Baglanti must already be open when the button is clicked,
        /// because BeginTransaction throws on a closed connection.
        /// </summary>
        public FrmKrediIsle(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
            this.yetki = yetki;
            Baglanti = baglanti;
        }

        /// <summary>
        /// The owner must be a FrmKredi, or the cast throws here; the posting later reads the
        /// owner's loan amount and installment table. The date editor starts at the current date
        /// and time.
        /// </summary>
        private void FrmKrediIsle_Load(object sender, EventArgs e)
        {
            txtIslemTarihi.DateTime = DateTime.Now;
            anaForm = (FrmKredi)this.Owner;

            #region Parametreler
            // Reads the parameter rows of the "UyariCekSenet" module and keeps only the two
            // reminder settings.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "UyariCekSenet");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader Oku = Sorgu.ExecuteReader())
            {
                // Names are compared after trimming, and other names are ignored. If a name
                // appears twice, the later row's Deger wins.
                while (Oku.Read())
                {
                    if (Convert.ToString(Oku["ParametreAdi"]).Trim() == "HatirlatilacakKullanicilar")
                    {
                        HatirlatilacakKullanicilar = Convert.ToString(Oku["Deger"]);
                    }
                    else if (Convert.ToString(Oku["ParametreAdi"]).Trim() == "HatirlatmaSuresi")
                    {
                        HatirlatmaSuresi = Convert.ToString(Oku["Deger"]);
                    }
                }
            }
            #endregion Parametreler
        }

        /// <summary>
        /// Validation checks only that both account texts are non-empty. The IDs actually posted
        /// come from each edit's Tag, set by the lookup or by the Leave handler.
        /// </summary>
        void btnKrediyiIsle_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtBagliVadesizHesap.Text.Trim()))
                MessageBox.Show("Banka Hesabı Seçmelisiniz !!!", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (String.IsNullOrEmpty(txtKrediHesabi.Text.Trim()))
                MessageBox.Show("Kredi Hesabı Seçmelisiniz !!!", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // One GUID per posting, sent as @RefNo on the loan row, the expense row and every
                // installment row. It also goes to each reminder as its ID, which ties all of them
                // to this posting.
                String ReferansNo = Guid.NewGuid().ToString();
                // If Commit is never reached, disposing the transaction at the end of this using
                // block rolls back any rows still pending.
                using (SqlTransaction Transaction = Baglanti.BeginTransaction())
                {
                    // SqlCommand refuses to run on a connection with a pending local transaction
                    // unless its Transaction property is set. The finally block clears it again.
                    Sorgu.Transaction = Transaction;
                    try
                    {
                        #region Banka HareketKayıt
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_BankaHareketiKaydet";

                        Sorgu.Parameters.AddWithValue("@ID", -1);
                        Sorgu.Parameters.AddWithValue("@HesapID", this.txtBagliVadesizHesap.Tag);
                        // The round trip through the current culture's default string drops
                        // fractional seconds. For example, 14:05:09.734 is stored as 14:05:09.
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtIslemTarihi.DateTime.ToString()));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                        Sorgu.Parameters.AddWithValue("@IslemTipi", "Kredi");
                        // The loan amount row on the demand account is sent with 'G'. The expense
                        // and installment rows use 'C'.
                        Sorgu.Parameters.AddWithValue("@GC", 'G');
                        // The amount is parsed from the owner form's text in the current culture.
                        // Non-numeric text throws FormatException, which is caught below and rolls
                        // back the transaction.
                        Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(anaForm.txtKrediTutari.Text));
                        Sorgu.Parameters.AddWithValue("@RaporKodu1ID", -1);
                        Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@Tip", "BH");
                        Sorgu.Parameters.AddWithValue("@Tip2", "H");
                        Sorgu.Parameters.AddWithValue("@UstID", null);
                        Sorgu.Parameters.AddWithValue("@Dovizli", false);
                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                        Sorgu.Parameters.AddWithValue("@DovizKod", "");
                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                        Sorgu.Parameters.AddWithValue("@RefNo", ReferansNo);
                        // The main loan row is marked with "#Kredi#" in @Guid. The expense row
                        // sends an empty string, and each installment gets a fresh GUID.
                        Sorgu.Parameters.AddWithValue("@Guid", "#Kredi#");

                        Sorgu.ExecuteNonQuery();
                        #endregion Banka HareketKayıt
                        #region Masraf
                        // The expense row is written only for a positive amount; zero or a
                        // negative value skips it. The masked N2 text is parsed in the current
                        // culture, so "0,00" or "0.00" gives 0 and no expense row.
                        if (Convert.ToDecimal(txtMasraf.Text) > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_BankaHareketiKaydet";

                            Sorgu.Parameters.AddWithValue("@ID", -1);
                            Sorgu.Parameters.AddWithValue("@HesapID", this.txtBagliVadesizHesap.Tag);
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(txtIslemTarihi.DateTime.ToString()));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                            Sorgu.Parameters.AddWithValue("@IslemTipi", "Masraf");
                            Sorgu.Parameters.AddWithValue("@GC", 'C');
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtMasraf.Text));
                            Sorgu.Parameters.AddWithValue("@RaporKodu1ID", -1);
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Tip", "BH");
                            Sorgu.Parameters.AddWithValue("@Tip2", "H");
                            Sorgu.Parameters.AddWithValue("@UstID", null);
                            Sorgu.Parameters.AddWithValue("@Dovizli", false);
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@DovizKod", "");
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                            Sorgu.Parameters.AddWithValue("@RefNo", ReferansNo);
                            Sorgu.Parameters.AddWithValue("@Guid", "");
                            Sorgu.ExecuteNonQuery();
                        }
                        #endregion Masraf
                        #region Taksit
                        // Each row of the owner's installment table becomes a movement on the loan
                        // account, dated by its own Tarih. Taksit is sent as @Tutar, and AnaPara
                        // is added only here. An empty table still commits the loan row and any
                        // expense row.
                        foreach (DataRow dr in anaForm.kalemler.Rows)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_BankaHareketiKaydet";

                            Sorgu.Parameters.AddWithValue("@ID", -1);
                            Sorgu.Parameters.AddWithValue("@HesapID", this.txtKrediHesabi.Tag);
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(dr["Tarih"]));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", "");
                            Sorgu.Parameters.AddWithValue("@IslemTipi", "Kredi");
                            Sorgu.Parameters.AddWithValue("@GC", 'C');
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dr["Taksit"]));
                            Sorgu.Parameters.AddWithValue("@AnaPara", Convert.ToDecimal(dr["AnaPara"]));
                            Sorgu.Parameters.AddWithValue("@RaporKodu1ID", -1);
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Tip", "BH");
                            Sorgu.Parameters.AddWithValue("@Tip2", "H");
                            Sorgu.Parameters.AddWithValue("@UstID", null);
                            Sorgu.Parameters.AddWithValue("@Dovizli", false);
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@DovizKod", "");
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                            Sorgu.Parameters.AddWithValue("@RefNo", ReferansNo);
                            Sorgu.Parameters.AddWithValue("@Guid", Guid.NewGuid().ToString());

                            Sorgu.ExecuteNonQuery();

                            #region Ödeme Hatırlat
                            // The reminder is created inside the loop, while the shared command
                            // still has the transaction assigned. HatirlatmaEkle receives that
                            // same command.
                            if (txtHatirlatmaEkle.Checked)
                                HatirlatmaEkle(ReferansNo, Convert.ToDateTime(dr["Tarih"]), Convert.ToString(dr["Taksit"]), this.txtAciklama.Text);
                            #endregion Ödeme Hatırlat
                        }
                        #endregion Taksit
                        // Commit comes only after every row has been executed, so a failure on any
                        // installment keeps all rows of this posting from being saved.
                        Transaction.Commit();

                        MessageBox.Show("Kredi başarılı bir şekilde işlenmiştir.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.Close();
                    }
                    catch (Exception Hata)
                    {
                        // Connection is null once the transaction has been committed or rolled
                        // back. This check avoids calling Rollback on a transaction that already
                        // finished, for example when the message box or Close throws after a
                        // successful Commit.
                        if (Transaction.Connection != null)
                            Transaction.Rollback();
                        // The error is passed to the logger together with the shared command. The
                        // form stays open and shows no message of its own here.
                        MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                    }
                    finally
                    {
                        // Clears the reference so that later lookups on the shared command do not
                        // carry a finished transaction.
                        Sorgu.Transaction = null;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the account lookup filtered to "Vadesiz" as a modal dialog. The choice is read in
        /// its FormClosing handler, not after ShowDialog returns.
        /// </summary>
        private void txtBagliVadesizHesap_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmHesapKrediRehber frmHesapKrediRehber = new FrmHesapKrediRehber(Sorgu);
            frmHesapKrediRehber.HesapTipi = "Vadesiz";
            frmHesapKrediRehber.FormClosing += new FormClosingEventHandler(VadesizHesapRehber_FormClosing);
            frmHesapKrediRehber.ShowDialog();
        }

        /// <summary>
        /// An empty hesapID means nothing was picked, and the current Tag and Text are kept.
        /// Otherwise the ID goes into Tag first, then the account code is loaded into Text.
        /// </summary>
        void VadesizHesapRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmHesapKrediRehber frm = (FrmHesapKrediRehber)sender;
            if (frm.hesapID.Trim().Length > 0)
            {
                txtBagliVadesizHesap.Tag = frm.hesapID;
                HesapBilgileriniGetir(Convert.ToInt32(frm.hesapID));
            }
        }

        /// <summary>
        /// Looks up a demand account by ID. The first row overwrites both Tag and Text; if no row
        /// comes back, the Tag set by the caller stays and Text is unchanged. Errors are only
        /// logged.
        /// </summary>
        private void HesapBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaKrediHesapBilgisi";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.Parameters.AddWithValue("@HesapTipi", "Vadesiz");

                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    if (Oku.Read())
                    {
                        txtBagliVadesizHesap.Tag = Convert.ToString(Oku["ID"]);
                        txtBagliVadesizHesap.Text = Convert.ToString(Oku["HesapKodu"]);
                        Oku.Close();
                    }
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Resolves a typed code when focus leaves the field. A match normalizes both Tag and Text.
        /// No match shows a warning and puts focus back with the text selected, leaving Tag at its
        /// earlier value.
        /// </summary>
        private void txtBagliVadesizHesap_Leave(object sender, EventArgs e)
        {
            if (txtBagliVadesizHesap.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_BankaKrediHesapBilgisi_Kod";
                    Sorgu.Parameters.AddWithValue("@HesapKodu", txtBagliVadesizHesap.Text);
                    Sorgu.Parameters.AddWithValue("@HesapTipi", "Vadesiz");

                    using (SqlDataReader Oku = Sorgu.ExecuteReader())
                    {
                        if (Oku.Read())
                        {
                            txtBagliVadesizHesap.Tag = Convert.ToString(Oku["ID"]);
                            txtBagliVadesizHesap.Text = Convert.ToString(Oku["HesapKodu"]);
                            Oku.Close();
                        }
                        else
                        {
                            MessageBox.Show("Hesap kodu bulunamadı, lütfen kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txtBagliVadesizHesap.Focus();
                            this.txtBagliVadesizHesap.SelectAll();
                        }

                    }
                }
                catch (Exception Hata)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
            else
            {
                // Clearing the field resets Tag to the int -1, while lookups store the ID as a
                // string. The empty Text then fails the button's validation.
                txtBagliVadesizHesap.Tag = -1;
                txtBagliVadesizHesap.Text = "";
            }
        }

        /// <summary>
        /// Same lookup flow as the demand account, but filtered to "Kredi" and writing into the
        /// loan account field.
        /// </summary>
        private void txtKrediHesabi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmHesapKrediRehber frmHesapKrediRehber = new FrmHesapKrediRehber(Sorgu);
            frmHesapKrediRehber.HesapTipi = "Kredi";
            frmHesapKrediRehber.FormClosing += new FormClosingEventHandler(KrediHesapRehber_FormClosing);
            frmHesapKrediRehber.ShowDialog();
        }

        /// <summary>
        /// An empty hesapID leaves the loan field as it was. Otherwise the ID goes into Tag, and
        /// the account code is loaded into Text.
        /// </summary>
        void KrediHesapRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmHesapKrediRehber frm = (FrmHesapKrediRehber)sender;
            if (frm.hesapID.Trim().Length > 0)
            {
                txtKrediHesabi.Tag = frm.hesapID;
                HesapBilgileriniGetir2(Convert.ToInt32(frm.hesapID));
            }
        }

        /// <summary>
        /// Same query as HesapBilgileriniGetir with "Kredi" as the account type. The first row
        /// fills the loan field's Tag and Text, and no row leaves them unchanged.
        /// </summary>
        private void HesapBilgileriniGetir2(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_BankaKrediHesapBilgisi";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.Parameters.AddWithValue("@HesapTipi", "Kredi");

                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    if (Oku.Read())
                    {
                        txtKrediHesabi.Tag = Convert.ToString(Oku["ID"]);
                        txtKrediHesabi.Text = Convert.ToString(Oku["HesapKodu"]);
                        Oku.Close();
                    }
                }
            }
            catch (Exception Hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Resolves a typed loan account code on leaving. Empty text resets Tag to -1, and an
        /// unknown code warns, refocuses and keeps the previous Tag.
        /// </summary>
        private void txtKrediHesabi_Leave(object sender, EventArgs e)
        {
            if (txtKrediHesabi.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_BankaKrediHesapBilgisi_Kod";
                    Sorgu.Parameters.AddWithValue("@HesapKodu", txtKrediHesabi.Text);
                    Sorgu.Parameters.AddWithValue("@HesapTipi", "Kredi");

                    using (SqlDataReader Oku = Sorgu.ExecuteReader())
                    {
                        if (Oku.Read())
                        {
                            txtKrediHesabi.Tag = Convert.ToString(Oku["ID"]);
                            txtKrediHesabi.Text = Convert.ToString(Oku["HesapKodu"]);
                            Oku.Close();
                        }
                        else
                        {
                            MessageBox.Show("Hesap kodu bulunamadı, lütfen kontrol ediniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txtKrediHesabi.Focus();
                            this.txtKrediHesabi.SelectAll();
                        }
                    }
                }
                catch (Exception Hata)
                {
                    MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
                }
            }
            else
            {
                txtKrediHesabi.Tag = -1;
                txtKrediHesabi.Text = "";
            }
        }

        #region Hatırlatma Ekle
        /// <summary>
        /// Adds a reminder only when both settings were loaded on Load and the checkbox is ticked.
        /// Formatting Tarih as "yyyy-MM-dd" and parsing it back drops the time, so an installment
        /// at 15:30 gives a reminder at 00:00 of that day, used as both start and end. Tutar is the
        /// installment already formatted as text in the current culture, and it is put in front of
        /// the reminder's subject.
        /// </summary>
        private void HatirlatmaEkle(string ID, DateTime Tarih, string Tutar, string Aciklama)
        {
            if (HatirlatilacakKullanicilar != null && HatirlatmaSuresi != null)
            {
                if (txtHatirlatmaEkle.Checked)
                {
                    String StrNot = Aciklama;
                    BRIRODOR.SelveNia.AppointmentsInsert(Sorgu, 0, Convert.ToDateTime(Convert.ToDateTime(Tarih).ToString("yyyy-MM-dd")), Convert.ToDateTime(Convert.ToDateTime(Tarih).ToString("yyyy-MM-dd")), true, Tutar + " TL Kredi Ödemeniz Var...", "", StrNot, 0, 1, 0, "", HatirlatmaSuresi, "", "", HatirlatilacakKullanicilar, "Beklemede", Convert.ToString(ID), "CS");
                }
            }
        }
        #endregion Hatırlatma Ekle
    }
}
