/*
 * Splits a total into equal whole-number installments, puts the leftover on either the first or
 * the last one, and dates them one day interval or one month apart. HesapIslemi computes the
 * per-installment amount and stores the leftover in the shared static _taksitKusurati.
 * TaksitHesapla reads that value afterwards, so the two must run in that order within one call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace BRIRODOR.Taksit
{
    public static class Taksit
    {
        public static List<GridTaksitYukle> TaksitHesapla(MineTra.Genel.SirketBilgileri Sirket, double TaksitSayisi, double toplamtutar, DateTime baslamatarihi, bool kusurat, char TaksitTuru, int _TaksitGunAraligi)
        {
            double taksitsayisi = TaksitSayisi;
            // Example: a total of 1000 over 3 installments gives 333 each with a leftover of 1, so
            // one row carries 334.
            double pTaksitTutari = HesapIslemi(taksitsayisi, toplamtutar);
            List<GridTaksitYukle> taksitTutarlari = new List<GridTaksitYukle>();
            int i = 0;
            var TaksitSayisi1 = TaksitSayisi;
            DateTime taksitTarih = baslamatarihi;
            // With kusurat, the leftover goes on the first row, dated on the start date itself,
            // giving 334, 333 and 333 labelled 1/3, 2/3 and 3/3.
            if (kusurat)
            {
                taksitTutarlari.Add(new GridTaksitYukle() { Id = -1, Tutar = pTaksitTutari + _taksitKusurati, Tarih = taksitTarih, Aciklama = ((i + 1) + "/" + TaksitSayisi1).ToString(), KayitYapanKullanici = Sirket.KullaniciAdi, KayitTarihi = DateTime.Now.Date });
                i++;
            }
            else
            {
                // Otherwise the loop covers one row fewer and the date steps back one interval, so
                // the loop's first advance lands on the start date and the leftover row comes
                // last.
                TaksitSayisi1--;
                //G:Gün A:Ay
                if (TaksitTuru == 'G')
                    taksitTarih = taksitTarih.AddDays(-_TaksitGunAraligi);
                else
                    taksitTarih = taksitTarih.AddMonths(-1);
            }
            // Any TaksitTuru other than 'G' steps by months; AddMonths clamps to the month's last
            // day, so from January 31 the dates run to February 28 and then March 28.
            for (; i < TaksitSayisi1; i++)
            {
                //G:Gün A:Ay
                if (TaksitTuru == 'G')
                    taksitTarih = taksitTarih.AddDays(_TaksitGunAraligi);
                else
                    taksitTarih = taksitTarih.AddMonths(1);
                taksitTutarlari.Add(new GridTaksitYukle() { Id = -1, Tutar = pTaksitTutari, Tarih = taksitTarih, Aciklama = ((i + 1) + "/" + ((kusurat == false) ? TaksitSayisi1 + 1 : TaksitSayisi1)).ToString(), KayitYapanKullanici = Sirket.KullaniciAdi, KayitTarihi = DateTime.Now.Date });
            }
            // i now equals the loop count, so this row is labelled with the full count, for
            // example 3/3.
            if (kusurat == false)
            {
                //G:Gün A:Ay
                if (TaksitTuru == 'G')
                    taksitTarih = taksitTarih.AddDays(_TaksitGunAraligi);
                else
                    taksitTarih = taksitTarih.AddMonths(1);
                taksitTutarlari.Add(new GridTaksitYukle() { Id = -1, Tutar = pTaksitTutari + _taksitKusurati, Tarih = taksitTarih, Aciklama = ((i + 1) + "/" + ((kusurat == false) ? TaksitSayisi1 + 1 : TaksitSayisi1)).ToString(), KayitYapanKullanici = Sirket.KullaniciAdi, KayitTarihi = DateTime.Now.Date });
            }
            return taksitTutarlari;
        }

        /// <summary>
        /// It is static and public, so the leftover from the last calculation stays readable after
        /// the call and is overwritten by the next one.
        /// </summary>
        public static double _taksitKusurati { get; set; }
        private static double HesapIslemi(double taksitsayisi, double toplamtutar)
        {
            double harcamaTutari = 0;
            double pTaksitTutari = toplamtutar;
            _taksitKusurati = 0;
            if (pTaksitTutari != 0 && taksitsayisi != 0 && harcamaTutari != 0)
            {
                //Toplam tutarın 3'te 3 ayrı bilgi girildiği için
                //taksit-tutar-harcama sayı toplamı arasında tutarsızlık olunca exception fırlatır.
                if (taksitsayisi * harcamaTutari > pTaksitTutari)
                {
                    throw new Exception("Taksit sayısı ile Taksit tutarı Toplam tutardan büyük olamaz.");
                }
                _taksitKusurati = pTaksitTutari - (taksitsayisi * harcamaTutari);
            }
            else if (pTaksitTutari != 0 && taksitsayisi != 0)
            {
                //pTaksitTutarı ve taksitsayısı çarpıldığında toplam tutarı gösterir.          
                harcamaTutari = Math.Floor(pTaksitTutari / taksitsayisi);
                // Math.Floor keeps the amount whole: a fractional total such as 100.5 over 2 gives
                // 50 each and a leftover of 0.5.
                _taksitKusurati = pTaksitTutari - (harcamaTutari * taksitsayisi);
            }
            else if (pTaksitTutari != 0 && harcamaTutari != 0)
            {
                //pTaksitTutarı ve harcamatutarı çarpıldığında toplam tutarı gösterir.
                taksitsayisi = Math.Floor(pTaksitTutari / harcamaTutari);
                _taksitKusurati = pTaksitTutari - (taksitsayisi * harcamaTutari);
            }
            return harcamaTutari;
        }
    }
    public class GridTaksitYukle
    {
        [DisplayName("Kayıt Kodu")]
        public int Id { get; set; }
        [DisplayName("Taksit Sırası")]
        public string TaksitSirasi { get; set; }
        [DisplayName("Taksit Tutarı")]
        public double Tutar { get; set; }
        [DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        [DisplayName("Açıklama")]
        public string Aciklama { get; set; }
        [DisplayName("Kayıt Yapan Kullanıcı")]
        public string KayitYapanKullanici { get; set; }
        [DisplayName("Kayıt Tarihi")]
        public DateTime KayitTarihi { get; set; }

    }
}
