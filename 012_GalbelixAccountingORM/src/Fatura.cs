/*
 * Models an invoice whose header fields are plain properties, while every money total is
 * recomputed from the FaturaStokHareketleri line list each time it is read. Each total getter
 * calls a private Hesapla method that sums one field across the lines. The composite totals chain
 * through other getters: AraToplam and GenelToplam read Toplam and ToplamIskonto, and
 * ToplamIskonto in turn reads SatirIskontosu. FaturaTuru decides whether the KdvTutari sum lands
 * in HesaplananKdv or OdenecekKdv, and the two flag getters throw unless it holds one of six known
 * codes. A null line list makes every total zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbelixAccountingORM
{
    public class Fatura
    {
        /// <summary>
        /// A new instance reads FaturaID as -1 rather than the int default of 0, so code that
        /// checks for an unassigned id must compare against -1.
        /// </summary>
        public int FaturaID { get; set; } = -1;
        public string CariKodu { get; set; }
        public int SubeID { get; set; }
        public string FaturaTuru { get; set; }
        public string FaturaTipi { get; set; }
        public string FaturaNo { get; set; }
        public DateTime FaturaTarihi { get; set; }
        public DateTime FaturaSaati { get; set; }
        public int VadeGunu { get; set; }
        public DateTime VadeTarihi { get; set; }
        public string AK { get; set; }
        public int? GrupKodu1ID { get; set; }
        public bool Muhasebelestirilmis { get; set; }
        public bool FaturasiKesilmis { get; set; }
        public bool FaturasiIptal { get; set; }
        private bool cariHareketineIslensin;
        /// <summary>
        /// The getter evaluates CariHareketineIsleGetir on every read, so the result follows the
        /// current FaturaTuru, and any read throws while FaturaTuru is unrecognised.
        /// </summary>
        public bool CariHareketineIslensin
        {
            get
            {
                return CariHareketineIsleGetir();
            }
            set
            {
                cariHareketineIslensin = value;
            }
        }
        /// <summary>
        /// Returns true only for AF and SF, while MO, SO, AI and SI give false. Any other value,
        /// including null or empty, reaches the default case and throws ArgumentNullException, so
        /// FaturaTuru must hold one of these six codes before the property is read.
        /// </summary>
        private bool CariHareketineIsleGetir()
        {
            switch (FaturaTuru)
            {
                case "MO":
                case "SO":
                    return false;
                case "AI":
                case "SI":
                    return false;
                case "AF":
                case "SF":
                    return true;
                default: throw new ArgumentNullException("Fatura Turu ile İlgili Hata Bulundu");
            }
        }
        public bool stokHareketineIslensin;
        /// <summary>
        /// Like CariHareketineIslensin, this getter recomputes its value from FaturaTuru on every
        /// read.
        /// </summary>
        public bool StokHareketineIslensin
        {
            get
            {
                return StokHareketineIslensinGetir();
            }
            set
            {
                stokHareketineIslensin = value;
            }
        }
        /// <summary>
        /// Differs from CariHareketineIsleGetir only for AI and SI, which give true here. MO and SO
        /// give false, AI, SI, AF and SF give true, and any other value throws
        /// ArgumentNullException.
        /// </summary>
        private bool StokHareketineIslensinGetir()
        {
            switch (FaturaTuru)
            {
                case "MO":
                case "SO":
                    return false;
                case "AI":
                case "SI":
                    return true;
                case "AF":
                case "SF":
                    return true;
                default: throw new ArgumentNullException("Fatura Turu ile İlgili Hata Bulundu");
            }
        }
        public decimal? IskontoTutari { get; set; }
        public decimal? IskontoOrani { get; set; }
        public bool Dovizli { get; set; }
        public int DovizVarsayilanID { get; set; }
        public decimal DovizVarsayilanKur { get; set; }
        public int PlasiyerID { get; set; }
        public int CariID { get; set; }
        public string CariIsim { get; set; }
        public string CariAdres { get; set; }
        public string CariVergiDairesi { get; set; }
        public string CariVergiNumarasi { get; set; }
        public string CariTelefon { get; set; }
        public string CariCepTelefonu { get; set; }
        public string CariIlce { get; set; }
        public string CariIl { get; set; }
        public string CariUlke { get; set; }
        public string TeslimCariID { get; set; }
        public string TeslimCariIsim { get; set; }
        public string TeslimCariAdres { get; set; }
        public string TeslimCariIlce { get; set; }
        public string TeslimCariIl { get; set; }
        public string TeslimCariUlke { get; set; }
        public string TeslimCariTelefon { get; set; }
        public string TeslimCariCepTelefonu { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public DateTime SilinenTarih { get; set; }
        public string SilenKullanici { get; set; }
        public bool GelenIrsaliye { get; set; }
        public bool Gecici { get; set; }
        public string GeciciID { get; set; }
        public string dtKalemler { get; set; }
        public string dtFaturaKapali { get; set; }
        public bool CariDovizHareketineIsle { get; set; }
        public int? GrupKodu2ID { get; set; }
        public string BaglantiBelgeNo { get; set; }
        public decimal EkKesintiler { get; set; }
        public decimal Yuvarlama { get; set; }
        public decimal? G_BirimFiyat { get; set; }
        public string G_FiyatAktar { get; set; }
        public string G_FiyatOran { get; set; }
        public bool G_FiyatOranArttir { get; set; }
        public decimal? G_IskontoOrani1 { get; set; }
        public decimal? G_IskontoOrani2 { get; set; }
        public decimal? G_IskontoOrani3 { get; set; }
        public decimal? G_IskontoOrani4 { get; set; }
        public decimal? G_IskontoOrani5 { get; set; }
        public decimal? G_IskontoOrani6 { get; set; }
        public decimal? G_IskontoTutari1 { get; set; }
        public decimal? G_IskontoTutari2 { get; set; }
        public decimal? G_IskontoTutari3 { get; set; }
        public decimal? G_IskontoTutari4 { get; set; }
        public decimal? G_IskontoTutari5 { get; set; }
        public decimal? G_IskontoTutari6 { get; set; }
        public decimal? G_OzelIskonto { get; set; }
        public decimal? G_OzelIskontoTutar { get; set; }
        public bool SiparisDurumu { get; set; }
        public string ETTN { get; set; }
        public string GibBelgeTipi { get; set; }
        public string GibBelgeTuru { get; set; }
        public string GibBelgeNo { get; set; }
        public string GibPostaKutusu { get; set; }
        public string GibGonderimTipi { get; set; }
        public string GibBelge { get; set; }
        public string UlkeKod { get; set; }
        public bool GibGonderimDurumu { get; set; }
        public bool GibFaturaDurumu { get; set; }
        public int IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
        public bool GibRedDurumu { get; set; }
        public decimal AltIskonto { get; set; }
        private decimal otvTutari;
        /// <summary>
        /// Sums each line's OtvTutari on every read. An empty list sums to zero, giving the same
        /// result as a null list.
        /// </summary>
        public decimal OtvTutari
        {
            get
            {
                return OtvTutariHesapla();
            }
            set
            {
                otvTutari = value;
            }
        }
        private decimal OtvTutariHesapla()
        {
            if (FaturaStokHareketleri != null)
                return FaturaStokHareketleri.Sum(i => i.OtvTutari);
            else
                return decimal.Zero;
        }
        private decimal toplam;
        /// <summary>
        /// Sums each line's ToplamS. AraToplam and GenelToplam both start from this value, so
        /// changing what ToplamS holds shifts every derived total.
        /// </summary>
        public decimal Toplam
        {
            get
            {
                return FaturaToplamiHesapla();
            }
            set
            {
                toplam = value;
            }
        }
        /// <summary>
        /// This is public, unlike the other Hesapla methods, so callers can get the same sum that
        /// Toplam returns without going through the property.
        /// </summary>
        public decimal FaturaToplamiHesapla()
        {
            if (FaturaStokHareketleri != null)
                return FaturaStokHareketleri.Sum(i => i.ToplamS);
            else
                return decimal.Zero;
        }
        private decimal araToplam;
        public decimal AraToplam
        {
            get
            {
                return FaturaAraToplamHesapla();
            }
            set
            {
                araToplam = value;
            }
        }
        /// <summary>
        /// Returns Toplam minus ToplamIskonto; for example, 150 in line totals minus 15 in
        /// discounts gives 135. When the list is null, both inner getters already return zero.
        /// </summary>
        private decimal FaturaAraToplamHesapla()
        {
            if (FaturaStokHareketleri != null)
                return Toplam - ToplamIskonto;
            else
                return decimal.Zero;
        }
        private decimal satirIskontosu;
        public decimal SatirIskontosu
        {
            get
            {
                return SatirIskontosuHesapla();
            }
            set
            {
                satirIskontosu = value;
            }
        }
        /// <summary>
        /// Sums each line's IndirimTutari. This is the per-line part of ToplamIskonto, to which
        /// AltIskonto is then added.
        /// </summary>
        private decimal SatirIskontosuHesapla()
        {
            if (FaturaStokHareketleri != null)
                return FaturaStokHareketleri.Sum(i => i.IndirimTutari);
            else
                return decimal.Zero;
        }
        private decimal hesaplananKdv;
        public decimal HesaplananKdv
        {
            get
            {
                return HesaplananKdvHesapla();
            }
            set
            {
                hesaplananKdv = value;
            }
        }
        /// <summary>
        /// Sums each line's KdvTutari only when FaturaTuru is SF, SI or SO, while
        /// OdenecekKdvHesapla sums the same field only for AF, AI and MO. For any of those six
        /// codes the sum therefore lands in exactly one of the two properties, and the other reads
        /// zero. Any other code gives zero for both, and unlike the two flag getters it does not
        /// throw.
        /// </summary>
        private decimal HesaplananKdvHesapla()
        {
            if (FaturaStokHareketleri != null && (FaturaTuru == "SF" || FaturaTuru == "SI" || FaturaTuru == "SO"))
            {
                return FaturaStokHareketleri.Sum(i => i.KdvTutari);
            }
            else
            {
                return decimal.Zero;
            }
        }
        private decimal tevkifatTutari;
        public decimal TevkifatTutari
        {
            get
            {
                return TevkifatTutariHesapla();
            }
            set
            {
                tevkifatTutari = value;
            }
        }
        /// <summary>
        /// Sums each line's TevkifatTutari, which GenelToplam subtracts from the two KDV amounts.
        /// </summary>
        private decimal TevkifatTutariHesapla()
        {
            if (FaturaStokHareketleri != null)
                return FaturaStokHareketleri.Sum(i => i.TevkifatTutari);
            else
                return decimal.Zero;
        }
        private decimal toplamIskonto;
        public decimal ToplamIskonto
        {
            get
            {
                return ToplamIskontoHesapla();
            }
            set
            {
                toplamIskonto = value;
            }
        }
        /// <summary>
        /// Adds the invoice-level AltIskonto to the summed line discounts; for example, AltIskonto
        /// 5 plus SatirIskontosu 10 gives 15. When the list is null the result is zero, so
        /// AltIskonto is ignored for an invoice without lines.
        /// </summary>
        private decimal ToplamIskontoHesapla()
        {
            if (FaturaStokHareketleri != null)
                return AltIskonto + SatirIskontosu;
            else
                return decimal.Zero;
        }
        private decimal odenecekKdv;
        public decimal OdenecekKdv
        {
            get
            {
                return OdenecekKdvHesapla();
            }
            set
            {
                odenecekKdv = value;
            }
        }
        /// <summary>
        /// Counterpart of HesaplananKdvHesapla for AF, AI and MO; that method explains how the two
        /// split the KdvTutari sum.
        /// </summary>
        private decimal OdenecekKdvHesapla()
        {
            if (FaturaStokHareketleri != null && (FaturaTuru == "AF" || FaturaTuru == "AI" || FaturaTuru == "MO"))
            {
                return FaturaStokHareketleri.Sum(i => i.KdvTutari);
            }
            else
            {
                return decimal.Zero;
            }
        }
        private decimal oivTutari;
        public decimal OivTutari
        {
            get
            {
                return OivTutariHesapla();
            }
            set
            {
                oivTutari = value;
            }
        }
        /// <summary>
        /// Sums each line's OivTutari, which GenelToplam adds on top of the discounted total and
        /// the KDV amounts.
        /// </summary>
        private decimal OivTutariHesapla()
        {
            if (FaturaStokHareketleri != null)
                return FaturaStokHareketleri.Sum(i => i.OivTutari);
            else
                return decimal.Zero;
        }
        private decimal genelToplam;
        public decimal GenelToplam
        {
            get
            {
                return GenelToplamHesapla();
            }
            set
            {
                genelToplam = value;
            }
        }
        /// <summary>
        /// Adds together the discounted total, the two KDV properties less TevkifatTutari,
        /// OtvTutari and OivTutari. Example for an SF invoice with line ToplamS values of 100 and
        /// 50, IndirimTutari 10, AltIskonto 5, KdvTutari 27, TevkifatTutari 5 and zero Otv and Oiv:
        /// 150 - 15 = 135, then 27 + 0 - 5 = 22, for a total of 157. Each getter it reads walks the
        /// list again, so a single read enumerates the list several times.
        /// </summary>
        private decimal GenelToplamHesapla()
        {
            if (FaturaStokHareketleri != null)
                return (Toplam - ToplamIskonto) + ((HesaplananKdv + OdenecekKdv) - TevkifatTutari) + OtvTutari + OivTutari;
            else
                return decimal.Zero;
        }
        /// <summary>
        /// This list feeds every computed total above, and the totals read it afresh on each
        /// access. Adding, removing or editing lines changes the totals immediately, and leaving
        /// the list null makes them all zero.
        /// </summary>
        public List<StokHareketleri> FaturaStokHareketleri { get; set; }
        public List<FaturaKapali> FaturaKapali { get; set; }
    }
}
