using System;
using System.Data;
using System.Windows.Forms;
using BRIRODOR.Yazarkasa;
using MineTra;
using MineTra.Hata;

namespace TalteTia.Restaurant.Yeni
{
    public partial class FrmOdemeAl : Form
    {
        /// <summary>
        /// Card payment of the chosen lines on the default POS account, as the main screen's card
        /// payment; it waits with the other payments for "Ödemeyi Tamamla".
        /// </summary>
        public void btnKrediKarti_Click(object sender, EventArgs e)
        {
            try
            {
                OdemeEkle("Pos", Convert.ToInt32(anaForm.restaurantParametre.VarsayilanPos), defaultPos.Kod, defaultPos.Isim);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The chosen lines on the check's customer account, refused as the main screen's
        /// on-account payment refuses: on the default customer, or past the customer's balance.
        /// </summary>
        public void btnVeresiye_Click(object sender, EventArgs e)
        {
            try
            {
                if (anaForm.restaurantParametre.VarsayilanCari?.Trim().ToUpper() == anaForm.restlist.txtCariSecimi.Text.Trim().ToUpper())
                {
                    new FrmTamam(anaForm.restaurantParametre.VarsayilanCari + " carisine veresiye işlem yapamazsınız.").ShowDialog();
                    return;
                }
                if (anaForm.restaurantParametre.CariEksiBakiyeIzinVerme && Convert.ToDecimal(txtTahsilEdilen.Text) + anaForm.VeresiyeToplamOdeme() > Convert.ToDecimal(anaForm.restlist.txtCariBakiye.Text))
                {
                    new FrmTamam(anaForm.restlist.txtCariSecimi.Text + " Carisi Bakiye Aşımı Veresiye İşlem Yapamazsınız.").ShowDialog();
                    return;
                }
                OdemeEkle("Veresiye", Convert.ToInt32(anaForm.restlist.txtCariSecimi.Tag), "", anaForm.restlist.txtCariSecimi.Text);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Adds the amount taken as a payment of the kind, merged with an earlier one of that kind
        /// as btnNakit_Click merges cash. Unlike cash, it can not be more than what is left.
        /// </summary>
        private void OdemeEkle(string tur, int id, string kod, string isim)
        {
            if (Convert.ToDecimal(txtParcaliTahsilToplam.Text) == 0)
            {
                MessageBox.Show("Listeden Kalem Seçmelisiniz");
                return;
            }
            decimal kalan = Convert.ToDecimal(txtParcaliTahsilKalan.Text);
            if (kalan == 0)
            {
                MessageBox.Show("Kalan Tutar Sıfır Ödeme İşlemini Tamamlayınız.");
                return;
            }
            decimal tutar = txtTahsilEdilen.Text.Trim().Length == 0 ? 0 : Convert.ToDecimal(txtTahsilEdilen.Text);
            if (tutar == 0)
            {
                new FrmTamam("Tahsil edilen tutar sıfır(0) olamaz.").ShowDialog();
                return;
            }
            if (tutar > kalan)
            {
                new FrmTamam("Genel toplamdan fazla çekim yapamazsınız.").ShowDialog();
                return;
            }
            txtParcaliTahsilKalan.Text = Convert.ToString(kalan - tutar);
            foreach (DataRow dr in ParcaliOdemeTablosu.Select("Tur = '" + tur + "'"))
            {
                tutar += Convert.ToDecimal(dr["Tutar"]);
                ParcaliOdemeTablosu.Rows.Remove(dr);
            }
            ParcaliOdemeTablosu.Rows.Add(id, kod, isim, tutar, false, tur);
            if (tur == "Pos")
                txtParcaliTahsilKredi.Text = Convert.ToString(tutar);
            FisBilgisiYaz();
        }

        /// <summary>
        /// Sends the chosen lines with the payments taken for them to the register in use as one
        /// receipt, then stores each payment on the check with the paid lines under the first, so
        /// Btn_DoubleClick takes them back together. Once nothing is left, KayitIslemi saves the
        /// invoice and closes the form.
        /// </summary>
        private void btnYazarKasaOdemeTamamla_Click(object sender, EventArgs e)
        {
            // As on the quick-sale screen, nothing is sent or stored without a payment and a line.
            if (ParcaliOdemeTablosu.Rows.Count == 0 || SecilenKalemler.Rows.Count == 0)
                return;
            try
            {
                decimal nakit = 0, kredi = 0, veresiye = 0, indirim = 0;
                foreach (DataRow dr in ParcaliOdemeTablosu.Rows)
                {
                    if (Convert.ToString(dr["Tur"]) == "Kasa")
                        nakit += Convert.ToDecimal(dr["Tutar"]);
                    else if (Convert.ToString(dr["Tur"]) == "Pos")
                        kredi += Convert.ToDecimal(dr["Tutar"]);
                    else
                        veresiye += Convert.ToDecimal(dr["Tutar"]);
                }
                foreach (DataRow dr in SecilenKalemler.Rows)
                    indirim += Convert.ToDecimal(dr["IndirimTutari"]);
                // The register takes the cash handed over, its change included; the check stores
                // what was due.
                if (nakit > 0)
                    nakit += Convert.ToDecimal(txtParcaliTahsilParaUstu.Text);
                if (!YazarKasayaGonder(nakit, kredi, veresiye, indirim))
                    return;

                bool ilkOdeme = true;
                foreach (DataRow dr in ParcaliOdemeTablosu.Rows)
                {
                    FrmRestaurant.OdemeTipi tip = Convert.ToString(dr["Tur"]) == "Kasa" ? FrmRestaurant.OdemeTipi.Nakit : Convert.ToString(dr["Tur"]) == "Pos" ? FrmRestaurant.OdemeTipi.KrediKarti : FrmRestaurant.OdemeTipi.Veresiye;
                    int kasaHareketID = anaForm.proc_KasaHareketleriniDuzenle(Convert.ToDecimal(dr["Tutar"]), Convert.ToInt32(dr["id"]), Convert.ToString(dr["Kod"]), Convert.ToString(dr["Isim"]), tip);
                    if (!ilkOdeme)
                        continue;
                    ilkOdeme = false;
                    foreach (DataRow kalem in SecilenKalemler.Rows)
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = CommandType.Text;
                        Sorgu.CommandText = "Insert Into RestaurantOdemeKaydet (KasaHareketID,KalemID,Miktar) values (@KasaHareketID,@KalemID,@Miktar)";
                        Sorgu.Parameters.AddWithValue("@KasaHareketID", kasaHareketID);
                        Sorgu.Parameters.AddWithValue("@KalemID", Convert.ToInt32(kalem["ID"]));
                        Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(kalem["Miktar"]));
                        Sorgu.ExecuteNonQuery();
                    }
                }

                ParcaliOdemeTablosu.Clear();
                SecilenKalemler.Clear();
                txtYazarKasaFisBilgisi.Clear();
                panel1.Visible = false;
                odemelist.TumKalemSecili = false;
                txtParcaliTahsilToplam.Text = txtParcaliTahsilKalan.Text = txtParcaliTahsilNakit.Text = txtParcaliTahsilKredi.Text = txtParcaliTahsilParaUstu.Text = "0";
                // The check's lines come back with what is now paid of them, nothing chosen.
                anaForm.AdisyonKalemleriGetir();
                foreach (DataRow satir in anaForm.dsAdisyonKalemler.Rows)
                    satir["OdenecekMiktar"] = Convert.ToDecimal(0);
                anaForm.dsAdisyonKalemler.AcceptChanges();
                KalemleriYukle();
                anaForm.MasaTutarGuncelle();
                TutarlariHesapla();
                KasaHareketYukle();
                if (Convert.ToDecimal(txtKalan.Text) == 0)
                    KayitIslemi();
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The chosen lines and the payment to the register in use, priced as the main screen
        /// sends them, as one receipt. False once the register refused, after saying so; true with
        /// no register.
        /// </summary>
        private bool YazarKasayaGonder(decimal nakit, decimal kredi, decimal veresiye, decimal indirim)
        {
            IngenicoOdeme.Clear();
            if (anaForm.posParametre.IngenicoYazarkasaKullan)
            {
                anaForm.KisimBilgileriniGetir();
                foreach (DataRow kalem in SecilenKalemler.Rows)
                {
                    DataRow dr = IngenicoOdeme.NewRow();
                    dr["StokIsim"] = Convert.ToString(kalem["StokIsim"]).Trim();
                    dr["Tutar"] = Convert.ToDecimal(kalem["Tutar"]) * 100;
                    dr["Miktar"] = Convert.ToDecimal(kalem["Miktar"]) * Convert.ToDecimal(Math.Pow(10.0, anaForm.restaurantParametre.OndalikMiktar));
                    DataRow[] kisimlar = anaForm.dtIngenico.Select("Kdv = '" + Convert.ToInt32(kalem["Kdv"]) + "'");
                    if (kisimlar.Length > 0)
                        dr["Kisim"] = Convert.ToString(kisimlar[0]["Index"]);
                    dr["Kdv"] = Convert.ToUInt32(kalem["Kdv"]);
                    dr["Barkod"] = "";
                    IngenicoOdeme.Rows.Add(dr);
                }
                uint krediToplam = Convert.ToUInt32(kredi * 100);
                uint nakitToplam = Convert.ToUInt32(nakit * 100);
                // Cash and card go on one receipt through the batch flow, as the main screen sends
                // them.
                uint? sonucKodu;
                if (veresiye > 0)
                    sonucKodu = anaForm.gmpArayuz.VeresiyeIslemi(k_Action, IngenicoOdeme, 0, 0, indirim, Sorgu, anaForm);
                else
                    sonucKodu = anaForm.gmpArayuz.NakitOdemeBatch(k_Action, IngenicoOdeme, krediToplam, nakitToplam, indirim, Sorgu, anaForm);
                if (sonucKodu != 0 || anaForm.gmpArayuz.FisIptal)
                {
                    MessageBox.Show("Tahsilat işleminde hata oluştu. Hata Kodu : " + sonucKodu);
                    return false;
                }
            }
            else if (anaForm.posParametre.HuginYazarkasaKullan)
            {
                foreach (DataRow kalem in SecilenKalemler.Rows)
                {
                    DataRow dr = IngenicoOdeme.NewRow();
                    dr["StokIsim"] = Convert.ToString(kalem["StokIsim"]).Trim();
                    dr["Tutar"] = Convert.ToDecimal(kalem["Tutar"]);
                    dr["Miktar"] = Convert.ToDecimal(kalem["Miktar"]);
                    dr["Kdv"] = Convert.ToUInt32(kalem["Kdv"]);
                    dr["Barkod"] = "";
                    IngenicoOdeme.Rows.Add(dr);
                }
                Tuple<uint?, string> sonuc = anaForm.HuginVeriGonder(new RemoteHugin.kAction
                {
                    Islem = "FisYazdir",
                    urunListesi = IngenicoOdeme,
                    NakitOdeme = nakit,
                    KrediKartiOdeme = kredi,
                    VersiyeOdeme = veresiye,
                    IndirimTutari = indirim
                });
                // No answer at all means the register's bridge is not running.
                if (sonuc == null || sonuc.Item2.Length > 0)
                {
                    MessageBox.Show("Hata Kodu : " + sonuc?.Item1 + "\nHata Açıklama : " + (sonuc == null ? "Yazarkasa bağlantısı yok." : sonuc.Item2), "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Voids the receipt open on the register, as the quick sale's "Fiş İptal".</summary>
        private void btnFisIptal_Click(object sender, EventArgs e)
        {
            if (anaForm.posParametre.IngenicoYazarkasaKullan)
                anaForm.gmpArayuz.FisIptalIslemi(k_Action, anaForm);
            else if (anaForm.posParametre.HuginYazarkasaKullan)
                anaForm.HuginVeriGonder(new RemoteHugin.kAction { Islem = "FisIptal" });
        }

        /// <summary>Closes a receipt left open on the Ingenico register (Load hides it for Hugin).</summary>
        private void btnYazarKasaFisKapat_Click(object sender, EventArgs e)
        {
            if (!anaForm.posParametre.IngenicoYazarkasaKullan)
                return;
            Tuple<uint?, string, bool> sonuc = anaForm.gmpArayuz.FisKapat(k_Action, anaForm);
            if (sonuc == null || sonuc.Item1 != 0)
                MessageBox.Show("Tahsilat işleminde hata oluştu. Hata Kodu : " + sonuc?.Item1);
        }

        /// <summary>The whole receipt preview, which its box shows only in part.</summary>
        private void btnTumFisGoruntule_Click(object sender, EventArgs e)
        {
            MessageBox.Show(txtYazarKasaFisBilgisi.Text.Trim(), "Yazarkasa");
        }

        private void btnAdisyonYazdir_Click(object sender, EventArgs e)
        {
            anaForm.btnYazdir_Click(sender, e);
        }

        /// <summary>
        /// The main screen's discount on the check; a discount on the total stops paying lines
        /// apart, as at Load.
        /// </summary>
        private void btnIndirim_Click(object sender, EventArgs e)
        {
            anaForm.btnIndirim_Click(sender, e);
            odemelist.TutarIndirimMevcut = anaForm.dtAdisyonKasaHareketleri.Select("Tur = 'Indirim'").Length > 0;
            TutarlariHesapla();
            KasaHareketYukle();
        }
    }
}
