namespace BelneNor.Tests
{
    static class Ortak
    {
        /// <summary>SQL Server on this machine at a port where none listens.</summary>
        public const string Baglanti = "Data Source=127.0.0.1,1;Initial Catalog=GALBELIX;User ID=sa;Password=x;Connect Timeout=1";
    }
}
