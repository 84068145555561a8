using System.Data.SqlClient;
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>The modules whose screens have required fields.</summary>
    public enum ModulTipi
    {
        Stok
    }

    /// <summary>
    /// Required fields of a module's screen: the names of the controls that must not be left empty, kept per module in
    /// the table ZorunluAlanlar (Modul, Alan).
    /// </summary>
    public static class ZorunluAlan
    {
        /// <summary>
        /// True when every required control of the module that the form holds has a value; otherwise names the first
        /// empty one, focuses it and returns false. Database errors reach the caller.
        /// </summary>
        public static bool KontrolEt(ModulTipi modul, Form form, SqlCommand Sorgu)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = "SELECT Alan FROM ZorunluAlanlar WHERE Modul = @Modul";
            Sorgu.Parameters.AddWithValue("@Modul", modul.ToString());
            var alanlar = new System.Collections.Generic.List<string>();
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                while (oku.Read()) alanlar.Add(oku["Alan"].ToString());
            }
            foreach (string alan in alanlar)
            {
                Control[] bulunan = form.Controls.Find(alan, true);
                if (bulunan.Length == 0 || !string.IsNullOrWhiteSpace(bulunan[0].Text)) continue;
                MessageBox.Show(alan + " alanı boş bırakılamaz.", "Zorunlu Alan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                bulunan[0].Focus();
                return false;
            }
            return true;
        }
    }
}
