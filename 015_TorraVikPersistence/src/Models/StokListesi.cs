/*
 * Line row shape returned by TaslakListesiService.StokListesi from
 * p_EFatura_BeklemedeOlanFaturaKalemGetir, mapped column to property by name, so a renamed column
 * silently leaves its property at the default.
 */
namespace TorraVik.Persistence.Models
{
    public class StokListesi
    {
        //Global
        public string Sira { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal Miktar { get; set; }
        public string BirimKodu { get; set; }
        public string Barkod { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Tutar { get; set; }
        public decimal Kdv { get; set; }
        public string KdvDahil { get; set; }
        public decimal KdvTutari { get; set; }
        public decimal KdvliTutar { get; set; }
        public decimal KdvliIndirimliTutar { get; set; }
        public decimal KdvsizBirimFiyat { get; set; }
        public decimal KdvsizTutar{ get; set; }
        public string ParaBirimi { get; set; }
        public decimal Kur { get; set; }
        public string IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
        /// <summary>
        /// Unlike in _StokBilgileri, OTV and OIV are single decimals here, and their codes are
        /// separate strings.
        /// </summary>
        public decimal OTV { get; set; }
        public decimal OIV { get; set; }
        public string OTVKodu { get; set; }
        public string OIVKodu { get; set; }
        public string TevkifatKodu { get; set; }
        public string TevkifatAciklama { get; set; }
        public string IslemTarihi { get; set; }

        /// <summary>
        /// These members mirror the same-named ones in _StokBilgileri and are all strings,
        /// KoliAdeti included.
        /// </summary>
        public string GtipNo { get; set; }
        public string TeslimAdres { get; set; }
        public string TeslimUlke { get; set; }
        public string TeslimIl { get; set; }
        public string TeslimSarti { get; set; }
        public string TasimaSekli { get; set; }
        public string KapCinsi { get; set; }
        public string KoliAdeti { get; set; }
        public string StokSerisi { get; set; }
        public string BelgeNo { get; set; }
        public string Aciklama1 { get; set; }
        /// <summary>
        /// Six fixed slots, where _StokBilgileri uses lists of any length; a value of 0 cannot be
        /// told apart from a slot that was never set.
        /// </summary>
        public decimal Iskonto1 { get; set; }
        public decimal Iskonto2 { get; set; }
        public decimal Iskonto3 { get; set; }
        public decimal Iskonto4 { get; set; }
        public decimal Iskonto5 { get; set; }
        public decimal Iskonto6 { get; set; }
        public string Birim { get; set; }
        /// <summary>
        /// Pay and payda are kept as two separate strings, not a ratio; any ratio built from them
        /// needs parsing and a non-zero TevkifatPayda.
        /// </summary>
        public string TevkifatPay { get; set; }
        public string TevkifatPayda { get; set; }
    }
}
