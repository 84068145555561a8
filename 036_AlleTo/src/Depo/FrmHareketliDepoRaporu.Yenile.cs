/*
 * Runs the stock-movement report: it reads the filter controls, turns multi-select text into
 * quoted N'…' lists and calls p_StokHareketListesi through the shared command Sorgu to fill sonuc,
 * which grStoklar shows. The sayfa argument only decides whether sonuc is cleared first and
 * whether first-load work runs: grid settings, license-based column hiding, the
 * p_StokHareketListesiToplam totals query and SiralamaDoldur. The page number actually sent comes
 * from the sayfalama field and the page size from gosterim. When both code fields name the same
 * stock and its Tag is non-empty, pr_StokEnvanterRaporu also fills grEnvanter. Sorgu is reused for
 * every procedure, so its parameters are cleared before each one is built, and errors go to
 * YKHata.Kaydet.
 */
using DevExpress.XtraSplashScreen;
using MineTra.Genel;
using MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace AlleTo.Depo
{
    public partial class FrmHareketliDepoRaporu : Form
    {
        public void Yenile(int sayfa)
        {
            // The button stays disabled for the whole run and is re-enabled in the outer finally,
            // whether the queries succeed or fail.
            this.btnListele.Enabled = false;
            try
            {
                string kaydedenKullanici = "";
                // Convert.ToString of a null EditValue gives an empty string, so an empty editor
                // skips the block and the parameter is sent as "".
                if (Convert.ToString(this.txtKaydedenKullanicilar.EditValue).Length > 0)
                {
                    kaydedenKullanici = Convert.ToString(this.txtKaydedenKullanicilar.EditValue);
                    // Builds a quoted, N-prefixed list. "ali, veli" becomes N'ali','veli', and an
                    // embedded quote is doubled, so o'n becomes N'o''n'. Only a comma followed by
                    // a space splits items: "ali,veli" stays the single item N'ali,veli'.
                    kaydedenKullanici = "N'" + kaydedenKullanici.Trim().Replace("'", "''").Replace(", ", "','") + "'";
                }
                string duzenleyenKullanici = "";
                if (Convert.ToString(this.txtDuzenleyenKullanicilar.EditValue).Length > 0)
                {
                    duzenleyenKullanici = Convert.ToString(this.txtDuzenleyenKullanicilar.EditValue);
                    // Same quoting as the saved-by list, so each multi-select filter reaches the
                    // procedure in the same shape.
                    duzenleyenKullanici = "N'" + duzenleyenKullanici.Trim().Replace("'", "''").Replace(", ", "','") + "'";
                }
                // A running balance starts as allowed only for a single stock. Both code fields
                // must hold the same non-empty text (compared after trimming), and that stock's ID
                // must be in txtStokKod.Tag.
                bool yuruyenBakiye = false;
                string stokID = "-1";
                if (this.txtStokKod.Text.Trim() == this.txtStokKod2.Text.Trim() && this.txtStokKod.Text != "")
                {
                    // Ticking the no-paging box here comes before the page size is chosen below,
                    // so a single-stock report is sent with the large page size in this same call.
                    this.txtSayfalamaYapma.Checked = true;
                    yuruyenBakiye = true;
                    // Matching text without a Tag means no stock ID is known, so the running
                    // balance is turned back off and the -1 "no stock" ID is kept.
                    if (Convert.ToString(this.txtStokKod.Tag) != "")
                    {
                        stokID = Convert.ToString(this.txtStokKod.Tag);
                    }
                    else
                    {
                        yuruyenBakiye = false;
                        stokID = "-1";
                    }
                }
                else
                {
                    yuruyenBakiye = false;
                    stokID = "-1";
                }
                // gosterim is the page size sent as @Gosterim. With paging off, 99999999 rows are
                // asked for, which in practice means all rows. Otherwise 150 rows are asked for
                // per page.
                if (this.txtSayfalamaYapma.Checked)
                    gosterim = 99999999;
                else
                    gosterim = 150;
                // Unlike the other multi-select filters, this value is only trimmed and is passed
                // on without quoting.
                string devirHareketi = "";
                if (Convert.ToString(this.txtDevirHareketi.EditValue).Length > 0)
                {
                    devirHareketi = Convert.ToString(this.txtDevirHareketi.EditValue);
                    devirHareketi = devirHareketi.Trim();
                }
                string belgeTipi = "";
                if (Convert.ToString(this.txtBelgeTipi.EditValue).Length > 0)
                {
                    belgeTipi = Convert.ToString(this.txtBelgeTipi.EditValue);
                    belgeTipi = "N'" + belgeTipi.Trim().Replace("'", "''").Replace(", ", "','") + "'";
                }
                string gc = "";
                if (Convert.ToString(this.txtGC.EditValue).Length > 0)
                {
                    gc = Convert.ToString(this.txtGC.EditValue);
                    gc = "N'" + gc.Trim().Replace("'", "''").Replace(", ", "','") + "'";
                }
                // Sorgu is shared with the totals and inventory queries later in this method, so
                // leftover parameters must be removed before this call is built.
                this.Sorgu.Parameters.Clear();
                this.Sorgu.CommandType = CommandType.StoredProcedure;
                this.Sorgu.CommandText = "p_StokHareketListesi";
                // With paging off, the page index is forced to 0. Otherwise the sayfalama field
                // keeps whatever page the caller set. The sayfa argument is not sent to the
                // procedure.
                if (this.txtSayfalamaYapma.Checked)
                    this.sayfalama = 0;
                this.Sorgu.Parameters.AddWithValue("@Sayfa", this.sayfalama);
                this.Sorgu.Parameters.AddWithValue("@Gosterim", this.gosterim);
                this.Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(this.txtDurumu.EditValue));
                this.Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(this.txtSube.EditValue));
                this.Sorgu.Parameters.AddWithValue("@Kod", this.txtStokKod.Text);
                this.Sorgu.Parameters.AddWithValue("@Kod2", this.txtStokKod2.Text);
                this.Sorgu.Parameters.AddWithValue("@Isim", this.txtStokIsim.Text);
                this.Sorgu.Parameters.AddWithValue("@Barkod", this.txtBarkod.Text);
                this.Sorgu.Parameters.AddWithValue("@UreticiKodu", this.txtUreticiKodu.Text);
                this.Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(this.txtGrupKodu1.EditValue));
                this.Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(this.txtGrupKodu2.EditValue));
                this.Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(this.txtGrupKodu3.EditValue));
                this.Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(this.txtGrupKodu4.EditValue));
                this.Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(this.txtGrupKodu5.EditValue));
                this.Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(this.txtGrupKodu6.EditValue));
                this.Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(this.txtKilitliOlanlar.EditValue));
                // Dates go to the procedure as yyyyMMdd text, not as date values.
                this.Sorgu.Parameters.AddWithValue("@BaslangicTarihi", this.txtKayitTarihiBas2.DateTime.ToString("yyyyMMdd"));
                this.Sorgu.Parameters.AddWithValue("@BitisTarihi", this.txtKayitTarihiBit2.DateTime.ToString("yyyyMMdd"));
                this.Sorgu.Parameters.AddWithValue("@KaydedenKullanici", kaydedenKullanici);
                this.Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", duzenleyenKullanici);
                this.Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", this.txtSilinenKayitlar.Checked);
                this.Sorgu.Parameters.AddWithValue("@BelgeNo", this.txtBelgeNo.Text);
                this.Sorgu.Parameters.AddWithValue("@GC", gc);
                // A null Tag converts to 0, while a non-numeric Tag throws and is caught by the
                // outer handler, so no report is loaded.
                this.Sorgu.Parameters.AddWithValue("@Cari", Convert.ToInt32(this.txtCari.Tag));
                this.Sorgu.Parameters.AddWithValue("@DevirHareketi", devirHareketi);
                this.Sorgu.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                // Convert.ToDecimal parses with the current culture. Empty or non-numeric text
                // throws FormatException, which the outer catch logs, and the rest of the refresh
                // is skipped.
                this.Sorgu.Parameters.AddWithValue("@Miktar1", Convert.ToDecimal(this.txtMiktar1.Text));
                this.Sorgu.Parameters.AddWithValue("@Miktar2", Convert.ToDecimal(this.txtMiktar2.Text));
                this.Sorgu.Parameters.AddWithValue("@IslemTarihi1", this.txtIslemTarihi1.DateTime.ToString("yyyyMMdd"));
                this.Sorgu.Parameters.AddWithValue("@IslemTarihi2", this.txtIslemTarihi2.DateTime.ToString("yyyyMMdd"));
                this.Sorgu.Parameters.AddWithValue("@Fiyat1", Convert.ToDecimal(this.txtFiyat1.Text));
                this.Sorgu.Parameters.AddWithValue("@Fiyat2", Convert.ToDecimal(this.txtFiyat2.Text));
                this.Sorgu.Parameters.AddWithValue("@Tutar1", Convert.ToDecimal(this.txtTutar1.Text));
                this.Sorgu.Parameters.AddWithValue("@Tutar2", Convert.ToDecimal(this.txtTutar2.Text));
                this.Sorgu.Parameters.AddWithValue("@DepoID", this.txtDepoSec.EditValue);
                // This is added with the first decision and then overwritten after the sort text
                // is checked, so the value actually sent is the one from the sort logic below.
                this.Sorgu.Parameters.AddWithValue("@StokID", stokID);
                string siralamaStr = "";
                // The sort text can override the running-balance decision made above. Without
                // IslemTarihi in the sort, a running balance is never asked for. With it, the
                // balance is switched on only when the two code fields carry the same non-empty
                // Tag, and then it uses the first field's ID.
                string siralamaMetni = this.SiralamaGetir(siralamaStr);
                // An empty sort text leaves the running-balance decision made above unchanged.
                if (siralamaMetni != "")
                {
                    if (siralamaMetni.IndexOf("IslemTarihi") == -1)
                    {
                        yuruyenBakiye = false;
                        stokID = "-1";
                    }
                    else if (Convert.ToString(this.txtStokKod.Tag) == Convert.ToString(this.txtStokKod2.Tag) && Convert.ToString(this.txtStokKod.Tag) != "")
                    {
                        // Here the no-paging box is ticked only after @Sayfa and @Gosterim have
                        // already been added, so it changes paging from the next refresh onward,
                        // not for this call.
                        this.txtSayfalamaYapma.Checked = true;
                        yuruyenBakiye = true;
                        stokID = Convert.ToString(this.txtStokKod.Tag);
                    }
                    else
                    {
                        yuruyenBakiye = false;
                        stokID = "-1";
                    }
                }
                // The parameter already exists, so its value is replaced in place rather than
                // added twice.
                this.Sorgu.Parameters["@StokID"].Value = stokID;
                // Both the running-balance flag and the sort text are added only after the
                // override above, so they always agree with the final @StokID.
                this.Sorgu.Parameters.AddWithValue("@YuruyenBakiye", yuruyenBakiye);
                this.Sorgu.Parameters.AddWithValue("@SiralamaMetni", siralamaMetni);
                // For page 0 the old rows are cleared. For later pages Fill adds the new page's
                // rows to those already loaded, so scrolling through pages builds up one table.
                if (sayfa == 0)
                    this.sonuc.Rows.Clear();
                new SqlDataAdapter(this.Sorgu).Fill(this.sonuc);
                this.grStoklar.DataSource = this.sonuc;
                // The work below runs only on the first page, so loading further pages does not
                // re-run the totals query or reset the grid setup.
                if (sayfa == 0)
                {
                    // The first-page load uses the key "DepoHareketListesi", which differs from
                    // the keys used for the same grid at the end of the method.
                    GridAyari.GridAyarYukle(this.gvStoklar, ToString(), "DepoHareketListesi", this.Sorgu, _Sirket.KullaniciID);
                    // Currency columns are hidden only when the license and the user permission
                    // both lack currency. AllowShowHide=false stops the user from bringing them
                    // back through column customization.
                    if (!this.yetki.Lisans.Doviz && !this.yetki.Doviz)
                    {
                        this.gvStoklar.Columns["DovizFiyat"].Visible = false;
                        this.gvStoklar.Columns["DovizFiyat"].OptionsColumn.AllowShowHide = false;
                        this.gvStoklar.Columns["DovizTutar"].Visible = false;
                        this.gvStoklar.Columns["DovizTutar"].OptionsColumn.AllowShowHide = false;
                        this.gvStoklar.Columns["Doviz"].Visible = false;
                        this.gvStoklar.Columns["Doviz"].OptionsColumn.AllowShowHide = false;
                    }
                    if (!this.yetki.Lisans.Depo)
                    {
                        this.gvStoklar.Columns["Depo"].Visible = false;
                        this.gvStoklar.Columns["Depo"].OptionsColumn.AllowShowHide = false;
                    }
                    // Bakiye is always hidden on the first load, and AllowShowHide=false keeps the
                    // user from showing it.
                    this.gvStoklar.Columns["Bakiye"].Visible = false;
                    this.gvStoklar.Columns["Bakiye"].OptionsColumn.AllowShowHide = false;
                    DataTable dataTable = new DataTable();
                    // The totals procedure takes the same filters as the list but has no paging,
                    // sort, stock ID or running-balance parameters, so the command is rebuilt from
                    // scratch.
                    this.Sorgu.Parameters.Clear();
                    this.Sorgu.CommandType = CommandType.StoredProcedure;
                    this.Sorgu.CommandText = "p_StokHareketListesiToplam";
                    this.Sorgu.Parameters.AddWithValue("@Durum", Convert.ToString(this.txtDurumu.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@Sube", Convert.ToString(this.txtSube.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@Kod", this.txtStokKod.Text);
                    this.Sorgu.Parameters.AddWithValue("@Kod2", this.txtStokKod2.Text);
                    this.Sorgu.Parameters.AddWithValue("@Isim", this.txtStokIsim.Text);
                    this.Sorgu.Parameters.AddWithValue("@Barkod", this.txtBarkod.Text);
                    this.Sorgu.Parameters.AddWithValue("@UreticiKodu", this.txtUreticiKodu.Text);
                    this.Sorgu.Parameters.AddWithValue("@GrupKodu1", Convert.ToString(this.txtGrupKodu1.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@GrupKodu2", Convert.ToString(this.txtGrupKodu2.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@GrupKodu3", Convert.ToString(this.txtGrupKodu3.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@GrupKodu4", Convert.ToString(this.txtGrupKodu4.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@GrupKodu5", Convert.ToString(this.txtGrupKodu5.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@GrupKodu6", Convert.ToString(this.txtGrupKodu6.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@KilitliOlanlar", Convert.ToString(this.txtKilitliOlanlar.EditValue));
                    this.Sorgu.Parameters.AddWithValue("@BaslangicTarihi", this.txtKayitTarihiBas2.DateTime.ToString("yyyyMMdd"));
                    this.Sorgu.Parameters.AddWithValue("@BitisTarihi", this.txtKayitTarihiBit2.DateTime.ToString("yyyyMMdd"));
                    this.Sorgu.Parameters.AddWithValue("@KaydedenKullanici", kaydedenKullanici);
                    this.Sorgu.Parameters.AddWithValue("@DuzenleyenKullanici", duzenleyenKullanici);
                    this.Sorgu.Parameters.AddWithValue("@SilinenKayitlariGoster", this.txtSilinenKayitlar.Checked);
                    this.Sorgu.Parameters.AddWithValue("@BelgeNo", this.txtBelgeNo.Text);
                    this.Sorgu.Parameters.AddWithValue("@GC", gc);
                    this.Sorgu.Parameters.AddWithValue("@Cari", Convert.ToInt32(this.txtCari.Tag));
                    this.Sorgu.Parameters.AddWithValue("@DevirHareketi", devirHareketi);
                    this.Sorgu.Parameters.AddWithValue("@BelgeTipi", belgeTipi);
                    this.Sorgu.Parameters.AddWithValue("@Miktar1", Convert.ToDecimal(this.txtMiktar1.Text));
                    this.Sorgu.Parameters.AddWithValue("@Miktar2", Convert.ToDecimal(this.txtMiktar2.Text));
                    this.Sorgu.Parameters.AddWithValue("@IslemTarihi1", this.txtIslemTarihi1.DateTime.ToString("yyyyMMdd"));
                    this.Sorgu.Parameters.AddWithValue("@IslemTarihi2", this.txtIslemTarihi2.DateTime.ToString("yyyyMMdd"));
                    this.Sorgu.Parameters.AddWithValue("@Fiyat1", Convert.ToDecimal(this.txtFiyat1.Text));
                    this.Sorgu.Parameters.AddWithValue("@Fiyat2", Convert.ToDecimal(this.txtFiyat2.Text));
                    this.Sorgu.Parameters.AddWithValue("@Tutar1", Convert.ToDecimal(this.txtTutar1.Text));
                    this.Sorgu.Parameters.AddWithValue("@Tutar2", Convert.ToDecimal(this.txtTutar2.Text));
                    this.Sorgu.Parameters.AddWithValue("@DepoID", this.txtDepoSec.EditValue);
                    // The totals go into a new table each time and are bound to their own grid,
                    // separate from sonuc.
                    new SqlDataAdapter(this.Sorgu).Fill(dataTable);
                    this.grStokHareketleriToplam.DataSource = dataTable;
                    this.SiralamaDoldur();
                }
                // This column setup runs on every page load, not just the first, because the grid
                // regenerates or rebinds columns from sonuc.
                this.gvStoklar.OptionsBehavior.Editable = false;
                // Internal key and ID columns are hidden and locked so they cannot be shown from
                // the column chooser.
                this.gvStoklar.Columns["StokID"].Visible = false;
                this.gvStoklar.Columns["StokID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["Hizmet"].Visible = false;
                this.gvStoklar.Columns["Hizmet"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["GrupKodu1ID"].Visible = false;
                this.gvStoklar.Columns["GrupKodu1ID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["GrupKodu2ID"].Visible = false;
                this.gvStoklar.Columns["GrupKodu2ID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["GrupKodu3ID"].Visible = false;
                this.gvStoklar.Columns["GrupKodu3ID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["GrupKodu4ID"].Visible = false;
                this.gvStoklar.Columns["GrupKodu4ID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["GrupKodu5ID"].Visible = false;
                this.gvStoklar.Columns["GrupKodu5ID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["GrupKodu6ID"].Visible = false;
                this.gvStoklar.Columns["GrupKodu6ID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["MarkaID"].Visible = false;
                this.gvStoklar.Columns["MarkaID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["ModelID"].Visible = false;
                this.gvStoklar.Columns["ModelID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["RenkID"].Visible = false;
                this.gvStoklar.Columns["RenkID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["Tip"].Visible = false;
                this.gvStoklar.Columns["Tip"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["StokHareketleriID"].Visible = false;
                this.gvStoklar.Columns["StokHareketleriID"].OptionsColumn.AllowShowHide = false;
                this.gvStoklar.Columns["UstID"].Visible = false;
                this.gvStoklar.Columns["UstID"].OptionsColumn.AllowShowHide = false;
                // All amount and quantity columns below share this one repository item, so its
                // mask, taken from parametre.Ondalik, sets the decimal display for each of them.
                this.rpsTutar.Mask.EditMask = this.parametre.Ondalik;
                // The exception from this one assignment is swallowed, so the remaining editor
                // assignments still run even when the Bakiye column setup fails.
                try
                {
                    this.gvStoklar.Columns["Bakiye"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                }
                catch
                {
                }
                this.gvStoklar.Columns["KdvAlis"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["KdvSatis"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Otv"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["OtvliBirimFiyat"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["OtvTutari"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["OtvliTutar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["OtvFiyat"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Oiv"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["StokOtv"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoAlis1"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoAlis2"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoAlis3"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoAlis4"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoSatis1"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoSatis2"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoSatis3"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IskontoSatis4"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["MinimumStok"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["MaxsimumStok"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["KdvTutari"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IndirimTutari"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["IndirimliTutar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["KdvliTutar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["KdvliBirimFiyat"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Iskonto1"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Iskonto2"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Iskonto3"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Iskonto4"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Iskonto5"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Iskonto6"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Kdv"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Tutar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["DovizFiyat"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["DovizTutar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Fiyat"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["Miktar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                this.gvStoklar.Columns["TemelMiktar"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.rpsTutar;
                // Sum summaries are set on TemelMiktar and Tutar. With format n2, a total of
                // 1234.5 shows as Toplam=1,234.50, with separators following the current culture.
                this.gvStoklar.Columns["TemelMiktar"].SummaryItem.FieldName = "TemelMiktar";
                this.gvStoklar.Columns["TemelMiktar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gvStoklar.Columns["TemelMiktar"].SummaryItem.DisplayFormat = "Toplam={0:n2}";
                this.gvStoklar.Columns["Tutar"].SummaryItem.FieldName = "Tutar";
                this.gvStoklar.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gvStoklar.Columns["Tutar"].SummaryItem.DisplayFormat = "Toplam={0:n2}";
                // Best-fit runs after the editors and masks are set, so widths account for the
                // formatted values.
                this.gvStoklar.BestFitColumns();
                // This test checks only trimmed text equality and a non-empty Tag, not the sort
                // text. The inventory report therefore loads even when the sort override above
                // turned the running balance off.
                if (this.txtStokKod.Text.Trim() == this.txtStokKod2.Text.Trim() && Convert.ToString(this.txtStokKod.Tag) != "")
                {
                    try
                    {
                        // The wait form is closed in the inner finally, so a failing inventory
                        // query still removes it.
                        SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Veriler hesaplanıyor..");
                        string depoID = "";
                        // An empty warehouse choice is sent as "", while a chosen one is sent as
                        // the EditValue's text.
                        if (Convert.ToString(this.txtDepoSec.EditValue).Length > 0)
                            depoID = Convert.ToString(this.txtDepoSec.EditValue);
                        // The calculation type sent is the Value of the selected combo item, not
                        // its display text.
                        string hesaplamaTipi = Convert.ToString(this.txtHesaplamaTipi.Properties.Items[this.txtHesaplamaTipi.SelectedIndex].Value);
                        this.Sorgu.Parameters.Clear();
                        this.Sorgu.CommandType = CommandType.StoredProcedure;
                        this.Sorgu.CommandText = "pr_StokEnvanterRaporu";
                        this.Sorgu.Parameters.AddWithValue("@StokID", this.txtStokKod.Tag);
                        // An editor holding DateTime.MinValue formats as 00010101 and is sent as
                        // null instead of that date. Any other date is sent as yyyyMMdd text.
                        this.Sorgu.Parameters.AddWithValue("@Baslangic", this.txtIslemTarihi1.DateTime.ToString("yyyyMMdd") == "00010101" ? (string)null : this.txtIslemTarihi1.DateTime.ToString("yyyyMMdd"));
                        this.Sorgu.Parameters.AddWithValue("@Bitis", this.txtIslemTarihi2.DateTime.ToString("yyyyMMdd") == "00010101" ? (string)null : this.txtIslemTarihi2.DateTime.ToString("yyyyMMdd"));
                        this.Sorgu.Parameters.AddWithValue("@HesaplamaTipi", hesaplamaTipi);
                        // The stock name is sent empty and both include flags are fixed to false,
                        // because the stock is already pinned by @StokID.
                        this.Sorgu.Parameters.AddWithValue("@StokIsim", "");
                        this.Sorgu.Parameters.AddWithValue("@SifirDahil", false);
                        this.Sorgu.Parameters.AddWithValue("@EksiDahil", false);
                        // A blank group code is sent as null, and any other value is sent as the
                        // raw EditValue without list quoting.
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu1MelraDor", Convert.ToString(this.txtGrupKodu1.EditValue).Trim().Length == 0 ? null : this.txtGrupKodu1.EditValue);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu2MelraDor", Convert.ToString(this.txtGrupKodu2.EditValue).Trim().Length == 0 ? null : this.txtGrupKodu2.EditValue);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu3MelraDor", Convert.ToString(this.txtGrupKodu3.EditValue).Trim().Length == 0 ? null : this.txtGrupKodu3.EditValue);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu4MelraDor", Convert.ToString(this.txtGrupKodu4.EditValue).Trim().Length == 0 ? null : this.txtGrupKodu4.EditValue);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu5MelraDor", Convert.ToString(this.txtGrupKodu5.EditValue).Trim().Length == 0 ? null : this.txtGrupKodu5.EditValue);
                        this.Sorgu.Parameters.AddWithValue("@GrupKodu6MelraDor", Convert.ToString(this.txtGrupKodu6.EditValue).Trim().Length == 0 ? null : this.txtGrupKodu6.EditValue);
                        this.Sorgu.Parameters.AddWithValue("@DepoID", depoID);
                        DataTable dataTable = new DataTable();
                        new SqlDataAdapter(this.Sorgu).Fill(dataTable);
                        // Clearing the data source first drops the previous table's binding before
                        // the new one is attached.
                        this.grEnvanter.DataSource = null;
                        this.grEnvanter.DataSource = dataTable;
                        this.gvEnvanter.BestFitColumns();
                    }
                    catch (Exception ex)
                    {
                        // The inner catch logs the failure and does not rethrow, so a failed
                        // inventory query still leaves the movement list and totals in place.
                        YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                    finally
                    {
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch logs the failure with the command, time, form name, method name
                // and product version. The grids keep whatever was bound before the failure.
                YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                this.btnListele.Enabled = true;
            }
            // These three calls sit outside the try block, so they run even after a logged
            // failure, and any exception they throw is not caught here.
            GridAyari.GridAyarYukle(this.gvStoklar, ToString(), "HareketliDepoRaporu_Stok", this.Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarYukle(this.gvEnvanter, ToString(), "HareketliDepoRaporu_Envanter", this.Sorgu, _Sirket.KullaniciID);
            GridAyari.GridAyarYukle(this.gvStokHareketleriToplam, ToString(), "HareketliDepo_StokHarketleriToplam", this.Sorgu, _Sirket.KullaniciID);
        }
    }
}
