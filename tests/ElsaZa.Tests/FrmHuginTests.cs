/*
 * Exercises the bridge's service cases against a register listening on TCP port 4444, with every
 * case sharing one Kopru fixture. The cases build on each other's state. B_ to D_ need the link
 * paired in A_, C_ and D_ void the receipts they leave open, and E_ shuts the bridge down, so
 * later calls find nothing listening. Screen changes are made inside kopru.Arayuzde, and named
 * controls are reached with kopru.Alan.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRIRODOR.Yazarkasa;
using Xunit;

namespace ElsaZa.Tests
{
    [Collection("Kopru")]
    public class FrmHuginTests
    {
        private readonly Kopru kopru;

        public FrmHuginTests(Kopru kopru)
        {
            this.kopru = kopru;
        }

        /// <summary>
        /// Builds a two-line sale: 2 AYRAN at 7.50 with the given VAT rate, and 1 DONER at 60 with
        /// 10 percent, less a discount of 5. That makes 15 + 60 - 5 = 70. nakit and veresiye split
        /// the 70 between cash and open account.
        /// </summary>
        private static RemoteHugin.kAction Satis(decimal nakit, decimal veresiye = 0, int kdv = 20)
        {
            return new RemoteHugin.kAction
            {
                Islem = "FisYazdir",
                urunListesi = Kopru.Urunler(new object[] { "AYRAN", 2m, 7.5m, kdv, "869" }, new object[] { "DONER", 1m, 60m, 10, "" }),
                IndirimTutari = 5m,
                NakitOdeme = nakit,
                VersiyeOdeme = veresiye,
            };
        }

        [Fact]
        public void A_Starts_serving_HuginService_and_Load_pairs_with_the_register_over_the_chosen_link()
        {
            Assert.True(Kopru.Dinliyor());
            // With no link set up (serial port, no port named), Load cannot pair.
            RemoteHugin.kResponse cevap = Kopru.Gonder("Load");
            // Result 2 with this message is the no-link answer, because the default serial link
            // has no port named.
            Assert.Equal(2u, cevap.s_Result);
            Assert.Equal("YAZARKASA BAĞLANTISI YOK", cevap.hataMesaji);

            kopru.Arayuzde(() =>
            {
                // Choosing the second tab page switches the link to TCP/IP, as the settings file
                // check below confirms.
                kopru.Alan<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = kopru.Alan<DevExpress.XtraTab.XtraTabPage>("xtraTabPage2");
                kopru.Alan<TextBox>("txtIP").Text = "127.0.0.1";
                kopru.Alan<NumericUpDown>("nmrPort").Value = 4444;
            });
            cevap = Kopru.Gonder("Load");

            Assert.Equal(0u, cevap.s_Result);
            Assert.Equal("", cevap.hataMesaji);
            // After pairing, the pairing button's caption changes to the close-link text.
            Assert.Equal("Bağlantıyı Kapat", kopru.Alan<DevExpress.XtraEditors.SimpleButton>("btnEslesmeBaslat").Text);
            // Pairing also writes the chosen link type to the settings file.
            Assert.Contains("<BaglantiTipi>TCP/IP</BaglantiTipi>", File.ReadAllText(BaglantiAyarlari.Dosya));
        }

        [Fact]
        public void B_A_sale_is_refused_until_a_cashier_signs_in_then_printed_with_its_discount_and_closed()
        {
            RemoteHugin.kResponse cevap = Kopru.Gonder(Satis(70m));
            // Result 3 means the sale is refused because no cashier is signed in.
            Assert.Equal(3u, cevap.s_Result);
            Assert.Equal("KASİYER GİRİŞİ YAPILMADI", cevap.hataMesaji);

            kopru.Arayuzde(() =>
            {
                kopru.Alan<NumericUpDown>("nmrCashierNo").Value = 1;
                kopru.Alan<TextBox>("txtPassword").Text = "1";
                kopru.Alan<DevExpress.XtraEditors.SimpleButton>("btnKasiyerGiris").PerformClick();
            });
            // Sign-in success is read from the log list, where a line ends with the cashier's
            // rights field.
            Assert.Contains(kopru.Alan<ListBox>("lstLog").Items.Cast<string>(), s => s.EndsWith("YETKİ       :HEPSİ"));

            // 2 x 7.50 + 60 - 5 discount = 70: paid in full, the receipt closes.
            cevap = Kopru.Gonder(Satis(70m));
            Assert.Equal(0u, cevap.s_Result);
            Assert.Equal("", cevap.hataMesaji);
        }

        [Fact]
        public void C_A_line_at_a_VAT_rate_no_department_has_stops_the_sale_and_FisIptal_voids_the_open_receipt()
        {
            // 18 percent matches no department, so the sale stops with result 8 and leaves its
            // receipt open. The next sale is refused because of that open receipt.
            RemoteHugin.kResponse cevap = Kopru.Gonder(Satis(70m, kdv: 18));
            Assert.Equal(8u, cevap.s_Result);
            Assert.Equal("AÇIK BELGE VAR", Kopru.Gonder(Satis(70m)).hataMesaji);

            // The first void closes the open receipt, and the second finds no receipt to void.
            Assert.Equal(0u, Kopru.Gonder("FisIptal").s_Result);
            Assert.Equal("AÇIK BELGE YOK", Kopru.Gonder("FisIptal").hataMesaji);
        }

        [Fact]
        public void D_An_open_account_payment_goes_to_the_credit_chosen_under_Veresiye_and_to_none_without_one()
        {
            // 20 cash plus 50 on account makes 70, but with no credit chosen under Veresiye the
            // account part has nowhere to go and gives result 8. The leftover receipt is voided
            // before continuing.
            Assert.Equal(8u, Kopru.Gonder(Satis(20m, veresiye: 50m)).s_Result);
            Kopru.Gonder("FisIptal");

            var veresiye = kopru.Alan<DevExpress.XtraEditors.ComboBoxEdit>("txtVeresiyeOdeme");
            kopru.Arayuzde(() =>
            {
                kopru.Alan<NumericUpDown>("nmrKrediNo").Value = 2;
                kopru.Alan<TextBox>("txtKrediAdi").Text = "Veresiye";
                kopru.Alan<DevExpress.XtraEditors.SimpleButton>("btnKrediTanimlaKaydet").PerformClick();
                // The popup is opened and closed before choosing. The items asserted below then
                // include the credit just saved, shown in upper case.
                veresiye.ShowPopup();
                veresiye.ClosePopup();
                veresiye.SelectedIndex = veresiye.Properties.Items.IndexOf("VERESİYE");
            });
            Assert.Equal(new object[] { "", "KREDİ KARTI", "VERESİYE" }, veresiye.Properties.Items.Cast<object>().ToArray());

            RemoteHugin.kResponse cevap = Kopru.Gonder(Satis(20m, veresiye: 50m));
            Assert.Equal(0u, cevap.s_Result);
            Assert.Equal("", cevap.hataMesaji);
        }

        [Fact]
        public void E_EntegrasyonKapat_closes_the_bridge_without_asking_and_frees_the_port()
        {
            RemoteHugin.kResponse cevap = Kopru.Gonder("EntegrasyonKapat");

            Assert.Equal(0u, cevap.s_Result);
            // The bridge thread must end within 10 seconds without any prompt, and Dinliyor must
            // then report the port free.
            Assert.True(kopru.Thread.Join(10000));
            Assert.False(Kopru.Dinliyor());
        }
    }
}
