/*
 * Records one stock movement for a selected stock item and saves it through p_StokHareketiKaydet
 * inside a transaction, with optional serial-number rows. Load reads the parameters that set
 * decimal formats, warehouse and currency visibility, then clears the form and looks up the preset
 * stock code. Quantity, unit factor, price, currency price and rate feed one calculation in
 * txtMiktar_Leave, and most edit events route back into it. Every query reuses the single shared
 * Sorgu command, resetting its parameters, text and type first and closing each reader before the
 * next call. Control Tag values carry database IDs, with "-1" meaning none, and the kayitAcilisi
 * and hesaplaIslem flags guard against handlers firing while code fills fields.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using BRIRODOR;
using MineTra;
using MineTra.Genel;
using MineTra.Stok;
using MineTra.Hata;

using BRIRODOR.Stok;
using BRIRODOR.Genel;

using JalmeDex;
using ZalsaLor;
using NorreMex;
using FenteLor;

namespace MelraDor
{
    public partial class FrmStokHareket : Form
    {
        /// <summary>
        /// Handed to FrmYazdir as its DizaynKodu when the print-settings item is clicked.
        /// </summary>
        private const string DizaynKodu = "MelraDorHareketleri";
        /// <summary>
        /// Shared by every query in the form; Kaydet attaches its transaction here so all of the
        /// save's commands run inside it, and StokHareketiYukle also fills a data adapter from it.
        /// </summary>
        private SqlCommand Sorgu; 
        /// <summary>
        /// Used to begin the save transaction in Kaydet and passed on when the stock card form is
        /// opened.
        /// </summary>
        private SqlConnection Baglanti;
        /// <summary>
        /// Supplies SubeID, KullaniciAdi, KullaniciID and SirketKodu for saves, deletes, printing
        /// and window-state storage, and the DovizKullan flag for the currency option.
        /// </summary>
        private SirketBilgileri _Sirket;
        /// <summary>
        /// Permission flags checked before saving, deleting and opening the stock card;
        /// Lisans.Doviz also decides whether the currency checkbox and fields may be shown.
        /// </summary>
        private Yetki yetki;

        /// <summary>
        /// Built on the same Sorgu command in the constructor; Kaydet calls it to write each serial
        /// row and stores the ID it returns on that serial.
        /// </summary>
        private SelveNia islemler;


        /// <summary>
        /// Load copies this into txtStokKodu and runs the stock lookup, so a code set here before
        /// the form loads opens with that stock selected, while an empty string leaves the form
        /// cleared.
        /// </summary>
        public string _stokKod = "";

        public ArrayList silinenSeriler = new ArrayList();    
        /// <summary>
        /// Serial rows for the current movement: filled from p_StokSerileriGetir when a saved
        /// movement is loaded, replaced by the serial dialog's TumSeriler, and written or deleted
        /// one by one in Kaydet.
        /// </summary>
        public List<StokSeri> seriler = new List<StokSeri>();
        DataTable hareketler = new DataTable();
        /// <summary>
        /// Daily exchange rates for the movement date, reloaded by dtTarih_EditValueChanged while
        /// the currency box is checked; KurGetir reads the rate column chosen by _dovizParametre
        /// from the row whose DovizKod matches the selected currency.
        /// </summary>
        DataTable GunlukKur = new DataTable();
        /// <summary>
        /// Holds the formats Ondalik and OndalikFiyat, built in Load as "N" plus the stored digit
        /// count, and the SeriTakibi, DepoKullan and VarsayilanDepo settings.
        /// </summary>
        GenelParametre parametre = new GenelParametre();

        #region Limit Kontrol Parametreleri

        /// <summary>
        /// Set per stock by StokBilgileriniGetir; when true, Kaydet compares the resulting balance
        /// with maximumStok or minimumStok and only warns.
        /// </summary>
        private bool limitUyarisi = false;
        /// <summary>
        /// When true, Kaydet warns but still saves if an outgoing movement would take the balance
        /// below zero.
        /// </summary>
        private bool EksiBakiyeUyarisi = false;
        /// <summary>
        /// When true, Kaydet stops the save if the resulting balance would pass maximumStok on an
        /// incoming movement or fall under minimumStok on an outgoing one.
        /// </summary>
        private bool limitAsimiIslemiDurdur = false;
        /// <summary>
        /// When true, Kaydet stops an outgoing save that would take the balance below zero.
        /// </summary>
        private bool EksiBakiyeIslemiDurdur = false;
        /// <summary>
        /// Lower and upper balance limits read from the stock card; when a stock lookup finds no
        /// row only the four flags are reset, so these keep the previous stock's values.
        /// </summary>
        private decimal minimumStok = 0;
        private decimal maximumStok = 0;
        /// <summary>
        /// Warehouse code from the stock card; if DepoKullan is on, StokBilgileriniGetir puts it in
        /// txtDepo and validates it.
        /// </summary>
        private string varsayilanDepoKod = "";


        #endregion

        /// <summary>
        /// Chooses the rate column KurGetir reads: 1 Alis, 2 Satis, 3 EfektifAlis, 4 EfektifSatis;
        /// any other value leaves the rate at 0. Starts at 1 and is replaced by the Genel module's
        /// DovizTuru parameter in Load.
        /// </summary>
        private int _dovizParametre = 1;
        /// <summary>
        /// Base quantity of the movement as it is stored in the database, zero for a new one;
        /// Kaydet subtracts it from the balance checks so an edited movement is not counted twice.
        /// Example: balance 10 already includes a saved incoming 4, editing it to 6 checks 10 + 6 -
        /// 4 = 12 against the maximum.
        /// </summary>
        private decimal KayitliTemelMiktar = 0;

        /// <summary>
        /// Keeps the caller's command, connection, company info and permissions; no database work
        /// happens until the Load event.
        /// </summary>
        public FrmStokHareket(SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket,Yetki yetki)
        {
            InitializeComponent();
            
            Sorgu = sorgu;
            _Sirket = _sirket;
            Baglanti = baglanti;
            this.yetki = yetki;
            islemler = new SelveNia(sorgu);

        }
        /// <summary>
        /// Runs once when the form loads: fills the currency list, reads the StokHareket, Stok and
        /// Genel parameter sets in that order, applies formats and visibility, clears the form,
        /// then looks up the preset stock and applies the default warehouse.
        /// </summary>
        private void FrmStokHareket_Load(object sender, EventArgs e)
        {
            try
            {
                dtTarih.DateTime = DateTime.Now;

                // Each parameter read starts by clearing the shared command's parameters, since
                // values from the previous call would otherwise be sent again.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_Dovizler";

                using (var dr = Sorgu.ExecuteReader())
                    while (dr.Read())
                        txtDovizBirim.Properties.Items.Add(Convert.ToString(dr["DovizKod"]));

                // Choosing the first currency fires txtDovizBirim_SelectedIndexChanged, which
                // reruns the amount calculation before any stock is selected.
                if (txtDovizBirim.Properties.Items.Count > 0)
                    txtDovizBirim.SelectedIndex = 0;

                // Only the Ondalik and OndalikFiyat rows are used; a Deger of "2" becomes the
                // format "N2", meaning two decimal places.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "StokHareket");
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (var dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]) == "Ondalik") parametre.Ondalik = "N" + Convert.ToString(dr["Deger"]);
                        if (Convert.ToString(dr["ParametreAdi"]) == "OndalikFiyat") parametre.OndalikFiyat = "N" + Convert.ToString(dr["Deger"]);
                    }
                }

                // Names are trimmed before comparison, and a flag is set to true only when Deger
                // is exactly "E"; any other value, including lowercase "e", turns it off.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Stok");
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (var dr = Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]).Trim() == "SeriTakibi") parametre.SeriTakibi = (Convert.ToString(dr["Deger"]) == "E" ? true : false);
                        else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "DepoKullan") parametre.DepoKullan = (Convert.ToString(dr["Deger"]) == "E" ? true : false);
                        else if (Convert.ToString(dr["ParametreAdi"]).Trim() == "VarsayilanDepo") parametre.VarsayilanDepo = Convert.ToString(dr["Deger"]);
                    }
                }

                #region Depo
                // The warehouse editor and its label are shown only when warehouses are in use,
                // and Kaydet requires a warehouse only in that case too.
                if (parametre.DepoKullan)
                {
                    txtDepo.Visible = true;
                    lbDepo.Visible = true;
                }
                else
                {
                    txtDepo.Visible = false;
                    lbDepo.Visible = false;
                }

                #endregion
               

                // DovizTuru must be a whole number; a non-numeric Deger throws, and the catch at
                // the end of Load skips all remaining setup.
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokParametreleri";
                Sorgu.Parameters.AddWithValue("@Modul", "Genel");
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (var dr = Sorgu.ExecuteReader())
                    while (dr.Read())
                    {
                        if (Convert.ToString(dr["ParametreAdi"]) == "DovizTuru") _dovizParametre = Convert.ToInt32(dr["Deger"]);
                    }


                // Quantity fields follow Ondalik and the price and amount fields below follow
                // OndalikFiyat, each applied to the input mask, the edit format and the display
                // format so they agree.
                txtMiktar.Properties.Mask.EditMask = parametre.Ondalik;
                txtMiktar.Properties.EditFormat.FormatString = parametre.Ondalik;
                txtMiktar.Properties.DisplayFormat.FormatString = parametre.Ondalik;
                txtTemelMiktar.Properties.Mask.EditMask = parametre.Ondalik;
                txtTemelMiktar.Properties.EditFormat.FormatString = parametre.Ondalik;
                txtTemelMiktar.Properties.DisplayFormat.FormatString = parametre.Ondalik;

                txtFiyat.Properties.Mask.EditMask = parametre.OndalikFiyat;
                txtFiyat.Properties.EditFormat.FormatString = parametre.OndalikFiyat;
                txtFiyat.Properties.DisplayFormat.FormatString = parametre.OndalikFiyat;
                txtTutar.Properties.Mask.EditMask = parametre.OndalikFiyat;
                txtTutar.Properties.EditFormat.FormatString = parametre.OndalikFiyat;
                txtTutar.Properties.DisplayFormat.FormatString = parametre.OndalikFiyat;


                txtDovizFiyat.Properties.Mask.EditMask = parametre.OndalikFiyat;
                txtDovizFiyat.Properties.EditFormat.FormatString = parametre.OndalikFiyat;
                txtDovizFiyat.Properties.DisplayFormat.FormatString = parametre.OndalikFiyat;
                txtDovizTutar.Properties.Mask.EditMask = parametre.OndalikFiyat;
                txtDovizTutar.Properties.EditFormat.FormatString = parametre.OndalikFiyat;
                txtDovizTutar.Properties.DisplayFormat.FormatString = parametre.OndalikFiyat;

               

                // The currency checkbox appears only when both the license and the company
                // parameter allow currency; otherwise it stays hidden as set in
                // InitializeComponent.
                if (yetki.Lisans.Doviz)
                {
                    if (_Sirket.Parametreler.DovizKullan)
                    {                       
                         cbDoviz.Visible = yetki.Lisans.Doviz;
                     
                    }
                }

                #region Plasiyer
                    // The plasiyer editor and label are shown whatever the parameters say.
                    txtPlasiyer.Visible = true;
                    lbPlasiyer.Visible = true;

                #endregion

                // Clearing runs before the stock lookup so the lookup starts from a new-record
                // state with Tag "-1".
                Temizle();
                 
                
                txtStokKodu.Text = _stokKod;
                // The Leave handler is called directly to reuse its lookup; with an empty _stokKod
                // it just clears the form again.
                txtStokKodu_Leave(null, null);
              
                txtStokKodu.Focus();
                txtStokKodu.Select();
              
                // Runs after the stock lookup, so a non-empty VarsayilanDepo overrides the
                // warehouse that the stock card's own default put into txtDepo.
                if(parametre.DepoKullan)
                    if(parametre.VarsayilanDepo!="")
                    { 
                        txtDepo.Text = parametre.VarsayilanDepo;
                        txtDepo_Leave(null, null); 
                    }

           
           }
           catch (Exception ee)
            {
                // Any failure during loading is passed to YKHata.Kaydet with the form, method name
                // and exception text, and the remaining steps are skipped.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ee.Message, ee.ToString());
            }
        }

        /// <summary>
        /// Loads a saved movement by ID for viewing or editing; kayitAcilisi stays true throughout
        /// so that the change handlers fired while fields are filled do not open the serial dialog.
        /// </summary>
        public void StokHareketiYukle(int StokHareketleriID)
        {
            try
            {
                kayitAcilisi = true;
                KayitliTemelMiktar = 0;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokHareketiGetir";
                Sorgu.Parameters.AddWithValue("@StokHareketleriID", StokHareketleriID);

                using (var dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // The form's Tag holds the movement ID; Kaydet treats "-1" as a new record
                        // and any other value as the record to update.
                        this.Tag = Convert.ToInt32(dr["StokHareketleriID"]);
                        DateTime IslemTarihi = Convert.ToDateTime(dr["IslemTarihi"]);
                        string BelgeNo = Convert.ToString(dr["BelgeNo"]);
                        string BelgeTipi = Convert.ToString(dr["BelgeTipi"]);
                        // A database NULL arrives as DBNull.Value rather than null, so this
                        // assignment runs for every row and a NULL DovizKod becomes an empty
                        // string, which sends the code into the non-currency branch below.
                        string DovizKod = "TL";
                        if (dr["DovizID"] != null) DovizKod = Convert.ToString(dr["DovizKod"]);
                        string PlasiyerKod = "";
                        if (dr["Plasiyer"] != null) PlasiyerKod = Convert.ToString(dr["PlasiyerKod"]);
                        string PlasiyerID = Convert.ToString(dr["Plasiyer"]);
                        string GC = Convert.ToString(dr["GC"]);
                        decimal Miktar = Convert.ToDecimal(dr["Miktar"]);
                        string Birim = Convert.ToString(dr["Birim"]);
                        decimal TemelMiktar = Convert.ToDecimal(dr["TemelMiktar"]);
                        string TemelBirim = Convert.ToString(dr["TemelBirim"]);
                        decimal Fiyat = Convert.ToDecimal(dr["Fiyat"]);
                        decimal Tutar = Convert.ToDecimal(dr["Tutar"]);
                        decimal DovizFiyat = Convert.ToDecimal(dr["DovizFiyat"]);
                        decimal DovizTutar = Convert.ToDecimal(dr["DovizTutar"]);
                        decimal Kur = Convert.ToDecimal(dr["Kur"]);
                        string DepoID = Convert.ToString(dr["DepoID"]);
                        string DepoKod = Convert.ToString(dr["DepoKod"]);
                        string Aciklama = Convert.ToString(dr["Aciklama"]);
                        string UstID = Convert.ToString(dr["UstID"]);
                        string Tip = Convert.ToString(dr["Tip"]);
                        int GrupKodu1ID = Convert.ToInt32(dr["GrupKodu1ID"]);
                        string GrupKodu1 = Convert.ToString(dr["GrupKodu1"]);

                        // Records the stored base quantity so later balance checks in Kaydet can
                        // take it back out.
                        KayitliTemelMiktar = TemelMiktar;

                        // The reader is closed before any field is set, because the handlers those
                        // assignments trigger run their own commands on the same Sorgu.
                        dr.Close();

                        dtTarih.DateTime = IslemTarihi;
                        txtBelgeNo.Text = BelgeNo;
                        txtBelgeTipi.Text = BelgeTipi;

                       
                       // Checking the box fires txtDovizli_CheckedChanged, which zeroes the
                       // amounts and may uncheck it again if no rates exist for the date; the
                       // rates are then reloaded and the stored Kur is written into the matching
                       // row, so KurGetir returns the saved rate instead of that day's rate.
                       if(DovizKod.Length>0)
                       {
                      
                        cbDoviz.Checked = true;
                        txtDovizBirim.Text = DovizKod;                        
                        dtTarih_EditValueChanged(null,null);
                        switch (_dovizParametre)
                            {
                                // If the currency code has no row in GunlukKur, [0] throws, and
                                // the catch below ends the load with the remaining fields unset.
                                case 1: GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"] = Kur; break;
                                case 2: GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"] = Kur; break;
                                case 3: GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"] = Kur; break;
                                case 4: GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"] = Kur; break;
                            }

                        txtDovizFiyat.Text = Convert.ToString(DovizFiyat);
                        // The rate is kept on the price field's Tag because Kaydet sends
                        // txtDovizFiyat.Tag as @Kur.
                        txtDovizFiyat.Tag = Kur;
                        txtDovizTutar.Text = Convert.ToString(DovizTutar);
                       
                         }
                        else
                        {
                            // Without a currency code every currency field goes back to zero and
                            // the rate Tag to "0".
                            cbDoviz.Checked = false;
                            txtDovizBirim.Text = "";
                            txtDovizFiyat.Text = "0";
                            txtDovizFiyat.Tag = "0";
                            txtDovizTutar.Text ="0";               
                        }


                        txtPlasiyer.Text = PlasiyerKod;
                        // An empty plasiyer or warehouse ID is stored as "-1", which Kaydet treats
                        // as no value.
                        txtPlasiyer.Tag = PlasiyerID.Length > 0 ? PlasiyerID : "-1";

                        // "G" selects the Giriş radio button; every other value selects Çıkış.
                        if (GC == "G") txtGiris.Checked = true; else txtCikis.Checked = true;
                        // Setting these texts can fire the EditValueChanged handlers that rerun
                        // txtMiktar_Leave; Tutar is assigned after Fiyat, so the stored total is
                        // what ends up in the field.
                        txtMiktar.Text = Convert.ToString(Miktar);
                        txtMiktarBirim.Text = Convert.ToString(Birim);
                        txtTemelMiktar.Text = Convert.ToString(TemelMiktar);
                        txtTemelBirim.Text = TemelBirim;
                        txtFiyat.Text = Convert.ToString(Fiyat);
                        txtTutar.Text = Convert.ToString(Tutar);
                        txtDepo.Text = DepoKod;
                        txtDepo.Tag = DepoID.Length > 0 ? DepoID : "-1";
                        txtAciklama.Text = Aciklama;
                        txtGrupKodu1.Tag = GrupKodu1ID;
                        txtGrupKodu1.Text = GrupKodu1;

                        btnSil.Enabled = true;
                        btnKaydet.Enabled = true;
                        btnEkle.Enabled = true;

                        // Serials are reloaded from the database for this movement, replacing any
                        // list kept from a previous record.
                        seriler.Clear();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_StokSerileriGetir";
                        Sorgu.Parameters.AddWithValue("@HareketID", Convert.ToInt32(this.Tag));
                        Sorgu.CommandType = CommandType.StoredProcedure;

                        using (DataTable tablo = new DataTable())
                        {
                            // The adapter runs the same command, now pointed at
                            // p_StokSerileriGetir with the movement ID.
                            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                            da.Fill(tablo);

                            foreach (DataRow drw in tablo.Rows)
                            {
                                StokSeri seri = new StokSeri();
                                seri.Aciklama1 = Convert.ToString(drw["Aciklama1"]);
                                seri.Aciklama2 = Convert.ToString(drw["Aciklama2"]);
                                seri.Aciklama3 = Convert.ToString(drw["Aciklama3"]);
                                seri.Aciklama4 = Convert.ToString(drw["Aciklama4"]);
                                seri.Birim = Convert.ToString(drw["Birim"]);
                                seri.GC = Convert.ToChar(drw["GC"]);
                                // Each loaded serial gets a new GuidID and Silindi false; ID keeps
                                // the database key so a later save updates that row.
                                seri.GuidID = Convert.ToString(Guid.NewGuid());
                                seri.ID = Convert.ToInt32(drw["ID"]);
                                seri.Miktar = Convert.ToDecimal(drw["Miktar"]);
                                seri.SeriNo = Convert.ToString(drw["SeriNo"]);
                                seri.Silindi = false;
                                seri.StokKod = Convert.ToString(drw["StokKod"]);

                                seriler.Add(seri);
                            }
                        }

                        // Rows of Tip "SS" and rows with no UstID stay editable; a row with an
                        // UstID has its fields and buttons disabled through FormKilitle(false).
                        if (Tip=="SS")
                        {
                            FormKilitle(true);
                        }
                        else
                        {
                            if (UstID.Trim().Length > 0)
                            {
                                FormKilitle(false);
                            }
                            else
                            {
                                FormKilitle(true);
                            }
                        }
                        // Nothing has changed yet, so Save starts disabled even though
                        // FormKilitle(true) had just enabled it; the change handlers enable it
                        // again on the next edit.
                        btnKaydet.Enabled = false;                         
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                kayitAcilisi = false;
            }
        }

        /// <summary>
        /// Resets every field to a new-record state but leaves txtStokKodu, its Tag and the stock
        /// name alone, so after Ekle or Sil the same stock stays selected for the next movement.
        /// </summary>
        private void Temizle()
        {
            try
            {
                kayitAcilisi = true;

                // Both serial lists are emptied so serials from the previous movement are not
                // saved with the next one.
                silinenSeriler.Clear();
                seriler.Clear();
                hareketler.Rows.Clear();

                dtTarih.DateTime = DateTime.Now;
                txtBelgeNo.Text = txtPlasiyer.Text = txtDepo.Text = String.Empty;
                // Index 0 is "Devir Kaydı", the only item InitializeComponent puts in the list.
                txtBelgeTipi.SelectedIndex = 0;

                // "-1" marks no plasiyer and no warehouse selected, which Kaydet turns into its
                // null branch.
                txtPlasiyer.Tag = txtDepo.Tag = "-1";

                // Quantity and base quantity start at one and every price and amount at zero.
                txtMiktar.Text = txtTemelMiktar.Text = "1";
                txtTutar.Text = txtFiyat.Text =  txtDovizFiyat.Text= txtDovizTutar.Text = "0";
                txtMiktarBirim.Text = String.Empty;
                // Resetting the currency also resets its rate Tag to "0".
                txtDovizBirim.SelectedIndex = 0; txtDovizFiyat.Tag = "0";
                // The unit text is cleared first and index 0 is then chosen, which is the base
                // unit for the current stock and fires the factor lookup in
                // txtMiktarBirim_SelectedIndexChanged.
                txtMiktarBirim.SelectedIndex = 0;


                // -1 here is an int, unlike the "-1" strings on other Tags; Kaydet passes this Tag
                // straight through as @GrupKodu1ID.
                txtGrupKodu1.Tag = -1;
                txtGrupKodu1.Text = "";

                txtAciklama.Text = String.Empty;

                // Unchecking fires txtDovizli_CheckedChanged, which zeroes the amounts and hides
                // the currency fields when the license and company allow currency.
                cbDoviz.Checked = false;

                txtGiris.Checked = true;
                this.Tag = "-1";
                // A cleared form is a new record, so no stored quantity is subtracted in the next
                // balance check.
                KayitliTemelMiktar = 0;

            }
            finally
            {
                // There is no catch here, so an exception reaches the caller, but the flag is
                // still reset.
                kayitAcilisi = false;
            }
        }

        /// <summary>
        /// Opens the plasiyer picker modally; the chosen values arrive through its FormClosing
        /// event.
        /// </summary>
        private void txtPlasiyer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmPlasiyerRehber f = new FrmPlasiyerRehber(Sorgu);
            f.FormClosing += txtPlasiyer_FormClosing;
            f.ShowDialog();
        }
        /// <summary>
        /// Copies the picker's Kod, Isim and ID onto the editor each time the picker closes, with
        /// no check for an empty selection.
        /// </summary>
        private void txtPlasiyer_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmPlasiyerRehber f = (FrmPlasiyerRehber)sender;
            txtPlasiyer.Text = f.Kod;
            txtPlasiyer.ToolTip = f.Isim;
            txtPlasiyer.Tag = f.ID;

        }
        /// <summary>
        /// Validates a typed plasiyer code with p_PlasiyerKontrol; an empty text does nothing, so
        /// the Tag keeps whatever value it had before.
        /// </summary>
        private void txtPlasiyer_Leave(object sender, EventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;

            if (txt.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_PlasiyerKontrol";
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    // @ID is sent as -1 so the check looks only at the code.
                    Sorgu.Parameters.AddWithValue("@ID", -1);
                    Sorgu.Parameters.AddWithValue("@PlasiyerKod", txt.Text);

                    using (var dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            txtPlasiyer.Tag = Convert.ToInt32(dr["PlasiyerID"]);
                        }
                        else
                        {
                            // On an unknown code the Tag is not reset, so a previously valid ID
                            // stays in it while focus returns to the editor.
                            MessageBox.Show("Plasiyer sistemde mevcut değil.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt.Focus(); txt.SelectAll();

                        }
                    }
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Opens the warehouse picker on top of other windows; the result comes back in
        /// txtDepoKodu_FormClosing.
        /// </summary>
        private void txtDepoKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
              JalmeDex.FrmDepoRehber f = new JalmeDex.FrmDepoRehber(Sorgu);
            f.FormClosing += txtDepoKodu_FormClosing;
            f.TopMost = true;
           
            f.ShowDialog();
        }
        private void txtDepoKodu_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmDepoRehber f = (JalmeDex.FrmDepoRehber)sender;

            // Only a non-empty picker ID is copied, so cancelling the picker leaves the current
            // warehouse in place.
            if (f.ID.Length > 0)
            {
                txtDepo.Text = f.Isim;
                txtDepo.Tag = f.ID;
            }
        }
        /// <summary>
        /// Validates the warehouse code only when warehouses are in use; otherwise the field and
        /// its Tag are left untouched.
        /// </summary>
        private void txtDepo_Leave(object sender, EventArgs e)
        {
            if(parametre.DepoKullan)
            { 
                if (txtDepo.Text.Trim().Length > 0)
                { 
                    try
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "Select DepoID,DepoKod From Depolar D(NOLOCK) Where Silindi = 0 and D.Aktif = 1 and D.DepoKod = @DepoKodu";
                        // The code is sent as an integer, so non-numeric text throws, goes to the
                        // catch, and leaves the Tag unchanged.
                        Sorgu.Parameters.AddWithValue("@DepoKodu", Convert.ToInt32(txtDepo.Text));

                        Sorgu.CommandType = CommandType.Text;

                        using (var dr = Sorgu.ExecuteReader())
                        {
                            // Only active, non-deleted warehouses match; a hit replaces the text
                            // with the stored code and puts the ID in the Tag.
                            if (dr.Read())
                            {
                                string ismi = Convert.ToString(dr["DepoKod"]);
                                int ID = Convert.ToInt32(dr["DepoID"]);

                                txtDepo.Text = ismi;
                                txtDepo.Tag = ID;

                            }
                            else
                            {
                                // An unknown code sets the Tag to "-1", so a depot-required save
                                // will stop on the warehouse check.
                                MessageBox.Show("Sistemde böyle bir depo yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtDepo.Tag = "-1"; txtDepo.Select(); txtDepo.Focus();

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                    }
                }
                else
                {
                   // An empty code means no warehouse.
                   txtDepo.Tag = "-1";
                }
            }
        }
        /// <summary>
        /// Looks up the typed stock code and loads its card; Load and the next and previous
        /// handlers also call it directly with null arguments.
        /// </summary>
        public void txtStokKodu_Leave(object sender, EventArgs e)
        {
            try
            {
                kayitAcilisi = true;

                // An empty code clears the stock fields and resets the whole form; the return
                // still runs the finally block.
                if (txtStokKodu.Text.Trim().Length == 0)
                {
                    txtStokKodu.Text = txtStokIsmi.Text = string.Empty;
                    txtGrupKod1.Text = txtGrupKod2.Text = string.Empty;
                    Temizle();
                    return;
                }

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                // Only non-deleted rows with Hizmet = 0 are accepted as stock codes.
                Sorgu.CommandText = "select S.StokID from Stoklar S(NOLOCK) Where Silindi = 0 and Hizmet = 0 and StokKod = @StokKod";
                Sorgu.Parameters.AddWithValue("@StokKod", txtStokKodu.Text);

                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int _stokID = Convert.ToInt32(dr["StokID"]);
                        // The reader is closed before StokBilgileriniGetir reuses the same
                        // command.
                        dr.Close();
                        // StokBilgileriniGetir clears kayitAcilisi in its own finally, so the flag
                        // is already false when control returns here.
                        StokBilgileriniGetir(_stokID);
                        
                        
                    }
                    else
                    {
                        // An unknown code keeps focus in the field, and txtStokKodu.Tag keeps the
                        // previously selected stock's ID.
                        MessageBox.Show("Sistemde böyle bir stok bulunamadı, lütfen tekrar deneyin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtStokKodu.Focus();
                        txtStokKodu.Select();
                        return;
                    }
                }
                // A found stock re-enables every editable field and button.
                FormKilitle(true);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

            }
            finally
            {
                kayitAcilisi = false;
            }
        }
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The form is reset before the picker opens, so any unsaved entry is discarded.
        /// </summary>
        private void btnStokRehber_Click(object sender, EventArgs e)
        {
            btnVazgec_Click(null, null);

            FrmRehStokRehber frm = new FrmRehStokRehber(Sorgu, _Sirket, yetki, null, null);
            frm.FormClosing += btnStokRehber_FormClosing;
            frm.KullaniciID = _Sirket.KullaniciID;


            frm.ShowDialog();
        }
        /// <summary>
        /// Loads whatever ID the picker holds when it closes; an ID with no matching stock only
        /// clears the limit flags.
        /// </summary>
        private void btnStokRehber_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmRehStokRehber f = (FrmRehStokRehber)sender;

            StokBilgileriniGetir(f.ID);
            txtStokKodu.Focus();
        }
        /// <summary>
        /// Loads a stock card by ID into the header fields, the unit list, the limit settings and
        /// the default warehouse, with kayitAcilisi set so the unit selection does not open the
        /// serial dialog.
        /// </summary>
        private void StokBilgileriniGetir( int ID)
        {
            try
            {
                kayitAcilisi = true;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokGetir";
                Sorgu.Parameters.AddWithValue("@ID", ID);

                using (var dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Decides whether this stock uses serial numbers; Kaydet and
                        // SeriTakibiKontrolu act on serials only when this and the SeriTakibi
                        // parameter are both true.
                        Seri = Convert.ToBoolean(dr["GiristeSeriKullan"]);

                        txtStokKodu.Tag = Convert.ToInt32(dr["StokID"]);
                        txtStokKodu.Text = Convert.ToString(dr["StokKod"]);
                        txtStokIsmi.Text = Convert.ToString(dr["StokIsim"]);
                        txtGrupKod1.Text = Convert.ToString(dr["GrupKod1"]);
                        txtGrupKod2.Text = Convert.ToString(dr["GrupKod2"]);

                        txtTemelBirim.Text = Convert.ToString(dr["OlcuBirimi"]);

                        // The list is rebuilt with the base unit first, followed by the extra
                        // units from p_StokBirimGetir, so index 0 is always the base unit.
                        txtMiktarBirim.Properties.Items.Clear();
                        txtMiktarBirim.Properties.Items.Add(Convert.ToString(dr["OlcuBirimi"]));
                        limitUyarisi = Convert.ToBoolean(dr["LimitUyarisi"]);
                        minimumStok = Convert.ToDecimal(dr["MinimumStok"]);
                        maximumStok = Convert.ToDecimal(dr["MaxsimumStok"]);
                        EksiBakiyeUyarisi = Convert.ToBoolean(dr["EksiBakiyeUyarisi"]);
                        limitAsimiIslemiDurdur = Convert.ToBoolean(dr["LimitDisindaIslemiDurdur"]);
                        EksiBakiyeIslemiDurdur = Convert.ToBoolean(dr["EksiBakiyedeIslemiDurdur"]);
                        varsayilanDepoKod = Convert.ToString(dr["VarsayilanDepoKod"]);
                        // Closed before the unit query below, which runs on the same command.
                        dr.Close();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_StokBirimGetir";
                        Sorgu.Parameters.AddWithValue("@ID", ID);

                        using (var dr5 = Sorgu.ExecuteReader())
                            while (dr5.Read())
                            {
                                txtMiktarBirim.Properties.Items.Add(dr5["BirimKodu"]);
                            }

                        // Selecting index 0 fires txtMiktarBirim_SelectedIndexChanged, which loads
                        // the unit factor and recalculates the amounts.
                        if (txtMiktarBirim.Properties.Items.Count > 0) txtMiktarBirim.SelectedIndex = 0;

                        #region Depo
                        // The stock's own default warehouse is applied and validated only when
                        // warehouses are in use and the code is not blank.
                        if (parametre.DepoKullan)
                            if (varsayilanDepoKod?.Trim().Length > 0)
                            {
                                txtDepo.Text = varsayilanDepoKod;
                                txtDepo_Leave(null, null);
                            }

                        #endregion
                    }
                    else
                    {
                        // With no stock row only the four flags are cleared; the text fields and
                        // the minimum and maximum limits keep their earlier values.
                        limitUyarisi = false;     
                        EksiBakiyeUyarisi = false;
                        limitAsimiIslemiDurdur = false;
                        EksiBakiyeIslemiDurdur = false;
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                kayitAcilisi = false;
            }
        }

        /// <summary>
        /// Stores the window state under the StokHareket menu entry for the current user every time
        /// the form closes.
        /// </summary>
        private void FrmStokHareket_FormClosing(object sender, FormClosingEventArgs e)
        {
            MineTra.YKUtilss.FormDurumKaydet(MenuIslem.StokHareket, _Sirket.KullaniciID, this.WindowState);
        }
        /// <summary>
        /// Fetches the Payda factor for the chosen unit and stock into txtMiktarBirim.Tag, then
        /// recalculates; txtMiktar_Leave multiplies the quantity by this factor to get the base
        /// quantity.
        /// </summary>
        private void txtMiktarBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokBirimPaydaGetir";
                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));
                Sorgu.Parameters.AddWithValue("@BirimKodu", txtMiktarBirim.Text);

                using (var dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtMiktarBirim.Tag = Convert.ToDecimal(dr["Payda"]);

                    }
                    else
                    {
                        // With no factor row the unit counts one to one with the base unit.
                        txtMiktarBirim.Tag = "1";
                    }

                    txtMiktar_Leave(txtMiktar, null);
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Any quantity edit re-enables Save.
        /// </summary>
        private void txtMiktar_EditValueChanged(object sender, EventArgs e)
        {
            DegisiklikKontrolu(null, null);
        }

        /// <summary>
        /// Stops txtMiktar_Leave from recalculating again while it is already running, since the
        /// price field it writes fires txtFiyat_EditValueChanged, which calls back in. The nested
        /// call's own finally also sets it back to true, so the guard only holds until the first
        /// re-entered call returns.
        /// </summary>
        bool hesaplaIslem = true;
        /// <summary>
        /// Central amount calculation, reached from quantity, unit, price, currency and rate
        /// changes; it derives the base quantity and then the local and currency amounts.
        /// </summary>
        private void txtMiktar_Leave(object sender, EventArgs e)
        {
            try
            {
                if (hesaplaIslem)
                {
                    
                    hesaplaIslem = false;
                    if (txtMiktar.Text.Trim().Length > 0)
                    {
                        // Base quantity is the unit factor times the quantity, with a missing
                        // factor treated as 1. Example: factor 12 and quantity 3 give 36.
                        txtTemelMiktar.Text = Convert.ToString(Convert.ToDecimal(txtMiktarBirim.Tag == null ? "1" : txtMiktarBirim.Tag) * Convert.ToDecimal(txtMiktar.Text));

                        if (!cbDoviz.Checked)
                        {
                            // Without currency the total is base quantity times price. Example: 36
                            // at 2.50 gives 90.
                            txtTutar.Text = Convert.ToString(Convert.ToDecimal(txtTemelMiktar.Text) * Convert.ToDecimal(txtFiyat.Text));
                        }
                        else
                        {
                            // With currency the local price is the currency price times the rate.
                            // Example: currency price 2, rate 30, base quantity 36 give price 60,
                            // total 2160 and currency total 72.
                            decimal _kur = KurGetir();

                            txtFiyat.Text = Convert.ToString(Convert.ToDecimal(txtDovizFiyat.Text) * _kur);
                            txtTutar.Text = Convert.ToString(Convert.ToDecimal(txtTemelMiktar.Text) * (Convert.ToDecimal(txtDovizFiyat.Text) * _kur));
                            txtDovizTutar.Text = Convert.ToString(Convert.ToDecimal(txtTemelMiktar.Text) * Convert.ToDecimal(txtDovizFiyat.Text));
                        }
                    }
                    else
                    {

                        // An empty quantity leaves a base quantity of zero and does not touch the
                        // amounts.
                        txtTemelMiktar.Text = "0";
                    }

                    // The serial dialog opens only for edits made by the user, not while code is
                    // filling fields.
                    if (!kayitAcilisi) SeriTakibiKontrolu(txtStokKodu.Text, Convert.ToDecimal(txtTemelMiktar.Text), txtTemelBirim.Text, 0);
                }

                // Save is re-enabled even when the guard skipped the calculation.
                DegisiklikKontrolu(null, null);
            }            
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                hesaplaIslem = true;
            }
        }

        private decimal KurGetir()
        {
            decimal Kur;
            Kur = 0;

            if (txtDovizBirim.Properties.Items.Count > 0 && txtDovizBirim.Text.Trim().Length > 0)
            {
                switch (_dovizParametre)
                {
                    // A currency with no row in GunlukKur makes [0] throw; the exception reaches
                    // the caller's catch.
                    case 1: Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Alis"]); break;
                    case 2: Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["Satis"]); break;
                    case 3: Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifAlis"]); break;
                    case 4: Kur = Convert.ToDecimal(GunlukKur.Select(" DovizKod = '" + txtDovizBirim.Text + "' ")[0]["EfektifSatis"]); break;
                }
            }

            txtDovizFiyat.Tag = Kur;

            return Kur;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Kaydet("Kaydet");
        }
        /// <summary>
        /// Saves the movement and its serials in one transaction on Baglanti; deger "EkleKaydet"
        /// saves and then clears the form, any other value only saves. Every early return disposes
        /// the transaction uncommitted, which rolls it back, and the finally detaches it from Sorgu
        /// so later commands on the shared command run without it.
        /// </summary>
        private void Kaydet(string deger)
        {
            using (SqlTransaction t = Baglanti.BeginTransaction())
            {
                Sorgu.Transaction = t;

                try
                {

                    // A missing permission is thrown so the catch below rolls back and passes the
                    // message to YKHata.Kaydet.
                    if (yetki.StokStokHareketiKaydet == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                    // When a required field is empty the method returns here and the transaction
                    // is rolled back as it is disposed.
                    if (!ZorunluAlan.KontrolEt(ModulTipi.Stok, this, Sorgu)) return;

                    // "EkleKaydet" commits the still-empty transaction, detaches it and runs the
                    // normal save in a fresh one. If that save succeeds, it clears the form. The
                    // permission and required-field checks have already run once by this point.
                    if (deger == "EkleKaydet")
                    {
                        t.Commit();
                        this.Sorgu.Transaction = null;
                        // Cleared before the nested save, which sets it to true only after its
                        // commit, so a rejected save leaves the form as it is.
                        sonKayitBasarili = false;
                        Kaydet("Kaydet");
                        if (!sonKayitBasarili) return;
                        Temizle();
                        btnKaydet.Enabled = true;
                        btnEkle.Enabled = true;
                        btnSil.Enabled = false;
                    }
                    else
                    {

                        // A stock Tag of "-1" means no stock was found or picked; a zero quantity
                        // is refused before any database work.
                        if (Convert.ToString(txtStokKodu.Tag) == "-1") { MessageBox.Show("Lütfen stok seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); txtStokKodu.Focus(); txtStokKodu.Select(); return; }
                        if (Convert.ToDecimal(txtMiktar.Text) == 0) { MessageBox.Show("Miktar sıfır girilemez.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); txtMiktar.Focus(); txtMiktar.Select(); return; }


                        if (parametre.DepoKullan)
                        {
                            // The warehouse is required only when warehouses are in use.
                            if (Convert.ToString(txtDepo.Tag) == "-1") { MessageBox.Show("Lütfen depo seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning); txtDepo.Focus(); txtDepo.Select(); return; }
                        }

                        #region Limit Uyarısı



                        // Incoming movements are checked against the maximum, outgoing ones
                        // against zero and the minimum; the stopping checks run before the warning
                        // ones, so a stopped save never shows the warning as well.
                        if (txtGiris.Checked)
                        {
                            if (limitAsimiIslemiDurdur)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                                // dbo.StokBakiye returns the current balance, read inside this
                                // transaction.
                                decimal StokMiktari = Convert.ToDecimal(Sorgu.ExecuteScalar());

                                // Example: balance 95, new base quantity 10, stored 0 and maximum
                                // 100 give 105, which stops the save.
                                if (StokMiktari + Convert.ToDecimal(txtTemelMiktar.Text) - KayitliTemelMiktar > maximumStok)
                                {
                                    MessageBox.Show("Uyarı! Maksimum stok miktarına ulaştınız. İşleminiz durduruldu.", "Maksimum Stok Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            if (limitUyarisi)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                                decimal StokMiktari = Convert.ToDecimal(Sorgu.ExecuteScalar());

                                if (StokMiktari + Convert.ToDecimal(txtTemelMiktar.Text) - KayitliTemelMiktar > maximumStok)
                                {
                                    MessageBox.Show("Uyarı! Maksimum stok miktarına ulaştınız. İşleminiz devam edecektir.", "Maksimum Stok Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                            }
                        }
                        else
                        {
                            if (EksiBakiyeIslemiDurdur)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                                decimal StokMiktari = Convert.ToDecimal(Sorgu.ExecuteScalar());

                                // The stored quantity is added back before the check. Example:
                                // balance 8, outgoing 10 and stored 0 give -2, below zero, so the
                                // save stops.
                                if (StokMiktari - Convert.ToDecimal(txtTemelMiktar.Text) + KayitliTemelMiktar < 0)
                                {
                                    MessageBox.Show("Uyarı! Eksi bakiye. İşleminiz durduruldu.", "Eksi Bakiye Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }

                            if (EksiBakiyeUyarisi)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                                decimal StokMiktari = Convert.ToDecimal(Sorgu.ExecuteScalar());

                                if (StokMiktari - Convert.ToDecimal(txtTemelMiktar.Text) + KayitliTemelMiktar < 0)
                                {
                                    MessageBox.Show("Uyarı! Eksi Bakiye. İşleminiz devam edecektir.", "Eksi Bakiye Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                            }

                            if (limitAsimiIslemiDurdur)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                                decimal StokMiktari = Convert.ToDecimal(Sorgu.ExecuteScalar());

                                // Example: balance 20, outgoing 6 and minimum 15 give 14, under
                                // the minimum, so the save stops.
                                if (StokMiktari - Convert.ToDecimal(txtTemelMiktar.Text) + KayitliTemelMiktar < minimumStok)
                                {
                                    MessageBox.Show("Uyarı! Minimum stok miktarına ulaştınız. İşleminiz durduruldu.", "Minimum Stok Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                            }

                            if (limitUyarisi)
                            {

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                Sorgu.CommandText = "Select dbo.StokBakiye(@StokID)";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToInt32(txtStokKodu.Tag));

                                decimal StokMiktari = Convert.ToDecimal(Sorgu.ExecuteScalar());

                                if (StokMiktari - Convert.ToDecimal(txtTemelMiktar.Text) + KayitliTemelMiktar < minimumStok)
                                {
                                    MessageBox.Show("Uyarı! Minimum stok miktarına ulaştınız. İşleminiz devam edecektir.", "Minimum Stok Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        #endregion



                        int id = Convert.ToInt32(txtStokKodu.Tag);



                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_StokHareketiKaydet";

                        // Tag "-1" asks for a new record; any other Tag is the ID of the record to
                        // update.
                        if (Convert.ToInt32(Tag) == -1)
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                        else
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", Convert.ToInt32(Tag));
                         
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);


                        Sorgu.Parameters.AddWithValue("@StokID", id);
                        // Formatting and parsing the date drops the fraction of a second before it
                        // is sent.
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd HH:mm:ss")));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                        Sorgu.Parameters.AddWithValue("@BelgeTipi", txtBelgeTipi.Text);

                        // A Tag of -1 for the warehouse or the plasiyer selects the null branch
                        // instead of sending an ID.
                        if (Convert.ToInt32(txtDepo.Tag) == -1)
                            Sorgu.Parameters.AddWithValue("@DepoID", null);
                        else
                            Sorgu.Parameters.AddWithValue("@DepoID", Convert.ToString(txtDepo.Tag));

                        if (Convert.ToInt32(txtPlasiyer.Tag) == -1)
                            Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                        else
                            Sorgu.Parameters.AddWithValue("@Plasiyer", Convert.ToString(txtPlasiyer.Tag));

                        // The Giriş radio button maps to "G", anything else to "C".
                        Sorgu.Parameters.AddWithValue("@GC", txtGiris.Checked ? "G" : "C");
                        Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(txtMiktar.Text));
                        Sorgu.Parameters.AddWithValue("@Birim", txtMiktarBirim.Text);
                        Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(txtTemelMiktar.Text));
                        Sorgu.Parameters.AddWithValue("@TemelBirim", txtTemelBirim.Text);
                        Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(txtFiyat.Text));
                        Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(txtTutar.Text));


                        // In currency mode @DovizID gets the currency code text and @Kur gets the
                        // rate kept in txtDovizFiyat.Tag; otherwise every currency value is sent
                        // as zero or null.
                        if (cbDoviz.Checked)
                            Sorgu.Parameters.AddWithValue("@DovizID", txtDovizBirim.Text);
                        else
                            Sorgu.Parameters.AddWithValue("@DovizID", null);


                        if (cbDoviz.Checked)
                        {
                            Sorgu.Parameters.AddWithValue("@DovizFiyat", Convert.ToDecimal(txtDovizFiyat.Text));
                            Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(txtDovizTutar.Text));
                            Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(txtDovizFiyat.Tag));
                        }
                        else
                        {
                            Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                            Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                        }

                        Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);



                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        // Movements saved here get Tip "SH" and no UstID, so when reloaded they
                        // stay editable.
                        Sorgu.Parameters.AddWithValue("@Tip", "SH");
                        Sorgu.Parameters.AddWithValue("@UstID", null);
                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", txtGrupKodu1.Tag);

                        // The previous Tag and serial IDs are kept so a rollback for a serial
                        // mismatch can put the form back in its pre-save state.
                        object eskiTag = this.Tag;
                        var eskiSeriIDleri = seriler.Select(s => s.ID).ToList();
                        // The ID returned by the procedure becomes the form's Tag, so the next
                        // save updates this record instead of inserting a new one.
                        this.Tag = Convert.ToInt32(Sorgu.ExecuteScalar());


                        // Serials are written only when this stock uses them and serial tracking
                        // is on, and only those whose StokKod matches the current stock.
                        if (Seri && parametre.SeriTakibi)
                        {
                            string kod = txtStokKodu.Text;
                             decimal SeriMiktar = 0;
                        
                            foreach (StokSeri seri in seriler.Where(s => s.StokKod == kod))
                            {
                                // Serials with a blank number are skipped; kept serials are
                                // counted and saved, and deleted ones are removed with
                                // p_StokSeriSil.
                                if (seri.SeriNo.Trim().Length > 0)
                                {
                                    if (seri.Silindi == false)
                                    {
                                        SeriMiktar += seri.Miktar;

                                        StokSeriHareketi sh = new StokSeriHareketi();
                                        sh.SeriID = seri.ID;
                                        sh.StokKod = seri.StokKod;
                                        sh.HareketID = Convert.ToInt32(Tag);
                                        sh.UstID = null;
                                        sh.SeriNo = seri.SeriNo;
                                        // The serial movement date keeps only the day part of the
                                        // movement date.
                                        sh.Tarih = Convert.ToDateTime(Convert.ToDateTime(dtTarih.EditValue).ToString("yyyy-MM-dd"));
                                        sh.GirisCikis = seri.GC == 'G' ? GirisCikis.Giris : GirisCikis.Cikis;
                                        sh.Miktar = seri.Miktar;
                                        sh.Birim = seri.Birim;
                                        sh.Aciklama1 = seri.Aciklama1;
                                        sh.Aciklama2 = seri.Aciklama2;
                                        sh.Aciklama3 = seri.Aciklama3;
                                        sh.Aciklama4 = seri.Aciklama4;
                                        sh.KayitYapanKullanici = _Sirket.KullaniciAdi;


                                        if (Convert.ToInt32(txtDepo.Tag) == -1)
                                            sh.DepoID = null;
                                        else
                                            sh.DepoID = Convert.ToInt32(txtDepo.Tag);

                                        // The returned ID is stored on the serial so a later save
                                        // updates the same row.
                                        seri.ID = islemler.StokHareketi_StokSeriKaydet(sh);
                                    }
                                    else
                                    {
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_StokSeriSil";
                                        Sorgu.Parameters.AddWithValue("@ID", seri.ID);
                                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                        Sorgu.ExecuteNonQuery();

                                       
                                        
                                    }
                                }
                            }

                            // Rejects the save when the saved serials cover less than the base
                            // quantity; more serials than the quantity are accepted. Example: base
                            // quantity 5 with three serials of 1 gives 3, so the whole transaction
                            // is rolled back.
                            if (SeriMiktar < Convert.ToDecimal(txtTemelMiktar.Text))
                            {
                                t.Rollback();
                                this.Tag = eskiTag;
                                // IDs are restored by position, which relies on seriler holding
                                // the same number of items as when they were recorded above.
                                for (int i = 0; i < seriler.Count; i++) seriler[i].ID = eskiSeriIDleri[i];
                                MessageBox.Show("Stok miktarı ile seri miktarı uyuşmuyor.\n\nStok Kodu : " + Convert.ToString(txtStokKodu.Text) +
                                   " \nStok İsmi : " + Convert.ToString(txtStokIsmi.Text) +
                                   " \nStokMiktar : " + Convert.ToDecimal(txtTemelMiktar.Text) +
                                   " \nSeri Miktar : " + SeriMiktar + " ",
                                    "Seri Uyuşmazlığı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        // The movement and its serials are committed together.
                        t.Commit();                        

                        // The committed quantity becomes the baseline subtracted by the next
                        // balance check.
                        KayitliTemelMiktar = Convert.ToDecimal(txtTemelMiktar.Text);
                        sonKayitBasarili = true;

                        // A saved record can be deleted, and Save stays disabled until the next
                        // edit.
                        btnKaydet.Enabled = false;
                        btnSil.Enabled = true;
                        btnEkle.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception rolls back everything written so far and is passed to
                    // YKHata.Kaydet.
                    t.Rollback();
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString()); ;
                }
                finally { Sorgu.Transaction = null; }
            }
        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Saves and, once the save succeeds, clears the form for the next movement of the same
            // stock.
            Kaydet("EkleKaydet");
        }
        /// <summary>
        /// Moves to the next stock by StokID after the current one; when none exists nothing
        /// changes.
        /// </summary>
        private void btnIleri_Click(object sender, EventArgs e)
        {
            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "Select S.StokID,S.StokKod From Stoklar S(NOLOCK) Where S.Silindi = 0 and Hizmet = 0 and S.StokID > @ID Order by S.StokID asc";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                Sorgu.CommandType = CommandType.Text;

                using (var dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int ID = Convert.ToInt32(dr["StokID"]);
                        txtStokKodu.Text = Convert.ToString(dr["StokKod"]);
                        dr.Close();

                        // Temizle does not touch txtStokKodu, so the code just written survives
                        // into the lookup.
                        Temizle();
                        txtStokKodu_Leave(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

            }
        }
        /// <summary>
        /// Moves to the previous stock by StokID before the current one; when none exists nothing
        /// changes.
        /// </summary>
        private void btnGeri_Click(object sender, EventArgs e)
        {
            try
            {

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "Select S.StokID,S.StokKod From Stoklar S(NOLOCK) Where S.Silindi = 0 and Hizmet = 0 and S.StokID < @ID Order by S.StokID desc";
                Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(txtStokKodu.Tag));
                Sorgu.CommandType = CommandType.Text;

                using (var dr = Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int ID = Convert.ToInt32(dr["StokID"]);
                        txtStokKodu.Text = Convert.ToString(dr["StokKod"]);
                        dr.Close();

                       
                        Temizle();
                        txtStokKodu_Leave(null,null);
                      
                    }
                }
               
               
               
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());

            }
        }
        private void btnYenile_Click(object sender, EventArgs e)
        {
  
                int id = Convert.ToInt32(txtStokKodu.Tag);


        }
        /// <summary>
        /// Deletes the loaded movement after a confirmation, using p_StokHareketiSil without a
        /// transaction, then clears the form; a new record with Tag "-1" is ignored.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                // Missing permission is thrown into the catch, so no confirmation is shown.
                if (yetki.StokStokHareketiSil == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (Convert.ToString(Tag) != "-1")
                {
                    DialogResult result = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        int ID = Convert.ToInt32(Tag);

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_StokHareketiSil";
                        Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
                        Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                        Sorgu.ExecuteNonQuery();

                        Temizle();

                        btnKaydet.Enabled = true;
                        btnSil.Enabled = false;
                        btnEkle.Enabled = true;                      
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Discards the current entry and returns to an editable new record; Delete stays disabled
        /// because there is no saved record.
        /// </summary>
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Temizle();

            FormKilitle(true);
            btnSil.Enabled = false;
            btnKaydet.Enabled = true;
            btnEkle.Enabled = true;

        }
        /// <summary>
        /// Passing true enables all editing fields and the Save, Delete and Add buttons, and false
        /// disables them; btnKaydiAc always gets the opposite state. The stock code field, the
        /// stock picker and txtDovizFiyat are not affected.
        /// </summary>
        public void FormKilitle(bool kilit)
        {
            dtTarih.Enabled = kilit;
            txtMiktar.Enabled = kilit;
            txtMiktarBirim.Enabled = kilit;
            txtTemelBirim.Enabled = kilit;
            txtTemelMiktar.Enabled = kilit;
            txtPlasiyer.Enabled = kilit;
            txtBelgeNo.Enabled = kilit;
            txtGiris.Enabled = kilit;
            txtCikis.Enabled = kilit;
            txtAciklama.Enabled = kilit;
            txtBelgeTipi.Enabled = kilit;
            txtDepo.Enabled = kilit;

            txtFiyat.Enabled = kilit;
            txtTutar.Enabled = kilit;
            txtGrupKodu1.Enabled = kilit;

            cbDoviz.Enabled = kilit;
            txtDovizTutar.Enabled = kilit;
            txtDovizBirim.Enabled = kilit;

            btnKaydet.Enabled = kilit;
            btnSil.Enabled = kilit;
            btnEkle.Enabled = kilit;

            btnKaydiAc.Enabled = !kilit;

        }
        /// <summary>
        /// Reruns the amount calculation; the sender is not used there, so null is accepted.
        /// </summary>
        private void txtFiyat_Leave(object sender, EventArgs e)
        {
          
                txtMiktar_Leave(null, null); 
        }
        /// <summary>
        /// Switches between local and currency pricing when the currency box changes: it checks
        /// that rates exist for the date, reloads them, zeroes every amount and shows or hides the
        /// currency fields.
        /// </summary>
        private void txtDovizli_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking the box inside this handler fires it again; the flag makes that
                // nested call do nothing, and the finally turns it back on.
                if (kontrol2)
                {
                    kontrol2 = false;

                    #region KurKontrolü

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GunlukKurGetir";
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd")));

                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        // Rates are needed only when switching currency on; with no rate row for
                        // the date the box is unchecked and the method returns.
                        if (cbDoviz.Checked && !dr.Read())
                        {
                            MessageBox.Show("Günlük kurlar çekilmemiş, dövizli işlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cbDoviz.Checked = false;
                            return;
                        }
                    }

                    #endregion

                    // Reloads GunlukKur for the date; this only happens while the box is checked.
                    dtTarih_EditValueChanged(null, null);

                    if (cbDoviz.Checked == false)
                    {
                        // Amounts are zeroed in both directions because a price entered under one
                        // mode is not valid in the other.
                        txtTutar.Text = "0";
                        txtFiyat.Text = "0";
                        txtDovizTutar.Text = "0";
                        txtDovizFiyat.Text = "0";

                        if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                        {
                            lbDTutar.Visible = false;
                            lbDFiyat.Visible = false;
                            txtDovizFiyat.Visible = false;
                            txtDovizTutar.Visible = false;
                            txtDovizBirim.Visible = false;
                            btnKurDegis.Visible = false;
                            // In local mode the price is typed directly; in currency mode it is
                            // read-only because the calculation derives it from currency price
                            // times rate.
                            txtFiyat.Properties.ReadOnly = false;

                        }

                        txtFiyat.Focus(); txtFiyat.Select();
                    }
                    else
                    {
                        txtTutar.Text = "0";
                        txtFiyat.Text = "0";
                        txtDovizTutar.Text = "0";
                        txtDovizFiyat.Text = "0";

                        if (yetki.Lisans.Doviz && _Sirket.Parametreler.DovizKullan)
                        {
                            lbDTutar.Visible = true;
                            lbDFiyat.Visible = true;
                            txtDovizFiyat.Visible = true;
                            txtDovizTutar.Visible = true;
                            txtDovizBirim.Visible = true;
                            btnKurDegis.Visible = true;
                            txtFiyat.Properties.ReadOnly = true;

                        }


                        // Picking the first currency fires txtDovizBirim_SelectedIndexChanged and
                        // recalculates with its rate.
                        txtDovizBirim.SelectedIndex = 0;
                        txtDovizFiyat.Focus();
                        txtDovizFiyat.Select();
                    }
                }
            }
            finally{ kontrol2 = true; }
        }
        /// <summary>
        /// Any edit enables Save; btnAyarlar_ItemClick reads that enabled state as the sign of
        /// unsaved changes.
        /// </summary>
        private void DegisiklikKontrolu(object sender, EventArgs e)
        {
                btnKaydet.Enabled = true;
        }

        /// <summary>
        /// On a date change in currency mode, reloads the rates for that day and zeroes the
        /// currency price, which fires its change handler and recalculates the amounts.
        /// </summary>
        private void dtTarih_EditValueChanged(object sender, EventArgs e)
        {
            if (cbDoviz.Checked)
            {
                try
                {
                    // Fill adds rows to the existing table, so the previous day's rates are
                    // removed first to leave one row per currency.
                    GunlukKur.Rows.Clear();

                    DateTime tarih = Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd"));
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_GunlukKurGetir";
                    Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(GunlukKur);

                    txtDovizFiyat.Text = "0";
                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }

            DegisiklikKontrolu(null, null);
        }
        /// <summary>
        /// A different currency means a different rate, so the amounts are recalculated.
        /// </summary>
        private void txtDovizBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtMiktar_Leave(txtMiktar, null);
        }
        private void txtDovizFiyat_EditValueChanged(object sender, EventArgs e)
        {
            txtMiktar_Leave(txtMiktar, null);
        }
        private void txtFiyat_EditValueChanged(object sender, EventArgs e)
        {
                txtMiktar_Leave(txtMiktar, null);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts work from any field;
        /// Ctrl+F2 is tested before F2 because the combination also reports F2 as its KeyCode. The
        /// handlers are called directly, so they run even while their buttons are disabled.
        /// </summary>
        private void FrmStokHareket_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F2)
                btnEkle_Click(btnEkle, null);
            else if (e.KeyCode == Keys.F2)
                btnKaydet_Click(btnKaydet, null);
            else if (e.KeyCode == Keys.F4)
                btnSil_Click(btnSil, null);
            else if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F6)
                btnStokRehber_Click(null, null);
        }
        /// <summary>
        /// Opens the current stock's card, reusing an already open FrmStok found by name, or
        /// creating one and restoring its saved window state before loading the stock.
        /// </summary>
        private void btnStokKarti_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (yetki.StokStokKartiGor == false) throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                if (Application.OpenForms["FrmStok"] != null)
                {
                    Application.OpenForms["FrmStok"].BringToFront();
                    ((FrmStok)Application.OpenForms["FrmStok"]).StokGenelBilgileriGetir(Convert.ToInt32(txtStokKodu.Tag));
                }
                else
                {
                    FrmStok sb = new FrmStok(Sorgu, Baglanti, _Sirket, yetki);
                    sb.Show();
                    YKUtilss.FormDurumOku(sb, MineTra.Genel.MenuIslem.Stok, _Sirket.KullaniciID);

                    sb.StokGenelBilgileriGetir(Convert.ToInt32(txtStokKodu.Tag));
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        private void txtAciklama_Leave(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Offers to save pending changes, then opens FrmYazdir for this form's print design,
        /// limited to the current stock ID.
        /// </summary>
        private void btnAyarlar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Save being enabled is taken as the sign that something has not been saved yet.
                if (btnKaydet.Enabled)
                {
                    DialogResult dr = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (dr == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }

                MineTra.FrmYazdir frmYaz = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                frmYaz.DizaynKodu = DizaynKodu;
                // With no stock selected the stock Tag keeps its initial "-1", which is passed on
                // as the restriction.
                frmYaz.kisit = txtStokKodu.Tag.ToString();
                frmYaz.ShowDialog();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// Re-entry guard for txtDovizli_CheckedChanged.
        /// </summary>
        private bool kontrol2 = true;
        /// <summary>
        /// Set only after a committed save, so the Add path can tell whether its nested save went
        /// through.
        /// </summary>
        private bool sonKayitBasarili = false;
        /// <summary>
        /// Set per stock from GiristeSeriKullan; serial entry and serial saving both require it.
        /// </summary>
        private bool Seri = false;

        /// <summary>
        /// Opens the serial entry dialog for the current stock and base quantity, and replaces
        /// seriler with the full list the dialog returns.
        /// </summary>
        private void SeriTakibiKontrolu(string _StokKodu, decimal temelmiktar, string temelbirim,int sira)
        {
            try
            {
                // Without a stock code there is nothing to attach serials to.
                if (_StokKodu.Trim().Length == 0) return;
               
                // The dialog opens only when serial tracking is on, the stock uses serials and the
                // form is not filling fields from code.
                if (parametre.SeriTakibi && !kayitAcilisi && Seri )
                {
                    using (FrmSeriGirisi fs = new FrmSeriGirisi(_StokKodu, temelmiktar, temelbirim, Sorgu, _Sirket, seriler))
                    {
                        fs.Fatura = false;                        
                        fs.Owner = this;
                        // The dialog gets the incoming flag from the Giriş radio button.
                        fs.SeriGirisi = (txtGiris.Checked ? true : false);
                        fs.ShowDialog();
                        // Whatever the dialog holds on close, including deleted entries, replaces
                        // the form's list and is saved by Kaydet.
                        seriler = fs.TumSeriler.ToList();

                       
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// True while code fills fields during loading, clearing or a stock lookup; txtMiktar_Leave
        /// and SeriTakibiKontrolu check it so those updates do not open the serial dialog.
        /// </summary>
        private bool kayitAcilisi = false;
        /// <summary>
        /// Button index 1 is the "+" button, which opens the form for adding a group code; index 0,
        /// the "R" button, opens the picker.
        /// </summary>
        private void txtGrupKodu1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {          

            if (e.Button.Index == 1)
            {
                FrmGrupKoduEkle fge = new FrmGrupKoduEkle(Sorgu, _Sirket.KullaniciAdi);
                fge.tur = GrupKoduTur.StokHareket;
                fge.ShowDialog();
            }
            else
            {
                FrmRehGrupKodu frm = new FrmRehGrupKodu(Sorgu);
                frm.tur = GrupKoduTur.StokHareket;
                frm.KullaniciID = _Sirket.KullaniciID;
                frm.FormClosing += GrupKodu1Closing;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Copies the picked group code only when the picker returns a non-empty code.
        /// </summary>
        private void GrupKodu1Closing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehGrupKodu f = (JalmeDex.FrmRehGrupKodu)sender;

            if (f.Kod.Trim().Length > 0)
            {
                txtGrupKodu1.Tag = f.ID;
                txtGrupKodu1.Text = f.Kod;
            }
        }
        /// <summary>
        /// Validates a typed group code for the StokHareket type; an unknown code warns and sets
        /// the Tag to -1 but keeps the text, and an empty field also means -1.
        /// </summary>
        private void txtGrupKodu1_Leave(object sender, EventArgs e)
        {
            ButtonEdit txt = (ButtonEdit)sender;
            if (txt.Text.Trim().Length > 0)
            {
                try
                {
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandText = "p_GrupKoduGetir";
                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(GrupKoduTur.StokHareket));
                    Sorgu.Parameters.AddWithValue("@GrupKod", txt.Text);
                    Sorgu.CommandType = CommandType.StoredProcedure;



                    using (var dr = Sorgu.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            MessageBox.Show("Grup kodu bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt.Focus();
                            txtGrupKodu1.Tag = -1;
                        }
                        else
                        {
                            txtGrupKodu1.Tag = Convert.ToInt32(dr["GrupKodID"]);
                        }
                    }

                }
                catch (Exception ex)
                {
                    YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }

            }
            else
            {
                txtGrupKodu1.Tag = -1;
            }
        }
        
        /// <summary>
        /// Opens the rate-editing dialog with the current currency, date, rate type and the
        /// GunlukKur table object, then recalculates the amounts from GunlukKur once it closes.
        /// </summary>
        private void btnKurDegis_Click(object sender, EventArgs e)
        {
            FrmDovizKurDegis fr = new FrmDovizKurDegis(Sorgu);
            fr._dovizParametre = _dovizParametre;
            fr.DovizKod = txtDovizBirim.Text;
            fr.Tarih = dtTarih.DateTime;
            fr.kurlar = GunlukKur;

           

            fr.ShowDialog();

            txtDovizFiyat_EditValueChanged(null, null);
        }
    }
}
