/*
 * Builds the stock report grids, writes label batches and opens report previews for the stock list
 * form, all through the shared Sorgu command and, for label batches, the Baglanti connection. The
 * two report loaders read the focused row of gvStoklar and bind a fresh DataTable to their grid.
 * Grid event handlers keep the label count and the Bakiye colouring in step with what is shown.
 * EtiketYazdir and TopluEtiketYazdir write one p_StokBarkodKaydet row per label under a new GUID
 * inside one transaction and return that GUID, which BtnOnizleme_ItemClick passes on to the
 * preview. Because every method reuses Sorgu, each clears its parameters and resets CommandType
 * and CommandText before running.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Stok;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace MelraDor.Listeler
{
public partial class FrmStokListe : Form
{
	#region Methods

	/// <summary>
	/// Fills grStokAnalizKarZarar with the profit report for the focused stock, and only while
	/// btnListele is enabled. Exceptions go to YKHata.Kaydet, and the wait form is closed in
	/// finally on every path, including when no stock is focused and nothing is queried.
	/// </summary>
	private void StokAnalizKarZarar()
	{
		if (btnListele.Enabled)
		{
			try
			{
				SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Veriler hesaplanıyor..");
				// A null cell converts to an empty string, which skips the whole report.
				string stokid = Convert.ToString(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));
				if (stokid != "")
				{
					Sorgu.Parameters.Clear();
					Sorgu.CommandType = CommandType.Text;
					// The date range covers the earliest and latest IslemTarihi of all non-deleted
					// movements, not only this stock's.
					Sorgu.CommandText = "select MIN(IslemTarihi) Baslangic,MAX(IslemTarihi) Bitis from StokHareketleri SH(NOLOCK) where Silindi = 0";
					DataTable dt2 = new DataTable();
					SqlDataAdapter da2 = new SqlDataAdapter(Sorgu);
					da2.Fill(dt2);
					// MIN and MAX over no rows return NULL, which becomes an empty string here;
					// Convert.ToDateTime then throws a FormatException, and that exception lands
					// in the catch.
					string baslangic = Convert.ToString(dt2.Rows[0]["Baslangic"]);
					string bitis = Convert.ToString(dt2.Rows[0]["Bitis"]);
					Sorgu.Parameters.Clear();
					Sorgu.CommandType = CommandType.StoredProcedure;
					Sorgu.CommandText = "pr_FaturaKarlilikRaporu";
					// Maps the display text of txtTur to the code the procedure expects; text
					// matching no case adds no @Tur parameter at all.
					switch (txtTur.Text)
					{
					case "Ağırlıklı Ortalama":
						Sorgu.Parameters.AddWithValue("@Tur", "AAO");
						break;
					case "Alış Fiyat 1":
						Sorgu.Parameters.AddWithValue("@Tur", "ALIS_FIAT1");
						break;
					case "Son Alış":
						Sorgu.Parameters.AddWithValue("@Tur", "SON_ALIS");
						break;
					case "İlk Alış":
						Sorgu.Parameters.AddWithValue("@Tur", "ILK_ALIS");
						break;
					case "FIFO( İlk Giren İlk Çıkar )":
						Sorgu.Parameters.AddWithValue("@Tur", "FIFO");
						break;
					}
					Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
					// Dates are sent as eight-digit yyyyMMdd strings, year first, so any time part
					// of IslemTarihi is dropped.
					Sorgu.Parameters.AddWithValue("@Tarih1", Convert.ToDateTime(baslangic).ToString("yyyyMMdd"));
					Sorgu.Parameters.AddWithValue("@Tarih2", Convert.ToDateTime(bitis).ToString("yyyyMMdd"));
					// Only the document number, date range and stock are set; the user and group
					// filters are sent empty or null.
					Sorgu.Parameters.AddWithValue("@KaydedenKullanici", "");
					Sorgu.Parameters.AddWithValue("@StokID", stokid);
					Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu1MelraDor", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu2MelraDor", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu3MelraDor", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu4MelraDor", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu5MelraDor", null);
					Sorgu.Parameters.AddWithValue("@GrupKodu6MelraDor", null);
					DataTable dt = new DataTable();
					SqlDataAdapter da = new SqlDataAdapter(Sorgu);
					da.Fill(dt);
					// Each call binds a new DataTable, replacing the previous result.
					grStokAnalizKarZarar.DataSource = dt;
					gvStokAnalizKarZarar.BestFitColumns();
					// Each money and quantity column gets a footer sum shown with two decimals and
					// the rpsTutar editor.
					gvStokAnalizKarZarar.Columns["AlisFiyati"].SummaryItem.FieldName = "AlisFiyati";
					gvStokAnalizKarZarar.Columns["AlisFiyati"].SummaryItem.DisplayFormat = "{0:N2}";
					gvStokAnalizKarZarar.Columns["AlisFiyati"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					gvStokAnalizKarZarar.Columns["AlisFiyati"].ColumnEdit = rpsTutar;
					gvStokAnalizKarZarar.Columns["AlisTutari"].SummaryItem.FieldName = "AlisTutari";
					gvStokAnalizKarZarar.Columns["AlisTutari"].SummaryItem.DisplayFormat = "{0:N2}";
					gvStokAnalizKarZarar.Columns["AlisTutari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					gvStokAnalizKarZarar.Columns["AlisTutari"].ColumnEdit = rpsTutar;
					gvStokAnalizKarZarar.Columns["SatisMiktari"].SummaryItem.FieldName = "SatisMiktari";
					gvStokAnalizKarZarar.Columns["SatisMiktari"].SummaryItem.DisplayFormat = "{0:N2}";
					gvStokAnalizKarZarar.Columns["SatisMiktari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					gvStokAnalizKarZarar.Columns["SatisMiktari"].ColumnEdit = rpsTutar;
					gvStokAnalizKarZarar.Columns["SatisFiyati"].SummaryItem.FieldName = "SatisFiyati";
					gvStokAnalizKarZarar.Columns["SatisFiyati"].SummaryItem.DisplayFormat = "{0:N2}";
					gvStokAnalizKarZarar.Columns["SatisFiyati"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					gvStokAnalizKarZarar.Columns["SatisFiyati"].ColumnEdit = rpsTutar;
					gvStokAnalizKarZarar.Columns["SatisTutari"].SummaryItem.FieldName = "SatisTutari";
					gvStokAnalizKarZarar.Columns["SatisTutari"].SummaryItem.DisplayFormat = "{0:N2}";
					gvStokAnalizKarZarar.Columns["SatisTutari"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					gvStokAnalizKarZarar.Columns["SatisTutari"].ColumnEdit = rpsTutar;
					gvStokAnalizKarZarar.Columns["Kar"].SummaryItem.FieldName = "Kar";
					gvStokAnalizKarZarar.Columns["Kar"].SummaryItem.DisplayFormat = "{0:N2}";
					gvStokAnalizKarZarar.Columns["Kar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					gvStokAnalizKarZarar.Columns["Kar"].ColumnEdit = rpsTutar;
					// Group footers stay visible and receive sums of AlisTutari, SatisTutari and
					// Kar, each placed under its own column.
					gvStokAnalizKarZarar.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
					GridGroupSummaryItem item = new GridGroupSummaryItem();
					item.FieldName = "AlisTutari";
					item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					item.DisplayFormat = "{0:n2}";
					item.ShowInGroupColumnFooter = gvStokAnalizKarZarar.Columns["AlisTutari"];
					gvStokAnalizKarZarar.GroupSummary.Add(item);
					GridGroupSummaryItem item2 = new GridGroupSummaryItem();
					item2.FieldName = "SatisTutari";
					item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					item2.DisplayFormat = "{0:n2}";
					item2.ShowInGroupColumnFooter = gvStokAnalizKarZarar.Columns["SatisTutari"];
					gvStokAnalizKarZarar.GroupSummary.Add(item2);
					GridGroupSummaryItem item3 = new GridGroupSummaryItem();
					item3.FieldName = "Kar";
					item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
					item3.DisplayFormat = "{0:n2}";
					item3.ShowInGroupColumnFooter = gvStokAnalizKarZarar.Columns["Kar"];
					gvStokAnalizKarZarar.GroupSummary.Add(item3);
				}
			}
			catch (Exception ex)
			{
				YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
			}
			finally
			{
				SplashScreenManager.CloseForm();
			}
		}
	}

	/// <summary>
	/// Loads every movement of the focused stock into grStokHareket, newest first, only while
	/// btnListele is enabled; unlike StokAnalizKarZarar it shows no wait form.
	/// </summary>
	private void StokHareketRaporu()
	{
		if (btnListele.Enabled)
		{
			try
			{
				// A null cell converts to 0, so the query runs for StokID 0 instead of failing.
				int StokID = Convert.ToInt32(gvStoklar.GetRowCellValue(gvStoklar.FocusedRowHandle, "StokID"));
				Sorgu.Parameters.Clear();
				Sorgu.CommandType = CommandType.Text;
				Sorgu.CommandText = "select * from vw_StokHareketListesi SH(NOLOCK) Where SH.StokID = @StokID order by SH.IslemTarihi desc";
				Sorgu.Parameters.AddWithValue("@StokID", StokID);
				SqlDataAdapter da = new SqlDataAdapter(Sorgu);
				DataTable dt = new DataTable();
				da.Fill(dt);
				grStokHareket.DataSource = dt;
				// After binding, the saved layout for gvStokHareket is loaded using the form name,
				// DizaynKodu and the current user's id.
				GridAyari.GridAyarYukle(gvStokHareket, ToString(), DizaynKodu, Sorgu, _Sirket.KullaniciID);
			}
			catch (Exception ex)
			{
				YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
			}
		}
	}

	/// <summary>
	/// Recomputes txtEtiketMiktari as the sum of Miktar over the selected rows on each cell edit.
	/// For example, selected rows with Miktar 3 and 5 show 8, and with nothing selected it shows 0.
	/// This matches the per-stock label count EtiketYazdir writes, without the skipped rows.
	/// </summary>
	private void GvStoklar_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
	{
		int toplam = 0;
		for (int i = 0; i < gvStoklar.RowCount; i++)
		{
			if (Convert.ToBoolean(gvStoklar.IsRowSelected(i)))
			{
				toplam += Convert.ToInt32(gvStoklar.GetRowCellValue(i, "Miktar"));
			}
		}
		txtEtiketMiktari.Text = Convert.ToString(toplam);
	}

	/// <summary>
	/// Numbers data rows from 1 in the row indicator: handle 0 shows 1 and handle 4 shows 5.
	/// Negative handles keep their default text.
	/// </summary>
	private void GvStoklar_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
	{
		if (e.RowHandle >= 0)
		{
			e.Info.DisplayText = Convert.ToInt32(e.RowHandle + 1).ToString();
		}
	}

	/// <summary>
	/// Colours the Bakiye cell by sign, giving positive, negative and zero each their own
	/// background with bold white text. Exactly one of the three checks is true for any decimal,
	/// and a null value converts to 0 and gets the zero style.
	/// </summary>
	private void GvToplamlar_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
	{
		if (e.Column.FieldName == "Bakiye")
		{
			if (Convert.ToDecimal(gvToplamlar.GetRowCellValue(e.RowHandle, "Bakiye")) > 0m)
			{
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
				e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#c0392b");
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
			if (Convert.ToDecimal(gvToplamlar.GetRowCellValue(e.RowHandle, "Bakiye")) < 0m)
			{
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
				e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#2980b9");
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
			if (Convert.ToDecimal(gvToplamlar.GetRowCellValue(e.RowHandle, "Bakiye")) == 0m)
			{
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
				e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#95a5a6");
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
		}
	}

	/// <summary>
	/// Applies the same sign colouring as GvToplamlar_CustomDrawCell to the Bakiye column of
	/// gvDevirToplamlari, so both totals grids read alike.
	/// </summary>
	private void GvDevirToplamlari_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
	{
		if (e.Column.FieldName == "Bakiye")
		{
			if (Convert.ToDecimal(gvDevirToplamlari.GetRowCellValue(e.RowHandle, "Bakiye")) > 0m)
			{
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
				e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#c0392b");
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
			if (Convert.ToDecimal(gvDevirToplamlari.GetRowCellValue(e.RowHandle, "Bakiye")) < 0m)
			{
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
				e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#2980b9");
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
			if (Convert.ToDecimal(gvDevirToplamlari.GetRowCellValue(e.RowHandle, "Bakiye")) == 0m)
			{
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
				e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#95a5a6");
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
		}
	}

	/// <summary>
	/// Writes one label batch and returns its GUID, which tags every row written by this call. Rows
	/// go in a fixed order: first txtSatirAtla placeholder rows with StokID -1, then one row per
	/// unit of Miktar for each selected row of gvStoklar. With txtSatirAtla at 2 and selected rows
	/// of Miktar 3 and 1, p_StokBarkodKaydet runs 2 + 3 + 1 = 6 times.
	/// </summary>
	private string EtiketYazdir()
	{
		string GuidID = Guid.NewGuid().ToString();
		using (SqlTransaction Transaction = Baglanti.BeginTransaction())
		{
			// Sorgu must be enlisted, because SqlCommand will not execute on a connection that has
			// a pending local transaction unless the command carries it.
			Sorgu.Transaction = Transaction;
			try
			{
				// The bound is re-read from the text box on each pass; non-numeric text throws a
				// FormatException, which rolls the batch back.
				for (int h = 0; h < Convert.ToInt32(txtSatirAtla.Text); h++)
				{
					Sorgu.Parameters.Clear();
					Sorgu.CommandType = CommandType.StoredProcedure;
					Sorgu.CommandText = "p_StokBarkodKaydet";
					Sorgu.Parameters.AddWithValue("@StokID", -1);
					Sorgu.Parameters.AddWithValue("@SatirAciklama", "");
					Sorgu.Parameters.AddWithValue("@Genelaciklama", "");
					Sorgu.Parameters.AddWithValue("@GuidID", GuidID);
					Sorgu.Parameters.AddWithValue("@UstID", null);
					Sorgu.Parameters.AddWithValue("@HareketID", null);
					Sorgu.ExecuteNonQuery();
				}
				for (int i = 0; i < gvStoklar.RowCount; i++)
				{
					if (Convert.ToBoolean(gvStoklar.IsRowSelected(i)))
					{
						// A Miktar of 0 or less writes nothing for that row.
						for (int miktar = Convert.ToInt32(gvStoklar.GetRowCellValue(i, "Miktar")), j = 0; j < miktar; j++)
						{
							Sorgu.Parameters.Clear();
							Sorgu.CommandType = CommandType.StoredProcedure;
							Sorgu.CommandText = "p_StokBarkodKaydet";
							Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(gvStoklar.GetRowCellValue(i, "StokID")));
							Sorgu.Parameters.AddWithValue("@SatirAciklama", Convert.ToString(gvStoklar.GetRowCellValue(i, "BarkodAciklama")));
							Sorgu.Parameters.AddWithValue("@Genelaciklama", txtGenelAciklama.Text);
							Sorgu.Parameters.AddWithValue("@GuidID", GuidID);
							Sorgu.Parameters.AddWithValue("@UstID", null);
							Sorgu.Parameters.AddWithValue("@HareketID", null);
							Sorgu.ExecuteNonQuery();
						}
					}
				}
				// The commit happens only after every row succeeded, so the batch is written whole
				// or not at all.
				Transaction.Commit();
			}
			catch (Exception ex)
			{
				// On failure the batch is rolled back, yet the GUID is still returned, so the
				// caller receives a GUID with no committed rows.
				Transaction.Rollback();
				YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
			}
			finally
			{
				// Clearing the transaction keeps later commands on the shared Sorgu from pointing
				// at this one after the using block disposes it.
				Sorgu.Transaction = null;
			}
		}
		return GuidID;
	}

	/// <summary>
	/// Writes a batch in the same layout as EtiketYazdir, with the same placeholder rows, rollback
	/// behaviour and returned GUID. Instead of the selection in gvStoklar, it takes every row of
	/// gvTopluStok.
	/// </summary>
	private string TopluEtiketYazdir()
	{
		string GuidID = Guid.NewGuid().ToString();
		using (SqlTransaction Transaction = Baglanti.BeginTransaction())
		{
			Sorgu.Transaction = Transaction;
			try
			{
				for (int h = 0; h < Convert.ToInt32(txtSatirAtla.Text); h++)
				{
					Sorgu.Parameters.Clear();
					Sorgu.CommandType = CommandType.StoredProcedure;
					Sorgu.CommandText = "p_StokBarkodKaydet";
					Sorgu.Parameters.AddWithValue("@StokID", -1);
					Sorgu.Parameters.AddWithValue("@SatirAciklama", "");
					Sorgu.Parameters.AddWithValue("@Genelaciklama", "");
					Sorgu.Parameters.AddWithValue("@GuidID", GuidID);
					Sorgu.Parameters.AddWithValue("@UstID", null);
					Sorgu.Parameters.AddWithValue("@HareketID", null);
					Sorgu.ExecuteNonQuery();
				}
				// No selection check here: each row counts, and its Miktar sets how many label
				// rows it gets.
				for (int i = 0; i < gvTopluStok.RowCount; i++)
				{
					for (int x = Convert.ToInt32(gvTopluStok.GetRowCellValue(i, "Miktar")), j = 0; j < x; j++)
					{
						Sorgu.Parameters.Clear();
						Sorgu.CommandType = CommandType.StoredProcedure;
						Sorgu.CommandText = "p_StokBarkodKaydet";
						Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(gvTopluStok.GetRowCellValue(i, "StokID")));
						Sorgu.Parameters.AddWithValue("@SatirAciklama", Convert.ToString(gvTopluStok.GetRowCellValue(i, "BarkodAciklama")));
						Sorgu.Parameters.AddWithValue("@Genelaciklama", txtGenelAciklama.Text);
						Sorgu.Parameters.AddWithValue("@GuidID", GuidID);
						Sorgu.Parameters.AddWithValue("@UstID", null);
						Sorgu.Parameters.AddWithValue("@HareketID", null);
						Sorgu.ExecuteNonQuery();
					}
				}
				Transaction.Commit();
			}
			catch (Exception ex)
			{
				Transaction.Rollback();
				YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
			}
			finally
			{
				Sorgu.Transaction = null;
			}
		}
		return GuidID;
	}

	/// <summary>
	/// Opens the print preview for the current islem mode. Label modes first write a batch and
	/// preview it by GUID. List modes preview the filtered stock list, and the movement mode
	/// previews movements together with both totals grids. Any other islem leaves the DataSet empty
	/// and opens nothing.
	/// </summary>
	private void BtnOnizleme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		try
		{
			DataSet ds = new DataSet();
			switch (islem)
			{
			case StokListesiIslem.StokBarkodListesi:
			case StokListesiIslem.StokQRCodeListesi:
				// txtTopluStokSecimi chooses between all rows of gvTopluStok and the rows selected
				// in gvStoklar.
				if (txtTopluStokSecimi.Checked)
				{
					YKUtilss.HizliMenuOnizleme(TopluEtiketYazdir(), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
				}
				else
				{
					YKUtilss.HizliMenuOnizleme(EtiketYazdir(), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
				}
				break;
			case StokListesiIslem.StokListesi:
			case StokListesiIslem.StokAnalizListesi:
			case StokListesiIslem.StokBakiyeListesi:
			{
				DevExpress.Data.Linq.CriteriaToExpressionConverter converter = new DevExpress.Data.Linq.CriteriaToExpressionConverter();
				// The grid's active filter becomes a Where clause on dataSource.QueryableSource,
				// so the preview lists the same stocks the user sees.
				IQueryable query = DevExpress.Data.Linq.Helpers.CriteriaToQueryableExtender.AppendWhere(dataSource.QueryableSource, converter, gvStoklar.ActiveFilterCriteria);
				DataTable dt = BRIRODOR.SelveNia.IQueryableConvert<BRIRODOR.FuncClass.Stoklar>(query);
				DataView view = dt.DefaultView;
				// Sorting by StokIsim yields a new table through ToTable; the restriction below is
				// built from the unsorted dt, which holds the same StokID set.
				view.Sort = "StokIsim asc";
				ds.Tables.Add(view.ToTable());
				string kisit = BRIRODOR.SelveNia.KisitOlustur(dt, "StokID");
				YKUtilss.HizliMenuOnizlemeYeni(ds, kisit, DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", 1);
				break;
			}
			case StokListesiIslem.StokHareketleri:
			{
				// This local Sorgu is a DataTable that hides the command field inside this block,
				// which is why the preview call names this.Sorgu. Here the whole QueryableSource
				// is read, without the grid filter.
				DataTable Sorgu = BRIRODOR.SelveNia.IQueryableConvert<BRIRODOR.FuncClass.StokHareketleri>(dataSource.QueryableSource.AsQueryable());
				// A totals grid with no data source contributes an empty table, so the DataSet
				// always holds three tables; a data source of another type fails the cast and goes
				// to the catch.
				DataTable StokAltToplamlar = ((grToplamlar.DataSource != null) ? BRIRODOR.SelveNia.ListToDataTable((BindingList<BRIRODOR.Stok.StokToplamBakiye>)grToplamlar.DataSource, "AltToplamlar") : new DataTable());
				DataTable DevirStokAltToplamlar = ((grDevirToplamlari.DataSource != null) ? BRIRODOR.SelveNia.ListToDataTable((BindingList<BRIRODOR.Stok.StokToplamBakiye>)grDevirToplamlari.DataSource, "DevirAltToplamlar") : new DataTable());
				ds.Tables.Add(Sorgu);
				ds.Tables.Add(StokAltToplamlar);
				ds.Tables.Add(DevirStokAltToplamlar);
				// The table already added to ds is the one read above; the table returned by
				// StokHareketiBakiyeYukle is used only to build the StokHareketleriID restriction.
				Sorgu = StokHareketiBakiyeYukle(Sorgu);
				string kisit = BRIRODOR.SelveNia.KisitOlustur(Sorgu, "StokHareketleriID");
				YKUtilss.HizliMenuOnizlemeYeni(ds, kisit, DizaynKodu, false, this.Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", 1);
				break;
			}
			}
		}
		catch (Exception ex)
		{
			// Outside the case block, Sorgu once more names the command field.
			YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
		}
	}

	#endregion
}
}
