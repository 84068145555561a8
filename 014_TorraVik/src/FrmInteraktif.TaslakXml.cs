using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Models;
using TorraVik.Persistence.Services;
using MineTra.Hata;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace TorraVik
{
    public partial class FrmInteraktif : Form
    {
        /// <summary>
        /// The caller's shared command; the settings, the XSLT row and the draft data are read
        /// through it.
        /// </summary>
        private SqlCommand Sorgu;

        private InteraktifService interaktifService;

        private GenelService genelService;

        /// <summary>
        /// The XSLT of the "İnteraktif" counter, read by ParametreOku and put into each draft's XML.
        /// </summary>
        private string Xslt = "";

        public FrmInteraktif(SqlCommand Sorgu)
        {
            InitializeComponent();
            this.Sorgu = Sorgu;
            interaktifService = new InteraktifService();
            genelService = new GenelService();
        }

        private void FrmInteraktif_Load(object sender, EventArgs e)
        {
            try
            {
                ParametreOku();
                // The session every list and download of the screen carries, opened with the stored user.
                var oturum = interaktifService.OturumAc(txtAyarlar_KullaniciAdi.Text, txtAyarlar_KullaniciSifre.Text);
                if (!oturum.IslemDurum)
                    genelService.Hata(this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, oturum.ifHaveError.Message, oturum.ifHaveErrorDetail);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Lists the drafts of the chosen dates (p_InteraktifTaslakListesi) in the drafts grid, whose selected rows
        /// btnXmlKaydet saves.
        /// </summary>
        private void btnTaslakListele_Click(object sender, EventArgs e)
        {
            try
            {
                grTaslak.DataSource = new TaslakListesiService().TaslakListesi(Sorgu, Convert.ToDateTime(txtTaslakBaslangicTarihi.EditValue), Convert.ToDateTime(txtTaslakBitisTarihi.EditValue));
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// The draft's UBL-TR XML: sender from the company settings, header, buyer, VAT and lines
        /// of the invoice FaturaID, built by InteraktifService.XmlOlustur. Each line's discount
        /// rates come from p_StokIskontoBilgileriID and apply one after another, each on what the
        /// previous left of the line's gross amount (Fiyat x Miktar).
        /// </summary>
        private string Xml(int FaturaID)
        {
            TaslakListesiService taslak = new TaslakListesiService();
            FirmaBilgileri gonderici = genelService.FirmaBilgileri(Sorgu)[0];
            _FaturaBilgisi fatura = taslak.FaturaBilgisiID(Sorgu, FaturaID)[0];
            _AliciBilgileri alici = taslak.AliciBilgisiID(Sorgu, FaturaID)[0];
            fatura.XSLT = Xslt;
            fatura.Aciklama = taslak.FaturaAciklamaBilgileriGetirFaturaID(Sorgu, FaturaID);
            List<_StokBilgileri> stoklar = taslak.StokBilgisiID(Sorgu, FaturaID);
            foreach (_StokBilgileri stok in stoklar)
            {
                stok.IskontoOran = taslak.StokIskontoBilgileriID(Sorgu, stok.StokHareketleriID);
                stok.IskontoTutari = new List<decimal>();
                stok.StokIskontoUygulananTutar = new List<decimal>();
                decimal tutar = stok.Fiyat * stok.Miktar;
                foreach (decimal oran in stok.IskontoOran)
                {
                    stok.StokIskontoUygulananTutar.Add(tutar);
                    stok.IskontoTutari.Add(Math.Round(tutar * oran, 2));
                    tutar -= Math.Round(tutar * oran, 2);
                }
            }
            List<_FaturaKdvBilgileri> kdvler = taslak.FaturaKdvBilgisiID(Sorgu, FaturaID);
            return interaktifService.XmlOlustur(gonderici, alici, fatura, kdvler, stoklar).SerializeF();
        }
    }
}
