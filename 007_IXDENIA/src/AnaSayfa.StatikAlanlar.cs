using System.Data.SqlClient;
using MineTra;

namespace IXDENIA
{
    public delegate void DelegateBilfileriCek();

    public partial class AnaSayfa
    {
        /// <summary>
        /// The one connection every screen gets; BaglantiOlustur sets its string, the constructor
        /// and LoadOlayi open it.
        /// </summary>
        public static SqlConnection Baglanti = new SqlConnection();
        public static Yetki Yetki = new Yetki();
        public static LisansYetki LisansYetki = new LisansYetki();
        /// <summary>
        /// Set by Giris: true once a user has logged in, false while a login is pending or failed.
        /// </summary>
        public static bool m_GirisKontrol;
        public static string BaglantiCumlesi;
        /// <summary>
        /// The suite's own database (GALBELIX.dbo.Sirket, Lisans, Yedek), where the login looks
        /// up the companies before one is chosen.
        /// </summary>
        public static string _OrjinalDB = "GALBELIX";
        public static string ProgramSurumu;
        public static IDGenelParametreler Parametreler = new IDGenelParametreler();
        public static IDOzelParametreler OzelParametreler = new IDOzelParametreler();
    }

    /// <summary>
    /// Order-alert settings read from Parametreler rows of module UyariAlinanSiparis.
    /// </summary>
    public static class Uyarilar
    {
        public static bool AlinanSiparisProgramGirisindeUyar;
        public static int AlinanSiparisSaat;
        public static int AlinanSiparisGrupKodu1;
        public static int AlinanSiparisGrupKodu2;
    }
}
