/*
 * Gathers details about the running machine and program setup, reports them to a remote service,
 * and asks that service for the license state of the stored license code. When the service marks
 * the license as time-limited, three encrypted rows are rewritten into the local license table.
 * The public fields and the version setter must be filled before SistemBilgileriniGonder runs,
 * since it reads them through the read-only properties. The network-backed properties run a new
 * lookup on every read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelneNor
{
    public class LogGonder
    {
        private string ProgramSurumu = "";
        public string _BaglantiCumlesi;
        public string _SirketKodu;
        public string _SirketIsmi;
        public string _LisansKodu;

        /// <summary>
        /// Requests the configured address with a five-second timeout and the default network
        /// credentials; true only on an HTTP 200 answer, false when the request ends in a
        /// WebException.
        /// </summary>
        public bool _netKontrol
        {
            get
            {
                HttpWebRequest istek = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.NetKontrolAdresi);
                istek.Timeout = 5000;
                istek.Credentials = CredentialCache.DefaultNetworkCredentials;
                try
                {
                    using (HttpWebResponse cevap = (HttpWebResponse)istek.GetResponse())
                        if (cevap.StatusCode == HttpStatusCode.OK) return true; else return false;
                }
                catch (WebException)
                {
                    return false;
                }
            }
        }

        public string _bilgisayarAdi
        {
            get { return SystemInformation.ComputerName; }
        }

        /// <summary>
        /// Returns the first IPv4 address of the local host; Array.Find yields null when there is
        /// none, so the ToString call then throws.
        /// </summary>
        public string _icIp
        {
            get
            {
                System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                System.Net.IPAddress[] ip = host.AddressList;
                return Array.Find(ip, a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
            }
        }

        /// <summary>
        /// Downloads text from the configured address and returns the first dotted four-number
        /// match in it; a body with no such match makes the indexer throw.
        /// </summary>
        public string _disIp
        {
            get
            {
                string ipAddress = string.Empty;
                ipAddress = new WebClient().DownloadString(Properties.Settings.Default.DisIpAdresi);
                ipAddress = new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}").Matches(ipAddress)[0].ToString();
                return ipAddress;
            }
        }

        public string _bulunduguDizin
        {
            get { return Path.GetFullPath(Application.StartupPath); }
        }

        /// <summary>
        /// Reads the creation time of a fixed executable in the startup folder; FileInfo gives a
        /// default timestamp instead of throwing when that file is absent.
        /// </summary>
        public DateTime _dosyaOlusturmaTarihi
        {
            get
            {
                FileInfo dosyaBilgiAracı = new FileInfo(Application.StartupPath + @"/Galbelix.exe");
                return dosyaBilgiAracı.CreationTime;
            }
        }

        public string _programsurumu
        {
            get { return ProgramSurumu; }
            set { ProgramSurumu = value; }
        }

        public string _baglantiCumlesi
        {
            get { return _BaglantiCumlesi; }
        }

        public string _sirketKodu
        {
            get { return _SirketKodu; }
        }

        public string _sirketIsmi
        {
            get { return _SirketIsmi; }
        }

        public string _lisansKodu
        {
            get { return _LisansKodu; }
        }

        /// <summary>
        /// Returns the connection string with its Password key removed, so it can be sent to the
        /// service; null or empty input comes back unchanged, and input the builder cannot parse
        /// becomes empty.
        /// </summary>
        private static string SifresizBaglantiCumlesi(string baglantiCumlesi)
        {
            if (string.IsNullOrEmpty(baglantiCumlesi)) return baglantiCumlesi;
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(baglantiCumlesi);
                builder.Remove("Password");
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Logs the system details, then queries the license; an exception from any property, the
        /// service or the database ends in false, so callers cannot tell which step failed.
        /// </summary>
        public bool SistemBilgileriniGonder(string connString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                {
                    using (SqlCommand cmd = new SqlCommand("", conn))
                    {
                        SystemInfoSender.Service1Client _IDLicence = new SystemInfoSender.Service1Client();
                        _IDLicence.LogKaydet(_bulunduguDizin, _programsurumu, _dosyaOlusturmaTarihi, _bilgisayarAdi, _icIp, _disIp, SifresizBaglantiCumlesi(_baglantiCumlesi), _sirketKodu, _sirketIsmi, _lisansKodu);

                        // Only the first row of the first table is read; an empty result throws
                        // and leads to false.
                        System.Data.DataSet _Table = _IDLicence.UzaktanLisansKontrol(_lisansKodu, _bilgisayarAdi, _disIp);
                        if (Convert.ToBoolean(_Table.Tables[0].Rows[0]["SureliLisans"]))
                        {
                            // The connection is opened only here, so nothing touches the database
                            // unless the license is time-limited.
                            conn.Open();

                            cmd.Parameters.Clear();
                            // Deleting the three tagged rows first leaves exactly one row per tag
                            // after the inserts below.
                            cmd.CommandText = "Delete From GALBELIX.DBO.Lisans Where  Deger2 IN ('S1','S2','S3')";
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert Into GALBELIX.DBO.Lisans (Kod,Deger,Deger2) values (@Kod,@Deger,@Deger2)";
                            // Both the key name and its value go through SifreleAES with that same
                            // key name as the second argument; the other two inserts follow the
                            // same pattern.
                            cmd.Parameters.AddWithValue("@Kod", MineTra.DrameRel.Crypto.SifreleAES("SureliLisans", "SureliLisans"));
                            cmd.Parameters.AddWithValue("@Deger", MineTra.DrameRel.Crypto.SifreleAES(Convert.ToString(_Table.Tables[0].Rows[0]["SureliLisans"]), "SureliLisans"));
                            cmd.Parameters.AddWithValue("@Deger2", "S1");
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert Into GALBELIX.DBO.Lisans (Kod,Deger,Deger2) values (@Kod,@Deger,@Deger2)";
                            cmd.Parameters.AddWithValue("@Kod", MineTra.DrameRel.Crypto.SifreleAES("Sure", "Sure"));
                            cmd.Parameters.AddWithValue("@Deger", MineTra.DrameRel.Crypto.SifreleAES(Convert.ToString(_Table.Tables[0].Rows[0]["Sure"]), "Sure"));
                            cmd.Parameters.AddWithValue("@Deger2", "S2");
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert Into GALBELIX.DBO.Lisans (Kod,Deger,Deger2) values (@Kod,@Deger,@Deger2)";
                            cmd.Parameters.AddWithValue("@Kod", MineTra.DrameRel.Crypto.SifreleAES("LisansTarihi", "LisansTarihi"));
                            // The value stored under the license date key is taken from the
                            // KayitTarihi column.
                            cmd.Parameters.AddWithValue("@Deger", MineTra.DrameRel.Crypto.SifreleAES(Convert.ToString(_Table.Tables[0].Rows[0]["KayitTarihi"]), "LisansTarihi"));
                            cmd.Parameters.AddWithValue("@Deger2", "S3");
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Also reached when the license is not time-limited, in which case only the log
                // call and the query have run.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
