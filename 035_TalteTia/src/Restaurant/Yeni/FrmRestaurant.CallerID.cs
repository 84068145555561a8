/*
 * Handles incoming caller-ID calls and the switch back to the table view for the restaurant form.
 * CallerIDAramaEkle looks up the caller's number in Cariler, shows the result through AramaGoster
 * and logs the call. CallerIDPaketAc opens a package sale and then either loads the known customer
 * or opens a FrmCari form prefilled with the number; closing that form writes the chosen customer
 * onto the open order. Most methods reuse the form's shared Sorgu command, clearing its parameters
 * and resetting its type and text before each query, so their calls must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using CalraBex;
using TalteTia.Restaurant.Yeni.YeniController;
using MineTra;
using MineTra.Hata;
using Newtonsoft.Json;

namespace TalteTia.Restaurant.Yeni
{
public partial class FrmRestaurant : Form, IIncenico
    {
        /// <summary>
        /// A cariid of -1 means no customer matched the number. It is the same value
        /// CallerIDAramaEkle passes on when its lookup finds nothing.
        /// </summary>
        public void CallerIDPaketAc(int cariid, string tel)
        {
            try
            {
                // The new package sale is opened first so that the customer chosen next is
                // attached to that order.
                btnYeniPaketSatisAc_Click(null, null);
                if (cariid == -1)
                {
                    var openForms = Application.OpenForms.OfType<FrmCari>();

                    // An existing FrmCari is closed only when exactly one is open. Its FormClosed
                    // handler is removed first, so closing it does not write its customer onto the
                    // new order.
                    if (openForms.Count() == 1)
                    {
                        openForms.First().FormClosed -= FrmCari_FormClosed;
                        openForms.First().Close();
                    }

                    FrmCari frmCari = new FrmCari(Sorgu, Baglanti, _Sirket, yetki);

                    frmCari.CallerID = true;

                    frmCari.FormClosed += (FrmCari_FormClosed);

                    // Temizle runs before the phone is set, so the cleared form keeps the caller's
                    // number.
                    frmCari.Temizle();

                    frmCari.txtTelefon1.Text = tel;

                    frmCari.Show();
                }
                else
                {
                    restlist.CariBilgileriniGetir(cariid);
                }

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reads the customer whose ID sits in txtCariKodu.Tag, shows the name and address in
        /// restlist, then stamps that customer onto the open, undeleted order of the current table.
        /// If no row matches, nothing is changed.
        /// </summary>
        private void FrmCari_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                FrmCari cari = (FrmCari)sender;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "select top(1) CariID,CariIsim,ISNULL(Adres,'') Adres,ISNULL(Telefon1,'') Telefon1 from Cariler (NOLOCK) Where Silindi = 0 and CariID = @CariID";
                Sorgu.Parameters.AddWithValue("@CariID", cari.txtCariKodu.Tag);
                using (SqlDataReader read = Sorgu.ExecuteReader())
                {
                    if (read.Read())
                    {
                        restlist.txtCariSecimi.Tag = Convert.ToInt32(read["CariID"]);
                        restlist.txtCariSecimi.Text = Convert.ToString(read["CariIsim"]);
                        restlist.txtCariAdres.Text = Convert.ToString(read["Adres"]) + " Tel : " + Convert.ToString(read["Telefon1"]);

                        // The reader is closed before Sorgu runs the update, because an open
                        // reader keeps the shared connection busy.
                        read.Close();
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        Sorgu.CommandText = "Update RestaurantAdisyonUst  Set CariID = @CariID,CariIsim=@CariIsim Where MasaID = @MasaID and Silindi = 0 and Acik = 1";
                        Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(cari.txtCariKodu.Tag));
                        Sorgu.Parameters.AddWithValue("@CariIsim", restlist.txtCariSecimi.Text);
                        Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(restlist.txtMasaAdi.Tag));
                        // The Begin/End pair waits for completion, so the update finishes before
                        // CariAdresKaydet and MasaKullaniciUpdate run.
                        var result = Sorgu.BeginExecuteNonQuery();
                        Sorgu.EndExecuteNonQuery(result);
                        CariAdresKaydet();
                        MasaKullaniciUpdate();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        public void CallerIDAramaEkle(string tel)
        {
            try
            {
                // Uses its own connection and command rather than the shared Sorgu. In the catch
                // block below, Sorgu therefore refers to the form's field again.
                using (SqlConnection baglanti = new SqlConnection(_Sirket.BaglantiCumlesi))
                {
                    baglanti.Open();
                    SqlCommand Sorgu = new SqlCommand();
                    Sorgu.Connection = baglanti;

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    // The pattern has only a leading wildcard, so it matches stored numbers that
                    // end with tel. For example, tel 5321234567 matches 05321234567. When several
                    // rows match, top(1) takes whichever row the server returns first.
                    Sorgu.CommandText = "select top(1) CariID,CariKod,CariIsim,Adres from Cariler (NOLOCK) Where Silindi = 0 and (Telefon1 LIKE '%'+@Telefon1+'' or Telefon2 LIKE '%'+@Telefon2+'' or CepTelefonu LIKE '%'+@CepTelefonu+'')";
                    Sorgu.Parameters.AddWithValue("@Telefon1", tel);
                    Sorgu.Parameters.AddWithValue("@Telefon2", tel);
                    Sorgu.Parameters.AddWithValue("@CepTelefonu", tel);
                    using (SqlDataReader read = Sorgu.ExecuteReader())
                    {
                        // These defaults apply when no customer matches: id stays -1 and the name
                        // shows a new customer calling.
                        string isim = "Yeni Müşteri Arıyor..";
                        string adres = "";
                        int id = -1;
                        if (read.Read())
                        {
                            isim = Convert.ToString(read["CariIsim"]) + " Arıyor..";
                            adres = Convert.ToString(read["Adres"]);
                            id = Convert.ToInt32(read["CariID"]);
                            // The reader is closed before AramaGoster and the insert, so the same
                            // command and connection can run the next statement.
                            read.Close();
                            AramaGoster(isim, adres, tel, id);
                        }
                        else
                        {
                            read.Close();
                            AramaGoster(isim, adres, tel, id);
                        }


                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.Text;
                        Sorgu.CommandText = "INSERT INTO [dbo].[CallerIDAramalar] ([TelefonNumarasi],[Isim],[Tarih],[Tip])VALUES(@TelefonNumarasi,@Isim,GETDATE(),@Tip)";
                        Sorgu.Parameters.AddWithValue("@TelefonNumarasi", tel);
                        Sorgu.Parameters.AddWithValue("@Isim", isim);
                        // Tip records the matched CariID as text, or "-1" for an unknown caller.
                        Sorgu.Parameters.AddWithValue("@Tip", Convert.ToString(id));
                        Sorgu.ExecuteNonQuery();
                    }

                    if (baglanti.State == ConnectionState.Open) baglanti.Close();
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
     
        /// <summary>
        /// Refreshes totals through the stored procedure before Temizle clears the screen. It then
        /// shows the table panels, resets the package-related flags and closes the current
        /// operation.
        /// </summary>
        public void MasalaraGec()
        {
            secilikategori.Tag = BulundugumKategoriID;
            AdisyonTutariHesapla();
            Temizle();
            pnlPaketKategori.Visible = false;
            pnlUrunListesi.Visible = false;
            pnlMasaKategori.Visible = true;
            pnlMasaListesi.Visible = true;
            pnlMasaListesi.Dock = DockStyle.Fill;
            var kategoriid = BulundugumKategoriID;
            ilk = true;
            otomatikdiz = false;
            paketteslimedildi = false;
            IslemKapat();
        }

        /// <summary>
        /// Runs the stored procedure with no parameters and ignores any result it returns.
        /// </summary>
        public void AdisyonTutariHesapla()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MasalaraDonSqlDependency";
            Sorgu.ExecuteNonQuery();
        }

        private void btnMasalar_Click(object sender, EventArgs e)
        {
            // Clears the package flags before MasalaraGec, so the table view is entered as a
            // normal table session.
            PaketMasa = false;
            Masalar_Click_Islem = true;
            Paketmi = false;
            MasalaraGec();
        }

        void FormuAyarla()
        {
            WindowState = FormWindowState.Normal;

            // WorkingArea excludes the taskbar, so the form fills the usable screen. WindowState
            // is set to Normal first so that this explicit size takes effect.
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            tabRestaurant.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        void AdisyonKalemBosSatirAyarla()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_RestaurantAdisyonKalemBosSatir";
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            // Fill adds the procedure's rows to dsAdisyonKalemler without clearing what the
            // dataset already holds.
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            da.Fill(this.dsAdisyonKalemler);
        }

        /// <summary>
        /// Returns Tutar from the first row the price procedure gives for the stock code, unit and
        /// customer, or 0 when there is no row. A missing price therefore looks the same as a zero
        /// price to callers.
        /// </summary>
        private decimal StokFiyatGetir(string StokKod, string Birim, int CariID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokFiyatGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", StokKod);
            Sorgu.Parameters.AddWithValue("@BirimKodu", Birim);
            Sorgu.Parameters.AddWithValue("@CariID", CariID);
            using (SqlDataReader read = Sorgu.ExecuteReader())
            {
                if (read.Read())
                    return Convert.ToDecimal(read["Tutar"]);
                else
                    return 0;
            }
        }
    }
}
