/*
 * Replaces the data of a local company database with copies of tables read from chosen branch
 * servers. On load the form reads the local server's details from KendiServerim through the
 * caller's connection, opens the company database and turns each row of SubeAktarimAyarlar into a
 * checkbox. The start button first backs up the company database. For each ticked branch it then
 * reads the branch's address and its matched database name, checks that this database exists
 * locally, backs it up and calls FaturalarıAktar. That method empties fourteen local tables one by
 * one and bulk-copies the branch's rows into each, stopping at the first failure.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using MineTra.Genel;
using MineTra.Hata;
using Microsoft.SqlServer.Management.Smo;


namespace NordaZo
{
    public partial class SubeFaturaCek : Form
    {
        /// <summary>
        /// Set in the load handler to the same SQL-login connection string that opens the company
        /// database for the branch list.
        /// </summary>
        string YedeklemeBaglanti;
        /// <summary>
        /// Company passed in by the caller. Its SirketKodu is the Initial Catalog of every
        /// company-database connection string built here, and it is also the name of the first
        /// database backed up on each click.
        /// </summary>
        SirketBilgileri _Sirket;
        /// <summary>
        /// Connection supplied by the caller and used once, in the load handler, to read
        /// KendiServerim. It must already be open, because ExecuteReader on a closed SqlConnection
        /// throws. The form never closes it.
        /// </summary>
        SqlConnection Baglanti;
        /// <summary>
        /// Local server name, address, login and password, filled in the load handler. Every
        /// connection string the form builds reads it, and so does the backup's server name. It
        /// stays null until Load runs, so no other method works before then.
        /// </summary>
        ServerBilgilerics KendiServerim;
        /// <summary>
        /// True when the company database could not be opened in the load handler; the Shown
        /// handler reads it to lock the form.
        /// </summary>
        bool BaglantiHatasi;

        /// <summary>
        /// Backup folder typed into the folder dialog. BackupDatabase writes it before
        /// BuildBackupPathWithFilename reads it, and each backup call replaces the previous value.
        /// </summary>
        public string YedeklemeDosyaYaolu;
        /// <summary>
        /// Only stores the caller's company and connection and builds the controls. No database
        /// work happens until the Load event fires.
        /// </summary>
        public SubeFaturaCek(SirketBilgileri _sirket, SqlConnection Baglanti)
        {
            this.Baglanti = Baglanti;
            _Sirket = _sirket;
            InitializeComponent();
            
        }

        /// <summary>
        /// Runs before the form first appears. The first query has no handler of its own, so an
        /// exception there, such as a closed connection or a missing KendiServerim table, leaves
        /// this method. The checkbox list is built only when the company database could be opened.
        /// </summary>
        private void SubeFaturaCek_Load(object sender, EventArgs e)
        {
            // Cleared first; only a failed Open further down sets it again.
            BaglantiHatasi = false;
            KendiServerim = new ServerBilgilerics();
            SqlCommand da = new SqlCommand();
            da.Connection = Baglanti;
            da.CommandText = "SELECT * FROM  KendiServerim";
            SqlDataReader dr = da.ExecuteReader();
            // Each row overwrites all four fields, so with several rows the last one read wins.
            // With no rows, the fields keep the null they were created with.
            while (dr.Read())
            {
                KendiServerim._ServerAdi = dr["ServerAdi"].ToString();
                KendiServerim._ServerIP = dr["ServerIP"].ToString();
                KendiServerim._ServerSifre = dr["ServerSifre"].ToString();
                KendiServerim._ServerKulAdi = dr["ServerKulAdi"].ToString();
            }
            dr.Close();
            // ToString on a DBNull column gives an empty string, so a field is null only when
            // KendiServerim had no rows. The "xxx" fill-in keeps InnerTrim, which calls Trim on
            // its argument, from throwing on null in the connection strings below.
            if (KendiServerim._ServerAdi == null) KendiServerim._ServerAdi = "xxx";
            if (KendiServerim._ServerIP == null) KendiServerim._ServerIP = "xxx";
            if (KendiServerim._ServerSifre == null) KendiServerim._ServerSifre = "xxx";
            if (KendiServerim._ServerKulAdi == null) KendiServerim._ServerKulAdi = "xxx";

            // SQL-login string for the company database on the local server. Example: ServerIP "
            // HOST ", ServerAdi "INST", SirketKodu "S01" and user " usr " give "Data
            // Source=HOST\INST;Initial Catalog=S01;User ID = usr;Password=…;". Kaynak and
            // InnerTrim remove the spaces first.
            string strConnTEST = "Data Source=" + Kaynak(InnerTrim(KendiServerim._ServerIP), KendiServerim._ServerAdi) + ";Initial Catalog=" + _Sirket.SirketKodu + ";User ID = " + InnerTrim(KendiServerim._ServerKulAdi) + ";Password=" + InnerTrim(KendiServerim._ServerSifre) + ";";
            SqlConnection BuradakiBaglanti = new SqlConnection(strConnTEST);
            YedeklemeBaglanti = strConnTEST;
            try
            {
                // Opening is the only test that the stored settings reach a working database. Any
                // exception here, whatever its cause, is reduced to the BaglantiHatasi flag and
                // its details are not shown.
                BuradakiBaglanti.Open();
            }
            catch (Exception)
            {
                BaglantiHatasi = true;
            }

            // When the open failed, no checkboxes are created, and the Shown handler then locks
            // the panel.
            if (BaglantiHatasi == false)
            {
                CheckBox yenieleman;
                SqlCommand komut = new SqlCommand();
                komut.Connection = BuradakiBaglanti;
                komut.CommandText = "SELECT * FROM  SubeAktarimAyarlar";

                try
                {
                    // Vertical position of the next checkbox, spaced 26 pixels apart below the
                    // label at y=9. The first branch lands at y=26, the second at 52 and the third
                    // at 78. The same number, as text, becomes the checkbox Name, so names run
                    // "26", "52", "78".
                    int dgrY = 26;
                    SqlDataReader okuyucu = komut.ExecuteReader();
                    while (okuyucu.Read())
                    {
                        // A new box for each row of SubeAktarimAyarlar; the variable is only
                        // reused to hold the latest one.
                        yenieleman = new CheckBox();
                        yenieleman.AutoSize = true;
                        yenieleman.Name = dgrY.ToString();
                        // The checkbox shows the branch name with its spaces removed; the click
                        // handler looks up the branch row with the stored name kept in Tag.
                        yenieleman.Text = InnerTrim(okuyucu["SubeAdi"].ToString());
                        yenieleman.Tag = okuyucu["SubeAdi"].ToString();
                        yenieleman.Location = new Point(5, dgrY);
                        // The click handler looks for ticked boxes in panel1's Controls. panel1
                        // has a fixed height of 276 pixels and does not scroll, so a box placed
                        // lower than that lies outside the visible area.
                        panel1.Controls.Add(yenieleman);
                        dgrY = dgrY + 26;
                    }
                    okuyucu.Close();
                    // Reached only when every row was read; on failure the catch below runs
                    // instead.
                    BuradakiBaglanti.Close();
                }
                catch (Exception)
                {
                    // A failure while reading rows or adding boxes ends the list where it stopped
                    // and shows a generic message. Boxes already added stay in the panel.
                    MessageBox.Show("Bir Hata İle Karşılaşıldı.");
                }
            }
        }

        /// <summary>
        /// Works through the ticked branches one at a time, all within this handler. The company
        /// database must be backed up first. After that, each branch needs its matched database to
        /// exist and to be backed up before its tables are replaced, and each branch's outcome is
        /// appended to textBox1.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the backup folder dialog for the company database. 1 means the backup
            // finished. -1 means the dialog was cancelled, the path was blank or SMO threw.
            int YedeklemeKontrol = BackupDatabase(_Sirket.SirketKodu);
            if (YedeklemeKontrol==1)
            {
                // panel1 holds label1 and the checkboxes made in Load; the type test skips the
                // label and any unticked box.
                foreach (Control item in panel1.Controls)
                {
                    if (item is CheckBox && (item as CheckBox).Checked)
                    {
                        // Connection to the company database, where SubeAktarimAyarlar is stored.
                        // In SqlClient, Integrated Security=SSPI makes the login use the Windows
                        // account that runs the program, and the User ID and Password given with
                        // it are then not used for the login.
                        string BuBaglanti = "Data Source=" + Kaynak(InnerTrim(KendiServerim._ServerIP), KendiServerim._ServerAdi) + ";Initial Catalog=" + _Sirket.SirketKodu + "; Integrated Security=SSPI; User ID = " + InnerTrim(KendiServerim._ServerKulAdi) + ";Password=" + InnerTrim(KendiServerim._ServerSifre) + ";";
                        SqlConnection Baglan = new SqlConnection(BuBaglanti);
                        SqlCommand da = new SqlCommand();
                        da.Connection = Baglan;
                        da.Parameters.Clear();
                        // The branch name goes in as a parameter value rather than being spliced
                        // into the SQL text.
                        da.CommandText = "SELECT * FROM  SubeAktarimAyarlar WHERE subeAdi = @subeAdi";
                        da.Parameters.AddWithValue("@subeAdi", item.Tag.ToString());
                        // Opened for each ticked branch and closed again after the row is read, so
                        // no connection stays open across iterations.
                        Baglan.Open();
                        SqlDataReader dr = da.ExecuteReader();
                        string BaseAdresi = "";
                        string SubeEki = "";
                        string EslesenSirket = "";
                        // If several rows share the name, the last row read supplies the address
                        // and the matched database. If none match, BaseAdresi and EslesenSirket
                        // stay empty strings and that empty name is then passed to Kontrol.
                        while (dr.Read())
                        {
                            SubeEki = InnerTrim(dr["SubeEki"].ToString());
                            // The port after the comma makes the client connect directly to that
                            // TCP port (no "Network Library=DBMSSOCN;": Mono's SqlClient rejects
                            // that keyword when the connection is created). Initial
                            // Catalog is the branch name itself, so the branch database must carry
                            // the branch's name. Example: ServerIP "HOST", ServerAdi "INST" and
                            // ServerPort "1433" give "Data Source=HOST\INST,1433".
                            BaseAdresi = "Data Source=" + InnerTrim(dr["ServerIP"].ToString()) + "\\" + InnerTrim(dr["ServerAdi"].ToString()) + "," + InnerTrim(dr["ServerPort"].ToString()) + ";" + "Initial Catalog=" + InnerTrim(dr["SubeAdi"].ToString()) + ";User ID=" + InnerTrim(dr["ServerKulAdi"].ToString()) + ";Password=" + InnerTrim(dr["ServerSifre"].ToString()) ;
                            // EslemeSirket names the local database that receives this branch's
                            // tables. It has to exist on the local server, which Kontrol checks
                            // next.
                            EslesenSirket = InnerTrim(dr["EslemeSirket"].ToString());
                        }
                        // The reader is closed before its connection, and the lookup for this
                        // branch is then finished.
                        dr.Close();
                        Baglan.Close();
                        // Same server and SQL login as in the load handler, but the catalog is the
                        // matched database, not the company one. Example: EslesenSirket "SUBE1"
                        // gives "Data Source=HOST\INST;Initial Catalog=SUBE1; User ID =
                        // usr;Password=…;".
                        string KarsiBaglanti = "Data Source=" + Kaynak(InnerTrim(KendiServerim._ServerIP), KendiServerim._ServerAdi) + ";Initial Catalog=" + EslesenSirket + "; User ID = " + InnerTrim(KendiServerim._ServerKulAdi) + ";Password=" + InnerTrim(KendiServerim._ServerSifre) + ";";
                        // Kontrol returns how many local databases carry this name. Database names
                        // are unique on an instance, so 1 means it exists and 0 means it does not.
                        if (Kontrol(EslesenSirket) == 1)
                        {
                            // item.Text already went through InnerTrim in Load, so this gives the
                            // same string; it is used only for the status line.
                            string SubeAdi = InnerTrim(item.Text);
                            textBox2.Text = SubeAdi + " Şubesine Bağlanılıyor..";
                            // The first argument is the local connection string for the matched
                            // database. Inside FaturalarıAktar it arrives as BuBaglanti and is the
                            // destination that gets truncated and written. The second argument is
                            // the branch address, and that side is only read from. Swapping them
                            // would truncate the branch's tables instead of the local ones.
                            // The matched database is backed up before its tables are truncated.
                            if (BackupDatabase(EslesenSirket) == 1)
                                FaturalarıAktar(KarsiBaglanti, BaseAdresi, item.Text);
                            else
                                textBox1.Text += Environment.NewLine + InnerTrim(item.Text) + "  AKTARIM BAŞARISIZ";
                        }
                        else
                        {
                            // Shown for each ticked branch whose matched database is missing, and
                            // the loop waits until it is dismissed. The branch is then logged as
                            // failed and the loop moves on to the next ticked box.
                            MessageBox.Show("Sistemde  " + InnerTrim(item.Text) + " Adlı Şirketin Eşleşmede Kullandığı" + InnerTrim(EslesenSirket) + "  Adındaki  VeriTabanı Yok Lütfen Önce Bu Ad ile Bir Şirket Oluşturunuz Oluştruduğunuz şirket ile şube adı aynı olmalı");
                            textBox1.Text += Environment.NewLine + InnerTrim(item.Text) + "" +
                            "  AKTARIM BAŞARISIZ";
                        }
                    }
                }
            }
            else
            {
                // Assigns rather than appends, so any earlier log text is replaced. No branch has
                // been touched at this point.
                textBox1.Text = "Sistem Yedeklenemediği için İşlem İptal Edilmiştir.";
            }
        }

        /// <summary>
        /// Replaces fourteen tables in the database behind BuBaglanti with the rows of the same
        /// tables read through KarsiBaglanti, in a fixed order from Fatura to Dovizler. Each table
        /// has its own try block. The first failure logs, closes everything and returns. Tables
        /// before it then hold the branch's rows, the failing table has lost its old rows if its
        /// truncate ran, and later tables keep their old rows. SubeAdi is used only in messages.
        /// </summary>
        private void FaturalarıAktar(string BuBaglanti, string KarsiBaglanti, string SubeAdi)
        {
            // Shows the DevExpress wait form set up in the designer with a 500 ms closing delay.
            // Each catch block and the success tail close it again.
            splashScreenManager1.ShowWaitForm();

            // ABaglanti reaches the local destination and runs each TRUNCATE. KarsıBaglanti
            // reaches the branch and runs each SELECT. Both stay open for the whole run.
            SqlConnection ABaglanti = new SqlConnection(BuBaglanti);
            SqlConnection KarsıBaglanti = new SqlConnection(KarsiBaglanti);

            // One command object serves every step and switches Connection between the two sides.
            // Each step closes reader after its copy, because without MARS the branch connection
            // cannot start the next SELECT while an earlier reader on it is still open.
            SqlCommand cmd = new SqlCommand();
            SqlDataReader reader = null;
            // The bulk copy gets the destination connection string, not ABaglanti, so it opens a
            // connection of its own for each WriteToServer. KeepIdentity writes the branch's
            // identity values instead of letting the destination generate new ones, so ID columns
            // keep the branch's numbers. KeepNulls keeps source nulls instead of applying column
            // defaults.
            SqlBulkCopy Aktar = new SqlBulkCopy(BuBaglanti, SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.KeepNulls);
            // Seconds allowed for each WriteToServer call. A table that takes longer throws, and
            // that table's catch handles it.
            Aktar.BulkCopyTimeout = 50;
            try
            {
                // Both connections are opened before anything is truncated. If either side cannot
                // be reached, no local table has been changed.
                ABaglanti.Open();
                KarsıBaglanti.Open();
            }
            catch (Exception DbEx)
            {
                // This exit happens before any step, so the destination is still untouched. The
                // log line and the closing sequence match those of the table steps.
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                // Hands the command, time, form, method name, version and error to YKHata.Kaydet.
                // cmd has no text or connection here, because no step has run yet.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message, DbEx.ToString());
                return;
            }

            try
            {
                // One SqlBulkCopy serves all fourteen tables, so the previous table's mappings
                // must be removed before new ones are added. A leftover mapping that names a
                // column the next table lacks would make WriteToServer throw.
                Aktar.ColumnMappings.Clear();
                cmd.Connection = ABaglanti;
                // TRUNCATE removes every row and resets the identity seed. SQL Server refuses it
                // on a table that a foreign key references, and that refusal reaches this step's
                // catch before any branch row is read.
                cmd.CommandText = "TRUNCATE TABLE Fatura";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                // Reads every column of the branch's table; the mappings below decide which of
                // them are written.
                cmd.CommandText = "select * from Fatura";
                reader = cmd.ExecuteReader();
                Aktar.ColumnMappings.Clear();

                // Each mapping pairs a source column with a destination column of the same name.
                // Once any mapping exists, only mapped columns are copied, so a column present in
                // both databases but missing from this list is not transferred. A listed name
                // missing on either side makes WriteToServer throw.
                Aktar.ColumnMappings.Add("FaturaID", "FaturaID");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("FaturaTuru", "FaturaTuru");
                Aktar.ColumnMappings.Add("FaturaTipi", "FaturaTipi");
                Aktar.ColumnMappings.Add("FaturaNo", "FaturaNo");
                Aktar.ColumnMappings.Add("FaturaTarihi", "FaturaTarihi");
                Aktar.ColumnMappings.Add("FaturaSaati", "FaturaSaati");
                Aktar.ColumnMappings.Add("VadeGunu", "VadeGunu");
                Aktar.ColumnMappings.Add("VadeTarihi", "VadeTarihi");
                Aktar.ColumnMappings.Add("AK", "AK");
                Aktar.ColumnMappings.Add("GrupKodu1ID", "GrupKodu1ID");
                Aktar.ColumnMappings.Add("Muhasebelestirilmis", "Muhasebelestirilmis");
                Aktar.ColumnMappings.Add("FaturasiKesilmis", "FaturasiKesilmis");
                Aktar.ColumnMappings.Add("FaturasiIptal", "FaturasiIptal");
                Aktar.ColumnMappings.Add("CariHareketineIslensin", "CariHareketineIslensin");
                Aktar.ColumnMappings.Add("StokHareketineIslensin", "StokHareketineIslensin");
                Aktar.ColumnMappings.Add("IskontoTutari", "IskontoTutari");
                Aktar.ColumnMappings.Add("IskontoOrani", "IskontoOrani");
                Aktar.ColumnMappings.Add("Dovizli", "Dovizli");
                Aktar.ColumnMappings.Add("DovizVarsayilanID", "DovizVarsayilanID");
                Aktar.ColumnMappings.Add("DovizVarsayilanKur", "DovizVarsayilanKur");
                Aktar.ColumnMappings.Add("Toplam", "Toplam");
                Aktar.ColumnMappings.Add("AraToplam", "AraToplam");
                Aktar.ColumnMappings.Add("SatirIskontosu", "SatirIskontosu");
                Aktar.ColumnMappings.Add("HesaplananKdv", "HesaplananKdv");
                Aktar.ColumnMappings.Add("AltIskonto", "AltIskonto");
                Aktar.ColumnMappings.Add("TevkifatTutari", "TevkifatTutari");
                Aktar.ColumnMappings.Add("ToplamIskonto", "ToplamIskonto");
                Aktar.ColumnMappings.Add("OdenecekKdv", "OdenecekKdv");
                Aktar.ColumnMappings.Add("GenelToplam", "GenelToplam");
                Aktar.ColumnMappings.Add("PlasiyerID", "PlasiyerID");
                Aktar.ColumnMappings.Add("CariID", "CariID");
                Aktar.ColumnMappings.Add("CariIsim", "CariIsim");
                Aktar.ColumnMappings.Add("CariAdres", "CariAdres");
                Aktar.ColumnMappings.Add("CariVergiDairesi", "CariVergiDairesi");
                Aktar.ColumnMappings.Add("CariVergiNumarasi", "CariVergiNumarasi");
                Aktar.ColumnMappings.Add("CariTelefon", "CariTelefon");
                Aktar.ColumnMappings.Add("CariCepTelefonu", "CariCepTelefonu");
                Aktar.ColumnMappings.Add("CariIlce", "CariIlce");
                Aktar.ColumnMappings.Add("CariIl", "CariIl");
                Aktar.ColumnMappings.Add("CariUlke", "CariUlke");
                Aktar.ColumnMappings.Add("TeslimCariID", "TeslimCariID");
                Aktar.ColumnMappings.Add("TeslimCariIsim", "TeslimCariIsim");
                Aktar.ColumnMappings.Add("TeslimCariAdres", "TeslimCariAdres");
                Aktar.ColumnMappings.Add("TeslimCariIlce", "TeslimCariIlce");
                Aktar.ColumnMappings.Add("TeslimCariIl", "TeslimCariIl");
                Aktar.ColumnMappings.Add("TeslimCariUlke", "TeslimCariUlke");
                Aktar.ColumnMappings.Add("TeslimCariTelefon", "TeslimCariTelefon");
                Aktar.ColumnMappings.Add("TeslimCariCepTelefonu", "TeslimCariCepTelefonu");
                Aktar.ColumnMappings.Add("Aciklama1", "Aciklama1");
                Aktar.ColumnMappings.Add("Aciklama2", "Aciklama2");
                Aktar.ColumnMappings.Add("Aciklama3", "Aciklama3");
                Aktar.ColumnMappings.Add("Aciklama4", "Aciklama4");
                Aktar.ColumnMappings.Add("Aciklama5", "Aciklama5");
                Aktar.ColumnMappings.Add("Aciklama6", "Aciklama6");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("GelenIrsaliye", "GelenIrsaliye");
                Aktar.ColumnMappings.Add("Gecici", "Gecici");
                Aktar.ColumnMappings.Add("GeciciID", "GeciciID");
                Aktar.ColumnMappings.Add("dtKalemler", "dtKalemler");
                Aktar.ColumnMappings.Add("dtFaturaKapali", "dtFaturaKapali");
                Aktar.ColumnMappings.Add("CariDovizHareketineIsle", "CariDovizHareketineIsle");
                Aktar.ColumnMappings.Add("GrupKodu2ID", "GrupKodu2ID");
                Aktar.ColumnMappings.Add("BaglantiBelgeNo", "BaglantiBelgeNo");
                Aktar.ColumnMappings.Add("EkKesintiler", "EkKesintiler");
                Aktar.ColumnMappings.Add("OtvTutari", "OtvTutari");
                Aktar.ColumnMappings.Add("Yuvarlama", "Yuvarlama");
                Aktar.ColumnMappings.Add("G_BirimFiyat", "G_BirimFiyat");
                Aktar.ColumnMappings.Add("G_FiyatAktar", "G_FiyatAktar");
                Aktar.ColumnMappings.Add("G_FiyatOran", "G_FiyatOran");
                Aktar.ColumnMappings.Add("G_FiyatOranArttir", "G_FiyatOranArttir");
                Aktar.ColumnMappings.Add("G_IskontoOrani1", "G_IskontoOrani1");
                Aktar.ColumnMappings.Add("G_IskontoOrani2", "G_IskontoOrani2");
                Aktar.ColumnMappings.Add("G_IskontoOrani3", "G_IskontoOrani3");
                Aktar.ColumnMappings.Add("G_IskontoOrani4", "G_IskontoOrani4");
                Aktar.ColumnMappings.Add("G_IskontoOrani5", "G_IskontoOrani5");
                Aktar.ColumnMappings.Add("G_IskontoOrani6", "G_IskontoOrani6");
                Aktar.ColumnMappings.Add("G_IskontoTutari1", "G_IskontoTutari1");
                Aktar.ColumnMappings.Add("G_IskontoTutari2", "G_IskontoTutari2");
                Aktar.ColumnMappings.Add("G_IskontoTutari3", "G_IskontoTutari3");
                Aktar.ColumnMappings.Add("G_IskontoTutari4", "G_IskontoTutari4");
                Aktar.ColumnMappings.Add("G_IskontoTutari5", "G_IskontoTutari5");
                Aktar.ColumnMappings.Add("G_IskontoTutari6", "G_IskontoTutari6");
                Aktar.ColumnMappings.Add("G_OzelIskonto", "G_OzelIskonto");
                Aktar.ColumnMappings.Add("G_OzelIskontoTutar", "G_OzelIskontoTutar");

                // The name and the mappings are only applied when WriteToServer runs. Rows stream
                // straight from the open branch reader into the local table over the bulk copy's
                // own connection.
                Aktar.DestinationTableName = "Fatura";
                Aktar.WriteToServer(reader);
                // Closed here so the branch connection is free for the next SELECT. reader still
                // refers to the closed object, and the catch blocks can close it again without
                // error.
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // The message names the failing table, so the log shows where the run stopped. cmd
                // still holds the last TRUNCATE or SELECT that was set, which shows whether the
                // failure came at the truncate or later.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.Fatura", DbEx.ToString());
                // Ends this branch's run: the remaining thirteen tables are skipped and keep their
                // old rows.
                textBox1.Text += Environment.NewLine + SubeAdi + "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                // The reader can still be open when WriteToServer failed, so it is closed before
                // the connections.
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                // Releases the bulk copy; the next branch gets a new one from its own call.
                Aktar.Close();
                return;

            }

            // Second step, FaturaKdv, the same clear, truncate, select, map, write and close
            // sequence as Fatura.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE FaturaKdv";
                cmd.ExecuteNonQuery();

                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "select * from FaturaKdv";
                reader = cmd.ExecuteReader();

                // Eight columns. With KeepIdentity, ID keeps the branch's value, and UstID is
                // copied unchanged.
                Aktar.ColumnMappings.Add("ID", "ID");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("Kdv", "Kdv");
                Aktar.ColumnMappings.Add("Matrah", "Matrah");
                Aktar.ColumnMappings.Add("KdvTutari", "KdvTutari");
                Aktar.ColumnMappings.Add("TevkifatOrani", "TevkifatOrani");
                Aktar.ColumnMappings.Add("TevkifatTutari", "TevkifatTutari");
                Aktar.ColumnMappings.Add("TahakkukEdenKdv", "TahakkukEdenKdv");

                Aktar.DestinationTableName = "FaturaKdv";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Failing here leaves Fatura holding the branch's rows. FaturaKdv has been emptied
                // if its truncate ran, and the other twelve tables keep their old rows.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.FaturaKdv", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + " AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;
            }
            // Third step, FaturaKapali, the last of the three invoice tables.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE FaturaKapali";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "select * from FaturaKapali";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // Sixteen columns, all mapped by identical names.
                Aktar.ColumnMappings.Add("ID", "ID");
                Aktar.ColumnMappings.Add("KodID", "KodID");
                Aktar.ColumnMappings.Add("Kod", "Kod");
                Aktar.ColumnMappings.Add("Isim", "Isim");
                Aktar.ColumnMappings.Add("Tutar", "Tutar");
                Aktar.ColumnMappings.Add("Tur", "Tur");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("IslemTarihi", "IslemTarihi");
                Aktar.ColumnMappings.Add("Tip", "Tip");

                Aktar.DestinationTableName = "FaturaKapali";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // By this point Fatura and FaturaKdv are already replaced.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.FaturaKapali", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + " AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;
            }
            // Fourth step, Stoklar, the longest mapping list after Cariler.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE Stoklar";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "select * from Stoklar";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // The list has to match this table's columns on both servers. A branch whose
                // Stoklar lacks, for example, Boyut_Guid fails this step after the local table has
                // already been truncated.
                Aktar.ColumnMappings.Add("StokID", "StokID");
                Aktar.ColumnMappings.Add("Durumu", "Durumu");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("StokKod", "StokKod");
                Aktar.ColumnMappings.Add("StokIsim", "StokIsim");
                Aktar.ColumnMappings.Add("Barkod", "Barkod");
                Aktar.ColumnMappings.Add("OlcuBirimi", "OlcuBirimi");
                Aktar.ColumnMappings.Add("GrupKodu1ID", "GrupKodu1ID");
                Aktar.ColumnMappings.Add("GrupKodu2ID", "GrupKodu2ID");
                Aktar.ColumnMappings.Add("GrupKodu3ID", "GrupKodu3ID");
                Aktar.ColumnMappings.Add("GrupKodu4ID", "GrupKodu4ID");
                Aktar.ColumnMappings.Add("GrupKodu5ID", "GrupKodu5ID");
                Aktar.ColumnMappings.Add("GrupKodu6ID", "GrupKodu6ID");
                Aktar.ColumnMappings.Add("KdvAlis", "KdvAlis");
                Aktar.ColumnMappings.Add("KdvSatis", "KdvSatis");
                Aktar.ColumnMappings.Add("Oiv", "Oiv");
                Aktar.ColumnMappings.Add("Otv", "Otv");
                Aktar.ColumnMappings.Add("OtvFiyat", "OtvFiyat");
                Aktar.ColumnMappings.Add("TevkifatPay", "TevkifatPay");
                Aktar.ColumnMappings.Add("TevkifatPayda", "TevkifatPayda");
                Aktar.ColumnMappings.Add("IskontoAlis1", "IskontoAlis1");
                Aktar.ColumnMappings.Add("IskontoAlis2", "IskontoAlis2");
                Aktar.ColumnMappings.Add("IskontoAlis3", "IskontoAlis3");
                Aktar.ColumnMappings.Add("IskontoAlis4", "IskontoAlis4");
                Aktar.ColumnMappings.Add("IskontoSatis1", "IskontoSatis1");
                Aktar.ColumnMappings.Add("IskontoSatis2", "IskontoSatis2");
                Aktar.ColumnMappings.Add("IskontoSatis3", "IskontoSatis3");
                Aktar.ColumnMappings.Add("IskontoSatis4", "IskontoSatis4");
                Aktar.ColumnMappings.Add("VadeGunu", "VadeGunu");
                Aktar.ColumnMappings.Add("MinimumStok", "MinimumStok");
                Aktar.ColumnMappings.Add("MaxsimumStok", "MaxsimumStok");
                Aktar.ColumnMappings.Add("LimitUyarisi", "LimitUyarisi");
                Aktar.ColumnMappings.Add("LimitDisindaIslemiDurdur", "LimitDisindaIslemiDurdur");
                Aktar.ColumnMappings.Add("EksiBakiyeUyarisi", "EksiBakiyeUyarisi");
                Aktar.ColumnMappings.Add("EksiBakiyedeIslemiDurdur", "EksiBakiyedeIslemiDurdur");
                Aktar.ColumnMappings.Add("StokKilitle", "StokKilitle");
                Aktar.ColumnMappings.Add("DepoID", "DepoID");
                Aktar.ColumnMappings.Add("SeriOnDeger", "SeriOnDeger");
                Aktar.ColumnMappings.Add("GiristeSeriKullan", "GiristeSeriKullan");
                Aktar.ColumnMappings.Add("CikistaSeriKullan", "CikistaSeriKullan");
                Aktar.ColumnMappings.Add("UreticiKodu", "UreticiKodu");
                Aktar.ColumnMappings.Add("StokBilgi", "StokBilgi");
                Aktar.ColumnMappings.Add("Aciklama1", "Aciklama1");
                Aktar.ColumnMappings.Add("Aciklama2", "Aciklama2");
                Aktar.ColumnMappings.Add("Aciklama3", "Aciklama3");
                Aktar.ColumnMappings.Add("Aciklama4", "Aciklama4");
                Aktar.ColumnMappings.Add("UreticiFirmaID", "UreticiFirmaID");
                Aktar.ColumnMappings.Add("MarkaID", "MarkaID");
                Aktar.ColumnMappings.Add("ModelID", "ModelID");
                Aktar.ColumnMappings.Add("RenkID", "RenkID");
                Aktar.ColumnMappings.Add("BedenID", "BedenID");
                Aktar.ColumnMappings.Add("KaliteID", "KaliteID");
                Aktar.ColumnMappings.Add("HizmetFiyat", "HizmetFiyat");
                Aktar.ColumnMappings.Add("HizmetDovizID", "HizmetDovizID");
                Aktar.ColumnMappings.Add("Hizmet", "Hizmet");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("Degistirildi", "Degistirildi");
                Aktar.ColumnMappings.Add("AnaStokID", "AnaStokID");
                Aktar.ColumnMappings.Add("TemelBirim", "TemelBirim");
                Aktar.ColumnMappings.Add("TeraziUrunu", "TeraziUrunu");
                Aktar.ColumnMappings.Add("VarsayilanDepo", "VarsayilanDepo");
                Aktar.ColumnMappings.Add("MinFiyat", "MinFiyat");
                Aktar.ColumnMappings.Add("ModelDataTable", "ModelDataTable");
                Aktar.ColumnMappings.Add("FiyatTipi", "FiyatTipi");
                Aktar.ColumnMappings.Add("BoyutGrupKodu", "BoyutGrupKodu");
                Aktar.ColumnMappings.Add("Boyut_Guid", "Boyut_Guid");

                Aktar.DestinationTableName = "Stoklar";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Fatura, FaturaKdv and FaturaKapali are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.Stoklar", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Fifth step, StokHareketleri. It runs after Stoklar, so the stock rows are in place
            // when the movement rows arrive.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE StokHareketleri";
                cmd.ExecuteNonQuery();

                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "select * from StokHareketleri";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // StokHareketleriID keeps the branch's value because of KeepIdentity. StokID and
                // DepoID are copied unchanged.
                Aktar.ColumnMappings.Add("StokHareketleriID", "StokHareketleriID");
                Aktar.ColumnMappings.Add("Tip", "Tip");
                Aktar.ColumnMappings.Add("Sira", "Sira");
                Aktar.ColumnMappings.Add("GercekSira", "GercekSira");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("StokID", "StokID");
                Aktar.ColumnMappings.Add("Barkod", "Barkod");
                Aktar.ColumnMappings.Add("StokIsim", "StokIsim");
                Aktar.ColumnMappings.Add("IslemTarihi", "IslemTarihi");
                Aktar.ColumnMappings.Add("BelgeNo", "BelgeNo");
                Aktar.ColumnMappings.Add("BelgeTipi", "BelgeTipi");
                Aktar.ColumnMappings.Add("DepoID", "DepoID");
                Aktar.ColumnMappings.Add("Plasiyer", "Plasiyer");
                Aktar.ColumnMappings.Add("GrupKodu1ID", "GrupKodu1ID");
                Aktar.ColumnMappings.Add("GC", "GC");
                Aktar.ColumnMappings.Add("Miktar", "Miktar");
                Aktar.ColumnMappings.Add("Birim", "Birim");
                Aktar.ColumnMappings.Add("TemelMiktar", "TemelMiktar");
                Aktar.ColumnMappings.Add("TemelBirim", "TemelBirim");
                Aktar.ColumnMappings.Add("Fiyat", "Fiyat");
                Aktar.ColumnMappings.Add("Tutar", "Tutar");
                Aktar.ColumnMappings.Add("DovizFiyat", "DovizFiyat");
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("DovizTutar", "DovizTutar");
                Aktar.ColumnMappings.Add("Aciklama", "Aciklama");
                Aktar.ColumnMappings.Add("Kur", "Kur");
                Aktar.ColumnMappings.Add("Kdv", "Kdv");
                Aktar.ColumnMappings.Add("KdvDahil", "KdvDahil");
                Aktar.ColumnMappings.Add("Iskonto1", "Iskonto1");
                Aktar.ColumnMappings.Add("Iskonto2", "Iskonto2");
                Aktar.ColumnMappings.Add("Iskonto3", "Iskonto3");
                Aktar.ColumnMappings.Add("Iskonto4", "Iskonto4");
                Aktar.ColumnMappings.Add("Iskonto5", "Iskonto5");
                Aktar.ColumnMappings.Add("Iskonto6", "Iskonto6");
                Aktar.ColumnMappings.Add("Vade", "Vade");
                Aktar.ColumnMappings.Add("TevkifatPay", "TevkifatPay");
                Aktar.ColumnMappings.Add("TevkifatPayda", "TevkifatPayda");
                Aktar.ColumnMappings.Add("Aciklama1", "Aciklama1");
                Aktar.ColumnMappings.Add("Aciklama2", "Aciklama2");
                Aktar.ColumnMappings.Add("Aciklama3", "Aciklama3");
                Aktar.ColumnMappings.Add("Aciklama4", "Aciklama4");
                Aktar.ColumnMappings.Add("KdvliBirimFiyat", "KdvliBirimFiyat");
                Aktar.ColumnMappings.Add("KdvliTutar", "KdvliTutar");
                Aktar.ColumnMappings.Add("KdvsizBirimFiyat", "KdvsizBirimFiyat");
                Aktar.ColumnMappings.Add("IndirimliTutar", "IndirimliTutar");
                Aktar.ColumnMappings.Add("IndirimTutari", "IndirimTutari");
                Aktar.ColumnMappings.Add("KdvliIndirimliTutar", "KdvliIndirimliTutar");
                Aktar.ColumnMappings.Add("KdvTutari", "KdvTutari");
                Aktar.ColumnMappings.Add("Islenmis", "Islenmis");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("Seri", "Seri");
                Aktar.ColumnMappings.Add("BaglantiID", "BaglantiID");
                Aktar.ColumnMappings.Add("BaglantiBelgeNo", "BaglantiBelgeNo");
                Aktar.ColumnMappings.Add("MaliyetFiyati", "MaliyetFiyati");
                Aktar.ColumnMappings.Add("GuidID", "GuidID");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("Otv", "Otv");
                Aktar.ColumnMappings.Add("OtvliBirimFiyat", "OtvliBirimFiyat");
                Aktar.ColumnMappings.Add("OtvliTutar", "OtvliTutar");
                Aktar.ColumnMappings.Add("OtvTutari", "OtvTutari");
                Aktar.ColumnMappings.Add("KdvsizIndirimliBirimFiyat", "KdvsizIndirimliBirimFiyat");
                Aktar.ColumnMappings.Add("AltStokHareketi", "AltStokHareketi");
                Aktar.ColumnMappings.Add("IskontoTutar1", "IskontoTutar1");
                Aktar.ColumnMappings.Add("IskontoTutar2", "IskontoTutar2");
                Aktar.ColumnMappings.Add("IskontoTutar3", "IskontoTutar3");
                Aktar.ColumnMappings.Add("IskontoTutar4", "IskontoTutar4");
                Aktar.ColumnMappings.Add("IskontoTutar5", "IskontoTutar5");
                Aktar.ColumnMappings.Add("IskontoTutar6", "IskontoTutar6");
                Aktar.ColumnMappings.Add("StokSerisi", "StokSerisi");
                Aktar.ColumnMappings.Add("DepoTransferKodu", "DepoTransferKodu");

                Aktar.DestinationTableName = "StokHareketleri";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Failing here leaves the three invoice tables and Stoklar replaced and the eight
                // tables after this one untouched.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.StokHareketleri", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                    "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;
            }
            // Sixth step, Cariler, copied whole with every listed column.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE Cariler";
                cmd.ExecuteNonQuery();

                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from Cariler";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // CariID keeps the branch's value because of KeepIdentity, so the CariID values
                // already copied in Fatura and StokHareketleri-related rows keep their numbers.
                Aktar.ColumnMappings.Add("CariID", "CariID");
                Aktar.ColumnMappings.Add("SubelerID", "SubelerID");
                Aktar.ColumnMappings.Add("Durum", "Durum");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("CariKod", "CariKod");
                Aktar.ColumnMappings.Add("CariIsim", "CariIsim");
                Aktar.ColumnMappings.Add("Adres", "Adres");
                Aktar.ColumnMappings.Add("Ilce", "Ilce");
                Aktar.ColumnMappings.Add("Il", "Il");
                Aktar.ColumnMappings.Add("Ulke", "Ulke");
                Aktar.ColumnMappings.Add("Bolge", "Bolge");
                Aktar.ColumnMappings.Add("VergiDairesi", "VergiDairesi");
                Aktar.ColumnMappings.Add("VergiNumarasi", "VergiNumarasi");
                Aktar.ColumnMappings.Add("TCKimlikNo", "TCKimlikNo");
                Aktar.ColumnMappings.Add("PostaKodu", "PostaKodu");
                Aktar.ColumnMappings.Add("Alici", "Alici");
                Aktar.ColumnMappings.Add("Satici", "Satici");
                Aktar.ColumnMappings.Add("Personel", "Personel");
                Aktar.ColumnMappings.Add("Telefon1", "Telefon1");
                Aktar.ColumnMappings.Add("Telefon2", "Telefon2");
                Aktar.ColumnMappings.Add("EMail", "EMail");
                Aktar.ColumnMappings.Add("Faks", "Faks");
                Aktar.ColumnMappings.Add("CepTelefonu", "CepTelefonu");
                Aktar.ColumnMappings.Add("WebSite", "WebSite");
                Aktar.ColumnMappings.Add("GrupKodu1ID", "GrupKodu1ID");
                Aktar.ColumnMappings.Add("GrupKodu2ID", "GrupKodu2ID");
                Aktar.ColumnMappings.Add("GrupKodu3ID", "GrupKodu3ID");
                Aktar.ColumnMappings.Add("GrupKodu4ID", "GrupKodu4ID");
                Aktar.ColumnMappings.Add("GrupKodu5ID", "GrupKodu5ID");
                Aktar.ColumnMappings.Add("GrupKodu6ID", "GrupKodu6ID");
                Aktar.ColumnMappings.Add("HesapTuru", "HesapTuru");
                Aktar.ColumnMappings.Add("Kilitli", "Kilitli");
                Aktar.ColumnMappings.Add("KilitAciklamasi", "KilitAciklamasi");
                Aktar.ColumnMappings.Add("Dovizli", "Dovizli");
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("Iskonto1", "Iskonto1");
                Aktar.ColumnMappings.Add("VadeGunu", "VadeGunu");
                Aktar.ColumnMappings.Add("ListeFiyat", "ListeFiyat");
                Aktar.ColumnMappings.Add("Aciklama1", "Aciklama1");
                Aktar.ColumnMappings.Add("Aciklama2", "Aciklama2");
                Aktar.ColumnMappings.Add("Aciklama3", "Aciklama3");
                Aktar.ColumnMappings.Add("Aciklama4", "Aciklama4");
                Aktar.ColumnMappings.Add("Aciklama5", "Aciklama5");
                Aktar.ColumnMappings.Add("Aciklama6", "Aciklama6");
                Aktar.ColumnMappings.Add("KrediAsimindaUyar", "KrediAsimindaUyar");
                Aktar.ColumnMappings.Add("KrediAsimindaDurdur", "KrediAsimindaDurdur");
                Aktar.ColumnMappings.Add("CekSenetRiski", "CekSenetRiski");
                Aktar.ColumnMappings.Add("RiskLimiti", "RiskLimiti");
                Aktar.ColumnMappings.Add("CuzdanTipi", "CuzdanTipi");
                Aktar.ColumnMappings.Add("CuzdanSeri", "CuzdanSeri");
                Aktar.ColumnMappings.Add("SeriNo", "SeriNo");
                Aktar.ColumnMappings.Add("NufusTCKimlikNo", "NufusTCKimlikNo");
                Aktar.ColumnMappings.Add("BabaAdi", "BabaAdi");
                Aktar.ColumnMappings.Add("AnaAdi", "AnaAdi");
                Aktar.ColumnMappings.Add("DogumYeri", "DogumYeri");
                Aktar.ColumnMappings.Add("DogumTarihi", "DogumTarihi");
                Aktar.ColumnMappings.Add("MedeniHali", "MedeniHali");
                Aktar.ColumnMappings.Add("Uyrugu", "Uyrugu");
                Aktar.ColumnMappings.Add("Cinsiyeti", "Cinsiyeti");
                Aktar.ColumnMappings.Add("NufusIlce", "NufusIlce");
                Aktar.ColumnMappings.Add("NufusIl", "NufusIl");
                Aktar.ColumnMappings.Add("MahalleKoy", "MahalleKoy");
                Aktar.ColumnMappings.Add("CiltNo", "CiltNo");
                Aktar.ColumnMappings.Add("AileSiraNo", "AileSiraNo");
                Aktar.ColumnMappings.Add("NufusDairesi", "NufusDairesi");
                Aktar.ColumnMappings.Add("VerilisNedeni", "VerilisNedeni");
                Aktar.ColumnMappings.Add("KayitYapanTarihDB", "KayitYapanTarihDB");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("AnaCariID", "AnaCariID");
                Aktar.ColumnMappings.Add("DagitimCariID", "DagitimCariID");
                Aktar.ColumnMappings.Add("TeslimCariID", "TeslimCariID");
                Aktar.ColumnMappings.Add("ServisPersoneli", "ServisPersoneli");
                Aktar.ColumnMappings.Add("KullaniciAdi", "KullaniciAdi");
                Aktar.ColumnMappings.Add("Parola", "Parola");
                Aktar.ColumnMappings.Add("RiskAciklama", "RiskAciklama");
                Aktar.ColumnMappings.Add("CariAdi", "CariAdi");
                Aktar.ColumnMappings.Add("CariSoyadi", "CariSoyadi");

                Aktar.DestinationTableName = "Cariler";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Five tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.Cariler", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Seventh step, CariHareketleri, which runs straight after Cariler.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE CariHareketleri";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from CariHareketleri";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // Thirty columns, ending with DovizHareketineIsle; each name must exist in both
                // databases.
                Aktar.ColumnMappings.Add("CariHareketleriID", "CariHareketleriID");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("CariID", "CariID");
                Aktar.ColumnMappings.Add("Tarih", "Tarih");
                Aktar.ColumnMappings.Add("VadeTarihi", "VadeTarihi");
                Aktar.ColumnMappings.Add("FisNo", "FisNo");
                Aktar.ColumnMappings.Add("HareketTipi", "HareketTipi");
                Aktar.ColumnMappings.Add("BA", "BA");
                Aktar.ColumnMappings.Add("Borc", "Borc");
                Aktar.ColumnMappings.Add("Alacak", "Alacak");
                Aktar.ColumnMappings.Add("DovizBorc", "DovizBorc");
                Aktar.ColumnMappings.Add("DovizAlacak", "DovizAlacak");
                Aktar.ColumnMappings.Add("Kur", "Kur");
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("Aciklama", "Aciklama");
                Aktar.ColumnMappings.Add("GrupKodu1ID", "GrupKodu1ID");
                Aktar.ColumnMappings.Add("PlasiyerID", "PlasiyerID");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("Baglanti", "Baglanti");
                Aktar.ColumnMappings.Add("GuidID", "GuidID");
                Aktar.ColumnMappings.Add("RefNo", "RefNo");
                Aktar.ColumnMappings.Add("Tip", "Tip");
                Aktar.ColumnMappings.Add("DovizHareketineIsle", "DovizHareketineIsle");

                Aktar.DestinationTableName = "CariHareketleri";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Six tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.CariHareketleri", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Eighth step, Bankalar, the first of the four bank tables.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE Bankalar";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from Bankalar";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // Twelve columns, with ID kept as on the branch.
                Aktar.ColumnMappings.Add("ID", "ID");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("BankaKodu", "BankaKodu");
                Aktar.ColumnMappings.Add("BankaAdi", "BankaAdi");
                Aktar.ColumnMappings.Add("WebSitesi", "WebSitesi");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");

                Aktar.DestinationTableName = "Bankalar";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Seven tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.Bankalar", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Ninth step, BankaSubeler.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE BankaSubeler";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "select * from BankaSubeler";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                Aktar.ColumnMappings.Add("ID", "ID");
                Aktar.ColumnMappings.Add("BankaID", "BankaID");
                Aktar.ColumnMappings.Add("SubeKodu", "SubeKodu");
                Aktar.ColumnMappings.Add("SubeAdi", "SubeAdi");
                Aktar.ColumnMappings.Add("Adres", "Adres");
                Aktar.ColumnMappings.Add("Il", "Il");
                Aktar.ColumnMappings.Add("Ilce", "Ilce");
                Aktar.ColumnMappings.Add("Telefon1", "Telefon1");
                Aktar.ColumnMappings.Add("Telefon2", "Telefon2");
                Aktar.ColumnMappings.Add("Faks", "Faks");
                Aktar.ColumnMappings.Add("Yetkili1", "Yetkili1");
                Aktar.ColumnMappings.Add("Yetkili2", "Yetkili2");
                Aktar.ColumnMappings.Add("EMail", "EMail");
                Aktar.ColumnMappings.Add("Aciklama", "Aciklama");
                // This list maps KayitTarihi, KayitYapanKullanici and DuzenlemeYapanKullanici but
                // has no DuzenlemeTarihi entry, so that column is not copied from the branch.
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");

                Aktar.DestinationTableName = "BankaSubeler";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Eight tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.BankaSubeler", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Tenth step, BankaHesaplar.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE BankaHesaplar";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "select * from BankaHesaplar";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // Thirty-three columns; ID, BankaID and SubeID keep the branch's values.
                Aktar.ColumnMappings.Add("ID", "ID");
                Aktar.ColumnMappings.Add("BankaID", "BankaID");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("Tip", "Tip");
                Aktar.ColumnMappings.Add("HesapKodu", "HesapKodu");
                Aktar.ColumnMappings.Add("HesapNo", "HesapNo");
                Aktar.ColumnMappings.Add("IBAN", "IBAN");
                Aktar.ColumnMappings.Add("HesapAdi", "HesapAdi");
                Aktar.ColumnMappings.Add("HesapTipi", "HesapTipi");
                Aktar.ColumnMappings.Add("DovizTipi", "DovizTipi");
                Aktar.ColumnMappings.Add("AcilisTarihi", "AcilisTarihi");
                Aktar.ColumnMappings.Add("Kilitli", "Kilitli");
                Aktar.ColumnMappings.Add("KilitAciklama", "KilitAciklama");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("TaksitSayisi", "TaksitSayisi");
                Aktar.ColumnMappings.Add("Kullan", "Kullan");
                Aktar.ColumnMappings.Add("Limit", "Limit");
                Aktar.ColumnMappings.Add("KesimGunu", "KesimGunu");
                Aktar.ColumnMappings.Add("OdemeGunu", "OdemeGunu");
                Aktar.ColumnMappings.Add("Aciklama1", "Aciklama1");
                Aktar.ColumnMappings.Add("Aciklama2", "Aciklama2");
                Aktar.ColumnMappings.Add("Aktif", "Aktif");
                Aktar.ColumnMappings.Add("SonKullanma", "SonKullanma");
                Aktar.ColumnMappings.Add("Baslangic", "Baslangic");
                Aktar.ColumnMappings.Add("Bitis", "Bitis");
                Aktar.ColumnMappings.Add("EkNumara", "EkNumara");

                Aktar.DestinationTableName = "BankaHesaplar";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Nine tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.BankaHesaplar", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Eleventh step, BankaHareketleri, the last of the bank tables.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE BankaHareketleri";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from BankaHareketleri";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // ID keeps the branch's value, and HesapID is copied unchanged.
                Aktar.ColumnMappings.Add("ID", "ID");
                Aktar.ColumnMappings.Add("HesapID", "HesapID");
                Aktar.ColumnMappings.Add("Tip", "Tip");
                Aktar.ColumnMappings.Add("Tip2", "Tip2");
                Aktar.ColumnMappings.Add("IslemTarihi", "IslemTarihi");
                Aktar.ColumnMappings.Add("BelgeNo", "BelgeNo");
                Aktar.ColumnMappings.Add("IslemTipi", "IslemTipi");
                Aktar.ColumnMappings.Add("GC", "GC");
                Aktar.ColumnMappings.Add("Tutar", "Tutar");
                Aktar.ColumnMappings.Add("IslemMasrafi", "IslemMasrafi");
                Aktar.ColumnMappings.Add("RaporKodu1ID", "RaporKodu1ID");
                Aktar.ColumnMappings.Add("Aciklama", "Aciklama");
                Aktar.ColumnMappings.Add("IslemID", "IslemID");
                Aktar.ColumnMappings.Add("IslemHesapNo", "IslemHesapNo");
                Aktar.ColumnMappings.Add("IslemIBAN", "IslemIBAN");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("Guid", "Guid");
                Aktar.ColumnMappings.Add("RefNo", "RefNo");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("Kur", "Kur");
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("Dovizli", "Dovizli");
                Aktar.ColumnMappings.Add("DovizTutar", "DovizTutar");
                Aktar.ColumnMappings.Add("Tutar2", "Tutar2");
                Aktar.ColumnMappings.Add("EkDurum", "EkDurum");

                Aktar.DestinationTableName = "BankaHareketleri";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Ten tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.BankaHareketleri", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "" +
                   "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Twelfth step, Kasalar. Here the truncate and the SELECT follow each other with no
            // Parameters.Clear between them.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE Kasalar";
                cmd.ExecuteNonQuery();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from Kasalar";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // KasaID keeps the branch's value because of KeepIdentity.
                Aktar.ColumnMappings.Add("KasaID", "KasaID");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("Aktif", "Aktif");
                Aktar.ColumnMappings.Add("KasaKod", "KasaKod");
                Aktar.ColumnMappings.Add("KasaIsim", "KasaIsim");
                Aktar.ColumnMappings.Add("BaslangicTarihi", "BaslangicTarihi");
                Aktar.ColumnMappings.Add("DevirTutari", "DevirTutari");
                Aktar.ColumnMappings.Add("DevirTutariDovizli", "DevirTutariDovizli");
                Aktar.ColumnMappings.Add("Kur", "Kur");
                Aktar.ColumnMappings.Add("Dovizli", "Dovizli");
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");

                Aktar.DestinationTableName = "Kasalar";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Eleven tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.Kasalar", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;

            }
            // Thirteenth step, KasaHareketleri, after Kasalar.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE KasaHareketleri";
                cmd.ExecuteNonQuery();

                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from KasaHareketleri";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // Twenty-seven columns, from KasaHareketleriID to Devir.
                Aktar.ColumnMappings.Add("KasaHareketleriID", "KasaHareketleriID");
                Aktar.ColumnMappings.Add("SubeID", "SubeID");
                Aktar.ColumnMappings.Add("KasaID", "KasaID");
                Aktar.ColumnMappings.Add("IslemTarihi", "IslemTarihi");
                Aktar.ColumnMappings.Add("Tip", "Tip");
                Aktar.ColumnMappings.Add("HareketTipi", "HareketTipi");
                Aktar.ColumnMappings.Add("IslemTipi", "IslemTipi");
                Aktar.ColumnMappings.Add("BelgeNo", "BelgeNo");
                Aktar.ColumnMappings.Add("Aciklama", "Aciklama");
                Aktar.ColumnMappings.Add("Tutar", "Tutar");
                Aktar.ColumnMappings.Add("Dovizli", "Dovizli");
                Aktar.ColumnMappings.Add("DovizTutar", "DovizTutar");
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("Kur", "Kur");
                Aktar.ColumnMappings.Add("RaporKoduID", "RaporKoduID");
                Aktar.ColumnMappings.Add("Plasiyer", "Plasiyer");
                Aktar.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
                Aktar.ColumnMappings.Add("KayitYapanKullanici", "KayitYapanKullanici");
                Aktar.ColumnMappings.Add("DuzenlemeTarihi", "DuzenlemeTarihi");
                Aktar.ColumnMappings.Add("DuzenlemeYapanKullanici", "DuzenlemeYapanKullanici");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");
                Aktar.ColumnMappings.Add("SilenKullanici", "SilenKullanici");
                Aktar.ColumnMappings.Add("SilinenTarih", "SilinenTarih");
                Aktar.ColumnMappings.Add("UstID", "UstID");
                Aktar.ColumnMappings.Add("GuidID", "GuidID");
                Aktar.ColumnMappings.Add("RefNo", "RefNo");
                Aktar.ColumnMappings.Add("Devir", "Devir");

                Aktar.DestinationTableName = "KasaHareketleri";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Twelve tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.KasaHareketleri", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;
            }
            // Fourteenth and last step, Dovizler. If it fails, every other table has already been
            // replaced while the currency table has been emptied.
            try
            {
                Aktar.ColumnMappings.Clear();
                cmd.Parameters.Clear();
                cmd.Connection = ABaglanti;
                cmd.CommandText = "TRUNCATE TABLE Dovizler";
                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
                cmd.Connection = KarsıBaglanti;
                cmd.CommandText = "Select * from Dovizler";
                reader = cmd.ExecuteReader();

                Aktar.ColumnMappings.Clear();
                // Six columns, DovizID kept as on the branch.
                Aktar.ColumnMappings.Add("DovizID", "DovizID");
                Aktar.ColumnMappings.Add("DovizKod", "DovizKod");
                Aktar.ColumnMappings.Add("DovizIsim", "DovizIsim");
                Aktar.ColumnMappings.Add("Sira", "Sira");
                Aktar.ColumnMappings.Add("Sec", "Sec");
                Aktar.ColumnMappings.Add("Silindi", "Silindi");

                Aktar.DestinationTableName = "Dovizler";
                Aktar.WriteToServer(reader);
                reader.Close();
            }
            catch (Exception DbEx)
            {
                // Thirteen tables are already replaced when this step fails.
                YKHata.Kaydet(cmd, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, DbEx.Message + Environment.NewLine + "Hatanın Oluştuğu Tablo: dbo.Dovizler", DbEx.ToString());
                textBox1.Text += Environment.NewLine + SubeAdi + "  AKTARIM BAŞARISIZ";
                splashScreenManager1.CloseWaitForm();
                if (reader != null) reader.Close();
                ABaglanti.Close();
                KarsıBaglanti.Close();
                Aktar.ColumnMappings.Clear();
                Aktar.Close();
                return;
            }

            // Reached only when all fourteen steps succeeded.
            textBox2.Text = SubeAdi + "   Şubesi " + "Veri Aktarımı Tamamlandı";
            textBox1.Text += Environment.NewLine + SubeAdi + "" +
                "    Şubesi Verileri Başarı İle Aktarıldı\n";
            splashScreenManager1.CloseWaitForm();
            // The last step already closed the reader, and closing it again does nothing harmful.
            if (reader != null) reader.Close();
            ABaglanti.Close();
            KarsıBaglanti.Close();
            Aktar.ColumnMappings.Clear();
            // Both connections and the bulk copy are released before control returns to the click
            // loop and its next ticked branch.
            Aktar.Close();
        }

        /// <summary>
        /// Trims whitespace at both ends, then removes every remaining space character: " Ana Depo
        /// " becomes "AnaDepo". Tabs or other whitespace inside the string stay. A null input
        /// throws NullReferenceException, which is why Load fills null server fields first.
        /// </summary>
        public static string InnerTrim(string input) => input.Trim().Replace(" ", string.Empty);

        // An empty instance name is the default instance, so no "\" follows the host.
        static string Kaynak(string host, string ad) => InnerTrim(ad) == string.Empty ? host : host + "\\" + InnerTrim(ad);


        /// <summary>
        /// Tells whether a database named VeriTabanim exists on the local instance by counting
        /// matching rows in master.dbo.sysdatabases. The connection's own catalog is the company
        /// database, and the three-part name reaches master from there. Open and query failures are
        /// not caught here, so they reach the click handler.
        /// </summary>
        public int Kontrol(string VeriTabanim)
        {
            string kontroldb = VeriTabanim;

            // Built like the click handler's company connection string, including Integrated
            // Security=SSPI, so it logs in with the Windows account.
            string myConnection = "Data Source=" + Kaynak(InnerTrim(KendiServerim._ServerIP), KendiServerim._ServerAdi) + ";Initial Catalog=" + _Sirket.SirketKodu + "; Integrated Security=SSPI; User ID = " + InnerTrim(KendiServerim._ServerKulAdi) + ";Password=" + InnerTrim(KendiServerim._ServerSifre) + ";";
            SqlConnection myConn = new SqlConnection(myConnection);
            SqlCommand oCmd = new SqlCommand("SELECT Count(name) FROM master.dbo.sysdatabases WHERE name=@prmVeritabani", myConn);
            oCmd.Parameters.AddWithValue("@prmVeriTabani", kontroldb);
            myConn.Open();

            // ExecuteScalar returns the single COUNT value, which is an int, so the cast matches
            // its type.
            int veritabaniSayisi = (int)oCmd.ExecuteScalar();
            myConn.Close();
            return veritabaniSayisi;
        }

        /// <summary>
        /// Asks for a backup folder, then runs a full backup of databaseName through SMO into the
        /// file &lt;folder&gt;\&lt;databaseName&gt;Yedek.bak. Returns 1 only after SqlBackup
        /// completes. Cancelling, a blank path or an SMO exception shows a message and returns -1.
        /// The dialog appears on every call, so one click asks once for the company database and
        /// once more for each ticked branch whose matched database exists.
        /// </summary>
        public int BackupDatabase(string databaseName)
        {
            FrmYedeklemeKlasorSec frm = new FrmYedeklemeKlasorSec();
            // With DialogResult set on the button, a click on it closes the modal dialog with OK.
            // Closing it any other way gives a different result, which is handled as a cancel.
            frm.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            frm.StartPosition = FormStartPosition.CenterScreen ;
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // A blank path returns -1. For the company backup that stops the whole click; for
                // a branch backup only that branch is logged as failed.
                if (frm.txtYedeklemeFilePath.Text != "" && frm.txtYedeklemeFilePath.Text!=null)
                {
                    // Kept on the form rather than passed along, so BuildBackupPathWithFilename
                    // has to run after this assignment.
                    YedeklemeDosyaYaolu = frm.txtYedeklemeFilePath.Text;
                }
                else
                {
                    MessageBox.Show("Dosya Adı Boş Yazılamaz");
                    return -1;
                }
            }
            else
            {
                MessageBox.Show("Veri Tabanı Yedekleme İşlemi Yapmadan Aktarıma Devam Edemezsiniz");
                return -1;
            }

            string backupFilePath = BuildBackupPathWithFilename(databaseName);
            try
            {
                try
                {
                    // The backup runs on the instance of the computer running the program:
                    // Environment.MachineName plus ServerAdi, not the ServerIP used by the
                    // connection strings. Example: machine "PC1" with ServerAdi "INST" gives
                    // "PC1\INST", and a blank ServerAdi gives "PC1". SQL Server writes a backup
                    // file itself, so its service account needs write access to that folder.
                    Microsoft.SqlServer.Management.Smo.Server sqlServer = new Microsoft.SqlServer.Management.Smo.Server(Kaynak(Environment.MachineName, KendiServerim._ServerAdi));
                    Backup bkpDbFull = new Backup();
                    // A single file device at the path from BuildBackupPathWithFilename.
                    bkpDbFull.Devices.AddDevice(backupFilePath, DeviceType.File);


                    bkpDbFull.Database = databaseName;
                    // BackupActionType.Database makes a full backup of the whole database, not a
                    // log or file backup.
                    bkpDbFull.Action = BackupActionType.Database;

                    // SqlBackup blocks until the server finishes, and a failure comes back as an
                    // exception.
                    bkpDbFull.SqlBackup(sqlServer);
                }
                catch (Exception ex)
                {
                    // Shows the message together with the inner exception, then reports failure
                    // with -1.
                    MessageBox.Show(ex.Message + " " + ex.InnerException);
                    return -1;
                }
            }
            catch (Exception EX)
            {
                // This outer handler catches only what escapes the inner catch block itself.
                MessageBox.Show(EX.ToString());
                return -1;
            }
            return 1;
        }

        /// <summary>
        /// Joins the trimmed folder with the file name. Example: folder "D:\Yedek " and database
        /// "SUBE1" give "D:\Yedek\SUBE1Yedek.bak". Backing up the same database twice into the same
        /// folder uses the same file name.
        /// </summary>
        private string BuildBackupPathWithFilename(string databaseName)
        {
            string BuFileName = databaseName + "Yedek.bak";
            return Path.Combine(YedeklemeDosyaYaolu.Trim(), BuFileName);
        }

        /// <summary>
        /// Runs after Load, once the form is on screen, so the warning appears over the visible
        /// form. Disabling ftrCekPnl also disables every control inside it, the start button and
        /// the checkboxes included, so no transfer can start without a working company connection.
        /// </summary>
        private void SubeFaturaCek_Shown(object sender, EventArgs e)
        {
            if (BaglantiHatasi == true)
            {
                ftrCekPnl.Enabled = false;
                DevExpress.XtraEditors.XtraMessageBox.Show("Lütfen Ayarlar Kısmından Fatura Aktarım Ayarlarınızı Düzenleyiniz", "Seçim", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }
    }
}
