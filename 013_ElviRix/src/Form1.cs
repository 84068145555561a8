/*
 * Connects a desktop form to a SQL Server database and pushes restaurant menu data from it to a
 * web service as JSON. On load, the form reads four connection values from
 * RestoranEMenuAyarlar.xml, passing each through RC4EncrypteDecrypte.Decrypt. It then opens four
 * connections, each with its own command. Next it copies branch, refresh, integration, approval,
 * printing and base URL values from EMenuParametreler.xml into GeneralParameters. Clicking panel11
 * or label13 runs CreateProductAsync, which posts stock items, stock units, menu sub-items,
 * categories and finally one parameters object, in that order, to endpoints under
 * GeneralParameters.BaseUrl. Every sync query runs on Sorgu1, which is bound to con2, so the steps
 * run one after another on that connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ElviRix.DTOs;
using ElviRix.Parameters;
using GenelFonksiyonlar;
using RC4EncrypteDecrypte = BRIRODOR.RC4EncrypteDecrypte;
using MineTra;
using Newtonsoft.Json;


namespace ElviRix {
    public partial class Form1 : Form {
        /// <summary>
        /// Passed with every settings value to RC4EncrypteDecrypte.Decrypt in Form1_Load.
        /// </summary>
        public const string sifrelemeKeyValue = "ElviRix";
        #region Baglanti
        /// <summary>
        /// All four connections get the same connection string in Form1_Load, and each serves one
        /// command below: Sorgu on con, Sorgu2 on con1, Sorgu1 on con2, Sorgu3 on con3. If Open
        /// throws partway through, the later ones stay null.
        /// </summary>
        private SqlConnection con = null;
        private SqlConnection con1 = null;
        private SqlConnection con2 = null;
        private SqlConnection con3 = null;
        /// <summary>
        /// Sorgu1 carries every sync query, and Sorgu is handed to the connection settings dialog.
        /// </summary>
        private SqlCommand Sorgu = null;
        private SqlCommand Sorgu1 = null;
        private SqlCommand Sorgu2 = null;
        private SqlCommand Sorgu3 = null;
        private bool Kapat = false;
        public bool LogonSuccessful = false;

        /// <summary>
        /// Sent in place of the Base64 picture for stock and category rows whose image column is
        /// DBNull.
        /// </summary>
        string varsayilanResim = null;
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblServisDurumu;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblBaglantiDurumu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Started in Form1_Load only when YenilemeHizi is positive, with an interval of
        /// YenilemeHizi seconds.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblGenelLogDurumu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A single static client shared by all instances of the form; every post in the sync goes
        /// through it in sequence.
        /// </summary>
        static HttpClient client = new HttpClient();

        public Form1() {
            InitializeComponent();
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Any failure here, such as a missing file, bad XML, a missing element or a failed Open,
        /// skips the remaining steps and jumps to the catch, so the timer stays stopped and
        /// GeneralParameters may be only partly filled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            try {
                VarSayilanResimAta();
                XmlDocument doc = new XmlDocument();
                // A relative path, so the file is looked up in the process's current working
                // directory.
                doc.Load("RestoranEMenuAyarlar.xml");
                XmlNodeList xNodesParameters = doc.DocumentElement.SelectNodes("/GalbelixAyarlar/Ayarlar");
                string serverName = "";
                string sirket = "";
                string kullaniciAdi = "";
                string kullaniciSifre = "";
                // If several Ayarlar nodes exist, the last one's values win. If there are none,
                // all four values stay empty and the connection cannot open. A missing child
                // element makes SelectSingleNode return null, and reading InnerText then throws.
                foreach (XmlNode xNode in xNodesParameters) {
                    serverName = RC4EncrypteDecrypte.Decrypt(sifrelemeKeyValue, xNode.SelectSingleNode("ServerName").InnerText);
                    sirket = RC4EncrypteDecrypte.Decrypt(sifrelemeKeyValue, xNode.SelectSingleNode("SirketAdi").InnerText);
                    kullaniciAdi = RC4EncrypteDecrypte.Decrypt(sifrelemeKeyValue, xNode.SelectSingleNode("KullaniciAdi").InnerText);
                    kullaniciSifre = RC4EncrypteDecrypte.Decrypt(sifrelemeKeyValue, xNode.SelectSingleNode("KullaniciSifre").InnerText);
                }
                // Example: server "srv" and company "db" give "Server=srv;Database=db;User
                // Id=<user>;Password=<pwd>;".
                string connection = "Server=" + serverName + ";Database=" + sirket + ";User Id=" + kullaniciAdi + ";Password=" + kullaniciSifre + ";";
                con = new SqlConnection(connection);
                con.Open();
                con1 = new SqlConnection(connection);
                con1.Open();
                con2 = new SqlConnection(connection);
                con2.Open();
                con3 = new SqlConnection(connection);
                con3.Open();
                Sorgu = new SqlCommand();
                Sorgu.Connection = con;
                Sorgu2 = new SqlCommand();
                Sorgu2.Connection = con1;
                Sorgu1 = new SqlCommand();
                Sorgu1.Connection = con2;
                Sorgu3 = new SqlCommand();
                Sorgu3.Connection = con3;
                // Reached only after all four connections have opened.
                lblBaglantiDurumu.Text = "Bağlandı";
                StaticFields.EntegrasyonTipi = "GALBELIX";
                XmlDocument doc2 = new XmlDocument();
                doc2.Load("EMenuParametreler.xml");
                XmlNodeList xNodesParameters2 = doc2.DocumentElement.SelectNodes("/EMenuParameters/Parametreler");
                // As above, the last Parametreler node wins. A non-numeric YenilemeHizi makes
                // Convert.ToInt32 throw, which sends control to the catch and overwrites the label
                // with "Başarısız" even though the connections are already open.
                foreach (XmlNode xNode in xNodesParameters2) {
                    GeneralParameters.SubeID = xNode.SelectSingleNode("SubeID").InnerText.ToString();
                    GeneralParameters.YenilemeHizi = Convert.ToInt32(xNode.SelectSingleNode("YenilemeHizi").InnerText);
                    GeneralParameters.EntegrasyonTipi = xNode.SelectSingleNode("EntegrasyonTipi").InnerText.ToString();
                    // Only the exact text "E" yields true; "e" or any other value yields false.
                    GeneralParameters.OnayMekanizmali = xNode.SelectSingleNode("OnayMekanizmali").InnerText.ToString() == "E" ? true : false;
                    GeneralParameters.OtomatikYazdir = xNode.SelectSingleNode("OtomatikYazdir").InnerText.ToString() == "E" ? true : false;
                    GeneralParameters.BaseUrl = xNode.SelectSingleNode("BaseUrl").InnerText.ToString();
                }

                // Example: YenilemeHizi 5 gives an interval of 5000 ms. A value of zero or less
                // leaves the timer stopped.
                if (GeneralParameters.YenilemeHizi > 0) {
                    timer1.Interval = GeneralParameters.YenilemeHizi * 1000;
                    timer1.Start();
                }
            }
            catch (Exception) {
                lblBaglantiDurumu.Text = "Başarısız";
            }
        }

        /// <summary>
        /// The hover handlers switch a panel's background colour on enter and restore a fixed
        /// colour on leave.
        /// </summary>
        private void panel5_MouseEnter(object sender, EventArgs e) {
            panel5.BackColor = Color.FromArgb(205, 205, 192);
        }

        private void panel5_MouseLeave(object sender, EventArgs e) {
            panel5.BackColor = Color.FromArgb(221, 188, 149);
        }

        private void panel7_MouseEnter(object sender, EventArgs e) {
            panel7.BackColor = Color.Red;
        }

        private void panel7_MouseLeave(object sender, EventArgs e) {
            panel7.BackColor = Color.FromArgb(179, 136, 103);
        }

        private void panel6_MouseEnter(object sender, EventArgs e) {
            panel6.BackColor = Color.FromArgb(205, 205, 192);
        }

        private void panel6_MouseLeave(object sender, EventArgs e) {
            panel6.BackColor = Color.FromArgb(221, 188, 149);
        }

        private void panel12_Click(object sender, EventArgs e) {
            HakkindaAc();
        }

        /// <summary>
        /// Opens the about dialog modally, centred on the calling form. Both panel12 and panel6
        /// lead here.
        /// </summary>
        private static void HakkindaAc() {
            var frmh = new FrmHakkinda();
            frmh.StartPosition = FormStartPosition.CenterParent;
            frmh.ShowDialog();
        }

        private void panel6_Click(object sender, EventArgs e) {
            HakkindaAc();
        }

        private void panel10_Click(object sender, EventArgs e) {
            // Receives Sorgu, the command bound to con, which is still null if Form1_Load failed
            // before creating it.
            var frmBaglantiAyar = new FrmBaglantiAyarlari(Sorgu);
            frmBaglantiAyar.StartPosition = FormStartPosition.CenterParent;
            frmBaglantiAyar.ShowDialog();
        }

        private void label13_Click(object sender, EventArgs e) {
            CreateProductAsync();
        }

        private void panel11_Click(object sender, EventArgs e) {
            CreateProductAsync();
        }

        /// <summary>
        /// Runs as async void, so every exception has to be handled inside. Disabling both triggers
        /// first stops a second click during an await from starting another run on Sorgu1 while its
        /// reader is still open.
        /// </summary>
        private async void CreateProductAsync() {
            panel11.Enabled = false;
            label13.Enabled = false;
            try {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription("Stoklar Senkronize Ediliyor");
                Sorgu1.Parameters.Clear();
                Sorgu1.CommandType = CommandType.Text;
                // Selects active, undeleted stock rows, left-joined to the restaurant product
                // list. Rows missing from that list get Sira 1 and KategoriID -1. The image is the
                // first Belgeler document with a .jpg, .png or .gif type. The price is the first
                // 'S' price row by Sira for the list unit, or 0.
                Sorgu1.CommandText = @"Select 
                                     ISNULL(U.Sira,1) as Sira,
                                     S.Aciklama1,
                                     S.StokID,
                                     S.StokKod,
                                     S.StokIsim, 
                                     S.KaloriDegeri,
                                     S.PisirilmeSuresi,
                                     S.AlerjenUyarisi,
                                     ISNULL(U.KategoriID,-1) as KategoriID,
                                     U.Birim OlcuBirimi,
                                     S.AnaStokID,
                                     Resim.Belge as Resim,
                                     ISNULL(S.Menu,0) as Menu,
                                     ISNULL(Fiyat.Tutar,0) as UrunFiyat  
                                     From Stoklar S(NOLOCK)
                                     Left Join RestaurantUrunListesi U(NOLOCK)
                                     On U.UrunID = S.StokID
                                     OUTER APPLY 
                                        (select top(1) Belge from Belgeler (NOLOCK)
                                         Where Modul = 'Stok' and
                                         BelgeTuru IN ('.jpg','.png','.gif')
                                         and ID = S.StokID
                                        ) AS Resim
                                     OUTER APPLY 
                                        (
                                     select 
                                       top(1)
                                       Tutar
                                       from StokFiyatlar F(NOLOCK)
                                       WHERE 
                                       F.StokID = U.UrunID 
                                       and BirimKodu = U.Birim
                                       and Tip = 'S'
                                       Order by Sira ASC
                                     ) Fiyat
                                     where S.Durumu = 1 and S.Silindi = 0
                                     Order by Sira";
                // The reader on con2 stays open across each await, and rows are posted one at a
                // time.
                using (SqlDataReader drRead = Sorgu1.ExecuteReader()) {
                    while (drRead.Read()) {
                        var stok = new Stok();
                        stok.SubeID = GeneralParameters.SubeID; ;
                        // Convert.ToString turns DBNull into an empty string, so both a null and
                        // an empty allergen warning become "YOK".
                        stok.alerjen_uyarisi = Convert.ToString(drRead["AlerjenUyarisi"]) == "" ? "YOK" : Convert.ToString(drRead["AlerjenUyarisi"]);
                        stok.pisirilme_suresi = Convert.ToString(drRead["PisirilmeSuresi"]);
                        stok.kalori_degeri = Convert.ToString(drRead["KaloriDegeri"]);
                        // Menu is wrapped in ISNULL(...,0) in the query, so Convert.ToBoolean
                        // never receives DBNull here.
                        stok.ana_menu = Convert.ToBoolean(drRead["Menu"]);
                        stok.ayrintili_aciklama = Convert.ToString(drRead["Aciklama1"]);
                        stok.kategori_id = Convert.ToInt32(drRead["KategoriID"]);
                        stok.sira = Convert.ToInt32(drRead["Sira"]);
                        stok.stok_adi = Convert.ToString(drRead["StokIsim"]);
                        stok.stok_fiyat = Convert.ToDecimal(drRead["UrunFiyat"]);
                        stok.stok_id = Convert.ToInt32(drRead["StokID"]);
                        stok.stok_kodu = Convert.ToString(drRead["StokKod"]);
                        // Image bytes are sent as a Base64 string inside the JSON.
                        stok.stok_resim = drRead["Resim"] == DBNull.Value ? varsayilanResim : Convert.ToBase64String((byte[])drRead["Resim"]);
                        stok.varsayilan_birim = Convert.ToString(drRead["OlcuBirimi"]);
                        stok.subeID = GeneralParameters.SubeID;
                        string sct = JsonConvert.SerializeObject(stok);
                        var buffer = System.Text.Encoding.UTF8.GetBytes(sct);
                        var byteContent = new ByteArrayContent(buffer);
                        byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                        // An HTTP error status from the service throws, which stops the loop and
                        // reaches the catch, the same as a transport failure.
                        var response = await client.PostAsync(GeneralParameters.BaseUrl + "api/stok/addorupdate2/", byteContent);
                        response.EnsureSuccessStatusCode();
                    }
                }

                splashScreenManager1.SetWaitFormDescription("Stok Birimleri Senkronize Ediliyor");
                Sorgu1.Parameters.Clear();
                Sorgu1.CommandType = CommandType.Text;
                // The WHERE filter on SF.Tip discards rows where the left join found no price row,
                // so only listed products that have 'S' price rows are sent.
                Sorgu1.CommandText = @"SELECT SF.* FROM RestaurantUrunListesi RUL(NOLOCK)
                                          LEFT JOIN StokFiyatlar SF(NOLOCK)
                                          ON RUL.UrunID = SF.StokID
                                          WHERE SF.Tip = 'S'";
                using (SqlDataReader dr = Sorgu1.ExecuteReader()) {
                    while (dr.Read()) {
                        var sb = new StokBirimler();
                        sb.SubeID = GeneralParameters.SubeID;
                        // BirimKodu, Fiyat, BirimAdi and StokFiyatID come from SF.*. A DBNull
                        // Fiyat or StokFiyatID makes the conversion throw, which ends the sync in
                        // the catch.
                        sb.birim = Convert.ToString(dr["BirimKodu"]);
                        sb.birime_gore_fiyat = Convert.ToDecimal(dr["Fiyat"]);
                        sb.birim_isim = Convert.ToString(dr["BirimAdi"]);
                        sb.stok_birim_id = Convert.ToInt32(dr["StokFiyatID"]);
                        sb.stok_id = Convert.ToInt32(dr["StokID"]);
                        string sct = JsonConvert.SerializeObject(sb);
                        var buffer = System.Text.Encoding.UTF8.GetBytes(sct);
                        var byteContent = new ByteArrayContent(buffer);
                        byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                        var response = await client.PostAsync(GeneralParameters.BaseUrl + "api/stokbirimler/addorupdate", byteContent);
                        response.EnsureSuccessStatusCode();
                    }
                }




                splashScreenManager1.SetWaitFormDescription("Menü Alt Ürünler Senkronize Ediliyor");
                Sorgu1.Parameters.Clear();
                Sorgu1.CommandType = CommandType.Text;
                // Each group item row is returned with its own stock code and the stock code of
                // its parent group's product. Because the joins are LEFT JOINs, a missing match
                // yields null codes, and Convert.ToString turns those into empty strings.
                Sorgu1.CommandText = @"select RGK.*,S.StokKod as MenuUrunKod
                                        ,RG.StokID as MenuUstStokID
                                        ,SUst.StokKod as MenuStokKodu
                                        from RestaurantUrunGrubuKalem RGK(NOLOCK)
                                        LEFT JOIN RestaurantUrunGrubu RG(NOLOCK)
                                        ON RGK.UrunGrupID = RG.ID
                                        LEFT JOIN Stoklar S(NOLOCK)
                                        ON S.StokID = RGK.StokID
                                        LEFT JOIN Stoklar SUst(NOLOCK)
                                        ON SUst.StokID = RG.StokID";
                using (SqlDataReader dr = Sorgu1.ExecuteReader()) {
                    while (dr.Read()) {
                        var mab = new MenuAltUrunler();
                        mab.SubeID = GeneralParameters.SubeID;
                        // ID and Fiyat come from RGK.*.
                        mab.GelenAltUrunID = Convert.ToInt32(dr["ID"]);
                        mab.urun_fiyat = Convert.ToDecimal(dr["Fiyat"]);
                        mab.StokKodu = Convert.ToString(dr["MenuUrunKod"]);
                        mab.AnaStokKodu = Convert.ToString(dr["MenuStokKodu"]);
                        string sct = JsonConvert.SerializeObject(mab);
                        var buffer = System.Text.Encoding.UTF8.GetBytes(sct);
                        var byteContent = new ByteArrayContent(buffer);
                        byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                        var response = await client.PostAsync(GeneralParameters.BaseUrl + "api/menualturunler/addorupdate", byteContent);
                        response.EnsureSuccessStatusCode();
                    }
                }

                splashScreenManager1.SetWaitFormDescription("Ürün Kategorileri Senkronize Ediliyor");
                // The categories are loaded completely into a DataTable before the loop. This
                // closes their reader, so Sorgu1 can run the parent lookup inside the loop. An
                // open reader on con2 would block that second command.
                DataTable dtKtgr = new DataTable();
                Sorgu1.Parameters.Clear();
                Sorgu1.CommandType = CommandType.Text;
                // The LIKE matches both top-level and "RestaurantUrunKategoriAlt" rows. The join
                // adds one row per matching Belgeler document, so a category with two documents is
                // posted twice.
                Sorgu1.CommandText = @"select G.*,B.Belge from GrupKodlari G(NOLOCK) 
                                        left join Belgeler B(NOLOCK)
                                        on B.ID = G.GrupKodID and B.Modul like '%RestaurantKategori%'
                                        where G.Tur like '%RestaurantUrunKategori%'";
                using (SqlDataAdapter dtAdp = new SqlDataAdapter(Sorgu1)) {
                    dtAdp.Fill(dtKtgr);
                    foreach (DataRow dr in dtKtgr.Rows) {
                        var ak = new AnaKategori();
                        ak.SubeID = GeneralParameters.SubeID;
                        ak.kategori_adi = Convert.ToString(dr["GrupKod"]);
                        ak.kategori_id = Convert.ToInt32(dr["GrupKodID"]);
                        ak.kategori_resim = dr["Belge"] == DBNull.Value ? varsayilanResim : Convert.ToBase64String((byte[])dr["Belge"]);
                        // Sub-categories find their parent by matching their GrupIsim against a
                        // top-level GrupKod. With no match, ExecuteScalar returns null and
                        // Convert.ToInt32(null) gives 0. The ISNULL -1 applies only when a
                        // matching row has a null ID.
                        if (dr["Tur"].ToString() == "RestaurantUrunKategoriAlt") {
                            Sorgu1.Parameters.Clear();
                            Sorgu1.CommandType = CommandType.Text;
                            // Overwriting Sorgu1's text here does not affect the loop, because the
                            // outer query's rows are already in dtKtgr.
                            Sorgu1.CommandText = @"Select ISNULL(GrupKodID,-1) as UstID from GrupKodlari where GrupKod = @GrupIsim and Tur = 'RestaurantUrunKategori'";
                            Sorgu1.Parameters.AddWithValue("@GrupIsim", Convert.ToString(dr["GrupIsim"]));
                            ak.gelen_alt_kategori_id = Convert.ToInt32(Sorgu1.ExecuteScalar());
                        }

                        string sct = JsonConvert.SerializeObject(ak);
                        var buffer = System.Text.Encoding.UTF8.GetBytes(sct);
                        var byteContent = new ByteArrayContent(buffer);
                        byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                        var response = await client.PostAsync(GeneralParameters.BaseUrl + "api/anakategoriler/addorupdate", byteContent);
                        response.EnsureSuccessStatusCode();
                    }
                }

                splashScreenManager1.SetWaitFormDescription("Parametreler Senkronize Ediliyor");
                // Only the approval flag is sent, mapped to "E" for true and "H" for false.
                var parametre = new Parametreler { OnayMekanizmali = GeneralParameters.OnayMekanizmali == true ? "E" : "H" };
                string sctParametre = JsonConvert.SerializeObject(parametre);
                var bufferPar = System.Text.Encoding.UTF8.GetBytes(sctParametre);
                var byteContentPar = new ByteArrayContent(bufferPar);
                byteContentPar.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                var responsePar = await client.PostAsync(GeneralParameters.BaseUrl + "api/Parametreler/addorupdate", byteContentPar);
                responsePar.EnsureSuccessStatusCode();


                // Reached only when every step has posted without error.
                splashScreenManager1.CloseWaitForm();
                MessageBox.Show("Senkronizasyon İşlemi Tamamlanmıştır.");
            }
            catch (Exception exp) {
                // Posts that succeeded before the failure stay on the service, and a later click
                // sends every item again. The status label shows the inner exception's message if
                // there is one, and otherwise the full exception text, with "..." appended.
                splashScreenManager1.CloseWaitForm();
                MessageBox.Show(exp.Message.ToString());
                panel11.Enabled = true;
                label13.Enabled = true;
                Logger.Write(exp.ToString());
                lblGenelLogDurumu.Text = exp.InnerException == null ? exp.ToString() + "..." : exp.InnerException.Message.ToString() + "...";
            }

            // Runs after both success and failure, so the triggers are always enabled again once
            // the method finishes.
            panel11.Enabled = true;
            label13.Enabled = true;
        }
    }
}
