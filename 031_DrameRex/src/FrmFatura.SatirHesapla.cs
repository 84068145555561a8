/*
 * Recalculates the invoice grid. It first works out the focused line, then the totals, VAT and
 * withholding for the whole invoice, and then the payment balance. SatirHesapla runs the
 * focused-row steps: the base quantity from a stored procedure, then discount, OTV and VAT
 * according to the row's KDV mode, then the net unit prices. It ends with UstIskontoOranHesapla
 * and AltToplamlariHesapla, which rebuild the footer boxes from every row. GenelToplamHesapla and
 * AltKdvAyrintisiHesapla then read those boxes back, so the order of calls matters. The flags
 * satirhesaplaCalis and txtIskontoOran1_bool block re-entrant runs. The SqlCommand Sorgu is shared
 * with the rest of the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using BRIRODOR;
using MineTra.Hata;
using System.Data;
using JalmeDex;
using MineTra.Fatura;

namespace DrameRex
{
    public partial class FrmFatura
    {
        #region MyRegion

        /// <summary>
        /// Recomputes every derived cell of the focused gvKalemler row, then refreshes the invoice
        /// totals. There is no catch here, so an exception from a helper or a conversion reaches
        /// the caller.
        /// </summary>
        public void SatirHesapla()
        {
            // Records whether this call took the guard, so that the finally block restores it only
            // for the call that cleared it.
            bool guardCleared = false;
            try
            {
                // When the guard is already false, another recalculation is in progress and the
                // whole method does nothing.
                if (satirhesaplaCalis)
                {
                    string kdvDurumu;
                    decimal fiyat;
                    if (TutardanBirimFiyatHesapla)
                    {
                        // Derives the unit price back from the entered amount. For example, tutar
                        // 100 and miktar 4 give a price of 25. A quantity of zero leaves the price
                        // unchanged rather than dividing by zero.
                        decimal tutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTutar));
                        decimal miktar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar));
                        if (miktar != 0)
                        {
                            decimal yeniFiyat = tutar / miktar;
                            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat, yeniFiyat);
                        }
                        // The flag is consumed here, so the price is derived from the amount only
                        // once per request.
                        TutardanBirimFiyatHesapla = false;
                    }

                    // The guard is cleared before the helpers below write cells. Any nested
                    // SatirHesapla call made while they run returns at once.
                    satirhesaplaCalis = false;
                    guardCleared = true;

                    // The VAT mode is read once, before the helpers run. "Hariç" means the price
                    // excludes VAT; any other value, including empty, takes the VAT-included
                    // branch.
                    kdvDurumu = Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvDurumu));
                    OrderGrid();
                    StokBirimGetir();
                    StokTemelMiktarTutarHesapla();
                    // Discount, OTV and VAT are computed in this order in both branches, since
                    // each step may read cells that the previous one wrote.
                    if (kdvDurumu == "Hariç")
                    {
                        StokIndirimHesapla_KdvHaric();
                        SatirOtvHesapla();
                        SatirKdvHesapla_KdvHaric();
                        fiyat = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat));
                        // With VAT excluded, the entered price is already the net unit price.
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)));

                    }
                    else
                    {
                        StokIndirimHesapla_KdvDahil();
                        SatirOtvHesapla();
                        SatirKdvHesapla_KdvDahil();
                        // Strips VAT out of the entered price. For example, 118 at a Kdv of 18
                        // gives 118 / 1.18 = 100.
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)) / (1 + Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) / 100));
                    }
                    // Spreads the row discount over the base quantity. For example, a net price of
                    // 100, a discount of 20 and TemelMiktar 4 give 100 - 20/4 = 95. With no
                    // positive discount, the net price is copied unchanged.
                    if (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari)) > 0)
                    {
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizIndirimliBirimFiyat, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat)) - Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimTutari)) / Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar)));
                    }
                    else
                    {
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizIndirimliBirimFiyat, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvsizBirimfiyat)));
                    }
                    // The gross discounted amount adds VAT to the discounted amount. For example,
                    // 95 at 18% gives 112.10, rounded to OndalikFiyat digits. A VAT rate of zero
                    // copies the amount without rounding.
                    if (Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) == 0)
                    {
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar, gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar));
                    }
                    else
                    {
                        gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar, Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colIndirimliTutar)) * (1 + Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdv)) / 100), Convert.ToInt32(stokParametre.OndalikFiyat)));
                    }

                    decimal kdvlitutar = Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colKdvliIndirimliTutar));


                    // UstIskontoOranHesapla may itself call AltToplamlariHesapla, so the totals
                    // can be rebuilt twice here. The second call runs after the header discount
                    // has been updated.
                    UstIskontoOranHesapla();
                    AltToplamlariHesapla();
                }
            }
            finally
            {
                // Runs even when a helper throws, so the form is not left with recalculation
                // permanently switched off.
                if (guardCleared)
                    satirhesaplaCalis = true;
            }

        }

        /// <summary>
        /// Turns the header discount rate in txtIskontoOran1 into an amount in txtIskontoTutar1,
        /// then refreshes the totals. The flag blocks re-entry while this runs.
        /// </summary>
        private void UstIskontoOranHesapla()
        {
            try
            {
                if (txtIskontoOran1_bool)
                {
                    txtIskontoOran1_bool = false;
                    // The base is the total after row discounts plus VAT minus withholding, as
                    // last written to the text boxes. It therefore reflects the previous totals
                    // pass.
                    decimal araToplam = GenelToplamHesaplaIskontosuz();


                    decimal indirimTutari = araToplam;


                    // For example, a base of 1000 and a rate of 5 give 1000 * 5 / 100 = 50. A rate
                    // of zero or less leaves the previous discount amount in place.
                    if (Convert.ToDecimal(txtIskontoOran1.Text) > 0)
                    {
                        indirimTutari = indirimTutari * Convert.ToDecimal(txtIskontoOran1.Text) / Convert.ToDecimal(100);
                        txtIskontoTutar1.Text = Convert.ToString(indirimTutari);
                    }

                    AltToplamlariHesapla();
                    txtIskontoOran1_bool = true;
                }
            }
            catch (Exception ex)
            {
                // The flag is restored before logging, so that a failed parse of the rate text
                // does not lock out later runs.
                txtIskontoOran1_bool = true;
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the footer from every row of gvKalemler. It fills net total, row discounts,
        /// OTV, OIV, VAT, withholding and foreign-currency total, then the grand total and the VAT
        /// breakdown. When updateAltIskonto is false, txtAraToplam keeps its current value.
        /// </summary>
        public void AltToplamlariHesapla(bool updateAltIskonto = true)
        {
            try
            {
                // Each total starts at zero and is summed from the rows, so stale footer values
                // never carry over.
                decimal tutar = 0, kdvtutar = 0, ayrintiotvtoplam = 0, ayrintioivtoplam = 0, ayrintikdvfiyat = 0, toplamsatiriskonto = 0
                    , ayrintitoplamotv = 0, ayrintitoplamoiv = 0, dovizdegerkdvoncesi = 0, dovizdegerkdv = 0, tevkifattutar = 0;
                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    string tevkifatpayi = "0", tevkifatpaydasi = "0";
                    // Only rows with a stock code or a stock name count; blank grid rows are
                    // skipped by every total.
                    if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Length > 0 || Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Length > 0)
                    {
                        // An empty withholding numerator or denominator stays "0", which later
                        // disables withholding for the row instead of failing to parse.
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPay)).Length > 0) tevkifatpayi = Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPay));
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPayda)).Length > 0) tevkifatpaydasi = Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPayda));

                        decimal dtevkifatPay = Convert.ToDecimal(tevkifatpayi);
                        decimal dtevkifatPayda = Convert.ToDecimal(tevkifatpaydasi);

                        // The row VAT is rounded to one digit more than OndalikFiyat, before the
                        // withholding share is taken and rounded to OndalikFiyat.
                        decimal satirKdv = (Math.Round(GetColDecimalValue(i, colKdvTutari), Convert.ToInt32(stokParametre.OndalikFiyat) + 1));
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvTutari)).Length > 0) satirKdv = (Math.Round(GetColDecimalValue(i, colKdvTutari), Convert.ToInt32(stokParametre.OndalikFiyat) + 1));

                        // Withholding is the numerator-over-denominator share of the row VAT. For
                        // example, VAT 180 with 5/10 gives 90. Both parts must be positive, so
                        // nothing is divided by zero.
                        if (dtevkifatPay > 0 && dtevkifatPayda > 0)
                        {
                            tevkifattutar += (Math.Round((satirKdv) * dtevkifatPay / dtevkifatPayda, Convert.ToInt32(stokParametre.OndalikFiyat)));

                        }

                        // The net and VAT-inclusive amounts are added only when the Tutar cell has
                        // text, each rounded to GenelToplamOndalik digits.
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTutar)).Length > 0)
                        {
                            tutar += Math.Round(GetColDecimalValue(i, colTutar), Convert.ToInt32(stokParametre.GenelToplamOndalik));
                            kdvtutar += Math.Round(GetColDecimalValue(i, colKdvliTutar), Convert.ToInt32(stokParametre.GenelToplamOndalik));
                        }
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colIndirimTutari)).Length > 0) toplamsatiriskonto += Math.Round(Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colIndirimTutari)), Convert.ToInt32(stokParametre.GenelToplamOndalik));

                        // Both branches add the row VAT to the VAT total. For included-VAT rows,
                        // the VAT share is also removed from the net total. For example, Tutar 118
                        // at 18 gives 118 - 100 = 18 removed, so the row adds 100.
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvDurumu)) == "Dahil")
                        {
                            ayrintikdvfiyat = ayrintikdvfiyat + GetColDecimalValue(i, colKdvTutari);
                            tutar = Math.Round(tutar - (GetColDecimalValue(i, colTutar) - KdvsizTutar_Dahil(GetColDecimalValue(i, colTutar), GetColDecimalValue(i, colKdv)))
                                , Convert.ToInt32(stokParametre.GenelToplamOndalik));
                        }
                        else
                        {
                            ayrintikdvfiyat = ayrintikdvfiyat + GetColDecimalValue(i, colKdvTutari);
                        }

                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKur)).Trim().Length > 0)
                        {
                            // The else below belongs to the innermost if. It runs only when the
                            // header rate, the row amount and the row rate are all positive but
                            // the row currency differs from the header currency.
                            if (Convert.ToDecimal(txtKur.Text) > 0)
                                if (GetColDecimalValue(i, colKdvliIndirimliTutar) > 0 && GetColDecimalValue(i, colKur) > 0)
                                    if (Convert.ToString(gvKalemler.GetRowCellValue(i, colDoviz)) == txtDovizBirim.Text)
                                    {
                                        // A row in the invoice currency is converted with its own
                                        // rate. For example, 1180 / 29.5 gives 40, rounded to
                                        // Ondalik digits.
                                        dovizdegerkdvoncesi += Math.Round(GetColDecimalValue(i, colKdvliIndirimliTutar) / GetColDecimalValue(i, colKur), Convert.ToInt32(stokParametre.Ondalik));
                                    }
                                    else
                                    {
                                        decimal doviz = 0;

                                        // Any other currency uses the daily rate row for the
                                        // header currency code. _dovizParametre 1 to 4 selects the
                                        // Alis, Satis, EfektifAlis or EfektifSatis column.
                                        switch (_dovizParametre)
                                        {
                                            case 1: doviz = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"]); break;
                                            case 2: doviz = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"]); break;
                                            case 3: doviz = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"]); break;
                                            case 4: doviz = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"]); break;
                                        }
                                        dovizdegerkdvoncesi += Math.Round(GetColDecimalValue(i, colKdvliIndirimliTutar) / doviz, Convert.ToInt32(stokParametre.Ondalik));
                                    }
                        }

                        if (GetColDecimalValue(i, colOtv) > 0)
                        {
                            // The tax amount is rounded by formatting it with N and OndalikFiyat
                            // digits, then parsing the text back with the current culture.
                            ayrintitoplamotv = ayrintitoplamotv + Convert.ToDecimal(String.Format("{0:N" + stokParametre.OndalikFiyat + "}", GetColDecimalValue(i, colOtvTutari)));
                        }
                        if (GetColDecimalValue(i, colOiv) > 0)
                        {
                            ayrintitoplamoiv = ayrintitoplamoiv + Convert.ToDecimal(String.Format("{0:N" + stokParametre.OndalikFiyat + "}", GetColDecimalValue(i, colOivTutari)));
                        }

                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvDurumu)) == "Dahil" && (GetColDecimalValue(i, colOiv) > 0 || GetColDecimalValue(i, colOtv) > 0))
                        {
                            decimal _kdvli = Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTutar));
                            decimal _oiv = Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colOiv));
                            decimal _kdv = Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdv));
                            // For included-VAT rows that carry OIV or OTV, both VAT and OIV are
                            // stripped together. For example, 130 with Kdv 18 and Oiv 12 gives 130
                            // / 1.30 = 100.
                            decimal _src = _kdvli / (1 + (_kdv + _oiv) / 100);
                            dovizdegerkdv = dovizdegerkdv + _src;
                        }
                    }
                }
                // When any such row exists, only their stripped amounts form the displayed total,
                // and the net total tutar is not shown.
                if (dovizdegerkdv > 0) txtToplam.Text = Convert.ToString(dovizdegerkdv); else txtToplam.Text = Convert.ToString(tutar);

                numSatirIskontosu.Value = toplamsatiriskonto;
                txtOtvTutari.Text = Convert.ToString(ayrintitoplamotv);
                txtOivTutari.Text = Convert.ToString(ayrintitoplamoiv);
                // For example, Toplam 1000, extra deductions 0 and row discounts 50 give a
                // subtotal of 950.
                if (updateAltIskonto)
                    txtAraToplam.EditValue = txtToplam.DecimalValue() - txtEkKesintiler.DecimalValue() - numSatirIskontosu.Value;
                // The total discount is the row discounts plus the footer discount in
                // txtAltIskonto.
                txtToplamIskonto.EditValue = numSatirIskontosu.Value + txtAltIskonto.DecimalValue();

                decimal kdvtoplam = ayrintikdvfiyat;
                kdvtoplam = Math.Round(kdvtoplam, Convert.ToInt32(stokParametre.OndalikFiyat));

                // The document type decides which box gets the VAT total. Sales-type cases and
                // AlisFaturasi also zero the other box. The remaining listed cases set one box and
                // leave the other as it was. Unlisted types change neither.
                switch (fatIslem)
                {
                    case FatIslem.SatisFaturasi: case FatIslem.Satislar: case FatIslem.Hizli_Satislar: case FatIslem.Proforma: case FatIslem.Iade: case FatIslem.Ekleme:
                        txtHesaplananKDV.Text = Convert.ToString(kdvtoplam);
                        txtOdenenKDV.Text = "0";
                        break;
                    case FatIslem.AlisFaturasi:
                        txtHesaplananKDV.Text = "0";
                        txtOdenenKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.GelenProforma:
                        txtHesaplananKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.GidenProforma:
                        txtOdenenKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.AlinanSiparis:
                        txtHesaplananKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.VerilenSiparis:
                        txtOdenenKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.Perakende:
                        txtOdenenKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.SatisFisi:
                        txtHesaplananKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.SatisIrsaliyesi:
                        txtHesaplananKDV.Text = Convert.ToString(kdvtoplam);
                        break;
                    case FatIslem.AlisIrsaliyesi:
                        txtOdenenKDV.Text = Convert.ToString(kdvtoplam);
                        break;

                }

                txtTevkifatTutari.Text = Convert.ToString(tevkifattutar);

                // Must come after the VAT, OTV and withholding boxes are filled, because
                // GenelToplamHesapla reads them back from the text boxes.
                txtTLGenelToplam.Text = Convert.ToString(GenelToplamHesapla(kdvtutar));
                txtFaturaToplami.Text = txtTLGenelToplam.Text;
                txtDovizGenelToplam.Text = Convert.ToString(dovizdegerkdvoncesi);
                // Runs last, because it copies the grand total from txtTLGenelToplam.
                AltKdvAyrintisiHesapla();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Reads a cell as decimal and treats null or DBNull as 0. A non-numeric value still throws
        /// in Convert.ToDecimal.
        /// </summary>
        private decimal GetColDecimalValue(int i, DevExpress.XtraGrid.Columns.GridColumn col)
        {
            object val = gvKalemler.GetRowCellValue(i, col);
            return Convert.ToDecimal((val == null || val is DBNull) ? 0 : val);
        }

        /// <summary>
        /// Removes VAT from a VAT-inclusive amount. For example, 118 with kdv 18 gives 100, rounded
        /// to OndalikFiyat digits.
        /// </summary>
        private decimal KdvsizTutar_Dahil(decimal fiyat, decimal kdv)
        {
            return Math.Round(fiyat / (1 + kdv / 100), Convert.ToInt32(stokParametre.OndalikFiyat));
        }

        /// <summary>
        /// Computes the grand total from the footer boxes and writes the rounding difference to
        /// txtYuvarlama. It depends on AltToplamlariHesapla having just filled those boxes.
        /// </summary>
        private decimal GenelToplamHesapla(decimal toplamtutar)
        {
            decimal ektoplam = txtEkKesintiler.DecimalValue();
            // For example, a subtotal of 950 plus VAT 171 (Hesaplanan and Odenen together) plus
            // OTV 0 gives 1121.
            decimal aratoplam = txtAraToplam.DecimalValue() + txtHesaplananKDV.DecimalValue() + txtOdenenKDV.DecimalValue() + txtOtvTutari.DecimalValue();

            decimal yuvarlama = 0;
            if (numSatirIskontosu.Value == 0)
            {
                yuvarlama = aratoplam - toplamtutar;
            }

            if (txtTevkifatTutari.DecimalValue() > 0)
            {
                yuvarlama = 0;
            }
            decimal kdvlitutar = 0;
            for (int i = 0; i < gvKalemler.RowCount; i++)
            {
                if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdvliIndirimliTutar)).Length > 0)
                {
                    kdvlitutar += Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colKdvliIndirimliTutar));
                }
            }

            // The rounding difference is the footer-based total minus the sum of the rows'
            // VAT-inclusive discounted amounts.
            yuvarlama = aratoplam - kdvlitutar;
            // Formatting with "0.00" and parsing back rounds the difference to two decimals using
            // the current culture.
            yuvarlama = Convert.ToDecimal(String.Format("{0:0.00}", yuvarlama));

            // Any extra deductions force the rounding difference to zero.
            if (txtEkKesintiler.DecimalValue() > 0)
            {
                yuvarlama = 0;
            }
            txtYuvarlama.Text = yuvarlama.ToString();

            // For example, aratoplam 1180.01 with rounding 0.01 and no OIV, footer discount or
            // withholding gives 1180.00.
            return aratoplam + txtOivTutari.DecimalValue() - yuvarlama - txtAltIskonto.DecimalValue() - txtTevkifatTutari.DecimalValue();


        }

        /// <summary>
        /// Returns the total before the footer discount: Toplam minus row discounts, plus both VAT
        /// boxes, minus withholding. For example, (1000 - 50) + (171 + 0) - 0 gives 1121. An empty
        /// text box makes Convert.ToDecimal throw.
        /// </summary>
        private decimal GenelToplamHesaplaIskontosuz()
        {
            return (Convert.ToDecimal(txtToplam.Text) - numSatirIskontosu.Value) + ((Convert.ToDecimal(txtHesaplananKDV.Text) + Convert.ToDecimal(txtOdenenKDV.Text))- Convert.ToDecimal(txtTevkifatTutari.Text));
             
        }

        #endregion

        /// <summary>
        /// Rebuilds the kdvler list, one entry per VAT rate, binds it to grKdvAyrintisi and copies
        /// the grand total into txtKapaliTutar.
        /// </summary>
        private void AltKdvAyrintisiHesapla()
        {
            try
            {
                // The list is shared form state and is rebuilt from scratch on each call.
                kdvler.Clear();
                for (int i = 0; i < gvKalemler.RowCount; i++)
                {
                    if (Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu)).Length > 0 || Convert.ToString(gvKalemler.GetRowCellValue(i, colStokIsim)).Length > 0)
                    {
                        decimal kdvorani = GetColDecimalValue(i, colKdv);
                        string kdvmatrah = Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPay) + "/" + gvKalemler.GetRowCellValue(i, colTevkifatPayda));
                        // The text is "/" only when both the withholding numerator and denominator
                        // are blank, and such rows are left out of the breakdown.
                        if (kdvmatrah.Trim() != "/")
                        {
                            // The first row with a given rate creates its entry with ID and UstID
                            // of -1. Later rows with the same rate add their VAT, base and
                            // withholding to that entry.
                            if (kdvler.Where(k => k.Kdv == kdvorani).Count() == 0)
                            {
                                KdvAyrintisi kdvAyrintisi = new KdvAyrintisi();
                                kdvAyrintisi.ID = -1;
                                kdvAyrintisi.Kdv = kdvorani;
                                kdvAyrintisi.KdvTutari = GetColDecimalValue(i, colKdvTutari);
                                kdvAyrintisi.Matrah = GetColDecimalValue(i, colIndirimliTutar);
                                // Withholding is the row VAT times the numerator over the
                                // denominator, added only when both are present and non-zero.
                                if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPay)).Length > 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPayda)).Length > 0)
                                    if (GetColDecimalValue(i, colTevkifatPay) == 0 || GetColDecimalValue(i, colTevkifatPayda) == 0)
                                        kdvAyrintisi.TevkifatTutari = 0;
                                    else
                                        kdvAyrintisi.TevkifatTutari = GetColDecimalValue(i, colKdvTutari) * (GetColDecimalValue(i, colTevkifatPay) / GetColDecimalValue(i, colTevkifatPayda)); ;
                                kdvAyrintisi.UstID = -1;
                                kdvler.Add(kdvAyrintisi);
                            }
                            else
                            {
                                KdvAyrintisi kdvAyrintisi = kdvler.Where(k => k.Kdv == kdvorani).FirstOrDefault();
                                kdvAyrintisi.KdvTutari += GetColDecimalValue(i, colKdvTutari);
                                kdvAyrintisi.Matrah += GetColDecimalValue(i, colIndirimliTutar);
                                if (Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPay)).Length > 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, colTevkifatPayda)).Length > 0)
                                    if (GetColDecimalValue(i, colTevkifatPay) == 0 || GetColDecimalValue(i, colTevkifatPayda) == 0)
                                        kdvAyrintisi.TevkifatTutari += 0;
                                    else
                                        kdvAyrintisi.TevkifatTutari += GetColDecimalValue(i, colKdvTutari) * (GetColDecimalValue(i, colTevkifatPay) / GetColDecimalValue(i, colTevkifatPayda));
                            }
                        }
                    }
                }
                foreach (KdvAyrintisi item in kdvler)
                {
                    // The VAT actually due is VAT minus withholding. For example, 180 - 90 gives
                    // 90.
                    item.TahakkukEdenKdv = item.KdvTutari - item.TevkifatTutari;
                }
                // The grid receives an array copy of the list.
                grKdvAyrintisi.DataSource = kdvler.ToArray();
                txtKapaliTutar.Text = txtTLGenelToplam.Text;
                // The handler is called directly with null arguments, and it forwards them to
                // DegisiklikYapildi.
                gvKapaliFatura_RowCountChanged(null, null);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void gvKapaliFatura_RowCountChanged(object sender, EventArgs e)
        {
            DegisiklikYapildi(null, null);
        }


        /// <summary>
        /// Works out the amount already paid and the amount still open, from the invoice total and
        /// the Tutar column of gvKapaliFatura.
        /// </summary>
        private void Hesapla()
        {
            try
            {
                // An empty invoice total counts as 0.
                decimal toplamTutar = Convert.ToDecimal(txtFaturaToplami.Text == "" ? "0" : txtFaturaToplami.Text);
                decimal odenenTutar = 0;
                for (int i = 0; i < gvKapaliFatura.RowCount; i++)
                    odenenTutar += Convert.ToDecimal(gvKapaliFatura.GetRowCellValue(i, "Tutar"));
                savedHesaplanan = odenenTutar;
                txtOdenenTutar.Text = Convert.ToString(odenenTutar);
                // For example, a total of 1000 with 600 paid leaves 400. This replaces the full
                // total that AltKdvAyrintisiHesapla put into txtKapaliTutar.
                decimal kalanTutar = toplamTutar - odenenTutar;
                txtKalanTutar.Text = Convert.ToString(kalanTutar);
                txtKapaliTutar.Text = Convert.ToString(kalanTutar);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Looks up the unit conversion denominator for a stock and unit through the shared Sorgu
        /// command. It resets the command's parameters, type and text each time.
        /// </summary>
        private decimal StokPaydaGetir(string stokKod, string birimKod)
        {
            decimal payda = 1;
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimPaydaGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", stokKod);
            Sorgu.Parameters.AddWithValue("@BirimKodu", birimKod);
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                // Only the first result row is used. With no row, the denominator stays 1.
                if (dr.Read())
                {
                    payda = Convert.ToDecimal(dr["Payda"]);
                }
            }
            return payda;
        }

        /// <summary>
        /// Sets the focused row's base quantity and line amount. It needs StokPaydaGetir to reach
        /// the database.
        /// </summary>
        private void StokTemelMiktarTutarHesapla()
        {
            decimal payda = StokPaydaGetir(Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colStokKodu)), Convert.ToString(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, "Birim")));
            // For example, a denominator of 12 and a quantity of 3 give a base quantity of 36.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTemelMiktar, payda * Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar)));
            // The amount uses the entered quantity, not the base quantity. For example, 3 * 25
            // gives 75.
            gvKalemler.SetRowCellValue(gvKalemler.FocusedRowHandle, colTutar, Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colMiktar)) * Convert.ToDecimal(gvKalemler.GetRowCellValue(gvKalemler.FocusedRowHandle, colFiyat)));
        }

    }
}
