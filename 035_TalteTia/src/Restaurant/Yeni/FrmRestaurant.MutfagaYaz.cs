/*
 * Event handlers of FrmRestaurant for the open bill and the table screen: printing pending items,
 * opening virtual tables, menu and price changes, discounts, reassigning the bill's user and
 * unlocking the lock panel. The current table is always taken from restlist.txtMasaAdi.Tag and the
 * bill from restlist.txtAdisyonNo.Text. All database work goes through the form's single Sorgu
 * command, so each step clears its parameters and sets CommandType again, and a reader must be
 * closed before the next command runs. After a write, handlers call the form's refresh methods
 * such as AdisyonKalemleriGetir and MasaTutarGuncelle so the screen matches the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Remoting;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Pos;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmRestaurant : Form, IIncenico
    {
        /// <summary>
        /// Prints the current bill's pending items. Two check procedures decide whether anything is
        /// pending, the second only when the first returns 0. With nothing pending, the user may
        /// trigger a reprint; otherwise a preview may gate the job. One of three print paths
        /// follows, chosen by Mars with the Oto box, by MarsSistemiYeni, or by neither. Then, in
        /// order, come AdisyonKalemYazdirGuncelle, the legacy auto-mars step, the return to tables
        /// or list reload, and the optional lock. Early returns (preview cancelled, Mars option -1
        /// or 3) skip all of those later steps.
        /// </summary>
        private void btnMutfagaYaz_Click(object sender, EventArgs e)
        {
            // The current table ID lives in restlist.txtMasaAdi.Tag; this pair of values keys
            // every query below.
            int MasaID = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            string AdisyonNo = restlist.txtAdisyonNo.Text;

            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantAdisyonAdisyonMutfagaYazKontrol";
                Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                // A null scalar converts to 0, so a procedure that returns no row counts as
                // nothing pending.
                int sonuc = Convert.ToInt32(Sorgu.ExecuteScalar());
                if (sonuc == 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantAdisyonAdisyonMutfagaYazKalemAltKontrol";
                    Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                    sonuc = Convert.ToInt32(Sorgu.ExecuteScalar());
                }
                // Both checks returned 0. The reprint dialog appears, and a yes answer runs
                // p_RestaurantAdisyonAdisyonMutfagaTekrarYaz before the print paths below.
                if (sonuc == 0)
                {
                    FrmUyariTamam frm = new FrmUyariTamam();
                    frm.lbBilgi.Text = "Yazdırılacak ürün bulunmamaktadır, tekrar yazdırılsın mı?";
                    frm.ShowDialog();
                    if (frm.sonuc == true)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonAdisyonMutfagaTekrarYaz";
                        Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                        Sorgu.ExecuteNonQuery();
                    }
                }

                else
                {

                    // The preview appears only when the parameter is on and the summary has rows.
                    // Leaving FrmAdisyonOzet with Bilgi not true returns before any printing or
                    // update. An empty summary skips the preview and printing goes on.
                    if (restaurantParametre.YazdirOnizlemeGoster == true)
                    {
                        DataTable ds = new DataTable();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonAdisyonOzetGetir";
                        Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(ds);
                        if (ds.Rows.Count > 0)
                        {
                            FrmAdisyonOzet frm = new FrmAdisyonOzet(ds);
                            frm.ShowDialog();
                            if (frm.Bilgi != true) return;
                        }
                    }
                }

                // With the legacy Mars option and the Oto box both on, this branch only shows a
                // notice and prints nothing. The legacy auto-mars work for that case runs further
                // down, after AdisyonKalemYazdirGuncelle.
                if (restaurantParametre.Mars == true && txtOtoMars.Checked == true)
                {
                    MessageBox.Show("Yeni Bir Marş Sistemi Var. Bu Kullanımdan Kaldırılacak.");
                }
                else if (restaurantParametre.MarsSistemiYeni)
                {
                    string TamamBasılsın = "";
                    // btnSecenekleri drives the rest: -1 cancels, and 3 prints chosen lines
                    // through FrmSeciliKalemleriYazdir. Any other value is passed as text, e.g.
                    // "1", in the fourth pipe-separated field of the print key.
                    FrmMarsButonlari frmMARS = new FrmMarsButonlari();
                    frmMARS.StartPosition = FormStartPosition.CenterScreen;
                    frmMARS.ShowDialog();
                    if (frmMARS.btnSecenekleri == -1)
                    {
                        FrmTamam frmTamam = new FrmTamam("Yazdirma İptal Edilmiştir");
                        // Shown modeless, then the method returns at once.
                        frmTamam.Show();
                        return;
                    }
                    if (frmMARS.btnSecenekleri == 3)
                    {
                        DataTable ds = new DataTable();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonAdisyonOzetGetir";
                        Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                        SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                        da.Fill(ds);
                        if (ds.Rows.Count > 0)
                        {
                            FrmSeciliKalemleriYazdir frm = new FrmSeciliKalemleriYazdir(ds);
                            frm.ShowDialog();
                            if (frm.Bilgi == true)
                            {
                                // Runs only when the selection dialog confirms. The key is table
                                // ID|bill no|user|frm.kisit.
                                YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "|" + _Sirket.KullaniciAdi + "|" + frm.kisit, "IDRestaurantYazdirMutfak", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 7);
                            }
                        }

                        // Returns whether or not anything was printed, so
                        // AdisyonKalemYazdirGuncelle and the later steps do not run for option 3.
                        return;
                    }
                    else TamamBasılsın = frmMARS.btnSecenekleri.ToString();

                    try
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonPriorityGetir";
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                        Sorgu.Parameters.AddWithValue("@MasaID", restlist.txtMasaAdi.Tag);
                        // A Priority of 0, or a null scalar, adds a MarsGenelAdisyonYazdir print
                        // before the Mutfak design print.
                        int Priority = Convert.ToInt32(Sorgu.ExecuteScalar());


                        if (Priority == 0) YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "|" + _Sirket.KullaniciAdi, "MarsGenelAdisyonYazdir", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 15);
                        YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "|" + _Sirket.KullaniciAdi + "|" + TamamBasılsın, DizaynKodu + "Mutfak", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 2);
                    }
                    catch (Exception ex)
                    {
                        // Only an exception whose Message equals this text exactly becomes a
                        // notice, and the method then carries on to AdisyonKalemYazdirGuncelle.
                        // Any other exception is rethrown to the outer catch and logged, and the
                        // remaining steps are skipped.
                        switch (ex.Message)
                        {
                            case "Kaynak hiç DataRow içermiyor.":
                                new FrmTamam("Yazdırılacak ürün bulunamadı.").ShowDialog();
                                break;
                            default:
                                throw;
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Per-table printing puts "admin" both after the '#' in the key and in the
                        // user argument, while the other path uses the signed-in user. These keys
                        // use '#' where the new Mars path uses '|'.
                        if (restaurantParametre.RestMasaBazliYazdirmaKullan)
                        {
                            YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "#" + "admin", DizaynKodu + "Mutfak", true, Sorgu, "admin", _Sirket.SirketKodu, _Sirket.SubeID, "", null, 14);
                        }
                        else
                        {
                            YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "#" + _Sirket.KullaniciAdi, DizaynKodu + "Mutfak", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Same exact-message match as in the Mars path, with the same carry-on or
                        // rethrow outcome.
                        switch (ex.Message)
                        {
                            case "Kaynak hiç DataRow içermiyor.":
                                new FrmTamam("Yazdırılacak ürün bulunamadı.").ShowDialog();
                                break;
                            default:
                                throw;
                        }
                    }
                }

                // Reached after every print path that did not return, including when the no-rows
                // notice was shown.
                AdisyonKalemYazdirGuncelle(Convert.ToInt32(restlist.txtMasaAdi.Tag), restlist.txtAdisyonNo.Text, true);

                // Legacy auto-mars collects lines of this bill with Miktar above Mars (a null Mars
                // counts as 0) whose product category is marked 'Mars' in RestaurantKategoriMars.
                // It prints them with the Mars design, then sets their Mars to Miktar so they no
                // longer qualify.
                if (restaurantParametre.Mars == true && txtOtoMars.Checked == true)
                {
                    string MelraDorS = "";
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select ID from RestaurantAdisyonKalem WITH (NOLOCK) WHERE MasaID = @MasaID and AdisyonNo = @AdisyonNo and Miktar - ISNULL(Mars, 0) > 0 and StokID IN(select K.UrunID from RestaurantUrunListesi K WITH(NOLOCK) Where K.KategoriID IN(Select M.GrupKodID From RestaurantKategoriMars M WITH(NOLOCK) Where M.Mars = 'Mars'))";
                    Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);

                    // The reader is disposed before the UPDATE because a connection without
                    // multiple active result sets cannot run another command while a reader is
                    // open.
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Builds a comma list with a trailing comma: IDs 12 and 15 give
                            // "12,15,". It stays empty when no line qualifies, and then nothing is
                            // printed or updated.
                            MelraDorS = MelraDorS + Convert.ToString(dr["ID"]) + ",";
                        }
                    }
                    if (MelraDorS.Length > 0)
                    {
                        // Drops the trailing comma, so "12,15," becomes "12,15", which goes into
                        // the key after a second '#'.
                        MelraDorS = MelraDorS.Substring(0, MelraDorS.Length - 1);
                        YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "#" + _Sirket.KullaniciAdi + "#" + MelraDorS, DizaynKodu + "Mars", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        string[] idler = MelraDorS.Split(',');
                        string[] idParametreleri = new string[idler.Length];
                        // One parameter per ID: for "12,15" the statement becomes IN (@ID0,@ID1)
                        // with values 12 and 15, so the IDs never enter the SQL text.
                        for (int j = 0; j < idler.Length; j++)
                        {
                            idParametreleri[j] = "@ID" + j;
                            Sorgu.Parameters.AddWithValue(idParametreleri[j], Convert.ToInt32(idler[j]));
                        }
                        Sorgu.CommandText = "Update RestaurantAdisyonKalem Set Mars = Miktar Where ID IN (" + string.Join(",", idParametreleri) + ")";
                        Sorgu.ExecuteNonQuery();
                    }
                }

                // Calls MasalaraGec when the parameter is set; otherwise AdisyonKalemleriGetir
                // reloads the bill on screen.
                if (restaurantParametre.MutfakYazdirilincaMasalaraDon)
                {
                    MasalaraGec();
                }
                else AdisyonKalemleriGetir();

                // Garson Ekranı Kilit Sıfreyi Saniye Belirlemek İçin
                if (_Sirket.yetki.RestaurantGarsonEkraniKullan)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler(NOLOCK) where ParametreAdi = @ParametreAdi and Modul = @Modul";
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", "GarsonSaniyeliEkranKilidi");
                    Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
                    // A missing parameter row also yields 0. A non-numeric Deger throws and is
                    // logged by the outer catch.
                    int parametre = Convert.ToInt32(Sorgu.ExecuteScalar());

                    // A nonzero value opens the timed dialog with that many seconds and locks only
                    // if it returns sonuc true. A value of 0 locks at once.
                    if (parametre != 0)
                    {
                        GarsonEkraniSaniyeliKilitle frm = new GarsonEkraniSaniyeliKilitle();
                        frm.Saniye = parametre;
                        frm.ShowDialog();
                        bool sonuc1 = frm.sonuc;
                        if (frm.sonuc == true) btnKilitle_Click(null, null);
                    }
                    else
                    {
                        btnKilitle_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unhandled failure, including rethrown print errors, is logged without a
                // message to the user.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the virtual tables of the category whose ID is in the clicked button's Tag; the
        /// sender must be a SimpleButton or the cast throws. After loading with
        /// MasaTipiSecimi.SanalMasa and "H", it clicks every category tile whose button text is
        /// exactly "Sanal Masalar". A tile with any other text is not selected.
        /// </summary>
        private void btnSanalMasalar_Click(object sender, EventArgs e)
        {
            PaketMasa = false;

            SimpleButton btn = (SimpleButton)sender;
            int forcedatid = Convert.ToInt32(btn.Tag);

            // secilikategori keeps the clicked button. PaketMasa and paketteslimedildi are reset
            // around PaketGec before the tables load.
            secilikategori = btn;
            PaketGec();
            paketteslimedildi = false;
            MasalariCek(forcedatid, MasaTipiSecimi.SanalMasa, "H");


            foreach (Control item in pnlMasaKategori.Controls)
            {
                if (item is RestaurantMasaKategori)
                {
                    if (((RestaurantMasaKategori)item).btnKategori.Text == "Sanal Masalar")
                    {
                        btnMasaKategori_Click(((RestaurantMasaKategori)item).btnKategori, null);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a new virtual table under a typed name and goes straight into it, and a blank name
        /// does nothing. Otherwise the screen is cleared and switched to tabAdisyon before the
        /// duplicate check. Then p_RestaurantMasaEkle creates the table and returns its ID, which
        /// is stored as the current table before YeniAdisyonAc, MasaDoldur, UrunEkleAc and
        /// MasayaTextYaz run in that order.
        /// </summary>
        private void btnSanalMasaAc_Click(object sender, EventArgs e)
        {
            try
            {
                YeniController.FrmBilgiAl frm = new YeniController.FrmBilgiAl("Sanal Masa İsmi");
                frm.ShowDialog();
                if (frm.Bilgi.Trim().Length > 0)
                {
                    Temizle();
                    tabRestaurant.SelectedTabPage = tabAdisyon;
                    int masaID;

                    // Names are compared without spaces and case on both sides, so "Masa 5" and
                    // "masa5" both become "MASA5". Only rows with Silindi = 0 count, and a match
                    // cancels with a message.
                    if (AyniIsimdeSanalMasaAcma)
                    {
                        int sayisi = 0;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select count(MasaAdi) from RestaurantMasalar(NOLOCK) where UPPER(REPLACE(MasaAdi, ' ', '')) = @MasaAdi and Silindi = 0";
                        string text = frm.Bilgi.ToUpper().Replace(" ", string.Empty);
                        Sorgu.Parameters.AddWithValue("@MasaAdi", text);
                        sayisi = Convert.ToInt32(Sorgu.ExecuteScalar());
                        if (sayisi > 0)
                        {
                            MessageBox.Show("Aynı İsimde Sanal Masa Açamazsınız Lütfen Başka İsimde Masa Giriniz");
                            return;
                        }
                    }


                    // The new table has no category, one seat, Gecici true and Tip 'S';
                    // ExecuteScalar returns its ID.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantMasaEkle";
                    Sorgu.Parameters.AddWithValue("@MasaAdi", frm.Bilgi);
                    Sorgu.Parameters.AddWithValue("@GrupKodID", DBNull.Value);
                    Sorgu.Parameters.AddWithValue("@KisiSayisi", 1);
                    Sorgu.Parameters.AddWithValue("@Gecici", true);
                    Sorgu.Parameters.AddWithValue("@Tip", 'S');
                    masaID = Convert.ToInt32(Sorgu.ExecuteScalar());
                    // Stored where every other handler here reads the current MasaID.
                    restlist.txtMasaAdi.Tag = masaID;
                    restlist.txtMasaAdi.Text = frm.Bilgi;

                    YeniAdisyonAc();
                    MasaDoldur();
                    UrunEkleAc();
                    MasayaTextYaz(frm.Bilgi);
                    
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnMenuTanimla_Click(object sender, EventArgs e)
        {
            MenuTanimlama.FrmMenuTanimlama frm = new MenuTanimlama.FrmMenuTanimlama(Sorgu, Baglanti, _Sirket, yetki);
            frm.ShowDialog();
        }

        /// <summary>
        /// Needs at least one checked tile. SeciliKalemBul gives the row index in dsAdisyonKalemler
        /// whose ID is handed to FrmMenuDegistirme, and the bill is refreshed after the dialog
        /// closes, whatever its result.
        /// </summary>
        private void btnMenuUrunDegisikligi_Click(object sender, EventArgs e)
        {
            int seciliAdet = restlist.tileContainer1.CheckedTiles.Count();
            if (seciliAdet == 0)
            {
                new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
            }
            else
            {
                int index = SeciliKalemBul();
                MenuTanimlama.FrmMenuDegistirme frm = new MenuTanimlama.FrmMenuDegistirme(Sorgu, Baglanti, _Sirket, yetki);
                frm.ID = Convert.ToInt32(dsAdisyonKalemler.Rows[index]["ID"]);
                frm.Owner = this;
                frm.ShowDialog();
                MasaKullaniciUpdate();
                AdisyonKalemleriGetir();
            }

        }

        /// <summary>
        /// Keeps a single list window. An open form found by name in Application.OpenForms is
        /// maximized and raised; otherwise a new one is shown modeless with this form as owner.
        /// </summary>
        private void btnPaketSatislar_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["FrmPaketSatisListesi"] != null)
            {
                Application.OpenForms["FrmPaketSatisListesi"].WindowState = FormWindowState.Maximized;
                Application.OpenForms["FrmPaketSatisListesi"].BringToFront();
            }
            else
            {
                YeniController.FrmPaketSatisListesi frm = new YeniController.FrmPaketSatisListesi(Sorgu, Baglanti, _Sirket, yetki, restaurantParametre);
                frm.Owner = this;
                frm.Show();
            }
        }

        /// <summary>
        /// A blank or whitespace bill number means no bill is open, so it warns and returns false.
        /// </summary>
        private bool OdemeKontrol()
        {
            if (string.IsNullOrWhiteSpace(restlist.txtAdisyonNo.Text))
            {
                MessageBox.Show("Adisyon Açık Değil");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Adds a bill-wide discount as a cash movement. Optional gates come first: a password
        /// checked against the IkrIptTumFisSifresi parameter, then a required description. The
        /// amount dialog starts at 0, with the balance from txtBakiye as tutar. A cancelled, empty
        /// entry does nothing, and 0 is refused.
        /// </summary>
        internal void btnIndirim_Click(object sender, EventArgs e)
        {
            if (restaurantParametre.IkrIptTumFislerSifreIste == true)
            {
                using (YeniController.FrmBilgiAl frmS = new YeniController.FrmBilgiAl("Şifre Giriniz"))
                {
                    frmS.txtBilgi.Properties.UseSystemPasswordChar = true;
                    frmS.txtBilgi.Properties.PasswordChar = '*';
                    frmS.ShowDialog();
                    if (frmS.txtBilgi.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Lütfen şifre giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "select Deger from Parametreler (NOLOCK) where ParametreAdi = 'IkrIptTumFisSifresi'";
                    String sifre = Convert.ToString(Sorgu.ExecuteScalar());
                    // Compared with the trimmed input. A mismatch stops before any amount dialog
                    // opens.
                    if (sifre != frmS.txtBilgi.Text.Trim())
                    {
                        MessageBox.Show("Yanlış şifre Girdiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }

            YeniController.FrmBilgiAl frm = new YeniController.FrmBilgiAl("Lütfen indirim açıklaması giriniz.");
            if (restaurantParametre.IndirimdeAciklamaIste)
            {
                frm.ShowDialog();
                if (frm.txtBilgi.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Lütfen açıklama giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            FrmRestaurantMiktar frm2 = new FrmRestaurantMiktar();
            frm2.OndalikParametresi = restaurantParametre.OndalikTutar.ToString();
            frm2.tutar = Convert.ToDecimal(txtBakiye.Text);
            frm2.txtMiktar.Text = "0";
            frm2.lbBaslik.Text = "İndirim Tutarı";
            frm2.btnTamam2.Visible = false;
            frm2.btnTamam.Text = "Uygula";
            frm2.ShowDialog();
            if (frm2.Miktar.Trim().Length > 0)
            {
                if (Convert.ToDecimal(frm2.Miktar) == 0)
                {
                    new FrmTamam("Miktar 0(sıfır) olamaz.").ShowDialog();
                }
                else
                {
                    // IndirimYuzde holds the balance itself and serves as the ceiling for the
                    // discount.
                    decimal IndirimYuzde = Convert.ToDecimal(txtBakiye.Text);
                    decimal yuzdelikindirim = Convert.ToDecimal(txtBakiye.Text) * Convert.ToDecimal(frm2.Miktar) / 100;
                    decimal ucret;
                    ucret = 0;
                    // With the percentage parameter, the entry is a percent of the balance:
                    // balance 200 and entry 10 give 200 * 10 / 100 = 20. Without it, 10 means 10.
                    // A result above the balance is refused, while exactly the balance is allowed.
                    if (restaurantParametre.GenelToplamIndirimleriniYuzdeselYap == true)
                        ucret = yuzdelikindirim;
                    else ucret = Convert.ToDecimal(frm2.Miktar);
                    if (ucret > Convert.ToDecimal(IndirimYuzde))
                    {
                        new FrmTamam("İndirim tutarı kalan tutardan fazla olamaz.").ShowDialog();
                    }
                    else
                    {
                        // Recorded as a movement of Tur "Indirim" with KodID and UstID -1 and
                        // empty Kod and Isim.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonKasaHareketiKaydet";
                        Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
                        Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                        Sorgu.Parameters.AddWithValue("@KodID", -1);
                        Sorgu.Parameters.AddWithValue("@UstID", -1);
                        Sorgu.Parameters.AddWithValue("@Kod", "");
                        Sorgu.Parameters.AddWithValue("@Isim", "");
                        Sorgu.Parameters.AddWithValue("@Tutar", ucret);
                        Sorgu.Parameters.AddWithValue("@Tur", "Indirim");
                        Sorgu.ExecuteNonQuery();


                        // Refresh order after the write: paid amounts, cash movements, table user,
                        // table total, bill lines, then the bill total.
                        OdenenMiktarlariGuncelle();
                        KasaHareketleriGetir();
                        MasaKullaniciUpdate();
                        MasaTutarGuncelle();
                        AdisyonKalemleriGetir();
                        AdisyonTutariHesapla();

                    }
                }
            }
        }

        /// <summary>
        /// Disables the table-category panel, as btnAc does; button2 and btnKapat re-enable it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            pnlMasaKategori.Enabled = false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            pnlMasaKategori.Enabled = true;
        }

        /// <summary>
        /// Changes the unit price of the selected line through p_RestaurantAdisyonFiyatDegistir.
        /// The Kuver line is refused with a pointer to settings, as is any line with OdenenMiktar
        /// above 0. The dialog opens prefilled with the current Fiyat, and an empty result saves
        /// nothing. Table and bill totals are recalculated even when the dialog is cancelled.
        /// </summary>
        private void btnFiyatDegistir_Click(object sender, EventArgs e)
        {
            int seciliAdet = restlist.tileContainer1.CheckedTiles.Count();
            if (seciliAdet == 0)
            {
                new FrmTamam("Ürün seçmelisiniz.").ShowDialog();
            }
            else
            {
                int index = SeciliKalemBul();

                if (dsAdisyonKalemler.Rows[index]["StokKod"].ToString() == "Kuver")
                {
                    XtraMessageBox.Show("Kuver fiyatını restoran ayarlarından değiştiriniz.");
                    return;
                }

                FrmRestaurantMiktar frm2 = new FrmRestaurantMiktar();
                frm2.txtMiktar.Text = Convert.ToString(Convert.ToDecimal(dsAdisyonKalemler.Rows[index]["Fiyat"]));
                // Checked before ShowDialog, so a partly paid line never shows the price dialog.
                if (Convert.ToDecimal(dsAdisyonKalemler.Rows[index]["OdenenMiktar"]) > 0)
                {
                    new FrmTamam("Parçalı ödeme yapılmış ürünlerde fiyat değişikliği yapılamaz.").ShowDialog();
                    return;
                }
                else
                {

                    frm2.lbBaslik.Text = "Fiyat Değişikliği";
                    frm2.btnTamam2.Visible = false;
                    frm2.btnTamam.Text = "Uygula";
                    frm2.ShowDialog();
                    if (frm2.Miktar.Trim().Length > 0)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_RestaurantAdisyonFiyatDegistir";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(dsAdisyonKalemler.Rows[index]["ID"]));
                        Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(frm2.Miktar));
                        Sorgu.ExecuteNonQuery();


                        OdenenMiktarlariGuncelle();
                        KasaHareketleriGetir();
                        MasaKullaniciUpdate();
                        AdisyonKalemleriGetir();
                    }
                    frm2.Dispose();
                    MasaTutarGuncelle();
                    AdisyonTutariHesapla();
                }
            }
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            pnlMasaKategori.Enabled = false;
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            pnlMasaKategori.Enabled = true;
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            FrmRestaurantUrunListesiPdaSiralama frm = new FrmRestaurantUrunListesiPdaSiralama(Sorgu, Baglanti, _Sirket, yetki);
            frm.ShowDialog();
        }

        /// <summary>
        /// Reassigns the bill to an active user. Names are returned under the column name
        /// OlcuBirimi and shown in FrmUrunListesiUrunBirimSecimi. The chosen value comes back in
        /// Birim, is written to KayitYapanKullanici with DuzenlemeTarihi set to GETDATE(), and is
        /// shown on btnGarson. An empty choice changes nothing.
        /// </summary>
        private void btnGarson_Click(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select KullaniciAdi OlcuBirimi from GALBELIX..Kullanici (NOLOCK) Where Aktif = 1 ";
            DataTable gridveri = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(gridveri);
            FrmUrunListesiUrunBirimSecimi frm2 = new FrmUrunListesiUrunBirimSecimi();
            frm2.TopMost = true;
            frm2.gridControl1.DataSource = gridveri;
            frm2.ShowDialog();
            if (frm2.Birim.Trim().Length > 0)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update RestaurantAdisyonUst  set KayitYapanKullanici = @Kullanici,DuzenlemeTarihi = GETDATE() Where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                Sorgu.Parameters.AddWithValue("@Kullanici", frm2.Birim);
                Sorgu.ExecuteNonQuery();
                btnGarson.Text = frm2.Birim;
            }
        }

        private void btnCikis2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On-screen keypad: focuses txtParola and sends the button's text through SendKeys, so
        /// each key button's Text is what gets typed.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            txtParola.Focus();
            SendKeys.Send(((Button)sender).Text);
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            txtParola.Text = "";
        }

        /// <summary>
        /// Unlocks the screen by password. The splash form is shown first and closed in finally on
        /// every path. A matching vw_Kullanicilar row fills the user fields of _Sirket, and the
        /// reader is closed before YetkiGetir so the connection is free for further commands. The
        /// lock panel is then hidden, and Departman "KURYE" also opens FrmGarsonDegisimi as a
        /// maximized, borderless, topmost window. No match shows a message and returns; otherwise
        /// MasalaraGec runs.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(frmOdemeBeklet));
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select * From GALBELIX.dbo.vw_Kullanicilar KU(NOLOCK) Where KU.Parola = @Parola";
                Sorgu.Parameters.AddWithValue("@Parola", txtParola.Text);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first matching row is read.
                    if (dr.Read())
                    {
                        _Sirket.KullaniciAdi = Convert.ToString(dr["KullaniciAdi"]);
                        _Sirket.KullaniciID = Convert.ToInt32(dr["ID"]);
                        _Sirket.Ad = Convert.ToString(dr["Adi"]);
                        _Sirket.Soyad = Convert.ToString(dr["Soyadi"]);
                        _Sirket.Departman = Convert.ToString(dr["Departman"]);
                        dr.Close();
                        YetkiGetir();
                        panelKullaniciKilitEkrani.Visible = false;

                        if (_Sirket.Departman == "KURYE")
                        {
                            Satislar.FrmGarsonDegisimi frmGarsonDegistir = new Satislar.FrmGarsonDegisimi(Sorgu, Baglanti, _Sirket, yetki);
                            frmGarsonDegistir.Owner = this;
                            frmGarsonDegistir.Dock = DockStyle.Fill;
                            frmGarsonDegistir.MinimizeBox = false;
                            frmGarsonDegistir.MaximizeBox = false;
                            frmGarsonDegistir.ControlBox = false;
                            frmGarsonDegistir.BringToFront();
                            frmGarsonDegistir.TopMost = true;
                            frmGarsonDegistir.FormBorderStyle = FormBorderStyle.None;
                            frmGarsonDegistir.WindowState = FormWindowState.Maximized;
                            frmGarsonDegistir.Show();
                        }
                    }
                    else
                    {
                        new FrmTamam("Parola Yanlış.").ShowDialog();
                        return;
                    }

                    MasalaraGec();
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }
    }
}
