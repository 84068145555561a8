/*
 * Holds static values shared by every caller in the process; nothing here loads or checks them, so
 * each stays at its default until other code assigns it.
 */
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using MineTra.Genel;
namespace LanriTia
{
    public partial class GetirIslemler
    {
    }

    class GetirParametreler
    {
        public static string KullaniciAdi { get; set; }
        public static string Sifre { get; set; }

        /// <summary>
        /// These start as empty strings; Token and the fields below stay null until set.
        /// </summary>
        public static string ApiSecretKey { get; set; } = "";
        public static string RestaurantSecretKey { get; set; } = "";
        public static string Token { get; set; }
        public static string ApiUrl { get; set; } = "";

        public static SqlCommand Sorgu;
        public static SirketBilgileri _Sirket;
    }
}
