/*
 * Calls stored procedures through Dapper on the connection of a passed SqlCommand to read and save
 * parameters and e-invoice company details, shows an error dialog, keeps an XML error log under
 * the application's Logs\EDM folder and reads it back as a DataTable, and sets the WebBrowser
 * control's emulation value in the registry. The methods share no fields. The two log methods
 * build the same path and create the same empty file, so entries written by one are what the other
 * reads.
 */
using Dapper;
using DevExpress.XtraSplashScreen;
using TorraVik.Persistence.Models;
using MineTra.Hata;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace TorraVik.Persistence.Services
{
    public class GenelService
    {
        public void ParametreKaydet(SqlCommand Sorgu, Models.Parametre parametre)
        {
            // Dapper maps the public properties of parametre to stored procedure parameters by
            // name.
            Sorgu.Connection.Execute("p_ParametreKaydet", parametre, commandType: System.Data.CommandType.StoredProcedure);
        }

        public string ParametreOku(SqlCommand Sorgu,Models.Parametre parametre)
        {
            var query = new DynamicParameters();

            query.Add("@ParametreAdi", parametre.ParametreAdi);
            query.Add("@Modul", parametre.Modul);
            var parametreler = Sorgu.Connection.Query<Models.Parametre>("p_ParametreGetir", query, commandType: System.Data.CommandType.StoredProcedure);
            // Returns Deger of the first returned row, or an empty string when the procedure
            // returns no rows.
            return parametreler.Count() > 0 ? parametreler.ToList()[0].Deger : "";
        }

        public List<FirmaBilgileri> FirmaBilgileri(SqlCommand Sorgu)
        {
            return Sorgu.Connection.Query<Models.FirmaBilgileri>("p_EFaturaFirmaBilgileriGetir", null, commandType: System.Data.CommandType.StoredProcedure).ToList();
        }

        public bool FirmaBilgileriKaydet(SqlCommand Sorgu,FirmaBilgileri firmaBilgileri)
        {
            // Execute returns the affected row count, and Convert.ToBoolean turns any nonzero
            // count into true, so 1 gives true and 0 gives false.
            return Convert.ToBoolean(Sorgu.Connection.Execute("p_EFaturaFirmaBilgisiKaydet", firmaBilgileri, commandType: System.Data.CommandType.StoredProcedure));
        }

        public void Hata(string dosya,string modul,string surum,string hata,string gercekhata)
        {
            Hata hata1 = new Hata();
            hata1.txtTarih.Text = DateTime.Now.ToString();
            hata1.txtModul.Text = modul;
            hata1.txtDosya.Text = dosya;
            hata1.txtSurum.Text = surum;
            hata1.txtHata.Text = hata;
            hata1.txtGercekHata.Text = gercekhata;
            // ShowDialog blocks the caller until the user closes the error form.
            hata1.ShowDialog();
        }

        public void HataKayitlariKaydet(string YapilanIslem,string Hata,string HataDetay,string Method,string IslemYapanKullanici)
        {
            // Any exception in creating, loading or saving the log is swallowed, so logging never
            // throws back to the caller and a failed write is silently lost.
            try
            {
                // The folder and file name are concatenated onto BaseDirectory before Path.Combine
                // sees them, so the path is simply that joined string.
                string hataKayitDosyaYolu = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\EDM\\Hata Kayıtları.xml");
                string baseFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\EDM");
                if (!Directory.Exists(baseFolder))
                    Directory.CreateDirectory(baseFolder);

                // A new file gets an empty HataKayitlari root so that Load and
                // Element("HataKayitlari") below find the element to append to.
                if (!File.Exists(hataKayitDosyaYolu))
                {
                    XmlTextWriter xmlTextWriter = new XmlTextWriter(hataKayitDosyaYolu, Encoding.UTF8);
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.WriteStartElement("HataKayitlari");
                    xmlTextWriter.WriteEndDocument();
                    xmlTextWriter.Close();
                }

                XDocument xdocument = XDocument.Load(hataKayitDosyaYolu);
                // Each call appends one Hata entry; IslemZamani is DateTime.Now formatted with the
                // current culture.
                xdocument.Element("HataKayitlari").Add(new XElement(
                        "Hata",
                        new XElement("YapilanIslem", YapilanIslem),
                        new XElement("IslemZamani", DateTime.Now.ToString()),
                        new XElement("HataAciklama", Hata),
                        new XElement("HataDetay", HataDetay),
                        new XElement("Method", Method),
                        new XElement("IslemYapanKullanici", IslemYapanKullanici)));
                // The whole document is rewritten on every call, so the file grows with each
                // entry.
                xdocument.Save(hataKayitDosyaYolu);
            }
            catch (Exception)
            {

            }
        }

        public DataTable HataKayitlari()
        {
            // Stays null when reading fails or the log has no entries.
            DataTable tbl = null;
            try
            {
                string hataKayitDosyaYolu = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\EDM\\Hata Kayıtları.xml");
                string baseFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\EDM");
                if (!Directory.Exists(baseFolder))
                    Directory.CreateDirectory(baseFolder);

                if (!File.Exists(hataKayitDosyaYolu))
                {
                    XmlTextWriter xmlTextWriter = new XmlTextWriter(hataKayitDosyaYolu, Encoding.UTF8);
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.WriteStartElement("HataKayitlari");
                    xmlTextWriter.WriteEndDocument();
                    xmlTextWriter.Close();
                }

                XmlDocument doc = new XmlDocument();

                XmlReader reader = XmlReader.Create(hataKayitDosyaYolu, new XmlReaderSettings());
                DataSet set = new DataSet();
                // ReadXml infers tables from the element structure, so the repeated Hata elements
                // become rows of the first table. A log holding only the empty root yields no
                // tables.
                set.ReadXml(reader);
                reader.Close();

                if (set.Tables.Count > 0)
                    tbl = set.Tables[0];
            }
            catch (Exception)
            {

            }

            return tbl;
        }

        public void TarayiciVersiyonKontrol()
        {
            int browserVersion, engineVersion;
            using (var ieControl = new System.Windows.Forms.WebBrowser())
            {
                browserVersion = ieControl.Version.Major;
            }

            // Maps the installed control's major version to a registry value; for example, a major
            // version of 12 also takes the first branch and gives 11001.
            if (browserVersion >= 11)
                engineVersion = 11001;      // IE11
            else if (browserVersion == 10)
                engineVersion = 10001;
            else if (browserVersion == 9)
                engineVersion = 9999;
            else if (browserVersion == 8)
                engineVersion = 8888;
            else
                engineVersion = 7000;   // IE7

            // The key is opened or created under the current user's hive, not the local machine.
            using (RegistryKey localMachine = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION",RegistryKeyPermissionCheck.ReadWriteSubTree))
            {
                // The value is written only when missing, so an existing setting for this
                // process's exe name is left unchanged.
                if (localMachine.GetValue(Process.GetCurrentProcess().ProcessName + ".exe") == null)
                    localMachine.SetValue(Process.GetCurrentProcess().ProcessName + ".exe", engineVersion, RegistryValueKind.DWord);
            }
        }
    }
}
