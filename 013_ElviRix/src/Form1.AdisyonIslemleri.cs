/*
 * Restaurant bill (adisyon) database work for Form1: recalculating a table's bill total, printing
 * open bills to the kitchen, and adding a menu product's sub-items to a bill line, plus hiding the
 * window to the tray instead of closing it. Sorgu2 and Sorgu3 are shared command objects that
 * every method reconfigures by clearing parameters and setting type and text before each call, so
 * two methods must not use the same one at once. Both the timer and the sync button run
 * AdisyonSenkronizasyonu, and the timer also prints when OtomatikYazdir is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MineTra;
using ElviRix.Parameters;
using ElviRix;
using 
    System.Reflection;

namespace ElviRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs two stored procedures in order on Sorgu2: the first updates the total for the table
        /// and bill, the second takes no parameters. There is no try/catch, so database errors
        /// reach the caller.
        /// </summary>
        private void MasaTutarGuncelle(int MasaID, string AdisyonNoDonen)
        {
            Sorgu2.Parameters.Clear();
            Sorgu2.CommandType = CommandType.StoredProcedure;
            Sorgu2.CommandText = "p_RestaurantAdisyonTutarGuncelle";
            Sorgu2.Parameters.AddWithValue("@MasaID", MasaID);
            Sorgu2.Parameters.AddWithValue("@AdisyonNo", AdisyonNoDonen);
            Sorgu2.ExecuteNonQuery();

            // Clearing is needed because the second procedure takes no parameters; the leftover
            // @MasaID and @AdisyonNo would otherwise be sent with it.
            Sorgu2.Parameters.Clear();
            Sorgu2.CommandType = CommandType.StoredProcedure;
            Sorgu2.CommandText = "p_MasalaraDonSqlDependency";
            Sorgu2.ExecuteNonQuery();
        }

        private void btnAdisyonSenk_Click(object sender, EventArgs e)
        {
            AdisyonSenkronizasyonu();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            AdisyonSenkronizasyonu();
            // Printing follows synchronization in the same tick, so bills that were just
            // synchronized can be printed without waiting for the next tick.
            if (GeneralParameters.OtomatikYazdir)
                YazdirmaIslemleri();
        }
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            YazdirmaIslemleri();
        }

        /// <summary>
        /// Prints each open bill on an occupied table to the kitchen, then records the printed
        /// quantities. The WHERE test on RM.Dolu drops rows that have no matching table, even
        /// though the join is a LEFT JOIN. One exception is logged and ends the loop, so the
        /// remaining rows wait for the next call.
        /// </summary>
        private void YazdirmaIslemleri()
        {
            try
            {
                Sorgu3.Parameters.Clear();
                Sorgu3.CommandType = CommandType.Text;
                Sorgu3.CommandText = "SELECT RU.MasaID,RU.AdisyonNo FROM RestaurantAdisyonUst \r\n" +
                                  "                                  RU(NOLOCK) LEFT JOIN \r\n" +
                                  "                                  RestaurantMasalar RM(NOLOCK) \r\n" +
                                  "                                  ON  RM.AdisyonID = RU.ID\r\n" +
                                  "                                  WHERE RU.Acik = 1 and RM.Dolu = 1";
                DataTable dt = new DataTable();
                // The adapter loads every row before the loop starts, which lets the loop
                // reconfigure Sorgu3; the SELECT is set again at the start of each call.
                using (SqlDataAdapter da = new SqlDataAdapter(Sorgu3))
                {
                    da.Fill(dt);
                }
                foreach (DataRow item in dt.Rows)
                {
                    int MasaID = Convert.ToInt32(item["MasaID"]);
                    string AdisyonNo = Convert.ToString(item["AdisyonNo"]);
                    // The key joins table and bill, for example table 5 and bill A12 give
                    // "5|A12#admin".
                    YKUtilss.HizliMenuOnizleme($"{MasaID}|{AdisyonNo}#admin", "IDRestaurantYazdirMutfak", true, Sorgu, "admin", "eMenu", 1, "", null, 1);

                    Sorgu3.Parameters.Clear();
                    Sorgu3.CommandType = CommandType.StoredProcedure;
                    Sorgu3.CommandText = "p_RestaurantAdisyonYazdirilanMiktarSetEtme";
                    Sorgu3.Parameters.AddWithValue("@MasaID", MasaID);
                    Sorgu3.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                    Sorgu3.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                GenelFonksiyonlar.Logger.Write(ex.ToString());
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // When Kapat is false, closing is cancelled and the form is hidden to the tray;
            // double-clicking the tray icon shows it again.
            if (!Kapat)
            {
                e.Cancel = true;
                this.notifyIcon1.ShowBalloonTip(1000);
                this.Hide();
                //Hide the Form instead of Closing
            }
        }
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
        }

        private void panel7_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult Sonuc = MessageBox.Show("Programı Kapatmak İstediğnize Eminmisiniz", "Uyarı", MessageBoxButtons.YesNo);
            if (Sonuc == DialogResult.Yes)
            {
                // Kapat must be set before Close, or FormClosing would cancel the close again.
                Kapat = true;
                Close();
            }
        }

        /// <summary>
        /// Resolves the stock ID from the stock code and the bill line ID from its Guid, then finds
        /// the product group whose main stock is that item. It inserts one sub-item row per
        /// non-main item of that group. ExecuteScalar returns null when no row matches, and
        /// Convert.ToInt32 then gives 0.
        /// </summary>
        private void MenuUrunleriEkle(string AdisyonNo, int MasaID, string StokKodu, Guid KalemGuid)
        {
            Sorgu3.Parameters.Clear();
            Sorgu3.CommandType = CommandType.Text;
            Sorgu3.CommandText = "SELECT TOP 1 StokID FROM Stoklar WHERE StokKod = @StokKodu";
            Sorgu3.Parameters.AddWithValue("@StokKodu", StokKodu);
            int StokID = Convert.ToInt32(Sorgu3.ExecuteScalar());


            Sorgu3.Parameters.Clear();
            Sorgu3.CommandType = CommandType.Text;
            Sorgu3.CommandText = "SELECT TOP 1 ID FROM RestaurantAdisyonKalem WHERE KalemGuid = @KalemGuid";
            Sorgu3.Parameters.AddWithValue("@KalemGuid", KalemGuid);
            int KalemID = Convert.ToInt32(Sorgu3.ExecuteScalar());



            // These stay empty when the stock has no main-stock group row, and the empty
            // UrunGrupID is then used in the next query.
            string Birim = "";
            string UrunGrupID = "";
            Sorgu3.Parameters.Clear();
            Sorgu3.CommandType = CommandType.Text;
            Sorgu3.CommandText = "select * from RestaurantUrunGrubuKalem (NOLOCK) " +
                                  " Where AnaStok = 1 and StokID = @StokID";
            Sorgu3.Parameters.AddWithValue("@StokID", StokID);
            using (SqlDataReader dr = Sorgu3.ExecuteReader())
            {
                if (dr.Read())
                {
                    Birim = Convert.ToString(dr["Birim"]);
                    UrunGrupID = Convert.ToString(dr["UrunGrupID"]);
                    dr.Close();
                }
            }

            Sorgu3.Parameters.Clear();
            Sorgu3.CommandType = CommandType.Text;
            // Returns each non-main item of the group with AltMiktar, the count of its own
            // sub-items.
            Sorgu3.CommandText = "select K.*,(Select count(*) From RestaurantUrunGrubuKalemAlt A(NOLOCK) Where A.UrunGrupID = K.UrunGrupID and A.UstStokID = K.StokID) AltMiktar " +
                               "from RestaurantUrunGrubuKalem K(NOLOCK) Where AnaStok = 0 and K.UrunGrupID = @UrunGrupID";
            Sorgu3.Parameters.AddWithValue("@UrunGrupID", UrunGrupID);

            DataTable dtKalem = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(Sorgu3);
            da.Fill(dtKalem);


            // Each group item becomes one row tied to the bill line, with Tip "Kalem" and Aktif 1.
            // For example, a group with three non-main items produces three inserts.
            foreach (DataRow item in dtKalem.Rows)
            {
                Sorgu3.Parameters.Clear();
                Sorgu3.CommandType = CommandType.Text;
                Sorgu3.CommandText = "Insert Into RestaurantAdisyonKalemAlt (MasaID,AdisyonNo,KalemID,KalemAltID,Tip,Aktif) values (@MasaID,@AdisyonNo,@KalemID,@KalemAltID,@Tip,1)";
                Sorgu3.Parameters.AddWithValue("@MasaID", MasaID);
                Sorgu3.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
                Sorgu3.Parameters.AddWithValue("@KalemID", KalemID);
                Sorgu3.Parameters.AddWithValue("@KalemAltID", Convert.ToInt32(item["ID"]));
                Sorgu3.Parameters.AddWithValue("@Tip", "Kalem");
                Sorgu3.ExecuteNonQuery();



            }
        }
    }
}
