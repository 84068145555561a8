/*
 * Builds a day-end cash report for the restaurant and shows it in the gvKasaTahsilat grid when the
 * refresh button is clicked. The handler calls the p_GunSonuRaporu stored procedure through the
 * shared Sorgu command for the chosen date and time range and reads several of its result sets. It
 * then writes a four-column text layout into a new DataTable, one row at a time: collections,
 * payments, overall balances, the invoice total, per-till and per-bank balances, and finally
 * credit sales. The credit sales come from a second, plain SQL query run on the same command.
 * Check boxes on the form hide detail rows or whole sections, and any exception is passed to
 * MineTra.Hata.YKHata.Kaydet instead of being rethrown.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MineTra;

#endregion

namespace AlleTo.Restaurant
{
    public partial class FrmRestSatisRaporlari : Form
    {
        /// <summary>
        /// Rebuilds the whole report from scratch on every click. Nothing from an earlier run is
        /// kept, because a new DataTable is created and bound each time.
        /// </summary>
        private void btnKasaToplamlariYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty waiter selection sends an empty string as @Kullanici. Otherwise the
                // selected value is sent as text.
                string kullanici = "";
                if (Convert.ToString(txtGarson.EditValue).Length > 0)
                {
                    kullanici = Convert.ToString(txtGarson.EditValue);
                }

                // Sorgu is a shared command object that this handler reuses for two different
                // queries. Clearing its parameters first stops AddWithValue from adding duplicate
                // parameter names left over from an earlier call.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_GunSonuRaporu";
                // Builds the start as text in the form yyyyMMdd, then a space, the txtSaat text
                // and ":00.000". Prefixing "00" and keeping the last two characters zero-pads the
                // month and day: month 3 gives "003", which becomes "03". Month 11 gives "0011",
                // which becomes "11".
                Sorgu.Parameters.AddWithValue("@Tarih1", txtTarih.DateTime.Year + ("00" + txtTarih.DateTime.Month).Substring(("00" + txtTarih.DateTime.Month).Length - 2, 2) + ("00" + txtTarih.DateTime.Day).Substring(("00" + txtTarih.DateTime.Day).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                // The end value uses the same padding but appends ":59.000", so the range reaches
                // the last second of the end minute.
                Sorgu.Parameters.AddWithValue("@Tarih2", txtTarih2.DateTime.Year + ("00" + txtTarih2.DateTime.Month).Substring(("00" + txtTarih2.DateTime.Month).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day).Substring(("00" + txtTarih2.DateTime.Day).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
                Sorgu.Parameters.AddWithValue("@Kullanici", kullanici);
                // Passes the user's permission flag, so the stored procedure decides which cash
                // slips are returned.
                Sorgu.Parameters.AddWithValue("@FisGorme", yetki.RestaurantNakitFisGoremesin ? true : false);
                Sorgu.Parameters.AddWithValue("@FaturaTipi", "R");
                using (DataSet ds = new DataSet())
                {
                    DataTable dtKasaTahsilat = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    // Fills one DataTable per result set that the procedure returns. The
                    // index-based reads below depend on the procedure returning the sets in this
                    // order.
                    da.Fill(ds);
                    DataTable gunSonuRaporu = ds.Tables[0];
                    DataTable FaturaOzeti = ds.Tables[1];
                    DataTable posIslemleri = ds.Tables[2];
                    DataTable bankaHareketleri = ds.Tables[3];
                    DataTable kasalar = ds.Tables[4];
                    DataTable veresiyeSatislar = ds.Tables[5];
                    DataTable bankalar = ds.Tables[7];

                    dtKasaTahsilat.Rows.Clear();
                    dtKasaTahsilat.Columns.Clear();
                    // Creates the four string columns A to D. Column 0 holds the date, 1 the
                    // description, 2 income and 3 expense, as the header row below labels them.
                    string metin = "ABCD";
                    int s = 0;
                    foreach (var harf in metin)
                    {
                        s++;
                        dtKasaTahsilat.Columns.Add(harf.ToString());
                    }
                    // The table is bound while still empty. Rows added later appear through data
                    // binding. The final BestFitColumns call then sizes the columns to the filled
                    // content.
                    grKasaTahsilat.DataSource = dtKasaTahsilat;
                    gvKasaTahsilat.BestFitColumns();

                    #region Başlıklar

                    // The headings are an ordinary data row, not column captions. Every amount in
                    // the grid is therefore pre-formatted text with N2, not a number.
                    DataRow baslik = dtKasaTahsilat.NewRow();
                    baslik[0] = Convert.ToString("Tarihi");
                    baslik[1] = Convert.ToString("Açıklama");
                    baslik[2] = Convert.ToString("Gelir");
                    baslik[3] = Convert.ToString("Gider");
                    dtKasaTahsilat.Rows.Add(baslik);

                    #endregion

                    #region TAHSİLLATLAR

                    DataRow harekettipibaslik = dtKasaTahsilat.NewRow();
                    harekettipibaslik[1] = Convert.ToString("Nakit Tahsilatlar");
                    dtKasaTahsilat.Rows.Add(harekettipibaslik);

                    DataTable dtKasalar = new DataTable();
                    try
                    {
                        // DataTable.CopyToDataTable throws when the selection has no rows. The
                        // empty catch leaves dtKasalar as a fresh empty table, so the loop runs
                        // zero times and the cash total stays 0.
                        dtKasalar = gunSonuRaporu.Select("HareketTipi = 'G'").CopyToDataTable();
                    }
                    catch (Exception)
                    {
                    }
                    decimal tutar1 = 0;
                    for (int i = 0; i < dtKasalar.Rows.Count; i++)
                    {
                        // The detail check box only hides the per-entry rows. The amount is still
                        // added to tutar1 below, so the total row stays correct either way.
                        if (!txtKasaDetayi.Checked)
                        {
                            DataRow tahsilat = dtKasaTahsilat.NewRow();
                            tahsilat[0] = Convert.ToString(dtKasalar.Rows[i]["IslemTarihi"]);
                            tahsilat[1] = Convert.ToString(dtKasalar.Rows[i]["KasaIsim"]) + " - " + Convert.ToString(dtKasalar.Rows[i]["Aciklama"]);
                            tahsilat[2] = String.Format("{0:N2}", Convert.ToDecimal(dtKasalar.Rows[i]["Tutar"]));
                            dtKasaTahsilat.Rows.Add(tahsilat);
                        }

                        tutar1 += Convert.ToDecimal(dtKasalar.Rows[i]["Tutar"]);
                    }

                    DataRow kasaToptahsil = dtKasaTahsilat.NewRow();
                    kasaToptahsil[1] = Convert.ToString("Nakit Tahsilatlar Toplam");
                    kasaToptahsil[2] = String.Format("{0:N2}", tutar1);
                    dtKasaTahsilat.Rows.Add(kasaToptahsil);



                    decimal bankagiristutarı = 0;
                    DataTable dtBanka = new DataTable();
                    try
                    {
                        // This uses the same empty-selection pattern as the cash entries. When
                        // there are no bank inflows, the "Banka Girişleri" row still appears,
                        // showing 0.00.
                        dtBanka = bankaHareketleri.Select("GC = 'G'").CopyToDataTable();
                    }
                    catch (Exception)
                    {
                    }
                    DataRow bankahareket = dtKasaTahsilat.NewRow();
                    bankahareket[1] = Convert.ToString("Banka Girişleri");
                    for (int i = 0; i < dtBanka.Rows.Count; i++)
                    {
                        bankagiristutarı += Convert.ToDecimal(dtBanka.Rows[i]["Tutar"]);
                    }
                    bankahareket[2] = String.Format("{0:N2}", bankagiristutarı);
                    dtKasaTahsilat.Rows.Add(bankahareket);

                    DataRow posbaslik = dtKasaTahsilat.NewRow();
                    posbaslik[1] = Convert.ToString("Pos İşlemleri");
                    dtKasaTahsilat.Rows.Add(posbaslik);
                    decimal posıslemtutarı = 0;
                    // Each POS result row is always listed, whatever the detail check box says,
                    // and its Toplam feeds posıslemtutarı.
                    for (int i = 0; i < posIslemleri.Rows.Count; i++)
                    {
                        DataRow pos = dtKasaTahsilat.NewRow();
                        pos[1] = Convert.ToString(posIslemleri.Rows[i]["Hesap"]);
                        pos[2] = String.Format("{0:N2}", Convert.ToDecimal(posIslemleri.Rows[i]["Toplam"]));
                        posıslemtutarı += Convert.ToDecimal(posIslemleri.Rows[i]["Toplam"]);
                        dtKasaTahsilat.Rows.Add(pos);
                    }

                    decimal genelToptutar = 0;
                    DataRow tahsilToplam = dtKasaTahsilat.NewRow();
                    tahsilToplam[1] = Convert.ToString("TAHSİLAT TOPLAMLARI");
                    // The collections total is cash inflow plus bank inflow plus POS. For example,
                    // 1,000 + 200 + 300 gives 1,500.00.
                    genelToptutar = bankagiristutarı + tutar1 + posıslemtutarı;
                    tahsilToplam[2] = String.Format("{0:N2}", genelToptutar);
                    dtKasaTahsilat.Rows.Add(tahsilToplam);

                    // The loops over a fixed count only insert blank spacer rows between sections.
                    for (int i = 0; i < 2; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }
                    #endregion

                    #region Tediyeler

                    DataRow harekettipibaslik2 = dtKasaTahsilat.NewRow();
                    harekettipibaslik2[1] = Convert.ToString("Nakit Tediyeler");
                    dtKasaTahsilat.Rows.Add(harekettipibaslik2);

                    DataTable dtKasalarc = new DataTable();
                    try
                    {
                        // Selects the outflow entries ('C'). An empty result is caught and treated
                        // as zero in the same way as the inflows.
                        dtKasalarc = gunSonuRaporu.Select("HareketTipi = 'C'").CopyToDataTable();
                    }
                    catch (Exception)
                    {
                    }
                    decimal tutar2 = 0;
                    for (int i = 0; i < dtKasalarc.Rows.Count; i++)
                    {
                        if (!txtKasaDetayi.Checked)
                        {
                            DataRow tediye = dtKasaTahsilat.NewRow();
                            tediye[0] = Convert.ToString(dtKasalarc.Rows[i]["IslemTarihi"]);
                            tediye[1] = Convert.ToString(dtKasalarc.Rows[i]["KasaIsim"]) + " - " + Convert.ToString(dtKasalarc.Rows[i]["Aciklama"]);
                            // Outflow amounts go into column 3, the expense column, instead of
                            // column 2.
                            tediye[3] = String.Format("{0:N2}", Convert.ToDecimal(dtKasalarc.Rows[i]["Tutar"]));
                            dtKasaTahsilat.Rows.Add(tediye);
                        }

                        tutar2 += Convert.ToDecimal(dtKasalarc.Rows[i]["Tutar"]);
                    }

                    DataRow kasaToptediye = dtKasaTahsilat.NewRow();
                    kasaToptediye[1] = Convert.ToString("Nakit Tediye Toplam");
                    kasaToptediye[3] = String.Format("{0:N2}", tutar2);
                    dtKasaTahsilat.Rows.Add(kasaToptediye);

                    decimal bankagiristutarıc = 0;
                    DataTable dtBankac = new DataTable();
                    try
                    {
                        dtBankac = bankaHareketleri.Select("GC = 'C'").CopyToDataTable();
                    }
                    catch (Exception)
                    {
                    }
                    DataRow bankahareket2 = dtKasaTahsilat.NewRow();
                    bankahareket2[1] = Convert.ToString("Banka Çıkışları");
                    for (int i = 0; i < dtBankac.Rows.Count; i++)
                    {
                        bankagiristutarıc += Convert.ToDecimal(dtBankac.Rows[i]["Tutar"]);
                    }
                    bankahareket2[3] = String.Format("{0:N2}", bankagiristutarıc);
                    dtKasaTahsilat.Rows.Add(bankahareket2);
                    decimal genelToptutarc = 0;



                    DataRow tediyeToplam = dtKasaTahsilat.NewRow();
                    tediyeToplam[1] = Convert.ToString("TEDİYE TOPLAMLARI");
                    // The payments total is cash outflow plus bank outflow only; POS has no
                    // outflow side. For example, 400 + 100 gives 500.00.
                    genelToptutarc = bankagiristutarıc + tutar2;
                    tediyeToplam[3] = String.Format("{0:N2}", genelToptutarc);
                    dtKasaTahsilat.Rows.Add(tediyeToplam);

                    #region DİĞER İŞLEMLER

                    for (int i = 0; i < 1; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }

                    // When this check box is ticked, the grand-total, balance and till-balance
                    // rows are all left out.
                    if (!chBoxaltBakiyelerGosterme.Checked)
                    {
                        DataRow GENELTOPLAM = dtKasaTahsilat.NewRow();
                        GENELTOPLAM[1] = Convert.ToString("GENEL TOPLAM");
                        GENELTOPLAM[2] = String.Format("{0:N2}", genelToptutar);
                        GENELTOPLAM[3] = String.Format("{0:N2}", genelToptutarc);
                        dtKasaTahsilat.Rows.Add(GENELTOPLAM);

                        DataRow BAKİYE = dtKasaTahsilat.NewRow();
                        BAKİYE[1] = Convert.ToString("BAKİYE");
                        // The overall balance subtracts payments from collections. With the
                        // figures above, 1,500 − 500 gives 1,000.00.
                        BAKİYE[2] = String.Format("{0:N2}", genelToptutar - genelToptutarc);
                        dtKasaTahsilat.Rows.Add(BAKİYE);

                        DataRow Kasaların = dtKasaTahsilat.NewRow();
                        Kasaların[1] = Convert.ToString("KASA(LAR) BAKİYESİ");
                        // The till balance uses only cash in and cash out, leaving out bank and
                        // POS. With the figures above, 1,000 − 400 gives 600.00.
                        Kasaların[2] = String.Format("{0:N2}", tutar1 - tutar2);
                        dtKasaTahsilat.Rows.Add(Kasaların);
                    }

                    for (int i = 0; i < 1; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }

                    DataRow SatisFaturasi = dtKasaTahsilat.NewRow();
                    SatisFaturasi[1] = Convert.ToString("Yurtiçi Satış Faturası");
                    // Reads the first row of the invoice summary set. If that set has no rows,
                    // this throws, the outer catch logs the error, and the grid keeps the rows
                    // added up to this point.
                    SatisFaturasi[2] = String.Format("{0:N2}", FaturaOzeti.Rows[0]["GenelToplam"]);
                    dtKasaTahsilat.Rows.Add(SatisFaturasi);

                    for (int i = 0; i < 1; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }

                    #endregion

                    if (!txtKasaToplamiGosterme.Checked)
                    {
                        DataRow kasattoplam = dtKasaTahsilat.NewRow();
                        kasattoplam[1] = Convert.ToString("Kasa Toplamları");
                        dtKasaTahsilat.Rows.Add(kasattoplam);
                    }

                    // The check box is tested inside the loop, so when it is ticked no till rows
                    // are added and the heading above is also left out.
                    for (int i = 0; i < kasalar.Rows.Count; i++)
                    {
                        if (!txtKasaToplamiGosterme.Checked)
                        {
                            DataRow sonrakasatoptut = dtKasaTahsilat.NewRow();
                            sonrakasatoptut[1] = Convert.ToString(kasalar.Rows[i]["KasaIsim"]);
                            sonrakasatoptut[2] = String.Format("{0:N2}", Convert.ToDecimal(kasalar.Rows[i]["Kalan"]));
                            dtKasaTahsilat.Rows.Add(sonrakasatoptut);
                        }
                    }

                    for (int i = 0; i < 1; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }

                    // Bank balances follow the same show/hide rule as the till totals and read
                    // Hesap and Bakiye from the bank result set.
                    if (!txtBankaToplamlariGosterme.Checked)
                    {
                        DataRow bankattoplam = dtKasaTahsilat.NewRow();
                        bankattoplam[1] = Convert.ToString("Banka Toplamları");
                        dtKasaTahsilat.Rows.Add(bankattoplam);
                    }

                    for (int i = 0; i < bankalar.Rows.Count; i++)
                    {
                        if (!txtBankaToplamlariGosterme.Checked)
                        {
                            DataRow sonrabankatoptut = dtKasaTahsilat.NewRow();
                            sonrabankatoptut[1] = Convert.ToString(bankalar.Rows[i]["Hesap"]);
                            sonrabankatoptut[2] = String.Format("{0:N2}", Convert.ToDecimal(bankalar.Rows[i]["Bakiye"]));
                            dtKasaTahsilat.Rows.Add(sonrabankatoptut);
                        }
                    }
                    #endregion

                    #region VERESİYELER

                    for (int i = 0; i < 2; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }

                    DataRow veresiye = dtKasaTahsilat.NewRow();
                    veresiye[1] = Convert.ToString("Veresiye Satışlar");
                    dtKasaTahsilat.Rows.Add(veresiye);

                    // Clears the procedure's parameters and switches the shared command to text.
                    // The next click sets it back to StoredProcedure before use.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The correlated subquery returns CariIsim only when the order header matching
                    // AdisyonNo and MasaID falls within the date range. Otherwise CariIsim comes
                    // back NULL. The outer query filters only on Tur.
                    Sorgu.CommandText = @"select Tutar,(Select CariIsim from RestaurantAdisyonUst where AdisyonNo = Musteri.AdisyonNo and MasaID = Musteri.MasaID and DuzenlemeTarihi BETWEEN CONVERT(datetime,@Tarih1) AND CONVERT(datetime,@Tarih2)) CariIsim from RestaurantAdisyonKasa AS Musteri where Tur = 'Veresiye' ";
                    // The same date strings are rebuilt and converted to datetime on the server by
                    // CONVERT in the query.
                    Sorgu.Parameters.AddWithValue("@Tarih1", txtTarih.DateTime.Year + ("00" + txtTarih.DateTime.Month).Substring(("00" + txtTarih.DateTime.Month).Length - 2, 2) + ("00" + txtTarih.DateTime.Day).Substring(("00" + txtTarih.DateTime.Day).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Tarih2", txtTarih2.DateTime.Year + ("00" + txtTarih2.DateTime.Month).Substring(("00" + txtTarih2.DateTime.Month).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day).Substring(("00" + txtTarih2.DateTime.Day).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
                    using (DataSet dsVeresiye = new DataSet())
                    {
                        DataTable dtVeresiye = new DataTable();
                        SqlDataAdapter daVeresiye = new SqlDataAdapter(Sorgu);
                        // The adapter created earlier still points at Sorgu, so it now runs the
                        // credit-sales text query set above.
                        da.Fill(dsVeresiye);
                        DataTable tbVeresiye = dsVeresiye.Tables[0];
                        for (int i = 0; i < tbVeresiye.Rows.Count; i++)
                        {
                            DataRow veresiyeSatiri = dtKasaTahsilat.NewRow();
                            veresiyeSatiri[1] = Convert.ToString(tbVeresiye.Rows[i]["CariIsim"]);
                            veresiyeSatiri[2] = String.Format("{0:N2}", Convert.ToDecimal(tbVeresiye.Rows[i]["Tutar"]));
                            // Convert.ToString turns a NULL CariIsim into an empty string. The row
                            // is then skipped, which is how entries outside the date range are
                            // kept out of the list.
                            if (Convert.ToString(tbVeresiye.Rows[i]["CariIsim"]) != "")
                            {
                                dtKasaTahsilat.Rows.Add(veresiyeSatiri);
                            }
                        }
                    }

                    // Adds five trailing blank rows after the credit-sales section.
                    for (int i = 0; i < 5; i++)
                    {
                        dtKasaTahsilat.Rows.Add(dtKasaTahsilat.NewRow());
                    }
                    #endregion
                    gvKasaTahsilat.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Records the command, the current time, the form, the method name, the
                // application version and the exception text through the library call. The error
                // is not shown or rethrown here.
                MineTra.Hata.YKHata.Kaydet(Sorgu, System.DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
