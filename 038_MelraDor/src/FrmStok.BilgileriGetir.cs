/*
 * Loads a stock card from SQL Server into this form's editors and grids, and handles record
 * navigation, barcode generation and the first group-code lookup. Every method reuses the one
 * shared command Sorgu, clearing its parameters and resetting CommandText and CommandType before
 * each query. Each reader must be closed before the next method runs on the same command.
 * StokGenelBilgileriGetir is the hub: the next and previous buttons find an adjacent ID and pass
 * it in, and it fills the header fields, closes its reader, then calls the detail loaders one
 * after another. The ID of the loaded record is kept in txtStokKodu.Tag and read back by
 * navigation and barcode generation.
 */
using JalmeDex;
using NorreMex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelraDor
{
    public partial class FrmStok : Form
    {
        /// <summary>
        /// Asks the p_StokBarkodUret procedure for a barcode, sending the current barcode text,
        /// barcode type and record ID, and writes the scalar result back into txtBarkod.
        /// Convert.ToString turns a null or DBNull result into an empty string, so a procedure that
        /// returns nothing clears the box.
        /// </summary>
        private void BarkodKodunuOtomatikVer()
        {

            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokBarkodUret";
                Sorgu.Parameters.AddWithValue("@Barkod", txtBarkod.Text);
                Sorgu.Parameters.AddWithValue("@BarkodTipi", txtBarkodTipi.Text);
                // A Tag of "-1" is sent as the literal -1, and any other Tag is parsed as an int.
                if (txtStokKodu.Tag.ToString() == "-1")
                {
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                }
                else
                {
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                }
                txtBarkod.Text = Convert.ToString(Sorgu.ExecuteScalar());

            }
            catch (Exception ex)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Moves to the next stock by ID order, skipping rows where Silindi or Hizmet is set.
        /// </summary>
        private void btnIleri_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                // Ascending order with "greater than @ID" makes the first row the smallest higher
                // ID. For example, with current ID 12 and stored IDs 10, 15 and 20, it returns 15.
                // NOLOCK lets the read proceed without waiting on locks, so uncommitted rows can
                // be seen.
                Sorgu.CommandText = "Select S.StokID From Stoklar S(NOLOCK) Where S.Silindi = 0 and Hizmet = 0 and S.StokID > @ID Order by S.StokID asc";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                Sorgu.CommandType = System.Data.CommandType.Text;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first row is used. If there is no higher ID, nothing happens and
                    // the current record stays on screen.
                    if (dr.Read())
                    {
                        int i = Convert.ToInt32(dr["StokID"]);
                        // The reader is closed before loading because StokGenelBilgileriGetir runs
                        // new readers on the same command, and a connection normally allows only
                        // one open reader. The later dispose by using on an already closed reader
                        // is harmless.
                        dr.Close();
                        StokGenelBilgileriGetir(i);
                    }
                }

            }
            catch (Exception ex)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void btnGeri_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "Select S.StokID From Stoklar S(NOLOCK) Where S.Silindi = 0 and Hizmet = 0 and S.StokID < @ID Order by S.StokID desc";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                Sorgu.CommandType = System.Data.CommandType.Text;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int i = Convert.ToInt32(dr["StokID"]);
                        dr.Close();
                        StokGenelBilgileriGetir(i);
                    }
                }
            }
            catch (Exception ex)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Runs the save handler directly with a null EventArgs, then reads kayitIslemi to learn
        /// whether the save succeeded.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            btnKaydet_Click(btnKaydet, null);
            // Only after a successful save is the flag reset and the form cleared and sent back to
            // the first tab. Resetting the flag stops a later call from acting on a stale true.
            // After a failed save the entered data stays on screen.
            if (kayitIslemi)
            {
                kayitIslemi = false;
                Temizle();
                OzelAlanBilgileriniTemizle();
                xtraTabControl1.SelectedTabPageIndex = 0;
            }
        }
        /// <summary>
        /// Change handler that turns the form and the Save button back on, unless kapat is set.
        /// </summary>
        private void DegisiklikYapildiKontrolu(object sender, EventArgs e)
        {
            if (!kapat)
            {
                this.Enabled = true;
                btnKaydet.Enabled = true;
            }
        }

        /// <summary>
        /// Loads one stock by ID through p_StokGetir. If a row is found it fills the header
        /// editors, sets the tab states, then calls the detail loaders. If no row is found, only
        /// the stock-code button is re-enabled and the current screen is left untouched.
        /// </summary>
        public void StokGenelBilgileriGetir(int ID)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {

                        // Clearing first matters because many assignments below are conditional.
                        // When an ID column is null, its box is not written and keeps whatever
                        // Temizle left there.
                        Temizle();
                        txtKaloriDeg.Text = Convert.ToString(dr["KaloriDegeri"]);
                        txtAlerjenUyarisi.Text = Convert.ToString(dr["AlerjenUyarisi"]);
                        txtPisirilmeSuresi.Text = Convert.ToString(dr["PisirilmeSuresi"]);
                        btnEditUretimYeri.Text = Convert.ToString(dr["UretimYeriAdi"]);
                        // A null production-place ID is stored as -1 in the Tag, and a null
                        // YerliUretim is read as unchecked.
                        btnEditUretimYeri.Tag = Convert.ToInt32(dr["UretimYeriID"] == DBNull.Value ? -1 : dr["UretimYeriID"]);
                        chYerliUretim.Checked = Convert.ToBoolean(dr["YerliUretim"] == DBNull.Value ? false : dr["YerliUretim"]);
                        txtStokKodu.Tag = Convert.ToInt32(dr["StokID"]);
                        txtAnaStokKod.Text = Convert.ToString(dr["AnaStokKod"]);
                        txtAnaStokKod.Tag = Convert.ToInt32(dr["AnaStokID"]);
                        // The Durumu bit maps true to "Aktif" and false to "Pasif".
                        cbDurum.Text = Convert.ToBoolean(dr["Durumu"]) ? "Aktif" : "Pasif";
                        dtKayitTarihi.DateTime = Convert.ToDateTime(dr["KayitTarihi"]);
                        txtStokKodu.Text = Convert.ToString(dr["StokKod"]);
                        txtStokKodu.Properties.ReadOnly = true;
                        txtStokIsmi.Text = Convert.ToString(dr["StokIsim"]);

                        // The caption is cut to the first 50 characters, and line breaks are
                        // replaced by spaces after the cut. A 60-character code shows its first 50
                        // characters. A code of exactly 50 characters takes the Substring branch
                        // but stays whole.
                        if (Convert.ToString(dr["StokKod"]).Length >= 50)
                            lbStokKodu.Caption = "Stok Kodu : " + Convert.ToString(dr["StokKod"]).Substring(0, 50).Replace("\n", " ");
                        else
                            lbStokKodu.Caption = "Stok Kodu : " + Convert.ToString(dr["StokKod"]).Replace("\n", " ");

                        if (Convert.ToString(dr["StokIsim"]).Length >= 50)
                            lbStokAdi.Caption = "Stok Adı : " + Convert.ToString(dr["StokIsim"]).Substring(0, 50).Replace("\n", " ");
                        else
                            lbStokAdi.Caption = "Stok Adı : " + Convert.ToString(dr["StokIsim"]).Replace("\n", " ");


                        txtBarkod.Text = Convert.ToString(dr["Barkod"]);
                        txtOlcuBirimi.Text = Convert.ToString(dr["OlcuBirimi"]);
                        txtOlcuBirimKodu.Text = Convert.ToString(dr["GlobalOlcuBirimKodu"]);
                        txtIstisnaKodu.Text = Convert.ToString(dr["IstisnaKodu"]);
                        txtIstisnaAdi.Text = Convert.ToString(dr["IstisnaAciklama"]);
                        txtTevkifatKodu.Text = Convert.ToString(dr["TevkifatKodu"]);
                        txtOTVKodu.Text = Convert.ToString(dr["OTVKodu"]);
                        txtOIVKodu.Text = Convert.ToString(dr["OIVKodu"]);
                        // Convert.ToString returns an empty string for DBNull, so a length above
                        // zero means the ID column is not null. Only then are the code text and,
                        // for the depot, the ID Tag filled.
                        if (Convert.ToString(dr["DepoID"]).Length > 0)
                        {
                            txtDepo.Text = Convert.ToString(dr["DepoKod"]);
                            txtDepo.Tag = Convert.ToInt32(dr["DepoID"]);
                        }
                        if (Convert.ToString(dr["GrupKodu1ID"]).Length > 0)
                            txtGrupKodu1.Text = Convert.ToString(dr["GrupKod1"]);
                        if (Convert.ToString(dr["GrupKodu2ID"]).Length > 0)
                            txtGrupKodu2.Text = Convert.ToString(dr["GrupKod2"]);
                        if (Convert.ToString(dr["GrupKodu3ID"]).Length > 0)
                            txtGrupKodu3.Text = Convert.ToString(dr["GrupKod3"]);
                        if (Convert.ToString(dr["GrupKodu4ID"]).Length > 0)
                            txtGrupKodu4.Text = Convert.ToString(dr["GrupKod4"]);
                        if (Convert.ToString(dr["GrupKodu5ID"]).Length > 0)
                            txtGrupKodu5.Text = Convert.ToString(dr["GrupKod5"]);
                        if (Convert.ToString(dr["GrupKodu6ID"]).Length > 0)
                            txtGrupKodu6.Text = Convert.ToString(dr["GrupKod6"]);
                        // These tax fields pass through Convert.ToInt32 before display. If the
                        // column holds a fraction, it is rounded to the nearest whole number with
                        // halves going to the even value, so 8.5 shows as 8 and 9.5 as 10.
                        txtKdvAlis.Text = Convert.ToString(Convert.ToInt32(dr["KdvAlis"]));
                        txtKdvSatis.Text = Convert.ToString(Convert.ToInt32(dr["KdvSatis"]));
                        txtOtv.Text = Convert.ToString(Convert.ToInt32(dr["Otv"]));
                        txtOtvFiyat.Text = Convert.ToString(Convert.ToInt32(dr["OtvFiyat"]));
                        txtOiv.Text = Convert.ToString(Convert.ToInt32(dr["Oiv"]));
                        txtTevkifatPayy.Text = Convert.ToString(Convert.ToInt32(dr["TevkifatPay"]));
                        txtTevkifatPayda.Text = Convert.ToString(Convert.ToInt32(dr["TevkifatPayda"]));
                        txtUreticiKodu.Text = Convert.ToString(dr["UreticiKodu"]);
                        txtAciklama1.Text = Convert.ToString(dr["Aciklama1"]);
                        txtAciklama2.Text = Convert.ToString(dr["Aciklama2"]);
                        txtAciklama3.Text = Convert.ToString(dr["Aciklama3"]);
                        txtAciklama4.Text = Convert.ToString(dr["Aciklama4"]);
                        txtGTIPNo.Text = Convert.ToString(dr["GTIPNo"]);
                        txtOzgulKutle.Text = Convert.ToString(dr["OzgulKutle"]);
                        if (Convert.ToString(dr["MarkaID"]).Length > 0)
                            txtMarka.Text = Convert.ToString(dr["Marka"]);
                        if (Convert.ToString(dr["ModelID"]).Length > 0)
                            txtModel.Text = Convert.ToString(dr["Model"]);
                        if (Convert.ToString(dr["BedenID"]).Length > 0)
                            txtBeden.Text = Convert.ToString(dr["Beden"]);
                        if (Convert.ToString(dr["KaliteID"]).Length > 0)
                            txtKalite.Text = Convert.ToString(dr["Kalite"]);
                        if (Convert.ToString(dr["RenkID"]).Length > 0)
                            txtRenk.Text = Convert.ToString(dr["Renk"]);
                        if (Convert.ToString(dr["UreticiFirmaID"]).Length > 0)
                            txtUreticiFirma.Text = Convert.ToString(dr["CariKod"]);
                        txtTeraziUrunu.Checked = Convert.ToBoolean(dr["TeraziUrunu"]);
                        // The raw column value is assigned, so a database null reaches the editor
                        // as DBNull.Value.
                        txtVarsayilanDepo.EditValue = dr["VarsayilanDepo"];

                        // Kept in a form field for use outside this method.
                        BoyutGrupKodu = Convert.ToString(dr["BoyutGrupKodu"]);   //Boyut Bilgileri



                        // ModelDataTable holds a serialized DataTable as bytes. When present, it
                        // is deserialized and shown in the model grid. When null, the grid is not
                        // reloaded here.
                        if (dr["ModelDataTable"] != DBNull.Value)
                        {
                            var b = (byte[])dr["ModelDataTable"];

                            ModelKartListesiYukle(MineTra.DrameRel.Yardimci.DTDeserialize(b));
                        }
                        txtModelFiyatTipi.SelectedIndex = Convert.ToInt32(dr["FiyatTipi"]);
                        // An AnaStokID above -1 marks a record linked to a parent stock. Its model
                        // tab is shown but disabled, its code and name are locked, and its price
                        // tab is disabled when the price type index is 1. For other index values,
                        // PageEnabled on the price tab is left as it was.
                        if (Convert.ToInt32(txtAnaStokKod.Tag) > -1)
                        {
                            tabModelKarti.PageVisible = true;
                            tabModelKarti.PageEnabled = false;
                            txtStokKodu.Enabled = false;
                            txtStokIsmi.Enabled = false;

                            if (txtModelFiyatTipi.SelectedIndex == 1)
                                tabFiyatlar.PageEnabled = false;
                        }
                        else
                        {
                            // For a record without a parent, code and name stay editable. With
                            // model data and price type index 0, the price tab is disabled. With
                            // no model data, the price tab is always enabled. In the remaining
                            // case, the tab keeps its previous state.
                            tabModelKarti.PageVisible = true;
                            txtStokKodu.Enabled = true;
                            txtStokIsmi.Enabled = true;
                            if (dr["ModelDataTable"] != DBNull.Value)
                            {
                                if (txtModelFiyatTipi.SelectedIndex == 0)
                                    tabFiyatlar.PageEnabled = false;
                            }
                            else
                            {
                                tabFiyatlar.PageEnabled = true;
                            }
                        }
                        // The reader must be closed here because every loader below runs its own
                        // reader on Sorgu. These loaders have no try of their own, so the first
                        // one that throws lands in the catch below and skips the rest, including
                        // the Save button reset.
                        dr.Close();
                        StokEkBilgilerGetir(ID);
                        StokBirimleriGetir(ID);
                        StokFiyatlariGetir(ID);
                        StokTedarikcileriGetir(ID);
                        OzelAlanBilgileriniTemizle();
                        OzelAlanBilgileriniGetir(ID);
                        Bakiyeler(ID);
                        // Documents are loaded only when their tab is already selected.
                        if (xtraTabControl1.SelectedTabPage == tabResimBelge)
                            StokBelgeleriGetir(ID);
                        // Save is turned off as the last step, after all fields have been written,
                        // so the freshly loaded record starts unchanged.
                        btnKaydet.Enabled = false;
                        txtStokKodu.Properties.Buttons[0].Enabled = false;
                    }
                    else
                    {
                        txtStokKodu.Properties.Buttons[0].Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Binds the deserialized model table to the model grid and keeps a reference in
        /// dynamicTable.
        /// </summary>
        private void ModelKartListesiYukle(DataTable dt)
        {
            dynamicTable = dt;
            grModelKartlari.DataSource = dt;
            int i = -1;
            // String columns get increasing sort indexes in column order. For example, with
            // columns Renk (string), Adet (int) and Beden (string), Renk sorts first (0) and Beden
            // second (1). Any column whose field name ends in "_Id" is hidden, whatever its type.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in ((DevExpress.XtraGrid.Views.Base.ColumnView)grModelKartlari.Views[0]).Columns)
            {
                if (item.ColumnType == typeof(string))
                    item.SortIndex = ++i;
                if (item.FieldName.EndsWith("_Id"))
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills the balance grid with code, name and dbo.StokBakiye for the stock. When the Seri
        /// licence flag is on, it also fills a per-serial balance grid. With that flag off,
        /// grSeriBakiye is not refreshed and keeps its previous rows.
        /// </summary>
        private void Bakiyeler(int ID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = "select StokKod,StokIsim,dbo.StokBakiye(@StokID) Bakiye from Stoklar Where StokID = @StokID";
            Sorgu.Parameters.AddWithValue("@StokID", ID);
            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
            DataTable dt = new DataTable();
            da.Fill(dt);
            grBakiye.DataSource = dt;
            gvBakiye.BestFitColumns();
            if (yetki.Lisans.Seri)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                // Rows with GC = 'C' count as negative quantities and all others as positive.
                // Totals are grouped by depot and serial number, rounded to two decimals, and kept
                // only when above zero. For example, serial S in depot D1 with 5 in and 2 out
                // shows 3.00, while 2 in and 2 out is dropped. Blank serials are excluded, and the
                // left join with ISNULL shows serials without a depot as empty strings.
                Sorgu.CommandText = "select \r\n        ISNULL(D.DepoKod,'') DepoKod,ISNULL(D.DepoIsim,'') DepoIsim,SeriNo,CAST(SUM((CASE WHEN GC = 'C' THEN -1 * Miktar ELSE Miktar END)) as DECIMAL(18,2)) Bakiye ,\r\n        MAX(Aciklama1) Aciklama1,\r\n        MAX(Aciklama2) Aciklama2,\r\n        MAX(Aciklama3) Aciklama3,\r\n        MAX(Aciklama4) Aciklama4\r\n        from StokSeri S(NOLOCK) \r\n        Left Join Depolar D(NOLOCK)\r\n        ON S.DepoID = D.DepoID\r\n        Where   S.Silindi = 0 and\r\n        S.StokID IN (@StokID)\r\n        and RTRIM(SeriNo) <> ''\r\n        Group By D.DepoKod,D.DepoIsim,SeriNo\r\n        having CAST(SUM((CASE WHEN GC = 'C' THEN -1 * Miktar ELSE Miktar END)) as DECIMAL(18,2)) > 0";
                Sorgu.Parameters.AddWithValue("@StokID", ID);
                SqlDataAdapter da2 = new SqlDataAdapter(Sorgu);
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);
                grSeriBakiye.DataSource = dt2;
                gvSeriBakiye.BestFitColumns();
                // Without the Depo licence flag, the depot code and name columns are hidden, but
                // their data is still loaded.
                if (!yetki.Lisans.Depo)
                {
                    gvSeriBakiye.Columns["DepoKod"].Visible = false;
                    gvSeriBakiye.Columns["DepoIsim"].Visible = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the belgeler table from p_StokBelgeleriGetir, converting text columns to
        /// strings and copying Belge as its raw value. Unlike the unit and price loaders, it sets
        /// no DataSource.
        /// </summary>
        private void StokBelgeleriGetir(int ID)
        {
            belgeler.Rows.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokBelgeleriGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    DataRow row = belgeler.NewRow();
                    row["BelgeID"] = Convert.ToString(dr["BelgeID"]);
                    row["BelgeIsmi"] = Convert.ToString(dr["BelgeIsmi"]);
                    row["Aciklama"] = Convert.ToString(dr["Aciklama"]);
                    row["BelgeTuru"] = Convert.ToString(dr["BelgeTuru"]);
                    row["Belge"] = dr["Belge"];
                    row["ID"] = Convert.ToString(dr["ID"]);
                    // Each row gets constant "Kaydet" and "Sil" text in its action columns.
                    row["Kaydet"] = "Kaydet";
                    row["Sil"] = "Sil";
                    belgeler.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Rebuilds the tedatikciler table from p_StokTedarikcileriGetir, with every column stored
        /// as a string plus the constant "Sil" text. Clearing the table first keeps rows from a
        /// previously shown stock from mixing in.
        /// </summary>
        private void StokTedarikcileriGetir(int ID)
        {
            tedatikciler.Rows.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokTedarikcileriGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    DataRow row = tedatikciler.NewRow();
                    row["StokTedarikciID"] = Convert.ToString(dr["StokTedarikciID"]);
                    row["StokID"] = Convert.ToString(dr["StokID"]);
                    row["TedarikGunu"] = Convert.ToString(dr["TedarikGunu"]);
                    row["CariKodu"] = Convert.ToString(dr["CariKodu"]);
                    row["CariIsmi"] = Convert.ToString(dr["CariIsmi"]);
                    row["Sil"] = "Sil";
                    tedatikciler.Rows.Add(row);
                }

            }
        }
        /// <summary>
        /// Runs p_StokFiyatlariniGetir twice on the shared command, first with Tip 'A' for purchase
        /// prices and then with 'S' for sale prices. Each result fills its own table and grid.
        /// </summary>
        private void StokFiyatlariGetir(int ID)
        {

            fiyatlarAlis.Rows.Clear();
            // The KaynakTuru picker is rebuilt from the purchase rows only, one item per row. For
            // example, rows with Sira 1 and 2 give "Alış Fiyat :1" and "Alış Fiyat :2".
            rpsKaynakTuru.Items.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokFiyatlariniGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.Parameters.AddWithValue("@Tip", 'A');
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    rpsKaynakTuru.Items.Add("Alış Fiyat :" + Convert.ToString(dr["Sira"]));
                    DataRow row = fiyatlarAlis.NewRow();
                    row["StokFiyatID"] = Convert.ToString(dr["StokFiyatID"]);
                    row["StokID"] = Convert.ToString(dr["StokID"]);
                    row["Sira"] = Convert.ToString(dr["Sira"]);
                    // The currency code is filled only when DovizID is not null. Otherwise the
                    // row's DovizKod keeps its default.
                    if (Convert.ToString(dr["DovizID"]).Length > 0)
                        row["DovizKod"] = Convert.ToString(dr["DovizKod"]);
                    row["Fiyat"] = Convert.ToString(dr["Fiyat"]);
                    row["BirimKodu"] = Convert.ToString(dr["BirimKodu"]);
                    row["BirimAdi"] = Convert.ToString(dr["BirimAdi"]);
                    row["Tip"] = Convert.ToString(dr["Tip"]);
                    row["KaynakTuru"] = Convert.ToString(dr["KaynakTuru"]);
                    row["KarMarji"] = Convert.ToString(dr["KarMarji"]);
                    row["Tutar"] = Convert.ToString(dr["Tutar"]);
                    row["Sil"] = "Sil";
                    fiyatlarAlis.Rows.Add(row);
                }
            }

            grAlisFiyatlari.DataSource = fiyatlarAlis;

            // The sale pass starts by clearing parameters again, because the purchase pass left
            // @ID and @Tip on the command.
            fiyatlarSatis.Rows.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokFiyatlariniGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.Parameters.AddWithValue("@Tip", 'S');
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    DataRow row = fiyatlarSatis.NewRow();
                    row["StokFiyatID"] = Convert.ToString(dr["StokFiyatID"]);
                    row["StokID"] = Convert.ToString(dr["StokID"]);
                    row["Sira"] = Convert.ToString(dr["Sira"]);
                    if (Convert.ToString(dr["DovizID"]).Length > 0)
                        row["DovizKod"] = Convert.ToString(dr["DovizKod"]);
                    row["Fiyat"] = Convert.ToString(dr["Fiyat"]);
                    row["BirimKodu"] = Convert.ToString(dr["BirimKodu"]);
                    row["BirimAdi"] = Convert.ToString(dr["BirimAdi"]);
                    row["Tip"] = Convert.ToString(dr["Tip"]);
                    // Sale rows show their price source with an "Alış Fiyat : " prefix in front of
                    // the stored KaynakTuru value.
                    row["KaynakTuru"] = "Alış Fiyat : " + Convert.ToString(dr["KaynakTuru"]);
                    row["KarMarji"] = Convert.ToString(dr["KarMarji"]);
                    row["Tutar"] = Convert.ToString(dr["Tutar"]);
                    row["Sil"] = "Sil";
                    fiyatlarSatis.Rows.Add(row);
                }
            }
            grSatisFiyatlar.DataSource = fiyatlarSatis;
        }
        /// <summary>
        /// Runs p_StokGetir again and fills the discount, limit, warning and serial-number
        /// settings. Because of the while loop, each returned row overwrites the boxes, so the last
        /// row wins. Decimal values are turned into text with the current culture. A null
        /// PlasiyerOrani shows as 0.
        /// </summary>
        private void StokEkBilgilerGetir(int ID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    txtAlisIskonto1.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoAlis1"]));
                    txtAlisIskonto2.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoAlis2"]));
                    txtAlisIskonto3.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoAlis3"]));
                    txtAlisIskonto4.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoAlis4"]));
                    txtSatisIskonto1.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoSatis1"]));
                    txtSatisIskonto2.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoSatis2"]));
                    txtSatisIskonto3.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoSatis3"]));
                    txtSatisIskonto4.Text = Convert.ToString(Convert.ToDecimal(dr["IskontoSatis4"]));
                    txtMinFiyat.Text = Convert.ToString(Convert.ToDecimal(dr["MinFiyat"]));
                    txtVadeGunu.Text = Convert.ToString(Convert.ToInt32(dr["VadeGunu"]));
                    txtMinimumStok.Text = Convert.ToString(Convert.ToDecimal(dr["MinimumStok"]));
                    txtMaximumStok.Text = Convert.ToString(Convert.ToDecimal(dr["MaxsimumStok"]));
                    cbLimitUyarisi.Checked = Convert.ToBoolean(dr["LimitUyarisi"]);
                    cbLimitDisindaIslemiDurdur.Checked = Convert.ToBoolean(dr["LimitDisindaIslemiDurdur"]);
                    cbEksiBakiyeUyarisi.Checked = Convert.ToBoolean(dr["EksiBakiyeUyarisi"]);
                    cbEksiBAkiyedeIslemiDurdur.Checked = Convert.ToBoolean(dr["EksiBakiyedeIslemiDurdur"]);
                    cbStokKilitle.Checked = Convert.ToBoolean(dr["StokKilitle"]);
                    cbGiristeSeriKullan.Checked = Convert.ToBoolean(dr["GiristeSeriKullan"]);
                    cbCikistaSeriKullan.Checked = Convert.ToBoolean(dr["CikistaSeriKullan"]);
                    txtSeriOndeger.Text = Convert.ToString(dr["SeriOnDeger"]);
                    txtPlasiyerOrani.EditValue = Convert.ToInt32(dr["PlasiyerOrani"] == DBNull.Value ? 0 : dr["PlasiyerOrani"]);
                }
            }
        }
        /// <summary>
        /// Rebuilds the birimler table from p_StokBirimGetir. Pay, Payda and the size and weight
        /// columns are kept as decimals and the rest as strings, then the table is bound to
        /// grBirimler.
        /// </summary>
        private void StokBirimleriGetir(int ID)
        {
            birimler.Rows.Clear();
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokBirimGetir";
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    DataRow row = birimler.NewRow();
                    row["StokBirimID"] = Convert.ToString(dr["StokBirimID"]);
                    row["StokID"] = Convert.ToString(dr["StokID"]);
                    row["BirimKodu"] = Convert.ToString(dr["BirimKodu"]);
                    row["BirimAdi"] = Convert.ToString(dr["BirimAdi"]);
                    row["Pay"] = Convert.ToDecimal(dr["Pay"]);
                    row["Payda"] = Convert.ToDecimal(dr["Payda"]);
                    row["Barkod"] = Convert.ToString(dr["Barkod"]);
                    row["En"] = Convert.ToDecimal(dr["En"]);
                    row["Boy"] = Convert.ToDecimal(dr["Boy"]);
                    row["Yukseklik"] = Convert.ToDecimal(dr["Yukseklik"]);
                    row["Agirlik"] = Convert.ToDecimal(dr["Agirlik"]);
                    row["Sil"] = "Sil";
                    birimler.Rows.Add(row);
                }
            }
            grBirimler.DataSource = birimler;
        }
        /// <summary>
        /// Button index 1 opens the add dialog for Tanim1 group codes. Any other button opens the
        /// lookup dialog, whose closing handler copies the chosen code into txtGrupKodu1.
        /// </summary>
        private void txtGrupKodu1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle frm = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                frm.BringToFront();
                frm.tur = MineTra.Genel.GrupKoduTur.Tanim1;
                frm.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = MineTra.Genel.GrupKoduTur.Tanim1;
                frm.BringToFront();
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += GrupKodu1Closing;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the lookup's Kod into txtGrupKodu1 only when it is not blank after trimming.
        /// Closing without a choice leaves the box unchanged.
        /// </summary>
        void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            FrmRehGrupKodu frm = (FrmRehGrupKodu)sender;
            if (frm.Kod.Trim().Length > 0)
                txtGrupKodu1.Text = frm.Kod;
        }

    }
}
