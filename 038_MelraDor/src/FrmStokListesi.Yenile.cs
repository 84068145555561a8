/*
 * Loads grStoklar from SQL Server for the listing mode held in m_Islem. StokListesi and StokSayim
 * share one path, and BarkodListesi and StokHareketleri each have their own. Yenile reads the
 * filter controls, puts them as parameters on the shared command m_Sorgu, fills the shared
 * DataTable m_Sonuc through a SqlDataAdapter and binds it to the grid. A page number of 0 empties
 * m_Sonuc and runs the column setup; any other page adds its rows to those already loaded. In
 * movement mode a second procedure fills grStokHareketleriToplam, and errors are logged through
 * YKHata instead of being rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using BRIRODOR;
using JalmeDex;
using MineTra;
using MineTra.Hata;
using MineTra.Stok;
using NorreMex;
namespace MelraDor
{
    public partial class FrmStokListesi : Form
    {
        public void Yenile(int sayfa)
        {
            // btnListele stays disabled for the whole load. The finally block turns it back on
            // whatever happens.
            btnListele.Enabled = false;
            try
            {
                // Turns the comma-separated names in txtKaydedenKullanicilar into a quoted N'...'
                // list for the procedures. Convert.ToString gives an empty string for a null
                // EditValue, so an empty box leaves this filter as the empty string.
                string kaydedenKullanicilar = "";
                if (Convert.ToString(txtKaydedenKullanicilar.EditValue).Length > 0)
                {
                    kaydedenKullanicilar = Convert.ToString(txtKaydedenKullanicilar.EditValue);
                    // Trim runs first, then every apostrophe is doubled, then each
                    // comma-plus-space separator becomes quote, comma, quote. Example: "x, y'z"
                    // becomes N'x','y''z'. A comma with no following space is not split, so "x,y"
                    // stays one item: N'x,y'.
                    kaydedenKullanicilar = "N'" + kaydedenKullanicilar.Trim().Replace("'", "''").Replace(", ", "','") + "'";
                }
                string duzenleyenKullanicilar = "";
                if (Convert.ToString(txtDuzenleyenKullanicilar.EditValue).Length > 0)
                {
                    duzenleyenKullanicilar = Convert.ToString(txtDuzenleyenKullanicilar.EditValue);
                    // Same transformation for the second user list. The two lists are built
                    // independently, so either can be empty while the other is set.
                    duzenleyenKullanicilar = "N'" + duzenleyenKullanicilar.Trim().Replace("'", "''").Replace(", ", "','") + "'";
                }


                // With no default case, an m_Islem value that matches no case loads nothing but
                // still reaches the finally block.
                switch (m_Islem)
                {

                    //========================== STOK LISTESI ================================            
                    case StokListesiIslem.StokListesi:
                    // StokListesi and StokSayim fall through to the same query and grid setup, so
                    // within Yenile the two modes load identical data.
                    case StokListesiIslem.StokSayim:

                        // The gosterim field is the row count per page sent as @Gosterim: 99999999
                        // when txtSayfalamaYapma is checked, 150 otherwise. Because it is a field,
                        // its value outlives this call and is also read by the barcode branch.
                        if (txtSayfalamaYapma.Checked == true)
                            gosterim = 99999999;
                        else
                            gosterim = 150;

                        // m_Sorgu is reused by every branch and by the totals query. Its
                        // parameters are cleared before each reuse so that parameters from the
                        // previous command are not sent along with the new ones.
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_StokListesi_StokListele";
                        // With CommandType.StoredProcedure, parameters are bound by name. Each
                        // name here must match one declared by p_StokListesi_StokListele, and the
                        // order of the calls does not matter.
                        m_Sorgu.Parameters.AddWithValue("@Sayfa", sayfa);
                        m_Sorgu.Parameters.AddWithValue("@Gosterim", gosterim);
                        m_Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Kod", txtStokKod.Text);
                        m_Sorgu.Parameters.AddWithValue("@Kod2", txtStokKod2.Text);
                        m_Sorgu.Parameters.AddWithValue("@Isim", txtStokIsim.Text);
                        m_Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                        m_Sorgu.Parameters.AddWithValue("@UreticiKodu", txtUreticiKodu.Text);
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@MarkaID", Convert.ToString(txtMarka.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@ModelID", Convert.ToString(txtModel.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                        // Record dates are sent as eight-digit strings in yyyyMMdd form, not as
                        // DateTime values.
                        m_Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBas2.DateTime.ToString("yyyyMMdd"));
                        m_Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBit2.DateTime.ToString("yyyyMMdd"));
                        m_Sorgu.Parameters.AddWithValue("@KaydedenKullanici", kaydedenKullanicilar);
                        m_Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", duzenleyenKullanicilar);
                        m_Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                        // Convert.ToDecimal parses the box text with the current culture. Empty or
                        // non-numeric text throws a FormatException before the query runs, and the
                        // outer catch logs it.
                        m_Sorgu.Parameters.AddWithValue("@Bakiye1", Convert.ToDecimal(txtBakiye1.Text));
                        m_Sorgu.Parameters.AddWithValue("@Bakiye2", Convert.ToDecimal(txtBakiye2.Text));
                        m_Sorgu.Parameters.AddWithValue("@Aciklama1", txtAciklama.Text);
                        m_Sorgu.Parameters.AddWithValue("@TeraziUrunu", Convert.ToString(txtTeraziUrunu.EditValue));

                        // Unlike the other numeric filters, this one is sent as raw text, so any
                        // conversion happens on the server side.
                        m_Sorgu.Parameters.AddWithValue("@IslemGormeyenGun", txtIslemGormeyenGun.Text);

                        // SiralamaGetir receives the empty string, and its returned string becomes
                        // @SiralamaMetni.
                        string siralamaMetni = "";
                        siralamaMetni = SiralamaGetir(siralamaMetni);

                        m_Sorgu.Parameters.AddWithValue("@SiralamaMetni", siralamaMetni);

                        m_Sorgu.Parameters.AddWithValue("@BakiyeGosterme", Convert.ToBoolean(txtBakiyeGosterme.Checked));


                        // Rows.Clear keeps the table's columns, so columns from an earlier mode
                        // remain in m_Sonuc. Fill adds any new columns a result brings. On later
                        // pages nothing is cleared, and Fill adds the new page's rows to the
                        // existing ones, which is how the grid grows page by page.
                        if (sayfa == 0) m_Sonuc.Rows.Clear();

                        // Fill opens and closes m_Sorgu's connection itself when it is closed. The
                        // adapter is disposed after binding, while m_Sonuc stays bound to
                        // grStoklar.
                        using (SqlDataAdapter da = new SqlDataAdapter(m_Sorgu))
                        {
                            da.Fill(m_Sonuc);
                            grStoklar.DataSource = m_Sonuc;
                        }


                        // These filter settings run on every page. StokIsim is filtered by its
                        // displayed text, and its auto-filter row uses a Like condition, so typed
                        // text matches as a pattern rather than an exact value.
                        gvStoklar.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = true;
                        gvStoklar.Columns["StokIsim"].FilterMode  = ColumnFilterMode.DisplayText;
                        gvStoklar.Columns["StokIsim"].OptionsFilter.FilterPopupMode = FilterPopupMode.Default;
                        gvStoklar.Columns["StokIsim"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Like;

                        // Column setup runs only on a fresh load, because the grid columns already
                        // exist on later pages. Each lookup by field name needs the column in the
                        // result set; a missing one makes the setup throw, and the outer catch
                        // logs it.
                        if (sayfa == 0)
                        {
                            // The whole grid is read-only in this mode. The barcode branch instead
                            // locks columns one by one.
                            gvStoklar.OptionsBehavior.Editable = false;
                            gvStoklar.Columns["Sira"].Visible = false;
                            gvStoklar.Columns["Bakiye"].Visible = !txtBakiyeGosterme.Checked;
                            gvStoklar.Columns["Bakiye"].Visible = true;

                            // ID columns are hidden with AllowShowHide off, so they cannot be
                            // brought back through the column chooser.
                            gvStoklar.Columns["StokID"].Visible = false;
                            gvStoklar.Columns["StokID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["Hizmet"].Visible = false;
                            gvStoklar.Columns["Hizmet"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu1ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu1ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu2ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu2ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu3ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu3ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu4ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu4ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu5ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu5ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu6ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu6ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["MarkaID"].Visible = false;
                            gvStoklar.Columns["MarkaID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["ModelID"].Visible = false;
                            gvStoklar.Columns["ModelID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["RenkID"].Visible = false;
                            gvStoklar.Columns["RenkID"].OptionsColumn.AllowShowHide = false;

                            // rpsTutar is one repository editor shared by every amount column. It
                            // takes its edit mask and both format strings from
                            // m_Parametre.Ondalik, so each column assigned below shows numbers the
                            // same way.
                            rpsTutar.Mask.EditMask = this.m_Parametre.Ondalik;
                            rpsTutar.EditFormat.FormatString = this.m_Parametre.Ondalik;
                            rpsTutar.DisplayFormat.FormatString = this.m_Parametre.Ondalik;
                            gvStoklar.Columns["Bakiye"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["KdvAlis"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["KdvSatis"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["Oiv"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["Otv"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["OtvFiyat"].ColumnEdit = rpsTutar;

                            gvStoklar.Columns["IskontoAlis1"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoAlis2"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoAlis3"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoAlis4"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis1"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis2"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis3"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis4"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["MinimumStok"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["MaxsimumStok"].ColumnEdit = rpsTutar;

                            // SiralamaDoldur runs only on the first page, after the columns exist.
                            SiralamaDoldur();
                        }
                        break;
                    //========================== STOK LISTESI ================================     
                    //========================== BARKOD LISTESI ================================            
                    case StokListesiIslem.BarkodListesi:
                        // This branch runs p_BarkodListesi through a text command rather than
                        // CommandType.StoredProcedure.
                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = System.Data.CommandType.Text;
                        // EXEC with a placeholder list passes arguments by position, so this list
                        // must follow the procedure's parameter order. The AddWithValue calls
                        // below are matched to the placeholders by name, so their own order does
                        // not matter, but every placeholder needs a parameter of the same name.
                        m_Sorgu.CommandText = "Exec dbo.p_BarkodListesi @Sayfa,@Durum,@Sube,@Kod,@Kod2,@Isim,@Barkod,@UreticiKodu,@GrupKodu1,@GrupKodu2,@GrupKodu3,@GrupKodu4,@GrupKodu5,@GrupKodu6,@KilitliOlanlar,@BaslangicTarihi,@BitisTarihi,@KaydedenKullanici,@DuzenleyenKullanici,@SilinenKayitlariGoster,@Gorunum,@MarkaID,@ModelID,@RenkID,@Aciklama1,@Degistirildi,@TeraziUrunu";
                        m_Sorgu.Parameters.AddWithValue("@Sayfa", sayfa);
                        m_Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Kod", txtStokKod.Text);
                        m_Sorgu.Parameters.AddWithValue("@Kod2", txtStokKod2.Text);
                        m_Sorgu.Parameters.AddWithValue("@Isim", txtStokIsim.Text);
                        m_Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                        m_Sorgu.Parameters.AddWithValue("@UreticiKodu", txtUreticiKodu.Text);
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                        // This branch formats dates as yyyy-MM-dd with dashes, while the
                        // procedure-based branches send eight digits without separators.
                        m_Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBas2.DateTime.ToString("yyyy-MM-dd"));
                        m_Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBit2.DateTime.ToString("yyyy-MM-dd"));
                        m_Sorgu.Parameters.AddWithValue("@KaydedenKullanici", kaydedenKullanicilar);
                        m_Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", duzenleyenKullanicilar);
                        m_Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                        // gosterim is not assigned in this branch, so @Gorunum carries whatever
                        // value the field last received, whether from an earlier stock-list or
                        // movement load or from its initial value.
                        m_Sorgu.Parameters.AddWithValue("@Gorunum", gosterim);
                        m_Sorgu.Parameters.AddWithValue("@MarkaID", Convert.ToString(txtMarka.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@ModelID", Convert.ToString(txtModel.EditValue));
                        // Only this branch sends @RenkID. Together with @Degistirildi from
                        // txtDegisenStoklar below, it is a filter the stock-list query does not
                        // receive.
                        m_Sorgu.Parameters.AddWithValue("@RenkID", Convert.ToString(txtRenk.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(txtAciklama.Text));
                        m_Sorgu.Parameters.AddWithValue("@Degistirildi", txtDegisenStoklar.Checked);
                        m_Sorgu.Parameters.AddWithValue("@TeraziUrunu", Convert.ToString(txtTeraziUrunu.EditValue));

                        // Same page rule as the stock list: page 0 empties m_Sonuc, and later
                        // pages add to it.
                        if (sayfa == 0) m_Sonuc.Rows.Clear();

                        using (SqlDataAdapter da = new SqlDataAdapter(m_Sorgu))
                        {
                            da.Fill(m_Sonuc);
                            grStoklar.DataSource = m_Sonuc;
                        }


                        // First-page barcode setup allows filtering and hides ID columns as the
                        // stock list does. OptionsBehavior.Editable is not touched here; instead,
                        // the loop below locks individual columns.
                        if (sayfa == 0)
                        {
                            gvStoklar.OptionsCustomization.AllowFilter = true;

                            gvStoklar.Columns["StokID"].Visible = false;
                            gvStoklar.Columns["StokID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["Hizmet"].Visible = false;
                            gvStoklar.Columns["Hizmet"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu1ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu1ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu2ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu2ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu3ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu3ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu4ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu4ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu5ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu5ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["GrupKodu6ID"].Visible = false;
                            gvStoklar.Columns["GrupKodu6ID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["MarkaID"].Visible = false;
                            gvStoklar.Columns["MarkaID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["ModelID"].Visible = false;
                            gvStoklar.Columns["ModelID"].OptionsColumn.AllowShowHide = false;
                            gvStoklar.Columns["RenkID"].Visible = false;
                            gvStoklar.Columns["RenkID"].OptionsColumn.AllowShowHide = false;

                            rpsTutar.Mask.EditMask = this.m_Parametre.Ondalik;
                            rpsTutar.EditFormat.FormatString = this.m_Parametre.Ondalik;
                            rpsTutar.DisplayFormat.FormatString = this.m_Parametre.Ondalik;
                            gvStoklar.Columns["Bakiye"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["KdvAlis"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["KdvSatis"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["Oiv"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["Otv"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["OtvFiyat"].ColumnEdit = rpsTutar;

                            gvStoklar.Columns["IskontoAlis1"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoAlis2"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoAlis3"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoAlis4"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis1"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis2"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis3"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["IskontoSatis4"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["MinimumStok"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["MaxsimumStok"].ColumnEdit = rpsTutar;

                            // Setting UnboundType to Object makes Sec an unbound column edited
                            // with rpsSecim, so its values are not read from m_Sonuc.
                            gvStoklar.Columns["Sec"].ColumnEdit = rpsSecim;
                            gvStoklar.Columns["Sec"].UnboundType = DevExpress.Data.UnboundColumnType.Object;

                            // Every column except Miktar, BarkodAciklama and Sec gets AllowEdit
                            // turned off, leaving only those three editable.
                            for (int i = 0; i < gvStoklar.Columns.Count; i++)
                            {
                                if (gvStoklar.Columns[i].FieldName != "Miktar" && gvStoklar.Columns[i].FieldName != "BarkodAciklama" && gvStoklar.Columns[i].FieldName != "Sec")
                                {
                                    gvStoklar.Columns[i].OptionsColumn.AllowEdit = false;
                                }
                            }
                        }
                        break;
                    //========================== BARKOD LISTESI ================================            


                    //========================== STOK HAREKETLERI ================================            
                    case StokListesiIslem.StokHareketleri:
                        // Movement mode first decides yuruyenBakiye and StokID. Both code boxes
                        // must hold the same trimmed, non-empty code, and txtStokKod.Tag must be
                        // set. Example: both boxes "A1" with Tag "12" gives true and StokID "12";
                        // boxes "A1" and "A2" give false and "-1".
                        bool yuruyenBakiye = false;
                        string StokID = "-1";
                        // The comparison uses trimmed text, but the emptiness test uses the
                        // untrimmed text. Two boxes holding only spaces therefore pass this test
                        // and fall through to the Tag check.
                        if (txtStokKod.Text.Trim() == txtStokKod2.Text.Trim() && txtStokKod.Text != "")
                        {
                            // Checking txtSayfalamaYapma here switches paging off. The gosterim
                            // and sayfalama steps below read that box.
                            txtSayfalamaYapma.Checked = true;
                            yuruyenBakiye = true;
                            // Convert.ToString turns a null Tag into an empty string. A code with
                            // no Tag therefore falls back to false and StokID "-1".
                            if (Convert.ToString(txtStokKod.Tag) != "")
                                StokID = Convert.ToString(txtStokKod.Tag);
                            else
                            {
                                yuruyenBakiye = false;
                                StokID = "-1";
                            }
                        }
                        else
                        {
                            yuruyenBakiye = false;
                            StokID = "-1";
                        }

                        // Same rule as the stock list: 99999999 rows per page when the box is
                        // checked, 150 otherwise. This runs after the box may have been checked
                        // above.
                        if (txtSayfalamaYapma.Checked == true)
                            gosterim = 99999999;
                        else
                            gosterim = 150;

                        // devir is only trimmed and is not quoted, unlike belgeTipi and gc below.
                        string devir = "";
                        if (Convert.ToString(txtDevirHareketi.EditValue).Length > 0)
                        {
                            devir = Convert.ToString(txtDevirHareketi.EditValue);
                            devir = devir.Trim();
                        }


                        // belgeTipi and gc use the same quoting as the user lists: apostrophes
                        // doubled, ", " turned into ',', and the result wrapped in N'...'.
                        string belgeTipi = "";
                        if (Convert.ToString(txtBelgeTipi.EditValue).Length > 0)
                        {
                            belgeTipi = Convert.ToString(txtBelgeTipi.EditValue);
                            belgeTipi = "N'" + belgeTipi.Trim().Replace("'", "''").Replace(", ", "','") + "'";

                        }

                        string gc = "";
                        if (Convert.ToString(txtGC.EditValue).Length > 0)
                        {
                            gc = Convert.ToString(txtGC.EditValue);
                            gc = "N'" + gc.Trim().Replace("'", "''").Replace(", ", "','") + "'";

                        }

                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_StokHareketListesi";

                        // With the box checked, @Sayfa is sent as 0. Otherwise it takes the
                        // sayfalama field's current value rather than the sayfa argument, while
                        // the m_Sonuc clearing further down still follows sayfa.
                        if (txtSayfalamaYapma.Checked == true)
                            sayfalama = 0;

                        m_Sorgu.Parameters.AddWithValue("@Sayfa", sayfalama);
                        m_Sorgu.Parameters.AddWithValue("@Gosterim", gosterim);
                        m_Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@Kod", txtStokKod.Text);
                        m_Sorgu.Parameters.AddWithValue("@Kod2", txtStokKod2.Text);
                        m_Sorgu.Parameters.AddWithValue("@Isim", txtStokIsim.Text);
                        m_Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                        m_Sorgu.Parameters.AddWithValue("@UreticiKodu", txtUreticiKodu.Text);
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                        m_Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBas2.DateTime.ToString("yyyyMMdd"));
                        m_Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBit2.DateTime.ToString("yyyyMMdd"));
                        m_Sorgu.Parameters.AddWithValue("@KaydedenKullanici", kaydedenKullanicilar);
                        m_Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", duzenleyenKullanicilar);
                        m_Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                        m_Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        m_Sorgu.Parameters.AddWithValue("@GC", gc);
                        // Convert.ToInt32 yields 0 when txtCari.Tag is null, and throws if the Tag
                        // holds text that is not an integer.
                        m_Sorgu.Parameters.AddWithValue("@Cari", Convert.ToInt32(txtCari.Tag));
                        m_Sorgu.Parameters.AddWithValue("@DevirHareketi", devir);
                        m_Sorgu.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                        // The Miktar, Fiyat and Tutar bounds are parsed like the Bakiye bounds.
                        // Empty or non-numeric text throws, and the load stops in the outer catch.
                        m_Sorgu.Parameters.AddWithValue("@Miktar1", Convert.ToDecimal(txtMiktar1.Text));
                        m_Sorgu.Parameters.AddWithValue("@Miktar2", Convert.ToDecimal(txtMiktar2.Text));
                        m_Sorgu.Parameters.AddWithValue("@IslemTarihi1", txtIslemTarihi1.DateTime.ToString("yyyyMMdd"));
                        m_Sorgu.Parameters.AddWithValue("@IslemTarihi2", txtIslemTarihi2.DateTime.ToString("yyyyMMdd"));
                        m_Sorgu.Parameters.AddWithValue("@Fiyat1", Convert.ToDecimal(txtFiyat1.Text));
                        m_Sorgu.Parameters.AddWithValue("@Fiyat2", Convert.ToDecimal(txtFiyat2.Text));
                        m_Sorgu.Parameters.AddWithValue("@Tutar1", Convert.ToDecimal(txtTutar1.Text));
                        m_Sorgu.Parameters.AddWithValue("@Tutar2", Convert.ToDecimal(txtTutar2.Text));
                        // The DepoID EditValue is passed as the raw object without conversion,
                        // unlike the other lookup filters.
                        m_Sorgu.Parameters.AddWithValue("@DepoID", txtDepoSec.EditValue);
                        m_Sorgu.Parameters.AddWithValue("@StokID", StokID);

                        // The sort text can override the earlier decision. A non-empty sort
                        // without IslemTarihi turns yuruyenBakiye off. One that contains
                        // IslemTarihi turns it on only when both code boxes' Tags are equal and
                        // non-empty. An empty sort leaves the earlier decision as it was.
                        string siralamaSql = "";

                        siralamaSql = SiralamaGetir(siralamaSql);

                        if (siralamaSql != "")
                        {
                            // IndexOf does a culture-sensitive substring search, so IslemTarihi
                            // anywhere in the sort text counts.
                            if (siralamaSql.IndexOf("IslemTarihi") == -1)
                            {
                                yuruyenBakiye = false;
                                StokID = "-1";
                            }
                            else
                            {
                                // This compares the two Tag values, not the text boxes checked
                                // earlier. StokID is taken from txtStokKod.Tag once it is known to
                                // be non-empty.
                                if (Convert.ToString(txtStokKod.Tag) == Convert.ToString(txtStokKod2.Tag) && Convert.ToString(txtStokKod.Tag) != "")
                                {
                                    // Checking the box here comes after @Gosterim and @Sayfa were
                                    // added, so it affects those only on the next call.
                                    txtSayfalamaYapma.Checked = true;
                                    yuruyenBakiye = true;
                                    StokID = Convert.ToString(txtStokKod.Tag);
                                }
                                else
                                {
                                    yuruyenBakiye = false;
                                    StokID = "-1";
                                }
                            }

                        }
                        // @StokID was added before the sort block, so it takes StokID's final
                        // value here, in step with yuruyenBakiye.
                        m_Sorgu.Parameters["@StokID"].Value = StokID;
                        // @YuruyenBakiye and @SiralamaMetni are added last so they carry the
                        // values settled by the sort check.
                        m_Sorgu.Parameters.AddWithValue("@YuruyenBakiye", yuruyenBakiye);
                        m_Sorgu.Parameters.AddWithValue("@SiralamaMetni", siralamaSql);

                        // m_Sonuc is emptied only when sayfa is 0, even when @Sayfa was sent as 0
                        // because paging is off.
                        if (sayfa == 0) m_Sonuc.Rows.Clear();

                        using (SqlDataAdapter da = new SqlDataAdapter(m_Sorgu))
                        {
                            da.Fill(m_Sonuc);
                            grStoklar.DataSource = m_Sonuc;
                        }

                        // First-page movement work covers the Doviz columns, the totals grid and
                        // SiralamaDoldur.
                        if (sayfa == 0)
                        {
                            // DovizFiyat, DovizTutar and Doviz are hidden only when both
                            // permissions.Lisans.Doviz and permissions.Doviz are false. Either one
                            // being true keeps them.
                            if (!permissions.Lisans.Doviz)
                            {
                                if (!permissions.Doviz)
                                {
                                    gvStoklar.Columns["DovizFiyat"].Visible = false;
                                    gvStoklar.Columns["DovizFiyat"].OptionsColumn.AllowShowHide = false;
                                    gvStoklar.Columns["DovizTutar"].Visible = false;
                                    gvStoklar.Columns["DovizTutar"].OptionsColumn.AllowShowHide = false;
                                    gvStoklar.Columns["Doviz"].Visible = false;
                                    gvStoklar.Columns["Doviz"].OptionsColumn.AllowShowHide = false;
                                }
                            }



                            //toplam miktarı ve toplam tutarı almak için
                            DataTable TablodaToplam = new DataTable();
                            // Reusing m_Sorgu clears the movement parameters. From here on the
                            // command holds the totals call, and that is what the error log
                            // receives if a later step fails.
                            m_Sorgu.Parameters.Clear();
                            m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            // The totals procedure gets the same filters as the list but no
                            // @Sayfa, @Gosterim, @SiralamaMetni, @StokID or @YuruyenBakiye.
                            m_Sorgu.CommandText = "p_StokHareketListesiToplam";
                            m_Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(txtDurumu.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(txtSube.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@Kod", txtStokKod.Text);
                            m_Sorgu.Parameters.AddWithValue("@Kod2", txtStokKod2.Text);
                            m_Sorgu.Parameters.AddWithValue("@Isim", txtStokIsim.Text);
                            m_Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                            m_Sorgu.Parameters.AddWithValue("@UreticiKodu", txtUreticiKodu.Text);
                            m_Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(txtGrupKodu1.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(txtGrupKodu2.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(txtGrupKodu3.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(txtGrupKodu4.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(txtGrupKodu5.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(txtGrupKodu6.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(txtKilitliOlanlar.EditValue));
                            m_Sorgu.Parameters.AddWithValue("@BaslangicTarihi", txtKayitTarihiBas2.DateTime.ToString("yyyyMMdd"));
                            m_Sorgu.Parameters.AddWithValue("@BitisTarihi", txtKayitTarihiBit2.DateTime.ToString("yyyyMMdd"));
                            m_Sorgu.Parameters.AddWithValue("@KaydedenKullanici", kaydedenKullanicilar);
                            m_Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", duzenleyenKullanicilar);
                            m_Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", txtSilinenKayitlar.Checked);
                            m_Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            m_Sorgu.Parameters.AddWithValue("@GC", gc);
                            m_Sorgu.Parameters.AddWithValue("@Cari", Convert.ToInt32(txtCari.Tag));
                            m_Sorgu.Parameters.AddWithValue("@DevirHareketi", devir);
                            m_Sorgu.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                            m_Sorgu.Parameters.AddWithValue("@Miktar1", Convert.ToDecimal(txtMiktar1.Text));
                            m_Sorgu.Parameters.AddWithValue("@Miktar2", Convert.ToDecimal(txtMiktar2.Text));
                            m_Sorgu.Parameters.AddWithValue("@IslemTarihi1", txtIslemTarihi1.DateTime.ToString("yyyyMMdd"));
                            m_Sorgu.Parameters.AddWithValue("@IslemTarihi2", txtIslemTarihi2.DateTime.ToString("yyyyMMdd"));
                            m_Sorgu.Parameters.AddWithValue("@Fiyat1", Convert.ToDecimal(txtFiyat1.Text));
                            m_Sorgu.Parameters.AddWithValue("@Fiyat2", Convert.ToDecimal(txtFiyat2.Text));
                            m_Sorgu.Parameters.AddWithValue("@Tutar1", Convert.ToDecimal(txtTutar1.Text));
                            m_Sorgu.Parameters.AddWithValue("@Tutar2", Convert.ToDecimal(txtTutar2.Text));
                            m_Sorgu.Parameters.AddWithValue("@DepoID", txtDepoSec.EditValue);
                            // TablodaToplam is a new table on every first-page load, so the totals
                            // grid is replaced rather than appended to.
                            using (SqlDataAdapter da = new SqlDataAdapter(m_Sorgu))
                            {
                                da.Fill(TablodaToplam);
                                grStokHareketleriToplam.DataSource = TablodaToplam;
                            }

                            // SiralamaDoldur runs only on the first page, after both queries.
                            SiralamaDoldur();
                        }



                        // Everything from here to the end of the branch runs on every page, not
                        // only the first. The column setup, summaries and BestFitColumns repeat
                        // with each page loaded.
                        gvStoklar.OptionsBehavior.Editable = false;
                        gvStoklar.Columns["StokID"].Visible = false;
                        gvStoklar.Columns["StokID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["Hizmet"].Visible = false;
                        gvStoklar.Columns["Hizmet"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["GrupKodu1ID"].Visible = false;
                        gvStoklar.Columns["GrupKodu1ID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["GrupKodu2ID"].Visible = false;
                        gvStoklar.Columns["GrupKodu2ID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["GrupKodu3ID"].Visible = false;
                        gvStoklar.Columns["GrupKodu3ID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["GrupKodu4ID"].Visible = false;
                        gvStoklar.Columns["GrupKodu4ID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["GrupKodu5ID"].Visible = false;
                        gvStoklar.Columns["GrupKodu5ID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["GrupKodu6ID"].Visible = false;
                        gvStoklar.Columns["GrupKodu6ID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["MarkaID"].Visible = false;
                        gvStoklar.Columns["MarkaID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["ModelID"].Visible = false;
                        gvStoklar.Columns["ModelID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["RenkID"].Visible = false;
                        gvStoklar.Columns["RenkID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["Tip"].Visible = false;
                        gvStoklar.Columns["Tip"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["StokHareketleriID"].Visible = false;
                        gvStoklar.Columns["StokHareketleriID"].OptionsColumn.AllowShowHide = false;
                        gvStoklar.Columns["UstID"].Visible = false;
                        gvStoklar.Columns["UstID"].OptionsColumn.AllowShowHide = false;

                        // Depo is hidden only without the Depo license. The empty catch lets setup
                        // continue if this step throws.
                        try
                        {
                            if (!permissions.Lisans.Depo)
                            {
                                gvStoklar.Columns["Depo"].Visible = false;

                                gvStoklar.Columns["Depo"].OptionsColumn.AllowShowHide = false;
                            }
                        }
                        catch { }
                        // Only the edit mask is set from m_Parametre.Ondalik here. The display and
                        // edit format strings keep whatever values rpsTutar already had.
                        rpsTutar.Mask.EditMask = this.m_Parametre.Ondalik;
                        // Bakiye, DovizFiyat and DovizTutar are wrapped in empty catches, so a
                        // failure on them is ignored. Every other column named below must exist,
                        // or the outer catch ends the setup.
                        try
                        {
                            gvStoklar.Columns["Bakiye"].ColumnEdit = rpsTutar;

                        }
                        catch { }
                        gvStoklar.Columns["KdvAlis"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["KdvSatis"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Otv"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["OtvliBirimFiyat"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["OtvTutari"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["OtvliTutar"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["OtvFiyat"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Oiv"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["StokOtv"].ColumnEdit = rpsTutar;

                        gvStoklar.Columns["IskontoAlis1"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoAlis2"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoAlis3"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoAlis4"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoSatis1"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoSatis2"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoSatis3"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IskontoSatis4"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["MinimumStok"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["MaxsimumStok"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["KdvTutari"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IndirimTutari"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["IndirimliTutar"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["KdvliTutar"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["KdvliBirimFiyat"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Iskonto1"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Iskonto2"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Iskonto3"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Iskonto4"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Iskonto5"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Iskonto6"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Kdv"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Tutar"].ColumnEdit = rpsTutar;
                        try
                        {
                            gvStoklar.Columns["DovizFiyat"].ColumnEdit = rpsTutar;
                            gvStoklar.Columns["DovizTutar"].ColumnEdit = rpsTutar;
                        }
                        catch { }

                        gvStoklar.Columns["Fiyat"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["Miktar"].ColumnEdit = rpsTutar;
                        gvStoklar.Columns["TemelMiktar"].ColumnEdit = rpsTutar;
                        

                        // Footer summaries sum TemelMiktar and Tutar over the rows in the grid
                        // with two decimals. For example, 1234.5 shows as "Toplam=1,234.50" in a
                        // culture that uses those separators.
                        gvStoklar.Columns["TemelMiktar"].SummaryItem.FieldName = "TemelMiktar";
                        gvStoklar.Columns["TemelMiktar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvStoklar.Columns["TemelMiktar"].SummaryItem.DisplayFormat = "Toplam={0:n2}";
                        gvStoklar.Columns["Tutar"].SummaryItem.FieldName = "Tutar";
                        gvStoklar.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gvStoklar.Columns["Tutar"].SummaryItem.DisplayFormat = "Toplam={0:n2}";

                        // BestFitColumns sizes each column to its content after the editors and
                        // summaries are set.
                        gvStoklar.BestFitColumns();

                        break;
                        //========================== STOK HAREKETLERI ================================        


                }


            }
            catch (Exception Ex)
            {
                // Errors are logged with YKHata.Kaydet and not rethrown, so the caller returns
                // normally and the grid keeps whatever it held when the exception occurred.
                // m_Sorgu is passed as it stands, so the log gets the last command configured,
                // parameters included.
                YKHata.Kaydet(this.m_Sorgu, System.DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, Ex.Message, Ex.ToString());

            }
            finally
            {
                // btnListele is re-enabled on success, on failure, and when m_Islem matches no
                // case.
                btnListele.Enabled = true;
            }
        }
    }
}
