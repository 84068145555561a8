/*
 * Turns one stored order, held in the GetirYemek and GetirYemekDetay tables, into a restaurant
 * ticket, and updates that order's status. SiparisKaydet first asks the database whether the order
 * ID is already linked. If it is not, the method works in order: read the order header, add a
 * table record, find or create the customer account, open a ticket, add each order line with any
 * menu sub-entries, book any discount, update the ticket, call the print preview and set the
 * printed quantities. SiparisDurumGuncelle writes a status together with a timestamp that depends
 * on the status. Both methods send every statement through the one shared command
 * GetirParametreler.Sorgu, so each step clears its parameters and resets CommandType and
 * CommandText before it executes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace LanriTia
{
    public partial class GetirIslemler
    {

        public static void SiparisKaydet(string SiparisID)
        {
            try
            {
                // Each step clears Parameters first because the command is shared; a parameter
                // left over from an earlier step would be sent with the next call.
                GetirParametreler.Sorgu.Parameters.Clear();
                GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                GetirParametreler.Sorgu.CommandText = "p_RestaurantAdisyonUstGetirYemekSepeti";
                GetirParametreler.Sorgu.Parameters.AddWithValue("@BaglantiID", SiparisID);
                // Convert.ToInt32 maps a null scalar to 0, so both "no row" and an explicit 0 take
                // the import path. A DBNull result would throw and land in the catch. Any nonzero
                // value shows the "saved before" dialog instead.
                int SiparisKontrol = Convert.ToInt32(GetirParametreler.Sorgu.ExecuteScalar());
                if (SiparisKontrol == 0)
                {

                    // These defaults stand if the header query returns no row: the strings stay
                    // empty and both amounts stay "0", so the later Convert.ToDecimal calls still
                    // parse and the discount step is skipped.
                    string OnayID = "";
                    string MusteriID = "";
                    string MusteriAdi = "";
                    string Telefon1 = "";
                    string Adres = "";
                    string AptNo = "";
                    string Kat = "";
                    string KapiNo = "";
                    string Ilce = "";
                    string Il = "";
                    string AdresAciklama = "";
                    string KuryeAdi = "";
                    string SiparisAciklama = "";
                    string SiparisTutar = "0";
                    string IndirimliSiparisTutari = "0";
                    string SiparisTarihi = "";
                    string OdemeSekli = "";
                    string TeslimatTuru = "";

                    DataTable Tbl = new DataTable("Siparis");
                    GetirParametreler.Sorgu.Parameters.Clear();
                    GetirParametreler.Sorgu.CommandType = CommandType.Text;
                    GetirParametreler.Sorgu.CommandText = "select * from GetirYemek (NOLOCK) where ID=@ID";
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@ID", SiparisID);
                    SqlDataAdapter sda = new SqlDataAdapter(GetirParametreler.Sorgu);
                    sda.Fill(Tbl);
                    // If several rows match the ID, the last one read wins. Convert.ToString turns
                    // a DBNull column into an empty string, which is what the Length checks below
                    // rely on.
                    foreach (DataRow dr in Tbl.Rows)
                    {
                        OnayID = Convert.ToString(dr["OnayKimligi"]);
                        MusteriID = Convert.ToString(dr["MusteriID"]);
                        MusteriAdi = Convert.ToString(dr["MusteriAdi"]);
                        Telefon1 = Convert.ToString(dr["TelefonNumarasi"]);
                        Adres = Convert.ToString(dr["Adres"]);
                        AptNo = Convert.ToString(dr["AptNo"]);
                        Kat = Convert.ToString(dr["Kat"]);
                        KapiNo = Convert.ToString(dr["KapiNo"]);
                        Ilce = Convert.ToString(dr["Ilce"]);
                        Il = Convert.ToString(dr["Il"]);
                        AdresAciklama = Convert.ToString(dr["AdresAciklama"]);
                        KuryeAdi = Convert.ToString(dr["KuryeAdi"]);
                        SiparisAciklama = Convert.ToString(dr["SiparisAciklama"]);
                        SiparisTutar = Convert.ToString(dr["SiparisTutar"]);
                        IndirimliSiparisTutari = Convert.ToString(dr["IndirimliSiparisTutari"]);
                        SiparisTarihi = Convert.ToString(dr["SiparisTarihi"]);
                        OdemeSekli = Convert.ToString(dr["OdemeSekli"]);
                        TeslimatTuru = Convert.ToString(dr["TeslimatTuru"]);
                    }

                    // Appends only the parts that are present. Example: Adres "Park Sk. 4", AptNo
                    // "12", an empty Kat and KapiNo "3" give "Park Sk. 4 No: 12 Daire: 3". This
                    // combined address is stored on a new customer record and also starts the
                    // ticket address.
                    if (AptNo.Length > 0) Adres = Adres + " No: " + AptNo;
                    if (Kat.Length > 0) Adres = Adres + " Kat: " + Kat;
                    if (KapiNo.Length > 0) Adres = Adres + " Daire: " + KapiNo;

                    GetirParametreler.Sorgu.Parameters.Clear();
                    GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                    GetirParametreler.Sorgu.CommandText = "p_RestaurantMasaEkle";
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaAdi", "GETİRYEMEK");
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodID", System.DBNull.Value);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@KisiSayisi", 1);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Gecici", true);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Tip", "G");
                    // The scalar from p_RestaurantMasaEkle is taken as the table ID. Every later
                    // ticket, line, discount and print call is keyed by this MasaID, so it must be
                    // obtained before the ticket is opened.
                    int MasaID = Convert.ToInt32(GetirParametreler.Sorgu.ExecuteScalar());

                   
                    GetirParametreler.Sorgu.Parameters.Clear();
                    GetirParametreler.Sorgu.CommandType = CommandType.Text;
                    // Looks for an active, not deleted account whose CariKod equals the order's
                    // MusteriID. No match gives a null scalar, which converts to 0 and triggers
                    // the creation below.
                    GetirParametreler.Sorgu.CommandText = "Select C.CariID From Cariler C(NOLOCK) Where C.Silindi = 0 and C.Durum = 1 and C.CariKod = @CariKod";
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@CariKod", MusteriID);
                    int CariID = Convert.ToInt32(GetirParametreler.Sorgu.ExecuteScalar());
                    if (CariID == 0)
                    {
                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                        GetirParametreler.Sorgu.CommandText = "p_CariKaydet";
                        // Only code, name, address, Ilce, Il, phone and the session user's name
                        // come from the order or the session; every other argument is a fixed
                        // default.
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CariID", -1);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Durum", true);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@SubelerID", 1);
                        // Formatting today as yyyy-MM-dd and parsing it back yields today's date
                        // at midnight, so the registration date carries no time part.
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CariKod", MusteriID);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CariIsim", MusteriAdi);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Adres", Adres);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Ilce", Ilce);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Il", Il);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Ulke", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Bolge", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@VergiDairesi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@VergiNumarasi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@TCKimlikNo", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@PostaKodu", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Alici", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Satici", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Personel", string.Empty);
                        // Strips formatting from the phone number before it is saved. Example:
                        // "+90 (555) 000-00 00" loses "+9" to become "0 (555) 000-00 00", then the
                        // brackets, dash and spaces go, leaving "05550000000". The ticket address
                        // later uses the unstripped Telefon1.
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Telefon1", Telefon1.Replace("+9", "").Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", ""));
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Telefon2", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Email", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Faks", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CepTelefonu", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@WebSite", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodu3ID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodu4ID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodu5ID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@GrupKodu6ID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@HesapTuru", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Kilitli", false);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KilitAciklamasi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Dovizli", false);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@DovizID", "TL");
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Iskonto1", 0);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@VadeGunu", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@ListeFiyat", 0);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama1", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama2", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama3", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama4", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama5", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama6", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KrediAsimindaUyar", false);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KrediAsimindaDurdur", false);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CekSenetRiski", false);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@RiskLimiti", 0);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CuzdanTipi", "Nüfus Cüzdanı");
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CuzdanSeri", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@SeriNo", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@NufusTCKimlikNo", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@BabaAdi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AnaAdi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@DogumYeri", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@DogumTarihi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@MedeniHali", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Uyrugu", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Cinsiyeti", "E");
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@NufusIlce", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@NufusIl", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@MahalleKoy", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@CiltNo", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AileSiraNo", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@NufusDairesi", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@VerilisNedeni", string.Empty);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", GetirParametreler._Sirket.KullaniciAdi);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AnaCariID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@DagitimCariID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@TeslimCariID", null);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@ServisPersoneli", false);
                        // ExecuteNonQuery returns an affected-row count, not a key, so this value
                        // is not the account ID. The p_CariGetir lookup that follows is what sets
                        // CariID when it returns a row.
                        CariID = Convert.ToInt32(GetirParametreler.Sorgu.ExecuteNonQuery());
                    }

                    // Runs for both existing and newly created accounts and reads CariID by the
                    // same code. If it returns no row, CariID keeps its earlier value.
                    GetirParametreler.Sorgu.Parameters.Clear();
                    GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                    GetirParametreler.Sorgu.CommandText = "p_CariGetir";
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@CariKodu", MusteriID);
                    using (SqlDataReader dr = GetirParametreler.Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            CariID = Convert.ToInt32(dr["CariID"]);
                            // The reader is closed before the shared command runs another
                            // statement; the using block also closes it on exit, including when no
                            // row was read.
                            dr.Close();

                        }
                    }

                    // Builds the ticket's address text from the combined address, then the address
                    // note and the raw phone, each added only when non-empty. Example: "Park Sk. 4
                    // No: 12 Tel: +90 (555) 000-00 00".
                    string CariAdres = Adres;
                    if (AdresAciklama.Length > 0) CariAdres = CariAdres + " Adres Açıklaması: " + AdresAciklama;
                    if (Telefon1.Length > 0) CariAdres = CariAdres + " Tel: " + Telefon1;

                    // Only the exact string "1" in TeslimatTuru appends the courier delivery note
                    // to the order note.
                    if (TeslimatTuru == "1") SiparisAciklama += " Teslimat Tipi: Getir Kuryesi Teslim Edecek";

                    GetirParametreler.Sorgu.Parameters.Clear();
                    GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                    GetirParametreler.Sorgu.CommandText = "p_RestaurantYeniAdisyonAc";
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@CariID", CariID);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@CariIsim", MusteriAdi);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@CariAdres", CariAdres);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama", "Sipariş Notu : " + SiparisAciklama + " Ödeme Notu : " + OdemeSekli);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@KisiSayisi", 1);
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@Kullanici", "GetirYemek");
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@BaglantiID", SiparisID);
                    // The scalar from p_RestaurantYeniAdisyonAc is the ticket number that,
                    // together with MasaID, addresses every later line, discount and update.
                    // Convert.ToString turns a null result into an empty string, which the guards
                    // further down check.
                    string SiparisKodu = Convert.ToString(GetirParametreler.Sorgu.ExecuteScalar());

                    DataTable TBL = new DataTable("SiparisKalem");
                    GetirParametreler.Sorgu.Parameters.Clear();
                    GetirParametreler.Sorgu.CommandType = CommandType.Text;
                    // Order lines are read by the same order key. If there are none, the ticket
                    // stays without lines and the steps after the loop still run.
                    GetirParametreler.Sorgu.CommandText = "select * from GetirYemekDetay (NOLOCK) where SiparisID = @SiparisID";
                    GetirParametreler.Sorgu.Parameters.AddWithValue("@SiparisID", SiparisID);
                    SqlDataAdapter sda2 = new SqlDataAdapter(GetirParametreler.Sorgu);
                    sda2.Fill(TBL);
                    foreach (DataRow drSiparisKalem in TBL.Rows)
                    {
                        string StokKod = Convert.ToString(drSiparisKalem["Kod"]);
                        string StokIsim = Convert.ToString(drSiparisKalem["Adi"]);
                        decimal Miktar = Convert.ToDecimal(drSiparisKalem["Miktar"]);
                        decimal Fiyat = Convert.ToDecimal(drSiparisKalem["Fiyat"]);
                        decimal Tutar = Convert.ToDecimal(drSiparisKalem["ToplamTutar"]);
                        string Aciklama = Convert.ToString(drSiparisKalem["Aciklama"]);
                        // The line's option amount is divided by quantity to get a per-unit
                        // add-on, which is added to the unit price sent below. Example:
                        // SecenekTutari 12, Miktar 3 and Fiyat 20 give 4 and a price of 24, while
                        // Tutar is passed unchanged. A Miktar of 0 throws DivideByZeroException,
                        // which ends the import in the catch after the ticket and any earlier
                        // lines are already written.
                        decimal SecenekTutar = Convert.ToDecimal(drSiparisKalem["SecenekTutari"]) / Miktar;
                        string StokID = "";
                        string StokKodu = "";
                        string Birim = "";
                        string UrunGrupID = "";
                        bool Menu = false;

                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandType = CommandType.Text;
                        // Matches the order line to a stock item by its code stored in Aciklama3,
                        // among active, not deleted items. With several matches the last row wins.
                        // With none, StokID, StokKodu and Birim stay empty, Menu stays false, and
                        // the line keeps the name from the order.
                        GetirParametreler.Sorgu.CommandText = @"Select StokID,StokKod,StokIsim,OlcuBirimi,Isnull(Menu,0) as Menu from Stoklar(NOLOCK) 
                        where Aciklama3 = @Aciklama3 and Silindi = 0 and Durumu = 1 ";
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama3", StokKod);
                        DataTable TBL2 = new DataTable();
                        SqlDataAdapter sda3 = new SqlDataAdapter(GetirParametreler.Sorgu);
                        sda3.Fill(TBL2);
                        foreach (DataRow drStok in TBL2.Rows)
                        {
                            StokID = Convert.ToString(drStok["StokID"]);
                            StokKodu = Convert.ToString(drStok["StokKod"]);
                            StokIsim = Convert.ToString(drStok["StokIsim"]);
                            Birim = Convert.ToString(drStok["OlcuBirimi"]);
                            Menu = Convert.ToBoolean(drStok["Menu"]);
                        }

                        // For a menu item, finds the product group in which this stock item is the
                        // main entry (AnaStok = 1). Only the first row read supplies UrunGrupID;
                        // if no row is found it stays empty.
                        if (Menu)
                        {
                            GetirParametreler.Sorgu.Parameters.Clear();
                            GetirParametreler.Sorgu.CommandType = CommandType.Text;
                            GetirParametreler.Sorgu.CommandText = "select *,(select S.StokKod from Stoklar S(NOLOCK) where S.Silindi = 0 and S.StokID = RestaurantUrunGrubuKalem.StokID) StokKod from RestaurantUrunGrubuKalem (NOLOCK)  Where AnaStok = 1 and StokID = @StokID";
                            GetirParametreler.Sorgu.Parameters.AddWithValue("@StokID", StokID);
                            using (SqlDataReader dr = GetirParametreler.Sorgu.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    UrunGrupID = Convert.ToString(dr["UrunGrupID"]);
                                    dr.Close();

                                }
                            }
                        }

                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                        GetirParametreler.Sorgu.CommandText = "p_RestaurantAdisyonKalemEkle";
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(MasaID));
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AdisyonNo", SiparisKodu);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@StokId", StokID);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@StokKod", StokKodu);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@StokIsim", StokIsim);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Birim", Birim);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Miktar", Miktar);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Fiyat", Fiyat + SecenekTutar);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Tutar", Tutar);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Indirim", 0);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Aciklama", Aciklama);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", "GetirYemek");
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KumuleEt", false);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@OrderIndex", 0);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@ParentIndex", 0);
                        // The scalar from p_RestaurantAdisyonKalemEkle is kept as KalemID so that
                        // the group entries below can be linked to this line.
                        int KalemID = Convert.ToInt32(GetirParametreler.Sorgu.ExecuteScalar());


                        if (Menu)
                        {
                            GetirParametreler.Sorgu.Parameters.Clear();
                            GetirParametreler.Sorgu.CommandType = CommandType.Text;
                            // Reads the group's entries with AnaStok = 0 and inserts one
                            // RestaurantAdisyonKalemAlt row per entry, keyed by table, ticket,
                            // this line's KalemID and the entry's own ID.
                            GetirParametreler.Sorgu.CommandText = @"select K.*,(Select count(*) From RestaurantUrunGrubuKalemAlt A(NOLOCK) Where A.UrunGrupID = K.UrunGrupID and A.UstStokID = K.StokID) AltMiktar from RestaurantUrunGrubuKalem K(NOLOCK) Where AnaStok = 0 and K.UrunGrupID = @UrunGrupID";
                            GetirParametreler.Sorgu.Parameters.AddWithValue("@UrunGrupID", UrunGrupID);
                            // The rows are loaded fully into TBL3 before the loop because the same
                            // shared command is reused for each insert inside it.
                            DataTable TBL3 = new DataTable();
                            SqlDataAdapter sda4 = new SqlDataAdapter(GetirParametreler.Sorgu);
                            sda4.Fill(TBL3);
                            foreach (DataRow drAltStok in TBL3.Rows)
                            {
                                GetirParametreler.Sorgu.Parameters.Clear();
                                GetirParametreler.Sorgu.CommandType = CommandType.Text;
                                GetirParametreler.Sorgu.CommandText = @"Insert Into RestaurantAdisyonKalemAlt (MasaID,AdisyonNo,KalemID,KalemAltID,Tip) values (@MasaID,@AdisyonNo,@KalemID,@KalemAltID,@Tip)";
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(MasaID));
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@AdisyonNo", SiparisKodu);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@KalemID", KalemID);
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@KalemAltID", Convert.ToInt32(drAltStok["ID"]));
                                GetirParametreler.Sorgu.Parameters.AddWithValue("@Tip", "Kalem");
                                // EndExecuteNonQuery blocks until the insert finishes, so this
                                // pair acts as a synchronous call and the shared command is free
                                // before the next iteration changes it.
                                IAsyncResult ASN = GetirParametreler.Sorgu.BeginExecuteNonQuery();
                                GetirParametreler.Sorgu.EndExecuteNonQuery(ASN);
                            }
                        }

                    }

                    // A discount entry is written only when the discounted total parses above 0,
                    // and it records the difference as an "Indirim" movement. Example:
                    // SiparisTutar "150" and IndirimliSiparisTutari "120" give 30. Both strings
                    // are parsed with the current culture's number format.
                    if (Convert.ToDecimal(IndirimliSiparisTutari) > 0)
                    {
                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                        GetirParametreler.Sorgu.CommandText = "p_RestaurantAdisyonKasaHareketiKaydet";
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AdisyonNo", SiparisKodu);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@KodID", -1);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@UstID", -1);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Kod", "");
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Isim", "");
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(SiparisTutar) - Convert.ToDecimal(IndirimliSiparisTutari));
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@Tur", "Indirim");
                        GetirParametreler.Sorgu.ExecuteNonQuery();
                    }

                    // An empty ticket number skips this update. It runs after all lines and the
                    // discount, so p_RestaurantAdisyonTutarGuncelle sees them already written.
                    if (SiparisKodu != "")
                    {
                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandText = "p_RestaurantAdisyonTutarGuncelle";
                        GetirParametreler.Sorgu.CommandType = CommandType.StoredProcedure;
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AdisyonNo", SiparisKodu);
                        IAsyncResult ASN = GetirParametreler.Sorgu.BeginExecuteNonQuery();
                        GetirParametreler.Sorgu.EndExecuteNonQuery(ASN);
                    }

                    // The key passed here is MasaID and the ticket number joined by "|"; for
                    // example, 57 and "1001" give "57|1001". Unlike the updates around it, this
                    // call runs even when SiparisKodu is empty.
                    MineTra.YKUtilss.HizliMenuOnizleme(MasaID + "|" + SiparisKodu + "", "IDRestaurantYazdirPaket", true, GetirParametreler.Sorgu, GetirParametreler._Sirket.KullaniciAdi,
                            GetirParametreler._Sirket.SirketKodu, GetirParametreler._Sirket.SubeID, "", (DataTable)null, 0);

                    if (SiparisKodu != "")
                    {
                        GetirParametreler.Sorgu.Parameters.Clear();
                        GetirParametreler.Sorgu.CommandType = CommandType.Text;
                        // Copies Miktar into YazdirilanMiktar on every line of this ticket, and
                        // does so only after the HizliMenuOnizleme call has returned.
                        GetirParametreler.Sorgu.CommandText = "Update RestaurantAdisyonKalem Set YazdirilanMiktar = Miktar Where  MasaID = @MasaID and AdisyonNo = @AdisyonNo";
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
                        GetirParametreler.Sorgu.Parameters.AddWithValue("@AdisyonNo", SiparisKodu);
                        GetirParametreler.Sorgu.ExecuteNonQuery();
                    }

                    // ShowDialog blocks the calling thread until the user closes the confirmation.
                    MineTra.FrmTamam tamam = new MineTra.FrmTamam("Sipariş Kayıt edilmiştir.");
                    tamam.ShowDialog();

                }
                else
                {
                    MineTra.FrmTamam tamam = new MineTra.FrmTamam("Sipariş daha önce kayıt edilmiştir.");
                    tamam.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged through YKHata.Kaydet with the shared command and then
                // swallowed, so the caller sees no failure. Steps that completed before the
                // exception are not undone here.
                MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "SiparisKaydet", MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }


        /// <summary>
        /// Sets Durum on the order row with the given ID. For four exact status strings it also
        /// stamps a time column with the server's GetDate(), and two of those also store GecenSure.
        /// </summary>
        public static void SiparisDurumGuncelle(string SiparisID, string Durum, string GecenSure)
        {
            try
            {
                string DateTimeStr = "";

                // Comparisons are exact and case-sensitive, and any other Durum updates only
                // Durum. Example: "Sipariş Yolda" yields "update GetirYemek set Durum = @Durum ,
                // GonderimTarihi = GetDate(), HazirlamaSuresi = @GecenSure where Id=@Id".
                if (Durum == "Onaylandı") DateTimeStr = ", OnaylamaTarihi = GetDate(), OnaylamaSuresi = @GecenSure";
                else if (Durum == "Sipariş Yolda") DateTimeStr = ", GonderimTarihi = GetDate(), HazirlamaSuresi = @GecenSure";
                else if (Durum == "Teslim Edildi") DateTimeStr = ", TeslimTarihi = GetDate()";
                else if (Durum == "İptal Edildi") DateTimeStr = ", IptalTarihi = GetDate()";

                GetirParametreler.Sorgu.Parameters.Clear();
                // Only the fixed fragments from the branches above are concatenated into the SQL;
                // the caller's values reach it through parameters.
                GetirParametreler.Sorgu.CommandText = "update GetirYemek set Durum = @Durum " + DateTimeStr + " where Id=@Id";
                GetirParametreler.Sorgu.CommandType = CommandType.Text;
                GetirParametreler.Sorgu.Parameters.AddWithValue("@Durum", Durum);
                GetirParametreler.Sorgu.Parameters.AddWithValue("@Id", SiparisID);
                // @GecenSure is added for every status; when the chosen fragment does not
                // reference it, the statement does not use it.
                GetirParametreler.Sorgu.Parameters.AddWithValue("@GecenSure", GecenSure);
                GetirParametreler.Sorgu.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // Same log-and-swallow handling as SiparisKaydet, so the caller is not told that
                // the update failed.
                MineTra.Hata.YKHata.Kaydet(GetirParametreler.Sorgu, DateTime.Now.ToString(), "SiparisDurumGuncelle", MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

    }
}
