/*
 * Reads the Trendyol Yemek settings from the p_Parametreler stored procedure into the static
 * EntegrasyonBilgileri fields, then lists the supplier's restaurants in a grid. The focused
 * restaurant row supplies the id for the package list, the open/close toggle and the product
 * matching form. The focused package row supplies the id for the four package steps. Every API
 * response passes through Sonuc, which warns on failure. Exceptions are logged through YKHata with
 * the same shared SqlCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra.Genel;
using Newtonsoft.Json.Linq;
using RestSharp;
using TorsaZa.Controllers;
using TorsaZa.Entities;

namespace TorsaZa
{
    /// <summary>
    /// Trendyol Yemek main screen, opened from 007's ribbon. Absent from the first commit; written
    /// only as far as its caller and the tree tell: the settings that 020's FrmAyarlar saves under
    /// module "TrendyolYemek", the supplier's restaurants and their packages through this part's
    /// controllers, the package steps the controllers offer, and the product matching form.
    /// </summary>
    public partial class FrmAnasayfa : Form
    {
        /// <summary>
        /// One command object serves the settings read, error logging and the product matching
        /// form, so each use must reset its parameters, text and type.
        /// </summary>
        SqlCommand Sorgu;
        SirketBilgileri _Sirket;

        public FrmAnasayfa(SqlCommand sorgu, SirketBilgileri sirket)
        {
            InitializeComponent();
            Sorgu = sorgu;
            _Sirket = sirket;
        }

        private void FrmAnasayfa_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing removes parameters left on the shared command by earlier uses; a stored
                // procedure call would otherwise receive them too.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_Parametreler";
                Sorgu.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    while (Oku.Read())
                    {
                        // Rows from other modules are skipped. An unknown parameter name under
                        // this module falls through the switch unchanged, and a repeated name
                        // keeps the last row read.
                        if (Convert.ToString(Oku["Modul"]) != "TrendyolYemek") continue;
                        string Deger = Convert.ToString(Oku["Deger"]);
                        switch (Convert.ToString(Oku["ParametreAdi"]))
                        {
                            case "SaticiID": EntegrasyonBilgileri.SupplierID = Deger; break;
                            case "ApiKey": EntegrasyonBilgileri.ApiKey = Deger; break;
                            case "ApiSecret": EntegrasyonBilgileri.ApiSecret = Deger; break;
                            case "MailAdresi": EntegrasyonBilgileri.EMail = Deger; break;
                        }
                    }
                }

                // This runs only after every setting row has been read and the reader disposed, so
                // the restaurant request sees the settings just loaded.
                RestoranlariYukle();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void RestoranlariYukle()
        {
            // On failure Sonuc warns and the early return leaves the grid showing whatever it held
            // before.
            IRestResponse restResponse = new RestaurantsController().GetAllRestaurant();
            Sonuc(restResponse);
            if (!restResponse.IsSuccessful) return;
            DataTable _table = new DataTable();
            _table.Columns.Add("id", typeof(string));
            _table.Columns.Add("name", typeof(string));
            _table.Columns.Add("workingStatus", typeof(string));
            // A missing id or name throws a NullReferenceException, which the calling handler
            // catches and logs. A missing workingStatus becomes an empty string through
            // Convert.ToString.
            foreach (var item in JObject.Parse(restResponse.Content)["restaurants"])
                _table.Rows.Add(item["id"].ToString(), item["name"].ToString(), Convert.ToString(item["workingStatus"]));
            grRestoranlar.DataSource = _table;
        }

        private void PaketleriYukle()
        {
            // With no focused restaurant the cell value is null, so an empty id is sent.
            IRestResponse restResponse = new PackagesController().GetAllPackage(Convert.ToString(gvRestoranlar.GetFocusedRowCellValue("id")));
            Sonuc(restResponse);
            if (!restResponse.IsSuccessful) return;
            DataTable _table = new DataTable();
            _table.Columns.Add("id", typeof(string));
            _table.Columns.Add("orderNumber", typeof(string));
            _table.Columns.Add("packageStatus", typeof(string));
            _table.Columns.Add("totalPrice", typeof(string));
            // Package rows are read from the response's "content" array. Only id is required; the
            // other fields fall back to empty strings.
            foreach (var item in JObject.Parse(restResponse.Content)["content"])
                _table.Rows.Add(item["id"].ToString(), Convert.ToString(item["orderNumber"]), Convert.ToString(item["packageStatus"]), Convert.ToString(item["totalPrice"]));
            grPaketler.DataSource = _table;
        }

        private void btnPaketler_Click(object sender, EventArgs e)
        {
            try
            {
                PaketleriYukle();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the focused restaurant when it is not open, else closes it.
        /// </summary>
        private void btnRestoranDurum_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the exact text "OPEN" maps to "CLOSED". For example, "CLOSED", an empty
                // cell or any other status all request "OPEN".
                string durum = Convert.ToString(gvRestoranlar.GetFocusedRowCellValue("workingStatus")) == "OPEN" ? "CLOSED" : "OPEN";
                Sonuc(new RestaurantsController().UpdateRestaurantStatus(durum, Convert.ToString(gvRestoranlar.GetFocusedRowCellValue("id"))));
                // The reload runs even when the update failed, so the grid shows the status the
                // server reports.
                RestoranlariYukle();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            // The preparation time editor's Value is sent as text alongside the package id.
            PaketIslem(id => new PackagesController().OrderAccept(id, Convert.ToString(txtHazirlanmaSuresi.Value)));
        }

        private void btnHazirlandi_Click(object sender, EventArgs e)
        {
            PaketIslem(id => new PackagesController().OrderPrepared(id));
        }

        private void btnYolaCikti_Click(object sender, EventArgs e)
        {
            PaketIslem(id => new PackagesController().OrderSent(id));
        }

        private void btnTeslimEdildi_Click(object sender, EventArgs e)
        {
            PaketIslem(id => new PackagesController().OrderDelivered(id));
        }

        /// <summary>
        /// Runs one package step on the focused package, then reloads the packages.
        /// </summary>
        private void PaketIslem(Func<string, IRestResponse> islem)
        {
            try
            {
                // The step receives the focused package id, or an empty string when no row is
                // focused. The reload that follows refreshes packageStatus whether or not the step
                // succeeded.
                Sonuc(islem(Convert.ToString(gvPaketler.GetFocusedRowCellValue("id"))));
                PaketleriYukle();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void Sonuc(IRestResponse restResponse)
        {
            // The status code is shown as a number, for example 401, followed by the raw body. A
            // request that got no response shows 0.
            if (!restResponse.IsSuccessful)
                MessageBox.Show("İşlem başarısız: " + (int)restResponse.StatusCode + " " + restResponse.Content, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnUrunEslestirme_Click(object sender, EventArgs e)
        {
            // The matching form is modal and gets the shared command plus the focused restaurant
            // id, which is empty when no restaurant is selected.
            new FrmUrunEslestirme(Sorgu, Convert.ToString(gvRestoranlar.GetFocusedRowCellValue("id"))).ShowDialog();
        }
    }
}
