/*
 * Checks the focused row of the gvKalemler grid against stock limits. Before a quantity is
 * accepted, it compares the projected stock balance from the database with zero, the row's minimum
 * stock or the row's maximum stock, and either stops the entry (quantity reset to 0) or only
 * warns. Every database call goes through the shared Sorgu command, which is reset before each
 * use. The file also reads the row's exchange rate, computes grand totals from the summary text
 * boxes, and on close asks before discarding unsaved work, deletes the temporary invoice, and
 * saves grid layout and window state.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Fatura;
using MineTra.Genel;
using MineTra.Hata;
namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// Warns or stops when the focused row's new quantity would make the stock balance
        /// negative. Passing ilk as true skips the focused-column check so the test can run outside
        /// a cell edit. When the switch below leaves the flag false, nothing is checked.
        /// </summary>
        private void EksiBakiyeKontrolu(bool ilk)
        {
            // SatinAlma, Alim, Uretim and DepoTransferi set the flag true. Any fatIslem value not
            // listed keeps the default false.
            bool _stokGiris = false; switch (fatIslem)
            {
                case FatIslem.SatinAlma: _stokGiris = true; break;
                case FatIslem.IadeAlma: _stokGiris = false; break;
                case FatIslem.Alim: _stokGiris = true; break;
                case FatIslem.IadeAlim: _stokGiris = false; break;
                case FatIslem.Uretim: _stokGiris = true; break;
                case FatIslem.UretimAzalt: _stokGiris = false; break;
                case FatIslem.ImalattanDepoyaAktar: _stokGiris = false; break;
                case FatIslem.DepoTransferi: _stokGiris = true; break;
            }

            // On later calls the check runs only while the quantity column is being edited, so
            // edits to other cells cause no database queries.
            if (ilk == false)
                if (gvKalemler.FocusedColumn != colMiktar)
                    return;

            if (_stokGiris)
            {
                // The cell is read as a string first so that an empty or null flag is skipped.
                // Convert.ToBoolean would throw on an empty string.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEksiBakiyedeIslemiDurdur)).Length > 0)
                    if (Convert.ToBoolean(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEksiBakiyedeIslemiDurdur)))
                    {
                        // Sorgu is shared with the rest of the form, so its parameters and command
                        // type are reset each time to clear whatever an earlier call left behind.
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokGetirKod";
                        Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        // If the procedure returns no row, ExecuteScalar gives null and
                        // Convert.ToInt32 turns it into 0, so the balance is then asked for stock
                        // id 0.
                        var _stokId = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                        Sorgu.Parameters.AddWithValue("@StokID", _stokId);
                        var _bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        // The projection is balance minus new base quantity plus the row's old
                        // quantity, so only the change is counted. Example: balance 10, old 4, new
                        // 15 gives 10 - 15 + 4 = -1, which is below 0, so the entry is stopped.
                        if (_bakiye -
                            (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)))
                            + (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar))) < 0)
                        {
                            MessageBox.Show("Uyarı! Eksi bakiye. İşleminiz durduruldu, miktar sıfır(0) olarak güncellenecektir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Resetting the quantity to 0 and returning early means the
                            // warning-only check below is not also shown for the same edit.
                            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar, 0);
                            return;
                        }
                    }

                // This is the warning-only variant. It repeats both queries and the same
                // projection but only shows a message and keeps the entered quantity. It runs when
                // the stop flag is unset or its check passed.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEksiBakiyeUyarisi)).Length > 0)
                    if (Convert.ToBoolean(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEksiBakiyeUyarisi)))
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokGetirKod";
                        Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        var _stokId = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                        Sorgu.Parameters.AddWithValue("@StokID", _stokId);
                        var _bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        if (_bakiye -
                            (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)))
                            + (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar))) < 0)
                        {
                            MessageBox.Show("Uyarı! Eksi bakiye. İşleminiz devam edecektir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
            }
        }

        /// <summary>
        /// Compares the projected balance with the row's minimum stock when the flag is true, or
        /// with its maximum stock when the flag is false. Each side has a stop variant (quantity
        /// set to 0) and a warn-only variant, in that order.
        /// </summary>
        private void LimitKontrolu(bool ilk)
        {
            // This is the same mapping as in EksiBakiyeKontrolu. Unlisted fatIslem values fall to
            // the maximum-stock branch.
            bool _stokGiris = false; switch (fatIslem)
            {
                case FatIslem.SatinAlma: _stokGiris = true; break;
                case FatIslem.IadeAlma: _stokGiris = false; break;
                case FatIslem.Alim: _stokGiris = true; break;
                case FatIslem.IadeAlim: _stokGiris = false; break;
                case FatIslem.Uretim: _stokGiris = true; break;
                case FatIslem.UretimAzalt: _stokGiris = false; break;
                case FatIslem.ImalattanDepoyaAktar: _stokGiris = false; break;
                case FatIslem.DepoTransferi: _stokGiris = true; break;
            }

            if (_stokGiris)
            {
                // The focused-column check exists only in this branch. The maximum-stock branch
                // below runs whatever column has focus.
                if (ilk == false)
                    if (gvKalemler.FocusedColumn != colMiktar)
                        return;

                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitDisindaIslemiDurdur)).Length > 0)
                    if (Convert.ToBoolean(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitDisindaIslemiDurdur)))
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokGetirKod";
                        Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        var _stokId = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                        Sorgu.Parameters.AddWithValue("@StokID", _stokId);
                        var _bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        // Example: balance 20, new 15, old 5, minimum 12 gives 20 - 15 + 5 = 10,
                        // which is below 12, so the entry is stopped. A projection exactly equal
                        // to the minimum passes.
                        if (_bakiye -
                            Convert.ToDecimal(
                                gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)) +
                            Convert.ToDecimal(
                                gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar)) <
                            Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle,
                                colMinimumStok)))
                        {
                            MessageBox.Show("Uyarı! Minimum stok uyarısı. İşleminiz durduruldu, miktar sıfır(0) olarak değiştirilecek.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar, 0);
                            return;
                        }

                    }

                // Same minimum-stock comparison, but the message lets the operation continue and
                // the quantity is left unchanged.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitUyarisi)).Length > 0)
                    if (Convert.ToBoolean(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitUyarisi)))
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokGetirKod";
                        Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        var _stokId = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                        Sorgu.Parameters.AddWithValue("@StokID", _stokId);
                        var _bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        if (_bakiye -
                            Convert.ToDecimal(
                                gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)) +
                            Convert.ToDecimal(
                                gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar)) <
                            Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle,
                                colMinimumStok)))
                        {
                            MessageBox.Show("Uyarı! Minimum stok uyarısı. İşleminiz devam edecektir.",
                                "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }




            }
            else
            {

                // Here the quantity is added instead: balance + new - old is compared with
                // colMaxsimumStok. Example: balance 90, new 20, old 5, maximum 100 gives 105,
                // which is above 100, so the entry is stopped. Equal to the maximum passes.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitDisindaIslemiDurdur)).Length > 0)
                    if (Convert.ToBoolean(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitDisindaIslemiDurdur)))
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokGetirKod";
                        Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        var _stokId = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                        Sorgu.Parameters.AddWithValue("@StokID", _stokId);
                        var _bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        if (_bakiye + Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)) - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar)) >
                            Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMaxsimumStok)))
                        {
                            MessageBox.Show("Uyarı! Maksimum stok uyarısı. İşleminiz durduruldu, miktar sıfır(0) olarak değiştirilecek.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar, 0);
                            return;
                        }
                    }

                // Warn-only maximum-stock check. It is reached only if the stop check above did
                // not return.
                if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitUyarisi)).Length > 0)
                    if (Convert.ToBoolean(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colLimitUyarisi)))
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokGetirKod";
                        Sorgu.Parameters.AddWithValue("@KOD", Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)));
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        var _stokId = Convert.ToInt32(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                        Sorgu.Parameters.AddWithValue("@StokID", _stokId);
                        var _bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        if (_bakiye + Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)) - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colEskiMiktar)) >
                            Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMaxsimumStok)))
                        {
                            MessageBox.Show("Uyarı! Maksimum stok uyarısı. İşleminiz devam edecektir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }


            }
        }

        /// <summary>
        /// Returns the exchange rate of the focused row. When the Kur cell is empty or zero, the
        /// rate is fetched with StokKurGetir using the row's DovizKod and written back into colKur.
        /// A cell holding a nonzero rate is returned without any lookup.
        /// </summary>
        private decimal SatirDovizKurGetir()
        {
            decimal _kur;
            _kur = 0;
            // The empty-string test comes before Convert.ToDecimal, which would throw on empty
            // text.
            if (Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "Kur")).Length == 0)
            {
                _kur = StokKurGetir(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "DovizKod")));
                gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKur, _kur);
            }
            else
            {
                if (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "Kur")) == 0)
                {
                    _kur = StokKurGetir(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "DovizKod")));

                    gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKur, _kur);
                }
                else
                {
                    _kur = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKur));
                }
            }
            return _kur;
        }

        /// <summary>
        /// Grand total before document-level discount: Toplam - SatirIskontosu + (HesaplananKdv +
        /// OdenecekKdv - TevkifatTutari). Example: 100 - 10 + (18 + 0 - 3) = 105. Any box whose
        /// text is not a number in the current culture makes Convert.ToDecimal throw.
        /// </summary>
        private decimal GenelToplamHesalaIskontosuz()
        {
            return Convert.ToDecimal(txtToplam.Text) - Convert.ToDecimal(txtSatirIskontosu.Text) +
                   (Convert.ToDecimal(txtHesaplananKdv.Text) + Convert.ToDecimal(txtOdenecekKdv.Text) - Convert.ToDecimal(txtTevkifatTutari.Text));
        }

        /// <summary>
        /// Same tax adjustment as GenelToplamHesalaIskontosuz, but added to txtAraToplam instead of
        /// Toplam minus line discounts. Example: 90 + (18 + 0 - 3) = 105.
        /// </summary>
        private decimal GenelToplamHesala()
        {
            return Convert.ToDecimal(txtAraToplam.Text) +
                   (Convert.ToDecimal(txtHesaplananKdv.Text) + Convert.ToDecimal(txtOdenecekKdv.Text) - Convert.ToDecimal(txtTevkifatTutari.Text));
        }

        private void FrmDepoTransferi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // An enabled save button is treated as unsaved changes. Only then is the user
                // asked before the form closes.
                if (ykIslem1.btnKaydet.Enabled)
                {
                    var _cevap = MessageBox.Show("Kayıt yapmadan çıkmak istediğinizden emin misiniz?", "KayitIslemi Uyarısı",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (_cevap == DialogResult.No)
                    {
                        // Answering No cancels the close. The layout and state saves below still
                        // run in that case.
                        e.Cancel = true;
                    }
                    else
                    {
                        // Answering Yes deletes the temporary invoice rows before the form closes.
                        GeciciFaturayiSil();
                    }
                }
                // The form's ToString() and the DepoTransferi key, together with the user id,
                // identify which saved grid layout is written.
                GridAyari.GridAyarKaydet(gvKalemler, ToString(), "DepoTransferi", Sorgu, _Sirket.KullaniciID);
                YKUtilss.FormDurumKaydet(MenuIslem.DepoTransferi, _Sirket.KullaniciID, WindowState);
            }
            catch (Exception Ex)
            {
                // Exceptions are only logged and not rethrown, so a failure here does not stop the
                // form from closing unless Cancel was already set.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(),
               MethodBase.GetCurrentMethod().Name, Application.ProductVersion,
               Ex.Message, Ex.ToString());

            }

        }

        /// <summary>
        /// Removes temporary invoice rows for this form's GeciciID. It deletes only rows with
        /// Silindi = 1 whose GeciciID or FaturaID equals that id.
        /// </summary>
        private void GeciciFaturayiSil()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = "Delete from Fatura Where " +
                                 "Silindi = 1 and (GeciciID = @GeciciID or FaturaID = @GeciciID2)";
            // The same value is bound under two parameter names, one for each place it appears in
            // the WHERE clause.
            Sorgu.Parameters.AddWithValue("@GeciciID", GeciciID);
            Sorgu.Parameters.AddWithValue("@GeciciID2", GeciciID);
            Sorgu.ExecuteNonQuery();
        }
    }
}
