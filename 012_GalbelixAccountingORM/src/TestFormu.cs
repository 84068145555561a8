/*
 * A Windows Forms window whose Load handler fills two StokHareketleri line items with sample
 * quantities, prices, discounts and tax rates. It then reads many of the derived amounts from the
 * second item, puts both items into a Fatura and reads the invoice totals. The constructor must
 * call InitializeComponent, because that is where the Load handler is attached. All computed
 * values are kept only in local variables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalbelixAccountingORM
{
    public class TestFormu : Form
    {
        /// <summary>
        /// Designer container for components. Nothing in InitializeComponent creates it, so it
        /// stays null and Dispose has to check for that.
        /// </summary>
        private IContainer components = null;

        public TestFormu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads, through the handler attached in
        /// InitializeComponent.
        /// </summary>
        private void TestFormu_Load(object sender, EventArgs e)
        {
            StokHareketleri st = new StokHareketleri();
            st.StokIsim = "Test";
            st.Miktar = 3;
            st.Fiyat = 75;
            st.Iskonto1 = 5;
            st.Iskonto2 = 7;
            st.Kdv = 8;
            st.KdvDahil = "Dahil";
            st.OtvDahilHaric = false;
            st.Otv = 15;

            // Unlike st, this item also sets TevkifatPay and TevkifatPayda, here 2 and 10.
            StokHareketleri st2 = new StokHareketleri();
            st2.StokIsim = "Test";
            st2.Miktar = 2;
            st2.Fiyat = 100;
            st2.Iskonto1 = 10;
            st2.Iskonto2 = 15;
            st2.Kdv = 18;
            st2.KdvDahil = "Dahil";
            st2.TevkifatPay = 2;
            st2.TevkifatPayda = 10;
            st2.OtvDahilHaric = false;
            st2.Otv = 15;

            // Only st2's properties are read here. TevkifatTutari is read twice, into tst34 and
            // test36.
            decimal tst = st2.KdvsizBirimFiyat;
            decimal tst2 = st2.KdvsizIndirimliBirimFiyat;
            decimal tst3 = st2.DovizTutar;
            decimal tst4 = st2.IndirimliTutar;
            decimal tst5 = st2.IndirimTutari;
            decimal tst6 = st2.Iskonto1SonrasiTutar;
            decimal tst7 = st2.Iskonto2SonrasiTutar;
            decimal tst8 = st2.Iskonto3SonrasiTutar;
            decimal tst9 = st2.Iskonto4SonrasiTutar;
            decimal tst10 = st2.Iskonto5SonrasiTutar;
            decimal tst11 = st2.Iskonto6SonrasiTutar;
            decimal tst12 = st2.IskontoTutar1;
            decimal tst13 = st2.IskontoTutar2;
            decimal tst14 = st2.IskontoTutar3;
            decimal tst15 = st2.IskontoTutar4;
            decimal tst16 = st2.IskontoTutar5;
            decimal tst17 = st2.IskontoTutar6;
            decimal tst18 = st2.KdvliBirimFiyat;
            decimal tst19 = st2.KdvliIndirimliTutar;
            decimal tst20 = st2.KdvliTutar;
            decimal tst21 = st2.KdvMatrahi;
            decimal tst22 = st2.KdvsizBirimFiyat;
            decimal tst23 = st2.KdvsizIndirimliBirimFiyat;
            decimal tst24 = st2.KdvTutari;
            decimal tst25 = st2.OivliBirimFiyat;
            decimal tst26 = st2.OivliTutar;
            decimal tst27 = st2.OivMatrahi;
            decimal tst28 = st2.OivTutari;
            decimal tst29 = st2.OtvliBirimFiyat;
            decimal tst30 = st2.OtvliTutar;
            decimal tst31 = st2.OtvMatrahi;
            decimal tst32 = st2.OtvTutari;
            decimal tst33 = st2.TahsilEdilecekKdv;
            decimal tst34 = st2.TevkifatTutari;
            decimal tst35 = st2.Tutar;
            decimal test36 = st2.TevkifatTutari;

            // The list holds st2 before st, so code that walks FaturaStokHareketleri sees the
            // second item first.
            Fatura f = new Fatura();
            f.FaturaStokHareketleri = new List<StokHareketleri>() { st2, st };
            f.FaturaTipi = "SF";

            decimal tstt = f.AltIskonto;
            decimal tstt2 = f.AraToplam;
            decimal tstt3 = f.HesaplananKdv;
            decimal tstt4 = f.OdenecekKdv;
            decimal tstt5 = f.OivTutari;
            decimal tstt6 = f.OtvTutari;
            decimal tstt7 = f.TevkifatTutari;
            decimal tstt8 = f.Toplam;
            decimal tstt9 = f.ToplamIskonto;
            decimal tstt10 = f.GenelToplam;
        }

        /// <summary>
        /// Disposes the container only when called through Dispose(), not from a finalizer, then
        /// lets Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a client area of 800 by 450, scaled by font. Layout is suspended while
        /// properties are set and resumed without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Name = "TestFormu";
            this.Text = "TestFormu";
            this.Load += new EventHandler(this.TestFormu_Load);
            this.ResumeLayout(false);
        }
    }
}
