/*
 * Checks the entry panel, then writes two things inside one transaction on the shared connection:
 * the account entry, and for the Kasa, Pos, Kredi Kartı or Banka types a matching cash or bank
 * movement. The movement is linked to the entry by UstID and a shared RefNo. The checks run in
 * this order: permission, selected account, positive amount, risk limit on debits, account lock,
 * then the chosen cash or bank account. Each failure stops the save before anything is written.
 * After commit the form's Tag holds the saved ID, the entry list is reloaded, and the toolbar
 * buttons are set according to the calling action.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using MineTra;
using MineTra.Hata;

namespace CalraBex
{
    // Absent from the first commit: the ledger's save, which Ekle ("EkleKaydet") and Kaydet
    // ("Kaydet") share. It writes the entry shown in the entry panel through p_CariHareketiKaydet
    // with the parameters the tree's other callers of that procedure pass, and the cash, bank,
    // POS or card movement of its type through the procedures FenroTro uses for the same types.
    // The risk limit and its warn/stop flags read by txtCariKodu_Leave are applied to a debit the
    // way TalteTia's payment window applies them.
    public partial class FrmCariHareketleri : Form
    {
        /// <summary>
        /// islem names the calling action. Only "EkleKaydet" clears and locks the panel afterwards;
        /// any other value keeps the saved entry loaded.
        /// </summary>
        private void Kaydet(string islem)
        {
            try
            {
                // Throwing instead of returning sends the refusal to the outer catch, so it is
                // logged by YKHata.Kaydet like any other failure.
                if (!yetki.CariHareketKaydet)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                // The account picker keeps the selected ID in Tag. A value of "-1" or an empty
                // value means no account is chosen.
                if (Convert.ToString(txtCariKodu.Tag) == "-1" || Convert.ToString(txtCariKodu.Tag).Length == 0)
                {
                    MessageBox.Show("Lütfen cari seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCariKodu.Focus();
                    return;
                }

                // A null amount counts as zero, so an empty box fails the check below. Negative
                // amounts fail as well, because the debit or credit side comes from cbBA and not
                // from the sign.
                decimal tutar = Convert.ToDecimal(txtTutar.EditValue ?? 0);
                if (tutar <= 0)
                {
                    MessageBox.Show("Tutar girmelisiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTutar.Focus();
                    return;
                }

                // Only a debit raises the balance; an edited entry adds only its increase.
                if (cbBA.SelectedIndex == 0 && riskLimiti > 0 && (parametre.RiskAsimindaUyar || parametre.RiskAsimindaDurdur))
                {
                    // Only the TL row of the balance table is compared with the limit, and with no
                    // TL row the balance counts as zero. Example: balance 900, limit 1,000,
                    // ilkTutar 0 and a new debit of 150 give 1,050, which trips the check. Raising
                    // an entry from 100 to 150 adds only 50, giving 950, which passes.
                    DataRow[] tl = dtBakiye.Select(" ParaBirimi = 'TL'");
                    decimal bakiye = tl.Length > 0 ? Convert.ToDecimal(tl[0]["Bakiye"]) : 0;
                    if (bakiye + (tutar - ilkTutar) > riskLimiti)
                    {
                        // With the stop flag set the save is cancelled. With only the warn flag
                        // set, the message is shown and the save continues.
                        if (parametre.RiskAsimindaDurdur)
                        {
                            MessageBox.Show("Uyarı! Risk limiti aşımı(Limit:" + string.Format("{0:N2}", riskLimiti) + "). İşleminiz durduruldu.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        MessageBox.Show("Uyarı! Risk limiti aşımı(Limit:" + string.Format("{0:N2}", riskLimiti) + "). İşleminiz devam edecektir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // The lock check runs before the transaction starts, so it uses the shared command
                // with no transaction attached.
                if (YKUtilss.CariKilitKontrol(Convert.ToInt32(txtCariKodu.Tag), Sorgu))
                {
                    MessageBox.Show("Cari Kilitli! İşlem yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The type text decides which account editor must be filled and which movement is
                // written below. Any other type writes only the account entry.
                string islemTuru = txtIslemTuru.Text;
                object hesap = null;
                switch (islemTuru)
                {
                    case "Kasa": hesap = txtKasa.EditValue; break;
                    case "Pos": hesap = txtPosHesabi.EditValue; break;
                    case "Kredi Kartı": hesap = txtKrediKartiHesabi.EditValue; break;
                    case "Banka": hesap = txtBanka.EditValue; break;
                }
                if ((islemTuru == "Kasa" || islemTuru == "Pos" || islemTuru == "Kredi Kartı" || islemTuru == "Banka")
                    && (hesap == null || Convert.ToString(hesap).Trim().Length == 0))
                {
                    MessageBox.Show(islemTuru + " seçimi yapmadan kayıt işlemi yapamazsınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string ba = cbBA.SelectedIndex == 0 ? "B" : "A";
                decimal dovizTutar = cbDoviz.Checked ? Convert.ToDecimal(txtDovizTutar.EditValue ?? 0) : 0;
                // The date part of dtTarih is joined with txtSaat, so a time of 14:30 gives that
                // day at 14:30 and an empty time gives midnight. Time text that cannot be parsed
                // throws here and is logged by the outer catch.
                DateTime tarih = Convert.ToDateTime(dtTarih.DateTime.ToString("yyyy-MM-dd") + " " + (txtSaat.Text.Length > 0 ? txtSaat.Text : "00:00"));

                using (SqlTransaction tran = Baglanti.BeginTransaction())
                {
                    // A SqlCommand must carry the connection's open transaction to run on it. The
                    // finally block clears it again, so later plain queries on the shared command
                    // do not point at a finished transaction.
                    Sorgu.Transaction = tran;
                    try
                    {
                        // The same RefNo goes to the account entry and to its cash or bank
                        // movement, tying the two rows together.
                        string refNo = "CariHareket" + Convert.ToString(Guid.NewGuid());
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_CariHareketiKaydet";
                        // The form's Tag is the entry ID sent to the procedure. After commit it is
                        // set to the returned ID, so a later save sends that ID.
                        Sorgu.Parameters.AddWithValue("@CariHareketleriID", Convert.ToInt32(Tag));
                        Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(txtCariKodu.Tag));
                        Sorgu.Parameters.AddWithValue("@Tarih", tarih);
                        Sorgu.Parameters.AddWithValue("@VadeTarihi", dtVadeTarihi.DateTime.Date);
                        Sorgu.Parameters.AddWithValue("@FisNo", txtBelgeNo.Text);
                        Sorgu.Parameters.AddWithValue("@HareketTipi", islemTuru);
                        Sorgu.Parameters.AddWithValue("@BA", ba);
                        Sorgu.Parameters.AddWithValue("@Borc", ba == "B" ? tutar : 0);
                        Sorgu.Parameters.AddWithValue("@Alacak", ba == "A" ? tutar : 0);
                        Sorgu.Parameters.AddWithValue("@DovizBorc", ba == "B" ? dovizTutar : 0);
                        Sorgu.Parameters.AddWithValue("@DovizAlacak", ba == "A" ? dovizTutar : 0);
                        Sorgu.Parameters.AddWithValue("@Kur", cbDoviz.Checked ? Convert.ToDecimal(txtDovizTutar.Tag ?? 0) : 0);
                        Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                        Sorgu.Parameters.AddWithValue("@DovizID", cbDoviz.Checked ? txtDovizBirim.Text : "");
                        Sorgu.Parameters.AddWithValue("@PlasiyerID", Convert.ToString(txtPlasiyer.Tag) == "-1" ? null : txtPlasiyer.Tag);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@UstID", UstID.Length > 0 ? (object)UstID : null);
                        Sorgu.Parameters.AddWithValue("@GuidID", null);
                        Sorgu.Parameters.AddWithValue("@Baglanti", BaglantiTipi);
                        Sorgu.Parameters.AddWithValue("@RefNo", refNo);
                        Sorgu.Parameters.AddWithValue("@Tip", "CH");
                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToString(txtGrupKodu1.Tag) == "-1" ? null : txtGrupKodu1.Tag);
                        Sorgu.Parameters.AddWithValue("@DovizHareketineIsle", txtDovizHareketineIsle.Checked);
                        Sorgu.Parameters.AddWithValue("@TaksitIadeCariHareketleri", TaksitIadeCariHareketleriID);
                        // The first value returned by ExecuteScalar is taken as the saved entry's
                        // ID and becomes the UstID of the linked movement.
                        int hareketID = Convert.ToInt32(Sorgu.ExecuteScalar());

                        // A debit to the account is money going out of the cash, bank or card ("C"),
                        // a credit money coming in ("G").
                        char gc = ba == "B" ? 'C' : 'G';
                        if (islemTuru == "Kasa")
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_KasaHareketiKaydet_Cari";
                            Sorgu.Parameters.AddWithValue("@KasaHareketleriID", Convert.ToInt32(Tag));
                            Sorgu.Parameters.AddWithValue("@KasaID", Convert.ToInt32(hesap));
                            Sorgu.Parameters.AddWithValue("@SubeID", _Sirket.SubeID);
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", tarih);
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@RaporKodu", Convert.ToString(txtKasaRaporKodu.Tag) == "-1" ? null : txtKasaRaporKodu.Tag);
                            Sorgu.Parameters.AddWithValue("@Tutar", tutar);
                            Sorgu.Parameters.AddWithValue("@Dovizli", cbDoviz.Checked);
                            Sorgu.Parameters.AddWithValue("@DovizTutar", dovizTutar);
                            Sorgu.Parameters.AddWithValue("@DovizKod", cbDoviz.Checked ? txtDovizBirim.Text : null);
                            Sorgu.Parameters.AddWithValue("@Kur", cbDoviz.Checked ? Convert.ToDecimal(txtDovizTutar.Tag ?? 0) : 0);
                            // The cash procedure takes the side as 'B' or 'A', not as the G/C
                            // direction the bank procedures use.
                            Sorgu.Parameters.AddWithValue("@HareketTipi", ba == "B" ? 'B' : 'A');
                            Sorgu.Parameters.AddWithValue("@Plasiyer", txtPlasiyer.Text);
                            Sorgu.Parameters.AddWithValue("@IslemTipi", islemTuru);
                            Sorgu.Parameters.AddWithValue("@UstID", hareketID);
                            Sorgu.Parameters.AddWithValue("@GuidID", null);
                            Sorgu.Parameters.AddWithValue("@Tip", "CH");
                            Sorgu.Parameters.AddWithValue("@RefNo", refNo);
                            Sorgu.ExecuteScalar();
                        }
                        else if (islemTuru == "Pos" || islemTuru == "Kredi Kartı" || islemTuru == "Banka")
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.StoredProcedure;
                            // Banka uses its own procedure, and only that procedure also receives
                            // the currency flag and amount. Pos and Kredi Kartı share the other
                            // procedure.
                            Sorgu.CommandText = islemTuru == "Banka" ? "p_CariBankaHareketiKaydet" : "p_BankaHareketiKaydet_Cari";
                            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(Tag));
                            Sorgu.Parameters.AddWithValue("@HesapID", Convert.ToInt32(hesap));
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", tarih);
                            Sorgu.Parameters.AddWithValue("@BelgeNo", txtBelgeNo.Text);
                            Sorgu.Parameters.AddWithValue("@IslemTipi", islemTuru);
                            Sorgu.Parameters.AddWithValue("@GC", gc);
                            Sorgu.Parameters.AddWithValue("@Tutar", tutar);
                            Sorgu.Parameters.AddWithValue("@RaporKodu1ID", null);
                            Sorgu.Parameters.AddWithValue("@Aciklama", txtAciklama.Text);
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@UstID", hareketID);
                            Sorgu.Parameters.AddWithValue("@RefNo", refNo);
                            if (islemTuru == "Banka")
                            {
                                Sorgu.Parameters.AddWithValue("@Dovizli", cbDoviz.Checked);
                                Sorgu.Parameters.AddWithValue("@DovizTutar", dovizTutar);
                            }
                            Sorgu.ExecuteScalar();
                        }

                        tran.Commit();
                        this.Tag = hareketID;
                    }
                    catch
                    {
                        // A failure in either write rolls back both, so neither row is kept when
                        // the other fails. Rethrowing lets the outer catch log the error.
                        tran.Rollback();
                        throw;
                    }
                    finally
                    {
                        Sorgu.Transaction = null;
                    }
                }

                // The list and balances are read again from the first page.
                sayfa = 0;
                CariHareketleriGetir(Convert.ToInt32(txtCariKodu.Tag));
                // After a new entry the panel is cleared and locked, and delete is disabled. After
                // an edit the entry stays on screen and can be deleted. In both cases save is
                // disabled and add is enabled.
                if (islem == "EkleKaydet")
                {
                    Temizle();
                    FormKilitle(true);
                    ykIslem.btnSil.Enabled = false;
                }
                else
                    ykIslem.btnSil.Enabled = true;
                ykIslem.btnKaydet.Enabled = false;
                ykIslem.btnEkle.Enabled = true;
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
    }
}
