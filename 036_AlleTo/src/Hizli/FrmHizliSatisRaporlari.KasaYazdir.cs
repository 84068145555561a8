/*
 * Builds a four-column cash summary sheet from the results of the p_GunSonuRaporu stored procedure
 * and hands grid contents to the report preview. btnKasaToplamlariYenile_Click passes the chosen
 * date-time range and optional waiter code to the procedure, reads eight result sets by position,
 * and writes headed sections of formatted text rows into a table that is bound to grKasaTahsilat.
 * The two print handlers first call listele, which runs this and three other grid handlers
 * directly. They then copy the bound grid tables into a named DataSet, add a product-sales query
 * and pass the set to YKUtilss.HizliMenuOnizlemeDT. Every handler shares the form's Sorgu command,
 * so each one clears its parameters and sets CommandType and CommandText before use, and each logs
 * any exception through YKHata.Kaydet.
 */
using DevExpress.XtraBars;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Hata;
using AlveRo;
using System.Data.SqlClient;
using MineTra.Genel;
using JalmeDex;
using BRIRODOR;

namespace AlleTo.Hizli
{
    public partial class FrmHizliSatisRaporlari : Form
    {
        /// <summary>
        /// Lays out the report as rows rather than columns: a title row, then collections (cash,
        /// bank, POS in, minus POS returns), payments (cash, bank), totals and balances, the
        /// invoice total, per-till and per-bank balances, and credit sales. All amounts are added
        /// as "N2" strings, so the grid holds text, not numbers.
        /// </summary>
        private void btnKasaToplamlariYenile_Click(object sender, EventArgs e)
        {
            try
            {
                string GarsonKod = "";
                // Convert.ToString turns a null EditValue into an empty string, so an empty waiter
                // box sends an empty string as @Kullanici instead of failing.
                if (Convert.ToString(txtGarson.EditValue).Length > 0)
                {
                    GarsonKod = Convert.ToString(txtGarson.EditValue);
                }
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_GunSonuRaporu";
                // Builds the start as year, two-digit month, two-digit day, a space, txtSaat's
                // text and ":00.000". Padding works by prefixing "00" and keeping the last two
                // characters, so month 3 gives "003" and then "03", and month 12 gives "0012" and
                // then "12". txtSaat must hold hours and minutes for the result to parse.
                Sorgu.Parameters.AddWithValue("@Tarih1", txtTarih.DateTime.Year + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                // The end uses ":59.000", so the whole last minute named in txtSaat2 falls inside
                // the range.
                Sorgu.Parameters.AddWithValue("@Tarih2", txtTarih2.DateTime.Year + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");
                Sorgu.Parameters.AddWithValue("@Kullanici", GarsonKod);
                // The fixed "H" invoice type matches the F.FaturaTipi = 'H' filter in the
                // product-sales query that the print handlers run.
                Sorgu.Parameters.AddWithValue("@FaturaTipi", "H");
                using (DataSet DSt = new DataSet())
                {
                    DataTable DTKasaTahsilat = new DataTable();

                    SqlDataAdapter DA = new SqlDataAdapter(Sorgu);
                    // The procedure's result sets land in DSt in order. The lines below index up
                    // to Tables[7], so fewer than eight sets throws before the grid is rebound,
                    // and the old grid content stays.
                    DA.Fill(DSt);
                    DataTable DTIliskiler = DSt.Tables[0];
                    DataTable DTIizahatFisleri = DSt.Tables[1];
                    DataTable DTOdemeTipi = DSt.Tables[2];
                    // Result sets are not taken in index order. Set 6 feeds the "Pos İşlemleri
                    // İade" section, and set 3 is split into bank ins and outs by its GC column.
                    DataTable DTUrunGrup = DSt.Tables[6];
                    DataTable DTBankaHareketleri = DSt.Tables[3];
                    DataTable DTKasaToplam = DSt.Tables[4];
                    DataTable DTVeresiye = DSt.Tables[5];
                    DataTable DTPosIslemleri = DSt.Tables[7];

                    DTKasaTahsilat.Rows.Clear();
                    DTKasaTahsilat.Columns.Clear();
                    // Each character becomes a column name, giving four untyped (string) columns
                    // A–D. The visible titles are written as the first data row instead.
                    String a = "ABCD";

                    foreach (char c in a)
                    {
                        DTKasaTahsilat.Columns.Add(c.ToString());
                    }
                    // The grid is bound to this same table instance before any rows exist, so the
                    // rows added below appear in it. The column fit here runs on an empty table
                    // and is repeated at the end.
                    grKasaTahsilat.DataSource = DTKasaTahsilat;
                    gvKasaTahsilat.BestFitColumns();

                    DataRow DRNew0 = DTKasaTahsilat.NewRow();
                    DRNew0[0] = Convert.ToString("Tarihi");
                    DRNew0[1] = Convert.ToString("Açıklama");
                    DRNew0[2] = Convert.ToString("Gelir");
                    DRNew0[3] = Convert.ToString("Gider");
                    DTKasaTahsilat.Rows.Add(DRNew0);

                    DataRow DRNew1 = DTKasaTahsilat.NewRow();
                    DRNew1[1] = Convert.ToString("Nakit Tahsilatlar");
                    DTKasaTahsilat.Rows.Add(DRNew1);

                    DataTable DTNakitTahsilat = new DataTable();
                    // CopyToDataTable throws when no row matches. The empty catch then leaves a
                    // column-less empty table, so the loop below runs zero times and the cash
                    // total stays 0.
                    try { DTNakitTahsilat = DTIliskiler.Select("HareketTipi = 'G'").CopyToDataTable(); }
                    catch (Exception)
                    {
                    }

                    decimal toplam = 0;
                    int i = 0;
                    for (; i < DTNakitTahsilat.Rows.Count; i++)
                    {
                        // With txtKasaDetayi checked, the individual cash lines are hidden, but
                        // each amount is still added to the total.
                        if (!txtKasaDetayi.Checked)
                        {
                            DataRow DRNew2 = DTKasaTahsilat.NewRow();
                            DRNew2[0] = Convert.ToString(DTNakitTahsilat.Rows[i]["IslemTarihi"]);
                            DRNew2[1] = Convert.ToString(DTNakitTahsilat.Rows[i]["KasaIsim"]) + " - " + Convert.ToString(DTNakitTahsilat.Rows[i]["Aciklama"]);
                            // "N2" uses the current culture's separators, so 1234.5 shows as
                            // "1,234.50" or "1.234,50" depending on the machine.
                            DRNew2[2] = string.Format("{0:N2}", Convert.ToDecimal(DTNakitTahsilat.Rows[i]["Tutar"]));
                            DTKasaTahsilat.Rows.Add(DRNew2);
                        }
                        toplam += Convert.ToDecimal(DTNakitTahsilat.Rows[i]["Tutar"]);
                    }
                    DataRow DRNew3 = DTKasaTahsilat.NewRow();
                    DRNew3[1] = Convert.ToString("Nakit Tahsilatlar Toplam");
                    DRNew3[2] = string.Format("{0:N2}", toplam);
                    DTKasaTahsilat.Rows.Add(DRNew3);

                    decimal top1 = 0;
                    DataTable DTBankaGiris = new DataTable();
                    // Bank entries are shown only as one summed line. Their detail rows are never
                    // written.
                    try { DTBankaGiris = DTBankaHareketleri.Select("GC = 'G'").CopyToDataTable(); }
                    catch (Exception)
                    {
                    }
                    DataRow DRNew5 = DTKasaTahsilat.NewRow();
                    DRNew5[1] = Convert.ToString("Banka Girişleri");
                    for (int j = 0; j < DTBankaGiris.Rows.Count; j++)
                    {
                        top1 += Convert.ToDecimal(DTBankaGiris.Rows[j]["Tutar"]);
                    }
                    DRNew5[2] = string.Format("{0:N2}", top1);
                    DTKasaTahsilat.Rows.Add(DRNew5);


                    DataRow DRNew4 = DTKasaTahsilat.NewRow();
                    DRNew4[1] = Convert.ToString("Pos İşlemleri Giriş");
                    DTKasaTahsilat.Rows.Add(DRNew4);
                    decimal top2 = 0;
                    // Each payment-type row becomes its own line and adds to top2. A DBNull Toplam
                    // makes Convert.ToDecimal throw, which ends the whole build in the outer
                    // catch.
                    for (int j = 0; j < DTOdemeTipi.Rows.Count; j++)
                    {
                        DataRow DRNew6 = DTKasaTahsilat.NewRow();
                        DRNew6[1] = Convert.ToString(DTOdemeTipi.Rows[j]["Hesap"]);
                        DRNew6[2] = string.Format("{0:N2}", Convert.ToDecimal(DTOdemeTipi.Rows[j]["Toplam"]));
                        top2 += Convert.ToDecimal(DTOdemeTipi.Rows[j]["Toplam"]);
                        DTKasaTahsilat.Rows.Add(DRNew6);
                    }

                    DataRow DRNew80 = DTKasaTahsilat.NewRow();
                    DRNew80[1] = Convert.ToString("Pos İşlemleri İade");
                    DTKasaTahsilat.Rows.Add(DRNew80);
                    decimal top3 = 0;
                    // These return amounts are listed as positive values but are subtracted from
                    // the collection total below.
                    for (int j = 0; j < DTUrunGrup.Rows.Count; j++)
                    {
                        DataRow DRNew6 = DTKasaTahsilat.NewRow();
                        DRNew6[1] = Convert.ToString(DTUrunGrup.Rows[j]["Hesap"]);
                        DRNew6[2] = string.Format("{0:N2}", Convert.ToDecimal(DTUrunGrup.Rows[j]["Toplam"]));
                        top3 += Convert.ToDecimal(DTUrunGrup.Rows[j]["Toplam"]);
                        DTKasaTahsilat.Rows.Add(DRNew6);
                    }


                    decimal top20 = 0;

                    DataRow DRNew9 = DTKasaTahsilat.NewRow();
                    DRNew9[1] = Convert.ToString("TAHSİLAT TOPLAMLARI");
                    // Example: cash 100, bank 50, POS in 30, POS returns 10 give 100 + 50 + 30 −
                    // 10 = 170.
                    top20 = top1 + toplam + top2 - top3;
                    DRNew9[2] = string.Format("{0:N2}", top20);
                    DTKasaTahsilat.Rows.Add(DRNew9);

                    // Blank rows are only spacers between sections of the printed sheet.
                    for (int j = 0; j < 2; j++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }

                    DataRow DRNew8 = DTKasaTahsilat.NewRow();
                    DRNew8[1] = Convert.ToString("Nakit Tediyeler");
                    DTKasaTahsilat.Rows.Add(DRNew8);

                    DataTable DTNakitTediye = new DataTable();
                    // 'C' selects outgoing cash movements, the counterpart of 'G' used for
                    // collections above.
                    try { DTNakitTediye = DTIliskiler.Select("HareketTipi = 'C'").CopyToDataTable(); }
                    catch (Exception)
                    {
                    }

                    decimal toplam1 = 0;
                    int k = 0;
                    for (; k < DTNakitTediye.Rows.Count; k++)
                    {
                        if (!txtKasaDetayi.Checked)
                        {
                            DataRow DRNew11 = DTKasaTahsilat.NewRow();
                            DRNew11[0] = Convert.ToString(DTNakitTediye.Rows[k]["IslemTarihi"]);
                            DRNew11[1] = Convert.ToString(DTNakitTediye.Rows[k]["KasaIsim"]) + " - " + Convert.ToString(DTNakitTediye.Rows[k]["Aciklama"]);
                            // Payments go into column D (Gider), unlike collections, which use
                            // column C.
                            DRNew11[3] = string.Format("{0:N2}", Convert.ToDecimal(DTNakitTediye.Rows[k]["Tutar"]));
                            DTKasaTahsilat.Rows.Add(DRNew11);
                        }
                        toplam1 += Convert.ToDecimal(DTNakitTediye.Rows[k]["Tutar"]);
                    }
                    DataRow DRNew12 = DTKasaTahsilat.NewRow();
                    DRNew12[1] = Convert.ToString("Nakit Tediye Toplam");
                    DRNew12[3] = string.Format("{0:N2}", toplam1);
                    DTKasaTahsilat.Rows.Add(DRNew12);

                    decimal top12 = 0;
                    DataTable DTBankaCikis = new DataTable();
                    // As with entries, an empty result leaves a column-less table and a bank-out
                    // total of 0.
                    try { DTBankaCikis = DTBankaHareketleri.Select("GC = 'C'").CopyToDataTable(); }
                    catch (Exception)
                    {
                    }
                    DataRow DRNew14 = DTKasaTahsilat.NewRow();
                    DRNew14[1] = Convert.ToString("Banka Çıkışları");
                    for (int j = 0; j < DTBankaCikis.Rows.Count; j++)
                    {
                        top12 += Convert.ToDecimal(DTBankaCikis.Rows[j]["Tutar"]);
                    }
                    DRNew14[3] = string.Format("{0:N2}", top12);
                    DTKasaTahsilat.Rows.Add(DRNew14);

                    decimal top22 = 0;

                    DataRow DRNew19 = DTKasaTahsilat.NewRow();
                    DRNew19[1] = Convert.ToString("TEDİYE TOPLAMLARI");
                    // Example: cash payments 40 and bank outs 20 give 60.
                    top22 = top12 + toplam1;
                    DRNew19[3] = string.Format("{0:N2}", top22);
                    DTKasaTahsilat.Rows.Add(DRNew19);

                    for (int l = 0; l < 1; l++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }

                    DataRow DRNew21 = DTKasaTahsilat.NewRow();
                    DRNew21[1] = Convert.ToString("GENEL TOPLAM");
                    // Places the collection total under Gelir and the payment total under Gider on
                    // the same row.
                    DRNew21[2] = string.Format("{0:N2}", top20);
                    DRNew21[3] = string.Format("{0:N2}", top22);
                    DTKasaTahsilat.Rows.Add(DRNew21);

                    DataRow DRNew22 = DTKasaTahsilat.NewRow();
                    DRNew22[1] = Convert.ToString("BAKİYE");
                    // Continuing the example: 170 − 60 = 110, written in the Gelir column even
                    // when negative.
                    DRNew22[2] = string.Format("{0:N2}", (top20) - (top22));
                    DTKasaTahsilat.Rows.Add(DRNew22);

                    DataRow DRNew2a = DTKasaTahsilat.NewRow();
                    DRNew2a[1] = Convert.ToString("KASA(LAR) BAKİYESİ");
                    // Counts only cash movements, leaving out bank and POS: 100 − 40 = 60 in the
                    // example.
                    DRNew2a[2] = string.Format("{0:N2}", (toplam - toplam1));
                    DTKasaTahsilat.Rows.Add(DRNew2a);

                    for (int l = 0; l < 1; l++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }

                    DataRow DRNew27 = DTKasaTahsilat.NewRow();
                    DRNew27[1] = Convert.ToString("Yurtiçi Satış Faturası");
                    // Only row 0 of result set 1 is read; an empty set throws here. The value goes
                    // straight to string.Format without Convert.ToDecimal, so a DBNull total shows
                    // as an empty cell rather than failing.
                    DRNew27[2] = string.Format("{0:N2}", (DTIizahatFisleri.Rows[0]["GenelToplam"]));
                    DTKasaTahsilat.Rows.Add(DRNew27);

                    for (int l = 0; l < 1; l++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }

                    DataRow DRNew30 = DTKasaTahsilat.NewRow();
                    DRNew30[1] = Convert.ToString("Kasa Toplamları");
                    // This header is added even when txtKasaToplamiGosterme hides every till row
                    // below. The bank section instead hides its header too.
                    DTKasaTahsilat.Rows.Add(DRNew30);
                    for (int l = 0; l < DTKasaToplam.Rows.Count; l++)
                    {
                        // The check sits inside the loop, so with the box checked the loop still
                        // runs but adds nothing.
                        if (!txtKasaToplamiGosterme.Checked)
                        {
                            DataRow DRNew29 = DTKasaTahsilat.NewRow();
                            DRNew29[1] = Convert.ToString(DTKasaToplam.Rows[l]["KasaIsim"]);
                            DRNew29[2] = string.Format("{0:N2}", Convert.ToDecimal(DTKasaToplam.Rows[l]["Kalan"]));
                            DTKasaTahsilat.Rows.Add(DRNew29);
                        }
                    }
                    for (int l = 0; l < 1; l++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }
                    // Checking txtBankaToplamiGosterme hides both the bank header and every bank
                    // balance line.
                    if (!txtBankaToplamiGosterme.Checked)
                    {
                        DataRow DRNew32 = DTKasaTahsilat.NewRow();
                        DRNew32[1] = Convert.ToString("Banka Toplamları");
                        DTKasaTahsilat.Rows.Add(DRNew32);
                    }
                    for (int l = 0; l < DTPosIslemleri.Rows.Count; l++)
                    {
                        if (!txtBankaToplamiGosterme.Checked)
                        {
                            DataRow DRNew31 = DTKasaTahsilat.NewRow();
                            DRNew31[1] = Convert.ToString(DTPosIslemleri.Rows[l]["Hesap"]);
                            DRNew31[2] = string.Format("{0:N2}", Convert.ToDecimal(DTPosIslemleri.Rows[l]["Bakiye"]));
                            DTKasaTahsilat.Rows.Add(DRNew31);
                        }
                    }

                    for (int l = 0; l < 2; l++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }

                    DataRow DRNew33 = DTKasaTahsilat.NewRow();
                    DRNew33[1] = Convert.ToString("Veresiye Satışlar");
                    DTKasaTahsilat.Rows.Add(DRNew33);

                    for (int l = 0; l < DTVeresiye.Rows.Count; l++)
                    {
                        DataRow DRNew34 = DTKasaTahsilat.NewRow();
                        DRNew34[1] = Convert.ToString(DTVeresiye.Rows[l]["CariIsim"]);
                        // The amount is converted before the name check below, so GenelToplam must
                        // convert to decimal even on rows that end up skipped.
                        DRNew34[2] = string.Format("{0:N2}", Convert.ToDecimal(DTVeresiye.Rows[l]["GenelToplam"]));
                        // Convert.ToString returns an empty string for DBNull, so only rows with a
                        // non-empty CariIsim are added. The null test never matches.
                        if (Convert.ToString(DTVeresiye.Rows[l]["CariIsim"]) != null && Convert.ToString(DTVeresiye.Rows[l]["CariIsim"]) != "")
                        {
                            DTKasaTahsilat.Rows.Add(DRNew34);
                        }
                    }

                    // Five trailing blank rows pad the end of the sheet.
                    for (int y = 0; y < 5; y++)
                    {
                        DTKasaTahsilat.Rows.Add(DTKasaTahsilat.NewRow());
                    }
                    // The columns are refit now that the rows are filled, since the earlier fit
                    // ran on an empty table.
                    gvKasaTahsilat.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // The failing Sorgu, with its current parameters, is logged along with the form,
                // the method name and the full exception text. Nothing is shown to the user here.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Prints the day report: it refreshes the grids, then assembles six named tables in a
        /// fixed order and previews them with the form's DizaynKodu layout.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Refreshing first makes the grid copies below reflect the current date, time and
                // filter controls.
                listele();
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                dt.Columns.Add("Tarih");
                DataRow newRow = dt.NewRow();
                // The column was added without a type, so it is a string column and DateTime.Now
                // is stored as text.
                newRow["Tarih"] = DateTime.Now;
                dt.Rows.Add(newRow);
                ds.Tables.Add(dt);
                ds.Tables[0].TableName = "Tarih";

                // The cast assumes each grid is bound to a DataTable. Copy detaches the data, so
                // later grid refreshes do not change the dataset being printed.
                ds.Tables.Add(((DataTable)grAdisyonFisleri.DataSource).Copy());
                ds.Tables[1].TableName = "AdisyonFisleri";
                ds.Tables.Add(((DataTable)grKasaTahsilat.DataSource).Copy());
                ds.Tables[2].TableName = "KasaTahsilat";
                ds.Tables.Add(((DataTable)grIptalIkram.DataSource).Copy());
                ds.Tables[3].TableName = "Iptaller";


                // Clearing is needed because Sorgu still carries the stored-procedure parameters
                // from the refresh that just ran.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // Totals sold quantity and amount per product and per recording user, using
                // undeleted outgoing 'SF' lines with no first discount on 'H' invoices. Fiyat is
                // the highest unit price in each group, while Tutar sums quantity times price.
                // Filtering on F.FaturaTipi in WHERE drops lines with no matching invoice, despite
                // the left join.
                Sorgu.CommandText = @"Select
	            (Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	            (Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
                max(F.FaturaTipi) as FaturaTipi,
	            CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	            CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	            CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar,
                (Select max(G.GrupKod) from GrupKodlari G(NOLOCK) Where G.GrupKodID = max(SH.GrupKodu1ID)) as GrupKodu,
	            SH.KayitYapanKullanici
	            From StokHareketleri SH(NOLOCK)
                left join Fatura F(NOLOCK)
                on F.FaturaID = SH.UstID
	            Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0 and F.FaturaTipi = 'H'
	            and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	            Group by SH.StokID,SH.KayitYapanKullanici";
                // Uses the same date-time strings as the stored-procedure call, so the product
                // sales cover the same range as the cash sheet.
                Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                DataTable i = new DataTable();
                SqlDataAdapter Da = new SqlDataAdapter(Sorgu);
                Da.Fill(i);
                ds.Tables.Add(i);
                ds.Tables[4].TableName = "UrunSatislari";

                ds.Tables.Add(((DataTable)grFaturaIadeListesi.DataSource).Copy());
                ds.Tables[5].TableName = "IadeFaturaları";

                // The tables go to the preview with the true flag; barButtonItem8 makes the same
                // call with false.
                YKUtilss.HizliMenuOnizlemeDT(ds, DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// When the commission tab is selected, it previews only the commission grid under the
        /// fixed layout code "PlasiyerRapru". Otherwise it builds the same six tables as btnYazdir.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                // listele runs before the tab check, so the commission path also refreshes the
                // four other grids. grPlasiyerRaporu is copied as it is currently bound.
                listele();
                if (xtraTabControl1.SelectedTabPage == tabPlasiyerKomisyon)
                {
                    DataSet dsKomisyon = new DataSet();
                    DataTable dtKomisyon = new DataTable();
                    dtKomisyon.Columns.Add("Tarih");
                    DataRow newRowKomisyon = dtKomisyon.NewRow();
                    newRowKomisyon["Tarih"] = DateTime.Now;
                    dtKomisyon.Rows.Add(newRowKomisyon);
                    dsKomisyon.Tables.Add(dtKomisyon);
                    dsKomisyon.Tables[0].TableName = "Tarih";
                    dsKomisyon.Tables.Add(((DataTable)grPlasiyerRaporu.DataSource).Copy());
                    dsKomisyon.Tables[1].TableName = "PlasiyerRaporu";
                    YKUtilss.HizliMenuOnizlemeDT(dsKomisyon, "PlasiyerRapru", false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");
                }
                else
                {
                    // This branch matches btnYazdir step by step, except that the preview call
                    // passes false instead of true.
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Tarih");
                    DataRow newRow = dt.NewRow();
                    newRow["Tarih"] = DateTime.Now;
                    dt.Rows.Add(newRow);
                    ds.Tables.Add(dt);
                    ds.Tables[0].TableName = "Tarih";

                    ds.Tables.Add(((DataTable)grAdisyonFisleri.DataSource).Copy());
                    ds.Tables[1].TableName = "AdisyonFisleri";
                    ds.Tables.Add(((DataTable)grKasaTahsilat.DataSource).Copy());
                    ds.Tables[2].TableName = "KasaTahsilat";
                    ds.Tables.Add(((DataTable)grIptalIkram.DataSource).Copy());
                    ds.Tables[3].TableName = "Iptaller";

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The query text, filters and grouping must stay identical to btnYazdir's for
                    // both print paths to give the same product sales.
                    Sorgu.CommandText = @"Select
	            (Select max(S.StokKod) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokKod,
	            (Select max(S.StokIsim) from Stoklar S(NOLOCK) Where S.StokID = SH.StokID) as StokIsim,
                max(F.FaturaTipi) as FaturaTipi,
	            CAST(SUM(SH.Miktar) as DECIMAL(18,2)) as Miktar,
	            CAST(MAX(SH.Fiyat) as DECIMAL(18,2)) as Fiyat,
	            CAST(SUM(SH.Miktar * SH.Fiyat) as DECIMAL(18,2)) as Tutar,
                (Select max(G.GrupKod) from GrupKodlari G(NOLOCK) Where G.GrupKodID = max(SH.GrupKodu1ID)) as GrupKodu,
	            SH.KayitYapanKullanici
	            From StokHareketleri SH(NOLOCK)
                left join Fatura F(NOLOCK)
                on F.FaturaID = SH.UstID
	            Where Sh.Silindi = 0 and SH.GC = 'C' and SH.Tip = 'SF' and SH.Iskonto1 = 0 and F.FaturaTipi = 'H'
	            and SH.KayitTarihi BETWEEN @Baslangic and @Bitis
	            Group by SH.StokID,SH.KayitYapanKullanici";
                    Sorgu.Parameters.AddWithValue("@Baslangic", txtTarih.DateTime.Year + ("00" + txtTarih.DateTime.Month.ToString()).Substring(("00" + txtTarih.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih.DateTime.Day.ToString()).Substring(("00" + txtTarih.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@Bitis", txtTarih2.DateTime.Year + ("00" + txtTarih2.DateTime.Month.ToString()).Substring(("00" + txtTarih2.DateTime.Month.ToString()).Length - 2, 2) + ("00" + txtTarih2.DateTime.Day.ToString()).Substring(("00" + txtTarih2.DateTime.Day.ToString()).Length - 2, 2) + " " + txtSaat2.Text + ":59.000");

                    // Da.Fill fills this new table from the shared Sorgu, with the two date
                    // parameters just added.
                    DataTable i = new DataTable();
                    SqlDataAdapter Da = new SqlDataAdapter(Sorgu);
                    Da.Fill(i);
                    ds.Tables.Add(i);
                    ds.Tables[4].TableName = "UrunSatislari";

                    ds.Tables.Add(((DataTable)grFaturaIadeListesi.DataSource).Copy());
                    ds.Tables[5].TableName = "IadeFaturaları";

                    // The table index used with each TableName assumes these tables were added in
                    // exactly this order.
                    YKUtilss.HizliMenuOnizlemeDT(ds, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "");
                }

            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Runs the grid handlers directly with null sender and arguments, so none of them may use
        /// those parameters.
        /// </summary>
        void listele()
        {
            // Set before the handlers run, so any handler that reads txtIslemTuru sees "İptal".
            txtIslemTuru.Text = "İptal";
            btnIptalIkramYenile_Click(null, null);
            // The cash-sheet handler runs second, and each handler in turn resets the shared Sorgu
            // before using it.
            btnKasaToplamlariYenile_Click(null, null);
            btnAdisyonFisListesiYenile_Click(null, null);
            btnIadeFisleriListele_Click(null, null);
        }
    }
}
