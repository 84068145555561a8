/*
 * Builds a login dialog in code and signs in against SQL Server. Load lists the active company
 * codes from the central Sirket table. If the user asked to be remembered, it also restores the
 * user name and password kept under the current user's registry key. Giriş hands the chosen code
 * and the typed credentials to GirisYap. GirisYap finds the company, moves one connection into
 * that company's database, matches the user and takes the first active branch. Only a true result
 * saves the remember-me values and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra.Genel;
using Microsoft.Win32;

namespace IXDENIA
{
    /// <summary>
    /// The login, absent from the first commit. The main window shows it modally on its start and
    /// on a company switch (sirketDegisikligi). A user of the chosen company's Kullanici table with
    /// that password sets AnaSayfa.m_Sirket (company, branch, user) and AnaSayfa.m_GirisKontrol;
    /// any other entry leaves m_GirisKontrol false and the form open.
    /// </summary>
    public class Giris : XtraForm
    {
        /// <summary>
        /// Set by the caller before showing the form. Load reads it only to change the title, and
        /// login works the same either way.
        /// </summary>
        public bool sirketDegisikligi;
        public ComboBoxEdit cbSirket;
        public TextEdit txtKullaniciAdi;
        public TextEdit txtParola;
        public CheckEdit chkBeniHatirla;
        public LabelControl lbMesaj;
        private SimpleButton btnGiris;
        private SimpleButton btnIptal;
        private DataTable Sirketler = new DataTable();

        public Giris()
        {
            Name = "Giris";
            Text = "Giriş";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(320, 190);
            cbSirket = new ComboBoxEdit { Location = new System.Drawing.Point(100, 12), Width = 200 };
            txtKullaniciAdi = new TextEdit { Location = new System.Drawing.Point(100, 42), Width = 200 };
            txtParola = new TextEdit { Location = new System.Drawing.Point(100, 72), Width = 200 };
            txtParola.Properties.PasswordChar = '*';
            chkBeniHatirla = new CheckEdit { Location = new System.Drawing.Point(100, 100), Width = 200 };
            chkBeniHatirla.Properties.Caption = "Beni Hatırla";
            lbMesaj = new LabelControl { Location = new System.Drawing.Point(12, 128), AutoSize = false, Width = 296, Height = 20 };
            btnGiris = new SimpleButton { Text = "Giriş", Location = new System.Drawing.Point(140, 152), Width = 80 };
            btnIptal = new SimpleButton { Text = "İptal", Location = new System.Drawing.Point(228, 152), Width = 80 };
            btnGiris.Click += btnGiris_Click;
            btnIptal.Click += btnIptal_Click;
            Controls.Add(new LabelControl { Text = "Şirket", Location = new System.Drawing.Point(12, 15) });
            Controls.Add(new LabelControl { Text = "Kullanıcı Adı", Location = new System.Drawing.Point(12, 45) });
            Controls.Add(new LabelControl { Text = "Parola", Location = new System.Drawing.Point(12, 75) });
            Controls.AddRange(new Control[] { cbSirket, txtKullaniciAdi, txtParola, chkBeniHatirla, lbMesaj, btnGiris, btnIptal });
            AcceptButton = btnGiris;
            CancelButton = btnIptal;
            // Database work waits for Load, so a caller can still set sirketDegisikligi after
            // constructing the form.
            Load += Giris_Load;
        }

        /// <summary>
        /// Lists the active companies of GALBELIX.dbo.Sirket and fills in what "Beni Hatırla" kept.
        /// </summary>
        private void Giris_Load(object sender, EventArgs e)
        {
            if (sirketDegisikligi) Text = "Şirket Değişikliği";
            try
            {
                using (SqlConnection con = new SqlConnection(AnaSayfa.BaglantiCumlesi))
                using (SqlDataAdapter da = new SqlDataAdapter("select SirketKodu, SirketAdi from GALBELIX.dbo.Sirket (NOLOCK) where Aktif = 1 order by SirketKodu", con))
                {
                    // Fill adds to whatever rows the table already has, so clearing first keeps
                    // one row per company.
                    Sirketler.Clear();
                    da.Fill(Sirketler);
                }
                cbSirket.Properties.Items.Clear();
                foreach (DataRow dr in Sirketler.Rows) cbSirket.Properties.Items.Add(Convert.ToString(dr["SirketKodu"]));
                // The first code is preselected. On a company switch the next line replaces it
                // with the code already logged in.
                if (cbSirket.Properties.Items.Count > 0) cbSirket.SelectedIndex = 0;
                if (AnaSayfa.m_Sirket != null) cbSirket.EditValue = AnaSayfa.m_Sirket.SirketKodu;
            }
            catch (Exception ex)
            {
                // A failed company read only shows the message. The remembered credentials below
                // are still filled in, since that step sits outside the try.
                lbMesaj.Text = ex.Message;
            }
            // SetValue in btnGiris_Click stores the bool as the text True or False. A missing
            // value converts to an empty string and leaves the box unchecked.
            if (Convert.ToString(Registry.CurrentUser.GetValue("BeniHatirla")) == "True")
            {
                chkBeniHatirla.Checked = true;
                txtKullaniciAdi.Text = Convert.ToString(Registry.CurrentUser.GetValue("KullaniciAdi"));
                txtParola.Text = Convert.ToString(Registry.CurrentUser.GetValue("Parola"));
            }
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // A null EditValue is passed on to GirisYap as an empty string.
            if (GirisYap(Convert.ToString(cbSirket.EditValue), txtKullaniciAdi.Text, txtParola.Text))
            {
                // Written only after a successful login. An unchecked box stores empty strings,
                // erasing any name and password kept before.
                Registry.CurrentUser.SetValue("BeniHatirla", chkBeniHatirla.Checked);
                Registry.CurrentUser.SetValue("KullaniciAdi", chkBeniHatirla.Checked ? txtKullaniciAdi.Text : "");
                Registry.CurrentUser.SetValue("Parola", chkBeniHatirla.Checked ? txtParola.Text : "");
                // No DialogResult is set; the caller learns the outcome from
                // AnaSayfa.m_GirisKontrol.
                Close();
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            // Cancel touches neither AnaSayfa.m_Sirket nor m_GirisKontrol, so on a company switch
            // the earlier session stays as it was.
            Close();
        }

        /// <summary>
        /// Looks the user up in the company's own database. True sets m_Sirket and m_GirisKontrol;
        /// a wrong entry or a failed lookup returns false with the reason in lbMesaj.
        /// </summary>
        public bool GirisYap(string SirketKodu, string KullaniciAdi, string Parola)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(AnaSayfa.BaglantiCumlesi))
                {
                    // One open connection serves all three queries, and ChangeDatabase below needs
                    // it open.
                    con.Open();
                    string sirketIsmi = null;
                    using (SqlCommand cmd = new SqlCommand("select SirketAdi from GALBELIX.dbo.Sirket (NOLOCK) where SirketKodu = @SirketKodu and Aktif = 1", con))
                    {
                        cmd.Parameters.AddWithValue("@SirketKodu", SirketKodu);
                        object o = cmd.ExecuteScalar();
                        // ExecuteScalar yields null when no active row has this code, so unknown
                        // and inactive companies both stop here.
                        if (o == null)
                        {
                            lbMesaj.Text = "Şirket bulunamadı.";
                            return false;
                        }
                        sirketIsmi = Convert.ToString(o);
                    }
                    // Each company is its own database, named by its code.
                    con.ChangeDatabase(SirketKodu);
                    // Only the typed user name is known yet; the user and branch reads below fill
                    // in the remaining fields.
                    SirketBilgileri sirket = new SirketBilgileri { SirketKodu = SirketKodu, SirketIsmi = sirketIsmi, KullaniciAdi = KullaniciAdi };
                    // There is no ORDER BY, so if two active rows share the name and password, the
                    // server decides which one is read.
                    using (SqlCommand cmd = new SqlCommand("select top 1 ID, Adi, Soyadi, Departman from Kullanici (NOLOCK) where KullaniciAdi = @KullaniciAdi and Parola = @Parola and Aktif = 1", con))
                    {
                        cmd.Parameters.AddWithValue("@KullaniciAdi", KullaniciAdi);
                        cmd.Parameters.AddWithValue("@Parola", Parola);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (!dr.Read())
                            {
                                lbMesaj.Text = "Kullanıcı adı veya parola hatalı.";
                                return false;
                            }
                            // A NULL ID makes Convert.ToInt32 throw. The catch below then shows
                            // that message and the login fails.
                            sirket.KullaniciID = Convert.ToInt32(dr["ID"]);
                            sirket.Ad = Convert.ToString(dr["Adi"]);
                            sirket.Soyad = Convert.ToString(dr["Soyadi"]);
                            sirket.Departman = Convert.ToString(dr["Departman"]);
                        }
                    }
                    // The branch is the active one with the lowest SubelerID; with active IDs 3
                    // and 7, branch 3 is used.
                    using (SqlCommand cmd = new SqlCommand("select top 1 SubelerID, SubeKodu, SubeAdi from Subeler (NOLOCK) where Aktif = 1 order by SubelerID", con))
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // No active branch is not an error: the branch fields keep
                        // SirketBilgileri's starting values and login still succeeds.
                        if (dr.Read())
                        {
                            sirket.SubeID = Convert.ToInt32(dr["SubelerID"]);
                            sirket.SubeKodu = Convert.ToString(dr["SubeKodu"]);
                            sirket.SubeIsmi = Convert.ToString(dr["SubeAdi"]);
                        }
                    }
                    // The tree holds no licence code for a company: the DEMO limits stay in force.
                    sirket.LisansKodu = "DEMO";
                    // Both statics are set only after every read succeeded, so a failure part way
                    // never leaves a half-filled company in AnaSayfa.
                    AnaSayfa.m_Sirket = sirket;
                    AnaSayfa.m_GirisKontrol = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Connection faults, a missing company database on ChangeDatabase and conversion
                // errors all end here as a false result.
                lbMesaj.Text = ex.Message;
                return false;
            }
        }
    }
}
