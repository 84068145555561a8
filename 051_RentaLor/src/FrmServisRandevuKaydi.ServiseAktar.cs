/*
 * Supports an appointment record form. It reads module parameters through the stored procedure
 * p_StokParametreleri, converts prices and units, and handles toolbar actions: opening the account
 * card, printing and previewing, and copying the appointment into a service slip form. It also
 * maps keyboard shortcuts and disposes the form. Every query reuses the single command Sorgu, so
 * each method clears its parameters and resets CommandType and CommandText before running. Each
 * reader is closed before the next call on that command. Errors caught in the handlers are passed
 * to YKHata.Kaydet.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MineTra;
using MineTra.Genel;

using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using System.Runtime.Remoting;
namespace RentaLor
{
    public partial class FrmServisRandevuKaydi : Form
    {
        private void txtGRupKodu1_Leave(object sender, EventArgs e)
        {
            // Text that is empty or only whitespace becomes a null EditValue, so the editor holds
            // no value rather than a blank string.
            if (txtGRupKodu1.Text.Trim().Length == 0)
            {
                txtGRupKodu1.EditValue = null;
            }
        }

        /// <summary>
        /// Asks p_fat_StokBirimPaydaGetir for the divisor of the given stock unit. The default of 1
        /// is returned when the procedure yields no row. A DBNull Payda makes Convert.ToDecimal
        /// throw.
        /// </summary>
        decimal StokPaydaGetir(string stokKod, string birimKod)
        {
            decimal payda = 1;

            // Sorgu is shared, so parameters left over from an earlier query would otherwise be
            // sent with this one.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimPaydaGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", stokKod);
            Sorgu.Parameters.AddWithValue("@BirimKodu", birimKod);
            using (SqlDataReader vOkuB = Sorgu.ExecuteReader())
            {
                if (vOkuB.Read())
                {
                    payda = System.Convert.ToDecimal(vOkuB["Payda"]);
                }
            }

            return payda;
        }
        /// <summary>
        /// Strips VAT from a VAT-inclusive price, where kdv is a percentage. Example: fiyat 118 and
        /// kdv 18 give 118 / 1.18 = 100, rounded to ondalik_sayi places. The result depends on
        /// ParametreleriOku having set ondalik_sayi to an integer string; any other value makes
        /// Convert.ToInt32 throw. Math.Round on decimal rounds midpoints to even.
        /// </summary>
        decimal KdvsizTutar_Dahil(decimal fiyat, decimal kdv)
        {
            return Math.Round(fiyat / (1 + kdv / 100), System.Convert.ToInt32(ondalik_sayi));
        }
        

        /// <summary>
        /// Applies the Randevu module's default product brand and default slip status to the
        /// editors. Rows with any other parameter name are ignored.
        /// </summary>
        private void VarsayilanParametreleriGetir()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Randevu");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader vOku = Sorgu.ExecuteReader())
            {
                while (vOku.Read())
                {
                    switch (System.Convert.ToString(vOku["ParametreAdi"]))
                    {
                        case "VarsayilanUrunMarkasi":
                            txtUrunMarkasi.EditValue = System.Convert.ToString(vOku["Deger"]);
                            // Moves the dropdown grid's focus to the row whose key matches the new
                            // value, so the popup opens on the selected brand.
                            txtUrunMarkasi.Properties.View.FocusedRowHandle = txtUrunMarkasi.Properties.GetIndexByKeyValue(txtUrunMarkasi.EditValue);
                            break;
                        case "VarsayilanFisDurumu":
                            txtDurum.Text = System.Convert.ToString(vOku["Deger"]);
                            break;

                    }
                }
            }
        }
        /// <summary>
        /// Runs the same procedure three times, for the modules Randevu, Stok and Genel, and stores
        /// the values in fields that other methods read. Each using block closes its reader before
        /// the next ExecuteReader. SqlClient allows only one open reader per connection unless MARS
        /// is enabled.
        /// </summary>
        private void ParametreleriOku()
        {
           
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Randevu");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader vOku = Sorgu.ExecuteReader())
            {
                while (vOku.Read())
                {
                    if (System.Convert.ToString(vOku["ParametreAdi"]).Trim() == "Ondalik")
                    {
                        // The decimal count is kept both as a format string and as a raw number.
                        // Example: Deger "2" gives stokParametre.Ondalik and ondalik "N2", and
                        // ondalik_sayi "2", which KdvsizTutar_Dahil uses for rounding.
                        stokParametre.Ondalik = "N" + System.Convert.ToString(vOku["Deger"]);
                        ondalik = "N" + System.Convert.ToString(vOku["Deger"]);
                        ondalik_sayi = System.Convert.ToString(vOku["Deger"]);
                    }
                    else if (System.Convert.ToString(vOku["ParametreAdi"]).Trim() == "KdvOrani")
                        faturaParametre.KdvOrani = Convert.ToInt32(vOku["Deger"]);
                    else if (System.Convert.ToString(vOku["ParametreAdi"]).Trim() == "Kdv")
                        faturaParametre.Kdv = Convert.ToString(vOku["Deger"]);
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Stok");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader vOku = Sorgu.ExecuteReader())
            {
                while (vOku.Read())
                {
                    if (System.Convert.ToString(vOku["ParametreAdi"]).Trim() == "SeriTakibi")
                    {
                        // Serial tracking is on only when the value is exactly "E"; any other
                        // value, including lowercase, leaves it false.
                        stokParametre.SeriTakibi = Convert.ToString(vOku["Deger"]) == "E" ? true : false;
                    }
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_StokParametreleri";
            Sorgu.Parameters.AddWithValue("@Modul", "Genel");
            Sorgu.CommandType = CommandType.StoredProcedure;
            using (SqlDataReader vOku = Sorgu.ExecuteReader())
            {
                while (vOku.Read())
                {
                    // Unlike the two loops above, this name is compared without Trim.
                    if (System.Convert.ToString(vOku["ParametreAdi"]) == "DovizTuru")
                        _dovizParametre = Convert.ToInt32(vOku["Deger"]);

                }
            }
        }
        /// <summary>
        /// Opens the account card for the selected account, after checking the CariKartGor
        /// permission.
        /// </summary>
        private void btnCariAc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The thrown message is not shown here; the catch below hands it to YKHata.Kaydet.
                if (!yetki.CariKartGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                // The account card is loaded from DalneDor.dll at run time. The account ID is taken
                // from txtCariKodu.Tag, and a null Tag converts to 0.
                System.Runtime.Remoting.ObjectHandle handle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Cari");
                object cari = handle.Unwrap();
                Type cariTipi = cari.GetType();
                // The five arguments are passed by position, so their order and types must match
                // the CariKartiAc method in the loaded type.
                cariTipi.InvokeMember("CariKartiAc", BindingFlags.InvokeMethod, null, cari, new object[]{ 
                System.Convert.ToInt32(txtCariKodu.Tag),
                Sorgu,
                Baglanti,
                _Sirket,
                yetki});
            }
            catch (Exception hata)
            {

                // Logs the time, the form, the current method name, the application version, and
                // both the short and full exception text.
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// While the save button is enabled, the user is offered a save first. Answering No still
        /// goes on to print with the last saved data. The call passes true as its third argument,
        /// which is the only difference from barButtonItem1_ItemClick.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult cevap = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (cevap == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }
               
                YKUtilss.HizliMenuOnizleme(System.Convert.ToString(this.Tag), DizaynKodu, true, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception hata)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        private void btnOnizleme_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
           
        }
       
        /// <summary>
        /// Copies this appointment into the service slip form, or offers to open the slip already
        /// created for it.
        /// </summary>
        private void btnServiseAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative Tag is treated as an appointment that has never been saved.
                if (System.Convert.ToInt32(this.Tag) < 0)
                {
                    MessageBox.Show("Lütfen önce randevuyu kaydedin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An enabled save button means there are pending edits, so the transfer is blocked
                // until they are saved.
                if (ykIslem.btnKaydet.Enabled)
                {
                    MessageBox.Show("Lütfen önce randevuyu kaydedin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!yetki.ServisGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");


                // p_RandevuServisKontrol returns a row, with ID, FisNumarasi and KayitTarihi, when
                // a service slip already exists for this appointment.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RandevuServisKontrol";
                Sorgu.Parameters.AddWithValue("@RandevuID", System.Convert.ToInt32(this.Tag));
                using (SqlDataReader Oku = Sorgu.ExecuteReader())
                {
                    if (Oku.Read())
                    {
                        DialogResult cevap = MessageBox.Show("Randevunun daha önceden serviş fişi oluşturulmuş.Tekrar oluşturamazsınız.\n\nFiş Numarası : " + Oku["FisNumarasi"] + "\nKayıt Tarihi : " + Oku["KayitTarihi"] + "\n\n\nDaha önce kaydedilen servis fişi açılsın mı?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (cevap == DialogResult.Yes)
                        {
                            // The ID is read before Close. The service form is built with the same
                            // Sorgu and Baglanti, so FisGetir can only query after this reader is
                            // closed.
                            int id = System.Convert.ToInt32(Oku["ID"]);
                            Oku.Close();
                            FrmServisKayit1 f1 = null;
                            // An open FrmServisKayit1 is found by name and reused, so a second
                            // instance is not created.
                            if (Application.OpenForms["FrmServisKayit1"] != null)
                                f1 = (FrmServisKayit1)Application.OpenForms["FrmServisKayit1"];
                            else
                                f1 = new FrmServisKayit1(Sorgu, Baglanti, _Sirket, yetki);

                            BRIRODOR.WindowManager.Context.Show(f1);
                            // The slip is loaded first, and then its subtotals are recalculated
                            // from the loaded lines.
                            f1.FisGetir(id);
                            f1.AltToplamlariHesapla();
                            f1.BringToFront();

                        }                        
                        else
                        {
                            // Declining leaves the form as it is; the using block still disposes
                            // the reader.
                            return;
                        }
                    }
                    else
                    {
                        // Closed before the service form is used, because its methods run queries
                        // on the shared Sorgu.
                        Oku.Close();
                        FrmServisKayit1 f1 = null;
                        if (Application.OpenForms["FrmServisKayit1"] != null)
                            f1 = (FrmServisKayit1)Application.OpenForms["FrmServisKayit1"];
                        else
                            f1 = new FrmServisKayit1(Sorgu, Baglanti, _Sirket, yetki);

                        f1.Show();

                        // Temizle runs after the saved form state is applied and before any values
                        // are copied, so the values copied below are not cleared.
                        YKUtilss.FormDurumOku(f1, MenuIslem.ServisKayit, _Sirket.KullaniciID);
                        f1.Temizle();

                        // The account ID goes into Tag before CariBilgileriniGetir, which loads
                        // the account by that ID. The text assignments that follow run afterwards,
                        // so any of those fields it fills are overwritten with this appointment's
                        // values.
                        f1.txtCariKodu.Tag = txtCariKodu.Tag;
                        f1.txtCariKodu.Text = txtCariKodu.Text;
                        f1.CariBilgileriniGetir(System.Convert.ToInt32(f1.txtCariKodu.Tag));
                        f1.txtCariIsmi.Text = txtCariIsmi.Text;
                        f1.txtCepTelefonu.Text = txtCepTelefonu.Text;
                        f1.txtTelefon1.Text = txtTelefon1.Text;
                        f1.txtEmail.Text = txtEmail.Text;
                        f1.txtAdres.Text = txtAdres.Text;
                        f1.txtIl.Text = txtIl.Text;
                        f1.txtIlce.Text = txtIlce.Text;
                        f1.txtVergiDairesi.Text = txtVergiDairesi.Text;
                        f1.txtVergiNumarasi.Text = txtVergiNumarasi.Text;

                        // Lookup editors get their EditValue and then have the matching grid row
                        // focused, as in VarsayilanParametreleriGetir.
                        f1.txtUrunMarkasi.EditValue = txtUrunMarkasi.EditValue;
                        f1.txtUrunMarkasi.Properties.View.FocusedRowHandle = f1.txtUrunMarkasi.Properties.GetIndexByKeyValue(f1.txtUrunMarkasi.EditValue);
                        f1.txtUrunModeli.EditValue = txtUrunModeli.EditValue;
                        f1.txtUrunModeli.Properties.View.FocusedRowHandle = f1.txtUrunModeli.Properties.GetIndexByKeyValue(f1.txtUrunModeli.EditValue);

                        // Field names differ between the two forms; for example, txtFizikselDurum
                        // maps to txtUrunPersonelGorusu.
                        f1.txtUrunSeriNumarasi.Text = txtSeriNumarasi.Text;
                        f1.txtUrunIMEI.Text = txtIMEINumarasi.Text;
                        f1.txtUrunSatilAlmaTarihi.Text = txtSatinAlmaTarihi.Text;
                        f1.txtBitisTarihi.Text = txtBitisTarihi.Text;
                        f1.txtGarantiDurumu.Text = txtGarantiDurumu.Text;

                        f1.txtGarantiKapsami.EditValue = txtGarantiKapsami.EditValue;
                        f1.txtGarantiKapsami.Properties.View.FocusedRowHandle = f1.txtGarantiKapsami.Properties.GetIndexByKeyValue(f1.txtGarantiKapsami.EditValue);
                        f1.txtTekrarliTamir.Text = txtTekrarliTamir.Text;
                        f1.txtGarantiHariciDurumu.EditValue = txtGarantiHariciDurumu.EditValue;
                        f1.txtGarantiHariciDurumu.Properties.View.FocusedRowHandle = f1.txtGarantiHariciDurumu.Properties.GetIndexByKeyValue(f1.txtGarantiHariciDurumu.EditValue);

                        f1.txtUrunBilgisi.Text = txtUrunBilgisi.Text;
                        f1.txtUrunMusteriSikayeti.Text = txtMusteriSikayeti.Text;
                        f1.txtUrunPersonelGorusu.Text = txtFizikselDurum.Text;

                        // Sets the service form's RandevuID to this appointment's ID.
                        f1.RandevuID = System.Convert.ToInt32(this.Tag);
                        f1.BringToFront();

                    }
                }
               
            }
            catch (Exception hata)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnYazdir_ItemClick, but passes false as the third argument to
        /// HizliMenuOnizleme.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult cevap = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (cevap == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }
                
                YKUtilss.HizliMenuOnizleme(System.Convert.ToString(this.Tag), DizaynKodu, false, Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID, "", null, 0);
            }
            catch (Exception hata)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        /// <summary>
        /// Offers the same save prompt, then opens the print dialog modally. The dialog receives
        /// the design code and this record's Tag as its filter.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ykIslem.btnKaydet.Enabled)
                {
                    DialogResult cevap = MessageBox.Show("Değişiklikler kaydedilsin mi?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (cevap == DialogResult.Yes)
                        btnKaydet_Click(null, null);
                }
                MineTra.FrmYazdir f1 = new MineTra.FrmYazdir(Sorgu, _Sirket.KullaniciAdi, _Sirket.SirketKodu, _Sirket.SubeID);
                f1.DizaynKodu = DizaynKodu;
                f1.kisit = System.Convert.ToString(this.Tag);
                f1.ShowDialog();
                
            }
            catch (Exception hata)
            {

                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, hata.Message, hata.ToString());
            }
        }
        private void FrmServisRandevuKaydi_KeyUp(object sender, KeyEventArgs e)
        {

            // Ctrl+F2 must be tested first, because KeyCode is F2 whatever modifier is held, and
            // the plain F2 branch would otherwise catch it. The handlers receive the matching
            // ykIslem buttons as sender, and F5 opens the account search.
            if (e.Control && e.KeyCode == Keys.F2)
                btnEkle_Click(ykIslem.btnEkle, null);
            else if (e.KeyCode == Keys.F2)
                btnKaydet_Click(ykIslem.btnKaydet, null);
            else if (e.KeyCode == Keys.F4)
                btnSil_Click(ykIslem.btnSil, null);
            else if (e.KeyCode == Keys.F5)
                btnCariBul_ItemClick(null, null);
           
        }
        private void btnCikis_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // and the base form is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
