/*
 * Reloads the account grid on this form from the database, picking the stored procedures by how
 * the form was opened: one pair serves account and customer lists, and another serves
 * account-movement lists. Every filter control is read into the shared command Sorgu. It first
 * runs a row query into the shared table sonuc, then a totals query for grToplamlar. On the first
 * refresh the saved grid layout is loaded and key columns are hidden, and the sort-column pickers
 * are filled from the bound grid before CariDetayGoster runs. Failures are logged and not
 * rethrown, and the list button and sort flag are restored in every case.
 */
#region USING TANIMLARI

using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using MineTra;
using JalmeDex;
using MineTra.Genel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Win;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using MineTra.Dil;
using DevExpress.XtraGrid.Views.Layout;
using FenteLor;
using DrameRex;
using Hata = MineTra.Hata;

#endregion

namespace CalraBex.Listeler
{
    public partial class FrmCariListe : Form
    {
        #region BUTON VE MENÜ OLAYLARI

        /// <summary>
        /// sayfa is sent to the row procedure as its page index. Whether earlier rows are kept
        /// depends on the form field sayfalama, not on sayfa. In the movement branch, sayfa also
        /// decides the first row whose running balance is recomputed.
        /// </summary>
        private void YenileCalistir(int sayfa)
        {
            // An exception from parsing, querying or a column lookup ends the refresh early and
            // goes to the catch below; the finally block still runs.
            try
            {
                // Kept disabled for the whole refresh so a second listing cannot start while the
                // queries run; finally re-enables it.
                btnListele.Enabled = false;


                // Account lists and customer lists share one query pair. The movement list is
                // handled in the else-if branch. Any other opening type only rebinds sonuc as it
                // already is.
                if (tip == CariListesiAcilisTipi.CariListeARP || tip == CariListesiAcilisTipi.MusteriListesi)
                {

                    // Stays empty when nothing is picked. Convert.ToString turns a null EditValue
                    // into an empty string, so the Length test does not throw on null.
                    string list1 = "";
                    if (Convert.ToString(txtKaydedenKullanicilar.EditValue).Length > 0)
                    {
                        list1 = Convert.ToString(txtKaydedenKullanicilar.EditValue);
                        // The picker gives one comma-separated string. Trimming it, doubling
                        // apostrophes and turning each ", " into "','" turns "ali, veli" into
                        // N'ali','veli'. A name such as o'k becomes o''k.
                        list1 = ("N'" + list1.Trim().Replace("'", "''").Replace(", ", "','")) + "'";
                    }

                    // Built the same way from the editing-user picker. It is sent as
                    // @DuzenleyenKullanici to both the row and the totals procedure.
                    string list2 = "";
                    if (Convert.ToString(txtDuzenleyenKullanicilar.EditValue).Length > 0)
                    {
                        list2 = Convert.ToString(txtDuzenleyenKullanicilar.EditValue);
                        list2 = ("N'" + list2.Trim().Replace("'", "''").Replace(", ", "','")) + "'";
                    }





                    // Sorgu is one command reused for every query in this method. Its parameters
                    // are cleared first, because leftovers from an earlier run would otherwise be
                    // sent to this procedure as well.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariListesi_CariListele";

                    Sorgu.Parameters.AddWithValue("@Sayfa", sayfa);
                    Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                    Sorgu.Parameters.AddWithValue("@Kod", txtCariKod.Text);
                    Sorgu.Parameters.AddWithValue("@Kod2", txtCariKod2.Text);
                    Sorgu.Parameters.AddWithValue("@Isim", txtCariIsim.Text);
                    Sorgu.Parameters.AddWithValue("@Ilce", txtIlce.Text);
                    Sorgu.Parameters.AddWithValue("@Il", txtIl.Text);
                    Sorgu.Parameters.AddWithValue("@Bolge", txtBolge.Text);
                    Sorgu.Parameters.AddWithValue("@Ulke", txtUlke.Text);
                    Sorgu.Parameters.AddWithValue("@Telefon", txtTelefon.Text);
                    Sorgu.Parameters.AddWithValue("@CepTelefonu", txtCepTelefonu.Text);
                    Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                    Sorgu.Parameters.AddWithValue("@Plasiyer", Convert.ToString(txtPlasiyer.EditValue));
                    Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@GsmOlanlar", Convert.ToString(txtGsmOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@EMailOlanlar", Convert.ToString(txtEMailOlanlar.EditValue));
                    // The date editor values are passed as plain objects, without any conversion
                    // or formatting.
                    Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBaslangic.EditValue);
                    Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBitis.EditValue);
                    if (yetki.CariPersonelHareketleri == true)
                    {
                        Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue));
                    }
                    else
                    {
                        // Without the staff-movement permission, CPY is appended to the type
                        // filter. Whatever the procedure does with it, the check happens here, so
                        // the permission test must stay before the query runs. The totals query
                        // further down sends the type filter with the same suffix.
                        Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue) + ",CPY");
                    }
                    Sorgu.Parameters.AddWithValue("@RiskDurumu", Convert.ToString(txtRiskDurumu.EditValue));
                    // Convert.ToDecimal on the raw text throws for empty or non-numeric input,
                    // which sends the refresh into the catch. The same holds for both balance
                    // boxes below.
                    Sorgu.Parameters.AddWithValue("@RiskBas", Convert.ToDecimal(txtRiskBaslangic.Text));
                    Sorgu.Parameters.AddWithValue("@RiskBitis", Convert.ToDecimal(txtRiskBitis.Text));
                    Sorgu.Parameters.AddWithValue("@KaydedenKullanici", list1);
                    Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", list2);
                    Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                    // The selected main and distribution accounts are read from the editors' Tags.
                    // Convert.ToInt32 of a null Tag gives 0.
                    Sorgu.Parameters.AddWithValue("@AnaCari", Convert.ToInt32(txtAnaCari.Tag));
                    Sorgu.Parameters.AddWithValue("@DagitimCari", Convert.ToInt32(txtDagitimCari.Tag));
                    Sorgu.Parameters.AddWithValue("@VergiTC", txtVergiTC.Text);

                    // gosterim and Siralama are form fields passed as they are. Only the row query
                    // receives @Siralama.
                    Sorgu.Parameters.AddWithValue("@Gosterim", gosterim);
                    Sorgu.Parameters.AddWithValue("@Bakiye1", Convert.ToDecimal(txtBakiye1.Text));
                    Sorgu.Parameters.AddWithValue("@Bakiye2", Convert.ToDecimal(txtBakiye2.Text));

                    Sorgu.Parameters.AddWithValue("@BakiyeTuru", Convert.ToString(txtBakiyeTuru.Text));
                    Sorgu.Parameters.AddWithValue("@Siralama", Siralama);
                    Sorgu.Parameters.AddWithValue("@BakiyesiOlanlar", txtBakiyesiOlanlar.Checked);
                    Sorgu.Parameters.AddWithValue("@BakiyesiOlanlarBirim", txtDovizli.Text);
                    Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtBakiyeTarihi.EditValue);
                    Sorgu.Parameters.AddWithValue("@IslemGormeyenGun", txtIslemGormeyenGun.Text);
                    // When sayfalama is 0, the previous rows are dropped. Otherwise Fill adds the
                    // fetched page to the rows already in sonuc (merging by primary key if the
                    // table has one), so the grid grows page by page.
                    if (sayfalama == 0)
                        sonuc.Rows.Clear();
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(sonuc);
                    // Binding has to come before the first-run column setup below, because
                    // gvCariler builds its columns from this table.
                    grCariler.DataSource = sonuc;



                    #region TOPLAMLARI GETIR

                    // The totals procedure reuses the same command, so the parameters are cleared
                    // again. Its list matches the row query, except that it has no @Bolge and no
                    // @Siralama and it takes sayfalama as @Sayfa.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariListesiToplamBakiye";

                    Sorgu.Parameters.AddWithValue("@Sayfa", sayfalama);
                    Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                    Sorgu.Parameters.AddWithValue("@Kod", txtCariKod.Text);
                    Sorgu.Parameters.AddWithValue("@Kod2", txtCariKod2.Text);
                    Sorgu.Parameters.AddWithValue("@Isim", txtCariIsim.Text);
                    Sorgu.Parameters.AddWithValue("@Ilce", txtIlce.Text);
                    Sorgu.Parameters.AddWithValue("@Il", txtIl.Text);
                    Sorgu.Parameters.AddWithValue("@Ulke", txtUlke.Text);
                    Sorgu.Parameters.AddWithValue("@Telefon", txtTelefon.Text);
                    Sorgu.Parameters.AddWithValue("@CepTelefonu", txtCepTelefonu.Text);
                    Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                    Sorgu.Parameters.AddWithValue("@Plasiyer", Convert.ToString(txtPlasiyer.EditValue));
                    Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@GsmOlanlar", Convert.ToString(txtGsmOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@EMailOlanlar", Convert.ToString(txtEMailOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBaslangic.EditValue);
                    Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBitis.EditValue);
                    Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue) + (yetki.CariPersonelHareketleri == true ? "" : ",CPY"));
                    Sorgu.Parameters.AddWithValue("@RiskDurumu", Convert.ToString(txtRiskDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@RiskBas", Convert.ToDecimal(txtRiskBaslangic.Text));
                    Sorgu.Parameters.AddWithValue("@RiskBitis", Convert.ToDecimal(txtRiskBitis.Text));
                    Sorgu.Parameters.AddWithValue("@KaydedenKullanici", list1);
                    Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", list2);
                    Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                    Sorgu.Parameters.AddWithValue("@AnaCari", Convert.ToInt32(txtAnaCari.Tag));
                    Sorgu.Parameters.AddWithValue("@DagitimCari", Convert.ToInt32(txtDagitimCari.Tag));
                    Sorgu.Parameters.AddWithValue("@VergiTC", txtVergiTC.Text);

                    Sorgu.Parameters.AddWithValue("@Gosterim", gosterim);
                    Sorgu.Parameters.AddWithValue("@Bakiye1", Convert.ToDecimal(txtBakiye1.Text));
                    Sorgu.Parameters.AddWithValue("@Bakiye2", Convert.ToDecimal(txtBakiye2.Text));

                    Sorgu.Parameters.AddWithValue("@BakiyeTuru", Convert.ToString(txtBakiyeTuru.Text));

                    Sorgu.Parameters.AddWithValue("@BakiyesiOlanlar", txtBakiyesiOlanlar.Checked);
                    Sorgu.Parameters.AddWithValue("@BakiyesiOlanlarBirim", txtDovizli.Text);
                    Sorgu.Parameters.AddWithValue("@BakiyeTarihi", txtBakiyeTarihi.EditValue);
                    Sorgu.Parameters.AddWithValue("@IslemGormeyenGun", txtIslemGormeyenGun.Text);


                    // A fresh table is created on each refresh, so totals never pile up across
                    // pages the way the rows in sonuc do.
                    using (DataTable dt = new DataTable())
                    {

                        SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                        da1.Fill(dt);


                        grToplamlar.DataSource = dt;
                    }

                    #endregion

                    // Runs once per form. It loads the saved layout for this form, design code and
                    // user, then hides the key columns. AllowShowHide is turned off on them so the
                    // column chooser cannot show them again.
                    if (ilkAcilis == true)
                    {
                        // The shared command is also handed to GridAyarYukle, after the totals
                        // query has been set on it.
                        GridAyari.GridAyarYukle(gvCariler, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);

                        gvCariler.OptionsView.ShowViewCaption = true;

                        // An exception from any column lookup here skips the rest of this block
                        // and leaves ilkAcilis true, so the setup is tried again on the next
                        // refresh.
                        gvCariler.Columns["CariID"].Visible = false;
                        gvCariler.Columns["CariID"].OptionsColumn.AllowShowHide = false;

                        gvCariler.Columns["CariID"].Visible = false;
                        gvCariler.Columns["Sira"].Visible = false;
                        gvCariler.Columns["Sira"].OptionsColumn.AllowShowHide = false;

                        gvCariler.Columns["HesapTuru"].Visible = false;
                        gvCariler.Columns["HesapTuru"].OptionsColumn.AllowShowHide = false;

                        // A failure while attaching the rpsMiktar editor to Borc, Alacak or Bakiye
                        // is swallowed. It can neither abort the refresh nor stop ilkAcilis from
                        // being cleared below.
                        try
                        {
                            gvCariler.Columns["Borc"].ColumnEdit = rpsMiktar;
                            gvCariler.Columns["Alacak"].ColumnEdit = rpsMiktar;
                            gvCariler.Columns["Bakiye"].ColumnEdit = rpsMiktar;
                        }
                        catch
                        {

                        }

                        // Cleared only after every column lookup above has succeeded.
                        ilkAcilis = false;
                    }

                    // Empties the detail grid of the previously selected account and brings the
                    // movement-detail tab forward, so no stale detail stays on screen after the
                    // list changes.
                    grCariFinansalHareket.DataSource = null;
                    xtraTabCariFinansalAnaliz.SelectedTabPage = tabHareketDetayi;

                }
                else if (tip == CariListesiAcilisTipi.CariHareketListesi)
                {
                    // Uses the same comma-list formatting as the account branch, applied to the
                    // operation-type, B/A, creating-user and editing-user pickers. In this branch
                    // the user lists are list2 and list3.
                    string list = "";
                    if (Convert.ToString(txtIslemTuru.EditValue).Length > 0)
                    {
                        list = Convert.ToString(txtIslemTuru.EditValue);
                        list = ("N'" + list.Trim().Replace("'", "''").Replace(", ", "','")) + "'";
                    }


                    string list1 = "";

                    if (Convert.ToString(txtBA.EditValue).Length > 0)
                    {
                        list1 = Convert.ToString(txtBA.EditValue);
                        list1 = ("N'" + list1.Trim().Replace("'", "''").Replace(", ", "','")) + "'";
                    }

                    string list2 = "";
                    if (Convert.ToString(txtKaydedenKullanicilar.EditValue).Length > 0)
                    {
                        list2 = Convert.ToString(txtKaydedenKullanicilar.EditValue);
                        list2 = ("N'" + list2.Trim().Replace("'", "''").Replace(", ", "','")) + "'";
                    }

                    string list3 = "";
                    if (Convert.ToString(txtDuzenleyenKullanicilar.EditValue).Length > 0)
                    {
                        list3 = Convert.ToString(txtDuzenleyenKullanicilar.EditValue);
                        list3 = ("N'" + list3.Trim().Replace("'", "''").Replace(", ", "','")) + "'";
                    }

                    // Empty time boxes are set to "00:00" on the form itself. The date strings
                    // below then always carry a time, and the user sees the default.
                    if (txtIslemSaat1.Text.Length == 0) txtIslemSaat1.Text = "00:00";
                    if (txtIslemSaat2.Text.Length == 0) txtIslemSaat2.Text = "00:00";

                    // Movement rows come from p_CariHareketListesi. The shared filters are the
                    // same as in the account branch, and the movement-specific parameters follow
                    // @VergiTC.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariHareketListesi";

                    Sorgu.Parameters.AddWithValue("@Sayfa", sayfa);
                    Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                    Sorgu.Parameters.AddWithValue("@Kod", txtCariKod.Text);
                    Sorgu.Parameters.AddWithValue("@Kod2", txtCariKod2.Text);
                    Sorgu.Parameters.AddWithValue("@Isim", txtCariIsim.Text);
                    Sorgu.Parameters.AddWithValue("@Ilce", txtIlce.Text);
                    Sorgu.Parameters.AddWithValue("@Il", txtIl.Text);
                    Sorgu.Parameters.AddWithValue("@Ulke", txtUlke.Text);
                    Sorgu.Parameters.AddWithValue("@Telefon", txtTelefon.Text);
                    Sorgu.Parameters.AddWithValue("@CepTelefonu", txtCepTelefonu.Text);
                    Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                    Sorgu.Parameters.AddWithValue("@Plasiyer", Convert.ToString(txtPlasiyer.EditValue));
                    Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@GsmOlanlar", Convert.ToString(txtGsmOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@EMailOlanlar", Convert.ToString(txtEMailOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBaslangic.EditValue);
                    Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBitis.EditValue);
                    if (yetki.CariPersonelHareketleri == true)
                    {
                        Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue));
                    }
                    else
                    {
                        Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue) + ",CPY");
                    }


                    Sorgu.Parameters.AddWithValue("@RiskDurumu", Convert.ToString(txtRiskDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@RiskBas", Convert.ToDecimal(txtRiskBaslangic.Text));
                    Sorgu.Parameters.AddWithValue("@RiskBitis", Convert.ToDecimal(txtRiskBitis.Text));
                    Sorgu.Parameters.AddWithValue("@KaydedenKullanici", list2);
                    Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", list3);
                    Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                    Sorgu.Parameters.AddWithValue("@AnaCari", Convert.ToInt32(txtAnaCari.Tag));
                    Sorgu.Parameters.AddWithValue("@DagitimCari", Convert.ToInt32(txtDagitimCari.Tag));
                    Sorgu.Parameters.AddWithValue("@VergiTC", txtVergiTC.Text);

                    // For a chosen day, the text is the year, a two-digit month, a two-digit day,
                    // a space, the time box and ":00.000". Month 3 gives "00"+"3" = "003", whose
                    // last two characters are "03"; month 12 gives "0012", which becomes "12". An
                    // empty editor sends an empty string instead.
                    Sorgu.Parameters.AddWithValue("@IslemTarihi1", Convert.ToString(txtIslemTarihi1.EditValue).Length == 0 ? "" : txtIslemTarihi1.DateTime.Year + string.Concat("00", txtIslemTarihi1.DateTime.Month).Substring(string.Concat("00", txtIslemTarihi1.DateTime.Month).Length - 2, 2) + string.Concat("00", txtIslemTarihi1.DateTime.Day).Substring(string.Concat("00", txtIslemTarihi1.DateTime.Day).Length - 2, 2) + " " + txtIslemSaat1.Text + ":00.000");
                    // The end bound ends in ":59.000", so the chosen minute is included: a time
                    // box of 17:45 gives ...17:45:59.000.
                    Sorgu.Parameters.AddWithValue("@IslemTarihi2", Convert.ToString(txtIslemTarihi2.EditValue).Length == 0 ? "" : txtIslemTarihi2.DateTime.Year + string.Concat("00", txtIslemTarihi2.DateTime.Month).Substring(string.Concat("00", txtIslemTarihi2.DateTime.Month).Length - 2, 2) + string.Concat("00", txtIslemTarihi2.DateTime.Day).Substring(string.Concat("00", txtIslemTarihi2.DateTime.Day).Length - 2, 2) + " " + txtIslemSaat2.Text + ":59.000");

                    // Due dates are passed as raw editor values, unlike the operation dates built
                    // as text above.
                    Sorgu.Parameters.AddWithValue("@VadeTarihi1", txtVadeTarihi1.EditValue);
                    Sorgu.Parameters.AddWithValue("@VadeTarihi2", txtVadeTarihi2.EditValue);
                    Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                    Sorgu.Parameters.AddWithValue("@IslemTuru", list);
                    Sorgu.Parameters.AddWithValue("@BA", list1);

                    // The amount type and the two range bounds are added only when an amount type
                    // is picked. Otherwise the procedure is called without these three parameters
                    // at all.
                    if (Convert.ToString(txtHareketTipi.EditValue).Length > 0)
                    {
                        Sorgu.Parameters.AddWithValue("@TutarTipi", Convert.ToString(txtHareketTipi.EditValue));
                        Sorgu.Parameters.AddWithValue("@TutarAraligi1", Convert.ToString(txtTutarAraligi1.EditValue));
                        Sorgu.Parameters.AddWithValue("@TutarAraligi2", Convert.ToString(txtTutarAraligi2.EditValue));
                    }


                    // Held false while the sort text is built and the rows are loaded. The finally
                    // block sets it back to true, even when the refresh fails.
                    siralamaCalis = false;

                    string siralama = "";
                    // SiralamaGetir receives an empty string, and its return value is sent as
                    // @SiralamaMetni. The account branch sends the Siralama field as @Siralama
                    // instead.
                    siralama = SiralamaGetir(siralama);

                    Sorgu.Parameters.AddWithValue("@SiralamaMetni", siralama);

                    // Follows the same paging rule as the account branch: existing rows are kept
                    // and new ones added unless sayfalama is 0.
                    if (sayfalama == 0)
                    {
                        sonuc.Rows.Clear();

                    }
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(sonuc);
                    grCariler.DataSource = sonuc;

                    #region TOPLAMLARI GETIR

                    // Movement totals take the same filters as the row query, but no page, sort or
                    // amount-range parameters.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariHareketListesiToplamBakiye";

                    Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                    Sorgu.Parameters.AddWithValue("@Kod", txtCariKod.Text);
                    Sorgu.Parameters.AddWithValue("@Kod2", txtCariKod2.Text);
                    Sorgu.Parameters.AddWithValue("@Isim", txtCariIsim.Text);
                    Sorgu.Parameters.AddWithValue("@Ilce", txtIlce.Text);
                    Sorgu.Parameters.AddWithValue("@Il", txtIl.Text);
                    Sorgu.Parameters.AddWithValue("@Ulke", txtUlke.Text);
                    Sorgu.Parameters.AddWithValue("@Telefon", txtTelefon.Text);
                    Sorgu.Parameters.AddWithValue("@CepTelefonu", txtCepTelefonu.Text);
                    Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                    Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                    Sorgu.Parameters.AddWithValue("@Plasiyer", Convert.ToString(txtPlasiyer.EditValue));
                    Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@GsmOlanlar", Convert.ToString(txtGsmOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@EMailOlanlar", Convert.ToString(txtEMailOlanlar.EditValue));
                    Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBaslangic.EditValue);
                    Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBitis.EditValue);
                    Sorgu.Parameters.AddWithValue("@Tipi", Convert.ToString(txtTipi.EditValue) + (yetki.CariPersonelHareketleri == true ? "" : ",CPY"));
                    Sorgu.Parameters.AddWithValue("@RiskDurumu", Convert.ToString(txtRiskDurumu.EditValue));
                    Sorgu.Parameters.AddWithValue("@RiskBas", Convert.ToDecimal(txtRiskBaslangic.Text));
                    Sorgu.Parameters.AddWithValue("@RiskBitis", Convert.ToDecimal(txtRiskBitis.Text));
                    Sorgu.Parameters.AddWithValue("@KaydedenKullanici", list2);
                    Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", list3);
                    Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                    Sorgu.Parameters.AddWithValue("@AnaCari", Convert.ToInt32(txtAnaCari.Tag));
                    Sorgu.Parameters.AddWithValue("@DagitimCari", Convert.ToInt32(txtDagitimCari.Tag));
                    Sorgu.Parameters.AddWithValue("@VergiTC", txtVergiTC.Text);

                    Sorgu.Parameters.AddWithValue("@IslemTarihi1", Convert.ToString(txtIslemTarihi1.EditValue).Length == 0 ? "" : txtIslemTarihi1.DateTime.Year + string.Concat("00", txtIslemTarihi1.DateTime.Month).Substring(string.Concat("00", txtIslemTarihi1.DateTime.Month).Length - 2, 2) + string.Concat("00", txtIslemTarihi1.DateTime.Day).Substring(string.Concat("00", txtIslemTarihi1.DateTime.Day).Length - 2, 2) + " " + txtIslemSaat1.Text + ":00.000");
                    Sorgu.Parameters.AddWithValue("@IslemTarihi2", Convert.ToString(txtIslemTarihi2.EditValue).Length == 0 ? "" : txtIslemTarihi2.DateTime.Year + string.Concat("00", txtIslemTarihi2.DateTime.Month).Substring(string.Concat("00", txtIslemTarihi2.DateTime.Month).Length - 2, 2) + string.Concat("00", txtIslemTarihi2.DateTime.Day).Substring(string.Concat("00", txtIslemTarihi2.DateTime.Day).Length - 2, 2) + " " + txtIslemSaat2.Text + ":59.000");

                    Sorgu.Parameters.AddWithValue("@VadeTarihi1", txtVadeTarihi1.EditValue);
                    Sorgu.Parameters.AddWithValue("@VadeTarihi2", txtVadeTarihi2.EditValue);
                    Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                    Sorgu.Parameters.AddWithValue("@IslemTuru", list);
                    Sorgu.Parameters.AddWithValue("@BA", list1);

                    // A new table on each refresh. BestFitColumns runs after binding so the totals
                    // columns are sized to their contents.
                    DataTable dt = new DataTable();
                    SqlDataAdapter da1 = new SqlDataAdapter(Sorgu);
                    da1.Fill(dt);

                    grToplamlar.DataSource = dt;
                    gvToplamlar.BestFitColumns();
                    #endregion
                    #region KOLON DUZELTME BAKIYE

                    // Running balances are rebuilt only when both account-code boxes hold the same
                    // non-empty code, meaning a single account is listed.
                    if (txtCariKod.Text != "" && txtCariKod2.Text != "")
                    {
                        if (txtCariKod.Text == txtCariKod2.Text)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            // dtBakiye is cleared before Fill, so the previous account's balance
                            // rows are not kept alongside the new ones.
                            Sorgu.CommandText = "p_CariBakiyeGetir";

                            // The Tag of the first code box is passed unconverted as @CariID.
                            Sorgu.Parameters.AddWithValue("@CariID", (txtCariKod.Tag));


                            dtBakiye.Rows.Clear();
                            SqlDataAdapter da2 = new SqlDataAdapter(Sorgu);
                            da2.Fill(dtBakiye);

                            // Replaces the movement totals bound just above with this account's
                            // balance rows.
                            grToplamlar.DataSource = dtBakiye;

                            // Walks every row in sonuc, including rows added by earlier pages, but
                            // changes only the rows from the current page onward.
                            for (int i = 0; i < sonuc.Rows.Count; i++)
                            {
                                // Rows before index sayfa*149 keep their current balance. With
                                // sayfa 2 the changes start at row 298, and only with sayfa 0 is
                                // row 0 reset.
                                if (i >= (sayfa * 149))
                                {
                                    // Every later row gets the previous row's balance minus that
                                    // row's net movement, Borc minus Alacak. A previous Bakiye of
                                    // 1000 with Borc 200 and Alacak 50 gives 1000 - (200 - 50) =
                                    // 850. The first row therefore shows the TL balance, and each
                                    // later row steps back from it.
                                    if (i == 0)
                                    {
                                        // Takes Bakiye from the first dtBakiye row whose
                                        // ParaBirimi is TL. If no such row exists, the [0] index
                                        // throws and the refresh ends in the catch.
                                        sonuc.Rows[i]["Bakiye"] = dtBakiye.Select(" ParaBirimi = 'TL'")[0]["Bakiye"];

                                    }
                                    else
                                        sonuc.Rows[i]["Bakiye"] = Convert.ToDecimal(sonuc.Rows[i - 1]["Bakiye"]) - (Convert.ToDecimal(sonuc.Rows[i - 1]["Borc"]) + (-1) * Convert.ToDecimal(sonuc.Rows[i - 1]["Alacak"]));
                                }


                            }
                        }
                    }
                    #endregion
                    // First-run setup for the movement grid. It loads the saved layout, then hides
                    // the identifier and link columns with AllowShowHide turned off so they stay
                    // hidden.
                    if (ilkAcilis == true)
                    {
                        GridAyari.GridAyarYukle(gvCariler, this.ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);

                        gvCariler.Columns["CariID"].Visible = false;
                        gvCariler.Columns["CariID"].OptionsColumn.AllowShowHide = false;


                        gvCariler.Columns["CariID"].Visible = false;
                        gvCariler.Columns["Sira"].Visible = false;
                        gvCariler.Columns["Sira"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["UstID"].Visible = false;
                        gvCariler.Columns["UstID"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["GuidID"].Visible = false;
                        gvCariler.Columns["GuidID"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["RefNo"].Visible = false;
                        gvCariler.Columns["RefNo"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["Baglanti"].Visible = false;
                        gvCariler.Columns["Baglanti"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["Tip"].Visible = false;
                        gvCariler.Columns["Tip"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["SubeID"].Visible = false;
                        gvCariler.Columns["SubeID"].OptionsColumn.AllowShowHide = false;
                        gvCariler.Columns["CariHareketleriID"].Visible = false;
                        gvCariler.Columns["CariHareketleriID"].OptionsColumn.AllowShowHide = false;

                        // Both date columns display date and time down to the second. The format
                        // changes only the display, not the values stored in sonuc.
                        gvCariler.Columns["Tarih"].DisplayFormat.FormatType = FormatType.DateTime;
                        gvCariler.Columns["Tarih"].DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";


                        gvCariler.Columns["KayitTarihi"].DisplayFormat.FormatType = FormatType.DateTime;
                        gvCariler.Columns["KayitTarihi"].DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";



                    }


                }
                // Rebinds for every opening type, so an unhandled type still shows sonuc
                // unchanged. The caption repeats the account-name filter text.
                grCariler.DataSource = sonuc;
                gvCariler.ViewCaption = txtCariIsim.Text;


                // The sort pickers are filled once, when the first one has no items, and they take
                // the grid's bound columns, so this step must follow the binding above. Both
                // pickers are cleared and rebuilt together to stay in step, and the leading blank
                // item allows choosing no column.
                if (txtSiralamaKolon1.Properties.Items.Count == 0)
                {

                    txtSiralamaKolon1.Properties.Items.Clear();
                    txtSiralamaKolon2.Properties.Items.Clear();

                    txtSiralamaKolon1.Properties.Items.Add("");
                    txtSiralamaKolon2.Properties.Items.Add("");

                    // Adds one entry per grid column, in the grid's column order, using field
                    // names rather than captions.
                    for (int i = 0; i < gvCariler.Columns.Count; i++)
                    {
                        txtSiralamaKolon1.Properties.Items.Add(gvCariler.Columns[i].FieldName);
                        txtSiralamaKolon2.Properties.Items.Add(gvCariler.Columns[i].FieldName);
                    }
                }

                // Reached only when every step above succeeded; any exception skips it.
                CariDetayGoster();

            }
            catch (Exception hata)
            {
                // Records the exception together with the shared command as it stood at the
                // failure, the current time as text, the form and method names, the product
                // version, the message and the full exception text. Nothing is rethrown, so the
                // caller carries on as if the refresh had simply ended.
                Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
            finally
            {
                // Runs on success and failure alike, so the button is re-enabled and sorting is
                // switched back on after every refresh.
                btnListele.Enabled = true;
                siralamaCalis = true;


            }
        }

        #endregion
    }
}
