/*
 * Handles the toolbar actions of a document-entry form covering invoices, dispatch notes, orders,
 * quotes and warehouse slips. Saving runs a fixed chain of guards, each of which stops with a
 * message, before calling Kaydet in its Kaydet mode; the new-record button calls Kaydet in
 * YeniKayit mode with no checks at all. Most methods share one SqlCommand, Sorgu, clearing its
 * parameters and resetting its text before each use, and log any exception through YKHata.Kaydet
 * instead of rethrowing it. Line items live in dtKalemler behind the gvKalemler grid, and the
 * Excel import merges into that table. The stock lookup hooks a TextChanged handler that queues
 * StokYukle, which refills the shared stoklar list with up to 100 matches.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using BRIRODOR;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace DrameRex
{
    public partial class FrmFatura : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each check below either passes or shows a message and returns, so their order decides
        /// which problem the user sees first. Any exception, including the demo-limit exception
        /// thrown on purpose, ends in the catch block, which logs it and does not save.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                BosSatirKontrol();

                // Editing is refused only when the installment license is on, the form's Tag is
                // anything other than -1 and the installment grid already has rows.
                if (yetki.Lisans.Taksit)
                {
                    if (Convert.ToInt32(this.Tag) != -1)
                    {
                        if (gvTaksitlendirme.RowCount > 0)
                        {
                            new MineTra.FrmTamam("Taksitli Fatura Üzerinde Değişiklik Yapamazsınız !!!").ShowDialog();
                            return;
                        }
                    }
                }
                // The currency unit is required only when currency use is enabled for the company
                // and the document is marked as foreign-currency. An empty unit stops the save
                // with a message box.
                if (_Sirket.Parametreler.DovizKullan)
                {
                    if (txtDovizli.Checked)
                    {
                        if (txtDovizBirim.Text == "")
                        {
                            System.Windows.Forms.MessageBox.Show(Text + " Dovizli Seçeneği Seçilmiş Durumda Döviz Birimi Boş Geçemezsiniz !!!", "UYARI",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                // In DEMO mode the save is blocked once more than 100 non-deleted Fatura rows
                // exist. A count of 100 still passes and 101 throws.
                if (_Sirket.LisansKodu == "DEMO")
                {
                    // Sorgu is shared with other methods, so parameters and command type left from
                    // earlier commands are reset before the count query runs.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = CommandType.Text;
                    Sorgu.CommandText = " Select count(*) Kontrol From Fatura F(NOLOCK) Where F.Silindi = 0 ";
                    using (SqlDataReader s = Sorgu.ExecuteReader())
                    {
                        if (s.Read())
                        {
                            int kontrol = Convert.ToInt32(s["Kontrol"]);
                            if (kontrol > 100)
                                throw new Exception("Demo kullanımı!!, daha fazla işlem yapamazsınız.");
                        }
                    }
                }

                // The installment checks run only when installment rows exist. The down payment
                // must not exceed txtTaksitKalanTutar, and the sum of the grid's Tutar column must
                // equal it exactly.
                if (gvTaksitlendirme.RowCount != 0)
                {
                    if (Convert.ToDecimal(_Pesinat) > Convert.ToDecimal(txtTaksitKalanTutar.Text))
                    {
                        XtraMessageBox.Show("Peşinat tutarı toplam taksit tutarından fazla olamaz.", "Uyarı",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (Convert.ToDecimal(gvTaksitlendirme.Columns["Tutar"].SummaryItem.SummaryValue) != Convert.ToDecimal(txtTaksitKalanTutar.Text))
                    {
                        // kalanTutar is the remaining amount minus the grid sum. For example,
                        // remaining 1000 with a grid sum of 1050 gives -50 and the text "50 TL
                        // eksiklik var.", while a grid sum of 950 gives 50 and the "fazlalık"
                        // text.
                        decimal kalanTutar = Convert.ToDecimal(txtTaksitKalanTutar.Text) - Convert.ToDecimal(gvTaksitlendirme.Columns["Tutar"].SummaryItem.SummaryValue);
                        XtraMessageBox.Show("Taksitlendirmede " + ((kalanTutar < 0) ? Convert.ToString(kalanTutar * -1) + " TL eksiklik var." :
                            Convert.ToString(kalanTutar) + " TL fazlalık var. Lütfen Düzeltin !.."),
                            "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // A blank or whitespace-only contract number is filled from _BelgeNo before
                    // Kaydet runs.
                    if (txtTaksitSozlesmeNo.Text.Trim().Length == 0)
                        txtTaksitSozlesmeNo.Text = _BelgeNo;
                }
                // The electronic-document checks apply to sales invoices when e-invoice or
                // interactive use is enabled and FirmaTuru is not the "not an e-invoice taxpayer"
                // value. They also apply to sales dispatch notes when e-dispatch is enabled.
                // fatIslem is matched by its enum name as a string.
                if ((((_Sirket.Parametreler.EFaturaKullan || _Sirket.Parametreler.InteraktifKullan) && (fatIslem.ToString() == "SatisFaturasi" && FirmaTuru != "E-Fatura Mükelefi Değil")) ||
                    (_Sirket.Parametreler.EIrsaliyeKullan && fatIslem.ToString() == "SatisIrsaliyesi")))
                {
                    // A document already flagged as sent to the GIB portal cannot be changed.
                    if (GibGonderimDurumu)
                    {
                        new MineTra.FrmTamam("Bu Belge Gib Portalına Gönderilmiş.Düzenleme Yapılamaz !!!").ShowDialog();
                        return;
                    }

                    // ilmek stays true only if every check passes. hataDurumu collects one line
                    // per failure so that all problems appear together in a single dialog.
                    bool ilmek = true;
                    string hataDurumu = "";
                    #region Kontroller
                    if (txtGibBelgeTipi.Text == "")
                    {
                        hataDurumu += "\n*Gib Belge Tipini Kontrol Ediniz.";
                        ilmek = false;
                    }
                    if (txtGibBelgeTuru.Text == "")
                    {
                        hataDurumu += "\n*Gib Belge Türünü Kontrol Ediniz.";
                        ilmek = false;
                    }
                    // Only the length is checked, not the digits. Both 10 and 11 characters pass,
                    // and 9 or 12 characters fail.
                    if (txtVergiNumarasi.Text.Length != 11 && txtVergiNumarasi.Text.Length != 10)
                    {
                        hataDurumu += "\n*Vergi Numarasını ve ya Tc Kimlik Numarasını Kontrol Ediniz.";
                        ilmek = false;
                    }
                    if (txtCariIsmi.Text == "")
                    {
                        hataDurumu += "\n*Cari İsmini Kontrol Ediniz.";
                        ilmek = false;
                    }
                    if (txtFaturaTipi.Text == "")
                    {
                        hataDurumu += "\n*Fatura Tipini Kontrol Ediniz.";
                        ilmek = false;
                    }
                    // Country, country code, address, tax office and GIB mailbox are required for
                    // every sales invoice. For a dispatch note they are required only when
                    // EIrsaliyeKullanicisi is set.
                    if ((fatIslem.ToString() == "SatisIrsaliyesi" && EIrsaliyeKullanicisi) || fatIslem.ToString() == "SatisFaturasi")
                    {
                        if (ulke == "")
                        {
                            hataDurumu += "\n*Cari Ulke Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (ulkeKodu == "")
                        {
                            hataDurumu += "\n*Cari Ulke Kod Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtAdres.Text == "")
                        {
                            hataDurumu += "\n*Cari Adres Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtVergiDairesi.Text == "")
                        {
                            hataDurumu += "\n*Vergi Dairesi Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtGibPostaKutusu.Text == "")
                        {
                            hataDurumu += "\n*Gib Posta Kutusunu Kontrol Ediniz.";
                            ilmek = false;
                        }
                    }
                    // The type and kind combination is validated only when both fields are filled,
                    // because an empty field was already reported above. Accepted types are
                    // E-FATURA, E-ARŞİV and TEMELIRSALIYE. E-FATURA accepts five kinds, E-ARŞİV
                    // requires EARSIV, and TEMELIRSALIYE has no kind rule here.
                    if (txtGibBelgeTipi.Text != "" && txtGibBelgeTuru.Text != "")
                    {
                        if (txtGibBelgeTipi.Text != "E-FATURA" && txtGibBelgeTipi.Text != "E-ARŞİV" && txtGibBelgeTipi.Text != "TEMELIRSALIYE")
                        {
                            hataDurumu += "\n*Gib Belge Tipi Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtGibBelgeTipi.Text == "E-FATURA" && (txtGibBelgeTuru.Text != "TEMEL" && txtGibBelgeTuru.Text != "TICARI" &&
                            txtGibBelgeTuru.Text != "IHRACAT" && txtGibBelgeTuru.Text != "KAMU" && txtGibBelgeTuru.Text != "YOLCU BERABER(IHRACAT)"))
                        {
                            hataDurumu += "\n*Gib Belge Türü Bilgisini Kontrol Ediniz.'TEMEL,TICARI' Belge Türü Seçimlerinden Birini Seçmelisiniz.";
                            ilmek = false;
                        }
                        if (txtGibBelgeTipi.Text == "E-ARŞİV" && txtGibBelgeTuru.Text != "EARSIV")
                        {
                            hataDurumu += "\n*Gib Belge Türü Bilgisini Kontrol Ediniz.'EARSIV' Belge Türünü Seçmelisiniz.";
                            ilmek = false;
                        }
                    }

                    // A KAMU document needs a spending-unit tax number. Because of the Trim, a
                    // value made only of spaces counts as empty.
                    if (this.txtGibBelgeTuru.Text == "KAMU" &&  this.txtHarcamaBirimiVergiNo.Text.Trim().Length == 0)
                    {
                        hataDurumu += "\n*Harcama birimi vergi numarasını kontrol ediniz.";
                        ilmek = false;
                    }

                    // Each grid row is checked on its own, so one row can add several messages,
                    // each tagged with its stock code.
                    for (int i = 0; i < gvKalemler.RowCount; i++)
                    {
                        string stokKodu = Convert.ToString(gvKalemler.GetRowCellValue(i, colStokKodu));
                        // A row with KDV rate "0" needs an exemption code. Under the İhraçKayıtlı
                        // invoice type further down, every row needs one regardless of its rate.
                        if (Convert.ToString(gvKalemler.GetRowCellValue(i, colKdv)) == "0" && Convert.ToString(gvKalemler.GetRowCellValue(i, colIstisnaKodu)) == "")
                        {
                            hataDurumu += "\n*Kdv Oranı Sıfır Olan Kalem için İstisna Kodu Giriniz.(Stok Kodu = " + stokKodu + " )";
                            ilmek = false;
                        }

                        // A positive ÖİV or ÖTV amount needs its matching code column (OIVKodu or
                        // OTVKodu) filled.
                        if (Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colOiv)) > 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, "OIVKodu")) == "")
                        {
                            hataDurumu += "\n*ÖİV Kodunu Giriniz. (Stok Kodu = " + stokKodu + " )";
                            ilmek = false;
                        }

                        if (Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colOtv)) > 0 && Convert.ToString(gvKalemler.GetRowCellValue(i, "OTVKodu")) == "")
                        {
                            hataDurumu += "\n*ÖTV Kodunu Giriniz. (Stok Kodu = " + stokKodu + " )";
                            ilmek = false;
                        }
                        if (txtFaturaTipi.Text == "İhraçKayıtlı" && Convert.ToString(gvKalemler.GetRowCellValue(i, colIstisnaKodu)) == "")
                        {
                            hataDurumu += "\n*İstisna Kodunu Giriniz. (Stok Kodu = " + stokKodu + " )";
                            ilmek = false;
                        }

                        // Withholding must agree in both directions. A row with any withholding
                        // code, numerator or denominator requires the invoice type Tevkifat. Under
                        // Tevkifat, every row needs a code, a non-zero numerator and a non-zero
                        // denominator. For example, numerator 5 and denominator 0 under Tevkifat
                        // fails the second check.
                        if ((Convert.ToString(gvKalemler.GetRowCellValue(i, "TevkifatKodu")) != "" || Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTevkifatPay)) > 0 ||
                            Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTevkifatPayda)) > 0) && txtFaturaTipi.Text != "Tevkifat")
                        {
                            hataDurumu += "\n*" + stokKodu + " Kodlu Stokta Tevkifat Kodu Seçilmiş. Fatura Tipini TEVKİFAT Olarak Seçiniz!!!";
                            ilmek = false;
                        }
                        if (txtFaturaTipi.Text == "Tevkifat" && ((Convert.ToString(gvKalemler.GetRowCellValue(i, "TevkifatKodu")) == "" || Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTevkifatPay)) == 0) ||
                            Convert.ToDecimal(gvKalemler.GetRowCellValue(i, colTevkifatPayda)) == 0))
                        {
                            hataDurumu += "\n*Tevkifat Kodunu Giriniz. (Stok Kodu = " + stokKodu + " )";
                            ilmek = false;
                        }
                        // For the IHRACAT kind, each row also needs a delivery term, a GTIP
                        // number, a transport mode and a non-zero box count.
                        if (txtGibBelgeTuru.Text == "IHRACAT")
                        {
                            if (Convert.ToString(gvKalemler.GetRowCellValue(i, "TeslimSarti")) == "")
                            {
                                hataDurumu += "\n*Teslim Şartı Giriniz. (Stok Kodu = " + stokKodu + " )";
                                ilmek = false;
                            }
                            if (Convert.ToString(gvKalemler.GetRowCellValue(i, "GtipNo")) == "")
                            {
                                hataDurumu += "\n*GTİP No Giriniz. (Stok Kodu = " + stokKodu + " )";
                                ilmek = false;
                            }
                            if (Convert.ToString(gvKalemler.GetRowCellValue(i, "TasimaSekli")) == "")
                            {
                                hataDurumu += "\n*Taşıma Şekli Giriniz. (Stok Kodu = " + stokKodu + " )";
                                ilmek = false;
                            }
                            if (Convert.ToInt32(gvKalemler.GetRowCellValue(i, "KoliAdeti")) == 0)
                            {
                                hataDurumu += "\n*Koli Adeti Giriniz. (Stok Kodu = " + stokKodu + " )";
                                ilmek = false;
                            }
                        }
                    }

                    // E-dispatch sales notes additionally require every delivery address field,
                    // the shipping date and time, and the carrier's tax number.
                    if (_Sirket.Parametreler.EIrsaliyeKullan && fatIslem.ToString() == "SatisIrsaliyesi")
                    {
                        if (txtTeslimIl.Text == "")
                        {
                            hataDurumu += "\n*Teslimat İl Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtTeslimIlce.Text == "")
                        {
                            hataDurumu += "\n*Teslimat İçe Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtTeslimAdres.Text == "")
                        {
                            hataDurumu += "\n*Teslimat Adres Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtTeslimPostaKodu.Text == "")
                        {
                            hataDurumu += "\n*Teslimat Posta Kodu Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtSevkTarihi.Text == "")
                        {
                            hataDurumu += "\n*Sevk Tarih Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtSevkSaati.Text == "")
                        {
                            hataDurumu += "\n*Sevk Saat Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                        if (txtTasiyiciVergiNo.Text == "")
                        {
                            hataDurumu += "\n*Taşıyıcı VKN/TCKN Bilgisini Kontrol Ediniz.";
                            ilmek = false;
                        }
                    }
                    #endregion

                    // The collected messages are shown together in a modal
                    // FrmEFaturaKontrolDurumu, and the save stops.
                    if (!ilmek)
                    {
                        var kd = new FrmEFaturaKontrolDurumu();
                        kd.HataDurumu = hataDurumu;
                        kd.ShowDialog();
                        return;
                    }
                }

                // Runs the closed-invoice grid's row-count handler directly with null arguments,
                // immediately before txtOdenenTutar is read.
                gvKapaliFatura_RowCountChanged(null, null);
                // Overpayment is only a warning. Answering Yes continues the save.
                if (Convert.ToDecimal(txtOdenenTutar.Text) > Convert.ToDecimal(txtFaturaToplami.Text))
                {
                    DialogResult odemeSonucu = XtraMessageBox.Show("Ödeme tutarı fatura tutarından daha fazla." + Environment.NewLine + "Devam etmek istiyor musunuz?",
                        "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (odemeSonucu == DialogResult.No)
                        return;
                }
                // kayitIslemi works as a latch. It is cleared before the cancellation prompt and
                // Kaydet, so further clicks skip saving while it is false. This method sets it
                // back to true only when the user declines cancellation.
                if (kayitIslemi)
                {
                    kayitIslemi = false;

                    // Confirmation is asked only when the document has linked records. The prompt
                    // lists each link's number and its date in yyyy/MM/dd format. With no links,
                    // dglresult stays null and the save goes ahead without a prompt.
                    if (txtFaturasiIptal.Checked)
                    {
                        DialogResult? dglresult = null;
                        if (gvBaglantilar.RowCount != 0)
                        {
                            string bagIrsalye = "Bağlantılı Olduğu Bilgiler";
                            for (int i = 0; i < gvBaglantilar.RowCount; i++)
                            {
                                bagIrsalye += Environment.NewLine + "Bağlantı NO: " + gvBaglantilar.GetRowCellValue(i, "BaglantiNo").ToString() +
                                "   Bağlantı Tarihi:" + Convert.ToDateTime(gvBaglantilar.GetRowCellValue(i, "BaglantiTarihi")).ToString("yyyy/MM/dd");
                            }

                            dglresult = XtraMessageBox.Show("Faturayı iptal etmek istediğinizden emin misiniz?\n" + Environment.NewLine +
                                bagIrsalye + "\n\nBaglantıları olan irsaliyelerin durumları BEKLEMEDE olarak değişecektir...", "Seçim",
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        }
                        // Only an explicit No stops the save. A null result, meaning no prompt was
                        // shown, carries on to Kaydet.
                        if (dglresult == System.Windows.Forms.DialogResult.No)
                        {
                            kayitIslemi = true;
                            return;
                        }
                    }

                    Kaydet(btnSave, MineTra.Fatura.KayitIslemi.Kaydet);
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Starts a new record through Kaydet in YeniKayit mode. None of the validations in
        /// BtnSave_Click run here.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            Kaydet(btnSave, MineTra.Fatura.KayitIslemi.YeniKayit);
        }

        #region faturalar.cs

        /// <summary>
        /// Maps the current fatIslem to a dialog title and a Sayaclar TIP key, reads that key's
        /// current BELGENO, and opens FrmFaturaSayac with the shared Sorgu so the user can edit the
        /// counter. For a fatIslem not listed, title and tip stay empty strings.
        /// </summary>
        private void BtnBelgeSayaciniGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                string belgeNo = "";
                string tip = "";
                string title = "";
                switch (fatIslem)
                {
                    case MineTra.Fatura.FatIslem.SatisFaturasi:
                        title = "Satış Faturası";
                        tip = "FATURANO_SF";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_SF'";
                        break;
                    case MineTra.Fatura.FatIslem.AlisFaturasi:
                        title = "Alış Faturası";
                        tip = "FATURANO_AF";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_AF'";
                        break;
                    case MineTra.Fatura.FatIslem.SatisIrsaliyesi:
                        title = "Satış İrsaliyesi";
                        tip = "FATURANO_SI";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_SI'";
                        break;
                    case MineTra.Fatura.FatIslem.AlisIrsaliyesi:
                        title = "Alış İrsaliyesi";
                        tip = "FATURANO_AI";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_AI'";
                        break;
                    case MineTra.Fatura.FatIslem.AlinanSiparis:
                        title = "Alınan Sipariş";
                        tip = "FATURANO_MO";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_MO'";
                        break;
                    case MineTra.Fatura.FatIslem.VerilenSiparis:
                        title = "Verilen Sipariş";
                        tip = "FATURANO_SO";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_SO'";
                        break;
                    case MineTra.Fatura.FatIslem.Talep:
                        title = "Talep";
                        tip = "FATURANO_TL";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_TL'";
                        break;
                    case MineTra.Fatura.FatIslem.Teklif:
                        title = "Teklif";
                        tip = "FATURANO_TK";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_TK'";
                        break;
                    case MineTra.Fatura.FatIslem.AmbarGiris:
                        title = "Ambar Giriş";
                        tip = "FATURANO_AG";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_AG'";
                        break;
                    case MineTra.Fatura.FatIslem.AmbarCikis:
                        title = "Ambar Çıkış";
                        tip = "FATURANO_AC";
                        Sorgu.CommandText = "select BELGENO from Sayaclar (NOLOCK) Where TIP = 'FATURANO_AC'";
                        break;
                    default:
                        break;
                }

                // ExecuteScalar returns null when no Sayaclar row matches, and Convert.ToString
                // turns null or DBNull into an empty string. In that case the dialog opens with an
                // empty counter.
                belgeNo = Convert.ToString(Sorgu.ExecuteScalar());

                // Title, current number and TIP key are written straight into the dialog's members
                // before it is shown modally.
                DrameRex.FrmFaturaSayac frmFaturaSayac = new FrmFaturaSayac(Sorgu);
                frmFaturaSayac.lbBaslik.Text = title;
                frmFaturaSayac.txtSayac.Text = belgeNo;
                frmFaturaSayac.tip = tip;
                frmFaturaSayac.ShowDialog();
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }
        /// <summary>
        /// Importing requires a selected customer. Its id is read from txtCariKodu.Tag as an int
        /// and passed to the import form together with the shared connection, command and
        /// parameters.
        /// </summary>
        private void BtnExcelRowImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (txtCariKodu.Tag == null || txtCariKodu.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Cari seçmeden kayıt işlemi yapamazsınız.", "Uyarı",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DrameRex.Fatura.FrmExceldenBilgiAktar frmExceldenBilgiAktar = new Fatura.FrmExceldenBilgiAktar(Sorgu, Baglanti, _Sirket, yetki, fatIslem, faturaParametre, Convert.ToInt32(txtCariKodu.Tag));
            frmExceldenBilgiAktar.Owner = this;
            // The import dialog is modal, so kalemkayitlar is read only after the user closes it.
            frmExceldenBilgiAktar.ShowDialog();
            try
            {
                // The wait form is closed in the finally block, so it disappears even when the
                // merge throws.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", "Bilgiler aktarılıyor.");
                if (frmExceldenBilgiAktar.kalemkayitlar.Rows.Count > 0)
                {
                    // Blank placeholder rows are removed first so that imported rows do not sit
                    // after empty lines.
                    RemoveBosSatir(this);

                    // DataTable.Merge updates rows whose primary key matches and appends the rest.
                    // The second merge brings in line details computed by
                    // SelveNia.FaturaKalemDetayHesapla over the whole table, not just the imported
                    // rows.
                    dtKalemler.Tables[0].Merge(frmExceldenBilgiAktar.kalemkayitlar);
                    dtKalemler.Tables[0].Merge(SelveNia.FaturaKalemDetayHesapla(dtKalemler.Tables[0], stokParametre, Sorgu));
                    grKalemler.DataSource = dtKalemler.Tables[0];

                    // Every grid row, including rows that existed before the import, gets ID -1
                    // and the KDV status from faturaParametre.Kdv. Focus moves to each row in turn
                    // and then to the last row.
                    for (int i = 0; i < gvKalemler.RowCount; i++)
                    {
                        gvKalemler.FocusedRowHandle = i;
                        gvKalemler.SetRowCellValue(i, colID, -1);
                        gvKalemler.SetRowCellValue(i, colKdvDurumu, faturaParametre.Kdv);
                        gvKalemler.FocusedRowHandle = gvKalemler.RowCount - 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }



        #endregion
        #region kalemler.cs

        /// <summary>
        /// Deletes rows whose StokKod and StokIsim are both empty; DBNull converts to an empty
        /// string. The i-- is needed because removal shifts the next row into index i. For example,
        /// [A, blank, blank, B] becomes [A, blank, B] at i=1, and the decrement lets index 1 be
        /// checked again, which removes the second blank.
        /// </summary>
        private static void RemoveBosSatir(FrmFatura frm)
        {
            for (int i = 0; i < frm.dtKalemler.Tables[0].Rows.Count; i++)
            {
                if (Convert.ToString(frm.dtKalemler.Tables[0].Rows[i]["StokKod"]) == "" && Convert.ToString(frm.dtKalemler.Tables[0].Rows[i]["StokIsim"]) == "")
                {
                    frm.dtKalemler.Tables[0].Rows.Remove(frm.dtKalemler.Tables[0].Rows[i]);
                    i--;
                }
            }
            // Refreshes the grid so it shows the removed rows immediately.
            frm.gvKalemler.RefreshData();
        }
        /// <summary>
        /// Reaches the popup's search box through fixed child indices, Controls[2], then
        /// Controls[0], then Controls[7], and attaches Editor_TextChanged to it. This relies on the
        /// exact control layout of the DevExpress popup window.
        /// </summary>
        private void RpsStokSecim_Popup(object sender, EventArgs e)
        {
            var be = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow.Controls[2].Controls[0].Controls[7];
            TextEdit te = be as TextEdit;
            te.TextChanged += new System.EventHandler(Editor_TextChanged);
        }

        /// <summary>
        /// A search starts only after more than two trimmed characters: "ab" does nothing and "abc"
        /// searches. BeginInvoke queues StokYukle on the UI thread, so it runs after the current
        /// TextChanged handler returns.
        /// </summary>
        void Editor_TextChanged(object sender, EventArgs e)
        {
            TextEdit editor = sender as TextEdit;
            if (editor.Text.Trim().Length > 2)
            {

                this.BeginInvoke(new StokYukleDelegate(StokYukle), editor.Text);
            }
        }
        /// <summary>
        /// Each call opens a new GalbelixModel. It matches the search text against stock name, code
        /// or barcode in vw_StokRehberFiyatli and projects at most 100 results into StokSec
        /// objects.
        /// </summary>
        void StokYukle(string deger)
        {

            var db = new GalbelixModel(GalbelixModel.ConnectionString);
            {
                string guid = Guid.NewGuid().ToString();
                var stok = db.vw_StokRehberFiyatli.Where(i => i.StokIsim.Contains(deger) || i.StokKod.Contains(deger) || i.Barkod.Contains(deger)).Select(i => new StokSec
                {
                    StokID = i.StokID,
                    StokKod = i.StokKod,
                    StokIsim = i.StokIsim,
                    Barkod = i.Barkod,
                    Bakiye = i.Bakiye

                }).Where(x => !x.StokIsim.Contains(guid)).Take(100).ToList();
                // stoklar is cleared before refilling, so it holds only the latest search's
                // results, copied field by field into new StokSec instances.
                stoklar.Clear();
                foreach (var item in stok)
                {
                    StokSec s = new StokSec();
                    s.StokID = item.StokID;
                    s.StokKod = item.StokKod;
                    s.StokIsim = item.StokIsim;
                    s.Barkod = item.Barkod;
                    s.Bakiye = item.Bakiye;
                    stoklar.Add(s);
                }
            }
        }
        #endregion
        #region genel.cs

        /// <summary>
        /// Exports the line-item grid to an xlsx file only when the save dialog returns OK. Write
        /// errors are logged through YKHata.Kaydet.
        /// </summary>
        private void BtnExcelExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult r = saveFileDialog1.ShowDialog();
            if (r == DialogResult.OK)
            {
                try
                {
                    saveFileDialog1.DefaultExt = "Liste";
                    grKalemler.ExportToXlsx(saveFileDialog1.FileName);

                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(this.Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }
        #endregion
    }
}
