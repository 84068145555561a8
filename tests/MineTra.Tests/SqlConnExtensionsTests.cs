/*
 * Checks the SqlConnection extension helpers against a server that cannot be reached and against
 * bad arguments. The theory maps each helper name to a call on one connection. It then asserts
 * that the SqlException escapes and that the connection ends closed. The fact checks that a null
 * connection and blank query text are rejected before any connection is tried.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MineTra.ExtensionMethods;
using Xunit;

namespace MineTra.Tests
{
    public class SqlConnExtensionsTests
    {
        /// <summary>
        /// Satir is the row type the generic helpers map the ID column into.
        /// </summary>
        public class Satir
        {
            public int ID { get; set; }
        }

        /// <summary>
        /// Each helper opens a closed connection itself; when the server cannot be reached the
        /// SqlException reaches the caller and the connection is left closed.
        /// </summary>
        [Theory]
        [InlineData("Select<T>")]
        [InlineData("Find<T>")]
        [InlineData("Select")]
        [InlineData("Find")]
        [InlineData("ExecSql")]
        [InlineData("ExecScalar")]
        public void Sunucuyaulasilamazsa_HataCagiranaGecer(string yardimci)
        {
            using (SqlConnection baglanti = new SqlConnection(Ortak.Baglanti))
            {
                Action cagri;
                // The default branch covers ExecScalar, so every InlineData value yields a call.
                switch (yardimci)
                {
                    case "Select<T>": cagri = () => baglanti.Select<Satir>("select ID from Cariler"); break;
                    case "Find<T>": cagri = () => baglanti.Find<Satir>("select ID from Cariler"); break;
                    case "Select": cagri = () => baglanti.Select("select ID from Cariler"); break;
                    case "Find": cagri = () => baglanti.Find("select ID from Cariler"); break;
                    case "ExecSql": cagri = () => baglanti.ExecSql("update Cariler set Durum = 1", true); break;
                    default: cagri = () => baglanti.ExecScalar("select count(*) from Cariler"); break;
                }

                Assert.Throws<SqlException>(cagri);
                // State is read after the throw: a helper that opened the connection itself must
                // not leave it open after it fails.
                Assert.Equal(ConnectionState.Closed, baglanti.State);
            }
        }

        [Fact]
        public void BaglantiVeSorguDenetlenir()
        {
            Assert.Throws<ArgumentNullException>(() => SqlConnExtensions.Select<Satir>(null, "select 1"));
            using (SqlConnection baglanti = new SqlConnection(Ortak.Baglanti))
            {
                // A single space counts as blank text and is rejected like the empty query given
                // to ExecSql.
                Assert.Throws<ArgumentException>(() => baglanti.Find(" "));
                Assert.Throws<ArgumentException>(() => baglanti.ExecSql(""));
            }
        }
    }
}
