/*
 * Keeps the service settings as AES-encrypted JSON beside the executable and builds SQL connection
 * strings from an Ayarlar.xml file. SettingsManager loads settings lazily on first access to
 * CurrentSettings, which also sets the file path that SaveSettings writes to, and passes the JSON
 * through EncryptionHelper in both directions. GalbelixHelper finds the XML in the startup folder
 * or its parent and fills the server, user and password from one connection node. Both classes log
 * failures and return null or defaults instead of throwing.
 */
using Galbelix.Server.Win.Core;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace Galbelix.Server.Win.Settings
{
    public static class EncryptionHelper
    {
		private const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";
		public static string Encrypt(string clearText)
		{
			var clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);
			using (var encryptor = System.Security.Cryptography.Aes.Create())
			{
				var pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(
					EncryptionKey,
					new byte[]
					{
						0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
					});
				// Successive GetBytes calls continue one PBKDF2 stream, so the key is its first 32
				// bytes and the IV the next 16; Decrypt must request them in the same order.
				encryptor.Key = pdb.GetBytes(32);
				encryptor.IV = pdb.GetBytes(16);
				using (var ms = new MemoryStream())
				{
					using (var cs = new System.Security.Cryptography.CryptoStream(ms, encryptor.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
					{
						cs.Write(clearBytes, 0, clearBytes.Length);
						// Closing flushes the final padded block into ms; calling ToArray before
						// this would lose it.
						cs.Close();
					}
					clearText = Convert.ToBase64String(ms.ToArray());
				}
			}
			return clearText;
		}
		public static string Decrypt(string cipherText)
		{
            // Restores '+' signs that became spaces, as URL-form decoding does, since Base64 never
            // contains spaces.
            cipherText = cipherText.Replace(" ", "+");
            var cipherBytes = Convert.FromBase64String(cipherText);
			using (var encryptor = System.Security.Cryptography.Aes.Create())
			{
				var pdb = new System.Security.Cryptography.Rfc2898DeriveBytes(
					EncryptionKey,
					new byte[]
					{
						0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
					});
                encryptor.Key = pdb.GetBytes(32);
                encryptor.IV = pdb.GetBytes(16);
				using (var ms = new MemoryStream())
				{
					using (var cs = new System.Security.Cryptography.CryptoStream(ms, encryptor.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
					{
						cs.Write(cipherBytes, 0, cipherBytes.Length);
						cs.Close();
					}
                    // UTF-16, matching the encoding Encrypt used.
                    cipherText = System.Text.Encoding.Unicode.GetString(ms.ToArray());
                }
			}
			return cipherText;
        }
    }
    public static class GalbelixHelper
    {
        private const string SettingsKey = "SETTINGS_KEY_PLACEHOLDER";
        /// <summary>
        /// Returns an empty string when neither the startup folder nor its parent holds
        /// Ayarlar.xml.
        /// </summary>
        private static string GetPath()
        {
            var path =
                $"{Application.StartupPath}\\Ayarlar.xml";
            if (File.Exists(path))
            {
                return path;
            }
            path =
                $"{System.IO.Directory.GetParent(Application.StartupPath)}\\Ayarlar.xml";
            if (File.Exists(path))
            {
                return path;
            }
            return string.Empty;
        }
        /// <summary>
        /// A clientServer of 0 picks the YK child of the first GALBELIXYazilim/Baglanti node, and
        /// any other value picks its CYK child; a missing file, a missing node or a load error
        /// gives null.
        /// </summary>
        public static System.Xml.XmlNode GetSettings(
            int clientServer = 0)
        {
            try
            {
                var galbelixSettingsXml = GetPath();
                if (string.IsNullOrEmpty(galbelixSettingsXml))
                {
                    return null;
                }
                var xml = new System.Xml.XmlDocument();
                xml.Load(galbelixSettingsXml);
                var baglantiNodes = xml.SelectNodes("GALBELIXYazilim/Baglanti");
                return clientServer == 0 ? baglantiNodes[0].SelectSingleNode("YK") : baglantiNodes[0].SelectSingleNode("CYK"); 
            }
            catch (Exception exception)
            {
                Logger.Write($"GALBELIX ayarları yüklenirken hata oluştu");
                Logger.WriteException(exception);
                return null;
            }
        }
        /// <summary>
        /// A null node from GetSettings makes the attribute read throw inside the try, so null is
        /// returned. Example: "Shop" gives "Data Source=S;initial catalog=Shop;User
        /// ID=U;Password=P;", where S, U and P are the Server, UserName and Password attributes
        /// passed through Crypto.SifreyiCozAES.
        /// </summary>
        public static string GetConnectionString(string sirketIsmi)
        {
            var ynNode = GetSettings();
            try
            {
                // No "Asynchronous Processing=True;": .NET 4.5+ ignores it and Mono's SqlClient rejects it.
                return
                    $"Data Source={Crypto.SifreyiCozAES(ynNode.Attributes["Server"].Value, SettingsKey)};initial catalog={sirketIsmi};User ID={Crypto.SifreyiCozAES(ynNode.Attributes["UserName"].Value, SettingsKey)};Password={Crypto.SifreyiCozAES(ynNode.Attributes["Password"].Value, SettingsKey)};";
            }
            catch (Exception exception)
            {
                Logger.Write($"{sirketIsmi} için bağlantı metni ayarlardan okunurken bir hata oluştu");
                Logger.WriteException(exception);
                return null;
            }
        }
    }
    public static class SettingsManager
    {
        private static ServiceSettings currentSettings;

        private static string SettingsFile;

        /// <summary>
        /// Caches the first successful load; a null from a failed Init is not cached, so the next
        /// access retries.
        /// </summary>
        public static ServiceSettings CurrentSettings => currentSettings ?? (currentSettings = Init());

        public static void SaveSettings()
        {
            // Reading CurrentSettings first ensures Init has run and set SettingsFile.
            SerializeSettings(CurrentSettings);
        }

        private static ServiceSettings Init()
        {
            try
            {
                SettingsFile =  Application.StartupPath + "\\GalbelixServiceSettings.json";

                // A missing file gives defaults in memory; nothing is written until SaveSettings
                // is called.
                return File.Exists(SettingsFile) ? DeserializeSettings() : new ServiceSettings();
            }
            catch (Exception exception)
            {
                Logger.Write("Ayarlar başlatılamıyor");
                Logger.WriteException(exception);
                return null;
            }
        }

        private static void SerializeSettings(ServiceSettings settings)
        {
            try
            {
                File.WriteAllText(SettingsFile, EncryptionHelper.Encrypt(JsonConvert.SerializeObject(settings)));
            }
            catch (Exception ex)
            {
                Logger.Write("Ayarlar kaydedilemiyor");
                Logger.WriteException(ex);
            }
        }

        private static ServiceSettings DeserializeSettings()
        {
            try
            {
                return JsonConvert.DeserializeObject<ServiceSettings>(EncryptionHelper.Decrypt(File.ReadAllText(SettingsFile)));
            }
            catch (Exception ex)
            {
                Logger.Write("Ayarlar yüklenemiyor");
                Logger.WriteException(ex);
                // A corrupt or undecryptable file yields defaults, which the next save overwrites.
                return new ServiceSettings();
            }
        }
    }
}
