/*
 * Reads and writes four connection values (server, database, user name, password) as child
 * elements of GalbelixAyarlar/Ayarlar in an XML file. The file name is a relative path, so it
 * resolves against the current working directory. On load, each element is decrypted into its text
 * box. A missing file, a missing Ayarlar node or a missing element leaves that box unchanged or
 * empty. Saving builds a new document from the boxes alone, so anything else in the old file is
 * dropped.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using RC4EncrypteDecrypte = BRIRODOR.RC4EncrypteDecrypte;

namespace ElviRix
{
    /// <summary>
    /// Edits the SQL Server connection Form1 reads at start-up: RestoranEMenuAyarlar.xml, each value
    /// RC4-encrypted with Form1.sifrelemeKeyValue. A change takes effect at the next start.
    /// </summary>
    public partial class FrmBaglantiAyarlari : Form
    {
        public const string AyarDosyasi = "RestoranEMenuAyarlar.xml";
        private SqlCommand Sorgu;

        public FrmBaglantiAyarlari(SqlCommand sorgu)
        {
            Sorgu = sorgu;
            InitializeComponent();
        }

        private void FrmBaglantiAyarlari_Load(object sender, EventArgs e)
        {
            if (!File.Exists(AyarDosyasi))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(AyarDosyasi);
            // The XPath is absolute, so the root element must be named GalbelixAyarlar, which is
            // the name btnKaydet_Click writes.
            XmlNode ayarlar = doc.DocumentElement.SelectSingleNode("/GalbelixAyarlar/Ayarlar");
            if (ayarlar == null)
                return;
            txtSunucu.Text = Coz(ayarlar, "ServerName");
            txtSirket.Text = Coz(ayarlar, "SirketAdi");
            txtKullaniciAdi.Text = Coz(ayarlar, "KullaniciAdi");
            txtSifre.Text = Coz(ayarlar, "KullaniciSifre");
        }

        private static string Coz(XmlNode ayarlar, string ad)
        {
            XmlNode node = ayarlar.SelectSingleNode(ad);
            // Returns an empty string instead of null when the element is missing, so each text
            // box always gets a string.
            return node == null ? "" : RC4EncrypteDecrypte.Decrypt(Form1.sifrelemeKeyValue, node.InnerText);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // These element names and their nesting must match the XPath in
            // FrmBaglantiAyarlari_Load, or saved values will not load back.
            XmlElement kok = doc.CreateElement("GalbelixAyarlar");
            XmlElement ayarlar = doc.CreateElement("Ayarlar");
            doc.AppendChild(kok);
            kok.AppendChild(ayarlar);
            Ekle(ayarlar, "ServerName", txtSunucu.Text);
            Ekle(ayarlar, "SirketAdi", txtSirket.Text);
            Ekle(ayarlar, "KullaniciAdi", txtKullaniciAdi.Text);
            Ekle(ayarlar, "KullaniciSifre", txtSifre.Text);
            // Overwrites the whole file with only the four elements built above.
            doc.Save(AyarDosyasi);
            MessageBox.Show("Bağlantı ayarları kaydedildi. Programı yeniden başlatınız.", "Bağlantı Ayarları", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private static void Ekle(XmlElement ayarlar, string ad, string deger)
        {
            XmlElement node = ayarlar.OwnerDocument.CreateElement(ad);
            // Empty boxes are still encrypted and written, so every saved file has all four
            // elements.
            node.InnerText = RC4EncrypteDecrypte.Encrypt(Form1.sifrelemeKeyValue, deger);
            ayarlar.AppendChild(node);
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
