/*
 * Tests the SFData layer: statement text from the SQL Server 2008 and Access generators, WHERE
 * clauses, how values are quoted under different cultures, insert scripts with identity and auto
 * codes, and connection string parsing. The failure paths of Helper and HelperManager are also run
 * against a local SQL Server port with no listener. Two static generators serve all tests, and
 * Cari builds the shared fixture: two insert columns plus an ID = 7 condition. The constructor
 * swaps the static platform connection for one that also points at an unreachable server, so any
 * code that asks the platform for a sequence cannot reach one.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SYDENOR.SFSystem.SFData;
using SYDENOR.SFSystem.SFData.Enums;
using SYDENOR.SFSystem.SFData.Helpers;
using SYDENOR.SFSystem.SFData.ScriptGenerators;
using SYDENOR.SFSystem.Utilities;
using Xunit;

public class SFDataTests
{
    /// <summary>
    /// The generic arguments bind the generator to the SqlClient types; Acc below binds the same
    /// kind of generator to OleDb.
    /// </summary>
    static readonly SQLSERVER2008<SqlConnection, SqlTransaction, SqlParameter, SqlCommand, SqlDataAdapter, SqlDataReader> Sql =
        new SQLSERVER2008<SqlConnection, SqlTransaction, SqlParameter, SqlCommand, SqlDataAdapter, SqlDataReader>();
    static readonly ACCESS<OleDbConnection, OleDbTransaction, OleDbParameter, OleDbCommand, OleDbDataAdapter, OleDbDataReader> Acc =
        new ACCESS<OleDbConnection, OleDbTransaction, OleDbParameter, OleDbCommand, OleDbDataAdapter, OleDbDataReader>();

    /// <summary>
    /// Order matters: index 0 is Insert, and QuotesValues relies on that. Every provider other than
    /// ACCESS gets the SQL Server generators.
    /// </summary>
    static Func<DBObject, string>[] Kinds(PROVIDER_TYPE p) => p == PROVIDER_TYPE.ACCESS
        ? new Func<DBObject, string>[] { Acc.Insert, Acc.Update, Acc.Delete, Acc.Select }
        : new Func<DBObject, string>[] { Sql.Insert, Sql.Update, Sql.Delete, Sql.Select };

    // SQL Server on this machine, on a port nothing listens on, 1 s connect timeout.
    static Connection Offline()
    {
        // Port 0 makes the OS pick a free port; the listener is stopped at once, so a connect to
        // that port is refused and fails within the 1 s timeout.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return new Connection("test", "127.0.0.1", "sa", "x", port, "DB") { TimeOut = 1 };
    }

    /// <summary>
    /// Returned by Connection.PlatformConnection, so platform lookups such as the auto sequence hit
    /// the offline server too.
    /// </summary>
    class OfflinePlatform : PlatformConnection
    {
        public override Connection GetPlatformConnection() => Offline();
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so the static platform connection is set before
    /// every test runs.
    /// </summary>
    public SFDataTests() { Connection.PlatformConnection = new OfflinePlatform(); }

    /// <summary>
    /// The apostrophe in "O'Neil" checks escaping, which should come out as 'O''Neil'; 12.5m checks
    /// that the decimal point is kept.
    /// </summary>
    static DBObject Cari(DBOBJECT_TYPE type)
    {
        var cols = new ColumnCollection();
        cols.AddInsertColumn("CODE", DbType.String, "O'Neil");
        cols.AddInsertColumn("AMOUNT", DbType.Decimal, 12.5m);
        var where = new ColumnCollection();
        where.AddWhereColumn("ID", DbType.Int32, 7);
        return new DBObject(type, "CARI", cols, where);
    }

    /// <summary>
    /// The finally block restores the caller's culture even when f throws, so a tr-TR case cannot
    /// leak into later tests.
    /// </summary>
    static T InCulture<T>(string culture, Func<T> f)
    {
        var old = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
        try { return f(); } finally { Thread.CurrentThread.CurrentCulture = old; }
    }

    // Job: SQL text of each statement kind from a DBObject with columns and conditions.
    [Theory]
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, "insert into CARI(CODE,AMOUNT) values(N'O''Neil',12.5)",
        "update CARI set CODE=N'O''Neil',AMOUNT=12.5 WHERE ID = 7", "Delete from CARI WHERE ID = 7", "Select CODE,AMOUNT from CARI WHERE ID = 7")]
    [InlineData(PROVIDER_TYPE.ACCESS, "insert into CARI(CODE,AMOUNT) values('O''Neil',12.5)",
        "update CARI set CODE='O''Neil',AMOUNT=12.5 WHERE ID = 7", "Delete from CARI WHERE ID = 7", "Select CODE,AMOUNT from CARI WHERE ID = 7")]
    public void GeneratesEachStatementKind(PROVIDER_TYPE provider, string insert, string update, string delete, string select)
    {
        // The same SELECT-typed object is passed to all four generators; the expected strings show
        // each generator emits its own kind whatever the object's type.
        using (var o = Cari(DBOBJECT_TYPE.SELECT))
            Assert.Equal(new[] { insert, update, delete, select }, Array.ConvertAll(Kinds(provider), k => k(o)));
    }

    // Job: a statement runs through Helper up to SQL Server; the failure comes back out of Helper.
    [Fact]
    public void HelperRunsUpToSqlServer()
    {
        // Unlike HelperManager below, Helper lets the SqlException escape instead of wrapping it.
        using (var o = Cari(DBOBJECT_TYPE.UPDATE))
            Assert.Throws<SqlException>(() => Helper.Update(Offline(), o));
    }

    // Each manager path hands the failure back in Returned with the script it tried.
    [Theory]
    [InlineData("insert", "insert into CARI(CODE,AMOUNT) values(N'O''Neil',12.5)")]
    [InlineData("scalar", "insert into CARI(CODE,AMOUNT) values(N'O''Neil',12.5)")]
    [InlineData("delete", "Delete from CARI WHERE ID = 7")]
    [InlineData("select", "Select CODE,AMOUNT from CARI WHERE ID = 7")]
    [InlineData("dataset", "UP_CARI_LIST")]
    public void ManagerReturnsFailureWithScript(string kind, string script)
    {
        // Each test gets its own free-port connection; HelperManager is reached through it.
        Connection cnn = Offline();
        using (var o = Cari(DBOBJECT_TYPE.INSERT))
        {
            // The dataset branch runs the named procedure with the where value 7 as its argument,
            // so the expected Script is just the procedure name, not generated SQL.
            Returned r = kind == "insert" ? cnn.HelperManager.Insert(cnn, o)
                : kind == "scalar" ? cnn.HelperManager.Insert(cnn, o, true)
                : kind == "delete" ? cnn.HelperManager.Delete(cnn, o)
                : kind == "select" ? cnn.HelperManager.Select(cnn, o)
                : cnn.HelperManager.ExecuteDataset(cnn, "UP_CARI_LIST", o.WhereColumns[0].OriginalValue);
            // On failure the exception itself is carried in ReturnObject, with IsCompleted false
            // and an ExecutedTime of -1.
            Assert.IsType<SqlException>(r.ReturnObject);
            Assert.Equal(false, r.IsCompleted);
            Assert.Equal(-1, r.ExecutedTime);
            Assert.Equal(script, r.Script);
        }
    }

    /// <summary>
    /// Each case adds a NAME condition after the fixture's ID = 7. Null with EQUALS becomes IS null
    /// and with NOT_EQUALS becomes IS NOT null, and IS_NOT_NULL ignores its value "x". An OR-marked
    /// condition wraps both terms in parentheses joined by AND. Int32 values stay unquoted, even
    /// inside LIKE.
    /// </summary>
    [Theory]
    [InlineData(CONDITION.EQUALS, DbType.String, "a", LOGICAL.AND, " WHERE ID = 7 AND NAME = N'a'")]
    [InlineData(CONDITION.EQUALS, DbType.String, null, LOGICAL.AND, " WHERE ID = 7 AND NAME IS null")]
    [InlineData(CONDITION.NOT_EQUALS, DbType.String, null, LOGICAL.AND, " WHERE ID = 7 AND NAME IS NOT null")]
    [InlineData(CONDITION.IS_NOT_NULL, DbType.String, "x", LOGICAL.AND, " WHERE ID = 7 AND NAME IS NOT NULL ")]
    [InlineData(CONDITION.LIKE, DbType.String, "ab", LOGICAL.AND, " WHERE ID = 7 AND NAME LIKE N'%ab%'")]
    [InlineData(CONDITION.START_WITH, DbType.String, "ab", LOGICAL.AND, " WHERE ID = 7 AND NAME LIKE N'ab%'")]
    [InlineData(CONDITION.END_WITH, DbType.String, "ab", LOGICAL.AND, " WHERE ID = 7 AND NAME LIKE N'%ab'")]
    [InlineData(CONDITION.END_WITH, DbType.AnsiString, "ab", LOGICAL.AND, " WHERE ID = 7 AND NAME LIKE '%ab'")]
    [InlineData(CONDITION.END_WITH, DbType.Int32, 12, LOGICAL.AND, " WHERE ID = 7 AND NAME LIKE %12")]
    [InlineData(CONDITION.IN, DbType.Int32, "1,2", LOGICAL.AND, " WHERE ID = 7 AND NAME IN (1,2)")]
    [InlineData(CONDITION.NOT_EQUALS, DbType.Int32, 3, LOGICAL.OR, " WHERE (ID = 7)  AND (NAME <> 3)")]
    [InlineData(CONDITION.EQUALS, DbType.DateTime, "2024-01-02 03:04:05", LOGICAL.AND,
        " WHERE ID = 7 AND CONVERT(DATETIME, NAME, 120) = CONVERT(DATETIME, '2024-01-02 03:04:05',120)")]
    public void BuildsConditions(CONDITION condition, DbType type, object value, LOGICAL logical, string expected)
    {
        using (var o = Cari(DBOBJECT_TYPE.SELECT))
        {
            // The condition and logical arguments come last; OPERATORS.NONE leaves the column with
            // no operator applied.
            o.WhereColumns.AddWhereColumn("NAME", type, value, OPERATORS.NONE, condition, logical);
            Assert.Equal(expected, Sql.GenerateWhereColumn(o));
        }
    }

    [Fact]
    public void BuildsBetween()
    {
        using (var o = Cari(DBOBJECT_TYPE.SELECT))
        {
            // This Column overload takes two values, 1 and 5, which BETWEEN renders as "between 1
            // AND 5".
            o.WhereColumns[0] = new Column("ID", DbType.Int32, 1, 5, "", OPERATORS.NONE, CONDITION.BETWEEN);
            Assert.Equal(" WHERE ID between 1 AND 5", Sql.GenerateWhereColumn(o));
        }
    }

    // Values are quoted per provider, also under the Turkish culture the suite runs in.
    [Theory]
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, DbType.AnsiString, "a'b", "en-US", "'a''b'")]
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, DbType.Boolean, "1", "en-US", "1")]
    [InlineData(PROVIDER_TYPE.ACCESS, DbType.Boolean, "0", "en-US", "False")]
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, DbType.DateTime, "2024-01-02 03:04:05", "tr-TR", "CONVERT(DATETIME, '2024-01-02 03:04:05',120)")]
    [InlineData(PROVIDER_TYPE.ACCESS, DbType.DateTime, "2024-01-02 03:04:05", "tr-TR", "'2024-01-02 03:04:05'")]
    // A date text that does not parse (there is no 31 February) is still sent as a quoted literal.
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, DbType.Date, "2024-02-31", "en-US", "'2024-02-31'")]
    [InlineData(PROVIDER_TYPE.ACCESS, DbType.Date, "2024-02-31", "en-US", "'2024-02-31'")]
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, DbType.Double, 12.5, "tr-TR", "12.5")]
    [InlineData(PROVIDER_TYPE.ACCESS, DbType.Double, 12.5, "tr-TR", "12.5")]
    [InlineData(PROVIDER_TYPE.ACCESS, DbType.StringFixedLength, "AB", "en-US", "'AB'")]
    [InlineData(PROVIDER_TYPE.SQLSERVER2008, DbType.Object, "Ali", "en-US", "N'Ali'")]
    public void QuotesValues(PROVIDER_TYPE provider, DbType type, object value, string culture, string expected)
    {
        // The Insert generator is run inside InCulture, so the culture is in effect while the
        // literal is formatted; 12.5 must stay "12.5" under tr-TR, where the decimal separator is
        // a comma.
        var cols = new ColumnCollection();
        cols.AddInsertColumn("V", type, value);
        using (var o = new DBObject(DBOBJECT_TYPE.INSERT, "T", cols))
            Assert.Equal("insert into T(V) values(" + expected + ")", InCulture(culture, () => Kinds(provider)[0](o)));
    }

    // A select column keeps its alias, also from the web service form; a copied OR filter stays OR.
    [Fact]
    public void KeepsAliasAndLogical()
    {
        // A web service column cast to Column must keep its alias ("CODE as Kod") alongside a
        // plain one.
        var w = new WebServiceColumnCollection();
        w.AddSelectColumn("CODE", DbType.String, null, "Kod");
        var cols = new ColumnCollection();
        cols.AddSelectColumn("NAME", DbType.String, null, "Ad");
        cols.Add((Column)w[0]);
        var where = new ColumnCollection();
        where.AddWhereColumn("ID", DbType.Int32, 7);
        where.Add((Column)new Column("NAME", DbType.Int32, null, 3, "", OPERATORS.NONE, CONDITION.NOT_EQUALS) { Logical = LOGICAL.OR }.Clone());
        using (var o = new DBObject(DBOBJECT_TYPE.SELECT, "CARI", cols, where))
            Assert.Equal("Select NAME as Ad,CODE as Kod from CARI WHERE (ID = 7)  AND (NAME <> 3)", Sql.Select(o));
    }

    [Fact]
    public void DisposesEmptyResult()
    {
        // An empty Returned, holding no result or exception, must dispose without throwing.
        new Returned().Dispose();
    }

    // SQLIDENTITY is left to the database; SFIDENTITY and auto codes are drawn from
    // SMNG_AUTOSEQUENCE through the platform connection (unreachable here: the script comes back empty).
    [Theory]
    [InlineData(DBOBJECT_TYPE.INSERT, IDENTITY.NONE, false, 5, "insert into T(ID,NAME) values(5,N'a')")]
    [InlineData(DBOBJECT_TYPE.INSERT, IDENTITY.SQLIDENTITY, false, null, "insert into T(NAME) values(N'a')")]
    [InlineData(DBOBJECT_TYPE.INSERT, IDENTITY.SFIDENTITY, false, null, "")]
    [InlineData(DBOBJECT_TYPE.INSERT, IDENTITY.NONE, true, null, "")]
    [InlineData(DBOBJECT_TYPE.INSERT, IDENTITY.NONE, true, 9, "insert into T(ID,NAME) values(9,N'a')")]
    [InlineData(DBOBJECT_TYPE.SELECT, IDENTITY.NONE, true, null, "insert into T(ID,NAME) values(null,N'a')")]
    public void AutoSequence(DBOBJECT_TYPE type, IDENTITY identity, bool autoCode, object value, string expected)
    {
        // The first column, ID, carries the identity and auto-code settings under test; NAME is a
        // plain column so the script is never empty for lack of columns.
        var cols = new ColumnCollection();
        cols.AddInsertColumn("ID", DbType.Int64, value);
        cols[0].Identity = identity;
        cols[0].IsAutoCode = autoCode;
        cols.AddInsertColumn("NAME", DbType.String, "a");
        // Only needed when the script generator asks for a sequence; with this offline server that
        // request fails and the expected script is "".
        Connection cnn = Offline();
        using (var o = new DBObject(type, "T", cols))
            Assert.Equal(expected, Helper.GetInsertGenerateSqlScript(cnn, o));
    }

    /// <summary>
    /// The expectations show truncation for seconds (1.999 s gives 1) and whole elapsed days (23 h
    /// gives 0). Month and year, by contrast, count calendar boundaries crossed: Jan 31 to Feb 1
    /// gives 1 month, and Dec 31 to Jan 1 gives 1 year.
    /// </summary>
    [Theory]
    [InlineData("second", "2024-01-01 00:00:00", "2024-01-01 00:00:01.999", 1)]
    [InlineData("SECOND", "2024-01-01 00:00:10", "2024-01-01 00:00:00", -10)]
    [InlineData("day", "2024-01-01 01:00:00", "2024-01-02 00:00:00", 0)]
    [InlineData("month", "2024-01-31 00:00:00", "2024-02-01 00:00:00", 1)]
    [InlineData("year", "2023-12-31 00:00:00", "2024-01-01 00:00:00", 1)]
    public void DateDiff(string interval, string start, string end, int expected)
    {
        Assert.Equal(expected, SFSystemUtility.DateDiff(interval,
            DateTime.Parse(start, CultureInfo.InvariantCulture), DateTime.Parse(end, CultureInfo.InvariantCulture)));
    }

    // Keys are upper-cased in the current culture; the Turkish dotted-I forms are read too.
    [Theory]
    [InlineData("en-US")]
    [InlineData("tr-TR")]
    public void ParsesConnectionString(string culture)
    {
        // Parsed under the given culture; the expected output has the keys in a different order
        // and adds Persist Security Info and MultipleActiveResultSets.
        Connection cnn = InCulture(culture, () => new Connection(PROVIDER_TYPE.SQLSERVER2008,
            "Data Source=127.0.0.1,1433;Initial Catalog=DB;User ID=sa;Password=p;Connection Timeout=5"));
        Assert.Equal("Connection Timeout=5;Password=p;Persist Security Info=True;User ID=sa;Initial Catalog=DB;MultipleActiveResultSets=True;Data Source=127.0.0.1,1433",
            cnn.ConnectionString);
        // the auto sequence works on clones: they keep every setting
        Assert.Equal(cnn.ConnectionString, ((Connection)cnn.Clone()).ConnectionString);
    }
}
