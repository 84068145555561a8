// Stands in for the Ingenico GMP3 register SDK sample (GmpSampleSim): its helper classes
// GMP_Tools, ParserClass and Localization.
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GmpSampleSim
{
    /// <summary>
    /// Text and display helpers. A byte buffer becomes the string before its first zero byte, or
    /// the whole buffer when it has none, or an empty string for null. DisplayEcrStatus rebuilds
    /// the m_tvEcho tree on ParserClass.MainControls and does nothing when the form or the tree is
    /// missing. Localization returns fixed Turkish labels.
    /// </summary>
    public static class GMP_Tools
    {
        /// <summary>The text of a zero-terminated byte buffer in the system code page, as the wrapper writes them.</summary>
        public static string SetEncoding(byte[] data)
        {
            if (data == null) return "";
            int len = Array.IndexOf(data, (byte)0);
            if (len < 0) len = data.Length;
            return Encoding.Default.GetString(data, 0, len);
        }

        public static string GetStringFromBytes(byte[] data)
        {
            return SetEncoding(data).Trim();
        }
    }

    public static class ParserClass
    {
        /// <summary>The form whose "m_tvEcho" tree shows the register's status.</summary>
        public static Control MainControls;

        public static void DisplayEcrStatus(ST_GMP_PAIR_RESP pairResponse, ST_ECHO echo)
        {
            TreeView tree = MainControls == null ? null : MainControls.Controls.Find("m_tvEcho", true).OfType<TreeView>().FirstOrDefault();
            if (tree == null) return;
            tree.Nodes.Clear();
            TreeNode ecr = tree.Nodes.Add("ECR");
            ecr.Nodes.Add("Marka : " + pairResponse.szEcrBrand);
            ecr.Nodes.Add("Model : " + pairResponse.szEcrModel);
            ecr.Nodes.Add("Seri No : " + pairResponse.szEcrSerialNumber);
            ecr.Nodes.Add("Versiyon : " + pairResponse.szVersionNumber);
            TreeNode status = tree.Nodes.Add("Durum");
            status.Nodes.Add("Kasiyer : " + echo.activeCashier);
            status.Nodes.Add("Tarih : " + echo.szDate + " " + echo.szTime);
            status.Nodes.Add("Mod : " + echo.ecrMode);
            tree.ExpandAll();
        }
    }

    public static class Localization
    {
        public static string ProcDate { get { return "İŞLEM TARİHİ"; } }
        public static string ProcTime { get { return "İŞLEM SAATİ"; } }
        public static string Total { get { return "TOPLAM"; } }
        public static string TotalTax { get { return "TOPLAM KDV"; } }
        public static string ItemTable { get { return "ÜRÜN SAYISI"; } }
        public static string PaymentTable { get { return "ÖDEME SAYISI"; } }
        public static string Item { get { return "ÜRÜN "; } }
        public static string Name { get { return "ADI"; } }
        public static string Barcode { get { return "BARKOD"; } }
        public static string Amount { get { return "TUTAR"; } }
        public static string OriginalAmount { get { return "ASIL TUTAR"; } }
        public static string Discount { get { return "İNDİRİM"; } }
        public static string Save { get { return "ARTIRIM"; } }
        public static string Count { get { return "MİKTAR"; } }
    }
}
