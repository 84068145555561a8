/*
 * Keeps the line-item grid of the depot transfer form in step as the user edits it. It loads a
 * row's unit list on focus, appends a blank row when the user presses Down on the last row, and
 * rejects non-positive quantities. SatirHesapla then recomputes the focused row in a fixed order:
 * unit divisor, base quantity and amount, discounts, VAT, the VAT-inclusive discounted amount,
 * currency, header discount, and finally the totals. Every calculation reads and writes the
 * focused row's cells, so each step relies on values the previous one just stored. The shared
 * Sorgu command is reused for each stored-procedure call, and its parameters are cleared before
 * every call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using MineTra.Hata;

namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// Runs whenever grid focus moves to another row. Any exception is only passed to
        /// YKHata.Kaydet and is never shown to the user.
        /// </summary>
        private void gvKalemler_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The unit list is reloaded only when the grid has rows and the focused row has a
                // non-blank stock code, so a blank row keeps the previous unit list.
                if (gvKalemler.RowCount > 0)
                    if (Convert.ToString(gvKalemler.GetRowCellValue(e.FocusedRowHandle, colStokKodu)).Trim().Length > 0)
                        StokBirimGetir();

                // The serial-entry button appears only when the row's serial flag is exactly "E".
                // Any other value, including empty, hides it.
                if (Convert.ToString(gvKalemler.GetRowCellValue(e.FocusedRowHandle, colSeri)) == "E")
                    btnSeriEkle.Visible = true;
                else
                    btnSeriEkle.Visible = false;

            }
            catch (Exception Hata)
            {
                // The log entry records the last command state of Sorgu, the time, the form, the
                // method name, the application version and the exception text.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, Hata.Message, Hata.ToString());
            }
        }

        private void gvKalemler_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Down arrow is handled. YeniSatirKontrol decides whether a row may actually
            // be added.
            if (e.KeyCode == Keys.Down)
                YeniSatirKontrol();
        }

        private void gvKalemler_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Validation applies only while the quantity column is being edited. Other columns pass
        /// through unchanged.
        /// </summary>
        private void gvKalemler_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gvKalemler.FocusedColumn == colMiktar)
            {
                // Zero and negative entries both fail this check. For example, typing 0 or -3
                // shows the warning and stores 1 instead.
                if (Convert.ToDecimal(e.Value) <= 0)
                {
                    MessageBox.Show("Miktar sıfır geçilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Value = 1;
                }
            }
        }

        private void DegisiklikYapildi(object sender, EventArgs e)
        {
            // Shared change handler that enables the save button once any wired control reports an
            // edit.
            ykIslem1.btnKaydet.Enabled = true;
        }

        /// <summary>
        /// Adds a row only when focus is on the last row or beyond it. A row counts as blank when
        /// both its stock code and stock name are empty after trimming. A single blank row anywhere
        /// in the grid blocks the addition, so at most one empty row can exist at a time.
        /// </summary>
        private void YeniSatirKontrol()
        {
            if (gvKalemler.FocusedRowHandle >= gvKalemler.RowCount - 1)
            {
                bool SatirEklenebilir = true;
                for (int i = 0; i < gvKalemler.RowCount; i++)
                    if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Trim().Length == 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Trim().Length == 0)
                        SatirEklenebilir = false;
                if (SatirEklenebilir)
                    YeniSatirEkle();
            }
        }

        private void StokBirimGetir()
        {
            // The unit dropdown is cleared first so units from the previously focused stock do not
            // linger when the query returns no rows.
            rpsBirim.Items.Clear();
            // Sorgu is shared by every query in the form, so parameters left over from an earlier
            // call must be removed before new ones are added.
            Sorgu.Parameters.Clear();

            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimGetir";
            // The stock code is read by the field name "StokKod" here, while the focus handler
            // tests colStokKodu.
            Sorgu.Parameters.AddWithValue("@StokKod", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "StokKod")));
            using (var DT = new DataTable())
            {
                // SqlDataAdapter.Fill opens the connection itself if it is closed, unlike the
                // ExecuteReader call in StokPaydaGetir.
                SqlDataAdapter DA = new SqlDataAdapter(Sorgu);
                DA.Fill(DT);
                foreach (DataRow row in DT.Rows)
                {
                    // Each BirimKodu returned becomes one dropdown entry, in the order the
                    // procedure returns them.
                    rpsBirim.Items.Add(Convert.ToString(row["BirimKodu"]));
                }
            }
        }

        private void YeniSatirEkle()
        {
            // New rows start with quantity, base quantity, price and amount set to "0" and an
            // empty transfer code, so the calculations never see missing values in these cells.
            DataRow row = dtKalemler.NewRow();
            row["Miktar"] = "0";
            row["TemelMiktar"] = "0";
            row["Fiyat"] = "0";
            row["Tutar"] = "0";
            row["DepoTransferKodu"] = "";
            // GercekSirasi is incremented before it is assigned, so every new row gets a value one
            // higher than the row added before it, whatever its visible position.
            GercekSirasi++;
            row["GercekSira"] = GercekSirasi;
            dtKalemler.Rows.Add(row);
            // The table is rebound to the grid, and GridSira then renumbers the visible order,
            // including the new row.
            grKalemler.DataSource = dtKalemler;
            GridSira();
        }

        private void SatirHesapla()
        {
            // The VAT mode is captured before any cell is rewritten. Only the exact text "Hariç"
            // selects the VAT-excluded path. Every other value, including empty, is treated as
            // VAT-included.
            string kdvdurumu = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu));
            GridSira();

            // Rows without a stock code skip every line calculation, but the totals below are
            // still recalculated.
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "StokKod")).Trim().Length > 0)
            {
                StokBirimGetir();
                // Must run before the discount methods, because they read the Tutar value written
                // here.
                StokTemelMiktarTutarHesapla();

                if (kdvdurumu == "Hariç")
                {
                    StokIndirimHesapla_KdvHaric();
                    SatirKdvHesapla_KdvHaric();
                }
                else
                {
                    StokIndirimHesapla_KdvDahil();
                    SatirKdvHesapla_KdvDahil();
                }

                // Builds the discounted amount with VAT from IndirimliTutar. For example, 90 at
                // 20% VAT gives 90 × 1.2 = 108. When the rate is 0, the discounted amount is
                // copied unchanged.
                if (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar, gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
                else
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)) * (Convert.ToDecimal(1) + Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) / Convert.ToDecimal(100)));

                SatirDovizHesapla();

                UstIskontoOranHesapla();
            }
            AltToplamlariHesapla();
        }

        /// <summary>
        /// Writes a 1-based sequence into Sira following the grid's current row order, so the first
        /// visible row gets 1.
        /// </summary>
        public void GridSira()
        {
            for (int i = 0; i < gvKalemler.RowCount; i++)
                gvKalemler.SetRowCellValue(i, "Sira", i + 1);
        }

        /// <summary>
        /// The unit divisor scales both results. For example, with a divisor of 12, Miktar 2 and
        /// Fiyat 5, TemelMiktar becomes 24 and Tutar becomes 12 × 2 × 5 = 120, so Fiyat is applied
        /// per base unit.
        /// </summary>
        private void StokTemelMiktarTutarHesapla()
        {
            decimal Payda = StokPaydaGetir(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)), Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "Birim")));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar, Payda * Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar)));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTutar, Payda * (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar)) * Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat))));
        }

        private decimal StokPaydaGetir(string stokKod, string birimKod)
        {
            // Falls back to 1 when the procedure returns no row, so Miktar is then treated as
            // already being in base units.
            decimal Payda = 1;
            Sorgu.Parameters.Clear();

            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimPaydaGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", stokKod);
            Sorgu.Parameters.AddWithValue("@BirimKodu", birimKod);
            // ExecuteReader requires the connection to be open already. The using block disposes
            // the reader before returning so Sorgu can run its next command.
            using (var OkuDonguYaz = Sorgu.ExecuteReader())
            {
                // Only the first returned row is read. Any further rows are ignored.
                if (OkuDonguYaz.Read())
                {
                    Payda = Convert.ToDecimal(OkuDonguYaz["Payda"]);
                }
            }
            return Payda;
        }

        /// <summary>
        /// VAT-excluded discount. Tutar is taken as the net amount, and the six discount rates are
        /// applied one after another, each to the amount left after the previous one.
        /// </summary>
        private void StokIndirimHesapla_KdvHaric()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)).Length > 0)
            {
                decimal Net = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
                // Blank discount cells are set to 0 first so the later decimal conversions do not
                // fail and the missing discount has no effect.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6, 0);
                // Discounts are applied only to a positive amount. For zero or negative amounts,
                // IndirimTutari becomes 0 and IndirimliTutar equals Tutar.
                if (Net > 0)
                {
                    // Chained, not summed. For example, 100 with 10% and then 5% gives 100 × 0.9 =
                    // 90 and 90 × 0.95 = 85.5, so the discount is 14.5 rather than 15.
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6)) / Convert.ToDecimal(100);
                }
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)) - Net);
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, Net);
            }
        }

        /// <summary>
        /// VAT-excluded mode adds VAT on top of the net figures. Empty price, discounted-amount and
        /// rate cells are first set to "0".
        /// </summary>
        private void SatirKdvHesapla_KdvHaric()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdv, "0");

            decimal Fiyat = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat));
            decimal Net = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
            decimal Kdv = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv));
            // The unit price and the discounted amount are both raised by the rate. For example,
            // 85.5 at 20% gives KdvliTutar 102.6 and KdvTutari 17.1.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliBirimFiyat, Fiyat * (1 + Kdv / 100));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar, Net * (1 + Kdv / 100));
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvTutari, (Net * (1 + Kdv / 100)) - Net);
        }

        /// <summary>
        /// VAT-included discount. Tutar is treated as containing VAT, so VAT is removed before the
        /// same six chained discounts are applied.
        /// </summary>
        private void StokIndirimHesapla_KdvDahil()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)).Length > 0)
            {
                decimal Net = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
                decimal Kdv = 0;
                // An empty VAT cell counts as 0%, which leaves the amount unchanged by the
                // division below.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)).Length > 0)
                    Kdv = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv));

                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5, 0);
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6)).Trim().Length == 0)
                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6, 0);

                // Removes VAT from the amount. For example, 120 at 20% becomes 120 / 1.2 = 100.
                Net = Net / (1 + Kdv / 100);

                // Keeps the amount without VAT but before discounts, so IndirimTutari is measured
                // on that base and not on the VAT-inclusive Tutar.
                decimal ArasiTutar = Net;
                if (Net > 0)
                {
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto1)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto2)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto3)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto4)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto5)) / Convert.ToDecimal(100);
                    Net *= 1 - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIskonto6)) / Convert.ToDecimal(100);
                }
                // With the 100 base and a single 10% discount, Net becomes 90 and IndirimTutari
                // 10, both excluding VAT.
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari, ArasiTutar - Net);
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar, Net);
            }
        }

        /// <summary>
        /// VAT-included mode. The price and amount already contain VAT, so they are copied as they
        /// are, and only the VAT portion is computed from the discounted amount.
        /// </summary>
        private void SatirKdvHesapla_KdvDahil()
        {
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTutar, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdv, "0");
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari)).Length == 0)
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdv, "0");



            decimal Fiyat = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat));
            decimal Net = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
            decimal Indirim = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
            decimal IndirimTutari = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari));
            decimal Kdv = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv));

            // KdvliBirimFiyat and KdvliTutar take the entered price and Tutar unchanged, before
            // any discount.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliBirimFiyat, Fiyat);
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliTutar, Net);
            // VAT is computed on top of the discounted amount without VAT. For example,
            // IndirimliTutar 90 at 20% gives 90 × 1.2 − 90 = 18.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvTutari, Indirim * (1 + Kdv / 100) - Indirim);
        }
    }
}
