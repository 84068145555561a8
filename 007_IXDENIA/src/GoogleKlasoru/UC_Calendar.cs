using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Genel;

namespace IXDENIA.GoogleKlasoru
{
    /// <summary>
    /// The calendar on the "Ana Sayfa" tab. Absent from the first commit, and the tree tells
    /// nothing of what it lists, so it is a plain month calendar.
    /// </summary>
    public class UC_Calendar : XtraUserControl
    {
        private MonthCalendar takvim;

        public UC_Calendar(SqlCommand Sorgu, SqlConnection Baglanti, SirketBilgileri Sirket, Yetki Yetki)
        {
            Name = "UC_Calendar";
            takvim = new MonthCalendar();
            takvim.Dock = DockStyle.Fill;
            Controls.Add(takvim);
        }
    }
}
