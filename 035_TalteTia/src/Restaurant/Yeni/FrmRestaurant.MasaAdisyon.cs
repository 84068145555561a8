using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Hata;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// The members of the restaurant screen that the other pieces and the Designer call but that
    /// stood nowhere: the table and check helpers, the product buttons, the payment buttons and the
    /// remaining Designer handlers.
    /// </summary>
    public partial class FrmRestaurant : Form, IIncenico
    {
        private FrmResmiAdisyon frmResmiAdisyon = new FrmResmiAdisyon();

        #region Masa ve adisyon

        /// <summary>
        /// A table group button: the group becomes the current one and its tables are drawn
        /// (the built-in groups -2 open tables, -3 delivery, -4 virtual tables are handled by MasalariDiz).
        /// </summary>
        private void btnMasaKategori_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            foreach (Control item in pnlMasaKategori.Controls)
            {
                if (item is RestaurantMasaKategori)
                    ((RestaurantMasaKategori)item).btnKategori.Appearance.BorderColor = Color.Empty;
            }
            btn.Appearance.BorderColor = Color.Orange;
            secilikategori = btn;
            BulundugumKategoriID = Convert.ToInt32(btn.Tag);
            PaketMasa = Convert.ToInt32(btn.Tag) == -3;
            MasalariDiz();
        }

        /// <summary>
        /// Opens a table from the table map: the table is put on the check panel, its open check is
        /// loaded, and the background shows a delivery (P) or food-order (Y) picture or the table name.
        /// </summary>
        public void MasayaGir(int masaID, string masatext, string tip)
        {
            try
            {
                if (MasayaGirme)
                    return;
                Temizle();
                MasaTipi = (tip == "P" || tip == "Y") ? AdisyonTipi.Paket : AdisyonTipi.Masa;
                restlist.txtMasaAdi.Tag = masaID;
                restlist.txtMasaAdi.Text = masatext;
                tabRestaurant.SelectedTabPage = tabAdisyon;
                MasaDoldur();
                UrunEkleAc();
                if (tip == "P")
                {
                    restlist.windowsUIView1.BackgroundImage = Properties.Resources.PaketSales;
                    restlist.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.BottomCenter;
                }
                else if (tip == "Y")
                {
                    restlist.windowsUIView1.BackgroundImage = Properties.Resources.YemekSepeti;
                    restlist.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.BottomCenter;
                }
                else
                {
                    MasayaTextYaz(masatext);
                }
                IslemAc();
                BtnVazgec_Click(null, null);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Loads the open check of the table on the check panel (p_RestaurantAdisyonUstGetir): check
        /// number, customer, address, note and guest count, then its lines, payments and balance. A
        /// table without an open check leaves the check number empty; the first item opens one.
        /// </summary>
        public void MasaDoldur()
        {
            int masaID = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonUstGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", masaID);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    restlist.txtAdisyonNo.Text = Convert.ToString(dr["AdisyonNo"]);
                    restlist.txtCariSecimi.Tag = dr["CariID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["CariID"]);
                    restlist.txtCariSecimi.Text = Convert.ToString(dr["CariIsim"]);
                    restlist.txtCariAdres.Text = Convert.ToString(dr["CariAdres"]);
                    restlist.txtAciklama.Text = Convert.ToString(dr["Aciklama"]);
                    restlist.CariIndirim = dr["Iskonto1"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Iskonto1"]);
                    btnKisi.Text = (dr["KisiSayisi"] == DBNull.Value ? 1 : Convert.ToInt32(dr["KisiSayisi"])) + " Kişi";
                }
            }
            AdisyonKalemleriGetir();
            KasaHareketleriGetir();
            MasaTutarGuncelle();
        }

        /// <summary>Writes the table name as the background of the check panel.</summary>
        public void MasayaTextYaz(string masaAdi)
        {
            Bitmap bmp = new Bitmap(Math.Max(restlist.Width, 1), 120);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font("Tahoma", 36F, FontStyle.Bold))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(Color.Transparent);
                g.DrawString(masaAdi, font, new SolidBrush(Color.FromArgb(60, 44, 62, 80)), new RectangleF(0, 0, bmp.Width, bmp.Height), sf);
            }
            restlist.windowsUIView1.BackgroundImage = bmp;
            restlist.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.BottomCenter;
        }

        /// <summary>
        /// Opens a new check on the current table for the default customer (VarsayilanCari) with the
        /// guest count of the screen, through p_RestaurantYeniAdisyonAc; the returned check number
        /// goes on the check panel.
        /// </summary>
        public void YeniAdisyonAc()
        {
            int CariID = 0;
            string CariAdres = "";
            string CariIsim = "";
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariGenelBilgileriGetirKod";
            Sorgu.Parameters.AddWithValue("@CariKodu", restaurantParametre.VarsayilanCari);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    CariID = Convert.ToInt32(dr["CariID"]);
                    CariAdres = Convert.ToString(dr["Adres"]);
                    CariIsim = Convert.ToString(dr["CariIsim"]);
                }
            }
            int kisiSayisi;
            if (!int.TryParse(btnKisi.Text.Split(' ')[0], out kisiSayisi) || kisiSayisi < 1)
                kisiSayisi = 1;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantYeniAdisyonAc";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@CariID", CariID);
            Sorgu.Parameters.AddWithValue("@CariIsim", CariIsim);
            Sorgu.Parameters.AddWithValue("@CariAdres", CariAdres);
            Sorgu.Parameters.AddWithValue("@Aciklama", restlist.txtAciklama.Text);
            Sorgu.Parameters.AddWithValue("@KisiSayisi", kisiSayisi);
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@BaglantiID", "");
            restlist.txtAdisyonNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
            restlist.txtCariSecimi.Tag = CariID;
            restlist.txtCariSecimi.Text = CariIsim;
            restlist.txtCariAdres.Text = CariAdres;
        }

        /// <summary>Records the current user as the last user of the open check of the table.</summary>
        public void MasaKullaniciUpdate()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonUst  set KayitYapanKullanici = @Kullanici,DuzenlemeTarihi = GETDATE() Where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Recomputes the check total (with the service or cover line first when both are on and
        /// percentage based) and shows the balance.
        /// </summary>
        public void MasaTutarGuncelle()
        {
            int masaID = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            string adisyonNo = restlist.txtAdisyonNo.Text;
            if (string.IsNullOrEmpty(adisyonNo))
                return;
            if (restaurantParametre.GarsoniyeOrKuverKullan && restaurantParametre.GarsoniyeKuverYuzdeselYap)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantKuverGarsoniyeKalemiGuncelle";
                Sorgu.Parameters.AddWithValue("@MasaID", masaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                Sorgu.ExecuteNonQuery();
            }
            proc_AdisyonTutarGuncelle(masaID, adisyonNo);
        }

        /// <summary>Loads the payment rows of the current check (p_RestaurantAdisyonKasaKalemleriGetir).</summary>
        public void KasaHareketleriGetir()
        {
            dtAdisyonKasaHareketleri.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKasaKalemleriGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(dtAdisyonKasaHareketleri);
        }

        /// <summary>
        /// After a line's price or quantity changed, the paid quantity of its lines can not stay above
        /// the line quantity.
        /// </summary>
        private void OdenenMiktarlariGuncelle()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonKalem Set OdenenMiktar = Miktar Where MasaID = @MasaID and AdisyonNo = @AdisyonNo and OdenenMiktar > Miktar";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>The non-deleted lines of the check, for the register and the split payment.</summary>
        public DataTable KalemleriGetir()
        {
            DataTable tbl = dsAdisyonKalemler.Clone();
            foreach (DataRow dr in dsAdisyonKalemler.Select("Silindi <> 1"))
                tbl.ImportRow(dr);
            return tbl;
        }

        /// <summary>Clears the check panel for the next table.</summary>
        private void Temizle()
        {
            restlist.txtMasaAdi.Text = "";
            restlist.txtMasaAdi.Tag = "";
            restlist.txtAdisyonNo.Text = "";
            restlist.txtCariSecimi.Tag = -1;
            restlist.txtCariSecimi.Text = "";
            restlist.txtCariAdres.Text = "";
            restlist.txtCariBakiye.Text = "0";
            restlist.txtAciklama.Text = "";
            restlist.CariIndirim = 0;
            restlist.windowsUIView1.BackgroundImage = null;
            btnKisi.Text = "1 Kişi";
            txtBakiye.Text = "0";
            MasaTipi = AdisyonTipi.Masa;
            dsAdisyonKalemler.Clear();
            dtAdisyonKasaHareketleri.Clear();
            restlist.KalemYukle(dsAdisyonKalemler, restaurantParametre.MutfakEkraniKullan);
        }

        /// <summary>Locks the screen until a user password is entered (FrmGarsonDegisimi closes through here).</summary>
        public void EkranKilitle()
        {
            btnKilitle_Click(null, null);
        }

        #endregion

        #region Kalemler

        /// <summary>
        /// Adds a line to the check through p_RestaurantAdisyonKalemEkle; identical lines are merged
        /// when KumuleEt is on. Returns the line ID.
        /// </summary>
        private int KalemEkleProc(int MasaID, string AdisyonNo, int StokID, string StokKod, string StokIsim, string Birim, decimal Miktar, decimal Fiyat)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemEkle";
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            Sorgu.Parameters.AddWithValue("@StokId", StokID);
            Sorgu.Parameters.AddWithValue("@StokKod", StokKod);
            Sorgu.Parameters.AddWithValue("@StokIsim", StokIsim);
            Sorgu.Parameters.AddWithValue("@Birim", Birim);
            Sorgu.Parameters.AddWithValue("@Miktar", Miktar);
            Sorgu.Parameters.AddWithValue("@Fiyat", Fiyat);
            Sorgu.Parameters.AddWithValue("@Tutar", Fiyat * Miktar);
            Sorgu.Parameters.AddWithValue("@Indirim", 0);
            Sorgu.Parameters.AddWithValue("@Aciklama", "");
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@KumuleEt", restaurantParametre.KumuleEt);
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Changes the quantity of the chosen line by miktar (+1 / -1 from the plus and minus
        /// buttons). A line can not go below the quantity already paid or sent to the kitchen
        /// (when mutfakKontrol is set), nor below zero.
        /// </summary>
        private void UrunMiktarBelirle(decimal miktar, bool mutfakKontrol, bool odenenKontrolYok)
        {
            if (restlist.tileContainer1.Items.Count(x => x.Checked == true) == 0)
            {
                new FrmTamam("Lütfen bir ürün seçiniz.").ShowDialog();
                return;
            }
            int index = SeciliKalemBul();
            DataRow row = dsAdisyonKalemler.Rows[index];
            decimal yeniMiktar = Convert.ToDecimal(row["Miktar"]) + miktar;
            decimal odenen = row["OdenenMiktar"] == DBNull.Value ? 0 : Convert.ToDecimal(row["OdenenMiktar"]);
            decimal yazdirilan = dsAdisyonKalemler.Columns.Contains("YazdirilanMiktar") && row["YazdirilanMiktar"] != DBNull.Value ? Convert.ToDecimal(row["YazdirilanMiktar"]) : 0;
            if (yeniMiktar <= 0 || (!odenenKontrolYok && yeniMiktar < odenen))
            {
                new FrmTamam("Miktar ödenen miktarın altına inemez.").ShowDialog();
                return;
            }
            if (mutfakKontrol && miktar < 0 && (yetki.RestaurantMiktarAzaltamasin || (yeniMiktar < yazdirilan && yetki.RestaurantMutfakYazdirilanUrunIptalEdilmesin)))
            {
                new FrmTamam("Ürün miktarını azaltmaya yetkiniz yok.").ShowDialog();
                return;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonKalem Set Miktar = @Miktar, Tutar = Fiyat * @Miktar, DuzenlemeTarihi = GETDATE() Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@Miktar", yeniMiktar);
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(row["ID"]));
            Sorgu.ExecuteNonQuery();
            MasaKullaniciUpdate();
            AdisyonKalemleriGetir();
            MasaTutarGuncelle();
        }

        /// <summary>
        /// Marks the lines of the check as printed to the kitchen (YazdirilanMiktar = Miktar) after a
        /// kitchen print, or as not printed when yazdirildi is false.
        /// </summary>
        private void AdisyonKalemYazdirGuncelle(int MasaID, string AdisyonNo, bool yazdirildi)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonKalem Set YazdirilanMiktar = CASE WHEN @Yazdirildi = 1 THEN Miktar ELSE 0 END Where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@Yazdirildi", yazdirildi);
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// A product button: the product (its Tag) is added to the check at the customer's price, with
        /// the quantity typed on the number pad (lblRakam) or 1; a scale product asks its weight first.
        /// In design mode the click only ends a drag.
        /// </summary>
        private void btnUrun_Click(object sender, EventArgs e)
        {
            if (UrunSurukle)
                return;
            try
            {
                if (restlist.txtMasaAdi.Text.Trim().Length == 0)
                {
                    new FrmTamam("Lütfen önce masa seçiniz.").ShowDialog();
                    return;
                }
                UrunListesiUrunu urun = (UrunListesiUrunu)((Control)sender).Tag;
                if (restlist.txtAdisyonNo.Text.Trim().Length == 0)
                    AdisyonAc(MasaTipi);

                decimal Fiyat = StokFiyatGetir(urun.StokKod, urun.Birim, Convert.ToInt32(restlist.txtCariSecimi.Tag));
                decimal UrunAdedi = Convert.ToDecimal(lblRakam.Value) > 0 ? Convert.ToDecimal(lblRakam.Value) : 1;
                string StokIsim = ((Control)sender).Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0];

                if (restaurantParametre.TeraziKullan && urun.TeraziUrunu)
                {
                    FrmTeraziUrunuRest frmTerazi = new FrmTeraziUrunuRest(Sorgu, Baglanti, _Sirket, yetki, this, Fiyat, StokIsim);
                    frmTerazi.ShowDialog();
                    if (Convert.ToDecimal(frmTerazi.frmmiktar) <= 0)
                        return;
                    UrunAdedi = Convert.ToDecimal(frmTerazi.frmmiktar);
                }
                if (restaurantParametre.FiyatSifirUyarisi && Fiyat == decimal.Zero)
                {
                    FrmUyariTamam frmUyari = new FrmUyariTamam();
                    frmUyari.lbBilgi.Text = "Bedelsiz ürün satışı yapılacak, onaylıyor musunuz?";
                    frmUyari.ShowDialog();
                    if (!frmUyari.sonuc)
                        return;
                }
                UrunAdedi = Math.Round(UrunAdedi, restaurantParametre.OndalikMiktar);
                KalemEkleProc(Convert.ToInt32(restlist.txtMasaAdi.Tag), restlist.txtAdisyonNo.Text, urun.StokId, urun.StokKod, StokIsim, urun.Birim, UrunAdedi, Fiyat);
                lblRakam.Value = 0;
                MasaKullaniciUpdate();
                AdisyonKalemleriGetir();
                MasaTutarGuncelle();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>In design mode (UrunSurukle) a product button is dragged with the mouse.</summary>
        private void btnUrun_MouseDown(object sender, MouseEventArgs e)
        {
            if (UrunSurukle && e.Button == MouseButtons.Left)
            {
                isDragged = true;
                ptOffset = e.Location;
            }
        }

        private void btnUrun_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragged)
            {
                Control btn = (Control)sender;
                btn.Location = new Point(btn.Left + e.X - ptOffset.X, btn.Top + e.Y - ptOffset.Y);
            }
        }

        private void btnUrun_MouseUp(object sender, MouseEventArgs e)
        {
            isDragged = false;
        }

        #endregion

        #region Yazarkasa

        /// <summary>
        /// Pairs the screen with its register bridge: for Ingenico, ElraRa.exe is started when it does
        /// not run and sent Load with the company connection; for Hugin, Load is sent when ElsaZa.exe
        /// runs, else it is started.
        /// </summary>
        private void EslesmeBaslat()
        {
            if (posParametre.IngenicoYazarkasaKullan)
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "ElraRa.exe")))
                {
                    bool ProcessCalisiyormu = true;
                    foreach (Process process in Process.GetProcesses())
                        if (process.ProcessName == "ElraRa.exe" || process.ProcessName == "ElraRa")
                            ProcessCalisiyormu = false;

                    if (ProcessCalisiyormu)
                    {
                        Process.Start(Path.Combine(Application.StartupPath, "ElraRa.exe"));
                        BRIRODOR.RemoteIngenico.kAction yuklemeAction = new BRIRODOR.RemoteIngenico.kAction();
                        yuklemeAction.s_ConnectionString = _Sirket.BaglantiCumlesi;
                        yuklemeAction.s_Islem = "Load";
                        yuklemeAction.s_SirketAdi = _Sirket.Ad;
                        // The started bridge listens on 5010 only after a while: Load is sent again, half a second apart, for up to 20 s while it does not answer.
                        for (int deneme = 0; deneme < 40 && IngenicoMesajGonder(yuklemeAction) == null; deneme++)
                            System.Threading.Thread.Sleep(500);
                    }
                }
            }
            else if (posParametre.HuginYazarkasaKullan)
            {
                if (File.Exists(Path.Combine(Application.StartupPath, "ElsaZa.exe")))
                {
                    bool ProcessCalisiyormu = false;
                    foreach (Process process in Process.GetProcesses())
                        if (process.ProcessName == "ElsaZa.exe" || process.ProcessName == "ElsaZa")
                            ProcessCalisiyormu = true;

                    if (ProcessCalisiyormu)
                    {
                        k_ActionHugin = new BRIRODOR.Yazarkasa.RemoteHugin.kAction();
                        k_ActionHugin.Islem = "Load";
                        HuginVeriGonder(k_ActionHugin);
                    }
                    else Process.Start(Path.Combine(Application.StartupPath, "ElsaZa.exe"));
                }
            }
        }

        private void btnEslesmeBaslat_Click(object sender, EventArgs e)
        {
            EslesmeBaslat();
        }

        #endregion

        #region Ödeme

        private bool AdisyonSecili()
        {
            if (restlist.txtAdisyonNo.Text.Trim().Length == 0 || dsAdisyonKalemler.Rows.Count == 0)
            {
                new FrmTamam("Adisyon boş.").ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>Cash payment of the whole balance into the default cash box.</summary>
        private void btnNakit_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            decimal tutar = Convert.ToDecimal(txtBakiye.Text);
            if (tutar == 0m)
            {
                new FrmTamam("Tahsil edilen tutar sıfır(0) olamaz.").ShowDialog();
                return;
            }
            try
            {
                if ((posParametre.IngenicoYazarkasaKullan || posParametre.HuginYazarkasaKullan) && OdemeAlYazarkasa("Nakit", tutar, hizli: false) == "")
                {
                    return;
                }
                proc_KasaHareketleriniDuzenle(tutar, varSayilanKasaID, varSayilanKasaKod, varSayilanKasaIsim, OdemeTipi.Nakit);
                MusteriEkraniKontrol("ÖDEME TÜRÜ : NAKİT\nTAHSİL EDİLEN TUTAR : " + txtBakiye.Text + " ₺");
                KayitIslemi("Nakit");
                MusteriEkraniVeriGonder();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnKrediKarti_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            KrediOdemeAl();
        }

        private void btnVeresiye_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            VeresiyeAl();
        }

        /// <summary>Split payment: the restaurant payment screen (Yeni.FrmOdemeAl) with this screen as owner.</summary>
        private void btnOdemeAl_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            using (FrmOdemeAl frm = new FrmOdemeAl(Sorgu, Baglanti, _Sirket, yetki))
            {
                frm.ShowDialog(this);
            }
            if (restlist.txtAdisyonNo.Text.Trim().Length > 0)
            {
                KasaHareketleriGetir();
                AdisyonKalemleriGetir();
                MasaTutarGuncelle();
            }
        }

        /// <summary>Prints the check after a payment when OdemedenSonraYazdir is set.</summary>
        private void OdemedenSonraYazdir()
        {
            YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
        }

        /// <summary>Collection from a customer account: the account is chosen and paid in the split payment screen.</summary>
        private void btnCariTahsilat_Click(object sender, EventArgs e)
        {
            btnOdemeAl_Click(sender, e);
        }

        #endregion

        #region Yazdırma

        internal void btnYazdir_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            try
            {
                YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Update RestaurantAdisyonUst Set Yazdirildi = 1 Where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", restlist.txtAdisyonNo.Text);
                Sorgu.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnPaketYazdir_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            try
            {
                YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text, DizaynKodu + "Paket", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>Sends the not yet sent lines of the MARS (course) categories to the kitchen.</summary>
        private void btnMars_Click(object sender, EventArgs e)
        {
            if (!AdisyonSecili())
                return;
            try
            {
                YKUtilss.HizliMenuOnizleme(restlist.txtMasaAdi.Tag + "|" + restlist.txtAdisyonNo.Text + "#" + _Sirket.KullaniciAdi + "#" + "-1", DizaynKodu + "Mars", true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        #endregion

        #region Kalem işlemleri

        private bool KalemSecili()
        {
            if (restlist.tileContainer1.Items.Count(x => x.Checked == true) == 0)
            {
                new FrmTamam("Lütfen bir ürün seçiniz.").ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>Sets the quantity of the chosen line on the number pad.</summary>
        private void btnMiktarBelirle_Click(object sender, EventArgs e)
        {
            if (!KalemSecili())
                return;
            int index = SeciliKalemBul();
            FrmRestaurantMiktar frm = new FrmRestaurantMiktar();
            frm.OndalikParametresi = restaurantParametre.OndalikMiktar.ToString();
            frm.txtMiktar.Text = Convert.ToString(dsAdisyonKalemler.Rows[index]["Miktar"]);
            frm.lbBaslik.Text = "Miktar";
            frm.btnTamam2.Visible = false;
            frm.ShowDialog();
            if (frm.Miktar.Trim().Length > 0)
                UrunMiktarBelirle(Convert.ToDecimal(frm.Miktar) - Convert.ToDecimal(dsAdisyonKalemler.Rows[index]["Miktar"]), true, false);
        }

        /// <summary>Makes the chosen line complimentary (100 % discount), when the user may.</summary>
        private void btnIkramYap_Click(object sender, EventArgs e)
        {
            if (!KalemSecili())
                return;
            if (yetki.RestaurantIkramYapamasin)
            {
                new FrmTamam("İkram yapmaya yetkiniz yok.").ShowDialog();
                return;
            }
            int index = SeciliKalemBul();
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonKalem Set Indirim = 100, IndirimTutari = Tutar, DuzenlemeTarihi = GETDATE() Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(dsAdisyonKalemler.Rows[index]["ID"]));
            Sorgu.ExecuteNonQuery();
            MasaKullaniciUpdate();
            AdisyonKalemleriGetir();
            MasaTutarGuncelle();
        }

        /// <summary>Cancels the remaining quantity of the chosen line (p_RestaurantAdisyonKalemSil), asking the reason; a line already paid can not be cancelled.</summary>
        private void btnIptalEt_Click(object sender, EventArgs e)
        {
            if (!KalemSecili())
                return;
            if (yetki.RestaurantUrunIptalEdemesin)
            {
                new FrmTamam("İptal yapmaya yetkiniz yok.").ShowDialog();
                return;
            }
            int index = SeciliKalemBul();
            DataRow row = dsAdisyonKalemler.Rows[index];
            if (row["OdenenMiktar"] != DBNull.Value && Convert.ToDecimal(row["OdenenMiktar"]) > 0)
            {
                new FrmTamam("Ödemesi alınmış ürün iptal edilemez.").ShowDialog();
                return;
            }
            FrmBilgiAl frmBilgi = new FrmBilgiAl("Lütfen iptal açıklaması giriniz.");
            frmBilgi.ShowDialog();
            if (frmBilgi.Bilgi.Trim().Length == 0)
                return;
            // A line already sent to the kitchen was made, so its stock is deducted.
            bool mutfagaYazildi = dsAdisyonKalemler.Columns.Contains("YazdirilanMiktar") && row["YazdirilanMiktar"] != DBNull.Value && Convert.ToDecimal(row["YazdirilanMiktar"]) > 0;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKalemSil";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(row["ID"]));
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@Aciklama", "İptal Açıklama : " + frmBilgi.Bilgi);
            Sorgu.Parameters.AddWithValue("@StokdanDus", mutfagaYazildi);
            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(row["KalanMiktar"]));
            Sorgu.ExecuteNonQuery();
            MasaKullaniciUpdate();
            AdisyonKalemleriGetir();
            MasaTutarGuncelle();
        }

        /// <summary>Extras of the chosen line (FrmExtralarEkle).</summary>
        private void btnExtralar_Click(object sender, EventArgs e)
        {
            if (!KalemSecili())
                return;
            int index = SeciliKalemBul();
            Satislar.FrmExtralarEkle frm = new Satislar.FrmExtralarEkle(Sorgu, Baglanti, _Sirket, yetki, Convert.ToInt32(dsAdisyonKalemler.Rows[index]["ID"]), restaurantParametre);
            frm.masaid = Convert.ToInt32(restlist.txtMasaAdi.Tag);
            frm.adisyonno = restlist.txtAdisyonNo.Text;
            frm.ShowDialog();
            AdisyonKalemleriGetir();
            MasaTutarGuncelle();
        }

        private void btnExtra_Click(object sender, EventArgs e)
        {
            btnExtralar_Click(sender, e);
        }

        /// <summary>Writes a note on the chosen line.</summary>
        private void brnUrunAciklamaEkle_Click(object sender, EventArgs e)
        {
            if (!KalemSecili())
                return;
            int index = SeciliKalemBul();
            FrmBilgiAl frmBilgi = new FrmBilgiAl("Ürün Açıklaması");
            frmBilgi.ShowDialog();
            if (frmBilgi.DialogResult != DialogResult.OK)
                return;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantAdisyonKalem Set Aciklama = @Aciklama, DuzenlemeTarihi = GETDATE() Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@Aciklama", frmBilgi.Bilgi);
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(dsAdisyonKalemler.Rows[index]["ID"]));
            Sorgu.ExecuteNonQuery();
            AdisyonKalemleriGetir();
        }

        /// <summary>Copies the note of the chosen line to the check note.</summary>
        private void btnUrunAciklamaAktar_Click(object sender, EventArgs e)
        {
            if (!KalemSecili())
                return;
            int index = SeciliKalemBul();
            restlist.txtAciklama.Text = (restlist.txtAciklama.Text + " " + Convert.ToString(dsAdisyonKalemler.Rows[index]["Aciklama"])).Trim();
        }

        #endregion

        #region Paket

        /// <summary>Opens a new delivery sale: a temporary delivery table and its check.</summary>
        private void btnYeniPaketSatisAc_Click(object sender, EventArgs e)
        {
            try
            {
                Temizle();
                tabRestaurant.SelectedTabPage = tabAdisyon;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantMasaEkle";
                Sorgu.Parameters.AddWithValue("@MasaAdi", "Paket " + DateTime.Now.ToString("HH:mm:ss"));
                Sorgu.Parameters.AddWithValue("@GrupKodID", DBNull.Value);
                Sorgu.Parameters.AddWithValue("@KisiSayisi", 1);
                Sorgu.Parameters.AddWithValue("@Gecici", true);
                Sorgu.Parameters.AddWithValue("@Tip", 'P');
                int masaID = Convert.ToInt32(Sorgu.ExecuteScalar());
                restlist.txtMasaAdi.Tag = masaID;
                restlist.txtMasaAdi.Text = "Paket " + DateTime.Now.ToString("HH:mm:ss");
                MasaTipi = AdisyonTipi.Paket;
                YeniAdisyonAc();
                MasaDoldur();
                UrunEkleAc();
                restlist.windowsUIView1.BackgroundImage = Properties.Resources.PaketSales;
                restlist.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.BottomCenter;
                IslemAc();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>Shows the delivered delivery sales instead of the open ones.</summary>
        private void btnPaketTeslimEdilen_Click(object sender, EventArgs e)
        {
            paketteslimedildi = !paketteslimedildi;
            MasalariCek(-3, MasaTipiSecimi.Paket, "H");
        }

        /// <summary>Shows the pop-up of the last incoming call (CallerIDAramalar), from which a delivery sale opens.</summary>
        private void btnCallerID_Click(object sender, EventArgs e)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select TOP(1) * from CallerIDAramalar order by ID desc";
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (!dr.Read())
                    return;
                string isim = Convert.ToString(dr["Isim"]);
                string tel = Convert.ToString(dr["TelefonNumarasi"]);
                int cariid = Convert.ToInt32(dr["Tip"]);
                dr.Close();
                AramaGoster(isim, "", tel, cariid);
            }
        }

        /// <summary>Food-order platform orders; needs the YemekSepeti licence.</summary>
        private void btnYemekSepeti_Click(object sender, EventArgs e)
        {
            if (!yetki.Lisans.YemekSepeti)
            {
                new FrmTamam("Yemek sepeti lisansınız bulunmamaktadır.").ShowDialog();
                return;
            }
            MasalariCek(-3, MasaTipiSecimi.Paket, "Y");
        }

        #endregion

        #region Süreli masa

        /// <summary>
        /// Timed tables: every RestSureliDakika minutes the time charge is added to each occupied timed
        /// table (SureliMasaKontrol). The worker is restarted when it ends.
        /// </summary>
        private void bgSureliMasa_DoWork(object sender, DoWorkEventArgs e)
        {
            int dakika = Convert.ToInt32(restaurantParametre.RestSureliDakika);
            if (dakika <= 0)
                return;
            System.Threading.Thread.Sleep(dakika * 60000);
            if (bgSureliMasa.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            SureliMasaKontrol();
        }

        private void bgSureliMasa_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled && !IsDisposed && Convert.ToInt32(restaurantParametre.RestSureliDakika) > 0 && !bgSureliMasa.IsBusy)
                bgSureliMasa.RunWorkerAsync();
        }

        /// <summary>Makes the current table a timed table.</summary>
        private void btnSureliMasa_Click(object sender, EventArgs e)
        {
            if (restlist.txtMasaAdi.Text.Trim().Length == 0)
                return;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Update RestaurantMasalar Set Sureli = 1 Where ID = @ID";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
            Sorgu.ExecuteNonQuery();
        }

        #endregion

        #region Diğer

        private void Timer_Saat_Tick(object sender, EventArgs e)
        {
            lblTime.Text = DateTime.Now.ToLocalTime().ToString();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Kucult_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>A barcode typed or read into the barcode box is added to the check on Enter.</summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return && txtBarkod.Text.Trim().Length > 0)
            {
                KalemEkle(txtBarkod.Text.Trim());
                txtBarkod.Text = "";
                e.Handled = true;
            }
        }

        /// <summary>The number pad value is the quantity of the next product; it can not be negative.</summary>
        private void lblRakam_TextChanged(object sender, EventArgs e)
        {
            if (lblRakam.Value < 0)
                lblRakam.Value = 0;
        }

        /// <summary>Escape leaves the check and goes back to the tables.</summary>
        private void FrmRestaurant_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && tabRestaurant.SelectedTabPage == tabAdisyon && !panelKullaniciKilitEkrani.Visible)
                MasalaraGec();
        }

        /// <summary>Arranges the product buttons in rows again (their saved positions are reset).</summary>
        private void btnUrunleriOtomatikdiz_Click(object sender, EventArgs e)
        {
            int x = 0;
            int y = 0;
            foreach (Control btn in panelUrunListesi.Controls)
            {
                btn.Location = new Point(x, y);
                x += btn.Width;
                if (!(panelUrunListesi.Width - btn.Width > x))
                {
                    x = 0;
                    y += btn.Height;
                }
            }
            UrunLocationKaydet();
        }

        private void panelUrunListesi_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>Restaurant sales statistics: the sales list.</summary>
        private void btnIstatistik_Click(object sender, EventArgs e)
        {
            new Satislar.FrmSatislar(Sorgu, Baglanti, _Sirket, yetki).Show();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            btnHizliStokKartiAc_Click(sender, e);
        }

        #endregion
    }
}
