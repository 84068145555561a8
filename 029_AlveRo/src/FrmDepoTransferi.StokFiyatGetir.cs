using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AlveRo
{
    // Absent from the first commit and called by the other pieces: the line for a stock code
    // (after a code, a barcode or a name is entered, and after the stock picker) and the price
    // lookup of a unit change.
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// Fills the focused line for the stock with this code from its card in Stoklar: name,
        /// barcode, unit, the price of that unit for CariID (-1: none), VAT from the parameters,
        /// serial flag and stock limits; then recomputes the line. An unknown code leaves the
        /// line as it is.
        /// </summary>
        public void YeniSatirEkle(string StokKod, decimal miktar, int CariID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "Select StokKod, StokIsim, Barkod, OlcuBirimi, TevkifatPay, TevkifatPayda, MinimumStok, MaxsimumStok, LimitUyarisi, LimitDisindaIslemiDurdur, EksiBakiyeUyarisi, EksiBakiyedeIslemiDurdur, CikistaSeriKullan From Stoklar S(NOLOCK) Where S.Silindi = 0 and S.StokKod = @StokKod";
            Sorgu.Parameters.AddWithValue("@StokKod", StokKod);
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(Sorgu)) da.Fill(dt);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            int h = gvKalemler.FocusedRowHandle;
            if (Convert.ToString(gvKalemler.GetRowCellValue(h, colID)).Length == 0) gvKalemler.SetRowCellValue(h, colID, -1);
            gvKalemler.SetRowCellValue(h, colStokKodu, Convert.ToString(r["StokKod"]));
            gvKalemler.SetRowCellValue(h, colStokIsim, Convert.ToString(r["StokIsim"]));
            gvKalemler.SetRowCellValue(h, colBarkod, Convert.ToString(r["Barkod"]));
            gvKalemler.SetRowCellValue(h, colMiktar, miktar);
            gvKalemler.SetRowCellValue(h, colBirim, Convert.ToString(r["OlcuBirimi"]));
            gvKalemler.SetRowCellValue(h, colTemelMiktar, miktar);
            gvKalemler.SetRowCellValue(h, colTemelBirim, Convert.ToString(r["OlcuBirimi"]));
            gvKalemler.SetRowCellValue(h, colFiyat, StokFiyatGetir(Convert.ToString(r["StokKod"]), Convert.ToString(r["OlcuBirimi"]), CariID));
            gvKalemler.SetRowCellValue(h, colKdv, faturaParametre.KdvOrani);
            gvKalemler.SetRowCellValue(h, colKdvDurumu, faturaParametre.Kdv);
            gvKalemler.SetRowCellValue(h, colDoviz, "");
            foreach (var c in new[] { colIskonto1, colIskonto2, colIskonto3, colIskonto4, colIskonto5, colIskonto6, colVade, colEskiMiktar })
                gvKalemler.SetRowCellValue(h, c, 0);
            gvKalemler.SetRowCellValue(h, colTevkifatPay, r["TevkifatPay"] == DBNull.Value ? 0 : r["TevkifatPay"]);
            gvKalemler.SetRowCellValue(h, colTevkifatPayda, r["TevkifatPayda"] == DBNull.Value ? 0 : r["TevkifatPayda"]);
            gvKalemler.SetRowCellValue(h, colMinimumStok, r["MinimumStok"] == DBNull.Value ? 0 : r["MinimumStok"]);
            gvKalemler.SetRowCellValue(h, colMaxsimumStok, r["MaxsimumStok"] == DBNull.Value ? 0 : r["MaxsimumStok"]);
            gvKalemler.SetRowCellValue(h, colLimitUyarisi, r["LimitUyarisi"] != DBNull.Value && Convert.ToBoolean(r["LimitUyarisi"]));
            gvKalemler.SetRowCellValue(h, colLimitDisindaIslemiDurdur, r["LimitDisindaIslemiDurdur"] != DBNull.Value && Convert.ToBoolean(r["LimitDisindaIslemiDurdur"]));
            gvKalemler.SetRowCellValue(h, colEksiBakiyeUyarisi, r["EksiBakiyeUyarisi"] != DBNull.Value && Convert.ToBoolean(r["EksiBakiyeUyarisi"]));
            gvKalemler.SetRowCellValue(h, colEksiBakiyedeIslemiDurdur, r["EksiBakiyedeIslemiDurdur"] != DBNull.Value && Convert.ToBoolean(r["EksiBakiyedeIslemiDurdur"]));
            // A transfer takes the goods out of the source depot, so the exit setting decides.
            gvKalemler.SetRowCellValue(h, colSeri, r["CikistaSeriKullan"] != DBNull.Value && Convert.ToBoolean(r["CikistaSeriKullan"]) ? "E" : "H");
            SatirHesapla();
            YeniSatirKontrol();
        }

        /// <summary>
        /// The price of the stock in this unit for CariID (-1: none) from p_fat_StokFiyatGetir;
        /// 0 when it returns no row.
        /// </summary>
        private decimal StokFiyatGetir(string StokKod, string Birim, int CariID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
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
