/*
 * Runs four fixed database procedures on a caller-supplied SqlCommand and returns each result set
 * as a new DataTable. Because the command is reused, every method first clears its parameters and
 * then sets its own text and type. The caller owns the connection and any transaction on it.
 */
using BRIRODOR;
using System.Data;
using System.Data.SqlClient;
namespace BRIRODOR.Genel
{
    public class G_Genel
    {
        public static DataTable CariGruplari(SqlCommand Sorgu, string parametre)
        {
            // Clearing first keeps parameters left over from an earlier use of the same command
            // from being sent with this call.
            Sorgu.Parameters.Clear();

            Sorgu.CommandText = "p_GrupKodlariGetir";
            Sorgu.Parameters.AddWithValue("@Tur", parametre);
            Sorgu.CommandType = CommandType.StoredProcedure;
            DataTable tablo = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(Sorgu);
            adp.Fill(tablo);

            return tablo;
        }
        public static DataTable Kullanici(SqlCommand Sorgu)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_CariListesi_Kullanicilar";
            Sorgu.CommandType = CommandType.StoredProcedure;
            DataTable tablo = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(Sorgu);
            adp.Fill(tablo);

            return tablo;
        }
        public static DataTable Sube(SqlCommand Sorgu, string parametre)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Unlike the others, this runs as a text batch that names the procedure, so @parametre
            // is bound through the Exec line, and null is sent as an empty string.
            Sorgu.CommandText = "Exec dbo.p_CariListe_Plasiyerler @parametre";
            Sorgu.Parameters.AddWithValue("@parametre", parametre ?? "");
            DataTable tablo = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(Sorgu);
            adp.Fill(tablo);

            return tablo;
        }
        public static DataTable GetDepo(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri _Sirket)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_DepolarGetir";
            Sorgu.Parameters.AddWithValue("@Aktif", true);
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            DataTable tablo = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter(Sorgu);
            adp.Fill(tablo);

            return tablo;
        }
    }
}
