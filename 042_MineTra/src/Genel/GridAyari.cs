using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace MineTra.Genel
{
    /// <summary>
    /// Saves, loads and deletes a grid view's (or layout control's) layout per user, form and key
    /// in table GridAyarlari. Several views of one form share a key and are told apart by their
    /// Name. The shared command's parameters, type and text are overwritten.
    /// </summary>
    public static class GridAyari
    {
        public static void GridAyarKaydet(BaseView view, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                view.SaveLayoutToStream(ms);
                AyarKaydet(Encoding.UTF8.GetString(ms.ToArray()), form, anahtar, view.Name ?? "", Sorgu, KullaniciID);
            }
        }

        /// <summary>
        /// With nothing saved the view keeps its designed layout.
        /// </summary>
        public static void GridAyarYukle(BaseView view, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            string ayar = AyarGetir(form, anahtar, view.Name ?? "", Sorgu, KullaniciID);
            if (string.IsNullOrEmpty(ayar))
                return;
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ayar)))
                view.RestoreLayoutFromStream(ms);
        }

        /// <summary>
        /// Removes the saved layout; the view shows its designed layout the next time the form
        /// opens.
        /// </summary>
        public static void GridAyarSil(BaseView view, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            AyarSil(form, anahtar, view.Name ?? "", Sorgu, KullaniciID);
        }

        public static void GridAyarKaydetLayout(LayoutControl layout, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                layout.SaveLayoutToStream(ms);
                AyarKaydet(Encoding.UTF8.GetString(ms.ToArray()), form, anahtar, layout.Name ?? "", Sorgu, KullaniciID);
            }
        }

        public static void GridAyarYukleLayout(LayoutControl layout, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            string ayar = AyarGetir(form, anahtar, layout.Name ?? "", Sorgu, KullaniciID);
            if (string.IsNullOrEmpty(ayar))
                return;
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ayar)))
                layout.RestoreLayoutFromStream(ms);
        }

        public static void GridAyarSilLayout(LayoutControl layout, string form, string anahtar, SqlCommand Sorgu, int KullaniciID)
        {
            AyarSil(form, anahtar, layout.Name ?? "", Sorgu, KullaniciID);
        }

        /// <summary>
        /// Replaces the saved value of one control: the old row is deleted and the new one
        /// inserted in the same batch.
        /// </summary>
        internal static void AyarKaydet(string ayar, string form, string anahtar, string kontrol, SqlCommand Sorgu, int KullaniciID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Delete From GridAyarlari Where KullaniciID = @KullaniciID and Form = @Form and Anahtar = @Anahtar and Kontrol = @Kontrol; " +
                                "Insert Into GridAyarlari (KullaniciID,Form,Anahtar,Kontrol,Ayar) values (@KullaniciID,@Form,@Anahtar,@Kontrol,@Ayar)";
            Sorgu.Parameters.AddWithValue("@KullaniciID", KullaniciID);
            Sorgu.Parameters.AddWithValue("@Form", form);
            Sorgu.Parameters.AddWithValue("@Anahtar", anahtar);
            Sorgu.Parameters.AddWithValue("@Kontrol", kontrol);
            Sorgu.Parameters.AddWithValue("@Ayar", ayar);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns "" when nothing is saved.
        /// </summary>
        internal static string AyarGetir(string form, string anahtar, string kontrol, SqlCommand Sorgu, int KullaniciID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select top(1) Ayar From GridAyarlari(NOLOCK) Where KullaniciID = @KullaniciID and Form = @Form and Anahtar = @Anahtar and Kontrol = @Kontrol";
            Sorgu.Parameters.AddWithValue("@KullaniciID", KullaniciID);
            Sorgu.Parameters.AddWithValue("@Form", form);
            Sorgu.Parameters.AddWithValue("@Anahtar", anahtar);
            Sorgu.Parameters.AddWithValue("@Kontrol", kontrol);
            return System.Convert.ToString(Sorgu.ExecuteScalar());
        }

        internal static void AyarSil(string form, string anahtar, string kontrol, SqlCommand Sorgu, int KullaniciID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Delete From GridAyarlari Where KullaniciID = @KullaniciID and Form = @Form and Anahtar = @Anahtar and Kontrol = @Kontrol";
            Sorgu.Parameters.AddWithValue("@KullaniciID", KullaniciID);
            Sorgu.Parameters.AddWithValue("@Form", form);
            Sorgu.Parameters.AddWithValue("@Anahtar", anahtar);
            Sorgu.Parameters.AddWithValue("@Kontrol", kontrol);
            Sorgu.ExecuteNonQuery();
        }
    }
}
