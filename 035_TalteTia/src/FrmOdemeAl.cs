/*
 * Takes payments against the main form's open bill: cash through the default cash account, card
 * through the default POS account, or card through a POS account the user picks from buttons built
 * out of the BankaHesaplar table. When an Ingenico or Hugin register is enabled, each payment is
 * merged into a single Kasa or Pos row of IngenicoOdemeHareketi, and a receipt preview is rebuilt
 * from those rows and from SecilenKalemler. Otherwise the payment becomes a row of
 * anaForm.dtKasaHareketleri, and each item with a positive OdenecekMiktar is written to
 * RestaurantOdemeKaydet under that movement's ID. TutarHesapla then has the main form recompute
 * its balance, and KalanHesapla resets the collected amount and calls KayitIslemi once nothing is
 * left. All database work shares the Sorgu command, so each step clears its parameters before
 * reuse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MineTra;
using DevExpress.XtraEditors;
using System.Reflection.Emit;
using System.Reflection;
using MineTra.Hata;
using MineTra.Genel;
using TalteTia.Controller;
using System.Management;
using CalraBex;
using MelraDor;
using Newtonsoft.Json;
using FendaVio;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TalteTia
{
    public partial class FrmOdemeAl : Form
    {
        /// <summary>
        /// Cash payment. When the typed amount exceeds the remaining amount, the difference becomes
        /// change and the collected field is replaced by the grand total text. For example, with 80
        /// remaining and 100 typed, txtParaUstu shows 20.
        /// </summary>
        public void btnNakit_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty amount stops here with a message. A non-numeric amount makes
                // Convert.ToDecimal throw, which ends in the catch below.
                if (txtTahsilEdilen.Text.Trim().Length == 0)
                {
                    new FrmTamam("Lütfen bir fiyat yazınız.").ShowDialog();
                    return;
                }
                if (Convert.ToDecimal(txtTahsilEdilen.Text) > Convert.ToDecimal(txtKalan.Text))
                {
                    txtParaUstu.Text = Convert.ToString(Convert.ToDecimal(txtTahsilEdilen.Text) - Convert.ToDecimal(txtKalan.Text));
                    txtTahsilEdilen.Text = txtGenelToplam.Text;

                }
                // A salesperson is asked for only when the form was opened for cash and the POS
                // settings enable salespeople.
                if (OdemeAlHangiButton == "Nakit")
                {
                    if (anaForm.posParametre.PlasiyerKullan)
                    {
                        FrmPlasiyerSecimi plasiyerSecimi = new FrmPlasiyerSecimi(Sorgu, Baglanti);
                        if (anaForm.Iade)
                        {
                            plasiyerSecimi.Iade = true;
                        }
                        plasiyerSecimi.ShowDialog();
                        // Any ID other than -1 is stored, so -5 is stored here as well. The -5
                        // check below only adds the cancellation note with the current time to
                        // Aciklama.
                        if (plasiyerSecimi.PlasiyerID != -1)
                            PlasiyerID = plasiyerSecimi.PlasiyerID;

                        if (plasiyerSecimi.PlasiyerID == -5)
                        {
                            PlasiyerID = plasiyerSecimi.PlasiyerID;
                            Aciklama = "Plasiyersiz İptal İşlemi Tarih: " + Convert.ToString(DateTime.Now);
                        }
                        // With no salesperson chosen, the whole payment form is closed and nothing
                        // is recorded.
                        if (plasiyerSecimi.PlasiyerID == -1)
                        {
                            MessageBox.Show("Plasiyer Seçilmedi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Close();
                            return;
                        }
                    }
                }
                // Read after the overpayment adjustment, so the customer display shows the amount
                // actually kept, not the amount typed.
                decimal tahsilEdilenTutar = Convert.ToDecimal(txtTahsilEdilen.Text);
                if (anaForm.posParametre.IngenicoYazarkasaKullan || anaForm.posParametre.HuginYazarkasaKullan)
                {
                    decimal kasaDegeri = 0;
                    // Looks for an earlier cash row, keeps its amount and removes it, so the
                    // register table holds one merged cash line. The break matters: removing a row
                    // and then continuing the foreach over the same Rows collection would throw.
                    if (IngenicoOdemeHareketi != null)
                    {
                        foreach (DataRow item in IngenicoOdemeHareketi.Rows)
                        {
                            if (Convert.ToString(item["Tur"]) == "Kasa")
                            {
                                kasaDegeri = Convert.ToDecimal(item["Tutar"]);
                                IngenicoOdemeHareketi.Rows.Remove(item);
                                break;
                            }
                        }
                    }
                    DataRow dr10 = IngenicoOdemeHareketi.NewRow();
                    dr10["KodID"] = Convert.ToInt32(defaultKasa.KodID);
                    dr10["Kod"] = defaultKasa.Kod;
                    dr10["Isim"] = defaultKasa.Isim;
                    // The new row carries this payment plus the removed earlier cash amount. For
                    // example, 50 paid earlier and 30 now gives one Kasa row of 80.
                    dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text) + kasaDegeri;
                    dr10["Tur"] = "Kasa";
                    IngenicoOdemeHareketi.Rows.Add(dr10);
                    txtYazarKasaFisBilgisi.Clear();
                    // The preview text is rebuilt from scratch on every payment. Kasa is shown as
                    // cash, Pos as credit card, and any other type as Veresiye.
                    foreach (DataRow item in IngenicoOdemeHareketi.Rows)
                    {
                        string odemeTipi = "";
                        if (Convert.ToString(item["Tur"]) == "Kasa")
                            odemeTipi = "Nakit";
                        else if (Convert.ToString(item["Tur"]) == "Pos")
                            odemeTipi = "Kredi Kartı";
                        else
                            odemeTipi = "Veresiye";

                        txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Ödeme Tipi : " + odemeTipi.ToUpper() + Environment.NewLine + "Hesap İsim : " + item["Isim"].ToString() + "    Tutar : " + item["Tutar"].ToString();
                    }
                    txtYazarKasaFisBilgisi.Text += Environment.NewLine;
                    // Each selected item gets a line with its stock name, quantity and amount
                    // below the payment lines.
                    foreach (DataRow item in SecilenKalemler.Rows)
                    {
                        txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Stok Isim : " + item["StokIsim"].ToString() + "  Miktar : " + item["Miktar"].ToString() + "  Tutar : " + item["Tutar"].ToString();
                    }
                    decimal indirimTutari = 0;
                    foreach (DataRow item in SecilenKalemler.Rows)
                    {
                        indirimTutari += Convert.ToDecimal(item["IndirimTutari"]);
                    }
                    // Trim removes the newline that the first appended line starts with, and the
                    // trailing blank line added after the payment list.
                    txtYazarKasaFisBilgisi.Text = txtYazarKasaFisBilgisi.Text.Trim() + Environment.NewLine + "Tahakkuk Eden İndirim Tutari : " + Math.Round(indirimTutari, 2);
                    TutarHesapla();
                }
                else
                {
                    // Without a register, the payment becomes a cash movement row on the main form
                    // and is linked to the items being paid.
                    DataRow dr10 = anaForm.dtKasaHareketleri.NewRow();
                    dr10["KodID"] = Convert.ToInt32(defaultKasa.KodID);
                    dr10["Kod"] = defaultKasa.Kod;
                    dr10["Isim"] = defaultKasa.Isim;
                    dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text);
                    dr10["Tur"] = "Kasa";
                    anaForm.dtKasaHareketleri.Rows.Add(dr10);
                    // The ID is read back from the last row, which is the one just added, so the
                    // table's ID column must already be filled when a row is added.
                    int KasaHareketID = Convert.ToInt32(anaForm.dtKasaHareketleri.Rows[anaForm.dtKasaHareketleri.Rows.Count - 1]["ID"]);
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Any earlier links for this movement ID are deleted first, so recording it
                    // again does not double the item quantities.
                    Sorgu.CommandText = @"Delete From RestaurantOdemeKaydet Where KasaHareketID = @KasaHareketID";
                    Sorgu.Parameters.AddWithValue("@KasaHareketID", KasaHareketID);
                    Sorgu.ExecuteNonQuery();
                    foreach (DataRow item in anaForm.dtKalemler.Rows)
                    {
                        // Only items with a positive quantity to pay are linked. Each one's
                        // OdenecekMiktar is then set to 0, so a later payment does not claim it
                        // again.
                        if (Convert.ToDecimal(item["OdenecekMiktar"]) > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = @"Insert Into RestaurantOdemeKaydet (KasaHareketID,KalemID,Miktar) values (@KasaHareketID,@KalemID,@Miktar)";
                            Sorgu.Parameters.AddWithValue("@KasaHareketID", KasaHareketID);
                            Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(item["ID"]));
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(item["OdenecekMiktar"]));
                            Sorgu.ExecuteNonQuery();
                            item["OdenecekMiktar"] = "0";

                        }
                    }
                    TutarHesapla();
                    // Commits the OdenecekMiktar edits on the items table so they no longer show
                    // as pending changes.
                    anaForm.dtKalemler.AcceptChanges();
                }


                // The customer display is updated only when a form named MusteriEkrani is already
                // open. A new instance is created just to send the notice.
                if (Application.OpenForms["MusteriEkrani"] != null)
                {
                    MusteriEkrani f = new MusteriEkrani(Sorgu, Baglanti, null, _Sirket);
                    string PrimDegeri = "";

                    if (anaForm.posParametre.PlasiyerKullan)
                    {
                        // PrimHesapla's result is used as a percentage of the collected amount.
                        // For example, 5 with 200 collected gives "10 ₺".
                        int Deger = PrimHesapla(PlasiyerKomisyonTipi(PlasiyerID), PlasiyerID, -1);

                        PrimDegeri = Convert.ToString(Convert.ToDecimal((Deger * tahsilEdilenTutar / 100))) + " ₺";
                    }
                    // When salespeople are off, the commission text stays empty and PlasiyerID is
                    // passed as it currently stands.
                    f.OdemeBildirim("HizliSatis", "ÖDEME TÜRÜ : Nakit\nTAHSİL EDİLEN TUTAR : " + tahsilEdilenTutar.ToString() + " ₺", PrimDegeri, PlasiyerID.ToString());
                }
            }
            catch (Exception hata)
            {
                // Any exception is written to the error log with the time, form, method name and
                // product version. The user gets no message, and steps already done, such as rows
                // added or items zeroed, stay done.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion, hata.Message, hata.ToString());
            }

        }
        /// <summary>
        /// Card payment. In quick mode (hizli) it records the payment at once through defaultPos.
        /// Otherwise it shows one button per active POS account and leaves the recording to
        /// btn_Click.
        /// </summary>
        public void btnKrediKarti_Click(object sender, EventArgs e)
        {
            try
            {
                // The quick path has no change calculation, so the typed amount is recorded as it
                // is.
                if (hizli)
                {
                    if (txtTahsilEdilen.Text.Trim().Length == 0)
                    {
                        new FrmTamam("Lütfen bir fiyat yazınız.").ShowDialog();
                        return;
                    }
                    // Unlike the cash handler, any ID other than -1 is accepted here, with no
                    // special note for -5.
                    if (OdemeAlHangiButton == "KrediKartı")
                    {
                        if (anaForm.posParametre.PlasiyerKullan)
                        {
                            FrmPlasiyerSecimi plasiyerSecimi = new FrmPlasiyerSecimi(Sorgu, Baglanti);
                            plasiyerSecimi.ShowDialog();
                            if (plasiyerSecimi.PlasiyerID != -1)
                                PlasiyerID = plasiyerSecimi.PlasiyerID;
                            else
                            {
                                MessageBox.Show("Plasiyer Seçilmedi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Close();
                                return;
                            }
                        }
                    }
                    decimal tahsilEdilenTutar = Convert.ToDecimal(txtTahsilEdilen.Text);
                    // Same register merge as the cash handler, but keyed on the Pos row, so
                    // earlier card amounts add up into one credit card line.
                    if (anaForm.posParametre.IngenicoYazarkasaKullan || anaForm.posParametre.HuginYazarkasaKullan)
                    {
                        decimal kasaDegeri = 0;
                        if (IngenicoOdemeHareketi != null)
                        {
                            foreach (DataRow item in IngenicoOdemeHareketi.Rows)
                            {
                                if (Convert.ToString(item["Tur"]) == "Pos")
                                {
                                    kasaDegeri = Convert.ToDecimal(item["Tutar"]);
                                    IngenicoOdemeHareketi.Rows.Remove(item);
                                    break;
                                }
                            }
                        }
                        DataRow dr10 = IngenicoOdemeHareketi.NewRow();
                        dr10["KodID"] = Convert.ToInt32(defaultPos.KodID);
                        dr10["Kod"] = defaultPos.Kod;
                        dr10["Isim"] = defaultPos.Isim;
                        dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text) + kasaDegeri;
                        dr10["Tur"] = "Pos";
                        IngenicoOdemeHareketi.Rows.Add(dr10);
                        txtYazarKasaFisBilgisi.Clear();
                        foreach (DataRow item in IngenicoOdemeHareketi.Rows)
                        {
                            string odemeTipi = "";
                            if (Convert.ToString(item["Tur"]) == "Kasa")
                                odemeTipi = "Nakit";
                            else if (Convert.ToString(item["Tur"]) == "Pos")
                                odemeTipi = "Kredi Kartı";
                            else
                                odemeTipi = "Veresiye";

                            txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Ödeme Tipi : " + odemeTipi.ToUpper() + Environment.NewLine + "Hesap İsim : " + item["Isim"].ToString() + "    Tutar : " + item["Tutar"].ToString();
                        }
                        txtYazarKasaFisBilgisi.Text += Environment.NewLine;
                        foreach (DataRow item in SecilenKalemler.Rows)
                        {
                            txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Stok Isim : " + item["StokIsim"].ToString() + "  Miktar : " + item["Miktar"].ToString() + "  Tutar : " + item["Tutar"].ToString();
                        }
                        decimal indirimTutari = 0;
                        foreach (DataRow item in SecilenKalemler.Rows)
                        {
                            indirimTutari += Convert.ToDecimal(item["IndirimTutari"]);
                        }
                        txtYazarKasaFisBilgisi.Text = txtYazarKasaFisBilgisi.Text.Trim() + Environment.NewLine + "Tahakkuk Eden İndirim Tutari : " + Math.Round(indirimTutari, 2);
                    }
                    else
                    {
                        // Without a register, a Pos movement is recorded and linked to the items
                        // to be paid, in the same way as the cash handler.
                        DataRow dr10 = anaForm.dtKasaHareketleri.NewRow();
                        dr10["KodID"] = Convert.ToInt32(defaultPos.KodID);
                        dr10["Kod"] = defaultPos.Kod;
                        dr10["Isim"] = defaultPos.Isim;
                        dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text);
                        dr10["Tur"] = "Pos";
                        anaForm.dtKasaHareketleri.Rows.Add(dr10);
                        int KasaHareketID = Convert.ToInt32(anaForm.dtKasaHareketleri.Rows[anaForm.dtKasaHareketleri.Rows.Count - 1]["ID"]);
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = @"Delete From RestaurantOdemeKaydet Where KasaHareketID = @KasaHareketID";
                        Sorgu.Parameters.AddWithValue("@KasaHareketID", KasaHareketID);
                        Sorgu.ExecuteNonQuery();
                        foreach (DataRow item in anaForm.dtKalemler.Rows)
                        {
                            if (Convert.ToDecimal(item["OdenecekMiktar"]) > 0)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = CommandType.Text;
                                Sorgu.CommandText = @"Insert Into RestaurantOdemeKaydet (KasaHareketID,KalemID,Miktar) values (@KasaHareketID,@KalemID,@Miktar)";
                                Sorgu.Parameters.AddWithValue("@KasaHareketID", KasaHareketID);
                                Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(item["ID"]));
                                Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(item["OdenecekMiktar"]));
                                Sorgu.ExecuteNonQuery();
                                item["OdenecekMiktar"] = "0";

                            }
                        }
                        TutarHesapla();
                        anaForm.dtKalemler.AcceptChanges();
                    }

                    if (Application.OpenForms["MusteriEkrani"] != null)
                    {
                        MusteriEkrani f = new MusteriEkrani(Sorgu, Baglanti, null, _Sirket);
                        string PrimDegeri = "";

                        if (anaForm.posParametre.PlasiyerKullan)
                        {
                            int Deger = PrimHesapla(PlasiyerKomisyonTipi(PlasiyerID), PlasiyerID, -1);

                            PrimDegeri = Convert.ToString(Convert.ToDecimal((Deger * tahsilEdilenTutar / 100))) + " ₺";
                        }

                        f.OdemeBildirim("HizliSatis", "ÖDEME TÜRÜ : Kredi Kartı\nTAHSİL EDİLEN TUTAR : " + tahsilEdilenTutar.ToString() + " ₺", PrimDegeri, PlasiyerID.ToString());
                    }
                }
                else
                {
                    // Outside quick mode the overpayment adjustment happens before the account
                    // buttons are shown, so btn_Click sees the adjusted amount.
                    if (Convert.ToDecimal(txtTahsilEdilen.Text) > Convert.ToDecimal(txtKalan.Text))
                    {
                        txtParaUstu.Text = Convert.ToString(Convert.ToDecimal(txtTahsilEdilen.Text) - Convert.ToDecimal(txtKalan.Text));
                        txtTahsilEdilen.Text = txtGenelToplam.Text;
                    }
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    // Lists active, not deleted POS-type bank accounts. NOLOCK reads without
                    // shared locks, so the list can include rows from transactions that have not
                    // committed yet.
                    Sorgu.CommandText = @"Select
		            ID,HesapAdi
		            From BankaHesaplar (NOLOCK)
		            Where Silindi = 0
		            and Tip = 'Pos' and Aktif = 1 ";
                    using (SqlDataReader sdr = Sorgu.ExecuteReader())
                    {
                        // Old buttons are removed first, so pressing the card button again does
                        // not stack duplicate account buttons.
                        panelKrediKartlari.Controls.Clear();
                        while (sdr.Read())
                        {
                            Button btn = new Button();
                            btn.Name = "btnButtonKrediKarti" + Convert.ToString(sdr["ID"]);
                            btn.Height = 50;
                            btn.Width = 150;
                            btn.Dock = DockStyle.Top;
                            // The account ID is kept in Tag, where btn_Click reads it as the
                            // movement's KodID. The account name becomes both the button text and
                            // the movement's Isim.
                            btn.Tag = Convert.ToInt32(sdr["ID"]);
                            btn.Text = Convert.ToString(sdr["HesapAdi"]);
                            btn.Click += btn_Click;
                            panelKrediKartlari.Controls.Add(btn);
                        }
                    }
                    // In this path the customer display is told of the card payment before any
                    // account has been picked or any payment recorded.
                    if (Application.OpenForms["MusteriEkrani"] != null)
                    {
                        MusteriEkrani f = new MusteriEkrani(Sorgu, Baglanti, null, _Sirket);
                        string PrimDegeri = "";

                        if (anaForm.posParametre.PlasiyerKullan)
                        {
                            int Deger = PrimHesapla(PlasiyerKomisyonTipi(PlasiyerID), PlasiyerID, -1);

                            PrimDegeri = Convert.ToString(Convert.ToDecimal((Deger * Convert.ToDecimal(txtTahsilEdilen.Text) / 100))) + " ₺";
                        }

                        f.OdemeBildirim("HizliSatis", "ÖDEME TÜRÜ : Kredi Kartı\nTAHSİL EDİLEN TUTAR : " + Convert.ToDecimal(txtTahsilEdilen.Text).ToString() + " ₺", PrimDegeri, PlasiyerID.ToString());
                    }
                    // The account panel and button1 stay visible until btn_Click hides them after
                    // recording.
                    panelKrediKartlari.Visible = true;
                    button1.Visible = true;
                }
            }
            catch (Exception hata)
            {
                // Errors are logged as in the cash handler, and the user gets no message.
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion, hata.Message, hata.ToString());
            }

        }
        /// <summary>
        /// Records a card payment on the POS account of the clicked button, after three checks: an
        /// amount is present, it is not zero, and it does not push the total collected past the
        /// grand total.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTahsilEdilen.Text.Trim().Length == 0)
                {
                    new FrmTamam("Lütfen bir fiyat yazınız.").ShowDialog();
                    return;
                }
                if (Convert.ToDecimal(txtTahsilEdilen.Text) == 0)
                {
                    new FrmTamam("Tahsil edilen tutar sıfır(0) olamaz.").ShowDialog();
                    return;
                }
                // Already paid is the grand total minus the remaining amount, and the new amount
                // must fit on top of it. With a total of 100 and 40 remaining, 50 is refused (60 +
                // 50 > 100), while 40 is accepted.
                if (Convert.ToDecimal(txtGenelToplam.Text) - Convert.ToDecimal(txtKalan.Text) + Convert.ToDecimal(txtTahsilEdilen.Text) > Convert.ToDecimal(txtGenelToplam.Text))
                {
                    new FrmTamam("Genel toplamdan fazla çekim yapamazsınız.").ShowDialog();
                    return;
                }
                // The sender is cast to Button, as attached in btnKrediKarti_Click. The button's
                // Tag and Text identify the account.
                Button btn = (Button)sender;
                if (anaForm.posParametre.IngenicoYazarkasaKullan || anaForm.posParametre.HuginYazarkasaKullan)
                {
                    decimal kasaDegeri = 0;
                    if (IngenicoOdemeHareketi != null)
                    {
                        foreach (DataRow item in IngenicoOdemeHareketi.Rows)
                        {
                            if (Convert.ToString(item["Tur"]) == "Pos")
                            {
                                kasaDegeri = Convert.ToDecimal(item["Tutar"]);
                                IngenicoOdemeHareketi.Rows.Remove(item);
                                break;
                            }
                        }
                    }
                    // In register mode the row is filled from defaultPos. The clicked button's
                    // account is used only in the non-register branch below.
                    DataRow dr10 = IngenicoOdemeHareketi.NewRow();
                    dr10["KodID"] = Convert.ToInt32(defaultPos.KodID);
                    dr10["Kod"] = defaultPos.Kod;
                    dr10["Isim"] = defaultPos.Isim;
                    // As in the quick path, the earlier Pos amount (kasaDegeri) is added to
                    // this one.
                    dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text) + kasaDegeri;
                    dr10["Tur"] = "Pos";
                    IngenicoOdemeHareketi.Rows.Add(dr10);
                    txtYazarKasaFisBilgisi.Clear();
                    foreach (DataRow item in IngenicoOdemeHareketi.Rows)
                    {
                        string odemeTipi = "";
                        if (Convert.ToString(item["Tur"]) == "Kasa")
                            odemeTipi = "Nakit";
                        else if (Convert.ToString(item["Tur"]) == "Pos")
                            odemeTipi = "Kredi Kartı";
                        else
                            odemeTipi = "Veresiye";

                        txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Ödeme Tipi : " + odemeTipi.ToUpper() + Environment.NewLine + "Hesap İsim : " + item["Isim"].ToString() + "    Tutar : " + item["Tutar"].ToString();
                    }
                    txtYazarKasaFisBilgisi.Text += Environment.NewLine;
                    foreach (DataRow item in SecilenKalemler.Rows)
                    {
                        txtYazarKasaFisBilgisi.Text += Environment.NewLine + "Stok Isim : " + item["StokIsim"].ToString() + "  Miktar : " + item["Miktar"].ToString() + "  Tutar : " + item["Tutar"].ToString();
                    }
                    decimal indirimTutari = 0;
                    foreach (DataRow item in SecilenKalemler.Rows)
                    {
                        indirimTutari += Convert.ToDecimal(item["IndirimTutari"]);
                    }
                    txtYazarKasaFisBilgisi.Text = txtYazarKasaFisBilgisi.Text.Trim() + Environment.NewLine + "Tahakkuk Eden İndirim Tutari : " + Math.Round(indirimTutari, 2);
                }
                else
                {
                    // The movement takes the account ID from the button Tag, an empty Kod and the
                    // button text as its name.
                    DataRow dr10 = anaForm.dtKasaHareketleri.NewRow();
                    dr10["KodID"] = Convert.ToInt32(btn.Tag);
                    dr10["Kod"] = "";
                    dr10["Isim"] = btn.Text;
                    dr10["Tutar"] = Convert.ToDecimal(txtTahsilEdilen.Text);
                    dr10["Tur"] = "Pos";
                    anaForm.dtKasaHareketleri.Rows.Add(dr10);
                    // The account picker is hidden as soon as the movement row is added, before
                    // the database links are written.
                    panelKrediKartlari.Visible = false;
                    button1.Visible = false;
                    int KasaHareketID = Convert.ToInt32(anaForm.dtKasaHareketleri.Rows[anaForm.dtKasaHareketleri.Rows.Count - 1]["ID"]);
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = @"Delete From RestaurantOdemeKaydet Where KasaHareketID = @KasaHareketID";
                    Sorgu.Parameters.AddWithValue("@KasaHareketID", KasaHareketID);
                    Sorgu.ExecuteNonQuery();
                    foreach (DataRow item in anaForm.dtKalemler.Rows)
                    {
                        if (Convert.ToDecimal(item["OdenecekMiktar"]) > 0)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = CommandType.Text;
                            Sorgu.CommandText = @"Insert Into RestaurantOdemeKaydet (KasaHareketID,KalemID,Miktar) values (@KasaHareketID,@KalemID,@Miktar)";
                            Sorgu.Parameters.AddWithValue("@KasaHareketID", KasaHareketID);
                            Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(item["ID"]));
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(item["OdenecekMiktar"]));
                            Sorgu.ExecuteNonQuery();
                            item["OdenecekMiktar"] = "0";

                        }
                    }
                    TutarHesapla();
                    anaForm.dtKalemler.AcceptChanges();
                }
                // button1's click handler runs after either branch, with null sender and event
                // arguments.
                button1_Click(null, null);

            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), Application.ProductVersion, hata.Message, hata.ToString());
            }

        }
        private void TutarHesapla()
        {
            // The balance is recomputed on the main form and read back from its label, so this
            // form always mirrors the label's text.
            anaForm.BakiyeHesapla();
            txtGenelToplam.Text = anaForm.lblBakiye.Text;
            txtKalan.Text = txtGenelToplam.Text;
            // A negative balance leaves the remaining amount at 0, while the grand total keeps the
            // negative value. For example, -5 gives a total of -5 and a remaining amount of 0.
            if (Convert.ToDecimal(txtKalan.Text) < 0)
                txtKalan.Text = "0";
            KalanHesapla();
        }
        private void KalanHesapla()
        {
            // Once odemealindi is set, the collected amount and the automatic save are no longer
            // touched.
            if (odemealindi) return;
            txtTahsilEdilen.Text = "0";
            // With FiyatTumunuSec, the "take all" handler runs at once and fiyatTumunuSec records
            // that it has been used.
            if (anaForm.posParametre.FiyatTumunuSec)
            {
                txtTumunuAl_Click(null, null);
                fiyatTumunuSec = true;
            }
            // Only without a register does a zero remainder save the sale automatically through
            // KayitIslemi. With a register, saving is left to other steps.
            if (!anaForm.posParametre.IngenicoYazarkasaKullan && !anaForm.posParametre.HuginYazarkasaKullan)
            {
                anaForm.dtKalemler.AcceptChanges();
                if (Convert.ToDecimal(txtKalan.Text) == 0)
                    KayitIslemi();
            }
        }
        /// <summary>
        /// Returns false only when stopping is enabled and the account balance goes over
        /// riskLimiti; with warnings alone it only warns. Both document balances come from the
        /// same label, so the difference added to the account balance is always 0.
        /// </summary>
        private bool CariRiskLimitiKontrolu()
        {
            decimal secilidocbakiye = Convert.ToDecimal(anaForm.lblBakiye.Text);
            decimal docbakiye = Convert.ToDecimal(anaForm.lblBakiye.Text);
            // The customer's balance is queried only when stopping or warning on a risk overrun is
            // enabled. Otherwise the method returns true at once.
            if (anaForm.CariRiskAsimindaDurdur || anaForm.CariRiskAsimindaUyar)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                // The customer's ID comes from the Tag of the customer selection box on the main
                // form and is passed to the dbo.CariBakiye scalar function.
                Sorgu.CommandText = @"Select dbo.CariBakiye(@CariID)";
                Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(anaForm.txtCariSecimi.Tag));
                decimal bakiye = Convert.ToDecimal(Sorgu.ExecuteScalar());
                // When both flags are set, only the stopping branch runs, so the warn-only message
                // is never shown. The comparison is strict: a balance equal to the limit passes.
                if (anaForm.CariRiskAsimindaDurdur)
                {
                    if ((bakiye + (docbakiye - secilidocbakiye)) > anaForm.riskLimiti)
                    {
                        MessageBox.Show("Uyarı! Risk limiti aşımı(Limit:" + string.Format("{0:N2}", anaForm.riskLimiti) + "). İşleminiz durduruldu.", "Maksimum Stok Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (anaForm.CariRiskAsimindaUyar)
                {
                    if ((bakiye + (docbakiye - secilidocbakiye)) > anaForm.riskLimiti)
                    {
                        MessageBox.Show("Uyarı! Risk limiti aşımı(Limit:" + string.Format("{0:N2}", anaForm.riskLimiti) + "). İşleminiz devam edecektir.", "Maksimum Stok Uyarısı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // True is returned both when no check applies and when the limit is only warned about.
            // Exceptions are not caught here and go to the caller.
            return true;
        }
    }
}
