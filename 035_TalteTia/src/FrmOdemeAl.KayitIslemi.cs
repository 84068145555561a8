/*
 * Saves a quick sale, or a return when the main form is in return mode, as one database
 * transaction. It checks the demo invoice limit and the quick-sale permission, gets an invoice
 * number, reads the selected account's details, totals the discounts and saves the invoice header.
 * The ID returned for the header then links the per-line stock movements or cancellation records,
 * the account movement, the VAT rows and the till rows, all built from the main form's data
 * tables. Optional receipt printing and opening the cash drawer run before the commit, so their
 * queries share the transaction. A validation stop rolls back and returns, an exception rolls back
 * and is logged, and after a commit the form closes or locks its input groups depending on the
 * change due.
 */
using DevExpress.XtraEditors;
using CalraBex;
using MineTra;
using Hata = MineTra.Hata;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TalteTia
{
    public partial class FrmOdemeAl : Form
    {
		/// <summary>
		/// Runs every step on the shared Sorgu command over Baglanti, which must already be open
		/// for BeginTransaction to succeed. Failures never reach the caller: a validation stop
		/// rolls back and returns, and an exception is logged in the catch block.
		/// </summary>
		private void KayitIslemi()
		{
			// Each command below is bound to this transaction, so the invoice header, its lines,
			// account, VAT and till rows are committed together at the end or discarded together.
			using (SqlTransaction sqlTransaction = Baglanti.BeginTransaction())
			{
				Sorgu.Transaction = sqlTransaction;
				try
				{
            // Only the exact licence code "DEMO" triggers the invoice-count limit; any other code
            // skips the query.
            bool demoMu = _Sirket.LisansKodu == "DEMO";
            if (demoMu)
            {

							Sorgu.Parameters.Clear();
							Sorgu.CommandType = CommandType.Text;
							// Counts only invoices not flagged as deleted, and NOLOCK keeps the
							// count from waiting on locks held by other sessions.
							Sorgu.CommandText = " Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                using (SqlDataReader kontrolReader = Sorgu.ExecuteReader())
                {
                    bool okundu = kontrolReader.Read();
                    if (okundu)
                    {
                        int faturaSayisi = Convert.ToInt32(kontrolReader["Kontrol"]);
                        // The limit is strict: with 100 saved invoices the sale goes on, and with
                        // 101 the exception is thrown. It lands in the catch block, which rolls
                        // back and logs it.
                        bool sinirAsildi = faturaSayisi > 100;
                        if (sinirAsildi)
                        {
                            throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                        }
                    }
											}
										}
										// Accepting both tables here marks a baseline, so the
										// RejectChanges calls on failure undo only the edits this
										// method makes.
										anaForm.dtKalemler.AcceptChanges();
										anaForm.dtKasaHareketleri.AcceptChanges();
            // The permission check comes after the demo check, so a demo installation over its
            // limit fails on the limit first.
            bool yetkiYok = !yetki.HizliSatis;
            if (yetkiYok)
            {
                throw new Exception("Yetki kısıtı, işlem yapamazsınız.");
            }
            bool iade = anaForm.Iade;
            // Return mode asks the numbering procedure for type "AF" and a sale asks for "SF". The
            // resulting number is reused below as the header's FaturaNo, each stock line's BelgeNo
            // and the account movement's FisNo.
            if (iade)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                Sorgu.Parameters.AddWithValue("@ID", "-1");
                Sorgu.Parameters.AddWithValue("@TIP", "AF");
            }
            else
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                Sorgu.Parameters.AddWithValue("@ID", "-1");
                Sorgu.Parameters.AddWithValue("@TIP", "SF");
            }
            string faturaNo = Convert.ToString(Sorgu.ExecuteScalar());
            // The account fields start empty, so if the details procedure returns no row the
            // header is saved with empty strings for address, tax and contact fields.
            string cariAdres = "";
            string cariVergiDairesi = "";
            string cariVergiNumarasi = "";
            string cariTelefon = "";
            string cariCepTelefonu = "";
            string cariIlce = "";
            string cariIl = "";
            string cariUlke = "";
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariGenelBilgileriGetir";
            // Convert.ToInt32 turns a null Tag into 0, so with no account selected the details
            // lookup runs for ID 0.
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(anaForm.txtCariSecimi.Tag));
            using (SqlDataReader cariReader = Sorgu.ExecuteReader())
            {
                if (cariReader.Read())
                {
                    // Only the first row returned is read; its values are copied to locals because
                    // the reader is closed before the header parameters are built.
                    cariAdres = Convert.ToString(cariReader["Adres"]);
                    cariVergiDairesi = Convert.ToString(cariReader["VergiDairesi"]);
                    cariVergiNumarasi = Convert.ToString(cariReader["VergiNumarasi"]);
                    cariTelefon = Convert.ToString(cariReader["Telefon1"]);
                    cariCepTelefonu = Convert.ToString(cariReader["CepTelefonu"]);
                    cariIlce = Convert.ToString(cariReader["Ilce"]);
                    cariIl = Convert.ToString(cariReader["Il"]);
                    cariUlke = Convert.ToString(cariReader["Ulke"]);
                    cariReader.Close();
                }
            }
            // Adds up every till row whose Tur is "Indirim". For example, discounts of 5 and 3
            // give 8, which is written to the form's totals before BakiyeHesapla recalculates the
            // balance.
            decimal indirimToplami = default(decimal);
            foreach (DataRow kasaSatiri in anaForm.dtKasaHareketleri.Rows)
            {
                bool indirimMi = Convert.ToString(kasaSatiri["Tur"]) == "Indirim";
                if (indirimMi)
                {
                    indirimToplami += Convert.ToDecimal(kasaSatiri["Tutar"]);
                }
            }
            anaForm.AltToplamlar.Rows[0]["txtAltIskonto"] = indirimToplami.ToString();
            anaForm.BakiyeHesapla();
            // Compute returns DBNull when no row matches, and Convert.ToString turns that into an
            // empty string. The check below then replaces it with "0" so the decimal conversion
            // succeeds.
            object indirimTutari = anaForm.dtKasaHareketleri.Compute(" SUM(Tutar) ", " Tur = 'Indirim' ");
            bool indirimBos = Convert.ToString(indirimTutari).Length == 0;
            if (indirimBos)
            {
                indirimTutari = "0";
            }
            // The returned totals object supplies the header's Toplam through GenelToplam amounts
            // and the Yuvarlama value, computed from the line table and the discount sum.
            BRIRODOR.Fatura.FaturaAltToplam faturaAltToplam = BRIRODOR.SelveNia.AltToplamlariHesaplaHizli(anaForm.dtKalemler, Convert.ToDecimal(indirimTutari), anaForm.genelParametre);

            Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_FaturaKaydet";
            Sorgu.Parameters.AddWithValue("@FaturaID", -1);
            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
            // Return mode saves the header as type "AF" with FaturaTipi "İ", and a sale as "SF"
            // with "H". The same AF/SF choice is repeated for the stock lines, account movement
            // and till rows.
            bool iade3 = anaForm.Iade;
            if (iade3)
            {
                Sorgu.Parameters.AddWithValue("@FaturaTuru", "AF");
                Sorgu.Parameters.AddWithValue("@FaturaTipi", "İ");
            }
            else
            {
                Sorgu.Parameters.AddWithValue("@FaturaTuru", "SF");
                Sorgu.Parameters.AddWithValue("@FaturaTipi", "H");
            }
            Sorgu.Parameters.AddWithValue("@FaturaNo", faturaNo);
            // Formatting as yyyy-MM-dd and parsing back drops the time part, so the invoice and
            // due dates are today's date at midnight. The time is sent separately as a long time
            // string.
            Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
            Sorgu.Parameters.AddWithValue("@FaturaSaati", DateTime.Now.ToLongTimeString());
            Sorgu.Parameters.AddWithValue("@VadeGunu", 0);
            Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
            // AK is "A" when at least one till row has Tur "Veresiye" and "K" otherwise.
            bool veresiyeVar = anaForm.dtKasaHareketleri.Select("Tur = 'Veresiye'").Count() > 0;
            if (veresiyeVar)
            {
                Sorgu.Parameters.AddWithValue("@AK", "A");
            }
            else
            {
                Sorgu.Parameters.AddWithValue("@AK", "K");
            }
            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
            Sorgu.Parameters.AddWithValue("@GrupKodu2ID", null);
            Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", false);
            Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
            Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
            Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", anaForm.posParametre.CariyeIslensin);
            Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", anaForm.posParametre.StokHareketineIslensin);
            // The header's discount amount is read back from the form's totals row, where the
            // discount loop above stored the sum.
            Sorgu.Parameters.AddWithValue("@IskontoTutari", Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtAltIskonto"]));
                        Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
            Sorgu.Parameters.AddWithValue("@Dovizli", false);
            Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", "");
            Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", 0);
            Sorgu.Parameters.AddWithValue("@Toplam", Convert.ToDecimal(faturaAltToplam.txtToplam));
            Sorgu.Parameters.AddWithValue("@AraToplam", Convert.ToDecimal(faturaAltToplam.txtAraToplam));
            Sorgu.Parameters.AddWithValue("@SatirIskontosu", Convert.ToDecimal(faturaAltToplam.txtSatirIskontosu));
            Sorgu.Parameters.AddWithValue("@HesaplananKdv", Convert.ToDecimal(faturaAltToplam.txtHesaplananKdv));
            Sorgu.Parameters.AddWithValue("@AltIskonto", Convert.ToDecimal(faturaAltToplam.txtAltIskonto));
            Sorgu.Parameters.AddWithValue("@TevkifatTutari", Convert.ToDecimal(faturaAltToplam.txtTevkifatTutari));
            Sorgu.Parameters.AddWithValue("@ToplamIskonto", Convert.ToDecimal(faturaAltToplam.txtToplamIskonto));
            Sorgu.Parameters.AddWithValue("@OdenecekKdv", Convert.ToDecimal(faturaAltToplam.txtOdenecekKdv));
            Sorgu.Parameters.AddWithValue("@GenelToplam", Convert.ToDecimal(faturaAltToplam.txtTLGenelToplam));
            // PlasiyerID can be null here; the same value also decides below whether a commission
            // is computed per line.
            Sorgu.Parameters.AddWithValue("@PlasiyerID", PlasiyerID);
            Sorgu.Parameters.AddWithValue("@CariID", anaForm.txtCariSecimi.Tag);
            Sorgu.Parameters.AddWithValue("@CariIsim", anaForm.txtCariSecimi.Text);
            Sorgu.Parameters.AddWithValue("@CariAdres", cariAdres);
            Sorgu.Parameters.AddWithValue("@CariVergiDairesi", cariVergiDairesi);
            Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", cariVergiNumarasi);
            Sorgu.Parameters.AddWithValue("@CariTelefon", cariTelefon);
            Sorgu.Parameters.AddWithValue("@CariCepTelefonu", cariCepTelefonu);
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
            // Aciklama1 carries uniqid, Aciklama2 the form's Aciklama and Aciklama4 the main
            // form's receipt note, which is cleared once the header is saved.
            Sorgu.Parameters.AddWithValue("@Aciklama1", uniqid);
            Sorgu.Parameters.AddWithValue("@Aciklama2", Aciklama);
            Sorgu.Parameters.AddWithValue("@Aciklama3", null);
            Sorgu.Parameters.AddWithValue("@Aciklama4", anaForm.FisAciklamasi);
            Sorgu.Parameters.AddWithValue("@Aciklama5", null);
            Sorgu.Parameters.AddWithValue("@Aciklama6", null);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@GelenIrsaliye", false);
            Sorgu.Parameters.AddWithValue("@Gecici", false);
            Sorgu.Parameters.AddWithValue("@GeciciID", -1);
            Sorgu.Parameters.AddWithValue("@dtKalemler", null);

        Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
			Sorgu.Parameters.AddWithValue("@Yuvarlama", Convert.ToDecimal(faturaAltToplam.Yuvarlama));
			// The scalar result is taken as the new invoice's ID. Every child record below,
			// including stock lines, account movement, VAT rows and till rows, is linked to it
			// through UstID or FaturaID.
			int faturaID = Convert.ToInt32(Sorgu.ExecuteScalar());
            // This clears an in-memory field before the commit, so a later rollback does not
            // restore the note.
            anaForm.FisAciklamasi = "";
            anaForm.dtKalemler.AcceptChanges();
            // dtSorucu and anaForm.dtKalemler are the same table object, so both names are used
            // for the same rows in the loop below.
            DataTable dtSorucu = anaForm.dtKalemler;
            // Numbers every row from 1, including cancelled ones. With rows A, B (cancelled) and
            // C, the saved stock lines carry Sira 1 and 3.
            for (int i = 0; i < dtSorucu.Rows.Count; i++)
            {
                dtSorucu.Rows[i]["Sira"] = i + 1;
            }
            // Each row takes one path: a cancelled row is logged through the cancellation
            // procedure, and an active row is saved as a stock movement if it has a code or a
            // name. An active row with neither is skipped without a record.
            for (int k = 0; k < dtSorucu.Rows.Count; k++)
            {
                bool iptalDegil = !Convert.ToBoolean(dtSorucu.Rows[k]["Iptal"]);
                #region Fatura Kalemleri - Stok Hareket
                if (iptalDegil)
                {
                    bool stokVar = Convert.ToString(dtSorucu.Rows[k]["StokKod"]).Length > 0 || Convert.ToString(dtSorucu.Rows[k]["StokIsim"]).Length > 0;
                    if (stokVar)
                    {
						// The numeric StokID column is used only for the commission lookup; the
						// @StokID parameter below is filled from the StokKod text.
						int stokID = Convert.ToInt32(anaForm.dtKalemler.Rows[k]["StokID"]);
                        int komisyonOrani = 0;
                        // With no salesperson the commission rate stays 0, so
                        // PlasiyerAldigiKomisyon below is also 0.
                        bool plasiyerVar = PlasiyerID != null;
                        if (plasiyerVar)
                        {
                            komisyonOrani = PrimHesapla(PlasiyerKomisyonTipi(PlasiyerID), PlasiyerID, stokID);
                        }
                                        Sorgu.Parameters.Clear();
                                        Sorgu.CommandType = CommandType.StoredProcedure;
                                        Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                                        Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                                        Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                                        Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(dtSorucu.Rows[k]["StokKod"]));
                                        Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(dtSorucu.Rows[k]["StokIsim"]));
                                        Sorgu.Parameters.AddWithValue("@IslemTarihi", DateTime.Now);
                                        Sorgu.Parameters.AddWithValue("@BelgeNo", faturaNo);
                                        Sorgu.Parameters.AddWithValue("@BelgeTipi", "Fatura");
                        // A depot is sent only when the licence allows depots and the general
                        // setting enables them; in every other case DepoID is null.
                        bool limDepoKullan = yetki.Lisans.Depo;
                        if (limDepoKullan)
                        {
                            
                            bool depoKullan =anaForm.genelParametre.DepoKullan;
                            if (depoKullan)
                            {
                                // Because of the null-conditional, a null default depot compares
                                // as not equal to 0 and is passed on as null. Only a value that is
                                // blank after trimming stops the save.
                                bool isNullOrEmpty = anaForm.posParametre.VarsayilanDepo?.Trim().Length == 0;
                                if (isNullOrEmpty)
                                {
                                        // Stopping here rolls back the header and any lines
                                        // already saved. The return then leaves through the
                                        // finally block, which clears the command's transaction.
                                        anaForm.dtKalemler.RejectChanges();
                                        sqlTransaction.Rollback();
                                    MessageBox.Show("Uyarı! Varsayılan depo girilmemiş, lütfen Hızlı Satış için varsayılan bir depo seçiniz(genel ayarlar kısmından).", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                                Sorgu.Parameters.AddWithValue("@DepoID", anaForm.posParametre.VarsayilanDepo);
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
                                        Sorgu.Parameters.AddWithValue("@Plasiyer", PlasiyerID);
                        // A return records the stock movement as "AF" with GC "G", and a sale as
                        // "SF" with GC "C".
                        bool iade4 = anaForm.Iade;
                        if (iade4)
                        {
                                            Sorgu.Parameters.AddWithValue("@Tip", "AF");
                                            Sorgu.Parameters.AddWithValue("@GC", "G");
                        }
                        else
                        {
                                            Sorgu.Parameters.AddWithValue("@Tip", "SF");
                                            Sorgu.Parameters.AddWithValue("@GC", "C");
                        }
                        // Negative quantities are rejected along with zero. The whole save is
                        // rolled back, and this guard is also what keeps the unit-price division
                        // below from dividing by zero.
                        bool miktarSifir = Convert.ToDecimal(dtSorucu.Rows[k]["Miktar"]) <= Decimal.Zero;
                        if (miktarSifir)
                        {
                                        anaForm.dtKalemler.RejectChanges();
                                        sqlTransaction.Rollback();
                            MessageBox.Show("Uyarı! Sıfır miktarlı stok kaydedemezsiniz.\n\nStok Kodu:" + Convert.ToString(dtSorucu.Rows[k]["StokKod"]) + "\nStok Ismi:" + Convert.ToString(dtSorucu.Rows[k]["StokIsim"]) ?? "", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                                        Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(dtSorucu.Rows[k]["Miktar"]));
                                        Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(dtSorucu.Rows[k]["Birim"]));
                                        Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(dtSorucu.Rows[k]["TemelMiktar"]));
                                        Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(dtSorucu.Rows[k]["Birim"]));
                                        Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dtSorucu.Rows[k]["Fiyat"]));
                                        Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dtSorucu.Rows[k]["Tutar"]));
                                        Sorgu.Parameters.AddWithValue("@DovizFiyat", 0);
                                        Sorgu.Parameters.AddWithValue("@DovizID", DBNull.Value);
                                        Sorgu.Parameters.AddWithValue("@DovizTutar", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama", null);
                                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                        Sorgu.Parameters.AddWithValue("@Kur", 0);
                                        Sorgu.Parameters.AddWithValue("@Kdv", Convert.ToDecimal(dtSorucu.Rows[k]["Kdv"]));
                                        Sorgu.Parameters.AddWithValue("@KdvDahil", anaForm.posParametre.Kdv);
                                        Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(dtSorucu.Rows[k]["Iskonto1"]));
										// Iskonto1 must exist in the line table, but Iskonto2 to
										// Iskonto6 are optional columns and are sent as 0 when the
										// table lacks them.
										Sorgu.Parameters.AddWithValue("@Iskonto2", dtSorucu.Columns.Contains("Iskonto2") ? Convert.ToDecimal(dtSorucu.Rows[k]["Iskonto2"]) : Decimal.Zero);
                                        Sorgu.Parameters.AddWithValue("@Iskonto3", dtSorucu.Columns.Contains("Iskonto3") ? Convert.ToDecimal(dtSorucu.Rows[k]["Iskonto3"]) : Decimal.Zero);
                                        Sorgu.Parameters.AddWithValue("@Iskonto4", dtSorucu.Columns.Contains("Iskonto4") ? Convert.ToDecimal(dtSorucu.Rows[k]["Iskonto4"]) : Decimal.Zero);
                                        Sorgu.Parameters.AddWithValue("@Iskonto5", dtSorucu.Columns.Contains("Iskonto5") ? Convert.ToDecimal(dtSorucu.Rows[k]["Iskonto5"]) : Decimal.Zero);
                                        Sorgu.Parameters.AddWithValue("@Iskonto6", dtSorucu.Columns.Contains("Iskonto6") ? Convert.ToDecimal(dtSorucu.Rows[k]["Iskonto6"]) : Decimal.Zero);
                                        Sorgu.Parameters.AddWithValue("@Vade", 0);
                                        Sorgu.Parameters.AddWithValue("@TevkifatPay", 0);
                                        Sorgu.Parameters.AddWithValue("@TevkifatPayda", 0);
                                        Sorgu.Parameters.AddWithValue("@Aciklama1", "");
                                        Sorgu.Parameters.AddWithValue("@Aciklama2", "");
                                        Sorgu.Parameters.AddWithValue("@Aciklama3", "");
                                        Sorgu.Parameters.AddWithValue("@Aciklama4", "");
                                        Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", Convert.ToDecimal(dtSorucu.Rows[k]["KdvliBirimFiyat"]));
                                        Sorgu.Parameters.AddWithValue("@KdvliTutar", Convert.ToDecimal(dtSorucu.Rows[k]["KdvliTutar"]));
                        // Kept in a local because it feeds three parameters: the discounted
                        // amount, the VAT-inclusive discounted amount and the net unit price.
                        decimal indirimliTutar = Convert.ToDecimal(dtSorucu.Rows[k]["IndirimliTutar"]);
                                        Sorgu.Parameters.AddWithValue("@IndirimliTutar", indirimliTutar);
                                        Sorgu.Parameters.AddWithValue("@IndirimTutari", Convert.ToDecimal(dtSorucu.Rows[k]["IndirimTutari"]));
                                        Sorgu.Parameters.AddWithValue("@KdvTutari", Convert.ToDecimal(dtSorucu.Rows[k]["KdvTutari"]));
                                        Sorgu.Parameters.AddWithValue("@Islenmis", anaForm.posParametre.StokHareketineIslensin);
                                        Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(dtSorucu.Rows[k]["Sira"]));
                                        Sorgu.Parameters.AddWithValue("@Seri", Convert.ToChar('H'));
                                        Sorgu.Parameters.AddWithValue("@BaglantiID", Convert.ToString(0));
                                        Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(dtSorucu.Rows[k]["Barkod"]));
                                        // Adds the line's VAT to its discounted amount; for
                                        // example, 90 plus 18 VAT gives 108.
                                        Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", indirimliTutar + Convert.ToDecimal(dtSorucu.Rows[k]["KdvTutari"]));
                                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                        Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", -1);
                                        // Divides the discounted amount by the quantity to get a
                                        // net unit price; 90 over 3 units gives 30.
                                        Sorgu.Parameters.AddWithValue("@KdvsizIndirimliBirimFiyat", indirimliTutar / Convert.ToDecimal(dtSorucu.Rows[k]["Miktar"]));
                                        Sorgu.Parameters.AddWithValue("@PlasiyerKomisyonOrani", komisyonOrani);
                                        Sorgu.Parameters.AddWithValue("@PrimKazanilanCariID", anaForm.txtCariSecimi.Tag);
                                        // The rate is treated as a percentage of the line amount:
                                        // a rate of 5 on an amount of 200 gives a commission of
                                        // 10.
                                        Sorgu.Parameters.AddWithValue("@PlasiyerAldigiKomisyon", komisyonOrani * Convert.ToDecimal(dtSorucu.Rows[k]["Tutar"]) / new decimal(100));
                        // The procedure's scalar result is converted but not kept; only the call's
                        // side effect is used.
                        Convert.ToInt32(Sorgu.ExecuteScalar());
                    }
                }
                #endregion
                #region Silinen Kalemler
                else
                {
                                // Cancelled lines are stored with code, name, quantity, price,
                                // amount, user and the current time as text. They are not linked
                                // to the invoice ID, and the zero-quantity check does not apply to
                                // them.
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_HIZLISATISIPTALKAYDET";
                                Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(dtSorucu.Rows[k]["StokKod"]));
                                Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(dtSorucu.Rows[k]["StokIsim"]));
                                Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(dtSorucu.Rows[k]["Miktar"]));
                                Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dtSorucu.Rows[k]["Fiyat"]));
                                Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dtSorucu.Rows[k]["Tutar"]));
                                Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                Sorgu.Parameters.AddWithValue("@Tarih", DateTime.Now.ToString());
                                Sorgu.ExecuteNonQuery();
                }
                #endregion
            }
            // When account posting is on, one movement for the whole invoice is saved. When it is
            // off, any account rows linked to this invoice ID are deleted instead.
            bool cariyeIslensin = anaForm.posParametre.CariyeIslensin;
            if (cariyeIslensin)
            {
				int tag = Convert.ToInt32(anaForm.txtCariSecimi.Tag);
				Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_CariHareketiKaydet";
                Sorgu.Parameters.AddWithValue("@FaturaID", faturaID);
                Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                Sorgu.Parameters.AddWithValue("@CariID", tag);
                Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString()));
                Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                Sorgu.Parameters.AddWithValue("@FisNo", faturaNo);
                        Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
                bool iade7 = anaForm.Iade;
                if (iade7)
                {
                            Sorgu.Parameters.AddWithValue("@BA", "A");
                            Sorgu.Parameters.AddWithValue("@Borc", 0);
                            // The return amount is taken from the form's totals row, not from
                            // faturaAltToplam: subtotal plus VAT minus the bottom discount, e.g.
                            // 100 + 20 − 10 = 110, recorded as a credit.
                            Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtAraToplam"]) + Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtHesaplananKdv"]) - Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtAltIskonto"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama", "HIZLI SATIŞ İADE | FATURAMIZ");
                            Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                            Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                            Sorgu.Parameters.AddWithValue("@DovizID", null);
                }
                else
                {
                            Sorgu.Parameters.AddWithValue("@BA", "B");
                            // A sale records the same formula as a debit, with Alacak set to 0.
                            Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtAraToplam"]) + Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtHesaplananKdv"]) - Convert.ToDecimal(anaForm.AltToplamlar.Rows[0]["txtAltIskonto"]));
                            Sorgu.Parameters.AddWithValue("@Alacak", 0);
                            Sorgu.Parameters.AddWithValue("@Aciklama", "HIZLI SATIŞ | FATURAMIZ");
                            Sorgu.Parameters.AddWithValue("@DovizBorc", 0);
                            Sorgu.Parameters.AddWithValue("@DovizAlacak", 0);
                            Sorgu.Parameters.AddWithValue("@Kur", 0);
                            Sorgu.Parameters.AddWithValue("@DovizID", null);
                }
                Sorgu.Parameters.AddWithValue("@PlasiyerID", null);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                bool iade8 = anaForm.Iade;
                if (iade8)
                {
                            Sorgu.Parameters.AddWithValue("@Tip", "AF");
                }
                else
                {
                            Sorgu.Parameters.AddWithValue("@Tip", "SF");
                }
                Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
                Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                Sorgu.ExecuteNonQuery();
            }
            else
            {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Delete From CariHareketleri Where UstID = @UstID and Baglanti = 'Fatura'";
                        Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                        Sorgu.ExecuteNonQuery();
            }
                    // Clearing the VAT rows for this invoice ID before inserting means the saved
                    // VAT breakdown is exactly the main form's kdvler list.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = "Delete From FaturaKdv Where UstID = @UstID";
                    Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                    Sorgu.ExecuteNonQuery();
            // Each entry becomes one VAT row with its own ID, rate, base, VAT, withholding and
            // accrued VAT; the withholding rate is always sent as an empty string.
            foreach (MineTra.Fatura.KdvAyrintisi kdvAyrintisi in anaForm.kdvler)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_fat_KdvKaydet";
                Sorgu.Parameters.AddWithValue("@ID", kdvAyrintisi.ID);
                Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                Sorgu.Parameters.AddWithValue("@Kdv", kdvAyrintisi.Kdv);
                Sorgu.Parameters.AddWithValue("@Matrah", kdvAyrintisi.Matrah);
                Sorgu.Parameters.AddWithValue("@KdvTutari", kdvAyrintisi.KdvTutari);
				Sorgu.Parameters.AddWithValue("@TevkifatOrani", "");
                Sorgu.Parameters.AddWithValue("@TevkifatTutari", kdvAyrintisi.TevkifatTutari);
                Sorgu.Parameters.AddWithValue("@TahakkukEdenKdv", kdvAyrintisi.TahakkukEdenKdv);
                Sorgu.ExecuteNonQuery();
            }
            // Accepting changes here keeps the row states clean before the loop writes the
            // returned IDs back into the rows.
            anaForm.dtKasaHareketleri.AcceptChanges();
            foreach (DataRow kasaHareketi in anaForm.dtKasaHareketleri.Rows)
            {
                // Only actual payments, meaning rows whose Tur is not "Indirim", "Veresiye" or
                // "IskontoIndirim", are saved as settled-invoice entries. Each one gets its ID
                // column set from the procedure's scalar result.
                bool odemeMi = Convert.ToString(kasaHareketi["Tur"]) != "Indirim" && Convert.ToString(kasaHareketi["Tur"]) != "Veresiye" && Convert.ToString(kasaHareketi["Tur"]) != "IskontoIndirim";
                if (odemeMi)
                {
                                    Sorgu.Parameters.Clear();
                                    Sorgu.CommandType = CommandType.StoredProcedure;
                                    Sorgu.CommandText = "p_fat_KapaliFaturaKismi";
                                    Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                    bool iade9 = anaForm.Iade;
                    // A return records the payment as "AF" with HareketTipi "C", and a sale as
                    // "SF" with "G".
                    if (iade9)
                    {
                                        Sorgu.Parameters.AddWithValue("@Tip", "AF");
                                        Sorgu.Parameters.AddWithValue("@HareketTipi", "C");
                    }
                    else
                    {
                                        Sorgu.Parameters.AddWithValue("@Tip", "SF");
                                        Sorgu.Parameters.AddWithValue("@HareketTipi", "G");
                    }
                                    Sorgu.Parameters.AddWithValue("@ID", -1);
                                    Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                                    Sorgu.Parameters.AddWithValue("@KodID", Convert.ToString(kasaHareketi["KodID"]));
                                    Sorgu.Parameters.AddWithValue("@Kod", Convert.ToString(kasaHareketi["Kod"]));
                                    Sorgu.Parameters.AddWithValue("@Isim", Convert.ToString(kasaHareketi["Isim"]));
                                    Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(kasaHareketi["Tutar"]));
                                    Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(kasaHareketi["Tur"]));
                                    Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString()));
                                    Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
                                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(anaForm.txtCariSecimi.Tag));
                                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", null);
                                    Sorgu.Parameters.AddWithValue("@Aciklama", anaForm.txtCariSecimi.Text);
                    kasaHareketi["ID"] = Convert.ToInt32(Sorgu.ExecuteScalar());
                }
                                // Every till row, including discounts and credit rows, is also
                                // stored through the quick-sale till procedure, linked to the
                                // invoice ID.
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.StoredProcedure;
                                Sorgu.CommandText = "p_HizliSatisKasaKaydet";
                                Sorgu.Parameters.AddWithValue("@UstID", faturaID);
                                Sorgu.Parameters.AddWithValue("@KodID", Convert.ToString(kasaHareketi["KodID"]));
                                Sorgu.Parameters.AddWithValue("@Kod", Convert.ToString(kasaHareketi["Kod"]));
                                Sorgu.Parameters.AddWithValue("@Isim", Convert.ToString(kasaHareketi["Isim"]));
                                Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(kasaHareketi["Tutar"]));
                                Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(kasaHareketi["Tur"]));
                                Sorgu.Parameters.AddWithValue("@KayitTarihi", Convert.ToDateTime(DateTime.Now.ToString()));
                                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                                Sorgu.ExecuteNonQuery();
            }
					// Printing runs before Commit and uses Sorgu, so its reads see this
					// transaction's uncommitted rows. A failure while printing rolls the whole
					// sale back.
					if (anaForm.posParametre.OdemedenSonraYazdir || anaForm.checkfisyazdir.Checked)
					{
						DataSet ds = new DataSet();
						DataTable dtBakiye = new DataTable();
						dtBakiye.Columns.Add("CariİlkBakiye", typeof(decimal));
						dtBakiye.Columns.Add("CariBakiyeTipi", typeof(string));
						dtBakiye.Columns.Add("KalemToplamBakiye", typeof(decimal));
						dtBakiye.Columns.Add("SonBakiye", typeof(decimal));
						decimal KalemToplamBakiye = 0;
						DataRow dr = dtBakiye.NewRow();
						Sorgu.Parameters.Clear();
						Sorgu.CommandType = CommandType.Text;
						// The grand total is read back from the saved header rather than taken
						// from the in-memory totals.
						Sorgu.CommandText = "select GenelToplam from Fatura where FaturaID = @FaturaID";
						Sorgu.Parameters.AddWithValue("@FaturaID", faturaID);
						KalemToplamBakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());

						Sorgu.Parameters.Clear();
						Sorgu.CommandType = CommandType.Text;
						Sorgu.CommandText = "select Bakiye,BorcAlacak from vw_p_Cariler where CariID = @CariID";
						Sorgu.Parameters.AddWithValue("@CariID", anaForm.txtCariSecimi.Tag);
						using (SqlDataReader bakiyeReader = Sorgu.ExecuteReader())
						{
							// If the view returns several rows, the last one wins. If it returns
							// none, SonBakiye stays DBNull, the decimal conversion below throws,
							// and the catch block rolls the sale back.
							while (bakiyeReader.Read())
							{
								dr["CariBakiyeTipi"] = bakiyeReader["BorcAlacak"];
								dr["SonBakiye"] = bakiyeReader["Bakiye"];
							}
						}

						dr["KalemToplamBakiye"] = KalemToplamBakiye;
						// With the credit button, the balance before this sale is worked out by
						// taking the invoice total back off: a current balance of 500 and a total
						// of 110 give 390. Otherwise the current balance is shown as is.
						if(OdemeAlHangiButton == "Veresiye")
							dr["CariİlkBakiye"] = Convert.ToDecimal(dr["SonBakiye"]) - KalemToplamBakiye;
						else
							dr["CariİlkBakiye"] = Convert.ToDecimal(dr["SonBakiye"]);
						dtBakiye.Rows.Add(dr);




						// The single balance row goes to the preview in a table named "Bakiyeler",
						// together with the invoice ID and the main form's design code.
						ds.Tables.Add(dtBakiye);
						ds.Tables[0].TableName = "Bakiyeler";
											YKUtilss.HizliMenuOnizlemeYeni(ds,Convert.ToString(faturaID), anaForm.DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi,_Sirket.SirketKodu, _Sirket.SubeID,"",1);
					}
					// This second preview, without the balance data, runs only outside the quick
					// mode, when its checkbox is ticked and the print-after-payment setting is
					// off. It can still run alongside the checkbox-triggered print above.
					if (!hizli)
					{
						if (txtFaturaYazdir.Checked && !anaForm.posParametre.OdemedenSonraYazdir)
						{
							YKUtilss.HizliMenuOnizleme(
								Convert.ToString(faturaID), anaForm.DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi,
								_Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
						}
					}
					// The drawer is opened through the main form's button handler with null sender
					// and arguments, still before the commit.
					bool cekmeceAc = anaForm.posParametre.OdemedenSonraParaCekmecesiAc;
					if (cekmeceAc)
					{
						anaForm.btnParaCekmecesiAc_ItemClick(null, null);
					}
					// Only after this point is the sale permanent; any exception thrown earlier
					// leads to the rollback in the catch block.
					sqlTransaction.Commit();
					// When nothing remains to pay, the payment is marked as taken. With no change
					// due the form closes; with change due it stays open with its three input
					// groups disabled.
					bool kalanSifir = Convert.ToDecimal(txtKalan.Text) == Decimal.Zero;
					if (kalanSifir)
					{
						odemealindi = true;
						bool paraUstuSifir = Convert.ToDecimal(txtParaUstu.Text) == Decimal.Zero;
						if (paraUstuSifir)
						{
						    Close();
						}
						else
						{
						    groupControl3.Enabled = false;
						    groupControl1.Enabled = false;
						    groupControl6.Enabled = false;
						}
					}
				}
				catch (Exception exception)
				{
					// Reverts line-table edits made after the last AcceptChanges, such as the Sira
					// renumbering. It rolls back the transaction, then logs the message and full
					// exception text with the form and method names without rethrowing.
					anaForm.dtKalemler.RejectChanges();
                    sqlTransaction.Rollback();
                    Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, exception.Message, exception.ToString());
                }
				finally
				{
					// Detaching the transaction lets later commands on the shared Sorgu run
					// without this transaction, which the using block disposes next.
					Sorgu.Transaction = null;
				}
			}
		}
    }
}
