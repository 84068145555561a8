/*
 * Saves an error through a stored procedure on the caller's command, then shows its details in a
 * modal dialog. Saving comes first, and any failure in it is swallowed, so the dialog appears
 * either way. The second overload ignores its type and forwards to the first.
 */
using System;
using System.Data.SqlClient;

namespace MineTra.Hata
{
    public class YKHata
    {
      

        public static void Kaydet(SqlCommand Sorgu,
                                  string tarih,
                                  string dosya,
                                  string modul,
                                  string surum,
                                  string hata,
                                  string gercekhata)
        {
            try
            {
                // A closed connection skips saving, but the dialog is still shown.
                if (Sorgu.Connection.State != System.Data.ConnectionState.Closed)
                {
                    // Clearing drops parameters left from the caller's earlier query on this
                    // command, so the six below don't clash with them.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "Exec dbo.p_HataKaydet @dosya,@hata,@hata2,@modul,@surum,@tarih";

                    Sorgu.Parameters.AddWithValue("@dosya", dosya);
                    Sorgu.Parameters.AddWithValue("@hata", hata);
                    Sorgu.Parameters.AddWithValue("@hata2", gercekhata);
                    Sorgu.Parameters.AddWithValue("@modul", modul);
                    Sorgu.Parameters.AddWithValue("@surum", surum);
                    // If the date string can't be converted, the empty catch takes the exception
                    // and nothing is saved.
                    Sorgu.Parameters.AddWithValue("@tarih", Convert.ToDateTime(tarih));

                    Sorgu.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {}

            Hata Frm = new Hata();
            // The dialog shows the current time, not the passed tarih.
            Frm.txtTarih.Text = DateTime.Now.ToString();
            Frm.txtModul.Text = modul;
            Frm.txtDosya.Text = dosya;
            Frm.txtSurum.Text = surum;
            Frm.txtHata.Text = hata;
            Frm.txtGercekHata.Text = gercekhata;
            Frm.ShowDialog();
        }

        /// <summary>
        /// For static code with no instance to name: the type is the caller's marker only, and the
        /// error is recorded and shown exactly as by the overload above.
        /// </summary>
        public static void Kaydet(Type tip,
                                  SqlCommand Sorgu,
                                  string tarih,
                                  string dosya,
                                  string modul,
                                  string surum,
                                  string hata,
                                  string gercekhata)
        {
            Kaydet(Sorgu, tarih, dosya, modul, surum, hata, gercekhata);
        }
    }

   
}
