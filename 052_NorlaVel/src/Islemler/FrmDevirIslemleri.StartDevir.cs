/*
 * Runs the year-end carry-forward of one company database on SQL Server. StartDevir backs up the
 * source database, registers a copy under a year-suffixed code in the shared GALBELIX Sirket
 * table, and restores the backup under that code. Then, inside one transaction on the restored
 * copy, it writes opening-balance rows and deletes the movements dated up to the cutoff taken from
 * txtSonIslemTarihi. Every statement goes through the single shared command AnaSayfa.Sorgu, so
 * each step clears its parameters and resets its text before executing. Checkboxes and combo texts
 * on the form decide which open documents are kept and which balances are carried, and every
 * control update is made through Ekranda.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using NorlaVel.Class;
using static NorlaVel.Class.AyarlarGlobal;

namespace NorlaVel.Islemler
{
    public partial class FrmDevirIslemleri : Form
    {
        /// <summary>
        /// Runs the whole carry-forward in a fixed order: read the backup directory, back up,
        /// insert the Sirket row, restore, switch the connection to the copy, then collect the IDs
        /// to keep, write opening rows and delete old rows inside one transaction. The order
        /// matters for two reasons. SQL Server refuses BACKUP and RESTORE inside a user
        /// transaction. Each balance step also reads movements that a later delete removes. Nothing
        /// is returned; the outcome is shown on the wizard pages and in the two progress labels.
        /// </summary>
        private void StartDevir()
        {
            // Stays null until the Sirket insert has run, so the outer handler can tell whether
            // there is a registry row of its own to remove. Failures while reading settings or
            // during the backup leave it null, and then no delete is issued.
            string EklenenSirketKodu = null;
            try
            {
                // Disables the wizard's start control for the run; nothing in this method enables
                // it again, on success or on failure.
                Ekranda(() => Enable(WZ_Start, false));

                // Holds the decrypted backup directory. It starts empty, so a missing Ayarlar.xml
                // and an empty stored value both end up at the length check below.
                string YedekAyarDizin = "";
                string SirketKodu = txtDevredilecekSirket.Text;
                string SirketCalismaYili = txtCalismaYili.Text;
                // Joins the source code and the working-year text with an underscore, so a source
                // code ABC with year text 7 gives ABC_7. The same string names the new Sirket row,
                // the restored database and its .mdf and .ldf files.
                string YeniSirketKodu = SirketKodu + "_" + SirketCalismaYili;
                // The settings file is looked up next to the executable; without it the directory
                // stays empty and the run stops before any server work is done.
                if (File.Exists(Application.StartupPath + "/Ayarlar.xml"))
                {

                    XmlDocument doc = new XmlDocument();
                    // Only the Dizin attribute of the YK element under GALBELIXYazilim/Baglanti is
                    // read from this document; the next statement decrypts it into the backup
                    // directory.
                    doc.Load(Application.StartupPath + "/Ayarlar.xml");

                    //Bağlantı Ayarları İşlemi
                    YedekAyarDizin = MineTra.DrameRel.Crypto.SifreyiCozAES(doc.SelectNodes("GALBELIXYazilim/Baglanti")[0].SelectSingleNode("YK").Attributes["Dizin"].Value.ToString(), "<AES_KEY_PLACEHOLDER>");
                }

                // An empty directory throws here, before the backup. The outer handler shows the
                // message, and since EklenenSirketKodu is still null it deletes nothing.
                if (YedekAyarDizin.Length == 0)
                {
                    throw new Exception("Lütfen önce bağlantı ayarlarını yapınız.");
                }

                // This first step is counted against whatever Maximum the bar already has; after
                // the backup the bar is reset to 0 with a Maximum of 20 for the remaining steps.
                Ekranda(() => progressBar1.Value++);
                // Progress labels put the Maximum first and the current step second, so step 3 of
                // 20 reads "20/3" followed by the message.
                Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Şirket yedeği alınıyor...");
                // AnaSayfa.Sorgu is reused for every statement in this method, so each step first
                // clears the parameters left by the previous one; a leftover parameter would
                // otherwise be sent again with the next statement.
                AnaSayfa.Sorgu.Parameters.Clear();
                AnaSayfa.Sorgu.CommandType = CommandType.Text;
                // CommandTimeout is in seconds; the large value gives the backup of a big database
                // time to finish. It is set to 0, meaning no limit, once the backup returns.
                AnaSayfa.Sorgu.CommandTimeout = 3000000;
                // BACKUP DATABASE accepts its database name from a variable, so the source code
                // travels as a parameter rather than being pasted into the text. WITH FORMAT
                // overwrites any earlier backup in the same file, so the .bak holds only this
                // run's backup, which is the one the restore below reads.
                AnaSayfa.Sorgu.CommandText = @"
                    BACKUP DATABASE @SirketKodu
                    TO DISK = @YedekDosya
                    WITH FORMAT,
                    MEDIANAME = @SirketKodu,
                    MEDIADESCRIPTION = 'NORTHWIND Yıl Sonu Devir İşlemleri İçin Alınan Yedek!!'
                    ";
                AnaSayfa.Sorgu.Parameters.AddWithValue("@SirketKodu", SirketKodu);
                // The backup file is named after the source code inside the configured directory,
                // for example ABC.bak for ABC. The FILELISTONLY query and the RESTORE below build
                // the same path, so the three expressions must stay in step.
                AnaSayfa.Sorgu.Parameters.AddWithValue("@YedekDosya", YedekAyarDizin + @"\" + SirketKodu + @".bak");
                AnaSayfa.Sorgu.ExecuteNonQuery();
                // From here the bar counts the remaining steps out of 20; each step below adds one
                // before showing its message.
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = 20);
                // 0 removes the time limit for every later statement on the shared command,
                // including the restore, the balance loops and all deletes in the transaction.
                AnaSayfa.Sorgu.CommandTimeout = 0;
                //şirket yedeği alındıktan sonra yeni şirketi ekliyoruz.

                Ekranda(() => progressBar1.Value++);
                Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Yeni Şirket Ekleniyor...");
                AnaSayfa.Sorgu.Parameters.Clear();
                AnaSayfa.Sorgu.CommandType = CommandType.Text;
                // Copies the source company's Sirket row under the new code, changing only
                // SirketKodu and Yil; all other columns, including the picture and tax data, are
                // taken as they are. The three-part name is needed because the connection is not
                // yet switched to any company copy. If no row has the source code, nothing is
                // inserted and no error is raised.
                AnaSayfa.Sorgu.CommandText = @"
         INSERT INTO GALBELIX.[dbo].[Sirket]
           ([SirketKodu]
           ,[SirketAdi]
           ,[VergiDairesi]
           ,[VergiNumarasi]
           ,[Il]
           ,[Ilce]
           ,[Ulke]
           ,[Adres]
           ,[Telefon1]
           ,[Telefon2]
           ,[Telefon3]
           ,[Faks]
           ,[KurulusTarihi]
           ,[KayitTarihi]
           ,[BankaHesap1]
           ,[BankaHesap2]
           ,[BankaHesap3]
           ,[BankaHesap4]
           ,[EMail]
           ,[WebAdres]
           ,[YetkiliTelefon1]
           ,[YetkiliTelefon2]
           ,[YetkiliTelefon3]
           ,[Aktif]
           ,[Resim]
           ,[Yil])
     Select
            @YeniSirketKodu
           ,[SirketAdi]
           ,[VergiDairesi]
           ,[VergiNumarasi]
           ,[Il]
           ,[Ilce]
           ,[Ulke]
           ,[Adres]
           ,[Telefon1]
           ,[Telefon2]
           ,[Telefon3]
           ,[Faks]
           ,[KurulusTarihi]
           ,[KayitTarihi]
           ,[BankaHesap1]
           ,[BankaHesap2]
           ,[BankaHesap3]
           ,[BankaHesap4]
           ,[EMail]
           ,[WebAdres]
           ,[YetkiliTelefon1]
           ,[YetkiliTelefon2]
           ,[YetkiliTelefon3]
           ,[Aktif]
           ,[Resim]
           ,@Yil From GALBELIX..Sirket (NOLOCK) Where SirketKodu = @EskiSirketKodu ";
                // The source code selects the row to copy and the new code replaces it in the
                // inserted row.
                AnaSayfa.Sorgu.Parameters.AddWithValue("@EskiSirketKodu", SirketKodu);
                AnaSayfa.Sorgu.Parameters.AddWithValue("@YeniSirketKodu", YeniSirketKodu);
                // Yil is the year after the cutoff date's year, so a cutoff anywhere in year N
                // registers the new company for year N+1.
                AnaSayfa.Sorgu.Parameters.AddWithValue("@Yil", txtSonIslemTarihi.DateTime.Year + 1);
                AnaSayfa.Sorgu.ExecuteNonQuery();
                // Recorded only after the insert returns, so the outer handler removes a Sirket
                // row only when this statement actually ran.
                EklenenSirketKodu = YeniSirketKodu;

                Ekranda(() => progressBar1.Value++);
                Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Yeni Şirket Yapılandırılıyor...(Bu işlem uzun sürebilir.)");
                AnaSayfa.Sorgu.Parameters.Clear();
                AnaSayfa.Sorgu.CommandType = CommandType.Text;
                // RESTORE FILELISTONLY returns one row per file inside the backup, each with its
                // LogicalName. Those names are needed for the MOVE clauses, because the restored
                // copy must not reuse the physical files of the source database.
                AnaSayfa.Sorgu.CommandText = @"RESTORE FILELISTONLY  FROM DISK = @YedekDosya";
                AnaSayfa.Sorgu.Parameters.AddWithValue("@YedekDosya", YedekAyarDizin + @"\" + SirketKodu + @".bak");
                DataTable TableLogikFile = new DataTable();
                // The adapter runs the shared command on the same connection; its result table is
                // read only for the two logical file names.
                new SqlDataAdapter(AnaSayfa.Sorgu).Fill(TableLogikFile);
                AnaSayfa.Sorgu.Parameters.Clear();
                AnaSayfa.Sorgu.CommandType = CommandType.Text;
                // Restores the backup as a new database named by the new code. WITH RECOVERY
                // leaves it online at once, and the two MOVE clauses place its files in the backup
                // directory under the new code, for example ABC_7.mdf and ABC_7.ldf.
                AnaSayfa.Sorgu.CommandText = @"
                    RESTORE DATABASE @YeniSirketKodu
                    FROM DISK = @YedekDosya
                    WITH  RECOVERY,
                    MOVE @VeriDosyaAdi TO @VeriDosya,
                    MOVE @LogDosyaAdi TO @LogDosya
                    ";
                AnaSayfa.Sorgu.Parameters.AddWithValue("@YeniSirketKodu", YeniSirketKodu);
                AnaSayfa.Sorgu.Parameters.AddWithValue("@YedekDosya", YedekAyarDizin + @"\" + SirketKodu + @".bak");
                // The first row of the file list is taken as the data file and the second as the
                // log file, and they are moved to the .mdf and .ldf paths respectively.
                AnaSayfa.Sorgu.Parameters.AddWithValue("@VeriDosyaAdi", Convert.ToString(TableLogikFile.Rows[0]["LogicalName"]));
                AnaSayfa.Sorgu.Parameters.AddWithValue("@VeriDosya", YedekAyarDizin + @"\" + YeniSirketKodu + @".mdf");
                AnaSayfa.Sorgu.Parameters.AddWithValue("@LogDosyaAdi", Convert.ToString(TableLogikFile.Rows[1]["LogicalName"]));
                AnaSayfa.Sorgu.Parameters.AddWithValue("@LogDosya", YedekAyarDizin + @"\" + YeniSirketKodu + @".ldf");
                AnaSayfa.Sorgu.ExecuteNonQuery();

                // From this point on, every unqualified table name refers to the restored copy.
                // The database named by SirketKodu is only read for the backup and is never
                // changed afterwards. Anything that must reach the shared catalog has to name GALBELIX
                // explicitly, as the Sirket statements do.
                AnaSayfa.Sorgu.Connection.ChangeDatabase(YeniSirketKodu);

                // The transaction starts only after the restore and the database switch, since SQL
                // Server refuses BACKUP and RESTORE inside a user transaction. Everything from
                // here to the commit runs against the restored copy and is undone together by the
                // rollback in the handler below.
                using (SqlTransaction tnr = AnaSayfa.Sorgu.Connection.BeginTransaction())
                {
                    // ADO.NET requires a command run on a connection with a pending local
                    // transaction to carry that transaction; without this assignment every later
                    // ExecuteNonQuery and Fill would throw.
                    AnaSayfa.Sorgu.Transaction = tnr;

                    try
                    {
                        // These tables and comma-joined ID strings record the open documents that
                        // must survive the cutoff. They are filled before any row is changed, and
                        // the later balance adjustments and deletes read them. An empty string
                        // always means nothing to keep, and the matching NOT IN clause is then
                        // left out.
                        DataTable TableIrsaliye = new DataTable();
                        DataTable TableSiparisTeklif = new DataTable();
                        DataTable TableTalepSiparis = new DataTable();
                        string IrsaliyeFaturaID = "";
                        string IrsaliyeCariID = "";

                        //Irsaliye
                        if (txtIrsaliyeleriAktar.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Picks purchase and sales waybills (AI and SI) dated up to the
                            // cutoff, not deleted and posted to the account, whose stock lines
                            // have no SI, SF, AI or AF movement linked to them through BaglantiID;
                            // a linked total of 0 or less counts as not yet invoiced. For each one
                            // it also returns the ID of the account movement whose UstID is the
                            // waybill, so both the document and its account row can be spared
                            // later.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(FaturaID as nvarchar(50)) FaturaID,
                                                           (Select CAST(CariHareketleriID as nvarchar(50)) from CariHareketleri CH(NOLOCK) where CH.UstID = F.FaturaID and CH.Tip IN('AI','SI')) CariHareketleriID
                                                           from Fatura F(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = F.FaturaID)) <= 0 and F.Silindi = 0 and F.FaturaTuru IN('AI','SI') and CAST(F.FaturaTarihi as date) <= @BakiyeTarihi and F.CariHareketineIslensin = 1";
                            // The cutoff is sent as a yyyy-MM-dd string and every query compares
                            // it with CAST(... as date), so the time part of the chosen date plays
                            // no role and the whole cutoff day belongs to the old year.
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableIrsaliye);
                            // Both IDs were cast to nvarchar in SQL so Field<string> can read
                            // them; joining gives a list such as "12,15,40" that is later pasted
                            // into NOT IN (...). An empty result gives an empty string.
                            string[] Array1 = TableIrsaliye.AsEnumerable().Select(s => s.Field<string>("FaturaID")).ToArray();
                            IrsaliyeFaturaID = string.Join(",", Array1);
                            Array1 = TableIrsaliye.AsEnumerable().Select(s => s.Field<string>("CariHareketleriID")).ToArray();
                            // The account movement IDs are joined the same way and are used only
                            // by the account delete.
                            IrsaliyeCariID = string.Join(",", Array1);
                        }
                        //Sipariş ve irsaliye
                        string SiparisFaturaID = "";
                        if (txtSiparisleriAktar.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Applies the waybill's linked-quantity test to orders of type MO and
                            // SO, so orders with no linked invoice or waybill movement are kept.
                            // No account movement ID is collected here, because the account step
                            // adjusts only for waybills and services.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(FaturaID as nvarchar(50)) FaturaID from Fatura F(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = F.FaturaID)) <= 0 and F.Silindi = 0 and F.FaturaTuru IN('MO','SO') and CAST(F.FaturaTarihi as date) <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableSiparisTeklif);
                            string[] Array1 = TableSiparisTeklif.AsEnumerable().Select(s => s.Field<string>("FaturaID")).ToArray();
                            // Joined like the waybill IDs; used by the invoice delete, the stock
                            // balance adjustment and the stock delete.
                            SiparisFaturaID = string.Join(",", Array1);
                        }
                        //Talep Teklif
                        string TalepTeklifFaturaID = "";
                        if (txtTalepTeklifleriAktar.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Requests and offers (TL and TK) are kept whenever they are not
                            // deleted and dated up to the cutoff; no linked-quantity test is
                            // applied to them.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(FaturaID as nvarchar(50)) FaturaID from Fatura F(NOLOCK) where F.Silindi = 0 and F.FaturaTuru IN('TL','TK') and CAST(F.FaturaTarihi as date) <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableTalepSiparis);
                            string[] Array1 = TableTalepSiparis.AsEnumerable().Select(s => s.Field<string>("FaturaID")).ToArray();
                            TalepTeklifFaturaID = string.Join(",", Array1);
                        }
                        //Cek Senet
                        //Çek Senet Kendi Çekim
                        string K_OdenenCekID = "";
                        DataTable TableK_OdenenCekler = new DataTable();
                        // Each cheque list needs both the main cheque checkbox and its own
                        // sub-checkbox. A cheque's status is the EvrakDurumu of its latest
                        // non-deleted CekSenetIslemler row by IslemTarihi, and only cheques
                        // maturing by the cutoff are considered.
                        if (txtCekSenetAktar.Checked && txtK_OdenenCekler.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Own cheques and notes whose latest status is Kasa or Banka.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) IN ('Kasa','Banka') and IslemTuru IN ('Kendi Çekim','Kendi Senedim') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableK_OdenenCekler);
                            string[] Array2 = TableK_OdenenCekler.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            K_OdenenCekID = string.Join(",", Array2);
                        }
                        string K_IadeCekID = "";
                        DataTable TableK_IadeCekler = new DataTable();
                        if (txtCekSenetAktar.Checked && txtK_IadeCekler.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Own cheques and notes whose latest status is İade.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) = 'İade' and IslemTuru IN ('Kendi Çekim','Kendi Senedim') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableK_IadeCekler);
                            string[] Array2 = TableK_IadeCekler.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            K_IadeCekID = string.Join(",", Array2);
                        }
                        string K_OdenmeyenCekID = "";
                        DataTable TableK_OdenmeyenCekler = new DataTable();
                        if (txtCekSenetAktar.Checked && txtK_OdenmeyenCekler.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Own cheques and notes whose latest status is Ciro.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) = 'Ciro' and IslemTuru IN ('Kendi Çekim','Kendi Senedim') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableK_OdenmeyenCekler);
                            string[] Array2 = TableK_OdenmeyenCekler.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            K_OdenmeyenCekID = string.Join(",", Array2);
                        }
                        //Çek Senet Müşteri Çekim
                        string M_PortfoyID = "";
                        DataTable TableM_Portfoy = new DataTable();
                        if (txtCekSenetAktar.Checked && txtM_Portfoy.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Customer cheques and notes whose latest status is Portföy.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) = 'Portföy' and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableM_Portfoy);
                            string[] Array2 = TableM_Portfoy.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            M_PortfoyID = string.Join(",", Array2);
                        }
                        string M_IadeCekID = "";
                        DataTable TableM_IadeCekler = new DataTable();
                        if (txtCekSenetAktar.Checked && txtM_IadeCekler.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Customer cheques and notes whose latest status is İade.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) = 'İade' and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableM_IadeCekler);
                            string[] Array2 = TableM_IadeCekler.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            M_IadeCekID = string.Join(",", Array2);
                        }
                        string M_TahsilEdilenID = "";
                        DataTable TableM_TahsilEdilenler = new DataTable();
                        if (txtCekSenetAktar.Checked && txtM_TahsilEdilenler.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Customer cheques and notes whose latest status is Kasa or Banka.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) IN ('Kasa','Banka') and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableM_TahsilEdilenler);
                            string[] Array2 = TableM_TahsilEdilenler.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            M_TahsilEdilenID = string.Join(",", Array2);
                        }
                        string M_CiroID = "";
                        DataTable TableM_Ciro = new DataTable();
                        if (txtCekSenetAktar.Checked && txtM_Ciro.Checked)
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Customer cheques and notes whose latest status is Ciro.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) CekSenetID from CekSenet Where Silindi = 0 and (Select top(1)I.EvrakDurumu From CekSenetIslemler I(NOLOCK) Where I.Silindi = 0 and I.CekSenetID = CekSenet.ID Order by I.IslemTarihi  Desc) = 'Ciro' and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi') and VadeTarihi <= @BakiyeTarihi";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableM_Ciro);
                            string[] Array2 = TableM_Ciro.AsEnumerable().Select(s => s.Field<string>("CekSenetID")).ToArray();
                            M_CiroID = string.Join(",", Array2);
                        }
                        //Servis İşlemleri
                        DataTable TableServis = new DataTable();
                        string ServisFisID = "";
                        string ServisCariID = "";
                        // The service option is chosen by exact combo text. This text keeps
                        // service slips with no linked invoice movement; "Servis Fişlerini
                        // Aktarma" deletes all old slips; any other text leaves service records
                        // untouched.
                        if (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar")
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Uses the same linked-quantity test as the waybills, but over the
                            // slip's own stock lines of type SR. It also returns the slip's SR
                            // account movement ID, so that movement survives the account delete.
                            AnaSayfa.Sorgu.CommandText = @"Select CAST(ID as nvarchar(50)) ServisID,
                                                           (Select CAST(CariHareketleriID as nvarchar(50)) from CariHareketleri CH(NOLOCK) where CH.UstID = SR.ID and CH.Tip IN('SR')) CariHareketleriID
                                                           from ServisKayitlari SR(NOLOCK) where 
                                                           (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = SR.ID and S1.Tip = 'SR')) <= 0 
                                                           and SR.Silindi = 0 
                                                           and CAST(SR.KayitTarihi as date) <= @BakiyeTarihi 
                                                           and SR.CariHareketineIslensin = 1";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp1.Fill(TableServis);
                            string[] Array1 = TableServis.AsEnumerable().Select(s => s.Field<string>("ServisID")).ToArray();
                            ServisFisID = string.Join(",", Array1);
                            Array1 = TableServis.AsEnumerable().Select(s => s.Field<string>("CariHareketleriID")).ToArray();
                            ServisCariID = string.Join(",", Array1);
                        }
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Puts every account, stock and cash movement under SubeID 1 and folds the
                        // statuses Kasa Tahsil and Banka Tahsil into Kasa and Banka. The
                        // carry-forward inserts below group by SubeID, so after this update they
                        // yield one opening row per account, per stock item and depot, and per
                        // cash box and currency.
                        AnaSayfa.Sorgu.CommandText = @"Update CariHareketleri Set SubeID = 1
                                                       Update StokHareketleri Set SubeID = 1
                                                       Update KasaHareketleri Set SubeID = 1
                                                       Update CekSenetIslemler Set EvrakDurumu = 'Kasa' where EvrakDurumu = 'Kasa Tahsil'
                                                       Update CekSenetIslemler Set EvrakDurumu = 'Banka' where EvrakDurumu = 'Banka Tahsil'";
                        AnaSayfa.Sorgu.ExecuteNonQuery();


                        // Account balances are carried only when this box is checked; the old
                        // account movements are deleted further down in either case.
                        if (txtCariBakiyeleriniAktar.Checked)
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Cari Bakiyeleri Hesaplanıyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Only accounts not marked deleted get an opening row; the list is
                            // read once and each account is then handled with its own queries.
                            AnaSayfa.Sorgu.CommandText = "select CariID from Cariler (NOLOCK) Where Silindi = 0";
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Cari Bakiyeleri İşleniyor...");
                            using (DataTable tableCari = new DataTable())
                            {
                                // progressBar2 tracks the per-account loop while progressBar1
                                // keeps the overall step count; its Maximum is the number of
                                // accounts read.
                                ProgressBar Progress = progressBar2;
                                SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                Adp1.Fill(tableCari);
                                Ekranda(() => Progress.Maximum = tableCari.Rows.Count);
                                foreach (DataRow CariID in tableCari.Rows)
                                {
                                    Ekranda(() => Progress.Value++);
                                    Ekranda(() => lblIslem22.Text = Progress.Maximum.ToString() + "/" + Progress.Value + " işleniyor...");
                                    DataTable TableCariBakiye = new DataTable();
                                    AnaSayfa.Sorgu.Parameters.Clear();
                                    AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                    // The stored procedure gives the account's balance up to the
                                    // cutoff; the code reads its Bakiye and DovizID columns, one
                                    // row per currency.
                                    AnaSayfa.Sorgu.CommandText = "exec p_CariBakiyeGetirDevir @CariID ,@BakiyeTarihi";
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(CariID["CariID"]));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                    SqlDataAdapter Adp2 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                    Adp2.Fill(TableCariBakiye);
                                    //irsaliyeye kayıt varsa cari bakiyeyi işlerken düşülecek miktarı düşürüyoruz.
                                    if (txtIrsaliyeleriAktar.Checked && IrsaliyeFaturaID != "")
                                    {
                                        DataTable TableIrsaliye1 = new DataTable();
                                        AnaSayfa.Sorgu.Parameters.Clear();
                                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                        // Sums Borc minus Alacak per currency over this account's
                                        // SI and AI movements that belong to the kept waybills.
                                        // Those movements survive the delete, so their amount is
                                        // taken out of the carried balance to avoid counting it
                                        // twice: a balance of 1000 with 300 on a kept waybill
                                        // gives an opening row of 700, and the 300 stays as its
                                        // own row.
                                        AnaSayfa.Sorgu.CommandText = @"select SUM(Borc) - SUM(Alacak) Bakiye ,ISNULL(DovizID, 1) DovizID from CariHareketleri CH(NOLOCK) where CH.UstID IN(Select CAST(FaturaID as nvarchar(50)) FaturaID from Fatura F(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = F.FaturaID)) <= 0 and F.Silindi = 0 and F.FaturaTuru IN('AI','SI') and CAST(F.FaturaTarihi as date) <= @BakiyeTarihi and F.CariHareketineIslensin = 1 and CH.CariID = @CariID) and CH.Silindi = 0 and CH.Tip IN ('SI','AI') group by DovizID";
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(CariID["CariID"]));
                                        SqlDataAdapter Adp3 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                        Adp3.Fill(TableIrsaliye1);
                                        foreach (DataRow Row in TableIrsaliye1.Rows)
                                        {
                                            // DataTable.Select finds the procedure's row for the
                                            // same currency, and the amount is subtracted in
                                            // place. The procedure's result must contain a row for
                                            // every currency found here.
                                            DataRow drFirst = TableCariBakiye.Select(string.Format("DovizID = {0}", Row["DovizID"])).FirstOrDefault();
                                            drFirst["Bakiye"] = (Convert.ToDecimal(drFirst["Bakiye"]) - Convert.ToDecimal(Row["Bakiye"]));
                                        }
                                    }
                                    //Faturalaştırılmamış servislerin borç miktarını cari bakiyede düşüyoruz.
                                    if (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar")
                                    {
                                        DataTable TableServis2 = new DataTable();
                                        AnaSayfa.Sorgu.Parameters.Clear();
                                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                        // The same subtraction for unbilled service slips, through
                                        // their SR account movements, which also survive the
                                        // account delete.
                                        AnaSayfa.Sorgu.CommandText = @"select SUM(Borc) - SUM(Alacak) Bakiye ,ISNULL(DovizID, 1) DovizID from CariHareketleri CH(NOLOCK) where CH.UstID IN(Select CAST(ID as nvarchar(50)) ServisID from ServisKayitlari SR(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = SR.ID)) <= 0 and SR.Silindi = 0 and CAST(SR.KayitTarihi as date) <= @BakiyeTarihi and SR.CariHareketineIslensin = 1 and CH.CariID = @CariID) and CH.Silindi = 0 and CH.Tip IN ('SR') group by DovizID";
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(CariID["CariID"]));
                                        SqlDataAdapter Adp3 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                        Adp3.Fill(TableServis2);
                                        foreach (DataRow Row in TableServis2.Rows)
                                        {
                                            DataRow drFirst = TableCariBakiye.Select(string.Format("DovizID = {0}", Row["DovizID"])).FirstOrDefault();
                                            drFirst["Bakiye"] = (Convert.ToDecimal(drFirst["Bakiye"]) - Convert.ToDecimal(Row["Bakiye"]));
                                        }
                                    }
                                    // Zero balances, including those brought to zero by the
                                    // subtractions above, get no opening row.
                                    foreach (DataRow BakiyeRow in TableCariBakiye.Rows)
                                    {
                                        if (Convert.ToDecimal(BakiyeRow["Bakiye"]) != 0)
                                        {
                                            AnaSayfa.Sorgu.Parameters.Clear();
                                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                            // Writes one opening account movement dated the day
                                            // after the cutoff, so the delete below, which removes
                                            // rows up to the cutoff, leaves it. BA is B for a
                                            // balance of 0 or more, otherwise A. With an empty
                                            // @DovizID the amount goes to Borc or Alacak,
                                            // otherwise to DovizBorc or DovizAlacak, always
                                            // positive: -150 with empty @DovizID gives BA A,
                                            // Alacak 150 and DovizHareketineIsle 0. The SELECT
                                            // groups movements up to the cutoff, so an account
                                            // without any gets no row.
                                            AnaSayfa.Sorgu.CommandText = @"

                                    Insert Into CariHareketleri
    (  [SubeID]
      ,[CariID]
      ,[Tarih]
      ,[VadeTarihi]
      ,[FisNo]
      ,[HareketTipi]
      ,[BA]
      ,[Borc]
      ,[Alacak]
      ,[DovizBorc]
      ,[DovizAlacak]
      ,[Kur]
      ,[DovizID]
      ,[DovizHareketineIsle]
      ,[Aciklama]
      ,[GrupKodu1ID]
      ,[PlasiyerID]
      ,[KayitTarihi]
      ,[KayitYapanKullanici]
      ,[DuzenlemeTarihi]
      ,[DuzenlemeYapanKullanici]
      ,[Silindi]
      ,[SilinenTarih]
      ,[SilenKullanici]
      ,[UstID]
      ,[Baglanti]
      ,[GuidID]
      ,[RefNo]
      ,[Tip])

	Select
        CH.SubeID,
        CH.CariID,
        @DevirTarihi Tarih,
        @DevirTarihi VadeTarihi,
		'' FisNo,
		'Devir' HareketTipi,
		CASE WHEN  @Bakiye >= 0 THEN 'B' ELSE 'A' END BA,
        CASE WHEN @Bakiye >= 0 and @DovizID = '' THEN @Bakiye ELSE 0 END Borc,
       CASE WHEN @Bakiye < 0 and @DovizID = '' THEN @Bakiye * -1 ELSE 0 END Alacak,CASE WHEN @Bakiye >= 0 and @DovizID <> '' THEN @Bakiye ELSE 0 END DovizBorc,CASE WHEN @Bakiye < 0 and @DovizID <> '' THEN @Bakiye * -1 ELSE 0 END DovizAlacak,
		0 Kur,@DovizID DovizID,CASE WHEN @DovizID = '' THEN 0 ELSE 1 END DovizHareketineIsle,
		'DEVİR KAYDI' Aciklama,
		NULL GrupKodu1ID,
        NULL PlasiyerID,
        @DevirTarihi KayitTarihi,
		'admin' KayitYapanKullanici,
		NULL DuzenlemeTarihi,
        NULL DuzenlemeYapanKullanici,
		0 Silindi,
		NULL SilinenTarih,
        NULL SilenKullanici,
		NULL UstID,
        NULL Baglanti,
		NULL GuidID,
        NULL RefNo,
		'CH' Tip
    from CariHareketleri CH(NOLOCK)
    Where CH.Silindi = 0  and CAST(Tarih as date) <= @Tarih and CH.CariID = @CariID
    Group by CH.SubeID, CH.CariID
        ";
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                            // The opening date is the cutoff plus one day, so a
                                            // cutoff on the last day of a month gives the first
                                            // day of the next month.
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@DevirTarihi", txtSonIslemTarihi.DateTime.AddDays(1).ToString("yyyy-MM-dd"));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(CariID["CariID"]));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Bakiye", Convert.ToDecimal(BakiyeRow["Bakiye"]));
                                            // A DovizID of "1" is sent as an empty string, which
                                            // routes the amount to Borc or Alacak with
                                            // DovizHareketineIsle 0; any other value is stored as
                                            // the row's currency and routes it to DovizBorc or
                                            // DovizAlacak.
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToString(BakiyeRow["DovizID"]) == "1" ? "" : Convert.ToString(BakiyeRow["DovizID"]));
                                            AnaSayfa.Sorgu.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                        // Burada Fatura tablosunda kaydedilecek sipariş,irsaliye,talep teklif haricindeki tüm faturalar işlenir.
                        Ekranda(() => progressBar1.Value++);
                        Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "İlgili belge geçmiş yıl kayıtları siliniyor...");
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Deletes every invoice dated up to the cutoff except kept waybills,
                        // orders and requests. Each list adds one NOT IN clause only when its box
                        // is checked and the list is not empty: with waybills 12 and 15 and no
                        // others, the text ends in "and FaturaID NOT IN (12,15)". The balance step
                        // above reads these invoices, so it must run first.
                        AnaSayfa.Sorgu.CommandText = @"Delete from Fatura Where CAST(FaturaTarihi as date) <= @Tarih " + (txtIrsaliyeleriAktar.Checked && IrsaliyeFaturaID != "" ? "and FaturaID NOT IN (" + IrsaliyeFaturaID + ")" : "") + @" " + (txtSiparisleriAktar.Checked && SiparisFaturaID != "" ? "and FaturaID NOT IN (" + SiparisFaturaID + ")" : "") + @" " + (txtTalepTeklifleriAktar.Checked && TalepTeklifFaturaID != "" ? "and FaturaID NOT IN (" + TalepTeklifFaturaID + ")" : "");
                        AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                        AnaSayfa.Sorgu.ExecuteNonQuery();

                        // The first branch deletes only slips that have an SR account movement up
                        // to the cutoff and are not in the kept list; the second deletes every
                        // slip registered up to the cutoff. In both, the detail rows in
                        // ServisFisIslemleri go first, while their parent slips still exist for
                        // the subquery. The first branch must also precede the account delete,
                        // because it finds slips through their CariHareketleri rows.
                        if (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar" && ServisFisID != "")
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "İlgili servis geçmiş yıl kayıtları siliniyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // The condition inside the string repeats the outer test, so here the
                            // NOT IN clause is always added.
                            AnaSayfa.Sorgu.CommandText = @"Delete from ServisFisIslemleri Where ServisFisID IN (Select ID from ServisKayitlari Where ID IN (select UstID from CariHareketleri Where CAST(Tarih as date) <= @Tarih and Tip IN('SR')) " + (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar" && ServisFisID != "" ? "and ID NOT IN (" + ServisFisID + ")" : "") + @")
                                                            Delete from ServisKayitlari Where ID IN (select UstID from CariHareketleri Where CAST(Tarih as date) <= @Tarih and Tip IN('SR')) " + (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar" && ServisFisID != "" ? "and ID NOT IN (" + ServisFisID + ")" : "");
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }
                        else if (txtServisAktar.Text == "Servis Fişlerini Aktarma")
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "İlgili servis geçmiş yıl kayıtları siliniyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.Sorgu.CommandText = @"Delete from ServisFisIslemleri Where ServisFisID IN (Select ID from ServisKayitlari Where CAST(KayitTarihi as date) <= @Tarih)
                                                            Delete from ServisKayitlari Where CAST(KayitTarihi as date) <= @Tarih";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }

                        Ekranda(() => progressBar1.Value++);
                        Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Cari hareketlerinin geçmiş yıl kayıtları siliniyor...");
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Removes all account movements up to the cutoff except those of kept
                        // waybills and service slips. The opening rows written above carry the
                        // next day's date and are not touched.
                        AnaSayfa.Sorgu.CommandText = @"Delete from CariHareketleri Where CAST(Tarih as date) <= @Tarih " + (txtIrsaliyeleriAktar.Checked && IrsaliyeCariID != "" ? "and CariHareketleriID NOT IN (" + IrsaliyeCariID + ")" : "") + @" " + (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar" && ServisCariID != "" ? "and CariHareketleriID NOT IN (" + ServisCariID + ")" : "");
                        AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                        AnaSayfa.Sorgu.ExecuteNonQuery();

                        // Collects the kept own-cheque lists into one string and the kept
                        // customer-cheque lists into another, each item followed by a comma. For
                        // example "3,4" and "8" give "3,4,8,", and TrimEnd(',') later drops the
                        // last comma. Without the main cheque box every sub-list is empty, so both
                        // strings are empty.
                        string CekSenetHareketIDSirala = (txtK_IadeCekler.Checked && K_IadeCekID != "" ? K_IadeCekID + "," : "") + (txtK_OdenenCekler.Checked && K_OdenenCekID != "" ? K_OdenenCekID + "," : "") + (txtK_OdenmeyenCekler.Checked && K_OdenmeyenCekID != "" ? K_OdenmeyenCekID + "," : "");
                        string CekSenetHareketIDSirala1 = (txtM_Ciro.Checked && M_CiroID != "" ? M_CiroID + "," : "") + (txtM_IadeCekler.Checked && M_IadeCekID != "" ? M_IadeCekID + "," : "") + (txtM_Portfoy.Checked && M_PortfoyID != "" ? M_PortfoyID + "," : "") + (txtM_TahsilEdilenler.Checked && M_TahsilEdilenID != "" ? M_TahsilEdilenID + "," : "");
                        if (txtCekSenetAktar.Checked && CekSenetHareketIDSirala != "")
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // The rows to delete are limited to Tip 'CS' and to movements whose
                            // UstID, the cheque they were posted for, is in the trimmed list. The
                            // @Tarih parameter is added but does not appear in this statement.
                            AnaSayfa.Sorgu.CommandText = @"Delete from CariHareketleri Where 1=1 " + (txtCekSenetAktar.Checked && CekSenetHareketIDSirala != "" ? "and UstID IN (" + CekSenetHareketIDSirala.TrimEnd(',') + ") and Tip ='CS'" : "");
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }
                        if (txtCekSenetAktar.Checked && CekSenetHareketIDSirala1 != "")
                        {
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // The same removal of CS account movements, for the kept customer
                            // cheques.
                            AnaSayfa.Sorgu.CommandText = @"Delete from CariHareketleri Where 1=1 " + (txtCekSenetAktar.Checked && CekSenetHareketIDSirala1 != "" ? "and UstID IN (" + CekSenetHareketIDSirala1.TrimEnd(',') + ") and Tip ='CS'" : "");
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }
                        // Stock balances are carried only when this box is checked; the old stock
                        // movements are deleted afterwards in either case.
                        if (txtStokBakiyeleriniAktar.Checked)
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Stok Bakiyeleri Hesaplanıyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.Sorgu.CommandText = "select StokID from Stoklar (NOLOCK) Where Silindi = 0";
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Stok Bakiyeleri İşleniyor...");
                            using (DataTable tableStok = new DataTable())
                            {
                                ProgressBar Progress = progressBar2;
                                SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                Adp1.Fill(tableStok);
                                Ekranda(() => Progress.Value = 0);
                                Ekranda(() => Progress.Maximum = tableStok.Rows.Count);
                                string MaliyetHesapTipi = "";
                                // Maps the chosen costing option to the code passed to
                                // dbo.StokMaliyetHesapla; any other text leaves an empty code.
                                if (txtStokKartiFiyatSecimi.Text == "Ağırlıklı Ortalama") MaliyetHesapTipi = "AAO";
                                else if (txtStokKartiFiyatSecimi.Text == "Alış Fiyat 1") MaliyetHesapTipi = "AF1";
                                else if (txtStokKartiFiyatSecimi.Text == "Son Alış Fiyatı") MaliyetHesapTipi = "SAF";
                                else if (txtStokKartiFiyatSecimi.Text == "İlk Alış Fiyatı") MaliyetHesapTipi = "IAF ";
                                foreach (DataRow BakiyeCari in tableStok.Rows)
                                {
                                    Ekranda(() => Progress.Value++);
                                    Ekranda(() => lblIslem22.Text = Progress.Maximum.ToString() + "/" + Progress.Value + " işleniyor...");
                                    DataTable TableCariBakiye = new DataTable();
                                    AnaSayfa.Sorgu.Parameters.Clear();
                                    AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                    // Turns DepoID 0 into NULL before each balance query, so those
                                    // movements fall under the query's DepoID IS NULL branch; it
                                    // runs once per stock item inside the loop.
                                    AnaSayfa.Sorgu.CommandText = "Update StokHareketleri Set DepoID = null where DepoID = 0";
                                    AnaSayfa.Sorgu.ExecuteNonQuery();
                                    AnaSayfa.Sorgu.Parameters.Clear();
                                    AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                    // Returns one row with DepoID 0 for movements without a depot
                                    // plus one row per non-deleted depot, each with the item's
                                    // unit, name and net processed quantity up to the cutoff,
                                    // where G adds and any other GC subtracts. With two
                                    // non-deleted depots an item yields three rows, some possibly
                                    // zero.
                                    AnaSayfa.Sorgu.CommandText = @"Select 
	                                                               0 DepoID,
	                                                               (select OlcuBirimi from Stoklar S(NOLOCK) where S.StokID = @StokID) Birim,
                                                                   (select StokIsim from Stoklar S(NOLOCK) where S.StokID = @StokID) StokIsim,
	                                                               ISNULL((Select SUM(CASE WHEN GC='G' THEN TemelMiktar ELSE -1*TemelMiktar END) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Islenmis = 1 and CAST(IslemTarihi as date) <= @BakiyeTarihi and SH.StokID = @StokID and SH.DepoID IS NULL),0) Bakiye
	                                                               UNION ALL
                                                                   Select 
	                                                               D.DepoID,
	                                                               (select OlcuBirimi from Stoklar S(NOLOCK) where S.StokID = @StokID) Birim,
                                                                   (select StokIsim from Stoklar S(NOLOCK) where S.StokID = @StokID) StokIsim,
	                                                               ISNULL((Select SUM(CASE WHEN GC='G' THEN TemelMiktar ELSE -1*TemelMiktar END) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.Islenmis = 1 and CAST(IslemTarihi as date) <= @BakiyeTarihi and SH.StokID = @StokID and SH.DepoID = ISNULL(D.DepoID,0)),0) Bakiye
	                                                               From Depolar D(NOLOCK)
	                                                               Where d.Silindi = 0";
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(BakiyeCari["StokID"]));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                    SqlDataAdapter Adp2 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                    Adp2.Fill(TableCariBakiye);
                                    //irsaliyeye kayıt varsa stok bakiyeyi işlerken düşülecek miktarı düşürüyoruz.
                                    if (txtIrsaliyeleriAktar.Checked && IrsaliyeFaturaID != "")
                                    {
                                        DataTable TableIrsaliye1 = new DataTable();
                                        AnaSayfa.Sorgu.Parameters.Clear();
                                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                        // Nets the SI and AI stock movements of kept waybills per
                                        // depot, with NULL depots mapped to 0 so they meet the 0
                                        // row above, and subtracts them from that depot's balance,
                                        // since these movements survive the stock delete. Waybills
                                        // are selected here by StokHareketineIslensin rather than
                                        // CariHareketineIslensin.
                                        AnaSayfa.Sorgu.CommandText = @"select SUM(CASE WHEN GC='G' THEN TemelMiktar ELSE -1*TemelMiktar END) Bakiye ,ISNULL(DepoID, 0) DepoID from StokHareketleri SH(NOLOCK) where SH.UstID IN(Select CAST(FaturaID as nvarchar(50)) FaturaID from Fatura F(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = F.FaturaID)) <= 0 and F.Silindi = 0 and F.FaturaTuru IN('AI','SI') and CAST(F.FaturaTarihi as date) <= @BakiyeTarihi and F.StokHareketineIslensin = 1 and SH.StokID = @StokID) and SH.Silindi = 0 and SH.Tip IN ('SI','AI') group by DepoID";
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(BakiyeCari["StokID"]));
                                        SqlDataAdapter Adp3 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                        Adp3.Fill(TableIrsaliye1);
                                        foreach (DataRow Row in TableIrsaliye1.Rows)
                                        {
                                            // The depot has to appear among the balance rows for
                                            // this lookup to find a row to adjust.
                                            DataRow drFirst = TableCariBakiye.Select(string.Format("DepoID = {0}", Row["DepoID"])).FirstOrDefault();
                                            drFirst["Bakiye"] = (Convert.ToDecimal(drFirst["Bakiye"]) - Convert.ToDecimal(Row["Bakiye"]));
                                        }
                                    }
                                    if (txtServisAktar.Text == "Faturalaştırılmamış Servis Fişlerini Aktar" && ServisFisID != "")
                                    {
                                        DataTable TableServis2 = new DataTable();
                                        AnaSayfa.Sorgu.Parameters.Clear();
                                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                        // The same subtraction for SR movements of kept service
                                        // slips. Movements of type SR are never removed by the
                                        // stock delete below.
                                        AnaSayfa.Sorgu.CommandText = @"select SUM(CASE WHEN GC='G' THEN TemelMiktar ELSE -1*TemelMiktar END) Bakiye ,ISNULL(DepoID, 0) DepoID from StokHareketleri SH(NOLOCK) where SH.UstID IN(Select CAST(ID as nvarchar(50)) ServisID from ServisKayitlari SR(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = SR.ID)) <= 0 and SR.Silindi = 0 and CAST(SR.KayitTarihi as date) <= @BakiyeTarihi and SR.StokHareketineIslensin = 1 and SH.StokID = @StokID) and SH.Silindi = 0 and SH.Tip IN ('SR') group by DepoID";
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(BakiyeCari["StokID"]));
                                        SqlDataAdapter Adp3 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                        Adp3.Fill(TableServis2);
                                        foreach (DataRow Row in TableServis2.Rows)
                                        {
                                            DataRow drFirst = TableCariBakiye.Select(string.Format("DepoID = {0}", Row["DepoID"])).FirstOrDefault();
                                            drFirst["Bakiye"] = (Convert.ToDecimal(drFirst["Bakiye"]) - Convert.ToDecimal(Row["Bakiye"]));
                                        }
                                    }
                                    if (txtSiparisleriAktar.Checked && SiparisFaturaID != "")
                                    {
                                        DataTable TableIrsaliye1 = new DataTable();
                                        AnaSayfa.Sorgu.Parameters.Clear();
                                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                        // Orders adjust stock balances through their SO and MO
                                        // movements, although they take no part in the account
                                        // balances.
                                        AnaSayfa.Sorgu.CommandText = @"select SUM(CASE WHEN GC='G' THEN TemelMiktar ELSE -1*TemelMiktar END) Bakiye ,ISNULL(DepoID, 0) DepoID from StokHareketleri SH(NOLOCK) where SH.UstID IN(Select CAST(FaturaID as nvarchar(50)) FaturaID from Fatura F(NOLOCK) where (select ISNULL(SUM(SH.TemelMiktar),0) From StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and SH.BaglantiID > 0 and SH.Tip IN ('SI','SF','AI','AF') and SH.BaglantiID IN (Select S1.StokHareketleriID From StokHareketleri S1(NOLOCK) Where  SH.BaglantiID > 0 and  S1.UstID = F.FaturaID)) <= 0 and F.Silindi = 0 and F.FaturaTuru IN('SO','MO') and CAST(F.FaturaTarihi as date) <= @BakiyeTarihi and F.StokHareketineIslensin = 1 and SH.StokID = @StokID) and SH.Silindi = 0 and SH.Tip IN ('SO','MO') group by DepoID";
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                        AnaSayfa.Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(BakiyeCari["StokID"]));
                                        SqlDataAdapter Adp3 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                        Adp3.Fill(TableIrsaliye1);
                                        foreach (DataRow Row in TableIrsaliye1.Rows)
                                        {
                                            DataRow drFirst = TableCariBakiye.Select(string.Format("DepoID = {0}", Row["DepoID"])).FirstOrDefault();
                                            drFirst["Bakiye"] = (Convert.ToDecimal(drFirst["Bakiye"]) - Convert.ToDecimal(Row["Bakiye"]));
                                        }
                                    }
                                    foreach (DataRow BakiyeRow in TableCariBakiye.Rows)
                                    {
                                        // Only nonzero depot balances get an opening row; the cost
                                        // is fetched for each such row, though it depends only on
                                        // the item and the costing code.
                                        if (Convert.ToDecimal(BakiyeRow["Bakiye"]) != 0)
                                        {
                                            AnaSayfa.Sorgu.Parameters.Clear();
                                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                            // dbo.StokMaliyetHesapla returns the unit cost for the
                                            // item under the chosen code, and ExecuteScalar takes
                                            // the first column of its single row. The result
                                            // becomes both Fiyat and KdvsizIndirimliBirimFiyat on
                                            // the opening row.
                                            AnaSayfa.Sorgu.CommandText = @"select dbo.StokMaliyetHesapla(@StokID, @Tip) Maliyet";
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(BakiyeCari["StokID"]));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tip", MaliyetHesapTipi);
                                            decimal Fiyat = Convert.ToDecimal(AnaSayfa.Sorgu.ExecuteScalar());

                                            AnaSayfa.Sorgu.Parameters.Clear();
                                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                            // Writes one opening stock movement per nonzero depot
                                            // balance, dated the day after the cutoff so the stock
                                            // delete leaves it. GC is G for a positive balance and
                                            // C otherwise, quantities are stored positive and
                                            // Tutar is quantity times cost: -4 at a cost of 12.5
                                            // gives GC C, Miktar 4 and Tutar 50. Islenmis is 1, so
                                            // the row counts in later balances. The SELECT needs a
                                            // processed movement of the item up to the cutoff, or
                                            // nothing is inserted.
                                            AnaSayfa.Sorgu.CommandText = @"
    Insert Into StokHareketleri
	(KdvsizIndirimliBirimFiyat,Tip,Sira,GercekSira,SubeID,StokID,Barkod,StokIsim,IslemTarihi,BelgeNo,BelgeTipi,DepoID,Plasiyer,GrupKodu1ID,GC,
	Miktar,
	Birim,
	TemelMiktar,
	TemelBirim,Fiyat,Tutar,
	DovizFiyat,DovizID,DovizTutar,Aciklama,Kur,Kdv,KdvDahil,
	Iskonto1,Iskonto2,Iskonto3,Iskonto4,Iskonto5,Iskonto6,
	Vade,TevkifatPay,TevkifatPayda,Aciklama1,Aciklama2,Aciklama3,Aciklama4,
	KdvliBirimFiyat,KdvliTutar,KdvsizBirimFiyat,IndirimliTutar,IndirimTutari,KdvliIndirimliTutar,KdvTutari,
	Islenmis,UstID,Seri,BaglantiID,BaglantiBelgeNo,MaliyetFiyati,	GuidID,KayitTarihi,KayitYapanKullanici,
	DuzenlemeTarihi,DuzenlemeYapanKullanici,Silindi,SilenKullanici,SilinenTarih)

	
	Select @Fiyat KdvsizIndirimliBirimFiyat,'SH' Tip,0 Sira,NULL GercekSira,SH.SubeID,SH.StokID,NULL Barkod,@StokIsim,@DevirTarihi IslemTarihi,'' BelgeNo,'Devir Kaydı' BelgeTipi,@DepoID,NULL Plasiyer,NULL GrupKodu1ID,CASE WHEN  @Bakiye > 0 THEN 'G' ELSE 'C' END GC,
	CASE WHEN  @Bakiye > 0 THEN @Bakiye ELSE -1*@Bakiye END Miktar,@OlcuBirimi,
	CASE WHEN  @Bakiye > 0 THEN @Bakiye ELSE -1*@Bakiye END TemelMiktar,@OlcuBirimi TemelBirim,@Fiyat Fiyat,((CASE WHEN  @Bakiye > 0 THEN @Bakiye ELSE -1*@Bakiye END) * @Fiyat) Tutar,
	0 DovizFiyat,NULL DovizID,0 DovizTutar, 'DEVİR KAYDI' Aciklama,0 Kur,0 Kdv, NULL KdvDahil,
	NULL Iskonto1,NULL Iskonto2, NULL ISkonto3, NULL Iskonto4, NULL Iskonto5, NULL Iskonto6,
	NULL Vade,NULL TevkifatPay,NULL TevkifatPayda,NULL Aciklama1,NULL Aciklama2, NULL Aciklams3, NULL Aciklama4, 
	NULL KdvliBirimFiyat, NULL KdvliTutar, 0 KdvsizBirimFiyat,NULL IndirimliTutar,NULL IndirimTutari, 0 KdvliIndirimliTutar,NULL KdvTutari,
	1 Islenmis,NULL UstID,NULL Seri, NULL BaglantiID, NULL BaglantiBelgeNo,0 MaliyetFiyati,'' GuidID,@DevirTarihi KayitTarihi,'admin' KayitYapanKullanici,
	NULL DuzenlemeTarihi, NULL DuzenlemeYapanKullanici,0 Silindi, NULL SilenKullanici, NULL SilinenTarih
	from StokHareketleri SH(NOLOCK) Where SH.Silindi = 0 and CAST(IslemTarihi as date) <= @Tarih and SH.Islenmis = 1 and SH.StokID IS NOT NULL and SH.StokID = @StokID
	Group by SH.SubeID,SH.StokID

        ";
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@DevirTarihi", txtSonIslemTarihi.DateTime.AddDays(1).ToString("yyyy-MM-dd"));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(BakiyeCari["StokID"]));
                                            // Depot 0 is sent as an empty string; any opening row
                                            // that ends up with DepoID 0 is set to NULL by the
                                            // update just before the commit.
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@DepoID", Convert.ToString(BakiyeRow["DepoID"]) == "0" ? "" : Convert.ToString(BakiyeRow["DepoID"]));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Bakiye", Convert.ToDecimal(BakiyeRow["Bakiye"]));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@OlcuBirimi", Convert.ToString(BakiyeRow["Birim"]));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(BakiyeRow["StokIsim"]));
                                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Fiyat", Fiyat);
                                            AnaSayfa.Sorgu.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                        Ekranda(() => progressBar1.Value++);
                        Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Stok hareketlerinin geçmiş yıl kayıtları siliniyor...");

                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Deletes stock movements up to the cutoff except service movements (Tip
                        // SR) and the lines of kept waybills, orders and requests; each kept list
                        // adds a NOT IN over the movements whose UstID is one of those documents.
                        // The FORCE ORDER hint is appended only with the request clause, which is
                        // the last part of the statement.
                        AnaSayfa.Sorgu.CommandText = @"Delete from StokHareketleri Where CAST(IslemTarihi as date) <= @Tarih and Tip <> 'SR'
                                                        " + (txtIrsaliyeleriAktar.Checked && IrsaliyeFaturaID != "" ? "and StokHareketleriID NOT IN (Select StokHareketleriID from StokHareketleri SH(NOLOCK) where   SH.UstID IN (select FaturaID from Fatura F(NOLOCK) where F.FaturaID IN (" + IrsaliyeFaturaID + ") and F.FaturaTuru IN ('AI','SI')))" : "") + @"
                                                        " + (txtSiparisleriAktar.Checked && SiparisFaturaID != "" ? "and StokHareketleriID NOT IN (Select StokHareketleriID from StokHareketleri SH(NOLOCK) where    SH.UstID IN (select FaturaID from Fatura F(NOLOCK) where F.FaturaID IN (" + SiparisFaturaID + ") and F.FaturaTuru IN ('SO','MO')))" : "") + @"
                                                        " + (txtTalepTeklifleriAktar.Checked && TalepTeklifFaturaID != "" ? "and StokHareketleriID NOT IN (Select StokHareketleriID from StokHareketleri SH(NOLOCK) where SH.UstID IN (select FaturaID from Fatura F(NOLOCK) where F.FaturaID IN (" + TalepTeklifFaturaID + ") and F.FaturaTuru IN ('TL','TK'))) OPTION	(FORCE ORDER)" : "");
                        AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                        AnaSayfa.Sorgu.ExecuteNonQuery();

                        // Cash box balances are carried only when checked; the old cash movements
                        // are deleted right after in either case.
                        if (txtKasaBakiyeleriniAktar.Checked)
                        {
                            Ekranda(() => progressBar2.Value = 0);
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Kasa Bakiyeleri Hesaplanıyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Nets each box per currency up to the cutoff, G adding and any other
                            // type subtracting; the HAVING drops zero balances, so every row
                            // returned needs an opening movement.
                            AnaSayfa.Sorgu.CommandText = @"
select KasaID,DovizID,SUM(CASE WHEN HareketTipi='G' THEN Tutar ELSE -1*Tutar END) Bakiye 
from KasaHareketleri (NOLOCK) 
Where Silindi = 0 and CAST(IslemTarihi as date) <= @Tarih
Group By DovizID,KasaID 
Having SUM(CASE WHEN HareketTipi='G' THEN Tutar ELSE -1*Tutar END) <> 0 
";
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Kasa Bakiyeleri İşleniyor...");
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            using (DataTable tableKasa = new DataTable())
                            {
                                ProgressBar Progress = progressBar2;
                                SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                Adp1.Fill(tableKasa);
                                Ekranda(() => Progress.Value = 0);
                                Ekranda(() => Progress.Maximum = tableKasa.Rows.Count);
                                foreach (DataRow BakiyeKasa in tableKasa.Rows)
                                {
                                    Ekranda(() => Progress.Value++);
                                    Ekranda(() => lblIslem22.Text = Progress.Maximum.ToString() + "/" + Progress.Value + " işleniyor...");
                                    AnaSayfa.Sorgu.Parameters.Clear();
                                    AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                    // The absolute amount goes into Tutar, and HareketTipi gives its
                                    // direction. A NULL currency marks the row as non-foreign.
                                    // Rows are grouped by SubeID and KasaID, so a box with several
                                    // currencies gets one insert per currency row from the outer
                                    // query.
                                    AnaSayfa.Sorgu.CommandText = @"
    Insert Into KasaHareketleri
	(SubeID,
	 KasaID,
	 IslemTarihi,
	 Tip,
	 HareketTipi,
	 IslemTipi,
	 BelgeNo,
	 Aciklama,
	 Tutar,
	 Dovizli,
	 DovizTutar,
	 DovizID,
	 Kur,
	 RaporKoduID,
	 Plasiyer,
	 KayitTarihi,
	 KayitYapanKullanici,
	 DuzenlemeTarihi,
	 DuzenlemeYapanKullanici,
	 Silindi,
	 SilenKullanici,
	 SilinenTarih,
	 UstID,
	 GuidID,
	 RefNo,
	 Devir)

	Select 
	 SubeID,
	 KasaID,
	 @DevirTarihi IslemTarihi,
	 'KH' Tip,
	 (
		CASE WHEN @Bakiye >= 0 THEN 'G' ELSE 'C' END
	 ) HareketTipi,
	 'Devir' IslemTipi,
	 '' BelgeNo,
	 'DEVİR KAYDI' Aciklama,
	 ABS(@Bakiye) Tutar,
	 (CASE WHEN @DovizID IS NULL THEN 0 ELSE 1 END) Dovizli,
	 0 DovizTutar,
	 @DovizID DovizID,
	 0 Kur,
	 NULL RaporKoduID,
	 NULL Plasiyer,
	 @DevirTarihi KAyitTarihi,
	 'admin' KayitYapanKullanici,
	 NULL DuzenlemeTarihi,
	 NULL DuzenlemeYapanKullanici,
	 0 Silindi,
	 NULL SilenKullanici,
	 NULL SilinenTarih,
	 NULL UstID,
	 NULL GuidID,
	 NULL RefNo,
	 0 Devir
	From KasaHareketleri (NOLOCK) 
	Where Silindi = 0  and CAST(IslemTarihi as date) <= @Tarih and KasaID = @KasaID
	Group by SubeID,KasaID

        ";
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(BakiyeKasa["KasaID"]));
                                    // DovizID is passed through as read, so a DBNull from the
                                    // query reaches the server as NULL. Bakiye keeps its sign for
                                    // the insert to pick the direction: +500 gives HareketTipi G
                                    // and Tutar 500, -80 gives C and 80.
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@DovizID", BakiyeKasa["DovizID"]);
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@DevirTarihi", txtSonIslemTarihi.DateTime.AddDays(1).ToString("yyyy-MM-dd"));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@Bakiye", Convert.ToDecimal(BakiyeKasa["Bakiye"]));
                                    AnaSayfa.Sorgu.ExecuteNonQuery();
                                }
                            }
                        }
                        Ekranda(() => progressBar1.Value++);
                        Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Kasa hareketlerinin geçmiş yıl kayıtları siliniyor...");
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Runs whether or not cash balances were carried; opening rows dated the
                        // day after the cutoff stay.
                        AnaSayfa.Sorgu.CommandText = @"Delete from KasaHareketleri Where CAST(IslemTarihi as date) <= @Tarih";
                        AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                        AnaSayfa.Sorgu.ExecuteNonQuery();

                        if (txtBankaBakiyeleriniAktar.Checked)
                        {
                            Ekranda(() => progressBar2.Value = 0);
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Banka Bakiyeleri Hesaplanıyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // Bank balances are netted per account only, with no split by
                            // currency, and the HAVING drops accounts whose net is zero.
                            AnaSayfa.Sorgu.CommandText = @"
select HesapID,SUM(CASE WHEN GC='G' THEN Tutar ELSE -1*Tutar END) Bakiye 
from BankaHareketleri (NOLOCK) 
Where Silindi = 0 and CAST(IslemTarihi as date) <= @Tarih
Group By HesapID 
Having SUM(CASE WHEN GC='G' THEN Tutar ELSE -1*Tutar END) <> 0 
";
                            Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Banka Bakiyeleri İşleniyor...");
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            using (DataTable tableKasa = new DataTable())
                            {
                                ProgressBar Progress = progressBar2;
                                SqlDataAdapter Adp1 = new SqlDataAdapter(AnaSayfa.Sorgu);
                                Adp1.Fill(tableKasa);
                                Ekranda(() => Progress.Value = 0);
                                Ekranda(() => Progress.Maximum = tableKasa.Rows.Count);
                                foreach (DataRow BakiyeKasa in tableKasa.Rows)
                                {
                                    Ekranda(() => Progress.Value++);
                                    Ekranda(() => lblIslem22.Text = Progress.Maximum.ToString() + "/" + Progress.Value + " işleniyor...");
                                    AnaSayfa.Sorgu.Parameters.Clear();
                                    AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                    AnaSayfa.Sorgu.CommandText = @"
    Insert Into BankaHareketleri
	(
		HesapID,		Tip,		Tip2,		IslemTarihi,
		BelgeNo,		IslemTipi,		GC,		Tutar,		Tutar2,
		IslemMasrafi,		RaporKodu1ID,		Aciklama,		IslemID,		IslemHesapNo,
		IslemIBAN,		KayitTarihi,		KayitYapanKullanici,		DuzenlemeTarihi,		DuzenlemeYapanKullanici,
		Silindi,		SilinenTarih,		SilenKullanici,		[Guid],		RefNo,
		UstID,		Kur,		DovizID,		
		Dovizli,		DovizTutar,		EkDurum
	)

	Select 
	 HesapID,	 'BH' Tip,	 'H' Tip2,	 @DevirTarihi IslemTarihi,
	 '' BelgeNo,	 'Devir' IslemTipi,
	 (
		@HareketTipi
	 ) GC,	@Bakiye Tutar,	 0 Tutar2,
	 0 IslemMasrafi,	 NULL RaporKodu1ID,	 'DEVİR KAYDI' Aciklama,	 -1 IslemID,	 NULL IslemHesapNo,
	 NULL IslemIBAN,	 @DevirTarihi KayitTarihi,	 'admin' KayitYapanKullanici,	 NULL DuzenlemeTarihi,	 NULL DuzenlemeYapanKullanici,
	 0 Silindi,	 NULL SilenKullanici,	 NULL SilinenTarih,	 NULL [Guid],	 NULL RefNo,
	 NULL UstID,	 0 Kur,	 NULL DovizID, 
	 0 Dovizli,	 0 DovizTutar,	 '1' EkDurum
	 From BankaHareketleri (NOLOCK) 
	Where Silindi = 0 and CAST(IslemTarihi as date) <= @Tarih and HesapID = @HesapID
	Group by HesapID

        ";
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(BakiyeKasa["HesapID"]));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@DevirTarihi", txtSonIslemTarihi.DateTime.AddDays(1).ToString("yyyy-MM-dd"));
                                    // As with cash, a bank carry-forward stores the absolute
                                    // amount, with direction in GC. For example, -250 gives GC 'C'
                                    // and Tutar 250. All bank carry-forward rows are written
                                    // without a currency.
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@Bakiye", Math.Abs(Convert.ToDecimal(BakiyeKasa["Bakiye"])));
                                    AnaSayfa.Sorgu.Parameters.AddWithValue("@HareketTipi", (Convert.ToDecimal(BakiyeKasa["Bakiye"]) >= 0 ? "G" : "C"));
                                    AnaSayfa.Sorgu.ExecuteNonQuery();
                                }
                            }
                        }

                        Ekranda(() => progressBar1.Value++);
                        Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Banka hareketlerinin geçmiş yıl kayıtları siliniyor...");
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Runs whether or not bank balances were carried; opening rows dated the
                        // day after the cutoff stay.
                        AnaSayfa.Sorgu.CommandText = @"Delete from BankaHareketleri Where CAST(IslemTarihi as date) <= @Tarih";
                        AnaSayfa.Sorgu.Parameters.AddWithValue("@Tarih", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                        AnaSayfa.Sorgu.ExecuteNonQuery();

                        // If some own cheques are kept, deletes the other own cheques and notes
                        // maturing by the cutoff, operations first and then the cheques; otherwise
                        // every own cheque maturing by the cutoff goes. Cheques maturing after the
                        // cutoff are left by both branches.
                        if (txtCekSenetAktar.Checked && CekSenetHareketIDSirala != "")
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Çek Senet hareketlerinin geçmiş yıl kayıtları siliniyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.Sorgu.CommandText = @"Delete From CekSenetIslemler WHERE CekSenetID IN (Select ID from CekSenet Where Silindi = 0 and ID NOT IN (" + CekSenetHareketIDSirala.TrimEnd(',') + @") and VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Kendi Çekim','Kendi Senedim'))
                                                            Delete from CekSenet Where Silindi = 0 and ID NOT IN (" + CekSenetHareketIDSirala.TrimEnd(',') + @") and VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Kendi Çekim','Kendi Senedim')";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }
                        else
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Çek Senet hareketlerinin geçmiş yıl kayıtları siliniyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.Sorgu.CommandText = @"Delete From CekSenetIslemler Where CekSenetID IN (Select ID from CekSenet Where Silindi = 0 and VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Kendi Çekim','Kendi Senedim'))
                                                            Delete from CekSenet Where VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Kendi Çekim','Kendi Senedim') ";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }

                        // The same two cases for customer cheques and notes, using the customer
                        // list.
                        if (txtCekSenetAktar.Checked && CekSenetHareketIDSirala1 != "")
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Çek Senet hareketlerinin geçmiş yıl kayıtları siliniyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.Sorgu.CommandText = @"Delete From CekSenetIslemler WHERE CekSenetID IN (Select ID from CekSenet Where Silindi = 0 and ID NOT IN (" + CekSenetHareketIDSirala1.TrimEnd(',') + @") and VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi'))
                                                            Delete from CekSenet Where Silindi = 0 and ID NOT IN (" + CekSenetHareketIDSirala1.TrimEnd(',') + @") and VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi')";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }
                        else
                        {
                            Ekranda(() => progressBar1.Value++);
                            Ekranda(() => lblIslem22.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " " + "Çek Senet hareketlerinin geçmiş yıl kayıtları siliniyor...");
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            AnaSayfa.Sorgu.CommandText = @"Delete From CekSenetIslemler Where CekSenetID IN (Select ID from CekSenet Where Silindi = 0 and VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi'))
                                                            Delete from CekSenet Where VadeTarihi <= @BakiyeTarihi and IslemTuru IN ('Müşteri Çeki','Müşteri Senedi') ";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtSonIslemTarihi.DateTime.ToString("yyyy-MM-dd"));
                            AnaSayfa.Sorgu.ExecuteNonQuery();
                        }

                        //Son olarak Yemek Sepetten geçen, Hatalarım, Yemek Siparişleri ile ilgili kayıtları siliyoruz.
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // CarilerBakiye is emptied and rebuilt from the movements left after the
                        // deletes, so its figures come from the opening rows and the kept
                        // documents.
                        AnaSayfa.Sorgu.CommandText = @"delete from CarilerBakiye";
                        AnaSayfa.Sorgu.ExecuteNonQuery();

                        DataTable TableCari1 = new DataTable();
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // The account list is read again here, inside the transaction and after
                        // every delete.
                        AnaSayfa.Sorgu.CommandText = "select CariID from Cariler C(NOLOCK) where C.Silindi = 0";
                        SqlDataAdapter Adp4 = new SqlDataAdapter(AnaSayfa.Sorgu);
                        Adp4.Fill(TableCari1);
                        Ekranda(() => progressBar1.Value++);
                        Ekranda(() => lblIslem11.Text = progressBar1.Maximum.ToString() + "/" + progressBar1.Value + " Cari Bakiyeleri Hesaplanıyor...");
                        ProgressBar Progress1 = progressBar2;
                        Ekranda(() => Progress1.Value = 0);
                        Ekranda(() => Progress1.Maximum = TableCari1.Rows.Count);
                        foreach (DataRow CariID in TableCari1.Rows)
                        {
                            Ekranda(() => Progress1.Value++);
                            Ekranda(() => lblIslem22.Text = Progress1.Maximum.ToString() + "/" + Progress1.Value + " işleniyor...");
                            DataTable Tablecari = new DataTable();
                            AnaSayfa.Sorgu.Parameters.Clear();
                            AnaSayfa.Sorgu.CommandType = CommandType.Text;
                            // For each currency flagged Sec = 1, sums the account's debits and
                            // credits. Movements without foreign posting count under the currency
                            // whose DovizKod is TL, using Borc and Alacak; foreign ones count
                            // under their own DovizID, using DovizBorc and DovizAlacak. Bakiye is
                            // Borc minus Alacak, so 100 debit and 40 credit give 60. Every flagged
                            // currency yields a row, zero or not.
                            AnaSayfa.Sorgu.CommandText = @"Select 
D.DovizID,
ISNULL((Select ISNULL(SUM(CASE WHEN ISNULL(CH.DovizHareketineIsle,0) = 0 THEN CH.Borc ELSE CH.DovizBorc END),0) From CariHareketleri CH(NOLOCK) Where CH.Silindi = 0 and CH.CariID = @CariID		and CASE WHEN CH.DovizHareketineIsle = 1 THEN CH.DovizId ELSE (Select D1.DovizID From Dovizler D1(NOLOCK) Where D1.Silindi = 0 and D1.DovizKod = 'TL') END = D.DovizID),0) Borc,
ISNULL((Select ISNULL(SUM(CASE WHEN ISNULL(CH.DovizHareketineIsle,0) = 0 THEN CH.Alacak ELSE CH.DovizAlacak END),0) From CariHareketleri CH(NOLOCK) Where CH.Silindi = 0 and CH.CariID = @CariID	and CASE WHEN CH.DovizHareketineIsle = 1 THEN CH.DovizId ELSE (Select D1.DovizID From Dovizler D1(NOLOCK) Where D1.Silindi = 0 and D1.DovizKod = 'TL') END = D.DovizID),0) Alacak,
ISNULL((Select ISNULL(SUM(CASE WHEN ISNULL(CH.DovizHareketineIsle,0) = 0 THEN CH.Borc ELSE CH.DovizBorc END),0) From CariHareketleri CH(NOLOCK) Where CH.Silindi = 0 and CH.CariID = @CariID		and CASE WHEN CH.DovizHareketineIsle = 1 THEN CH.DovizId ELSE (Select D1.DovizID From Dovizler D1(NOLOCK) Where D1.Silindi = 0 and D1.DovizKod = 'TL') END = D.DovizID),0) -
ISNULL((Select ISNULL(SUM(CASE WHEN ISNULL(CH.DovizHareketineIsle,0) = 0 THEN CH.Alacak ELSE CH.DovizAlacak END),0) From CariHareketleri CH(NOLOCK) Where CH.Silindi = 0 and CH.CariID = @CariID	and CASE WHEN CH.DovizHareketineIsle = 1 THEN CH.DovizId ELSE (Select D1.DovizID From Dovizler D1(NOLOCK) Where D1.Silindi = 0 and D1.DovizKod = 'TL') END = D.DovizID),0) Bakiye
From Dovizler D(NOLOCK)
Where d.Sec = 1
order by DovizID";
                            AnaSayfa.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(CariID["CariID"].ToString()));
                            SqlDataAdapter Adp2 = new SqlDataAdapter(AnaSayfa.Sorgu);
                            Adp2.Fill(Tablecari);
                            // One CarilerBakiye row is written per currency row, so an account
                            // with three flagged currencies gets three rows.
                            foreach (DataRow BakiyeRow in Tablecari.Rows)
                            {
                                AnaSayfa.Sorgu.Parameters.Clear();
                                AnaSayfa.Sorgu.CommandType = CommandType.Text;
                                AnaSayfa.Sorgu.CommandText = "insert into CarilerBakiye(CariID,Bakiye,Borc,Alacak,DovizID) VALUES (@CariID,@Bakiye,@Borc,@Alacak,@DovizID)";
                                AnaSayfa.Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(CariID["CariID"]));
                                AnaSayfa.Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(BakiyeRow["Borc"]));
                                AnaSayfa.Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(BakiyeRow["Alacak"]));
                                AnaSayfa.Sorgu.Parameters.AddWithValue("@Bakiye", Convert.ToDecimal(BakiyeRow["Bakiye"]));
                                AnaSayfa.Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToInt32(BakiyeRow["DovizID"]));
                                AnaSayfa.Sorgu.ExecuteNonQuery();
                            }
                        }


                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Empties the restaurant bill and payment tables, Hatalar and the two
                        // remaining tables of the statement outright, with no date filter, so none
                        // of their rows reach the new year.
                        AnaSayfa.Sorgu.CommandText = @"Delete from RestaurantAdisyonUst
                                                       Delete from RestaurantAdisyonKalem
                                                       Delete from RestaurantAdisyonKalemAlt
                                                       Delete from RestaurantAdisyonKasa
                                                       Delete from RestaurantOdemeKaydet
                                                       Delete from Hatalar
                                                       Delete from YemekSepeti
                                                       Delete from YemekSepetiDetay";
                        AnaSayfa.Sorgu.ExecuteNonQuery();
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // Repeats the DepoID normalisation for rows written since the last pass,
                        // including the opening stock rows.
                        AnaSayfa.Sorgu.CommandText = "Update StokHareketleri Set DepoID = null where DepoID = 0";
                        AnaSayfa.Sorgu.ExecuteNonQuery();
                        // The commit is reached only after every step has succeeded; any exception
                        // before it goes to the handler below, which rolls back.
                        tnr.Commit();

                        // Setting Maximum to the current value shows a full bar whatever number of
                        // the 20 steps the chosen options used.
                        Ekranda(() => progressBar1.Maximum = progressBar1.Value);
                        Ekranda(() => progressBar1.Maximum = progressBar1.Value);
                        Ekranda(() => lblIslem11.Text = "Aktarım tamamlanmıştır.");
                        Ekranda(() => lblIslem22.Text = "Aktarım tamamlanmıştır.");
                        // Once the copy is committed, the completion page no longer lets the user
                        // go back.
                        Ekranda(() => completionWizardPage1.AllowBack = false);

                    }
                    catch (Exception Hata)
                    {
                        // Rolling back only undoes the work done inside the transaction. The
                        // restored database and the new row in GALBELIX.dbo.Sirket were created before
                        // the transaction began, so the handler removes both explicitly. Together
                        // these steps return the server to its state right after the backup.
                        tnr.Rollback();
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // USE [master] moves the connection off the copy, since a database the
                        // session is using cannot be dropped, and SINGLE_USER WITH ROLLBACK
                        // IMMEDIATE ends other connections to it. The code is wrapped in brackets
                        // with any ] doubled, so it is read as one identifier.
                        AnaSayfa.Sorgu.CommandText = @"USE [master]
                                                        ALTER DATABASE [" + YeniSirketKodu.Replace("]", "]]") + @"] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
                                                        DROP DATABASE [" + YeniSirketKodu.Replace("]", "]]") + "]";
                        AnaSayfa.Sorgu.ExecuteNonQuery();
                        AnaSayfa.Sorgu.Parameters.Clear();
                        AnaSayfa.Sorgu.CommandType = CommandType.Text;
                        // The connection now points at master, so the Sirket row is addressed by
                        // its full name; this delete removes every row with the new code. An
                        // exception thrown anywhere in this handler reaches the outer handler,
                        // which deletes the row again.
                        AnaSayfa.Sorgu.CommandText = @"Delete from GALBELIX.dbo.Sirket where SirketKodu = @YeniSirketKodu";
                        AnaSayfa.Sorgu.Parameters.AddWithValue("@YeniSirketKodu", YeniSirketKodu);
                        AnaSayfa.Sorgu.ExecuteNonQuery();
                        Ekranda(() => WZ_control.SelectedPage = completionWizardPage1);
                        Ekranda(() => completionWizardPage1.AllowBack = true);
                        // Hata.ToString includes the exception type and stack trace in the message
                        // shown.
                        Ekranda(() => Error(Hata.ToString()));
                    }
                }
            }
            catch (Exception Hata)
            {
                // This catches failures before the transaction starts, such as configuration,
                // backup, company insert or restore. This handler removes the one Sirket row it inserted,
                // so an earlier row of the same code stays.
                if (EklenenSirketKodu != null)
                {
                    AnaSayfa.Sorgu.Parameters.Clear();
                    AnaSayfa.Sorgu.CommandType = CommandType.Text;
                    AnaSayfa.Sorgu.CommandText = @"Delete top (1) from GALBELIX.dbo.Sirket where SirketKodu = @YeniSirketKodu";
                    AnaSayfa.Sorgu.Parameters.AddWithValue("@YeniSirketKodu", EklenenSirketKodu);
                    AnaSayfa.Sorgu.ExecuteNonQuery();
                }
                // Shows the completion page with Back enabled, so the user can return to the
                // earlier pages.
                Ekranda(() => WZ_control.SelectedPage = completionWizardPage1);
                Ekranda(() => completionWizardPage1.AllowBack = true);
                Ekranda(() => Error(Hata.ToString()));
            }
            finally
            {
                // Detaches the finished transaction from the shared command on success and failure
                // alike, so later statements on AnaSayfa.Sorgu do not carry a transaction that is
                // already committed or rolled back.
                AnaSayfa.Sorgu.Transaction = null;
            }
        }

    }
}
