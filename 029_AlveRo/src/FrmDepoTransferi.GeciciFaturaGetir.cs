/*
 * Loads a stored invoice into the depot transfer form and provides the reset that returns the form
 * to an empty document. GeciciFaturaGetir runs its queries in a fixed order through the shared
 * Sorgu command: header fields into the text boxes, lines into dtKalemler bound to grKalemler,
 * serial or lot records into seriler, and finally a lookup of a record flagged Silindi = 1 with
 * the same document number and type. If that record exists and GeciciFaturayiGetir is set, its
 * serialized line and cash-movement tables replace the loaded rows. faturaAcilisi is true while
 * loading, and any exception resets it, clears the form through Temizle and logs the error.
 */
using MineTra;
using MineTra.Fatura;
using MineTra.Hata;
using MineTra.DrameRel;
using Stok = MineTra.Stok;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlveRo
{
    public partial class FrmDepoTransferi : Form
    {
        /// <summary>
        /// Fills the form from invoice FaturaID, or leaves it untouched apart from the flag when
        /// the header procedure returns no row; exceptions are logged and swallowed, so callers get
        /// no failure signal.
        /// </summary>
        public void GeciciFaturaGetir(int FaturaID)
        {
            try
            {
                #region FATURA SİPARİŞ ÜST BİLGİLERİ
                // Stays true for the whole load and is set back to false both after the normal
                // path and in the catch block, so a failed load cannot leave it set.
                faturaAcilisi = true;
                // Sorgu is reused for every query in this method, so parameters from an earlier
                // call are cleared before each new procedure is set up.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaUstBilgiGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                using (SqlDataReader sqldr = Sorgu.ExecuteReader())
                {
                    // Only the first header row is used; when none is returned, no lines, serials
                    // or draft are loaded and the toolbar buttons keep their previous state.
                    if (sqldr.Read())
                    {
                        Tag = -1;
                        var FaturaTipi = Convert.ToChar(sqldr["FaturaTipi"]);
                        var FaturaNo = Convert.ToString(sqldr["FaturaNo"]);
                        var AK = Convert.ToChar(sqldr["AK"]);
                        var FaturaTarihi = Convert.ToDateTime(sqldr["FaturaTarihi"]);
                        // The time is cut by fixed positions: characters 0–1 are hours, 3–4
                        // minutes and 6–7 seconds, so "14:05:09" becomes 14h 5m 9s. A value
                        // shorter than eight characters throws and ends in the catch block.
                        var FaturaSaati = new TimeSpan(Convert.ToInt32(Convert.ToString(sqldr["FaturaSaati"]).Substring(0, 2)), Convert.ToInt32(Convert.ToString(sqldr["FaturaSaati"]).Substring(3, 2)), Convert.ToInt32(Convert.ToString(sqldr["FaturaSaati"]).Substring(6, 2)));
                        var VadeGunu = Convert.ToInt32(sqldr["VadeGunu"]);
                        DateTime? VadeTarihi = null;
                        // A DBNull due date converts to an empty string, so VadeTarihi stays null
                        // instead of Convert.ToDateTime failing on it.
                        if (Convert.ToString(sqldr["VadeTarihi"]).Length > 0) VadeTarihi = Convert.ToDateTime(sqldr["VadeTarihi"]);
                        var GrupKod = Convert.ToString(sqldr["GrupKod"]);
                        var Muhasebelestirilmis = Convert.ToBoolean(sqldr["Muhasebelestirilmis"]);
                        var FaturasiKesilmis = Convert.ToBoolean(sqldr["FaturasiKesilmis"]);
                        var FaturasiIptal = Convert.ToBoolean(sqldr["FaturasiIptal"]);
                        var CariHareketineIslensin = Convert.ToBoolean(sqldr["CariHareketineIslensin"]);
                        var StokHareketineIslensin = Convert.ToBoolean(sqldr["StokHareketineIslensin"]);
                        var IskontoTutari = Convert.ToDecimal(sqldr["IskontoTutari"]);
                        var IskontoOrani = Convert.ToDecimal(sqldr["IskontoOrani"]);
                        var Dovizli = Convert.ToBoolean(sqldr["Dovizli"]);
                        var DovizBirim = Convert.ToString(sqldr["DovizBirim"]);
                        var DovizVarsayilanKur = Convert.ToDecimal(sqldr["DovizVarsayilanKur"]);
                        var Toplam = Convert.ToDecimal(sqldr["Toplam"]);
                        var AraToplam = Convert.ToDecimal(sqldr["AraToplam"]);
                        var SatirIskontosu = Convert.ToDecimal(sqldr["SatirIskontosu"]);
                        var HesaplananKdv = Convert.ToDecimal(sqldr["HesaplananKdv"]);
                        var AltIskonto = Convert.ToDecimal(sqldr["AltIskonto"]);
                        var TevkifatTutari = Convert.ToDecimal(sqldr["TevkifatTutari"]);
                        var ToplamIskonto = Convert.ToDecimal(sqldr["ToplamIskonto"]);
                        var OdenecekKdv = Convert.ToDecimal(sqldr["OdenecekKdv"]);
                        var GenelToplam = Convert.ToDecimal(sqldr["GenelToplam"]);
                        var Plasiyer = Convert.ToString(sqldr["Plasiyer"]);
                        var CariKodu = Convert.ToString(sqldr["CariKodu"]);
                        var CariIsim = Convert.ToString(sqldr["CariIsim"]);
                        var CariAdres = Convert.ToString(sqldr["CariAdres"]);
                        var CariVergiDairesi = Convert.ToString(sqldr["CariVergiDairesi"]);
                        var CariVergiNumarasi = Convert.ToString(sqldr["CariVergiNumarasi"]);
                        var CariTelefon = Convert.ToString(sqldr["CariTelefon"]);
                        var CariCepTelefonu = Convert.ToString(sqldr["CariCepTelefonu"]);
                        var CariIlce = Convert.ToString(sqldr["CariIlce"]);
                        var CariIl = Convert.ToString(sqldr["CariIl"]);
                        var CariUlke = Convert.ToString(sqldr["CariUlke"]);
                        var TeslimCariKodu = Convert.ToString(sqldr["TeslimCariKodu"]);
                        var TeslimCariIsim = Convert.ToString(sqldr["TeslimCariIsim"]);
                        var TeslimCariAdres = Convert.ToString(sqldr["TeslimCariAdres"]);
                        var TeslimCariIlce = Convert.ToString(sqldr["TeslimCariIlce"]);
                        var TeslimCariIl = Convert.ToString(sqldr["TeslimCariIl"]);
                        var TeslimCariUlke = Convert.ToString(sqldr["TeslimCariUlke"]);
                        var TeslimCariTelefon = Convert.ToString(sqldr["TeslimCariTelefon"]);
                        var TeslimCariCepTelefonu = Convert.ToString(sqldr["TeslimCariCepTelefonu"]);
                        var Aciklama1 = Convert.ToString(sqldr["Aciklama1"]);
                        var Aciklama2 = Convert.ToString(sqldr["Aciklama2"]);
                        var Aciklama3 = Convert.ToString(sqldr["Aciklama3"]);
                        var Aciklama4 = Convert.ToString(sqldr["Aciklama4"]);
                        var Aciklama5 = Convert.ToString(sqldr["Aciklama5"]);
                        var Aciklama6 = Convert.ToString(sqldr["Aciklama6"]);
                        // The header reader is closed here because the same command runs the
                        // following queries while still inside this using block.
                        sqldr.Close();

                        txtBelgeNo.Text = FaturaNo;
                        // The loaded document number is locked; Temizle makes it editable again.
                        txtBelgeNo.Properties.ReadOnly = true;
                        txtTarih.EditValue = FaturaTarihi;
                        txtSaat.EditValue = FaturaSaati;
                        txtToplam.Text = Convert.ToString(Toplam);
                        txtAraToplam.Text = Convert.ToString(AraToplam);
                        txtSatirIskontosu.Text = Convert.ToString(SatirIskontosu);
                        txtHesaplananKdv.Text = Convert.ToString(HesaplananKdv);
                        txtAltIskonto.Text = Convert.ToString(AltIskonto);
                        txtTevkifatTutari.Text = Convert.ToString(TevkifatTutari);
                        txtToplamIskonto.Text = Convert.ToString(ToplamIskonto);
                        txtOdenecekKdv.Text = Convert.ToString(OdenecekKdv);
                        txtTLGenelToplam.Text = Convert.ToString(GenelToplam);
                        txtAciklama1.Text = Aciklama1;
                        #endregion FATURA SİPARİŞ ÜST BİLGİLERİ
                        #region FATURA SİPARİŞ SATIRLARI
                        dtKalemler.Rows.Clear();
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_fat_FaturaSatirlariGetir";
                        Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (DataTable dt = new DataTable())
                        {
                            var sqlda = new SqlDataAdapter(Sorgu);
                            sqlda.Fill(dt);
                            // A copy is kept because dt is disposed when the using block ends,
                            // while dtKalemler stays bound to the grid.
                            dtKalemler = dt.Copy();

                            // Adds a column that the lines procedure does not return, so the grid
                            // table has it for every loaded line.
                            dtKalemler.Columns.Add("DepoTransferKodu", typeof(string));

                            // Lines without a StokID get a lookup row carrying only their name, so
                            // the stock lookup editor still has an entry for that text.
                            foreach (DataRow dr in dtKalemler.Select(" StokID IS NULL "))
                            {
                                var yeniDr = ((DataTable)rpsStoklar.DataSource).NewRow();
                                yeniDr["StokIsim"] = Convert.ToString(dr["StokIsim"]);
                                ((DataTable)rpsStoklar.DataSource).Rows.Add(yeniDr);
                            }

                            foreach (DataRow drKalem in dtKalemler.Rows)
                            {
                                // Single quotes are doubled for the DataTable filter syntax, so
                                // code O'K is searched as 'O''K'. When no row in rpsDtStoklar has
                                // the code, a row with code and name is added to the editor's data
                                // source.
                                DataRow[] dr = rpsDtStoklar.Select(" StokKod = '" + Convert.ToString(drKalem["StokKod"]).Replace("'", "''") + "' ");
                                if (dr.Count() == 0)
                                {
                                    var yeniDr = ((DataTable)rpsStoklar.DataSource).NewRow();
                                    yeniDr["StokKod"] = Convert.ToString(drKalem["StokKod"]);
                                    yeniDr["StokIsim"] = Convert.ToString(drKalem["StokIsim"]);
                                    ((DataTable)rpsStoklar.DataSource).Rows.Add(yeniDr);
                                }
                            }
                        }

                        grKalemler.DataSource = dtKalemler;
                        // Totals are recomputed from the bound lines, and the resulting grand
                        // total text is then kept in the Tag of txtTLGenelToplam.
                        AltToplamlariHesapla();
                        txtTLGenelToplam.Tag = txtTLGenelToplam.Text;
                        #endregion FATURA SİPARİŞ SATIRLARI
                        #region SERİ/LOT/PARTI NO
                        // The serial list is rebuilt from scratch, so serials from a previously
                        // opened document do not carry over.
                        seriler.Clear();
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_SerileriGetir";
                        Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                        using (DataTable dt = new DataTable())
                        {
                            var sqlda = new SqlDataAdapter(Sorgu);
                            sqlda.Fill(dt);
                            foreach (DataRow dr in dt.Rows)
                            {
                                var serino1 = new Stok.StokSeri();
                                serino1.Aciklama1 = Convert.ToString(dr["Aciklama1"]);
                                serino1.Aciklama2 = Convert.ToString(dr["Aciklama2"]);
                                serino1.Aciklama3 = Convert.ToString(dr["Aciklama3"]);
                                serino1.Aciklama4 = Convert.ToString(dr["Aciklama4"]);
                                serino1.Birim = Convert.ToString(dr["Birim"]);
                                serino1.GC = Convert.ToChar(dr["GC"]);
                                // GuidID is a new GUID on every load, so the same stored serial
                                // gets a different GuidID each time the invoice is opened.
                                serino1.GuidID = Convert.ToString(Guid.NewGuid());
                                serino1.ID = Convert.ToInt32(dr["ID"]);
                                serino1.Miktar = Convert.ToDecimal(dr["Miktar"]);
                                serino1.SeriNo = Convert.ToString(dr["SeriNo"]);
                                // Every loaded serial starts with Silindi false.
                                serino1.Silindi = false;
                                serino1.StokKod = Convert.ToString(dr["StokKod"]);
                                seriler.Add(serino1);
                            }
                        }
                        #endregion SERİ/LOT/PARTI NO
                        #region GEÇİCİ FATURA DOLDURMA
                        // "-1" stands for no matching draft and is replaced with the draft's
                        // FaturaID when one is found.
                        GeciciID = "-1";
                        Sorgu.CommandType = CommandType.Text;
                        // Looks for a record flagged Silindi = 1 with the same type and document
                        // number, reading its serialized line and cash tables.
                        Sorgu.CommandText = "Select dtKalemler,dtFaturaKapali,FaturaID From Fatura F(NOLOCK) Where Silindi = 1 and FaturaTuru = @FaturaTuru and FaturaNo = @FaturaNo";
                        // Only the depot transfer operation adds the @FaturaTuru parameter, with
                        // the value "DT".
                        switch (fatIslem)
                        {
                            case FatIslem.DepoTransfer:
                                Sorgu.Parameters.AddWithValue("@FaturaTuru", "DT");
                                break;
                        }
                        // The number comes from txtBelgeNo, which was filled from the header row
                        // above.
                        Sorgu.Parameters.AddWithValue("@FaturaNo", txtBelgeNo.Text);
                        using (SqlDataReader sqldrGecici = Sorgu.ExecuteReader())
                        {
                            if (sqldrGecici.Read())
                            {
                                GeciciID = Convert.ToString(sqldrGecici["FaturaID"]);
                                // Without this flag only GeciciID is recorded and the lines loaded
                                // from the procedure stay in place.
                                if (GeciciFaturayiGetir)
                                {
                                    // Both columns are read as byte arrays and turned back into
                                    // DataTables by Yardimci.DTDeserialize.
                                    var dtKalemlerByte = (byte[])sqldrGecici["dtKalemler"];
                                    var dtKasaHareketleriByte = (byte[])sqldrGecici["dtFaturaKapali"];
                                    var dtKalemler1 = Yardimci.DTDeserialize(dtKalemlerByte);
                                    var dtKasaHareketleri1 = Yardimci.DTDeserialize(dtKasaHareketleriByte);
                                    sqldrGecici.Close();
                                    dtKalemler.Rows.Clear();
                                    dtKasaHareketleri.Rows.Clear();

                                    // Rows are copied column by column into the existing tables
                                    // instead of replacing them, so dtKalemler keeps its schema
                                    // and grid binding. Every draft column must exist in the
                                    // target table, otherwise the indexer throws and the catch
                                    // block clears the form.
                                    foreach (DataRow drKalem1 in dtKalemler1.Rows)
                                    {
                                        var newDrKalem = dtKalemler.NewRow();
                                        foreach (DataColumn column in dtKalemler1.Columns)
                                        {
                                            newDrKalem[column.ColumnName] = drKalem1[column.ColumnName];
                                        }
                                        dtKalemler.Rows.Add(newDrKalem);
                                    }

                                    foreach (DataRow drKasaHareketleri in dtKasaHareketleri1.Rows)
                                    {
                                        var newDrKasaHalareketleri = dtKasaHareketleri.NewRow();
                                        foreach (DataColumn column in dtKasaHareketleri1.Columns)
                                        {
                                            newDrKasaHalareketleri[column.ColumnName] = drKasaHareketleri[column.ColumnName];
                                        }
                                        dtKasaHareketleri.Rows.Add(newDrKasaHalareketleri);
                                    }

                                    // Totals are recomputed from the draft lines, while the grand
                                    // total Tag keeps the figure computed from the stored lines.
                                    AltToplamlariHesapla();

                                    switch (fatIslem)
                                    {
                                        case FatIslem.DepoTransfer:
                                            // The title marks the form as holding a document that
                                            // has not been saved.
                                            Text = "Depo Transferi (Kaydedilmemiş Belge)";
                                            break;
                                    }

                                    // The change handler is called directly with null sender and
                                    // arguments to put the form in its modified state after the
                                    // draft is loaded.
                                    DegisiklikYapildi(null, null);
                                }
                            }
                        }
                        #endregion GEÇİCİ FATURA DOLDURMA
                        // Reached only when a header row was found: saving is disabled and adding
                        // and deleting are enabled.
                        ykIslem1.btnKaydet.Enabled = false;
                        ykIslem1.btnEkle.Enabled = ykIslem1.btnSil.Enabled = true;
                    }
                }
                faturaAcilisi = false;
            }
            catch (Exception hata)
            {
                // The flag is reset before Temizle runs, and the error is logged with the command,
                // a timestamp, the form's ToString, the method name, the product version, the
                // message and the full exception text.
                faturaAcilisi = false;
                Temizle();
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        /// <summary>
        /// Returns the form to an empty new document: identifiers back to "-1", removed-record list
        /// and counters reset, fields cleared, tables emptied and the grid unbound.
        /// </summary>
        public void Temizle()
        {
            Tag = -1;
            GeciciID = "-1";
            GercekSirasi = 0;
            silinenKayitlar.Clear();
            txtBelgeNo.Text = "";
            txtBelgeNo.Properties.ReadOnly = false;
            txtTarih.DateTime = DateTime.Now;
            // Hour and minute are joined without zero padding, so 9:05 is shown as "9:5".
            txtSaat.Text = DateTime.Now.Hour + ":" + DateTime.Now.Minute;
            txtAciklama1.Text = "";
            txtToplam.Text = txtAraToplam.Text = txtSatirIskontosu.Text = txtHesaplananKdv.Text = txtAltIskonto.Text = txtTevkifatTutari.Text =
            txtToplamIskonto.Text = txtOdenecekKdv.Text = txtTLGenelToplam.Text = "0";
            dtKalemler.Rows.Clear();
            // The grid is unbound after the line table is emptied, and YeniSatirEkle is called
            // only after every table and list has been cleared.
            grKalemler.DataSource = null;
            dtKasaHareketleri.Rows.Clear();
            seriler.Clear();
            YeniSatirEkle();
        }
    }
}
