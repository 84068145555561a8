/*
 * Builds or brings up to date a company's SQL Server database from script and XML files kept under
 * IDSql beside the executable, while a small form shows progress. The constructor takes a command
 * whose connection is already open, and the company code. Load starts Olustur on a new thread, and
 * that one SqlCommand is reused for every step. The steps run in a fixed order: create and select
 * the database, create tables and add missing columns, run default-value and index statements,
 * install functions, triggers, views and procedures (retrying as ALTER when CREATE fails), then
 * seed lookup and starter rows and import print designs. Most steps first check what already
 * exists, so a second run mostly adds what is missing. Every screen change goes through Ekranda;
 * the form closes itself when all steps finish, and stays open with an error message if one
 * throws.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using MineTra;
using NorlaVel.Properties;
using NorlaVel;

namespace NorlaVel.DBUpdate
{
    public partial class FrmDBOlustur : Form
    {
        /// <summary>
        /// Used as the database name, as the base name of the .mdf and .ldf files, and as the key
        /// for the branch's company lookup.
        /// </summary>
        private string SirketKodu = "";
        /// <summary>
        /// The initial instance is replaced by the constructor's argument. Every step shares this
        /// one command, so each step sets its own CommandText, and steps that bind values clear
        /// Parameters first, because AddWithValue with a name already in the collection would make
        /// SQL Server reject the batch for declaring the variable twice.
        /// </summary>
        private SqlCommand Sorgu = new SqlCommand();
        /// <summary>
        /// Only stores its arguments. No database work happens until Load starts the worker thread,
        /// so the connection in sorgu must stay open for the whole run, since ChangeDatabase needs
        /// an open connection.
        /// </summary>
        public FrmDBOlustur(SqlCommand sorgu, String _sirket)
        {
            SirketKodu = _sirket;
            Sorgu = sorgu;
            InitializeComponent();
        }

        /// <summary>
        /// The try here covers only the bar setup and thread start. Exceptions inside Olustur never
        /// reach it, because Olustur catches its own errors.
        /// </summary>
        private void FrmDBOlustur_Load(object sender, EventArgs e)
        {
            try
            {
                progressBar1.Value = 0;
                // This first Maximum is an estimate from the Sorgular counts plus 3. Olustur
                // resets Value and Maximum at the start of most phases, so the bar shows progress
                // within the current phase only.
                progressBar1.Maximum = 3 + Sorgular.Procedure().Count + Sorgular.Tablo().Count + Sorgular.View().Count;
                // A new Thread is a foreground thread by default, so the process keeps running
                // until Olustur returns, even if the form is closed first.
                Thread yeniThread = new Thread(Olustur);
                yeniThread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// Runs on the worker thread, and its order of steps matters. The database must exist
        /// before ChangeDatabase. Tables must exist before columns are added, defaults and indexes
        /// are set, or triggers and seed rows are written. The branch must exist before the general
        /// account, which takes its branch by subquery. The outer catch turns any unhandled failure
        /// into one message and skips all later steps.
        /// </summary>
        public void Olustur()
        {
            try
            {
                // The server resolves this folder when it creates the data and log files, so it
                // must be a path that the SQL Server instance can reach and write to.
                string Vt_dizini        = AnaSayfa.Dizin;

                #region Db create
                Sorgu.Parameters.Clear();
                Sorgu.CommandType   = CommandType.Text;
                Sorgu.CommandTimeout= 120;
                // The name is bound as a parameter. A count of 0 means the database is missing and
                // has to be created.
                Sorgu.CommandText   = "select count(*) from master..sysdatabases Where name = @name";
                Sorgu.Parameters.AddWithValue("@name", SirketKodu);
                if ((Int32)Sorgu.ExecuteScalar() == 0)
                {
                    // Closing brackets in the code are doubled so it stays a single quoted
                    // identifier (AB]C becomes [AB]]C]), and single quotes are doubled inside the
                    // file-name literals. The logical names TREY and TREY_LOG are the same for
                    // every company. SIZE 10 and FILEGROWTH 5 without a unit are read by SQL
                    // Server as megabytes.
                    Sorgu.CommandText = @"
                        CREATE DATABASE [" + SirketKodu.Replace("]", "]]") + @"]
		                ON 
		                ( NAME = TREY,
			                FILENAME = '"+Vt_dizini+@"\\" + SirketKodu.Replace("'", "''")+@".mdf',
			                SIZE = 10,
			                MAXSIZE = UNLIMITED,
			                FILEGROWTH = 5 )   
		                LOG ON
		                ( NAME = TREY_LOG,
			                FILENAME = '" + Vt_dizini + @"\\" + SirketKodu.Replace("'", "''") + @".ldf',
			                SIZE = 5MB,
			                MAXSIZE = UNLIMITED,
			                FILEGROWTH = 5MB );
                            ";
                    Sorgu.ExecuteNonQuery();
                }

                // From here on, unqualified object names in every statement resolve inside the
                // company database and no longer in the database the connection opened with.
                Sorgu.Connection.ChangeDatabase(SirketKodu);
                string aktifVTTemp = Sorgu.Connection.Database;
                // One step of the Load-time Maximum for creating the database.
                Ekranda(() => progressBar1.Value += 1);


                #endregion

                #region Sorgu Clearings

                String sorgu    = "";
                Sorgu.Connection.ChangeDatabase(SirketKodu);
                #endregion

                #region Tables
                bool tableCreateStatus = true;
                // Each file in TABLECREATE stands for one table: its name with ".sql" removed is
                // the table name, so Cariler.sql maps to table Cariler. GetFiles throws if the
                // folder is missing, and the outer catch then ends the whole run.
                FileInfo[] directoryTableCreateSqlQueries = (new DirectoryInfo(Application.StartupPath + @"\IDSql\TABLECREATE")).GetFiles();
                // Resets the bar so it counts tables only: with 40 files, Maximum becomes 40 and
                // each loop pass adds 1.
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = directoryTableCreateSqlQueries.Count());

                foreach (FileInfo f in directoryTableCreateSqlQueries)
                {

                    // The bar moves before the table's work, so it reaches Maximum while the last
                    // table is still being handled.
                    Ekranda(() => progressBar1.Value += 1);

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The existence check uses only the name, so a table that already exists is
                    // kept as it is and its create script is not run again.
                    Sorgu.CommandText = "select count(*) from sys.tables Where name = '" + f.Name.Replace(".sql", "") + "'";
                    Int32 varMi = Convert.ToInt32(Sorgu.ExecuteScalar());

                    if (varMi == 0)
                    {
                        // The whole file is sent as one batch, so it must not contain GO
                        // separators, which are a client tool feature and not T-SQL.
                        sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\TABLECREATE\" + f.Name);
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }

                 // Tabloya kolon ekleme

                 DataTable Dtable = new DataTable();
                 // Each table needs a matching XML file in TABLEUPDATE (Cariler.sql pairs with
                 // Cariler.xml). If that file is missing, the outer catch stops the run.
                 // DataTable.ReadXml does not infer a schema, so the file must carry its own.
                 Dtable.ReadXml(Application.StartupPath + @"\IDSql\TABLEUPDATE\" + f.Name.Replace(".sql", ".xml"));

                 // Each row describes one wanted column. Only COLUMN_NAME, TYPE_NAME, PRECISION
                 // and COLUMN_DEF are read.
                 foreach (DataRow r in Dtable.Rows)
                 {
                     String     KOLON_ADI = Convert.ToString(r["COLUMN_NAME"]);
                     String      KOLON_TIPI=Convert.ToString(r["TYPE_NAME"]);
                     String COLUMN_PRECISION=Convert.ToString(r["PRECISION"]);
                     String COLUMN_DEFAULT_VALUE=Convert.ToString(r["COLUMN_DEF"]);
                    
                     // Looks for the column through the legacy sysobjects and syscolumns views,
                     // matching both the table name and the column name.
                     Sorgu.CommandText = "SELECT Count(*) FROM   syscolumns WHERE  id = (SELECT id FROM sysobjects WHERE name='" + f.Name.Replace(".sql", "") + "') and name = '" + KOLON_ADI + "'";
                     int Varmi = Convert.ToInt32(Sorgu.ExecuteScalar());
                     // Only missing columns are added. A column that exists with a different type
                     // or default is left unchanged.
                     if (Varmi == 0)
                     {
                         // Builds ALTER TABLE ... ADD with a named default constraint
                         // <table>_<column>_Default. A length is added only when the type name
                         // ends in "varchar": TYPE_NAME nvarchar with PRECISION 50 gives
                         // nvarchar(50), while decimal or int get no size. COLUMN_DEF is pasted in
                         // as written, so it must already be a valid SQL default expression.
                         // Because the column is nullable and the default has no WITH VALUES, rows
                         // that already exist get NULL and only new rows get the default.
                         Sorgu.CommandText = @"
                                                    ALTER TABLE " + f.Name.Replace(".sql", "") + @" 
                                                    ADD " + KOLON_ADI + @" " + KOLON_TIPI + (KOLON_TIPI.EndsWith("varchar") ? "("+COLUMN_PRECISION+")" : "") + @" NULL
                                                    CONSTRAINT " + f.Name.Replace(".sql", "") + "_" + KOLON_ADI + @"_Default DEFAULT " + COLUMN_DEFAULT_VALUE + @"
                                                ";
                         Sorgu.ExecuteNonQuery();
                     }
                 }
                }
                #endregion
                #region Tables Default Value Set
                bool tableDefaultQueriesStatus = true;
                // Each XML file in TABLE_DEFAULT_VALUE holds one statement per row in Column1. The
                // folder must exist, or GetFiles throws into the outer catch.
                FileInfo[] TABLE_DEFAULT_VALUE_SQLquery = (new DirectoryInfo(Application.StartupPath + @"\IDSql\TABLE_DEFAULT_VALUE")).GetFiles();
                foreach (FileInfo f in TABLE_DEFAULT_VALUE_SQLquery)
                {

                    DataTable dT = new DataTable();
                    dT.ReadXml(Application.StartupPath + @"\IDSql\TABLE_DEFAULT_VALUE\" + f.Name);

                    foreach (DataRow r in dT.Rows)
                    {
                        // Each statement runs on its own. A failure is swallowed and the next row
                        // still runs, so one bad statement does not stop the others.
                        try
                        {    
                            String _query = Convert.ToString( r["Column1"]);
                            Sorgu.CommandText = _query;
                            Sorgu.ExecuteNonQuery();
                        }
                        catch (Exception) {          }
                    }
                }
                #endregion
                #region Tables INDEX Set
                bool tableINDEXQueriesStatus = true;
                // Index statements come from Table_Index.xml, one per row in the String column.
                FileInfo[] TABLE_INDEX_SET = (new DirectoryInfo(Application.StartupPath + @"\IDSql\TABLE_INDEX")).GetFiles();
                foreach (FileInfo f in TABLE_INDEX_SET)
                {
                    DataTable dT = new DataTable();
                    dT.ReadXml(Application.StartupPath + @"\IDSql\TABLE_INDEX\Table_Index.xml");

                    foreach (DataRow r in dT.Rows)
                    {
                        // As with default values, a failing index statement is ignored and the
                        // loop goes on with the next row.
                        try
                        {
                            String _query = Convert.ToString( r["String"]);
                            Sorgu.CommandText = _query;
                            Sorgu.ExecuteNonQuery();
                        }
                        catch (Exception) { }
                    }
                }
                #endregion

            
                #region BirimSeed

                // One statement inserts unit 'Adet' with code 'AD' only when no unit has code
                // 'AD', so repeated runs never add a second row.
                Sorgu.CommandText = @"Insert Into Birimler (BirimAdi,BirimKodu) Select 'Adet','AD' Where (Select count(*) From Birimler B(NOLOCK) Where B.BirimKodu = 'AD') = 0";
                Sorgu.ExecuteNonQuery();

                #endregion

                #region Inline Table Valued Functions
                
                // Inline table-valued functions are the first of six script folders that all use
                // the same pattern: each file is run as CREATE, and if SQL Server raises an error,
                // it is run again with its create keyword changed to ALTER so an existing object
                // gets the new definition.
                FileInfo[] SQL_INLINE_TABLE_VALUED_FUNCTIONSql = (new DirectoryInfo(Application.StartupPath + @"\IDSql\SQL_INLINE_TABLE_VALUED_FUNCTION")).GetFiles();
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = SQL_INLINE_TABLE_VALUED_FUNCTIONSql.Count());
                foreach (FileInfo f in SQL_INLINE_TABLE_VALUED_FUNCTIONSql)
                {
                    Ekranda(() => progressBar1.Value += 1);

                    sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\SQL_INLINE_TABLE_VALUED_FUNCTION\" + f.Name);
                    // The first attempt assumes the object is new.
                    try
                    {
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        //CREATE \r new line \t tab edilmiş olsa bile work otuyor!
                        Sorgu.CommandText = sorgu.Replace("CREATE", "ALTER").Replace("create", "ALTER").Replace("Create", "ALTER");
                        // Replace works on plain substrings in three casings only. Every CREATE,
                        // create or Create anywhere in the text, including comments, becomes
                        // ALTER, and other casings such as CrEaTe stay as they are. If the ALTER
                        // also fails, the exception reaches the outer catch, which shows the ALTER
                        // text.
                        Sorgu.ExecuteNonQuery();
                    }





                }
                #endregion
                #region Scalar Functions
                // Scalar functions use the same CREATE-then-ALTER retry, with the bar reset to
                // count this folder's files.
                FileInfo[] SQL_SCALAR_FUNCTIONSql = (new DirectoryInfo(Application.StartupPath + @"\IDSql\SQL_SCALAR_FUNCTION")).GetFiles();
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = SQL_SCALAR_FUNCTIONSql.Count());
                foreach (FileInfo f in SQL_SCALAR_FUNCTIONSql)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\SQL_SCALAR_FUNCTION\" + f.Name);
                    try
                    {
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        //CREATE \r new line \t tab edilmiş olsa bile work otuyor!
                        Sorgu.CommandText = sorgu.Replace("CREATE", "ALTER").Replace("create", "ALTER").Replace("Create", "ALTER");
                        Sorgu.ExecuteNonQuery();
                    }
             
                }
                #endregion
                #region Multistatement Table Functions

                // Multi-statement table-valued functions use the same CREATE-then-ALTER retry, run
                // after the inline and scalar functions.
                FileInfo[] SQL_TABLE_VALUED_FUNCTIONSql = (new DirectoryInfo(Application.StartupPath + @"\IDSql\SQL_TABLE_VALUED_FUNCTION")).GetFiles();
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = SQL_TABLE_VALUED_FUNCTIONSql.Count());
                foreach (FileInfo f in SQL_TABLE_VALUED_FUNCTIONSql)
                {
                    Ekranda(() => progressBar1.Value += 1);

                    sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\SQL_TABLE_VALUED_FUNCTION\" + f.Name);

                    try
                    {
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        //CREATE \r new line \t tab edilmiş olsa bile work otuyor!
                        Sorgu.CommandText = sorgu.Replace("CREATE", "ALTER").Replace("create", "ALTER").Replace("Create", "ALTER");
                        Sorgu.ExecuteNonQuery();
                    }



                }
                #endregion
                #region Triggers

                // Triggers come after all tables exist, because CREATE TRIGGER and ALTER TRIGGER
                // both need their table to be present.
                FileInfo[] SQL_TRIGGERSql = (new DirectoryInfo(Application.StartupPath + @"\IDSql\SQL_TRIGGER")).GetFiles();
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = SQL_TRIGGERSql.Count());
                foreach (FileInfo f in SQL_TRIGGERSql)
                {
                    Ekranda(() => progressBar1.Value += 1);

                    sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\SQL_TRIGGER\" + f.Name);

                    try
                    {
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        //CREATE \r new line \t tab edilmiş olsa bile work otuyor!
                        Sorgu.CommandText = sorgu.Replace("CREATE", "ALTER").Replace("create", "ALTER").Replace("Create", "ALTER");
                        Sorgu.ExecuteNonQuery();
                    }

                }
                #endregion
                #region View's

                // Views use the same CREATE-then-ALTER retry and run after all function folders.
                FileInfo[] viewSql = (new DirectoryInfo(Application.StartupPath + @"\IDSql\VIEW")).GetFiles();
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = viewSql.Count());
                foreach (FileInfo f in viewSql)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\VIEW\" + f.Name);
                    try
                    {
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        //CREATE \r new line \t tab edilmiş olsa bile work otuyor!
                        Sorgu.CommandText = sorgu.Replace("CREATE", "ALTER").Replace("create", "ALTER").Replace("Create", "ALTER");
                        Sorgu.ExecuteNonQuery();
                    }
              
                }
                #endregion
                #region Procedures
                // Stored procedures are the last script folder and use the same CREATE-then-ALTER
                // retry.
                FileInfo[] StoreProceduresql = (new DirectoryInfo(Application.StartupPath + @"\IDSql\SQL_STORED_PROCEDURE")).GetFiles();
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = StoreProceduresql.Count());
                foreach (FileInfo f in StoreProceduresql)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    sorgu = File.ReadAllText(Application.StartupPath + @"\IDSql\SQL_STORED_PROCEDURE\" + f.Name);
                    try
                    {
                        Sorgu.CommandText = sorgu;
                        Sorgu.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        //CREATE \r new line \t tab edilmiş olsa bile work otuyor!
                        Sorgu.CommandText = sorgu.Replace("CREATE", "ALTER").Replace("create", "ALTER").Replace("Create", "ALTER");
                        Sorgu.ExecuteNonQuery();
                    }

                }
                #endregion

                #region Parameters
                bool parametersStatus = true;
                DataTable dtParameters = new DataTable();
                // Seeds settings rows from Parameters.xml. A row is keyed by Modul together with
                // ParametreAdi.
                dtParameters.ReadXml(Application.StartupPath + @"\IDSql\PARAMETERS\Parameters.xml");
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = dtParameters.Rows.Count);
                foreach (DataRow r in dtParameters.Rows)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    bool insertMi = false;
                    bool buDegilMi = true;

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From Parametreler Where Modul = @Modul and ParametreAdi = @ParametreAdi";
                    Sorgu.Parameters.AddWithValue("@Modul", Convert.ToString(r["Modul"]));
                    Sorgu.Parameters.AddWithValue("@ParametreAdi", Convert.ToString(r["ParametreADi"]));
                    // The cast unboxes the int that count(*) returns. An insert happens only when
                    // the key is absent, so a Deger value already in the database is never
                    // overwritten by the file.
                    if ((Int32)Sorgu.ExecuteScalar() == 0)
                        insertMi = true;

                    if (insertMi)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // New parameters get the file's Deger as their starting value.
                        Sorgu.CommandText = "Insert Into Parametreler (Modul,ParametreAdi,Deger) values (@Modul,@ParametreAdi,@Deger)";
                        Sorgu.Parameters.AddWithValue("@Modul", Convert.ToString(r["Modul"]));
                        Sorgu.Parameters.AddWithValue("@ParametreAdi", Convert.ToString(r["ParametreADi"]));
                        Sorgu.Parameters.AddWithValue("@Deger", Convert.ToString(r["Deger"]));
                        Sorgu.ExecuteNonQuery();
                    }
                }
                #endregion
                #region Counter
                bool CounterStatus = true;
                DataTable dtCounter = new DataTable();
                // Each row in Counter.xml creates one counter keyed by TIP, with BELGENO as its
                // starting value, and only when that TIP is missing.
                dtCounter.ReadXml(Application.StartupPath + @"\IDSql\COUNTER\Counter.xml");
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = dtCounter.Rows.Count);
                foreach (DataRow r in dtCounter.Rows)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    bool insertMi = false;
                    bool buDegilMi = true;

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From Sayaclar Where TIP = @TIP";
                    Sorgu.Parameters.AddWithValue("@TIP", Convert.ToString(r["TIP"]));
                    if ((Int32)Sorgu.ExecuteScalar() == 0)
                        insertMi = true;

                    if (insertMi)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Insert Into Sayaclar (BELGENO,TIP) values (@BELGENO,@TIP)";
                        Sorgu.Parameters.AddWithValue("@BELGENO", Convert.ToString(r["BELGENO"]));
                        Sorgu.Parameters.AddWithValue("@TIP", Convert.ToString(r["TIP"]));
                        Sorgu.ExecuteNonQuery();
                    }
                }
                #endregion
                #region Ulkeler
                bool UlkelerStatus = true;
                bool CountriesStatus = true;
                DataTable dtCountries = new DataTable();
                // Countries are keyed by UlkeKod. Existing codes are skipped, so their names and
                // phone codes stay as stored.
                dtCountries.ReadXml(Application.StartupPath + @"\IDSql\COUNTRIES\Countries.xml");
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = dtCountries.Rows.Count);
                foreach (DataRow r in dtCountries.Rows)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    bool insertMi = false;
                    bool buDegilMi = true;

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From Ulkeler Where UlkeKod = @UlkeKod";
                    Sorgu.Parameters.AddWithValue("@UlkeKod", Convert.ToString(r["UlkeKod"]));
                    if ((Int32)Sorgu.ExecuteScalar() == 0)
                        insertMi = true;

                    if (insertMi)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText =
                            @" Insert Into Ulkeler ( UlkeKod, UlkeIsim, TelefonKodu ) values ( @UlkeKod, @UlkeIsim, @TelefonKodu ) ";
                        Sorgu.Parameters.AddWithValue("@UlkeKod", Convert.ToString(r["UlkeKod"]));
                        Sorgu.Parameters.AddWithValue("@UlkeIsim", Convert.ToString(r["UlkeIsim"]));
                        Sorgu.Parameters.AddWithValue("@TelefonKodu", Convert.ToString(r["TelefonKodu"]));
                        Sorgu.ExecuteNonQuery();
                    }
                }
                #endregion
                #region Sehirler
                bool SehirlerStatus = true;
                bool CitiesStatus = true;
                DataTable dtCities = new DataTable();
                // Cities are keyed by country code together with city code, so the same city code
                // can exist once in each country.
                dtCities.ReadXml(Application.StartupPath + @"\IDSql\CITIES\Cities.xml");
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = dtCities.Rows.Count);
                foreach (DataRow r in dtCities.Rows)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    bool insertMi = false;
                    bool buDegilMi = true;

                    Sorgu.Parameters.Clear();

                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From Sehirler Where UlkeKodu = @UlkeKodu and SehirKod = @SehirKod";
                    Sorgu.Parameters.AddWithValue("@UlkeKodu", Convert.ToString(r["UlkeKodu"]));
                    Sorgu.Parameters.AddWithValue("@SehirKod", Convert.ToString(r["SehirKod"]));
                    if ((Int32)Sorgu.ExecuteScalar() == 0)
                        insertMi = true;
                    if (insertMi)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText =
                            @" Insert Into Sehirler ( SehirKod,SehirIsim,TelefonKodu,UlkeKodu ) values ( @SehirKod,@SehirIsim,@TelefonKodu,@UlkeKodu ) ";
                        Sorgu.Parameters.AddWithValue("@SehirKod", Convert.ToString(r["SehirKod"]));
                        Sorgu.Parameters.AddWithValue("@SehirIsim", Convert.ToString(r["SehirIsim"]));
                        Sorgu.Parameters.AddWithValue("@TelefonKodu", Convert.ToString(r["TelefonKodu"]));
                        Sorgu.Parameters.AddWithValue("@UlkeKodu", Convert.ToString(r["UlkeKodu"]));
                        Sorgu.ExecuteNonQuery();
                    }

                }
                #endregion
                #region Ilceler
                bool IlcelerStatus = true;
                DataTable dtDistrict = new DataTable();
                // Districts have no bar updates. A row is skipped when a district with the same
                // IlceIsim already exists, even if it belongs to a different city.
                dtDistrict.ReadXml(Application.StartupPath + @"\IDSql\DISTRICT\District.xml");

                foreach (DataRow r in dtDistrict.Rows)
                {
                    bool insertMi = false;
                    bool buDegilMi = true;

                    Sorgu.Parameters.Clear();

                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From Ilceler Where IlceIsim = @IlceIsim";
                    Sorgu.Parameters.AddWithValue("@IlceIsim", Convert.ToString(r["IlceIsim"]));
                    if ((Int32)Sorgu.ExecuteScalar() == 0)
                        insertMi = true;
                    if (insertMi)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // Finds the city by name prefix: "Ankara" becomes the pattern 'Ankara%'
                        // and also matches any city whose name starts with it. ExecuteScalar takes
                        // the first returned row's ID.
                        Sorgu.CommandText = "Select SehirlerID From Sehirler Where SehirIsim LIKE @SehirIsim";
                        Sorgu.Parameters.AddWithValue("@SehirIsim", Convert.ToString(r["SehirIsim"]) + "%");
                        Int32 SehirID = Convert.ToInt32(Sorgu.ExecuteScalar());
                        // With no matching city, ExecuteScalar gives null, Convert.ToInt32 turns
                        // that into 0, and the district is skipped.
                        if (SehirID > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText =
                                @" Insert Into Ilceler ( SehirID,UlkeKodu,IlceIsim ) values ( @SehirID,@UlkeKodu,@IlceIsim ) ";
                            Sorgu.Parameters.AddWithValue("@SehirID", SehirID);
                            // Every district is stored with the fixed country code TR, whatever
                            // the file says.
                            Sorgu.Parameters.AddWithValue("@UlkeKodu", "TR");
                            Sorgu.Parameters.AddWithValue("@IlceIsim", Convert.ToString(r["IlceIsim"]));
                            Sorgu.ExecuteNonQuery();
                        }
                    }
                }
                #endregion
                #region Para Birimleri

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select count(*) Doviz From DBO.Dovizler (NOLOCK)";
                Int32 TableCount = 0;
                // The reader is disposed before the next command runs, because the connection
                // cannot run another command while a reader is still open on it, unless multiple
                // active result sets are turned on.
                using (SqlDataReader reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                        TableCount = Convert.ToInt32(reader["Doviz"]);
                }

                // The TL currency row is added only when the Dovizler table is completely empty.
                // Any currency already present prevents it.
                if (TableCount == 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Insert Into Dovizler (DovizKod,DovizIsim,Sira,Sec,Silindi) values ('TL','Türk Lirası',NULL,1,0)";
                    Sorgu.ExecuteNonQuery();
                }
                #endregion
                #region Subeler

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select count(*) Sube From DBO.Subeler (NOLOCK)";
                TableCount = 0;
                using (SqlDataReader reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                        TableCount = Convert.ToInt32(reader["Sube"]);
                }

                // A default branch is created only when no branch exists at all.
                if (TableCount == 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // SirketID is read from the Sirket table in the GALBELIX database, so that
                    // database must be reachable on the same server. If no row has this
                    // SirketKodu, the subquery gives NULL.
                    Sorgu.CommandText =
                        @"INSERT INTO DBO.Subeler
           ([Aktif]
           ,[SirketID]
           ,[SubeKodu]
           ,[SubeAdi]
           ,[Yetkilisi]
           ,[Adres]
           ,[Il]
           ,[Ilce]
           ,[Ulke]
           ,[Telefon1]
           ,[Telefon2]
           ,[Faks]
           ,[KayitTarihi])
     VALUES
           (@a1, (Select S.ID From GALBELIX.DBO.Sirket S(NOLOCK) Where S.SirketKodu = @a2) ,@a3 ,@a4 ,@a5 ,@a6 ,@a7 ,@a8 ,@a9,@a10 ,@a11,@a12,GETDATE())";
                    // The branch is active (@a1), has code "0" (@a3) and name MERKEZ (@a4). @a2
                    // only feeds the SirketID lookup, the contact and address fields are empty
                    // strings, and KayitTarihi takes the server's time.
                    Sorgu.Parameters.AddWithValue("@a1", true);
                    Sorgu.Parameters.AddWithValue("@a2", SirketKodu);
                    Sorgu.Parameters.AddWithValue("@a3", "0");
                    Sorgu.Parameters.AddWithValue("@a4", "MERKEZ");
                    Sorgu.Parameters.AddWithValue("@a5", "Merkez Şube");
                    Sorgu.Parameters.AddWithValue("@a6", "");
                    Sorgu.Parameters.AddWithValue("@a7", "");
                    Sorgu.Parameters.AddWithValue("@a8", "");
                    Sorgu.Parameters.AddWithValue("@a9", "");
                    Sorgu.Parameters.AddWithValue("@a10", "");
                    Sorgu.Parameters.AddWithValue("@a11", "");
                    Sorgu.Parameters.AddWithValue("@a12", "");
                    Sorgu.ExecuteNonQuery();
                }

                #endregion
                #region Cari

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select count(*) Cari From DBO.Cariler (NOLOCK) Where CariKod = 'GENEL'";
                TableCount = 0;
                using (SqlDataReader reader = Sorgu.ExecuteReader())
                {
                    if (reader.Read())
                        TableCount = Convert.ToInt32(reader["Cari"]);
                }

                // The general account is created only when no account has code GENEL.
                if (TableCount == 0)
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // This runs after the branch step, so the subquery finds at least one branch.
                    // With several branches, TOP(1) without ORDER BY lets the server pick any of
                    // them.
                    Sorgu.CommandText =
                        @"Insert Into Cariler
(SubelerID,Durum,KayitTarihi,CariKod,CariIsim,HesapTuru,
Kilitli,Dovizli,Iskonto1,VadeGunu,ListeFiyat,
KrediAsimindaUyar,KrediAsimindaDurdur,CekSenetRiski,RiskLimiti,Cinsiyeti,
KayitYapanTarihDB,KayitYapanKullanici,Silindi,ServisPersoneli)
values
(
(Select top(1) S.SubelerID From Subeler S(NOLOCK))
,1,GETDATE(),'GENEL','GENEL','Y',
0,0,0,0,0,
0,0,0,0,'E',
GETDATE(),'GALBELIX',0,0
)";
                    Sorgu.ExecuteNonQuery();
                }

                #endregion
                #region Language
                bool LanguageStatus = true;
                DataTable dt_Languages = new DataTable();
                // Language entries are keyed by Modul together with Adres. Existing entries keep
                // their stored Deger.
                dt_Languages.ReadXml(Application.StartupPath + @"\IDSql\LANGUAGE\Language.xml");
                Ekranda(() => progressBar1.Value = 0);
                Ekranda(() => progressBar1.Maximum = dt_Languages.Rows.Count);
                foreach (DataRow r in dt_Languages.Rows)
                {
                    Ekranda(() => progressBar1.Value += 1);
                    bool insertMi = false;
                    bool buDegilMi = true;

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Select count(*) From Dil Where Modul = @Modul and Adres = @Adres";
                    Sorgu.Parameters.AddWithValue("@Modul", Convert.ToString(r["Modul"]));
                    Sorgu.Parameters.AddWithValue("@Adres", Convert.ToString(r["Adres"]));
                    if ((Int32)Sorgu.ExecuteScalar() == 0)
                        insertMi = true;

                    if (insertMi)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Insert Into Dil (Modul,Adres,Deger,Dil,DefaultDeger) values (@Modul,@Adres,@Deger,@Dil,@DefaultDeger)";
                        Sorgu.Parameters.AddWithValue("@Modul", Convert.ToString(r["Modul"]));
                        Sorgu.Parameters.AddWithValue("@Adres", Convert.ToString(r["Adres"]));
                        Sorgu.Parameters.AddWithValue("@Deger", Convert.ToString(r["Deger"]));
                        Sorgu.Parameters.AddWithValue("@Dil", Convert.ToString(r["Dil"]));
                        Sorgu.Parameters.AddWithValue("@DefaultDeger", Convert.ToString(r["DefaultDeger"]));
                        Sorgu.ExecuteNonQuery();
                    }
                }
                #endregion

                #region Desing İçeri Aktar
                bool DesingStatus = true;

                // Unlike the other folders, DESING_FILE is optional: when it is missing, the
                // design import is skipped and the run does not fail.
                if (Directory.Exists(Application.StartupPath + @"\IDSql\DESING_FILE"))
                {
                    foreach (string dosya in Directory.GetFiles(Application.StartupPath + @"\IDSql\DESING_FILE"))
                    {
                        // Each file is scanned element by element. If an element name appears more
                        // than once, the last value read is kept.
                        XmlTextReader reader = new XmlTextReader(dosya);
                        String DizaynKodu = "";
                        String Baslik = "";
                        String KopyaSayisi = "";
                        String Gorunum = "";
                        String Dizayn = "";
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                switch (reader.Name)
                                {
                                    case "DizaynKodu":
                                        DizaynKodu = reader.ReadString();
                                        break;
                                    case "DizaynIsmi":
                                        Baslik = reader.ReadString();
                                        break;
                                    case "KopyaSayisi":
                                        KopyaSayisi = reader.ReadString();
                                        break;
                                    case "Gorunum":
                                        Gorunum = reader.ReadString();
                                        break;
                                    case "Dizayn":
                                        Dizayn = reader.ReadString();
                                        break;
                                }
                            }
                        }
                        // The reader is closed before the import, so the file is released even
                        // though the design is not imported until the next line.
                        reader.Close();
                        // An empty or blank copy count becomes 1, and a blank Gorunum becomes
                        // "True". Otherwise Convert.ToInt32 and Convert.ToBoolean need an integer
                        // and True or False text, and other text throws into the outer catch.
                        if (KopyaSayisi.Trim().Length == 0)
                            KopyaSayisi = "1";
                        if (Gorunum.Trim().Length == 0)
                            Gorunum = "True";
                        // Passes the parsed values, the first installed printer and the shared
                        // command on for import. With no printer installed, the index 0 lookup
                        // throws, which ends the run before the form closes.
                        MineTra.YKUtilss.DizaynIceriAktar(Dizayn, DizaynKodu, Baslik, true, Convert.ToBoolean(Gorunum), System.Drawing.Printing.PrinterSettings.InstalledPrinters[0], Convert.ToInt32(KopyaSayisi), "admin", Sorgu);
                    }
                }
                #endregion
                #region Kapat
                // Reached only when every step finished without an unhandled error. The form
                // closes through Ekranda because this code runs on the worker thread.
                Ekranda(() => this.Close());
                #endregion


            }
            catch (Exception ex)
            {
                // The message shows whatever CommandText was set last, which is normally the
                // statement that failed, together with the connection string. The form is not
                // closed here, so it stays on screen after an error.
                Ekranda(() => MessageBox.Show(String.Format("Sorgu:{0}\nBağlantı:{1}\n{2}", Sorgu.CommandText, Sorgu.Connection.ConnectionString, ex.Message)));
            }
        }

        /// <summary>
        /// Olustur runs on a worker thread: its changes to progressBar1, its message and Close run
        /// here on the thread that made the form's window, and Invoke waits for each. Without a
        /// window (not shown yet, or already closed) the change runs in place.
        /// </summary>
        void Ekranda(MethodInvoker islem)
        {
            if (InvokeRequired && IsHandleCreated)
                Invoke(islem);
            else
                islem();
        }

        /// <summary>
        /// Designer wires this to SizeChanged, so the label is refreshed only when the bar is
        /// resized and not when Value changes. It shows the raw step count and not a share of
        /// Maximum: at Value 7 of 20 it reads %7.
        /// </summary>
        private void progressBar1_SizeChanged(object sender, EventArgs e)
        {
            lbYuzde.Text = "%" + progressBar1.Value;

        }

    }
}
