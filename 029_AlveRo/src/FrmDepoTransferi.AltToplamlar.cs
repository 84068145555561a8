/*
 * Recomputes the currency values of the focused grid row and the footer totals of a stock-transfer
 * form, and fills a grid row from a stock lookup. Currency handling reads the focused row's
 * currency code and rate, then writes foreign price and amount by dividing the local values by
 * that rate. The footer pass walks every grid row that has a stock code or name and sums amount,
 * line discount, VAT and VAT withholding, each rounded to the stock parameter's price decimals. It
 * then writes the sums into the footer text boxes. Adding a row by stock name resolves the code
 * through the lookup editor's table and queries a stored procedure over the shared Sorgu command.
 * It then either hands the row to YeniSatirEkle or fills it with defaults and calls SatirHesapla.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MineTra.Fatura;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// Works only on the focused row. For a non-empty code other than "TL", price and amount
        /// are divided by the chosen rate: Fiyat 100, Tutar 250 and Kur 20 give DovizFiyat 5 and
        /// DovizTutari 12.5. An empty code or "TL" resets Kur, DovizFiyat and DovizTutari to 0.
        /// </summary>
        private void SatirDovizHesapla()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "DovizKod")).Length > 0)
            {
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "DovizKod")) != "TL")
                {
                    decimal Kur = SatirDovizKurGetir();
                    // An empty or zero Kur cell is filled with the fetched rate and stored on the
                    // row; a non-zero rate already on the row is kept and used as is.
                    if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "Kur")).Length == 0 || Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKur)) == 0)
                    {
                        Kur = StokKurGetir(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "DovizKod")));
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKur, Kur);
                    }
                    else
                        Kur = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKur));
                    // A zero rate skips the division, which would throw DivideByZeroException on
                    // decimals, and leaves DovizFiyat and DovizTutari as they were.
                    if (Kur != 0)
                    {
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizFiyat, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)) / Kur);
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizTutari, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)) / Kur);
                    }
                }
                else
                {
                    // "TL" counts as the local currency, so no rate or foreign-currency values are
                    // kept on the row.
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKur, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizFiyat, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizTutari, 0);
                }
            }
            else
            {
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKur, 0);
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizFiyat, 0);
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDovizTutari, 0);
            }
        }

        /// <summary>
        /// Recomputes the footer totals; no discount rate is read here, and any exception is logged
        /// together with the shared SQL command instead of being shown.
        /// </summary>
        private void UstIskontoOranHesapla()
        {
            try
            {
                AltToplamlariHesapla();
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Returns 0 for every currency code, so a row whose rate is filled from here ends up with
        /// Kur 0.
        /// </summary>
        private decimal StokKurGetir(string dovizKod)
        {
            return 0;
        }

        /// <summary>
        /// Rows with neither a stock code nor a stock name are skipped, so an empty new row adds
        /// nothing. Every cell value is rounded to OndalikFiyat decimals before it is summed, so
        /// the totals are sums of rounded values.
        /// </summary>
        private void AltToplamlariHesapla()
        {
            try
            {
                decimal Toplam = 0, Iskonto = 0, KdvTevkifat = 0, Kdv = 0;
                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Length > 0 || Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Length > 0)
                    {
                        // Withholding numerator and denominator stay 0 when their cells are empty,
                        // and withholding is added only when both are positive.
                        decimal TevkifatPay = 0;
                        decimal TevkifatPayda = 0;
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPay)).Length > 0)
                            TevkifatPay = Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTevkifatPay));
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPayda)).Length > 0)
                            TevkifatPayda = Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTevkifatPayda));
                        decimal Temp = Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)), Convert.ToInt32(stokParametre.OndalikFiyat));
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvTutari)).Length > 0)
                            Temp = Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)), Convert.ToInt32(stokParametre.OndalikFiyat));
                        if (TevkifatPay > 0 && TevkifatPayda > 0)
                        {
                            // Example with 2 decimals: KdvTutari 180, TevkifatPay 5 and
                            // TevkifatPayda 10 add 180 * 5 / 10 = 90 to KdvTevkifat.
                            KdvTevkifat = KdvTevkifat + (Math.Round((Temp * TevkifatPay / TevkifatPayda), Convert.ToInt32(stokParametre.OndalikFiyat)));
                        }
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTutar)).Length > 0)
                            Toplam = Toplam + Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar)), Convert.ToInt32(stokParametre.OndalikFiyat));
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colIndirimTutari)).Length > 0)
                            Iskonto = Iskonto + Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimTutari)), Convert.ToInt32(stokParametre.OndalikFiyat));
                        // For VAT-included rows the amount already holds the VAT, so its VAT part
                        // is taken back out of Toplam: Tutar 118 at Kdv 18 nets to 100, and Toplam
                        // gains 118 - 18 = 100. Both branches add the row's VAT to Kdv in the same
                        // way.
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvDurumu)) == "Dahil")
                        {
                            Kdv = Kdv + Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)), Convert.ToInt32(stokParametre.OndalikFiyat));
                            Toplam = Toplam - (Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar)) - KdvsizTutar_Dahil(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar)), Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdv))));
                        }
                        else
                        {
                            Kdv = Kdv + Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvTutari)), Convert.ToInt32(stokParametre.OndalikFiyat));
                        }
                    }
                }
                // AraToplam and ToplamIskonto are derived by parsing back the boxes set just
                // above, so the footer discount written as 0 adds nothing. Toplam 1000 and Iskonto
                // 50 give AraToplam 950 and ToplamIskonto 50.
                txtToplam.Text = Convert.ToString(Toplam);
                txtSatirIskontosu.Text = Convert.ToString(Iskonto);
                txtAltIskonto.Text = Convert.ToString(0);
                txtAraToplam.Text = Convert.ToString(Convert.ToDecimal(txtToplam.Text) - (Convert.ToDecimal(txtSatirIskontosu.Text) + Convert.ToDecimal(txtAltIskonto.Text)));
                txtToplamIskonto.Text = Convert.ToString(Convert.ToDecimal(txtSatirIskontosu.Text) + Convert.ToDecimal(txtAltIskonto.Text));
                txtHesaplananKdv.Text = Convert.ToString(Kdv);
                txtOdenecekKdv.Text = "0";
                // The withholding box shows the summed withholding, while the payable-VAT box
                // above is always set to "0" by this method.
                txtTevkifatTutari.Text = Convert.ToString(KdvTevkifat);
                // The grand total comes from GenelToplamHesala, which is called only after every
                // other footer box has been written.
                txtTLGenelToplam.Text = Convert.ToString(GenelToplamHesala());
            }
            catch (Exception Hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        /// <summary>
        /// Recovers the net amount from a VAT-included amount: fiyat 118 with kdv 18 gives 118 /
        /// 1.18 = 100, rounded to OndalikFiyat decimals.
        /// </summary>
        private decimal KdvsizTutar_Dahil(decimal fiyat, decimal kdv)
        {
            return Math.Round(fiyat / (1 + kdv / 100), Convert.ToInt32(stokParametre.OndalikFiyat));
        }

        /// <summary>
        /// The StokKod argument is matched against the StokIsim column of the lookup table, with
        /// single quotes doubled for the filter expression. The first match supplies the stock
        /// code; no match leaves an empty code for the query.
        /// </summary>
        private void YeniSatirEkle_2(string StokKod, decimal miktar)
        {
            DataRow[] rows = ((DataTable)rpsStoklar.DataSource).Select(" StokIsim = '" + (StokKod ?? "").Replace("'", "''") + "' ");
            string StokKodu = "";
            if (rows.Count() > 0) StokKodu = Convert.ToString(rows[0]["StokKod"]);

            // Sorgu is shared with the rest of the form, so its old parameters are cleared and its
            // command type is reset before it is reused.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MasrafFisi_StokGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", StokKodu);
            using (SqlDataReader Tablo = Sorgu.ExecuteReader())
            {
                if (Tablo.Read())
                {
                    string stokKod = Convert.ToString(Tablo["StokKod"]);
                    string stokIsim = Convert.ToString(Tablo["StokIsim"]);
                    string bKod = Convert.ToString(Tablo["Barkod"]);
                    // The three values are copied before the reader is closed, so the reader no
                    // longer holds the connection when the row is filled.
                    Tablo.Close();
                    // YeniSatirEkle fills the row from the code; name, code and barcode are then
                    // set again from the query result on the focused row.
                    YeniSatirEkle(stokKod, miktar, -1);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colStokIsim, stokIsim);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu, stokKod);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colBarkod, bKod);
                }
                else
                {
                    // With no stock found, the row stays as a free-text line with an empty code.
                    // Its ID is set to -1 only when empty, so an existing row keeps its ID. The
                    // unit is "AD", the VAT rate and mode come from the invoice parameters, and
                    // the series is "H".
                    Tablo.Close();
                    if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colID)).Length == 0) gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colID, -1);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu, "");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar, miktar);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colBirim, "AD");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar, 1);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTemelBirim, "AD");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTutar, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colDoviz, "");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvTutari, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdv, faturaParametre.KdvOrani);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu, faturaParametre.Kdv);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colVade, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTevkifatPay, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTevkifatPayda, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colAciklama1, "");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colAciklama2, "");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colAciklama3, "");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colAciklama4, "");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colSeri, "H");
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colLimitUyarisi, false);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colLimitDisindaIslemiDurdur, false);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colEksiBakiyeUyarisi, false);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colEksiBakiyedeIslemiDurdur, false);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMinimumStok, 0);
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMaxsimumStok, 0);
                    // SatirHesapla runs after all the defaults are written, so it computes from
                    // these zeros and not from values left on the row.
                    SatirHesapla();
                }
            }
        }
    }
}
