/*
 * One line row as returned by p_EFatura_StokBilgisiGetir_FaturaID through
 * TaslakListesiService.StokBilgisiID, with pricing, code and Teslim members. Columns map to
 * properties by name, and properties with no matching column keep their defaults.
 */
using System.Collections.Generic;

namespace TorraVik.Persistence.Entities
{
    public class _StokBilgileri
    {
        public int StokHareketleriID { get; set; }
        public string Sira { get; set; }
        public string StokKod { get; set; }
        public string StokIsim { get; set; }
        public decimal Miktar { get; set; }
        public string BirimKodu { get; set; }
        public string Barkod { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Tutar { get; set; }
        public decimal Kdv { get; set; }
        /// <summary>
        /// Kept as a string, not a bool, so callers compare against the exact text they expect.
        /// </summary>
        public string KdvDahil { get; set; }
        public decimal KdvTutari { get; set; }
        public decimal KdvliTutar { get; set; }
        public decimal KdvliIndirimliTutar { get; set; }
        public decimal KdvsizBirimFiyat { get; set; }
        public decimal KdvsizTutar { get; set; }
        public string ParaBirimi { get; set; }//CURRENCY
        public decimal Kur { get; set; }//RATE
        public string IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
        public string IslemTarihi { get; set; }
        public string StokSerisi { get; set; }
        public string Aciklama { get; set; }

        //Ytük Özet Sisteme aktarım bilgileri
        public string GtipNo { get; set; }
        public string TeslimAdres { get; set; }
        public string TeslimUlke { get; set; }
        public string TeslimIl { get; set; }
        public string TeslimSarti { get; set; }
        public string TasimaSekli { get; set; }
        public string KapCinsi { get; set; }
        public string KoliAdeti { get; set; }
        public string TevkifatKodu { get; set; }
        public string TevkifatAciklama { get; set; }
        public decimal TevkifatsizKdvTutari { get; set; }
        public decimal TevkifatOrani { get; set; }
        public decimal TevkifatTutari { get; set; }
        public string OtvKodu { get; set; }
        public string OtvAciklama { get; set; }
        /// <summary>
        /// The Otv and Oiv rates and amounts are strings here, while StokListesi holds OTV and OIV
        /// as decimals, so moving values between the two needs parsing.
        /// </summary>
        public string OtvOrani { get; set; }
        public string OtvTutari { get; set; }
        public string OtvUygulananTutar { get; set; }
        public string OivKodu { get; set; }
        public string OivAciklama { get; set; }
        public string OivOrani { get; set; }
        public string OivTutari { get; set; }
        public string OivUygulananTutar { get; set; }
        /// <summary>
        /// The three Iskonto lists have the same type as the result of StokIskontoBilgileriID and
        /// stay null until assigned; unlike the six fixed Iskonto slots of StokListesi, they can
        /// hold any count.
        /// </summary>
        public List<decimal> StokIskontoUygulananTutar { get; set; }
        public List<decimal> IskontoOran { get; set; }
        public List<decimal> IskontoTutari { get; set; }
    }
}
