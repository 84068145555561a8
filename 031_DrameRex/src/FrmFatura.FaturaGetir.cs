/*
 * Loads one saved invoice by its id and fills the whole invoice form from the database, so the
 * user can view it and, unless it was already sent electronically, edit it. Most reads go through
 * the shared command object Sorgu: each step clears its parameters and sets its command type and
 * text before running, because the previous step's settings would otherwise remain. The header row
 * is read first and copied into locals and controls. Line items, closed portions, serial numbers,
 * custom fields, installments and linked documents follow, and each depends on the header having
 * been found. Any exception resets the form through Temizle and is logged rather than passed on to
 * the caller.
 */
#region

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using NordaZo;
using GaldaRio;
using AlveRo;
using JalmeDex;
using ZalsaLor;
using MineTra.Fatura;
using MineTra.Hata;
using MineTra.Stok;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RentaLor;

#endregion

namespace DrameRex
{
    public partial class FrmFatura : Form
    {
        /// <summary>
        /// Called with the id of an existing invoice; if the header query returns no row, none of
        /// the controls are touched, but the reminder and extra-deduction queries at the end still
        /// run.
        /// </summary>
        public void FaturaGetir(int FaturaID)
        {
            try
            {
                // Held true for the whole load, and reset both at the end and in the catch block,
                // so it never stays set once this method returns.
                faturaAcilisi = true;
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaUstBilgiGetir";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                using (SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first header row is used; every later query is nested inside this
                    // branch, so a missing header skips all of them.
                    if (dr.Read())
                    {
                        // The form's Tag keeps the id of the invoice now shown.
                        Tag = FaturaID;
                        char FaturaTipi = Convert.ToChar(dr["FaturaTipi"]);
                        faturaNo = Convert.ToString(dr["FaturaNo"]);
                        char AK = Convert.ToChar(dr["AK"]);
                        DateTime Tarih = Convert.ToDateTime(dr["FaturaTarihi"]);
                        // The stored time is read as fixed-position text in hours:minutes:seconds
                        // form; "14:05:30" gives 14 h, 5 min, 30 s. Text shorter than eight
                        // characters makes Substring throw, which lands in the catch and clears
                        // the form.
                        TimeSpan Saat = new TimeSpan(Convert.ToInt32(Convert.ToString(dr["FaturaSaati"]).Substring(0,2)),
                            Convert.ToInt32(Convert.ToString(dr["FaturaSaati"]).Substring(3,2)),
                            Convert.ToInt32(Convert.ToString(dr["FaturaSaati"]).Substring(6,2)));
                        int VadeGunu = Convert.ToInt32(dr["VadeGunu"]);
                        DateTime? VadeTarihi = null;
                        // Convert.ToString turns a DBNull column into an empty string, so a
                        // missing due date leaves VadeTarihi null instead of failing in
                        // ToDateTime.
                        if (Convert.ToString(dr["VadeTarihi"]).Length > 0)
                            VadeTarihi = Convert.ToDateTime(dr["VadeTarihi"]);
                        string GrupKodu = Convert.ToString(dr["GrupKod"]);
                        string GrupKodu2 = Convert.ToString(dr["GrupKod2"]);
                        bool Muhasebelestirilmis = Convert.ToBoolean(dr["Muhasebelestirilmis"]);
                        bool FaturasiKesilmis = Convert.ToBoolean(dr["FaturasiKesilmis"]);
                        bool FaturasiIptal = Convert.ToBoolean(dr["FaturasiIptal"]);
                        bool cariHareketineIslensin = Convert.ToBoolean(dr["CariHareketineIslensin"]);
                        bool stokHareketineIslensin = Convert.ToBoolean(dr["StokHareketineIslensin"]);
                        decimal Iskonto1Tutar = Convert.ToDecimal(dr["IskontoTutari"]);
                        decimal Iskonto1Oran = Convert.ToDecimal(dr["IskontoOrani"]);
                        bool dovizli = Convert.ToBoolean(dr["Dovizli"]);
                        string dovizBirim = Convert.ToString(dr["DovizBirim"]);
                        decimal dovizliKur = Convert.ToDecimal((dr["DovizVarsayilanKur"]));
                        decimal toplam = Convert.ToDecimal(dr["Toplam"]);
                        decimal AraToplam = Convert.ToDecimal(dr["AraToplam"]);
                        decimal SatirIskontolari = Convert.ToDecimal(dr["SatirIskontosu"]);
                        decimal KDVToplam = Convert.ToDecimal(dr["HesaplananKdv"]);
                        decimal AltToplamIskonto = Convert.ToDecimal(dr["AltIskonto"]);
                        decimal tevkifatTutar = Convert.ToDecimal(dr["TevkifatTutari"]);
                        decimal iskontoToplam = Convert.ToDecimal(dr["ToplamIskonto"]);
                        decimal odenecekKDV = Convert.ToDecimal(dr["OdenecekKdv"]);
                        decimal genelToplamTL = Convert.ToDecimal(dr["GenelToplam"]);
                        decimal yuvarlama = Convert.ToDecimal(dr["Yuvarlama"]);
                        string plasiyerIsmi = Convert.ToString(dr["Plasiyer"]);
                        string plasiyerID = Convert.ToString(dr["PlasiyerID"]);

                        string cariKodu = Convert.ToString(dr["CariKodu"]);
                        string cariIsmi = Convert.ToString(dr["CariIsim"]);
                        string cariAdres = Convert.ToString(dr["CariAdres"]);
                        string vergiDairesi = Convert.ToString(dr["CariVergiDairesi"]);
                        string vergiNumarasi = Convert.ToString(dr["CariVergiNumarasi"]);
                        string telefonu = Convert.ToString(dr["CariTelefon"]);
                        string cepTelefonu = Convert.ToString(dr["CariCepTelefonu"]);
                        string ilce = Convert.ToString(dr["CariIlce"]);
                        string il = Convert.ToString(dr["CariIl"]);
                        string ulke = Convert.ToString(dr["CariUlke"]);

                        string teslimCari = Convert.ToString(dr["TeslimCariKodu"]);
                        string teslimCariIsmi = Convert.ToString(dr["TeslimCariIsim"]);
                        string teslimCariAdres = Convert.ToString(dr["TeslimCariAdres"]);
                        string teslimCariIlce = Convert.ToString(dr["TeslimCariIlce"]);
                        string teslimCariIl = Convert.ToString(dr["TeslimCariIl"]);
                        string teslimCariUlke = Convert.ToString(dr["TeslimCariUlke"]);
                        string teslimCariTelefon1 = Convert.ToString(dr["TeslimCariTelefon"]);
                        string teslimCariCepTelefonu = Convert.ToString(dr["TeslimCariCepTelefonu"]);
                        string Aciklama1 = Convert.ToString(dr["Aciklama1"]);
                        string Aciklama2 = Convert.ToString(dr["Aciklama2"]);
                        string Aciklama3 = Convert.ToString(dr["Aciklama3"]);
                        string Aciklama4 = Convert.ToString(dr["Aciklama4"]);
                        string Aciklama5 = Convert.ToString(dr["Aciklama5"]);
                        string Aciklama6 = Convert.ToString(dr["Aciklama6"]);

                        bool dovizHareketineIslensin = Convert.ToBoolean(dr["CariDovizHareketineIsle"]);
                        decimal ekKesintiler = Convert.ToDecimal(dr["EkKesintiler"]);

                        decimal otvTutari = Convert.ToDecimal(dr["OtvTutari"]);
                        
                        // Stored in a field rather than a local, so the linked document number
                        // stays available to the rest of the form after loading.
                        BaglantiBelgeNo = Convert.ToString(dr["BaglantiBelgeNo"]);

                        decimal birimfiyat = Convert.ToDecimal(dr["G_BirimFiyat"]);
                        string fiyatAktar = Convert.ToString(dr["G_FiyatAktar"]);
                        decimal fiyatOran = Convert.ToDecimal(dr["G_FiyatOran"]);
                        bool fiyatOranArttir = Convert.ToBoolean(dr["G_FiyatOranArttir"]);
                        decimal iskonto1Orani = Convert.ToDecimal(dr["G_IskontoOrani1"]);
                        decimal iskonto2Orani = Convert.ToDecimal(dr["G_IskontoOrani2"]);
                        decimal iskonto3Orani = Convert.ToDecimal(dr["G_IskontoOrani3"]);
                        decimal iskonto4Orani = Convert.ToDecimal(dr["G_IskontoOrani4"]);
                        decimal iskonto5Orani = Convert.ToDecimal(dr["G_IskontoOrani5"]);
                        decimal iskonto6Orani = Convert.ToDecimal(dr["G_IskontoOrani6"]);
                        decimal iskonto1Tutari = Convert.ToDecimal(dr["G_IskontoTutari1"]);
                        decimal iskonto2Tutari = Convert.ToDecimal(dr["G_IskontoTutari2"]);
                        decimal iskonto3Tutari = Convert.ToDecimal(dr["G_IskontoTutari3"]);
                        decimal iskonto4Tutari = Convert.ToDecimal(dr["G_IskontoTutari4"]);
                        decimal iskonto5Tutari = Convert.ToDecimal(dr["G_IskontoTutari5"]);
                        decimal iskonto6Tutari = Convert.ToDecimal(dr["G_IskontoTutari6"]);
                        decimal ozelIskontoOran = Convert.ToDecimal(dr["G_OzelIskonto"]);
                        decimal ozelIskontoTutar = Convert.ToDecimal(dr["G_OzelIskontoTutar"]);
                        bool siparisiKapat = Convert.ToBoolean(dr["SiparisDurumu"]);

                        string ETTN = Convert.ToString(dr["ETTN"]);
                        string gibBelgeTipi = Convert.ToString(dr["GibBelgeTipi"]);
                        string gibBelgeTuru = Convert.ToString(dr["GibBelgeTuru"]);
                        string gibBelgeNo = Convert.ToString(dr["GibBelgeNo"]);
                        string gibPB = Convert.ToString(dr["GibPostaKutusu"]);
                        string faturaGonderimTipi = Convert.ToString(dr["GibGonderimTipi"]);
                        // These few e-document values go straight into controls while the reader
                        // is still open; the rest are buffered in locals and shown after the
                        // reader is closed.
                        txtHarcamaBirimiVergiNo.Text = Convert.ToString(dr["HarcamaBirimiVergiNo"]);
                        GibGonderimDurumu = Convert.ToBoolean(dr["GibGonderimDurumu"]);
                        txtEBelge.Checked = Convert.ToBoolean(dr["EBelge"]);
                        txtDovizliEFaturaGonder.Checked = Convert.ToBoolean(dr["DovizliEFaturaGonder"]);
                        bool OdemeBilgisiGonder = Convert.ToBoolean(dr["OdemeBilgisiGonder"]);
                        string OdemeSekli = Convert.ToString(dr["OdemeSekli"]);
                        string OdemeKanali = Convert.ToString(dr["OdemeKanali"]);
                        string OdemeHesapNo = Convert.ToString(dr["OdemeHesapNo"]);
                        // The payment date is checked against DBNull directly, so a missing date
                        // gives a null EditValue instead of an exception.
                        DateTime?  OdemeTarihi = (dr["OdemeTarihi"] != DBNull.Value) ? new DateTime?(Convert.ToDateTime(dr["OdemeTarihi"])) : null;

                        // Carrier, driver and shipment columns are read only for sales with
                        // e-dispatch enabled; other invoice types leave those boxes as they were.
                        if (_Sirket.Parametreler.EIrsaliyeKullan && fatIslem == FatIslem.Satis)
                        {
                            txtTasiyiciUnvan.Text = Convert.ToString(dr["TasiyiciUnvan"]);
                            txtTasiyiciVergiNo.Text = Convert.ToString(dr["TasiyiciVKNTCKN"]);
                            txtAracPlakaNo.Text = Convert.ToString(dr["AracPlakano"]);
                            txtSoforAdi.Text = Convert.ToString(dr["SoforAdi"]);
                            txtSoforSoyadi.Text = Convert.ToString(dr["SoforSoyadi"]);
                            txtSoforTcNo.Text = Convert.ToString(dr["SoforTcNo"]);
                            txtDorsePlaka.Text = Convert.ToString(dr["DorsePlaka"]);
                            txtToplamTutar.Text = Convert.ToString(dr["ToplamTutar"]);
                            txtTeslimIl.Text = Convert.ToString(dr["Il"]);
                            txtTeslimIlce.Text = Convert.ToString(dr["Ilce"]);
                            txtTeslimAdres.Text = Convert.ToString(dr["Adres"]);
                            txtTeslimPostaKodu.Text = Convert.ToString(dr["PostaKodu"]);
                            txtSiparisNumarasi.Text = Convert.ToString(dr["SiparisNumarasi"]);
                            txtSiparisTarihi.Text = Convert.ToString(dr["SiparisTarihi"]);
                            txtSevkTarihi.Text = Convert.ToString(dr["SevkTarihi"]);
                            txtEkDokumanID.Text = Convert.ToString(dr["EkDokumanID"]);
                            txtEkDokumanTarihi.Text = Convert.ToString(dr["EkDokumanTarihi"]);
                            // The dispatch time is optional; an empty value leaves txtSevkSaati
                            // unchanged, and a filled one is parsed in the same
                            // hours:minutes:seconds layout as the invoice time.
                            if (dr["SevkSaati"].ToString() != "")
                            {
                                TimeSpan sevkSaati = new TimeSpan(Convert.ToInt32(Convert.ToString(dr["SevkSaati"]).Substring(0,2)),
                                    Convert.ToInt32(Convert.ToString(dr["SevkSaati"]).Substring(3,2)),
                                    Convert.ToInt32(Convert.ToString(dr["SevkSaati"]).Substring(6,2)));
                                txtSevkSaati.EditValue = sevkSaati;
                            }
                        }

                        // The reader is closed here, before the form is filled, because the steps
                        // below reuse Sorgu for more commands and an open reader keeps its
                        // connection busy.
                        dr.Close();

                        // Maps the one-character type code to the text shown in txtFaturaTipi; a
                        // code not listed here leaves the box's previous text in place.
                        switch (FaturaTipi)
                        {
                            case 'F':
                                txtFaturaTipi.Text = "Fatura";
                                break;
                            case 'T':
                                txtFaturaTipi.Text = "TalepTeklif";
                                break;
                            case 'İ':
                                txtFaturaTipi.Text = "İade";
                                break;
                            case 'P':
                                txtFaturaTipi.Text = "Proforma";
                                break;
                            case 'K':
                                txtFaturaTipi.Text = "Konsinye";
                                break;
                            case 'H':
                                txtFaturaTipi.Text = "HızlıSatış";
                                break;
                            case 'R':
                                txtFaturaTipi.Text = "Restaurant";
                                break;
                            case 'A':
                                txtFaturaTipi.Text = "AmbarGirisCikis";
                                break;
                            case 'V':
                                txtFaturaTipi.Text = "Tevkifat";
                                break;
                            case 'N':
                                txtFaturaTipi.Text = "İstisna";
                                break;
                            case 'Ç':
                                txtFaturaTipi.Text = "İhraçKayıtlı";
                                break;
                        }

                        txtFaturaNo.Text = faturaNo;
                        // The number of an existing invoice is made read-only, so loading never
                        // changes it.
                        txtFaturaNo.Properties.ReadOnly = true;
                        txtTarih.EditValue = Tarih;
                        txtSaat.EditValue = Saat;
                        txtCariKodu.Text = Convert.ToString(cariKodu);
                        // The cari code leave handler is run by hand, with null arguments, so that
                        // its lookups run as if the user had typed the code; the stored name,
                        // address and tax fields are assigned after it, so the invoice's saved
                        // values are the ones that stay on screen.
                        TxtCariKodu_Leave(null, null);
                        txtCariIsmi.Text = Convert.ToString(cariIsmi);
                        txtAdres.Text = Convert.ToString(cariAdres);
                        txtVergiDairesi.Text = Convert.ToString(vergiDairesi);
                        txtVergiNumarasi.Text = Convert.ToString(vergiNumarasi);
                        txtTelefon1.Text = Convert.ToString(telefonu);
                        txtCepTelefonu.Text = Convert.ToString(cepTelefonu);
                        txtIlce.Text = Convert.ToString(ilce);
                        txtIl.Text = Convert.ToString(il);
                        txtVadeGunu.Text = Convert.ToString(VadeGunu);
                        txtVadeTarihi.EditValue = VadeTarihi;
                        txtGrupKodu1.Text = GrupKodu;
                        // The group code leave handlers get their own text box as sender, unlike
                        // the cari handlers, which get null.
                        TxtGrupKodu1_Leave(txtGrupKodu1,null);
                        txtGrupKodu2.Text = GrupKodu2;
                        TxtGrupKodu2_Leave(txtGrupKodu2,null);
                        txtMuhasebelestirilmis.Checked = Muhasebelestirilmis;
                        txtFaturasiKesilmis.Checked = FaturasiKesilmis;
                        txtFaturasiIptal.Checked = FaturasiIptal;
                        txtCariHareketineIslensin.Checked = cariHareketineIslensin;
                        txtStokHareketineIslensin.Checked = stokHareketineIslensin;
                        txtIskontoTutar1.Text = Convert.ToString(Iskonto1Tutar);
                        txtIskontoOran1.Text = Convert.ToString(Iskonto1Oran);
                        txtDovizli.Checked = dovizli;
                        txtCariDovizHareketineIsle.Checked = dovizHareketineIslensin;
                        txtDovizBirim.Text = Convert.ToString(dovizBirim);
                        txtKur.Text = Convert.ToString(dovizliKur);
                        txtToplam.Text = Convert.ToString(toplam);
                        txtAraToplam.Text = Convert.ToString(AraToplam);
                        // The line discount total goes into a numeric editor as a decimal; the
                        // other amounts are shown as text.
                        numSatirIskontosu.Value = SatirIskontolari;
                        txtHesaplananKDV.Text = Convert.ToString(KDVToplam);
                        txtAltIskonto.Text = Convert.ToString(AltToplamIskonto);
                        txtTevkifatTutari.Text = Convert.ToString(tevkifatTutar);
                        txtToplamIskonto.Text = Convert.ToString(iskontoToplam);
                        txtOdenenKDV.Text = Convert.ToString(odenecekKDV);
                        txtTLGenelToplam.Text = Convert.ToString(genelToplamTL);
                        txtYuvarlama.Text = Convert.ToString(yuvarlama);
                        txtPlasiyer.Text = Convert.ToString(plasiyerIsmi);
                        // The salesperson's id is kept in the control's Tag, while its Text shows
                        // the name.
                        txtPlasiyer.Tag = Convert.ToString(plasiyerID);
                        txtTeslimCariKodu.Text = Convert.ToString(teslimCari);
                        // Same pattern as the main account: the delivery account's leave handler
                        // runs first, then the saved delivery name, address and phones overwrite
                        // what it shows.
                        TxtTeslimCariKodu_Leave(null, null);
                        txtTeslimCariIsmi.Text = Convert.ToString(teslimCariIsmi);
                        txtTeslimCariAdres.Text = Convert.ToString(teslimCariAdres);
                        txtTeslimCariIlce.Text = Convert.ToString(teslimCariIlce);
                        txtTeslimCariIl.Text = Convert.ToString(teslimCariIl);
                        txtTeslimCariTelefon1.Text = Convert.ToString(teslimCariTelefon1);
                        txtTeslimCariCepTelefonu.Text = Convert.ToString(teslimCariCepTelefonu);
                        txtAciklama1.Text = Aciklama1;
                        txtAciklama2.Text = Aciklama2;
                        txtAciklama3.Text = Aciklama3;
                        txtAciklama4.Text = Aciklama4;
                        txtAciklama5.Text = Aciklama5;
                        txtAciklama6.Text = Aciklama6;

                        txtEkKesintiler.Text = Convert.ToString(ekKesintiler);
                        txtOtvTutari.Text = Convert.ToString(otvTutari);

                        txtBirimFiyat.Text = Convert.ToString(birimfiyat);
                        txtFiyatSecimi.Text = Convert.ToString(fiyatAktar);
                        txtFiyatOran.Text = Convert.ToString(fiyatOran);
                        txtFiyatOranArttir.Checked = fiyatOranArttir;
                        txtIskontoOrani1.Text = Convert.ToString(iskonto1Orani);
                        txtIskontoOrani2.Text = Convert.ToString(iskonto2Orani);
                        txtIskontoOrani3.Text = Convert.ToString(iskonto3Orani);
                        txtIskontoOrani4.Text = Convert.ToString(iskonto4Orani);
                        txtIskontoOrani5.Text = Convert.ToString(iskonto5Orani);
                        txtIskontoOrani6.Text = Convert.ToString(iskonto6Orani);
                        txtIskontoTutari1.Text = Convert.ToString(iskonto1Tutari);
                        txtIskontoTutari2.Text = Convert.ToString(iskonto2Tutari);
                        txtIskontoTutari3.Text = Convert.ToString(iskonto3Tutari);
                        txtIskontoTutari4.Text = Convert.ToString(iskonto4Tutari);
                        txtIskontoTutari5.Text = Convert.ToString(iskonto5Tutari);
                        txtIskontoTutari6.Text = Convert.ToString(iskonto6Tutari);
                        txtOzelIskontoOran.Text = Convert.ToString(ozelIskontoOran);
                        txtOzelIskontoTutar.Text = Convert.ToString(ozelIskontoTutar);
                        txtSiparisiKapat.Checked = siparisiKapat;

                        txtGibETTN.Text = ETTN;
                        txtGibBelgeTipi.Text = gibBelgeTipi;
                        txtGibBelgeTuru.Text = gibBelgeTuru;
                        txtGibBelgeNo.Text = gibBelgeNo;
                        txtGibPostaKutusu.Text = gibPB;
                        txtFaturaGonderimTipi.Text = faturaGonderimTipi;

                        txtOdemeTarihi.EditValue = OdemeTarihi;
                        txtOdemeSekli.Text = OdemeSekli;
                        txtOdemeKanali.Text = OdemeKanali;
                        txtOdemeHesapNo.Text = OdemeHesapNo;
                        txtOdemeBilgisiGonder.Checked = OdemeBilgisiGonder;

                        // The line-item set is cleared before Fill, so lines from a previously
                        // opened invoice do not remain in the grid.
                        dtKalemlerClear();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_fat_NewFaturaSatirlariGetir";
                        Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        SqlDataAdapter adapter = new SqlDataAdapter(Sorgu);
                        // Fill puts the line items into the dtKalemler set, and its first table is
                        // bound to the grid.
                        adapter.Fill(dtKalemler);
                        grKalemler.DataSource = dtKalemler.Tables[0];

                        // Rows are cleared first, then the whole table is replaced by a copy of
                        // the freshly filled one; the copy outlives the temporary table disposed
                        // at the end of the using block.
                        dtKasaHareketleri.Rows.Clear();
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandText = "p_fat_FaturaKapaliKismiGetir";
                        Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        using (DataTable t = new DataTable())
                        {
                            SqlDataAdapter adapter2 = new SqlDataAdapter(Sorgu);
                            adapter2.Fill(t);
                            dtKasaHareketleri = t.Copy();
                        }

                        grKapaliFatura.DataSource = dtKasaHareketleri;
                        
                        // Totals are recalculated from the loaded lines; the false argument is
                        // passed through to AltToplamlariHesapla unchanged.
                        AltToplamlariHesapla(false);
                        // Stores the recalculated grand total as text in the control's Tag, as a
                        // snapshot of the value right after loading.
                        txtTLGenelToplam.Tag = txtTLGenelToplam.Text;

                        // The serial number list is rebuilt from the database each time an invoice
                        // is opened.
                        seriler.Clear();

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_SerileriGetir";
                        Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                        using (DataTable t = new DataTable())
                        {
                            SqlDataAdapter adapter2 = new SqlDataAdapter(Sorgu);
                            adapter2.Fill(t);
                            foreach (DataRow r in t.Rows)
                            {
                                StokSeri seri = new StokSeri();
                                seri.Aciklama1 = Convert.ToString(r["Aciklama1"]);
                                seri.Aciklama2 = Convert.ToString(r["Aciklama2"]);
                                seri.Aciklama3 = Convert.ToString(r["Aciklama3"]);
                                seri.Aciklama4 = Convert.ToString(r["Aciklama4"]);
                                seri.Birim = Convert.ToString(r["Birim"]);
                                seri.GC = Convert.ToChar(r["GC"]);
                                // Each loaded serial gets a new random GuidID, so these values
                                // differ every time the same invoice is opened, while ID carries
                                // the database key.
                                seri.GuidID = Convert.ToString(Guid.NewGuid());
                                seri.ID = Convert.ToInt32(r["ID"]);
                                seri.Miktar = Convert.ToDecimal(r["Miktar"]);
                                seri.SeriNo = Convert.ToString(r["SeriNo"]);
                                // Loaded serials start as not deleted.
                                seri.Silindi = false;
                                seri.StokKod = Convert.ToString(r["StokKod"]);

                                seriler.Add(seri);
                            }
                        }
                        // Custom field values are cleared before this invoice's values are
                        // fetched, so fields the invoice lacks do not keep values from the last
                        // one.
                        OzelAlanBilgileriniTemizle();
                        OzelAlanBilgileriniGetir(FaturaID);

                        // -1 means no installment plan; it stays so when the query below returns
                        // no row, and the > 0 test later then skips all installment loading.
                        int taksitId = -1;

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        // NOLOCK reads without waiting for shared locks. Only the first undeleted
                        // installment header for the invoice is used.
                        Sorgu.CommandText = "select * from CariTaksitler CT(NOLOCK) where CT.Silindi = 0 and CT.FaturaID = @FaturaID";
                        Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                        using (SqlDataReader sdr = Sorgu.ExecuteReader())
                        {
                            if (sdr.Read())
                            {
                                taksitId = Convert.ToInt32(sdr["Id"]);
                                txtTaksitSozlesmeNo.Text = Convert.ToString(sdr["BelgeNo"]);
                                txtTaksitBaslamaTarihi.DateTime = Convert.ToDateTime(sdr["TaksitBaslamaTarihi"]);
                            }
                        }

                        // Runs only when an installment header was found, because its id is the
                        // key for the installment lines and the down payment sum.
                        if (taksitId > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = "select * from CariTaksitlerKalem CT(NOLOCK) where CT.Taksit_Id = @Taksit_Id";
                            Sorgu.Parameters.AddWithValue("@Taksit_Id", taksitId);
                            DataTable dtKalemTaksitler = new DataTable();
                            SqlDataAdapter adapterTaksitler = new SqlDataAdapter(Sorgu);
                            adapterTaksitler.Fill(dtKalemTaksitler);
                            grTaksitlendirme.DataSource = dtKalemTaksitler;

                            // The flag is cleared before the installment count is written into
                            // txtTaksitSayisi.
                            taksithesapla = false;
                            // The count comes from the grid view's row count after binding, not
                            // from the DataTable itself.
                            txtTaksitSayisi.Text = Convert.ToString(gvTaksitlendirme.RowCount);

                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            // ISNULL makes the down payment sum 0 when no matching 'TH' movements
                            // exist, so ExecuteScalar returns a number, not DBNull, and the
                            // subtraction below works.
                            Sorgu.CommandText = "select ISNULL(SUM(Alacak),0) ToplamPesinat from CariHareketleri CH(NOLOCK) " +
                                                "where CH.Silindi = 0 and Tip = 'TH' and UstID = @ID";
                            Sorgu.Parameters.AddWithValue("@ID", taksitId);
                            txtTaksitPesinat.Text = Convert.ToString(Sorgu.ExecuteScalar());

                            txtTaksitTutar.Text = txtTLGenelToplam.Text;
                            // Remaining = total − down payment, both parsed back from the text
                            // boxes with the current culture; a 1000 total with 250 paid gives
                            // 750.
                            txtTaksitKalanTutar.Text = (Convert.ToDecimal(txtTaksitTutar.Text) - Convert.ToDecimal(txtTaksitPesinat.Text)).ToString();
                            // Disabling the installment layout keeps the loaded plan from being
                            // edited.
                            LY_Taksitlendirme.Enabled = false;
                        }

                        // For sales and exemption invoices, checks whether the document was
                        // already converted into an invoice or dispatch, and sets the convert
                        // button's visibility from that.
                        if (fatIslem == FatIslem.Istisna || fatIslem == FatIslem.Satis)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_FaturalastirilmisIrsaliyeKontrolu ";
                            Sorgu.Parameters.AddWithValue("@ID", FaturaID);
                            using (SqlDataReader dr0 = Sorgu.ExecuteReader())
                            {
                                if (dr0.Read())
                                {
                                    int Kontrol = Convert.ToInt32(dr0["Kontrol"]);
                                    // A positive count hides the convert button and tells the user
                                    // the document was already converted.
                                    if (Kontrol > 0)
                                    {
                                        btnIrsaliyeFaturalastir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                        XtraMessageBox.Show("Faturalaştırılmış/İrsaliyeleştirilmiş Belge.", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        // Otherwise the button is shown only when partial
                                        // invoicing of dispatches is off; when it is on,
                                        // visibility is left as it was.
                                        if (!stokParametre.IrsaliyedeKısmiFaturalandirma)
                                        btnIrsaliyeFaturalastir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                    }
                                    // The first reader is closed before Sorgu runs the
                                    // remaining-quantity check on the same connection.
                                    dr0.Close();

                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_fat_FaturalastirilmisIrsaliyeKalanKontrolu";
                                    Sorgu.Parameters.AddWithValue("@ID", FaturaID);
                                    using (SqlDataReader dr1 = Sorgu.ExecuteReader())
                                    {
                                        if (dr1.Read())
                                        {
                                            // A positive remaining quantity shows the convert
                                            // button again, under the same partial-invoicing
                                            // condition. This check runs only when the first check
                                            // returned a row.
                                            if (Convert.ToDecimal(dr1["Kontrol"]) > Decimal.Zero)
                                                if (!stokParametre.IrsaliyedeKısmiFaturalandirma)
                                                    btnIrsaliyeFaturalastir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                        }
                                    }
                                }
                            }
                        }
                        // For purchase, blank, return and new invoices, the documents linked to
                        // this invoice are loaded into a new table and bound to grBaglantilar.
                        if (fatIslem == FatIslem.Alis || fatIslem == FatIslem.Bos || fatIslem == FatIslem.Iade || fatIslem == FatIslem.Yeni)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_BaglantiliIrsaliyeler";
                            Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                            DataTable dtx = new DataTable();
                            SqlDataAdapter adapter3 = new SqlDataAdapter(Sorgu);
                            adapter.Fill(dtx);
                            grBaglantilar.DataSource = dtx;
                        }
                        // A freshly loaded invoice starts unchanged: saving is disabled, while new
                        // and delete are enabled, and the form is set to editable.
                        btnSave.Enabled = false;
                        btnNew.Enabled = btnRemove.Enabled = true;
                        FormuDuzenlemeIslemi(true);
                        // If any e-document feature is on and this invoice has already been sent,
                        // editing is switched off again and delete and account selection are
                        // blocked.
                        if ((_Sirket.Parametreler.EFaturaKullan || _Sirket.Parametreler.InteraktifKullan || _Sirket.Parametreler.EIrsaliyeKullan) && GibGonderimDurumu)
                        {
                            FormuDuzenlemeIslemi(false);
                            btnRemove.Enabled = false;
                            btnCariSecimi.Enabled = false;
                        }
                    }

                }
                // Runs after the header block whether or not a header row was found, using
                // whatever value faturaNo holds. A match only ever ticks the reminder box and
                // never unticks it.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select count(*) from Appointments where BelgeNo=@BelgeNo";
                Sorgu.Parameters.AddWithValue("@BelgeNo", faturaNo);
                var count = Convert.ToInt32(Sorgu.ExecuteScalar());
                if (count > 0)
                    txtHatirlaticiyaEkle.Checked = true;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The left join keeps each extra deduction row even when its group code is
                // missing; those rows then have null rate and name. Amounts are cast to two
                // decimal places.
                Sorgu.CommandText = @"select
                                     GK.GrupKodID as GrupKodID
                                     ,GK.Aciklama1 as KesintiOrani
                                     ,GK.GrupIsim as Tanimi
                                     ,CAST(FEK.Tutar as DECIMAL(18,2))as Tutar
                                     from FaturaEkKesintiler FEK(NOLOCK) 
                                     left join GrupKodlari GK(NOLOCK)
                                     on FEK.GrupKodID = GK.GrupKodID
                                     where FEK.FaturaID = @FaturaID
                                     ";
                Sorgu.Parameters.AddWithValue("@FaturaID", FaturaID);
                SqlDataAdapter adapter4 = new SqlDataAdapter(Sorgu);
                adapter4.Fill(dtKullanilanEkKesintiler);

                // Normal end of loading; the catch block below resets the same flag on failure.
                faturaAcilisi = false;
            }
            catch (Exception ex)
            {
                // On any failure the flag is reset first, so the form is not left in loading mode,
                // and then the form is cleared.
                faturaAcilisi = false;
                Temizle();
                // The error is logged with the command object, a timestamp, the form, the method
                // name, the application version, the message and the full exception text; it is
                // not rethrown, so the caller cannot tell whether loading succeeded.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
