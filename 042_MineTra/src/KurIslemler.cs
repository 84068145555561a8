/*
 * Downloads one day's exchange-rate XML and copies each currency into a six-column string
 * DataTable. The request address is built from the "KurAdresi" app setting plus a date-based file
 * name, with a separate file used when the date is today. The XML is read as parallel node lists,
 * and the i-th entry of each list makes up one row. Nothing is caught, so load or parse failures
 * reach the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Xml;

namespace MineTra
{
    public class KurIslemler
    {
        public static DataTable KurlariCek(DateTime t)
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("Adı", typeof(string)));
            table.Columns.Add(new DataColumn("Kod", typeof(string)));
            table.Columns.Add(new DataColumn("Döviz alış", typeof(string)));
            table.Columns.Add(new DataColumn("Döviz satış", typeof(string)));
            table.Columns.Add(new DataColumn("Efektif alış", typeof(string)));
            table.Columns.Add(new DataColumn("Efektif Satış", typeof(string)));
            DataRow row;
            // The rate files' base address (".../kurlar/") is the program's appSettings key
            // "KurAdresi"; here it points at this machine.
            string kurAdresi = ConfigurationManager.AppSettings["KurAdresi"];
            // The file name is year + two-digit month + "/" + two-digit day + two-digit month +
            // year + ".xml". Padding works by prefixing "00" and keeping the last two characters;
            // for example, month 3 becomes "003" and then "03". So year Y, month 3, day 7 gives
            // "Y03/0703Y.xml".
            string myXmlUrl = kurAdresi + t.Year + ("00" + t.Month).Substring(("00" + t.Month).Length - 2, 2) + "/" + ("00" + t.Day).Substring(("00" + t.Day).Length - 2, 2) + ("00" + t.Month).Substring(("00" + t.Month).Length - 2, 2) + t.Year + ".xml";
            // Only the calendar date is compared, so any time of day on today's date switches to
            // today.xml.
            if (System.DateTime.Now.Year == t.Year && System.DateTime.Now.Month == t.Month && System.DateTime.Now.Day == t.Day)
            {
                myXmlUrl = kurAdresi + "today.xml";
            }
            XmlTextReader reader = new XmlTextReader(myXmlUrl);
            // With null resolvers, neither the reader nor the document fetches external DTDs or
            // entities named in the file.
            reader.XmlResolver = null;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(reader);
            XmlNode tarih = xmlDoc.SelectSingleNode("/Tarih_Date/@Tarih");
            // These lists are paired by index in the loop, so each Currency element must carry one
            // of each child for rows to line up.
            XmlNodeList kurlar = xmlDoc.SelectNodes("/Tarih_Date/Currency");
            XmlNodeList isimler = xmlDoc.SelectNodes("/Tarih_Date/Currency/Isim");
            XmlNodeList kodlar = xmlDoc.SelectNodes("/Tarih_Date/Currency/@Kod");
            XmlNodeList dovizAlislari = xmlDoc.SelectNodes("/Tarih_Date/Currency/ForexBuying");
            XmlNodeList dovizSatislari = xmlDoc.SelectNodes("/Tarih_Date/Currency/ForexSelling");
            XmlNodeList efektifAlislari = xmlDoc.SelectNodes("/Tarih_Date/Currency/BanknoteBuying");
            XmlNodeList efektifSatislari = xmlDoc.SelectNodes("/Tarih_Date/Currency/BanknoteSelling");
            // Reads as many currencies as the file has Currency elements.
            int kurSayisi = kurlar.Count;
            for (int i = 0; i < kurSayisi; i++)
            {
                row = table.NewRow();
                row[0] = isimler.Item(i).InnerText.ToString();
                row[1] = kodlar.Item(i).InnerText.ToString();
                // An empty rate becomes the string "0"; rates are stored as text and never parsed
                // into numbers here.
                row[2] = ((dovizAlislari.Item(i).InnerText.Length == 0) ? "0" : dovizAlislari.Item(i).InnerText);
                row[3] = ((dovizSatislari.Item(i).InnerText.Length == 0) ? "0" : dovizSatislari.Item(i).InnerText);
                row[4] = ((efektifAlislari.Item(i).InnerText.Length == 0) ? "0" : efektifAlislari.Item(i).InnerText);
                row[5] = ((efektifSatislari.Item(i).InnerText.Length == 0) ? "0" : efektifSatislari.Item(i).InnerText);
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
