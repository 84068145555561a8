/*
 * Plain settings holder with no logic: boolean switches, colour strings, a second database name,
 * and e-invoice login, environment and default series values, all as auto-properties that callers
 * fill and read directly.
 */
namespace MineTra
{
    /// <summary>
    /// There is no constructor, so every bool starts false and every string starts null until a
    /// caller sets it.
    /// </summary>
    public class IDGenelParametreler
    {
        public bool StokRehberdeFiyatGoster { get; set; }

        public bool PlasiyerUygulamasi { get; set; }

        public bool Yenilikler { get; set; }

        public bool HizliSatisKilitEkraniKullan { get; set; }

        public bool DovizHareketineIsle { get; set; }

        public bool DovizKullan { get; set; }

        public bool DepoKullan { get; set; }

        public bool AnlikAramaCari { get; set; }

        public bool AnlikAramaStok { get; set; }

        /// <summary>
        /// The Renk values are kept as raw strings; nothing here checks or converts their format.
        /// </summary>
        public string RenkSiparis { get; set; }

        public string RenkTalep { get; set; }

        public string RenkIrsaliye { get; set; }

        public string RenkFatura { get; set; }

        public string RenkIade { get; set; }

        public string RenkKonsinye { get; set; }

        public string RenkProforma { get; set; }

        public string RenkHizliSatis { get; set; }

        public string RenkRestaurant { get; set; }

        public bool GeciciBelgeKaydi { get; set; }

        public string IkinciVeritabani { get; set; }

        public bool CepRaporlamaKullan { get; set; }

        /// <summary>
        /// The e-invoice login values are held as plain strings with no encoding or checks in this
        /// class.
        /// </summary>
        public string EFaturaKullaniciAdi { get; set; }

        public string EFaturaKullaniciSifre { get; set; }

        public string EFaturaOrtam { get; set; }

        public string EIrsaliyeOrtam { get; set; }

        public bool EFaturaKullan { get; set; }

        public bool InteraktifKullan { get; set; }

        public bool EIrsaliyeKullan { get; set; }

        public bool EFaturaOtomatikGirisYap { get; set; }

        public string VarsayilanEFaturaSeri { get; set; }

        public string VarsayilanEArsivSeri { get; set; }

        public string VarsayilanEIrsaliyeSeri { get; set; }

        public bool EFaturaNotKisminaCariBakiyeEkle { get; set; }
    }
}
