using System;
using System.IO;
using System.Xml.Serialization;

namespace ElsaZa
{
    /// <summary>
    /// The register link last paired, kept in HuginAyarlari.xml beside the program so that the next start
    /// can connect by itself when OtomatikBaglantiKur is set.
    /// </summary>
    public class BaglantiAyarlari
    {
        public string BaglantiTipi = "Seri Port";
        public string PortAdi = "";
        public int BaudRate = 115200;
        public string IP = "";
        public int Port = 4444;
        public bool OtomatikBaglantiKur;

        public static string Dosya => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HuginAyarlari.xml");

        public static BaglantiAyarlari Oku()
        {
            if (!File.Exists(Dosya))
                return new BaglantiAyarlari();
            using (var okuyucu = File.OpenRead(Dosya))
                return (BaglantiAyarlari)new XmlSerializer(typeof(BaglantiAyarlari)).Deserialize(okuyucu);
        }

        public void Kaydet()
        {
            using (var yazici = File.Create(Dosya))
                new XmlSerializer(typeof(BaglantiAyarlari)).Serialize(yazici, this);
        }
    }
}
