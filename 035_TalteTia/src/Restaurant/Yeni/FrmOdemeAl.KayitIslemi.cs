/*
 * Saves a paid restaurant bill inside one SQL transaction. It builds a sales invoice header from
 * the bill lines and payment rows held on anaForm, then writes one stock movement per bill line, a
 * customer account entry and a closed-invoice entry for each payment row other than Indirim and
 * Veresiye. When the matching parameter is on it also runs recipe production, and it writes
 * out-documents for menu components. Every statement goes through the shared Sorgu command, whose
 * Transaction is set at the start and cleared in finally, and each step clears Sorgu's parameters
 * before setting its own. Totals are computed before anything is written, because the header needs
 * them, and the header's returned ID links the line movements, account entry, payment entries and
 * production slips. Any exception rolls the transaction back, restores the in-memory bill lines
 * and calls KasaHareketleriGetir again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using MineTra;
using MineTra.Hata;
using Log = MineTra.Log;
using Newtonsoft.Json;
using FendaVio;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmOdemeAl : Form
    {
        /// <summary>
        /// Runs the whole payment save for the bill shown on anaForm.restlist. It reads
        /// txtTahsilEdilen, txtParaUstu, txtKalan and txtFaturaYazdir from this form and sets the
        /// odemealindi and uniqid fields along the way. It returns nothing: success shows as a
        /// committed transaction followed by either a closed form or disabled payment panels, and
        /// failure as a rolled-back transaction plus a call to YKHata.Kaydet.
        /// </summary>
        private void KayitIslemi()
        {
            // BeginTransaction needs Baglanti to be open already. The using block disposes the
            // transaction on exit, and disposing a SqlTransaction that was neither committed nor
            // rolled back rolls it back, so no path leaves it pending.
            using (SqlTransaction trans = Baglanti.BeginTransaction())
            {
                // SqlClient refuses to run a command on a connection that has a pending local
                // transaction unless the command's Transaction is that transaction. This must
                // therefore be set before the first ExecuteReader below, and every later call
                // through Sorgu runs inside it until finally clears it.
                Sorgu.Transaction = trans;
                try
                {
                    // Progress lines are written before and after each stage, each carrying the
                    // bill number, the collecting user and, once known, the invoice number. The
                    // last line written before the exception entry in the catch block shows which
                    // stage was running when the failure happened.
                    Log.Logger.Write(string.Format(" Parçalı Ödeme Kısmı Ödeme Kayıt İşlemi Gerçekleştiriliyor.... AdisyonNo :{0},Tahsil Eden Kullanıcı: {1},Adisyon Numarası = {2},MasaAdı = {3}",anaForm.restlist.txtAdisyonNo.Text,_Sirket.KullaniciAdi,anaForm.restlist.txtAdisyonNo,anaForm.restlist.txtMasaAdi));
                    // These hold the invoice number and the customer details that are copied onto
                    // the invoice header. faturaNo is assigned inside the block below and the
                    // customer fields right after it, so each is set before p_fat_FaturaKaydet
                    // reads it.
                    string faturaNo;
                    string cariAdres;
                    string cariVerDairesi;
                    string cariVergiNo;
                    string cariTelefon;
                    string cariCepTelefonu;
                    string cariIlce;
                    string cariIl;
                    string cariUlke;
                    string cariIsim;
                    {
                        // On a DEMO licence the save stops once more than 100 invoices not marked
                        // deleted exist: a count of 100 still passes, while 101 throws. The throw
                        // lands in the catch block, which rolls back. NOLOCK lets the count read
                        // without waiting on other sessions' locks.
                        if (_Sirket.LisansKodu == "DEMO")
                        {

                            // Sorgu is shared by every step, so its parameters are cleared and its
                            // command type reset before each use. A parameter left over from a
                            // previous call would otherwise be sent along with the new statement,
                            // and the procedure would reject it or misread it.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = " Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                            using (SqlDataReader dr = Sorgu.ExecuteReader())
                            {
                                if (dr.Read())
                                {
                                    var l_kontrol = Convert.ToInt32(dr["Kontrol"]);
                                    if (l_kontrol > 100) throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                                }

                            }

                        }
                        // AcceptChanges marks the current bill lines and cash movements as
                        // unchanged, which sets the state that RejectChanges in the catch block
                        // goes back to. The Kuver VAT edits made in the totals loop below are
                        // undone by a failure that happens before the second AcceptChanges on the
                        // lines.
                        anaForm.dsAdisyonKalemler.AcceptChanges();
                        anaForm.dtAdisyonKasaHareketleri.AcceptChanges();
                        // The permission check follows the demo check, so a demo licence over its
                        // limit reports the demo message even when the user also lacks the
                        // Restaurant permission.
                        if (!yetki.Restaurant)
                            throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
                        Log.Logger.Write(string.Format("Fatura No Oluşturuluyor.... AdisyonNo :{0},Tahsilat Miktarı ???=>??? ={1},Tahsil Eden Kullanıcı: {2},Adisyon Numarası = {3},MasaAdı = {4}",anaForm.restlist.txtAdisyonNo.Text,txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        // p_fat_FaturaNoOlustur is called with ID -1 and a type code, and it
                        // returns the next document number as a scalar. The same procedure issues
                        // the production slip numbers (US) and the out-document numbers (AC)
                        // further down, all within this transaction.
                        Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                        Sorgu.Parameters.AddWithValue("@ID", "-1");
                        Sorgu.Parameters.AddWithValue("@TIP", "RS");
                        faturaNo = Convert.ToString(Sorgu.ExecuteScalar());
                        Log.Logger.Write(string.Format("Fatura No Oluştur.... FaturaNo:{0} AdisyonNo :{1},Tahsilat Miktarı ???=>??? ={2},Tahsil Eden Kullanıcı: {3},Adisyon Numarası = {4},MasaAdı = {5}",faturaNo, anaForm.restlist.txtAdisyonNo.Text,txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    }
                    Log.Logger.Write(string.Format("Fatura Kaydı Gerçekleştiriliyor... FaturaNo:{0} AdisyonNo :{1},Tahsilat Miktarı ???=>??? ={2},Tahsil Eden Kullanıcı: {3},Adisyon Numarası = {4},MasaAdı = {5}",faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    // The customer fields start empty, so when p_CariGenelBilgileriGetir returns
                    // no row the invoice is saved with blank customer details instead of failing.
                    cariAdres = "";
                    cariVerDairesi = "";
                    cariVergiNo = "";
                    cariTelefon = "";
                    cariCepTelefonu = "";
                    cariIlce = "";
                    cariIl = "";
                    cariUlke = "";
                    cariIsim = "";
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                    // The selected customer's ID is kept in txtCariSecimi.Tag. Convert.ToInt32
                    // throws on a Tag that is not numeric, which rolls the whole save back. Only
                    // the first returned row is read.
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(anaForm.restlist.txtCariSecimi.Tag));
                    using (SqlDataReader dr = Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            cariAdres = Convert.ToString(dr["Adres"]);
                            cariVerDairesi = Convert.ToString(dr["VergiDairesi"]);
                            cariVergiNo = Convert.ToString(dr["VergiNumarasi"]);
                            cariTelefon = Convert.ToString(dr["Telefon1"]);
                            cariCepTelefonu = Convert.ToString(dr["CepTelefonu"]);
                            cariIlce = Convert.ToString(dr["Ilce"]);
                            cariIl = Convert.ToString(dr["Il"]);
                            cariUlke = Convert.ToString(dr["Ulke"]);
                            cariIsim = Convert.ToString(dr["CariIsim"]);
                            dr.Close();
                        }
                    }
                    // These are four running totals over the bill lines: line discounts from fully
                    // discounted lines, the VAT backed out of VAT-inclusive prices, the
                    // VAT-inclusive subtotal and the net subtotal. They must be complete before
                    // the header is saved, because p_fat_FaturaKaydet receives them as parameters
                    // and nothing updates the header afterwards.
                    decimal dSatirIskontoToplam = 0;
                    decimal dKdvToplam = 0;
                    decimal dAraToplam = 0;
                    decimal dAraToplamKdvsiz = 0;
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_RestaurantAdisyonGenelIndirimToplami";
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", anaForm.restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@MasaID", anaForm.restlist.txtMasaAdi.Tag);
                    // The bill-level discount comes from p_RestaurantAdisyonGenelIndirimToplami,
                    // keyed by the bill number and the table ID held in txtMasaAdi.Tag. A null
                    // scalar converts to 0 and a DBNull throws. The value becomes @AltIskonto and
                    // is also subtracted in @GenelToplam.
                    decimal dIskonto2 = Convert.ToDecimal(Sorgu.ExecuteScalar());
                    foreach (DataRow row in anaForm.dsAdisyonKalemler.Rows)
                    {
                        // Lines with stock code Kuver get a VAT rate of 18 written into the
                        // in-memory row before their VAT is backed out below. The change is made
                        // permanent by the AcceptChanges that follows the header save.
                        if (row["StokKod"].ToString() == "Kuver")
                        {
                            row["Kdv"] = Convert.ToDecimal(18);
                        }
                        // A line with Indirim exactly 100 is given away: its full Miktar × Fiyat
                        // goes to dSatirIskontoToplam, and it adds nothing to the subtotals or the
                        // VAT. For example, 2 × 25 adds 50 to the line discounts. Any other
                        // Indirim value, partial discounts included, is totalled here at full
                        // Miktar × Fiyat.
                        if (Convert.ToInt32(row["Indirim"]) == 100)
                        {
                            dSatirIskontoToplam += Convert.ToDecimal(row["Miktar"]) * Convert.ToDecimal(row["Fiyat"]);
                        }
                        else
                        {
                            dAraToplam += GetVal(row, "Miktar") * GetVal(row, "Fiyat");
                            decimal kdvOrani = GetVal(row, "Kdv");
                            decimal birFiyat = GetVal(row, "Fiyat");
                            decimal miktar = GetVal(row, "Miktar");
                            // Prices are VAT-inclusive, so the VAT is the gross minus gross / (1 +
                            // rate / 100), rounded to 2 decimals per line. With Miktar 2, Fiyat 59
                            // and Kdv 18, the gross is 118 and the net is 118 / 1.18 = 100, so 18
                            // goes to dKdvToplam, 100 to dAraToplamKdvsiz and 118 to dAraToplam.
                            dKdvToplam += Math.Round((miktar * birFiyat) - (miktar * birFiyat) / (1 + kdvOrani / Convert.ToDecimal(100)), 2);//kdv hesaplamak
                            dAraToplamKdvsiz += Math.Round((birFiyat * miktar) / (1 + (kdvOrani / (100))), 2);
                        }

                    }
                    // dGenelIndirimToplam sums only the Indirim payment rows at this point.
                    // odemeNakitle starts true and is cleared by the first Pos row found, so a
                    // bill with no Pos row at all counts as paid without a card terminal.
                    decimal dGenelIndirimToplam = 0;
                    bool odemeNakitle = true;
                    // uniqid is rebuilt from scratch here and gets each payment row's UniqId with
                    // a leading comma, so rows a and b give ",a,b". The string is stored on the
                    // header as @Aciklama4.
                    uniqid = "";
                    foreach (DataRow row in anaForm.dtAdisyonKasaHareketleri.Rows)
                    {
                        if (Convert.ToString(row["Tur"]) == "Indirim")
                        {
                            dGenelIndirimToplam += GetVal(row, "Tutar");
                        }
                        if (Convert.ToString(row["Tur"]) == "Pos" && odemeNakitle)
                        {
                            odemeNakitle = false;//Nakit ile ödenmediyse Pos ödemesi yapılmıştır.
                        }
                        uniqid += "," + Convert.ToString(row["UniqId"]);
                    }
                    string odemeTuru = "Fatura";
                    // The receipt question is asked only when the NakitFisFatura parameter is on
                    // and no Pos payment was found. Answering yes turns odemeTuru into Fis, which
                    // is stored in @Aciklama3; in every other case the header keeps Fatura. The
                    // dialog is modal, so the transaction and its locks stay open while it waits.
                    if (anaForm.restaurantParametre.NakitFisFatura)
                    {
                        if (odemeNakitle)
                        {

                            FrmUyariTamam frm = new FrmUyariTamam();
                            frm.lbBilgi.Text = "Nakit ödemeyi fiş olarak kapatmak ister misiniz?";
                            frm.ShowDialog();
                            if (frm.sonuc == true)
                            {
                                odemeTuru = "Fis";
                            }

                        }
                    }

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaKaydet";
                    // FaturaID -1 is passed to p_fat_FaturaKaydet, and the scalar it returns is
                    // used as the invoice ID for every linked record below: the line movements,
                    // the account entry, the payment entries, the production slips and the bill
                    // header update.
                    Sorgu.Parameters.AddWithValue("@FaturaID", -1);
                    Sorgu.Parameters.AddWithValue("@SubeID",_Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@FaturaTuru", "SF");
                    Sorgu.Parameters.AddWithValue("@FaturaTipi", "R");
                    Sorgu.Parameters.AddWithValue("@FaturaNo", faturaNo);
                    // Formatting to yyyy-MM-dd and parsing back drops the time, giving today at
                    // midnight. The time of day goes separately into @FaturaSaati as a long time
                    // string in the current culture.
                    Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FaturaSaati", DateTime.Now.ToLongTimeString());
                    Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@AK", "K");
                    // Passing a C# null through AddWithValue leaves the parameter's Value null,
                    // and SqlClient does not send such a parameter at all, so the procedure falls
                    // back to its declared default for it. DBNull.Value would send an explicit SQL
                    // NULL instead.
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                    Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
                    Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", true);
                    Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", true);
                    // @IskontoTutari gets the Indirim payment total, @SatirIskontosu the fully
                    // discounted lines and @AltIskonto the bill-level discount. @ToplamIskonto
                    // adds the last two, so 50 in line discounts and 5 at bill level give 55.
                    Sorgu.Parameters.AddWithValue("@IskontoTutari", dGenelIndirimToplam);
                    Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
                    Sorgu.Parameters.AddWithValue("@Dovizli", false);
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", "");
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", 0);
                    // @Toplam and @AraToplam both get the net subtotal, and @HesaplananKdv gets
                    // the VAT backed out per line. With the single 118 line from the example above
                    // they are 100, 100 and 18.
                    Sorgu.Parameters.AddWithValue("@Toplam", dAraToplamKdvsiz);
                    Sorgu.Parameters.AddWithValue("@AraToplam", dAraToplamKdvsiz);
                    Sorgu.Parameters.AddWithValue("@SatirIskontosu", dSatirIskontoToplam);
                    Sorgu.Parameters.AddWithValue("@HesaplananKdv", dKdvToplam);
                    Sorgu.Parameters.AddWithValue("@AltIskonto", dIskonto2);
                    Sorgu.Parameters.AddWithValue("@TevkifatTutari", 0);
                    Sorgu.Parameters.AddWithValue("@ToplamIskonto", dSatirIskontoToplam + dIskonto2);
                    Sorgu.Parameters.AddWithValue("@OdenecekKdv", 0);
                    // @GenelToplam starts from the VAT-inclusive subtotal and subtracts both the
                    // Indirim payments and the bill-level discount: 118 − (10 + 5) = 103. Fully
                    // discounted lines were never added to dAraToplam, so nothing is subtracted
                    // for them here.
                    Sorgu.Parameters.AddWithValue("@GenelToplam", dAraToplam - (dGenelIndirimToplam + dIskonto2));
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@CariID", anaForm.restlist.txtCariSecimi.Tag);
                    Sorgu.Parameters.AddWithValue("@CariIsim", cariIsim);
                    Sorgu.Parameters.AddWithValue("@CariAdres", cariAdres);
                    Sorgu.Parameters.AddWithValue("@CariVergiDairesi", cariVerDairesi);
                    Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", cariVergiNo);
                    Sorgu.Parameters.AddWithValue("@CariTelefon", cariTelefon);
                    Sorgu.Parameters.AddWithValue("@CariCepTelefonu", "");
                    Sorgu.Parameters.AddWithValue("@CariIlce", cariIlce);
                    Sorgu.Parameters.AddWithValue("@CariIl", cariIl);
                    Sorgu.Parameters.AddWithValue("@CariUlke", cariUlke);
                    Sorgu.Parameters.AddWithValue("@TeslimCariID", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIsim", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariAdres", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIlce", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIl", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariUlke", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", null);
                    Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", null);
                    // The descriptive fields carry the table name, the bill number, the Fatura or
                    // Fis choice and the UniqId list of the payment rows, so the saved invoice row
                    // holds what is needed to find its bill and payments again.
                    Sorgu.Parameters.AddWithValue("@Aciklama1", anaForm.restlist.txtMasaAdi.Text);
                    Sorgu.Parameters.AddWithValue("@Aciklama2", anaForm.restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@Aciklama3", odemeTuru);
                    Sorgu.Parameters.AddWithValue("@Aciklama4", uniqid);//nakit, pos vs ödemeleri tablosu
                    Sorgu.Parameters.AddWithValue("@Aciklama5", null);
                    Sorgu.Parameters.AddWithValue("@Aciklama6", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
                    Sorgu.Parameters.AddWithValue("@Gecici", false);
                    Sorgu.Parameters.AddWithValue("@GeciciID", -1);
                    Sorgu.Parameters.AddWithValue("@dtKalemler", null);
                    Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
                    int faturaID = Convert.ToInt32(Sorgu.ExecuteScalar());
                    // This second AcceptChanges makes the Kuver VAT edits permanent, so a failure
                    // after this point leaves them in place when RejectChanges runs.
                    // KalemleriGetir then supplies the table that the line loop walks.
                    anaForm.dsAdisyonKalemler.AcceptChanges();
                    DataTable dtAdisyonKalemler = anaForm.KalemleriGetir();
                    // Two tables with the same five columns collect what the bill uses up.
                    // dtMenuUygulananUrunler gets only menu components and feeds the out-documents
                    // at the end. dtAdisyonKalemlerMenuler gets those components plus each plain
                    // line and feeds recipe production. GenelMenuMiktari holds the parent line's
                    // quantity, or 1 for plain lines.
                    DataTable dtMenuUygulananUrunler = new DataTable("TableMenu");
                    dtMenuUygulananUrunler.Columns.Add("StokID", typeof(string));
                    dtMenuUygulananUrunler.Columns.Add("Miktar", typeof(decimal));
                    dtMenuUygulananUrunler.Columns.Add("OlcuBirimi", typeof(string));
                    dtMenuUygulananUrunler.Columns.Add("StokIsim", typeof(string));
                    dtMenuUygulananUrunler.Columns.Add("GenelMenuMiktari", typeof(decimal));
                    DataTable dtAdisyonKalemlerMenuler = new DataTable("Menuler");
                    dtAdisyonKalemlerMenuler.Columns.Add("StokID", typeof(string));
                    dtAdisyonKalemlerMenuler.Columns.Add("Miktar", typeof(decimal));
                    dtAdisyonKalemlerMenuler.Columns.Add("OlcuBirimi", typeof(string));
                    dtAdisyonKalemlerMenuler.Columns.Add("StokIsim", typeof(string));
                    dtAdisyonKalemlerMenuler.Columns.Add("GenelMenuMiktari", typeof(decimal));
                    // Each bill line is first expanded into its menu components, if it has any,
                    // and then written as one stock movement. i + 1 becomes @Sira, so the
                    // movements are numbered 1, 2, 3 in table order.
                    for (int i = 0; i < dtAdisyonKalemler.Rows.Count; i++)
                    {
                        int urungrubuID = 0;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // A line counts as a menu when its stock has a RestaurantUrunGrubu row.
                        // With no row, ExecuteScalar returns null, which Convert.ToInt32 turns
                        // into 0, so the line takes the plain path below.
                        Sorgu.CommandText = "select ID from RestaurantUrunGrubu where StokID = @StokID";
                        Sorgu.Parameters.AddWithValue("@StokID", dtAdisyonKalemler.Rows[i]["StokID"]);
                        urungrubuID = Convert.ToInt32(Sorgu.ExecuteScalar());



                        // This adds the discount part of partly discounted lines into
                        // dGenelIndirimToplam after the invoice header was already saved with it.
                        // Only the account entry written later sees the larger value.
                        if (GetVal(dtAdisyonKalemler.Rows[i], "Indirim") > 0 && GetVal(dtAdisyonKalemler.Rows[i], "Indirim") < 100)
                            dGenelIndirimToplam += GetVal(dtAdisyonKalemler.Rows[i], "Miktar") * GetVal(dtAdisyonKalemler.Rows[i], "Fiyat") - GetVal(dtAdisyonKalemler.Rows[i], "Tutar");
                        // urunGruptaMiktar stays 1 for plain lines. For a menu it becomes the
                        // number of menus ordered, and each component's own Miktar is later
                        // multiplied by it, so a component of 0.5 in a menu ordered 3 times yields
                        // 1.5.
                        decimal urunGruptaMiktar = 1;
                        if (urungrubuID > 0)
                        {
                            urunGruptaMiktar = Convert.ToDecimal(dtAdisyonKalemler.Rows[i]["Miktar"]);
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // Each component row of the menu group is read. Components whose
                            // StokID equals the line's own StokID are skipped, so the menu item is
                            // not listed as its own component.
                            Sorgu.CommandText = "select * from RestaurantUrunGrubuKalem where UrunGrupID = @ID";
                            Sorgu.Parameters.AddWithValue("@ID", urungrubuID);
                            using (DataTable dtadisyonkalem = new DataTable())
                            {
                                SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                                da.Fill(dtadisyonkalem);
                                foreach (DataRow ro in dtadisyonkalem.Rows)
                                {

                                    string menustokid = ro["StokID"].ToString();
                                    string urunKalemID = ro["ID"].ToString();
                                    decimal menumiktari = Convert.ToDecimal(ro["Miktar"]);
                                    string menuOlcuBirimi = ro["Birim"].ToString();
                                    string StokIsim = ro["StokIsim"].ToString();
                                 
                                if (ro["StokID"].ToString() != dtAdisyonKalemler.Rows[i]["StokID"].ToString())
                                    {

                                        string adisyonno = dtAdisyonKalemler.Rows[i]["AdisyonNo"].ToString();
                                        string adisyonID = dtAdisyonKalemler.Rows[i]["ID"].ToString();
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.Text;
                                        // A component can be swapped on this bill line.
                                        // RestaurantAdisyonKalemAlt, keyed by bill number, line ID
                                        // and component ID, may hold KalemAltIDDegisen, which is
                                        // the ID of a RestaurantUrunGrubuKalemAlt row.
                                        Sorgu.CommandText = "select KalemAltIDDegisen from RestaurantAdisyonKalemAlt where AdisyonNo = @AdisyonNo and KalemID = @KalemID and KalemAltID = @KalemAltID";
                                        Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonno);
                                        Sorgu.Parameters.AddWithValue("@KalemID", adisyonID);
                                        Sorgu.Parameters.AddWithValue("@KalemAltID", urunKalemID);
                                        object urunkalemAltIDDegisen = Sorgu.ExecuteScalar();
                                        // Null means there is no substitution row, and DBNull
                                        // means a row exists but names no substitute. In both
                                        // cases the component keeps its original stock, quantity,
                                        // unit and name.
                                        if (urunkalemAltIDDegisen != null &&  !(urunkalemAltIDDegisen is DBNull))
                                        {
                                            string degisenKalemID = Sorgu.ExecuteScalar().ToString();
                                            Sorgu.Parameters.Clear();
                                            Sorgu.CommandType = CommandType.Text;
                                            Sorgu.CommandText = "select * From RestaurantUrunGrubuKalemAlt where ID = @ID";
                                            Sorgu.Parameters.AddWithValue("@ID", degisenKalemID);
                                            using (DataTable dt = new DataTable())
                                            {
                                                SqlDataAdapter daAlt = new SqlDataAdapter(Sorgu);
                                                daAlt.Fill(dt);
                                                // The substitute's stock, quantity, unit and name
                                                // overwrite the component's values. If the ID
                                                // matched several rows, the last one read wins.
                                                foreach (DataRow ro1 in dt.Rows)
                                                {
                                                    menustokid = ro1["StokID"].ToString();
                                                    menumiktari = Convert.ToDecimal(ro1["Miktar"]);
                                                    menuOlcuBirimi = ro1["Birim"].ToString();
                                                    StokIsim = ro1["StokIsim"].ToString();
                                                }
                                            }
                                        }

                                        // The component, original or substituted, goes into both
                                        // tables with the menu count. It is therefore produced
                                        // when it has a recipe and is also issued by its own
                                        // out-document at the end.
                                        dtMenuUygulananUrunler.Rows.Add(menustokid, menumiktari, menuOlcuBirimi, StokIsim, urunGruptaMiktar);

                                        dtAdisyonKalemlerMenuler.Rows.Add(menustokid, menumiktari, menuOlcuBirimi, StokIsim, urunGruptaMiktar);
                                    }
                                   
                                }
                            }


                        }
                        else
                        {
                            // A plain line goes only into the production table, with its own
                            // quantity and GenelMenuMiktari 1, so production later uses Miktar ×
                            // 1. It gets no out-document; like menu lines, it is written only by
                            // the stock movement below.
                            dtAdisyonKalemlerMenuler.Rows.Add(dtAdisyonKalemler.Rows[i]["StokID"].ToString(), GetVal(dtAdisyonKalemler, i, "Miktar"), dtAdisyonKalemler.Rows[i]["Birim"].ToString(), dtAdisyonKalemler.Rows[i]["StokIsim"].ToString(), urunGruptaMiktar);

                        }

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                        // @UstID and @BaglantiID both carry faturaID, which ties each movement to
                        // the invoice header saved above, and @BelgeNo repeats the invoice number.
                        Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                        Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                        string krow = Convert.ToString(dtAdisyonKalemler.Rows[i]["StokIsim"]);
                        Sorgu.Parameters.AddWithValue("@StokIsim", krow);
                        Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                        Sorgu.Parameters.AddWithValue("@BelgeNo", faturaNo);
                        Sorgu.Parameters.AddWithValue("@BelgeTipi", "Fatura");
                        //Adisyon kapatırken DepoID parametresinin atamasını yapıyor.
                       
                        if (yetki.Lisans.Depo)
                        {
                            if (anaForm.restaurantParametre.DepoKullan)
                            {
                                Sorgu.Parameters.AddWithValue("@DepoID", anaForm.restaurantParametre.VarsayilanDepo);
                            }
                            else
                            {
                                Sorgu.Parameters.AddWithValue("@DepoID", null);
                            }
                        }
                        else
                        {
                            Sorgu.Parameters.AddWithValue("@DepoID", null);
                        }
                        Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                        Sorgu.Parameters.AddWithValue("@GC", "C");
                        decimal dMiktar = GetVal(dtAdisyonKalemler, i, "Miktar");
                        decimal dBirimFiyat = GetVal(dtAdisyonKalemler, i, "Fiyat");
                        decimal dTutar = GetVal(dtAdisyonKalemler, i, "Tutar");
                        string drow = Convert.ToString(dtAdisyonKalemler.Rows[i]["StokKod"]);
                        // A Kuver line with no quantity or price is still written with usable
                        // figures. Quantity 0, price 0 and Tutar 30 become quantity 1 at price 30,
                        // so quantity × price matches the line total.
                        if (drow == "Kuver")
                        {
                            if (dMiktar <= 0)
                                dMiktar = 1;
                            if (dBirimFiyat <= 0)
                                dBirimFiyat = dTutar;
                        }
                        // @StokID receives the line's StokKod column. The out-documents at the end
                        // pass StokKod under the same parameter name.
                        Sorgu.Parameters.AddWithValue("@StokID", drow);
                        Sorgu.Parameters.AddWithValue("@Miktar", dMiktar);
                        Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(dtAdisyonKalemler.Rows[i]["Birim"]));
                        Sorgu.Parameters.AddWithValue("@TemelMiktar", dMiktar);
                        Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(dtAdisyonKalemler.Rows[i]["Birim"]));
                        Sorgu.Parameters.AddWithValue("@Fiyat", dBirimFiyat);
                        Sorgu.Parameters.AddWithValue("@Tutar", dTutar);
                        Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                        Sorgu.Parameters.AddWithValue("@DovizID", "");
                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                        Sorgu.Parameters.AddWithValue("@Aciklama", null);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Convert.ToString(dtAdisyonKalemler.Rows[i]["KayitYapanKullanici"]));
                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                        Sorgu.Parameters.AddWithValue("@Kdv", GetVal(dtAdisyonKalemler, i, "Kdv"));
                        // The price and total sent here are the VAT-inclusive figures, matching
                        // the way the header totals backed VAT out of them.
                        Sorgu.Parameters.AddWithValue("@KdvDahil", "Dahil");
                        Sorgu.Parameters.AddWithValue("@Iskonto1", GetVal(dtAdisyonKalemler, i, "Indirim"));
                        Sorgu.Parameters.AddWithValue("@Iskonto2", 0);
                        Sorgu.Parameters.AddWithValue("@Iskonto3", 0);
                        Sorgu.Parameters.AddWithValue("@Iskonto4", 0);
                        Sorgu.Parameters.AddWithValue("@Iskonto5", 0);
                        Sorgu.Parameters.AddWithValue("@Iskonto6", 0);
                        Sorgu.Parameters.AddWithValue("@Vade", 0);
                        Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
                        Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
                        Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(dtAdisyonKalemler.Rows[i]["Aciklama"]));
                        Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                        Sorgu.Parameters.AddWithValue("@Aciklama3", "");
                        Sorgu.Parameters.AddWithValue("@Aciklama4", "");
                        Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", dBirimFiyat);
                        Sorgu.Parameters.AddWithValue("@KdvliTutar", dTutar);
                        // For fully discounted lines (Indirim 100), the discounted amounts are 0
                        // and @IndirimTutari is the whole line Tutar. For every other line,
                        // @IndirimliTutar is -1, @IndirimTutari is 0 and @KdvliIndirimliTutar is
                        // the line Tutar.
                        if (GetVal(dtAdisyonKalemler, i, "Indirim") == 100)
                            Sorgu.Parameters.AddWithValue("@IndirimliTutar", 0);
                        else
                            Sorgu.Parameters.AddWithValue("@IndirimliTutar", -1);
                        if (GetVal(dtAdisyonKalemler, i, "Indirim") == 100)
                            Sorgu.Parameters.AddWithValue("@IndirimTutari", GetVal(dtAdisyonKalemler, i, "Tutar"));
                        else
                            Sorgu.Parameters.AddWithValue("@IndirimTutari", 0);
                        // Line VAT is backed out of the VAT-inclusive Tutar without the rounding
                        // used for the header: Tutar 118 at Kdv 18 gives 118 − 118 / 1.18 = 18. A
                        // Kdv of −100 would divide by zero and abort the save.
                        Sorgu.Parameters.AddWithValue("@KdvTutari", dTutar - (dTutar / (1 + GetVal(dtAdisyonKalemler, i, "Kdv") / 100)));
                        Sorgu.Parameters.AddWithValue("@Islenmis", true);
                        Sorgu.Parameters.AddWithValue("@Sira", i + 1);
                        Sorgu.Parameters.AddWithValue("@Tip", "SF");
                        Sorgu.Parameters.AddWithValue("@Seri", 'H');
                        Sorgu.Parameters.AddWithValue("@BaglantiID", faturaID);
                        Sorgu.Parameters.AddWithValue("@Barkod", "");
                        if (GetVal(dtAdisyonKalemler, i, "Indirim") == 100)
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", 0);
                        else
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", dTutar);
                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                        Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
                        Convert.ToInt32(Sorgu.ExecuteScalar());
                    }

                    Log.Logger.Write(string.Format("Fatura Kaydı Gerçekleştrilidi... FaturaID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", faturaID,faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    Log.Logger.Write(string.Format("Cari Hareket Kaydı Gerçekleştriliyor... FaturaID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", faturaID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    //cari hareketler
                    int faturaDuzCariID = Convert.ToInt32(anaForm.restlist.txtCariSecimi.Tag);
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_CariHareketiKaydet";
                    Sorgu.Parameters.AddWithValue("@FaturaID", faturaID);
                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@CariID", faturaDuzCariID);
                    // @Tarih keeps the time of day, cut to whole seconds by the round trip through
                    // a culture string, while @VadeTarihi is today at midnight.
                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString()));
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FisNo", faturaNo);
                    Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
                    // @BA is B, the amount goes in @Borc and @Alacak is 0.
                    Sorgu.Parameters.AddWithValue("@BA", "B");
                    // Customer debit is the VAT-inclusive subtotal minus payment discounts,
                    // including the discount part of partly discounted lines added in the line loop.
                    // The bill-level discount is not taken off here.
                    Sorgu.Parameters.AddWithValue("@Borc", dAraToplam - dGenelIndirimToplam);
                    Sorgu.Parameters.AddWithValue("@Alacak", 0);
                    Sorgu.Parameters.AddWithValue("@Aciklama", "RESTAURANT SATIŞ | FATURAMIZ");
                    Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                    Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                    Sorgu.Parameters.AddWithValue("@Kur", 0);
                    Sorgu.Parameters.AddWithValue("@DovizID", null);
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@Tip", "SF");
                    Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                    Sorgu.ExecuteNonQuery();
                    //kapalı fatura hareketleri kısmi ödeme kapalı fatura kaydı
                    Log.Logger.Write(string.Format("Cari Hareket Kaydı Gerçekleştirildi... FaturaID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", faturaID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    // UstID is the invoice ID under a second name. The closed-invoice entries and
                    // the production slips below are linked to it.
                    int UstID = faturaID;
                    Log.Logger.Write(string.Format("Kapalı Fatura Kaydı Gerçekleştriliyor... UstID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", UstID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    // Accepting the cash-movement changes here moves the point that RejectChanges
                    // in the catch block would return these rows to.
                    anaForm.dtAdisyonKasaHareketleri.AcceptChanges();
                    if (Convert.ToDecimal(txtParaUstu.Text) > 0)
                    {
                        string kasaKod = "";
                        string kasaIsim = "";
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "select KasaKod,KasaIsim from Kasalar Where KasaID = @KasaID";
                        Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(anaForm.restaurantParametre.VarsayilanKasa));
                        using (SqlDataReader oku = Sorgu.ExecuteReader())
                        {
                            if (oku.Read())
                            {
                                kasaKod = Convert.ToString(oku["KasaKod"]);
                                kasaIsim = Convert.ToString(oku["KasaIsim"]);
                            }
                        }
                    }
                    anaForm.KasaHareketleriGetir();

                    foreach (DataRow row in anaForm.dtAdisyonKasaHareketleri.Rows)
                    {
                        // Each remaining payment row becomes a closed-invoice entry under UstID
                        // with its own Tutar, code, name and type; Indirim and Veresiye rows are
                        // skipped. The row set walked here is the one present after
                        // KasaHareketleriGetir has been called.
                        if (Convert.ToString(row["Tur"]) != "Indirim" && Convert.ToString(row["Tur"]) != "Veresiye")
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_KapaliFaturaKismi";
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@HareketTipi", "G");
                            Sorgu.Parameters.AddWithValue("@ID", -1);
                            Sorgu.Parameters.AddWithValue("@UstID", UstID);
                            Sorgu.Parameters.AddWithValue("@KodID", Convert.ToString(row["KodID"]));
                            Sorgu.Parameters.AddWithValue("@Kod", Convert.ToString(row["Kod"]));
                            Sorgu.Parameters.AddWithValue("@Isim", Convert.ToString(row["Isim"]));
                            Sorgu.Parameters.AddWithValue("@Tutar", GetVal(row, "Tutar"));
                            Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(row["Tur"]));
                            Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString()));
                            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                            // The customer ID is read from txtCariSecimi.Tag again, and the
                            // customer's display text becomes @Aciklama.
                            Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(anaForm.restlist.txtCariSecimi.Tag));
                            Sorgu.Parameters.AddWithValue("@Tip", "SF");
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                            Sorgu.Parameters.AddWithValue("@Aciklama", anaForm.restlist.txtCariSecimi.Text);
                            Sorgu.ExecuteNonQuery();
                        }
                    }
                    
                    Log.Logger.Write(string.Format("Kapalı Fatura Kaydı Gerçekleştirildi... UstID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", UstID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    // This block runs only when UretilenUrunleriOtomatikUret is on. Each entry of
                    // dtAdisyonKalemlerMenuler whose stock has a recipe then gets its own
                    // production slip and number.
                    if (anaForm.restaurantParametre.UretilenUrunleriOtomatikUret)
                    {
                        Log.Logger.Write(string.Format("Otomatik Üretim Gerçekleştriliyor... UstID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", UstID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                        foreach (DataRow row in dtAdisyonKalemlerMenuler.Rows)//Menü içindeki satılan ürünlerin üretimi
                        {   //Ürünün reçetesi varsa üretim yapar.
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "select count(*) from ReceteUst where StokID = @StokID";
                            Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                            int countmamul = (Convert.ToInt32(Sorgu.ExecuteScalar()));
                            if (countmamul != 0)
                            {
                                decimal miktar3 = Convert.ToDecimal(row["Miktar"]);
                                decimal gmMiktar = Convert.ToDecimal(row["GenelMenuMiktari"]);
                                // The amount produced is the entry's Miktar times its
                                // GenelMenuMiktari. A component of 0.5 in 3 menus gives 1.5, and a
                                // plain line of 2 gives 2 × 1 = 2.
                                decimal miktar4 = miktar3 * gmMiktar;
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.Text;
                                // The recipe's own Miktar is its yield, used below as the divisor
                                // for the unit cost. If several ReceteUst rows exist for the
                                // stock, ExecuteScalar takes the first one returned.
                                Sorgu.CommandText = "select Miktar from ReceteUst where StokID = @StokID";
                                Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                                decimal miktar5 = Convert.ToDecimal(Sorgu.ExecuteScalar());
                                // The StokID column is text in this table, so it must hold a
                                // number for this conversion. Anything else throws and rolls back
                                // the save.
                                int u3 = Convert.ToInt32(row["StokID"]);
                                string u4 = Convert.ToString(row["OlcuBirimi"]);
                                decimal alisFiyati = 0;
                                // When AlisFiyatiniGuncelle is set, the produced item's purchase
                                // price is recomputed from its recipe. Each ingredient adds its
                                // price × quantity / yield, so a yield of 4 with 2 units at 10 and
                                // 1 unit at 8 gives (20 + 8) / 4 = 7. alisFiyati is declared
                                // inside the loop, so it starts from 0 for each entry.
                                if (AlisFiyatiniGuncelle)
                                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;
                                    Sorgu.CommandText = "select ID from ReceteUst where StokID = @StokID";
                                    Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                                    decimal receteID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;
                                    Sorgu.CommandText = "select * from ReceteKalem where ReceteID = @ReceteID";
                                    Sorgu.Parameters.AddWithValue("@ReceteID", receteID);
                                    DataTable dtir = new DataTable();
                                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                                    da.Fill(dtir);
                                    foreach (DataRow row1 in dtir.Rows)
                                    {
                                        int stokid = Convert.ToInt32(row1["StokID"]);
                                        decimal Miktar = Convert.ToDecimal(row1["Miktar"]);
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.Text;
                                        Sorgu.CommandText = "select ISNULL(Fiyat,0) from StokFiyatlar where StokID = @StokID and Sira = 1 and Tip = 'A'";
                                        Sorgu.Parameters.AddWithValue("@StokID", stokid);
                                        // An ingredient with no first purchase-price row makes
                                        // ExecuteScalar return null, which Convert.ToDecimal turns
                                        // into 0, so it adds nothing to the cost.
                                        decimal fiyat = Convert.ToDecimal(Sorgu.ExecuteScalar());
                                        alisFiyati += fiyat * Miktar / miktar5;
                                    }
                                    dtir.Clear();
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.Text;
                                    // The computed unit cost replaces the first purchase price
                                    // (Sira 1, Tip A) of the produced item. When no such row
                                    // exists the update changes nothing.
                                    Sorgu.CommandText = "Update StokFiyatlar Set Fiyat = @Fiyat Where StokID = @StokID and Sira = 1 and Tip = 'A'";
                                    Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                                    Sorgu.Parameters.AddWithValue("@Fiyat", alisFiyati);
                                    Sorgu.ExecuteNonQuery();
                                }

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                                Sorgu.Parameters.AddWithValue("@ID", "-1");
                                Sorgu.Parameters.AddWithValue("@TIP", "US");
                                // Each produced entry gets its own US number, which is then used
                                // to find the movement that p_UretimUret writes.
                                string fisNo = Convert.ToString(Sorgu.ExecuteScalar());

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                // p_UretimUret receives the produced stock, its unit, the
                                // quantity, today at midnight, null input and output depots, and
                                // UstID, so the production is tied to the sales invoice.
                                Sorgu.CommandText = "p_UretimUret";
                                Sorgu.Parameters.AddWithValue("@Sube", _Sirket.SubeID);
                                Sorgu.Parameters.AddWithValue("@FisNo", fisNo);
                                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                Sorgu.Parameters.AddWithValue("@MamulID", u3);
                                Sorgu.Parameters.AddWithValue("@OlcuBirimi", u4);
                                Sorgu.Parameters.AddWithValue("@Miktar", miktar4);
                                Sorgu.Parameters.AddWithValue("@TersUretim", 0);
                                Sorgu.Parameters.AddWithValue("@Aciklama", "Restaurant Satışı");
                                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                Sorgu.Parameters.AddWithValue("@GirisDepo", null);
                                Sorgu.Parameters.AddWithValue("@CikisDepo", null);
                                Sorgu.Parameters.AddWithValue("@Tip", "RestaurantUretim");
                                Sorgu.Parameters.AddWithValue("@UstID", UstID);
                                Convert.ToString(Sorgu.ExecuteScalar());

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.Text;
                                // Takes the newest row of this production slip (BelgeNo = fisNo)
                                // for the produced item, the one p_UretimUret just wrote, and sets
                                // its quantity to the full production amount; a movement another
                                // session inserts meanwhile is never the one rewritten.
                                Sorgu.CommandText = " select StokHareketleriID from StokHareketleri where BelgeNo = @FisNo and StokID = @StokID order by StokHareketleriID DESC";
                                Sorgu.Parameters.AddWithValue("@FisNo", fisNo);
                                Sorgu.Parameters.AddWithValue("@StokID", u3);
                                int StokHareketleriID = Convert.ToInt32(Sorgu.ExecuteScalar());
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.Text;
                                // Reads StokIsim from that row, not by sorting the whole table.
                                // The value is not used later in this block.
                                Sorgu.CommandText = " select StokIsim from StokHareketleri where StokHareketleriID = @StokHareketleriID";
                                Sorgu.Parameters.AddWithValue("@StokHareketleriID", StokHareketleriID);
                                string StokIsim = Convert.ToString(Sorgu.ExecuteScalar());

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.Text;
                                // Both the entered and the base quantity are set to miktar4, so a
                                // component of 0.5 in 3 menus ends as 1.5 on that movement.
                                Sorgu.CommandText = "UPDATE StokHareketleri SET Miktar = @Miktar, TemelMiktar = @TemelMiktar where StokHareketleriID = @StokHareketleriID";
                                Sorgu.Parameters.AddWithValue("@Miktar", miktar4);
                                Sorgu.Parameters.AddWithValue("@TemelMiktar", miktar4);
                                Sorgu.Parameters.AddWithValue("@StokHareketleriID", StokHareketleriID);
                                Sorgu.ExecuteNonQuery();
                            }
                        }
                        // The production table is emptied once it has been used. It is cleared
                        // again before the commit, so it is empty by then whether or not this
                        // block ran.
                        dtAdisyonKalemlerMenuler.Rows.Clear();
                        dtAdisyonKalemlerMenuler.Clear();
                        Log.Logger.Write(string.Format("Otomatik Üretim Gerçekleştirildi... UstID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", UstID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    }
                    Log.Logger.Write(string.Format("Varsa Menu içi Ürünler Stoktan Düşülüyor... UstID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", UstID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    // Each menu component gets its own out-document, whether or not it was
                    // produced above. Plain lines never reach this loop, because only components
                    // were added to dtMenuUygulananUrunler.
                    foreach (DataRow row in dtMenuUygulananUrunler.Rows)//Menü içindeki satılan ürünlerin düşülmesi
                    {
                        string stokid = row["StokID"].ToString();
                        decimal kdvAlisOrani;
                        kdvAlisOrani = 0;
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "select KdvAlis,KdvSatis from Stoklar where StokID = @StokID";
                        Sorgu.Parameters.AddWithValue("@StokID", stokid);
                        kdvAlisOrani = Convert.ToDecimal(Sorgu.ExecuteScalar());

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // The count decides which query fills dtdt: with a matching first
                        // sales-price row (Sira 1, Tip S) the stock is read joined to those price
                        // rows, otherwise from Stoklar alone. One out-document and one movement
                        // are written per returned row.
                        Sorgu.CommandText = "SELECT Count(*) FROM Stoklar S left join StokFiyatlar SF on S.StokID = SF.StokID WHERE S.StokID = @StokID and SF.Sira = 1 and SF.Tip = 'S'";
                        Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                        if (Convert.ToInt32(Sorgu.ExecuteScalar()) != 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "SELECT * FROM Stoklar S left join StokFiyatlar SF on S.StokID = SF.StokID WHERE S.StokID = @StokID and SF.Sira = 1 and SF.Tip = 'S'";
                            Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                        }
                        else
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "SELECT *  FROM Stoklar where StokID = @StokID";
                            Sorgu.Parameters.AddWithValue("@StokID", row["StokID"]);
                        }
                        using (DataTable dtdt = new DataTable())
                        {
                            SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                            da.Fill(dtdt);
                            foreach (DataRow row1 in dtdt.Rows)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                                Sorgu.Parameters.AddWithValue("@ID", "-1");
                                Sorgu.Parameters.AddWithValue("@TIP", "AC");
                                // Each out-document gets a fresh AC number, which becomes both its
                                // FaturaNo and the @BelgeNo of its single movement.
                                string faturaNo1 = Convert.ToString(Sorgu.ExecuteScalar());

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_fat_FaturaKaydet";
                                Sorgu.Parameters.AddWithValue("@FaturaID", -1);
                                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                // The out-document header has type A and kind AC, no customer
                                // fields and all totals at 0, with CariHareketineIslensin 0 and
                                // StokHareketineIslensin 1.
                                Sorgu.Parameters.AddWithValue("@FaturaTipi", "A");
                                Sorgu.Parameters.AddWithValue("@FaturaTuru", "AC");
                                Sorgu.Parameters.AddWithValue("@FaturaNo", faturaNo1);
                                Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd")));
                                // Convert.ToDateTime on a time-only string yields today's date at
                                // that hour and minute, with seconds dropped. @VadeTarihi is built
                                // the same way, so it carries the current time, unlike the
                                // date-only fields elsewhere.
                                Sorgu.Parameters.AddWithValue("@FaturaSaati", Convert.ToDateTime(Convert.ToDateTime(DateTime.Now.ToShortTimeString())));
                                Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
                                Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(Convert.ToDateTime(DateTime.Now.ToShortTimeString())));
                                Sorgu.Parameters.AddWithValue("@AK", "A");
                                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
                                Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", 0);
                                Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", 0);
                                Sorgu.Parameters.AddWithValue("@FaturasiIptal", 0);
                                Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", 0);
                                Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", 1);
                                Sorgu.Parameters.AddWithValue("@IskontoTutari", 0);
                                Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
                                Sorgu.Parameters.AddWithValue("@Dovizli", 0);
                                Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", null);
                                Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", null);
                                Sorgu.Parameters.AddWithValue("@SatirIskontosu", 0);
                                Sorgu.Parameters.AddWithValue("@HesaplananKdv", 0);
                                Sorgu.Parameters.AddWithValue("@AltIskonto", 0);
                                Sorgu.Parameters.AddWithValue("@TevkifatTutari", 0);
                                Sorgu.Parameters.AddWithValue("@ToplamIskonto", 0);
                                Sorgu.Parameters.AddWithValue("@OdenecekKdv", 0);
                                Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                                Sorgu.Parameters.AddWithValue("@CariID", null);
                                Sorgu.Parameters.AddWithValue("@CariIsim", null);
                                Sorgu.Parameters.AddWithValue("@CariAdres", null);
                                Sorgu.Parameters.AddWithValue("@CariVergiDairesi", null);
                                Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", null);
                                Sorgu.Parameters.AddWithValue("@CariTelefon", null);
                                Sorgu.Parameters.AddWithValue("@CariCepTelefonu", null);
                                Sorgu.Parameters.AddWithValue("@CariIlce", null);
                                Sorgu.Parameters.AddWithValue("@CariIl", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariID", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariIsim", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariAdres", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariIlce", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariIl", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", null);
                                Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", null);
                                Sorgu.Parameters.AddWithValue("@Aciklama1", "Restorant Üretilen Ürün Çıkışı"); //aciklama1
                                Sorgu.Parameters.AddWithValue("@Aciklama2", null);
                                Sorgu.Parameters.AddWithValue("@Aciklama3", null);
                                Sorgu.Parameters.AddWithValue("@Aciklama4", null);
                                Sorgu.Parameters.AddWithValue("@Aciklama5", null);
                                Sorgu.Parameters.AddWithValue("@Aciklama6", null);
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                Sorgu.Parameters.AddWithValue("@GelenIrsaliye", null);
                                Sorgu.Parameters.AddWithValue("@Gecici", false);
                                Sorgu.Parameters.AddWithValue("@dtKalemler", null);
                                Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
                                Sorgu.Parameters.AddWithValue("@EkKesintiler", null);
                                Sorgu.Parameters.AddWithValue("@OtvTutari", null);
                                Sorgu.Parameters.AddWithValue("@CariDovizHareketineIsle", 0);
                                Sorgu.Parameters.AddWithValue("@Yuvarlama", 0);
                                Sorgu.Parameters.AddWithValue("@G_BirimFiyat", 0);
                                Sorgu.Parameters.AddWithValue("@G_FiyatAktar", null);
                                Sorgu.Parameters.AddWithValue("@G_FiyatOran", 0);
                                Sorgu.Parameters.AddWithValue("@G_FiyatOranArttir", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoOrani1", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoOrani2", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoOrani3", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoOrani4", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoOrani5", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoOrani6", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoTutari1", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoTutari2", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoTutari3", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoTutari4", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoTutari5", 0);
                                Sorgu.Parameters.AddWithValue("@G_IskontoTutari6", 0);
                                Sorgu.Parameters.AddWithValue("@G_OzelIskontoTutar", 0);
                                Sorgu.Parameters.AddWithValue("@G_OzelIskonto", 0);
                                // The header's returned ID links the movement below through both
                                // @UstID and @BaglantiID.
                                int ustid = Convert.ToInt32(Sorgu.ExecuteScalar());

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                                Sorgu.Parameters.AddWithValue("@UstID", ustid);
                                Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                // @StokID takes the StokKod column of the Stoklar row, and
                                // @StokIsim takes its name from the same row.
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(row1["StokKod"]));
                                Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(row1["StokIsim"]));
                                Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                                Sorgu.Parameters.AddWithValue("@BelgeNo", faturaNo1);
                                Sorgu.Parameters.AddWithValue("@BelgeTipi", "AmbarGirisCikis");
                                if (yetki.Lisans.Depo)
                                {
                                    if (anaForm.restaurantParametre.DepoKullan)
                                    {
                                        Sorgu.Parameters.AddWithValue("@DepoID", anaForm.restaurantParametre.VarsayilanDepo);
                                    }
                                    else
                                    {
                                        Sorgu.Parameters.AddWithValue("@DepoID", null);
                                    }
                                }
                                else
                                {
                                    Sorgu.Parameters.AddWithValue("@DepoID", null);
                                }
                                Sorgu.Parameters.AddWithValue("@Plasiyer", null);
                                Sorgu.Parameters.AddWithValue("@GC", "C");
                                decimal Miktar = Convert.ToDecimal(row["Miktar"]);
                                decimal gmMiktar = Convert.ToDecimal(row["GenelMenuMiktari"]);
                                // The amount issued is the component quantity times the menu
                                // count, so 2 per menu in 3 menus gives 6. The same value goes
                                // into both the entered and the base quantity.
                                decimal mikt = Miktar * gmMiktar;
                                Sorgu.Parameters.AddWithValue("@Miktar", mikt);
                                Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(row["OlcuBirimi"]));
                                Sorgu.Parameters.AddWithValue("@TemelMiktar", mikt);
                                Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(row["OlcuBirimi"]));
                                Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                                Sorgu.Parameters.AddWithValue("@DovizID", "");
                                Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                Sorgu.Parameters.AddWithValue("@Aciklama", "Restaurant Üretim Çıkış");
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", "");
                                Sorgu.Parameters.AddWithValue("@Iskonto2", 0);
                                Sorgu.Parameters.AddWithValue("@Iskonto3", 0);
                                Sorgu.Parameters.AddWithValue("@Iskonto4", 0);
                                Sorgu.Parameters.AddWithValue("@Iskonto5", 0);
                                Sorgu.Parameters.AddWithValue("@Iskonto6", 0);
                                Sorgu.Parameters.AddWithValue("@Vade", 0);
                                Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
                                Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
                                Sorgu.Parameters.AddWithValue("@Aciklama1", "");
                                Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                                Sorgu.Parameters.AddWithValue("@Aciklama3", "");
                                Sorgu.Parameters.AddWithValue("@Aciklama4", "");
                                Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", 0.00);
                                Sorgu.Parameters.AddWithValue("@IndirimTutari", 0);
                                Sorgu.Parameters.AddWithValue("@Islenmis", true);
                                // Each out-document holds exactly one movement, so @Sira is always
                                // 1.
                                Sorgu.Parameters.AddWithValue("@Sira", 1);
                                Sorgu.Parameters.AddWithValue("@Tip", "AC");
                                Sorgu.Parameters.AddWithValue("@Seri", 'H');
                                Sorgu.Parameters.AddWithValue("@BaglantiID", ustid);
                                Sorgu.Parameters.AddWithValue("@Barkod", "");
                                Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", -1);
                                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
                                Sorgu.ExecuteNonQuery();
                            }
                        }
                    }
                    // The component table is emptied once all its out-documents have been written.
                    dtMenuUygulananUrunler.Rows.Clear();
                    dtMenuUygulananUrunler.Clear();
                    Log.Logger.Write(string.Format("Menu içindeki ürünler düşürüldü... UstID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", UstID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // The bill header is tagged with the new invoice ID, matched on bill number
                    // and table ID. This runs before the commit, so it is undone together with the
                    // invoice if anything later fails.
                    Sorgu.CommandText = "Update RestaurantAdisyonUst Set FaturaID = @FaturaID Where AdisyonNo = @AdisyonNo and MasaID = @MasaID";
                    // The statement uses named parameters, so the order in which they are added
                    // does not matter.
                    Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(anaForm.restlist.txtMasaAdi.Tag));
                    Sorgu.Parameters.AddWithValue("@AdisyonNo", anaForm.restlist.txtAdisyonNo.Text);
                    Sorgu.Parameters.AddWithValue("@FaturaID", faturaID);
                    Sorgu.ExecuteNonQuery();

                    // The bill counts as settled only when both the change due and the remaining
                    // amount are exactly 0. Text in either box that cannot be parsed as a decimal
                    // throws, and the throw rolls back the whole save.
                    if (Convert.ToDecimal(txtParaUstu.Text) == 0 && Convert.ToDecimal(txtKalan.Text) == 0)
                    {
                        odemealindi = true;
                        if (txtFaturaYazdir.Checked)
                        {                            
                            // When the print box is checked, HizliMenuOnizleme receives the new
                            // invoice ID as a string, the shared Sorgu and the company and branch
                            // details. At this point Sorgu still carries the open transaction.
                            MineTra.YKUtilss.HizliMenuOnizleme(Convert.ToString(faturaID), "IDSatisFaturasi", true, Sorgu,_Sirket.KullaniciAdi,_Sirket.SirketKodu,_Sirket.SubeID, "", null, 0);
                        }
                        // Close runs before the Commit below; the rest of the try block still
                        // executes in this same call after Close returns.
                        Close();
                    }
                    else
                    {
                        // With money still remaining or change due, the form stays open: the
                        // payment group and panel are disabled, the number pad is closed and
                        // button2 is enabled.
                        groupControl3.Enabled = false;
                        tableLayoutPanel4.Enabled = false;
                        NumaraPanelKapat();
                        button2.Enabled = true;
                    }
                    // The production table is cleared here a second time, so it is empty after the
                    // commit whether or not the production block ran.
                    dtAdisyonKalemlerMenuler.Rows.Clear();
                    dtAdisyonKalemlerMenuler.Clear();
                    // The invoice, line movements, account entry, payment entries, production and
                    // out-documents become visible to other sessions only at this point.
                    trans.Commit();
                    Log.Logger.Write(string.Format("Kayıt İşlemi Başarılı... FaturaID = {0} FaturaNo:{1} AdisyonNo :{2},Tahsilat Miktarı ???=>??? ={3},Tahsil Eden Kullanıcı: {4},Adisyon Numarası = {5},MasaAdı = {6}", faturaID, faturaNo, anaForm.restlist.txtAdisyonNo.Text, txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                }
                catch (Exception hata)
                {
                    Log.Logger.Write(string.Format("Ödeme Kayıt İşleminde AdisyonNo :{0},Tahsilat Miktarı ???=>??? ={1},Tahsil Eden Kullanıcı: {2},Adisyon Numarası = {3},MasaAdı = {4}",anaForm.restlist.txtAdisyonNo.Text,txtTahsilEdilen.Text, _Sirket.KullaniciAdi, anaForm.restlist.txtAdisyonNo, anaForm.restlist.txtMasaAdi));
                    Log.Logger.WriteException(hata);
                    // RejectChanges takes the bill lines back to their state at the last
                    // AcceptChanges: the state before the totals loop when the failure came before
                    // the header save, or the state with the Kuver VAT edits when it came after.
                    anaForm.dsAdisyonKalemler.RejectChanges();
                    anaForm.KasaHareketleriGetir();
                    // Rollback undoes every statement run through Sorgu since BeginTransaction,
                    // including the document numbers issued by p_fat_FaturaNoOlustur within it.
                    trans.Rollback();
                    // The error record gets the current time, the form's ToString text, this
                    // method's name taken through reflection, the product version, the exception
                    // message and the full exception text, and it is written through Sorgu.
                    YKHata.Kaydet(Sorgu,DateTime.Now.ToString(), ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
                }
                finally
                {
                    // Clearing the Transaction property keeps the shared command from pointing at
                    // this transaction after it has been committed or rolled back, so the next
                    // statement run through Sorgu carries no finished transaction.
                    Sorgu.Transaction = null;
                }
            
            }
        }
    }
}
