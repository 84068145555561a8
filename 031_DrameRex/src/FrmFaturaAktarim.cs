/*
 * Lists a customer's undeleted documents of chosen type codes in a read-only grid, using a command
 * and connection supplied by the caller. A caller sets belgetipi and calls
 * SecCariBilgileriniGetir, which keeps the customer ID in txtCariKodu.Tag. The list button then
 * picks type codes from belgetipi, and Listele queries with that ID. Errors in either step are
 * logged through YKHata.Kaydet, and the form keeps its previous contents.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Fatura;
using MineTra.Genel;
using MineTra.Hata;

namespace DrameRex
{
    /// <summary>
    /// Document transfer: lists a customer's documents of the kind belgetipi names, for carrying
    /// them into a document of kind fatIslem. Absent from the first commit; written as far as
    /// FrmFatura and 032 open it (customer, document number, list).
    /// </summary>
    public partial class FrmFaturaAktarim : Form
    {
        /// <summary>
        /// Shared with the caller, so every method clears its parameters and sets CommandType and
        /// CommandText before each use.
        /// </summary>
        private SqlCommand Sorgu;
        private SqlConnection Baglanti;
        private SirketBilgileri _Sirket;
        private MineTra.Yetki yetki;
        private GenelParametre stokParametre;
        private FatIslem fatIslem;
        /// <summary>
        /// Read when the button is clicked, not in the constructor, so a caller can set it after
        /// construction.
        /// </summary>
        public Belgetipi belgetipi = Belgetipi.Fatura;

        public FrmFaturaAktarim(FatIslem fatIslem, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, MineTra.Yetki yetki, GenelParametre stokParametre)
        {
            InitializeComponent();
            this.fatIslem = fatIslem; Sorgu = sorgu; Baglanti = baglanti; _Sirket = _sirket; this.yetki = yetki; this.stokParametre = stokParametre;
        }

        /// <summary>Takes the customer whose documents are listed.</summary>
        public void SecCariBilgileriniGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                using (SqlDataReader r = Sorgu.ExecuteReader())
                {
                    // Only the first row is used; if there is none, the fields and Tag keep any
                    // earlier customer's values.
                    if (r.Read())
                    {
                        txtCariKodu.Tag = Convert.ToInt32(r["CariID"]);
                        txtCariKodu.Text = Convert.ToString(r["CariKod"]);
                        txtCariIsmi.Text = Convert.ToString(r["CariIsim"]);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // Only Siparis routes to orders; every other value goes to the invoice/offer listing.
            if (belgetipi == Belgetipi.Siparis)
                BtnListele_Click2(sender, e);
            else
                BtnListele_Click(sender, e);
        }

        /// <summary>Lists the customer's invoices, or with belgetipi TalepTeklif its requests and offers.</summary>
        public void BtnListele_Click(object sender, EventArgs e)
        {
            Listele(belgetipi == Belgetipi.TalepTeklif ? new[] { "TL", "TK" } : new[] { "SF", "AF", "SI", "AI" });
        }

        /// <summary>Lists the customer's orders.</summary>
        public void BtnListele_Click2(object sender, EventArgs e)
        {
            Listele(new[] { "MO", "SO" });
        }

        private void Listele(string[] turler)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "Select F.FaturaID, F.FaturaNo, F.FaturaTuru, F.FaturaTarihi, F.GenelToplam From Fatura F(NOLOCK) Where F.Silindi = 0 and F.CariID = @CariID and F.FaturaTuru IN (@Tur1, @Tur2, @Tur3, @Tur4)";
                // With no customer chosen Tag is null, so -1 is sent and the parameter is never
                // null.
                Sorgu.Parameters.AddWithValue("@CariID", txtCariKodu.Tag ?? -1);
                // The query always has four slots, and shorter lists are padded with their first
                // code: {"TL","TK"} becomes TL, TK, TL, TL, which IN matches the same as the two
                // codes; codes past the fourth are dropped.
                for (int i = 0; i < 4; i++)
                    Sorgu.Parameters.AddWithValue("@Tur" + (i + 1), i < turler.Length ? turler[i] : turler[0]);
                DataTable dt = new DataTable();
                // Fill opens the connection if it is closed and closes it again afterwards.
                new SqlDataAdapter(Sorgu).Fill(dt);
                grBelgeler.DataSource = dt;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
