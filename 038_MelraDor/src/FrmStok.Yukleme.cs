/*
 * Backs the stock card form: loading, clearing, deleting and the grid that generates a model
 * card's variant stock rows. FrmStok_Load reads settings from the database through the shared
 * SqlCommand Sorgu, sizes the number masks, builds the in-memory DataTables behind each grid, and
 * then either clears the form with Temizle or keeps what a caller has put in. Every method resets
 * Sorgu's parameters, command type and text before use, so they must run one after another and
 * never share a command. The record's id lives in txtStokKodu.Tag as a string, with "-1" meaning
 * nothing is saved yet. ModelKarti turns the checkbox cells of dynamicTable into new rows of
 * ModelKartListesi.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace MelraDor
{
    public partial class FrmStok : Form
    {
        /// <summary>
        /// Prepares the form when it opens. The order matters: the parameters read by
        /// VarsayilanParametreleriOku drive the masks, the hidden tabs, the depot panel and the
        /// defaults that Temizle applies. Any exception is logged by the catch below and ends the
        /// method at that step, so every later step is skipped, including the grid bindings and the
        /// context menu.
        /// </summary>
        public void FrmStok_Load(object sender, EventArgs e)
        {
            try
            {
                // Sorgu is shared, so parameters left by an earlier command are cleared before
                // this text query runs.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select Deger from Parametreler where Modul = 'Stok' and ParametreAdi = 'StokBakiyeOndalik'";
                // The stored decimal count becomes a numeric mask: a value of 3 gives "N3". With
                // no matching row, ExecuteScalar returns null, Convert.ToString gives "", and the
                // mask is just "N".
                repositoryItemTextEdit1.Mask.EditMask = "N" + Convert.ToString(Sorgu.ExecuteScalar());
                TopMost = true;
                dtKayitTarihi.DateTime = DateTime.Now;


                // This must run before any use of parametre below, because it fills in the decimal
                // mask, the flags and the default unit and VAT values.
                VarsayilanParametreleriOku();

                // With serial tracking off, the serial/lot tab is both hidden and disabled, so it
                // cannot be reached.
                if (!parametre.SeriTakibi)
                {
                    tabSeriLotBilgisi.PageVisible = false;
                    tabSeriLotBilgisi.PageEnabled = false;
                }

                // Every price, discount and density editor gets the same mask, for example "N2"
                // when OndalikFiyat is 2.
                txtOtvFiyat.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto1.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto2.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto3.Properties.Mask.EditMask = parametre.Ondalik;
                txtAlisIskonto4.Properties.Mask.EditMask = parametre.Ondalik;

                txtSatisIskonto1.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto2.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto3.Properties.Mask.EditMask = parametre.Ondalik;
                txtSatisIskonto4.Properties.Mask.EditMask = parametre.Ondalik;

                txtMinFiyat.Properties.Mask.EditMask = parametre.Ondalik;
                txtOzgulKutle.Properties.Mask.EditMask = parametre.Ondalik;

                rpsOndalikSayi.Mask.EditMask = parametre.Ondalik;
                rpsAlisFiyat.Mask.EditMask = parametre.Ondalik;
                rpsSatisFiyat.Mask.EditMask = parametre.Ondalik;


                // TL is always the first currency choice. Other codes are added only when both the
                // license and the company setting allow foreign currency.
                rpsDoviz.Items.Add("TL");
                rpsDovizSatis.Items.Add("TL");

                if (yetki.Lisans.Doviz)
                {
                    if (_Sirket.Parametreler.DovizKullan)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_Dovizler";
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        // The reader is disposed before the next command runs on Sorgu's
                        // connection. Without that, the next command on the same connection would
                        // fail while this reader is still open.
                        using (var oku = Sorgu.ExecuteReader())
                        {
                            while (oku.Read())
                            {
                                rpsDoviz.Items.Add(oku["DovizKod"]);
                                rpsDovizSatis.Items.Add(oku["DovizKod"]);
                            }
                        }
                    }
                }


                // Fills the unit drop-downs before the unit grid is bound to them.
                BirimleriGetir();


                // The schema is built here, before binding. Columns added without a type hold
                // strings, and the typed decimal columns convert values such as "0" when a row is
                // added.
                birimler.Columns.Add("StokBirimID");
                birimler.Columns.Add("StokID");
                birimler.Columns.Add("BirimKodu");
                birimler.Columns.Add("BirimAdi");
                birimler.Columns.Add("Pay", typeof(decimal));
                birimler.Columns.Add("Payda", typeof(decimal));
                birimler.Columns.Add("Barkod");
                birimler.Columns.Add("En", typeof(decimal));
                birimler.Columns.Add("Boy", typeof(decimal));
                birimler.Columns.Add("Yukseklik", typeof(decimal));
                birimler.Columns.Add("Agirlik", typeof(decimal));
                birimler.Columns.Add("Sil");
                // Binding happens after the columns exist, so the grid sees the full schema.
                grBirimler.DataSource = birimler;


                fiyatlarAlis.Columns.Add("StokFiyatID");
                fiyatlarAlis.Columns.Add("StokID");
                fiyatlarAlis.Columns.Add("Sira");
                fiyatlarAlis.Columns.Add("DovizKod");
                fiyatlarAlis.Columns.Add("Fiyat", typeof(decimal));
                fiyatlarAlis.Columns.Add("BirimKodu");
                fiyatlarAlis.Columns.Add("BirimAdi");
                fiyatlarAlis.Columns.Add("Tip");
                fiyatlarAlis.Columns.Add("KaynakTuru");
                fiyatlarAlis.Columns.Add("KarMarji", typeof(decimal));
                fiyatlarAlis.Columns.Add("Tutar");
                fiyatlarAlis.Columns.Add("Sil");
                grAlisFiyatlari.DataSource = fiyatlarAlis;

                fiyatlarSatis.Columns.Add("StokFiyatID");
                fiyatlarSatis.Columns.Add("StokID");
                fiyatlarSatis.Columns.Add("Sira");
                fiyatlarSatis.Columns.Add("DovizKod");
                fiyatlarSatis.Columns.Add("Fiyat", typeof(decimal));
                fiyatlarSatis.Columns.Add("BirimKodu");
                fiyatlarSatis.Columns.Add("BirimAdi");
                fiyatlarSatis.Columns.Add("Tip");
                fiyatlarSatis.Columns.Add("KaynakTuru");
                fiyatlarSatis.Columns.Add("KarMarji", typeof(decimal));
                fiyatlarSatis.Columns.Add("Tutar");
                fiyatlarSatis.Columns.Add("Sil");
                grSatisFiyatlar.DataSource = fiyatlarSatis;

                tedatikciler.Columns.Add("StokTedarikciID");
                tedatikciler.Columns.Add("StokID");
                tedatikciler.Columns.Add("CariID");
                tedatikciler.Columns.Add("TedarikGunu");
                tedatikciler.Columns.Add("CariKodu");
                tedatikciler.Columns.Add("CariIsmi");
                tedatikciler.Columns.Add("Sil");
                grTedarikci.DataSource = tedatikciler;

                belgeler.Columns.Add("BelgeID");
                belgeler.Columns.Add("BelgeIsmi");
                belgeler.Columns.Add("Aciklama");
                belgeler.Columns.Add("BelgeTuru");
                belgeler.Columns.Add("Belge", typeof(Byte[]));
                belgeler.Columns.Add("ID");
                belgeler.Columns.Add("Kaydet");
                belgeler.Columns.Add("Sil");
                grBelgeler.DataSource = belgeler;


                // Holds the model card's variant stocks, both those loaded from the database and
                // the new ones that ModelKarti generates.
                ModelKartListesi.Columns.Add("StokID");
                ModelKartListesi.Columns.Add("Barkod");
                ModelKartListesi.Columns.Add("StokIsim");
                ModelKartListesi.Columns.Add("StokKod");
                ModelKartListesi.Columns.Add("SatisFiyat1", typeof(decimal));
                ModelKartListesi.Columns.Add("AlisFiyat1", typeof(decimal));
                ModelKartListesi.Columns.Add("SatisFiyat2", typeof(decimal));
                ModelKartListesi.Columns.Add("Boyut_Guid", typeof(Guid));

                grModelKartBarkodFiyat.DataSource = ModelKartListesi;


                // The depot chooser is shown only when the license has depots and the DepoKullan
                // parameter is on.
                if (yetki.Lisans.Depo)
                {
                    if (parametre.DepoKullan)
                    {
                        panelDepo.Visible = true;


                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_DepolarGetir";
                        Sorgu.Parameters.AddWithValue("@Aktif", true);
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        // Active depots come from p_DepolarGetir for the current user. The adapter
                        // fills the table, which then becomes the lookup's data source.
                        using (DataTable table = new DataTable())
                        {
                            SqlDataAdapter dr = new SqlDataAdapter(Sorgu);
                            dr.Fill(table);
                            txtVarsayilanDepo.Properties.DataSource = table;
                        }
                    }
                }


                // Saved grid layouts are loaded per grid, using this form's name, the module and
                // the user id as keys.
                MineTra.Genel.GridAyari.GridAyarYukle(gvBirimler, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarYukle(gvAlisFiyatlari, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarYukle(gvSatisFiyatlar, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarYukle(gvTedarikci, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);
                MineTra.Genel.GridAyari.GridAyarYukle(gvBelgeler, this.ToString(), OzelAlanModul, Sorgu, _Sirket.KullaniciID);


                OzelAlanlariGetir();


                // When FarkliForm is set, the fields are not cleared, so values a caller has
                // already placed keep their contents.
                if (!FarkliForm)
                    Temizle();

                // Temizle is skipped in this case, so the purchase and sales VAT rates still need
                // their default here.
                if (FarkliForm)
                    txtKdvAlis.Text = txtKdvSatis.Text = parametre.VarsayilanKdvOrani;

                // If a default unit exists, the same logic that runs when the user leaves the unit
                // field runs here, without a real sender.
                txtOlcuBirimi.Text = parametre.Varsayilan_OlcuBirimi;
                if (txtOlcuBirimi.Text != "")
                    txtOlcuBirimi_Leave(null, null);


                #region Menuler Ekleniyor
                // These items back TumunuSec_Click, TumunuKaldir_Click and SeciliSatir_Click,
                // which all go through Isaretle.
                DXMenuItem item1;
                DXMenuItem item2;
                DXMenuItem item3;
                item1 = new DXMenuItem("Tümünü Seç", TumunuSec_Click);
                item2 = new DXMenuItem("Tümünü Kaldır", TumunuKaldir_Click);
                item3 = new DXMenuItem("Seçili Satırı İşaretle", SeciliSatir_Click);
                menuItems = new DevExpress.Utils.Menu.DXMenuItem[] { item1, item2, item3 };
                #endregion


                // In model card mode the captions switch to model wording, and the model tab and
                // model actions button become visible.
                if (IsModelKart)
                {
                    barStaticItem1.Caption = "Model Kart Kaydı";
                    lblStokIsmi.Text = "Model İsmi";
                    lblStokKodu.Text = "Model Kodu";
                    tabModelKarti.PageVisible = true;

                    btnModelIslemler.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }
            catch (Exception hata)
            {
                // Logs the failure with the form name, the method name and the product version
                // instead of passing it on.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Sets every checkbox cell in dynamicTable to tip, or with secili only those of the grid's
        /// focused row, and shows how many cells are now checked.
        /// </summary>
        void Isaretle(bool tip, bool secili = false)
        {
            int isaretli = 0;
            // Found only when secili is true. The loop compares rows by reference, so only this
            // exact row is changed.
            DataRow seciliSatir = secili ? gvModelKartlari.GetDataRow(gvModelKartlari.FocusedRowHandle) : null;

            foreach (DataColumn item in dynamicTable.Columns)
            {
                if (item.DataType == typeof(bool))
                {
                    var colname = item.ColumnName;
                    dynamicTable.Select().ToList().ForEach(r =>
                    {
                        // Rows other than the focused one keep their value but are still counted.
                        // For example, 2 checked cells elsewhere plus 2 set in the focused row
                        // report 4.
                        if (!secili || r == seciliSatir)
                            r[colname] = tip;
                        if (true.Equals(r[colname]))
                        {
                            // The count rises once per checked cell, so 3 rows and 2 checkbox
                            // columns all checked give 6. Clearing always reports 0.
                            isaretli += 1;
                        }
                    });
                }
            }
            txtAcilacakStokSayisi.Text = isaretli.ToString();
        }

        /// <summary>
        /// Rebuilds the model card's variant list. First it loads the saved child stocks of this
        /// model. Then it adds one new row with StokID -1 for each checked cell of dynamicTable
        /// whose generated name is not already in the list.
        /// </summary>
        private void ModelKarti()
        {
            // The list is cleared so that repeated calls do not stack old rows.
            ModelKartListesi.Clear();

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // Each child stock gets its first purchase price (Tip 'A', Sira 1) and its first and
            // second sales prices. Each is cast to two decimals, and 0 is used when no price
            // exists.
            Sorgu.CommandText = @"select Boyut_Guid,StokID,Barkod,StokKod,StokIsim,
ISNULL((Select TOP(1) CAST(F.Fiyat as DECIMAL(18,2)) From StokFiyatlar F(NOLOCK) Where F.StokID = S.StokID and F.Tip = 'A' and F.Sira = 1),0) AlisFiyat1,
         ISNULL((Select TOP(1) CAST(F.Fiyat as DECIMAL(18,2)) From StokFiyatlar F(NOLOCK) Where F.StokID = S.StokID and F.Tip = 'S' and F.Sira = 1),0) SatisFiyat1,
         ISNULL((Select TOP(1) CAST(F.Fiyat as DECIMAL(18,2)) From StokFiyatlar F(NOLOCK) Where F.StokID = S.StokID and F.Tip = 'S' and F.Sira = 2),0) SatisFiyat2 from Stoklar S(NOLOCK) where S.AnaStokID = @AnaStokID";
            // The Tag holds the model's id as a string. It is "-1" after Temizle.
            Sorgu.Parameters.AddWithValue("@AnaStokID", Convert.ToInt32(txtStokKodu.Tag));
            var dr = new SqlDataAdapter(Sorgu);
            dr.Fill(ModelKartListesi);

            grModelKartBarkodFiyat.DataSource = ModelKartListesi;

            // Each dynamicTable row supplies the text part of the name, and each checked bool
            // column in that row adds one variant.
            foreach (DataRow row in dynamicTable.Rows)
            {
                // The name starts with the stock name plus a space, and the text column values
                // follow.
                String RenkBedenIsmi = txtStokIsmi.Text + " ";
                foreach (DataColumn col in dynamicTable.Columns)
                {
                    // Checkbox and Guid columns are left out of the name, so only the text columns
                    // describe the variant.
                    if (col.DataType == typeof(bool) || col.DataType == typeof(Guid))
                        continue;

                    // Only the part before the first '|' is used. "Red|12" adds "Red".
                    RenkBedenIsmi += row[col.ColumnName].ToString().Split('|')[0] + " ";
                }
                // The second pass over the columns makes variants only from the checkbox columns.
                foreach (DataColumn col in dynamicTable.Columns)
                {
                    if (col.DataType == typeof(bool))
                    {
                        // Unchecked cells make no variant.
                        if (!Convert.ToBoolean(row[col.ColumnName]))
                            continue;
                        DataRow r = ModelKartListesi.NewRow();
                        r["StokID"] = -1;
                        r["StokIsim"] = (RenkBedenIsmi + col.ColumnName).Trim();
                        r["Barkod"] = "";
                        r["SatisFiyat1"] = 0;
                        r["SatisFiyat2"] = 0;
                        r["AlisFiyat1"] = 0;
                        // The companion column named after the checkbox column plus "_Id" supplies
                        // the variant's dimension Guid.
                        r["Boyut_Guid"] = row[col.ColumnName + "_Id"];
                        // Single quotes are doubled for the DataTable filter syntax. A name that
                        // is already present, whether saved or generated earlier, is not added
                        // again.
                        if (ModelKartListesi.Select(string.Format("StokIsim = '{0}'", Convert.ToString(r["StokIsim"]).Replace("'", "''"))).Count() == 0)
                        {
                            // The code is built from the model code, the column index and the row
                            // index. Model code "M100" with column 3 and row 0 gives "M100-3/0".
                            r["StokKod"] = string.Format("{0}-{1}/{2}", txtStokKodu.Text, dynamicTable.Columns.IndexOf(col), dynamicTable.Rows.IndexOf(row));
                            ModelKartListesi.Rows.Add(r);
                            // Called after each added variant, with no sender, so the form
                            // registers the change.
                            DegisiklikYapildiKontrolu(null, null);
                        }
                    }
                }
                RenkBedenIsmi = "";
            }

            grModelKartBarkodFiyat.DataSource = ModelKartListesi;
            // Sorting by StokID sets the generated rows (StokID -1) apart from the saved ones.
            gvModelKartBarkodFiyat.Columns["StokID"].SortIndex = 0;
        }


        /// <summary>
        /// Does nothing until dynamicTable exists, and otherwise checks every cell.
        /// </summary>
        void TumunuSec_Click(object sender, EventArgs e)
        {
            if (dynamicTable == null) return;
            Isaretle(true);
        }

        /// <summary>
        /// Checks only the cells of the focused row, but the count still covers all checked cells.
        /// </summary>
        void SeciliSatir_Click(object sender, EventArgs e)
        {
            if (dynamicTable == null) return;
            Isaretle(true, true);


        }
        /// <summary>
        /// Clears every checkbox cell in dynamicTable and reports the count again.
        /// </summary>
        void TumunuKaldir_Click(object sender, EventArgs e)
        {
            Isaretle(false);
        }

        /// <summary>
        /// Reads name and value pairs from p_StokParametreleri for this module into parametre.
        /// Names not in the switch are ignored. A flag is true only when its value is the single
        /// character 'E'. Convert.ToChar throws unless the value is exactly one character, and
        /// during load that ends FrmStok_Load in its catch.
        /// </summary>
        public void VarsayilanParametreleriOku()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    // Rows may come in any order. Each name sets only its own field, and if a name
                    // repeats, the last row wins.
                    switch (Convert.ToString(oku["ParametreAdi"]))
                    {
                        case "OndalikFiyat":
                            // Stored as a mask string: a value of 2 becomes "N2".
                            parametre.Ondalik = "N" + Convert.ToString(oku["Deger"]);
                            break;
                        case "StokKodunuOtomatikVer":
                            // Kept as the raw character, unlike the 'E' flags, which become bools.
                            parametre.StokKodunuOtomatikVer = Convert.ToChar(oku["Deger"]);
                            break;
                        case "Varsayilan_EksiBakiyedeDurdur":
                            parametre.Varsayilan_EksiBakiyedeDurdur = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "Varsayilan_EksiBakiyeUyarisi":
                            parametre.Varsayilan_EksiBakiyeUyarisi = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "Varsayilan_LimitAsimindaDurdur":
                            parametre.Varsayilan_LimitAsimindaDurdur = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "Varsayilan_LimitAsimindaUyar":
                            parametre.Varsayilan_LimitAsimindaUyar = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "VarsayilanOlcuBirimi":
                            parametre.Varsayilan_OlcuBirimi = Convert.ToString(oku["Deger"]);
                            break;
                        case "BarkoduOtomatikVer":
                            parametre.BarkodKodunuOtomatikVer = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "SeriTakibi":
                            parametre.SeriTakibi = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "VarsayilanKdvOrani":
                            parametre.VarsayilanKdvOrani = Convert.ToString(oku["Deger"]);
                            break;
                        case "DepoKullan":
                            parametre.DepoKullan = Convert.ToChar(oku["Deger"]) == 'E' ? true : false;
                            break;
                        case "StokKodu_Barkod_AynıYap":
                            // Kept as text in a form field rather than in parametre.
                            StokKoduBarkodDurumu =Convert.ToString(oku["Deger"]).ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// All three unit lists are cleared and then filled with the same codes, so calling this
        /// again does not duplicate entries.
        /// </summary>
        private void BirimleriGetir()
        {
            rpsBirimler.Items.Clear();
            rpsAlisBirimler.Items.Clear();
            rpsSatisBirimler.Items.Clear();

            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_OlcuBirimleri";
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader oku = Sorgu.ExecuteReader())
            {
                while (oku.Read())
                {
                    rpsBirimler.Items.Add(Convert.ToString(oku["BirimKodu"]));
                    rpsAlisBirimler.Items.Add(Convert.ToString(oku["BirimKodu"]));
                    rpsSatisBirimler.Items.Add(Convert.ToString(oku["BirimKodu"]));
                }
            }
        }

        /// <summary>
        /// Seeds four blank price levels (Sira 1 to 4) in TL, using the current unit. It only does
        /// this for a table that has no rows, so existing prices are never overwritten.
        /// </summary>
        private void DataTableAyarla()
        {
            if (fiyatlarSatis.Rows.Count == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    DataRow row = fiyatlarSatis.NewRow();
                    row["StokFiyatID"] = "";
                    row["StokID"] = "";
                    row["Sira"] = i + 1;
                    row["DovizKod"] = "TL";
                    // The string "0" is converted into the decimal Fiyat column. KarMarji is
                    // converted the same way.
                    row["Fiyat"] = "0";
                    row["BirimKodu"] = txtOlcuBirimi.Text;
                    row["BirimAdi"] = txtOlcuBirimi.Text;
                    row["Tip"] = "S";
                    row["KaynakTuru"] = "";
                    row["KarMarji"] = "0";
                    row["Tutar"] = "0";
                    row["Sil"] = "Sil";
                    fiyatlarSatis.Rows.Add(row);
                }
            }

            if (fiyatlarAlis.Rows.Count == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    DataRow row = fiyatlarAlis.NewRow();
                    row["StokFiyatID"] = "";
                    row["StokID"] = "";
                    row["Sira"] = i + 1;
                    row["DovizKod"] = "TL";
                    row["Fiyat"] = "0";
                    row["BirimKodu"] = txtOlcuBirimi.Text;
                    row["BirimAdi"] = txtOlcuBirimi.Text;
                    row["Tip"] = "A";
                    row["KaynakTuru"] = "";
                    row["KarMarji"] = "0";
                    // Purchase rows start with an empty Tutar, while sales rows start with "0".
                    row["Tutar"] = "";
                    row["Sil"] = "Sil";
                    fiyatlarAlis.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Resets the form to a new, unsaved card. The "-1" tags mark that no record is loaded,
        /// which btnSil_Click and btnYenile_Click check. The defaults come from parametre, so
        /// VarsayilanParametreleriOku must have run first.
        /// </summary>
        public void Temizle()
        {
            txtAnaStokKod.Text = "";
            txtAnaStokKod.Tag = "-1";
            cbEksiBakiyeUyarisi.Checked = parametre.Varsayilan_EksiBakiyeUyarisi;
            cbEksiBAkiyedeIslemiDurdur.Checked = parametre.Varsayilan_EksiBakiyedeDurdur;
            cbLimitUyarisi.Checked = parametre.Varsayilan_LimitAsimindaUyar;
            cbLimitDisindaIslemiDurdur.Checked = parametre.Varsayilan_LimitAsimindaDurdur;
            cbDurum.SelectedIndex = 0;

            txtStokKodu.Tag = "-1";
            txtStokKodu.Properties.ReadOnly = false;

            dtKayitTarihi.DateTime = DateTime.Now;
            // The unit is blanked here and then set to the default unit two lines below.
            txtStokKodu.Text = txtStokIsmi.Text = txtBarkod.Text = txtDepo.Text = txtOlcuBirimi.Text = "";
            txtOlcuBirimi.Tag = txtDepo.Tag = "-1";
            txtOlcuBirimi.Text = parametre.Varsayilan_OlcuBirimi;
            txtGrupKodu1.Text = txtGrupKodu2.Text = txtGrupKodu3.Text = txtGrupKodu4.Text = txtGrupKodu5.Text = txtGrupKodu6.Text = "";
            txtKdvAlis.Text = txtKdvSatis.Text = parametre.VarsayilanKdvOrani;
            txtOtv.Text = txtOiv.Text = txtOtvFiyat.Text = txtTevkifatPayy.Text = txtTevkifatPayda.Text = "0";
            txtUreticiKodu.Text = txtAciklama1.Text = txtAciklama2.Text = txtAciklama3.Text = txtAciklama4.Text = txtUreticiFirma.Text = "";
            txtBilgiGirisi.Tag = "";
            txtUreticiFirma.Tag = "-1";
            txtMarka.Text = txtModel.Text = txtRenk.Text = txtBeden.Text = txtKalite.Text = "";
            txtAlisIskonto1.Text = txtAlisIskonto2.Text = txtAlisIskonto3.Text = txtAlisIskonto4.Text = txtMinFiyat.Text = "0";
            txtSatisIskonto1.Text = txtSatisIskonto2.Text = txtSatisIskonto3.Text = txtSatisIskonto4.Text = "0";
            txtMinimumStok.Text = txtMaximumStok.Text = "0";

            txtSeriOndeger.Text = "";
            txtIstisnaKodu.Text = txtIstisnaAdi.Text = "";
            txtTevkifatKodu.Text = "";
            txtOTVKodu.Text = "";
            txtOIVKodu.Text = "";

            txtOzgulKutle.Text = "0";

            cbCikistaSeriKullan.Checked = cbGiristeSeriKullan.Checked = false;

            txtVarsayilanDepo.EditValue = null;
            txtTeraziUrunu.Checked = false;

            // Rows are cleared and the tables accepted, so each grid starts empty with no pending
            // changes.
            birimler.Rows.Clear();
            birimler.AcceptChanges();

            fiyatlarAlis.Rows.Clear();
            fiyatlarAlis.AcceptChanges();

            fiyatlarSatis.Rows.Clear();
            fiyatlarSatis.AcceptChanges();

            tedatikciler.Rows.Clear();
            tedatikciler.AcceptChanges();

            belgeler.Rows.Clear();
            belgeler.AcceptChanges();

            txtResimOnizleme.Image = null;
            // Saving stays off until something enables the button again.
            btnKaydet.Enabled = false;
        }

        /// <summary>
        /// Reloads the stock from the database only when a saved record is open.
        /// </summary>
        private void btnYenile_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(txtStokKodu.Tag) != "-1")
                StokGenelBilgileriGetir(Convert.ToInt32(txtStokKodu.Tag));
        }

        /// <summary>
        /// Cancel clears the form, and any failure is logged rather than shown as a crash.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            try
            {
                Temizle();
            }
            catch (Exception hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Deletes the saved stock through p_StokSil after checking permission and asking the user
        /// to confirm.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // An unsaved card (Tag "-1") has nothing to delete, so the user gets a warning and
                // the method stops.
                if (Convert.ToString(txtStokKodu.Tag) == "-1")
                {
                    MessageBox.Show("Stok kartını kaydetmeden silme işlemi yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Missing permission throws, and the catch below logs the exception.
                if (!yetki.StokHizmetKartiSil) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                DialogResult onayAl = MessageBox.Show("Stok kartını silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (onayAl == DialogResult.Yes)
                {
                    // The id and the deleting user name are passed to the procedure.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_StokSil";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                    Sorgu.Parameters.AddWithValue("@SilenKullanici", _Sirket.KullaniciAdi);
                    Sorgu.ExecuteNonQuery();

                    // Once the delete succeeds, the form returns to an empty, unsaved card.
                    Temizle();
                }
            }
            catch (Exception hata)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodInfo.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
    }
}
