/*
 * Holds one stock movement line and derives its prices, discounts and taxes from a few inputs:
 * Fiyat, Miktar, Kur, the Kdv, Oiv and Otv rates, six Iskonto percents, KdvDahil, OtvDahilHaric
 * and the tevkifat ratio. Each computed getter calls a private Hesapla method that reads other
 * properties, so every read rebuilds the chain. Fiyat gives KdvsizBirimFiyat, the discounts
 * cascade down to Iskonto6SonrasiTutar, that times Miktar gives IndirimliTutar, and the tax bases
 * and amounts build on IndirimliTutar and OtvTutari. Assigning to a computed property does not
 * change what it reads back, and inputs can be set in any order before reading.
 */
using System;

namespace GalbelixAccountingORM
{
    public class StokHareketleri
    {
        string gC;
        decimal fiyat;
        decimal dovizFiyat;
        decimal kdvliTutar;
        decimal oivliBirimFiyat;
        decimal oivliTutar;
        decimal otvliBirimFiyat;
        decimal otvliTutar;
        decimal plasiyerAldigiKomisyon;
        decimal tutar;
        decimal toplamS;
        decimal kdvsizBirimFiyat;
        decimal indirimliTutar;
        decimal indirimTutari;
        decimal kdvliIndirimliTutar;
        decimal kdvsizIndirimliBirimFiyat=0;
        decimal iskontoTutar1=0,
            iskontoTutar2 = 0,
            iskontoTutar3 = 0,
            iskontoTutar4 = 0,
            iskontoTutar5 = 0,
            iskontoTutar6 = 0;
        decimal oivTutari;
        decimal otvMatrahi;
        decimal kdvMatrahi;
        decimal oivMatrahi;
        decimal iskonto1SonrasiTutar=0;
        decimal iskonto2SonrasiTutar=0;
        decimal iskonto3SonrasiTutar=0;
        decimal iskonto4SonrasiTutar=0;
        decimal iskonto5SonrasiTutar=0;
        decimal iskonto6SonrasiTutar=0;
        decimal tahsilEdilecekKdv;
        decimal tevkifatTutari;
        /// <summary>
        /// Default 0, so a discount step whose percent is never set passes the unit price through
        /// unchanged.
        /// </summary>
        decimal iskonto1 = 0,
            iskonto2 = 0,
            iskonto3 = 0,
            iskonto4 = 0,
            iskonto5 = 0,
            iskonto6 = 0;


        /// <summary>
        /// Only GCBul reads this code, mapping it to GC.
        /// </summary>
        public string Tip { get; set; }
        public string StokKodu { get; set; }
        public string CariKodu { get; set; }
        public int Sira { get; set; }
        public int GercekSira { get; set; }
        public int SubeID { get; set; }
        public int StokID { get; set; }
        public string StokIsim { get; set; }
        public DateTime IslemTarihi { get; set; }
        public DateTime VadeTarihi { get; set; }
        public string BelgeNo { get; set; }
        public string BelgeTipi { get; set; }
        public int DepoID { get; set; }
        public int Plasiyer { get; set; }
        public int PlasiyerKomisyonOrani { get; set; }
        public int PrimKazanilanCariID { get; set; }

        /// <summary>
        /// Every line total is scaled by this, and the OIV and OTV unit prices divide by it.
        /// </summary>
        public decimal Miktar { get; set; }
        public string Birim { get; set; }
        public decimal TemelMiktar { get; set; }
        public string TemelBirim { get; set; }
        public int DovizID { get; set; }
        
        public string Aciklama { get; set; }
        /// <summary>
        /// A percent, divided by 100 wherever it is used; decimal division keeps 18 as 0.18.
        /// </summary>
        public decimal Kdv { get; set; }
        /// <summary>
        /// Compared exactly with "Hariç" and "Dahil", including the Turkish ç and case; any other
        /// text, null included, sends KdvsizBirimFiyat and OivTutari to their -1 branch.
        /// </summary>
        public string KdvDahil { get; set; }

        public decimal Iskonto1
        {
            get
            {
                return iskonto1;
            }

            set
            {
              
                iskonto1 = value;
               
            }
        }

        public decimal Iskonto2
        {
            get
            {
                return iskonto2;
            }

            set
            {
                
                iskonto2 = value;

            }
        }

        public decimal Iskonto3
        {
            get
            {
                return iskonto3;
            }

            set
            {
             
                iskonto3 = value;
                
            }
        }

        public decimal Iskonto4
        {
            get
            {
                return iskonto4;
            }

            set
            {
              
                iskonto4 = value;
                
            }
        }

        public decimal Iskonto5
        {
            get
            {
                return iskonto5;
            }

            set
            {
              
                iskonto5 = value;
                
            }
        }

        public decimal Iskonto6
        {
            get
            {
                return iskonto6;
            }

            set
            {
                iskonto6 = value;
            }
        }

        public int Vade { get; set; }
        public decimal TevkifatPay { get; set; }
        public decimal TevkifatPayda { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public bool Islenmis { get; set; }
        public int UstID { get; set; }

        public DateTime KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public DateTime DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public bool Silindi { get; set; }
        public string SilenKullanici { get; set; }
        public DateTime SilinenTarih { get; set; }
        public string Seri { get; set; }
        public int BaglantiID { get; set; }
        public string Barkod { get; set; }
        public string MaliyetFiyati { get; set; }
        public string GuidID { get; set; }
        public int GrupKodu1ID { get; set; }
        public int StokHareketleriID { get; set; } = -1;
        public string BaglantiBelgeNo { get; set; }
        /// <summary>
        /// A percent applied to IndirimliTutar; OtvDahilHaric decides whether Fiyat already
        /// includes it.
        /// </summary>
        public decimal Otv { get; set; }
        public string TevkifatAciklama { get; set; }
        public int TevkifatKodu { get; set; }
        public int OIVKodu { get; set; }
        public int OTVKodu { get; set; }
        public int IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
        public string OIVAciklama { get; set; }
        public string OTVAciklama { get; set; }
        public string StokSerisi { get; set; }
        public string DepoTransferKodu { get; set; }
        public string FaturaGrupKodu { get; set; }
        public string Aciklama5 { get; set; }
        /// <summary>
        /// A percent like Kdv; with "Dahil" it is stripped from Fiyat together with Kdv.
        /// </summary>
        public decimal Oiv { get; set; }
        /// <summary>
        /// Starts at 1, so DovizFiyat equals Fiyat until a rate is assigned.
        /// </summary>
        public decimal Kur { get; set; } = 1;
        /// <summary>
        /// Reading GC always maps Tip through GCBul; a value assigned here is stored in gC, which
        /// the getter does not consult.
        /// </summary>
        public string GC { get { return GCBul(); } set { gC = value; } }
        /// <summary>
        /// AF, AI, SO and TL give "G"; SF, SI, MO and TK give "C". The == test is ordinal and
        /// case-sensitive, so "af", null or any other code gives "HATA".
        /// </summary>
        string GCBul()
        {
            if (Tip == "AF")
                return "G";
            else if (Tip == "SF")
                return "C";
            else if (Tip == "AI")
                return "G";
            else if (Tip == "SI")
                return "C";
            else if (Tip == "MO")
                return "C";
            else if (Tip == "SO")
                return "G";
            else if (Tip == "TK")
                return "C";
            else if (Tip == "TL")
                return "G";
            else
                return "HATA";
        }
        decimal kdvliBirimFiyat { get; set; }
        public decimal KdvliBirimFiyat
        {
            get
            {
                return KdvliBirimFiyatHesapla();
            }
            set
            {
                kdvliBirimFiyat = value;
            }
        }

        /// <summary>
        /// Adds VAT to the undiscounted KdvsizBirimFiyat, so Iskonto percents, OIV and OTV never
        /// change it. Example: 100 with Kdv 18 gives 100 + 18 = 118.
        /// </summary>
        decimal KdvliBirimFiyatHesapla()
        {
            return KdvsizBirimFiyat + KdvsizBirimFiyat * (Kdv/100);
        }
        /// <summary>
        /// Entered unit price; KdvDahil and OtvDahilHaric say which taxes it already includes.
        /// </summary>
        public decimal Fiyat { get; set; }
        /// <summary>
        /// Multiplies Fiyat by Kur on every read; Fiyat 10 with Kur 30 gives 300.
        /// </summary>
        public decimal DovizFiyat { get { return DovizFiyatHesapla(); } set { dovizFiyat = value; } }

        decimal DovizFiyatHesapla()
        {
            return Fiyat * Kur;
        }
        decimal dovizliTutar { get; set; }
        
        /// <summary>
        /// Unlike the neighbouring amounts, this is not computed: it returns whatever was last
        /// assigned, or 0.
        /// </summary>
        public decimal DovizTutar { get { return dovizliTutar; } set { dovizliTutar = value; } }
        decimal DovizTutarHesapla()
        {
            return DovizFiyat * Miktar;
        }
        /// <summary>
        /// Mirrors KdvliIndirimliTutar, so it carries the discounts and VAT but no OTV or OIV.
        /// </summary>
        public decimal KdvliTutar
        {
            get
            {
                return KdvliTutarHesapla();
            }
            set
            {
                kdvliTutar = value;
            }
        }

        decimal KdvliTutarHesapla()
        {
            return KdvliIndirimliTutar;
        }
        public decimal OivliBirimFiyat
        {
            get
            {
                return OivliBirimFiyatHesapla();
            }
            set
            {
                oivliBirimFiyat = value;
            }
        }

        /// <summary>
        /// Divides OivliTutar by Miktar, so it is 0 when OivKullan is false and Miktar is nonzero,
        /// and throws DivideByZeroException when Miktar is 0.
        /// </summary>
        decimal OivliBirimFiyatHesapla()
        {
            return OivliTutar/Miktar;
        }
        public decimal OivliTutar
        {
            get
            {
                return OivliTutarHesapla();
            }
            set
            {
                oivliTutar = value;
            }
        }

        /// <summary>
        /// Gated by OivKullan, so it returns 0 unless OivKullan is set, whatever the OIV rate.
        /// </summary>
        decimal OivliTutarHesapla()
        {
            if(this.OivKullan==true)
                return IndirimliTutar+ OivTutari;
            else
                return 0;
        }
        public decimal OtvliBirimFiyat
        {
            get
            {
                return OtvliBirimFiyatHesapla();
            }
            set
            {
                otvliBirimFiyat = value;
            }
        }

        /// <summary>
        /// Same shape as the OIV unit price: OtvliTutar over Miktar, 0 without OtvKullan, and
        /// DivideByZeroException when Miktar is 0.
        /// </summary>
        decimal OtvliBirimFiyatHesapla()
        {
            return OtvliTutar / Miktar;
        }
        public decimal OtvliTutar
        {
            get
            {
                return OtvliTutarHesapla();
            }
            set
            {
                otvliTutar = value;
            }
        }

        /// <summary>
        /// Gated by OtvKullan only. Example: IndirimliTutar 200 with Otv 10 gives 200 + 20 = 220.
        /// </summary>
        decimal OtvliTutarHesapla()
        {
            if (this.OtvKullan == true)
                return IndirimliTutar + OtvTutari;
            else
                return 0;
        }
        public decimal PlasiyerAldigiKomisyon
        {
            get
            {
                return PlasiyerAldigiKomisyonHesapla();
            }
            set
            {
                plasiyerAldigiKomisyon = value;
            }
        }

        /// <summary>
        /// Bases the commission on the discounted total with VAT. The 100m literal makes the
        /// division decimal, so an int rate of 5 gives 0.05 rather than the 0 that int division
        /// would give; 1180 × 0.05 = 59.
        /// </summary>
        decimal PlasiyerAldigiKomisyonHesapla()
        {
            return KdvliIndirimliTutar * (PlasiyerKomisyonOrani / 100m);
        }
        public decimal Tutar
        {
            get
            {
                return TutarHesapla();
            }
            set
            {
                tutar = value;
            }
        }

        /// <summary>
        /// Uses raw Fiyat times Miktar, before any included tax is removed or any discount applied,
        /// so Fiyat 118 and Miktar 2 give 236 whatever KdvDahil says.
        /// </summary>
        decimal TutarHesapla()
        {
            return Fiyat*Miktar;
        }
        public decimal ToplamS
        {
            get
            {
                return ToplamSHesapla();
            }
            set
            {
                toplamS = value;
            }
        }

        /// <summary>
        /// Net of included taxes but before discounts; compare IndirimliTutar, which uses the
        /// discounted unit price.
        /// </summary>
        decimal ToplamSHesapla()//KDVsiz Tutar
        {
            return KdvsizBirimFiyat * Miktar;
        }
        public decimal KdvsizBirimFiyat
        {
            get
            {
                return KdvsizBirimFiyatHesapla();
            }
            set
            {
                kdvsizBirimFiyat = value;
            }
        }

        /// <summary>
        /// Strips whatever taxes Fiyat includes, chosen by KdvDahil and OtvDahilHaric; its -1
        /// fallback flows into every discounted amount and tax built on it.
        /// </summary>
        decimal KdvsizBirimFiyatHesapla()
        {
            if (OtvDahilHaric==false&&this.KdvDahil == "Hariç")
            {
                // Nothing included: Fiyat is already the net unit price.
                return Fiyat;
            }
            else if (OtvDahilHaric==true&&this.KdvDahil == "Hariç")
            {
                // Only OTV included: 110 with Otv 10 gives 100.
                return Fiyat / (1+(Otv / 100));
            }
            else if (OtvDahilHaric==false&&this.KdvDahil == "Dahil")
            {
                // KDV and OIV are divided out together: 120 with Kdv 18 and Oiv 2 gives 100.
                return Fiyat / (1 + ((Kdv + Oiv) / 100));
            }
            else if (OtvDahilHaric==true&&this.KdvDahil == "Dahil")
            {
                // KDV and OIV first, then OTV: 132 with Kdv 20, Oiv 0 and Otv 10 gives 110, then
                // 100.
                return Fiyat / (1 + ((Kdv + Oiv) / 100)) / (1 + (Otv / 100));
            }
            else
            {
                // Reached for any other KdvDahil text, including null.
                return -1;
            }
        }
        public decimal IndirimliTutar
        {
            get
            {
                return IndirimliTutarHesapla();
            }
            set
            {
                indirimliTutar = value;
            }
        }

        /// <summary>
        /// Discounted net line total; OtvTutari, both tax bases and the OTV and OIV totals are
        /// built on it.
        /// </summary>
        decimal IndirimliTutarHesapla()
        {
            return KdvsizIndirimliBirimFiyat* Miktar;
        }
        public decimal IndirimTutari
        {
            get
            {
                return IndirimTutariHespla();
            }
            set
            {
                indirimTutari = value;
            }

        }

        /// <summary>
        /// Equals the sum of IskontoTutar1 to IskontoTutar6. Example: unit 100 with two 10 percent
        /// steps ends at 81, and Miktar 2 gives (100 - 81) × 2 = 38, that is 20 + 18.
        /// </summary>
        decimal IndirimTutariHespla()
        {
            return (KdvsizBirimFiyat - KdvsizIndirimliBirimFiyat) * Miktar;
        }
        public decimal KdvliIndirimliTutar
        {
            get
            {
                return KdvliIndirimliTutarHesapla();
            }
            set
            {
                kdvliIndirimliTutar = value;
            }
        }

        /// <summary>
        /// Adds VAT to the discounted unit price, then multiplies by Miktar; OTV is left out,
        /// whereas KdvTutari is taken on a base that includes OTV. Example: 81 with Kdv 18 and
        /// Miktar 2 gives 95.58 × 2 = 191.16.
        /// </summary>
        decimal KdvliIndirimliTutarHesapla()
        {
            return(KdvsizIndirimliBirimFiyat+KdvsizIndirimliBirimFiyat*(Kdv/100))*Miktar;
        }

        decimal kdvTutari { get; set; }
        public decimal KdvTutari
        {
            get
            {
                return KdvTutariHesapla();
            }
            set
            {
                kdvTutari = value;
            }

        }

        /// <summary>
        /// Taxes the base that already includes OTV: IndirimliTutar 200 with Otv 10 gives
        /// KdvMatrahi 220, and Kdv 20 gives 44.
        /// </summary>
        decimal KdvTutariHesapla()
        {
            return this.KdvMatrahi * (Kdv / 100);
        }

        decimal otvTutari { get; set; }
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

        /// <summary>
        /// Computed from the Otv rate whether or not OtvKullan is set, and taken after discounts,
        /// so IndirimliTutar 200 with Otv 10 gives 20.
        /// </summary>
        decimal OtvTutariHesapla()
        {
            return this.IndirimliTutar * (Otv / 100);
        }
        public decimal KdvsizIndirimliBirimFiyat
        {
            get
            {
                return KdvsizIndirimliBirimFiyatHesapla();
            }
            set
            {
                kdvsizIndirimliBirimFiyat = value;
            }
        }

        /// <summary>
        /// The unit price after all six discount steps; with every Iskonto at 0 it equals
        /// KdvsizBirimFiyat.
        /// </summary>
        decimal KdvsizIndirimliBirimFiyatHesapla()
        {
            return Iskonto6SonrasiTutar;
        }

        public bool AltStokHareketi { get; set; }
        
        public decimal IskontoTutar1
        {
            get
            {
                return IskontoTutar1Hesapla();
            }
            set
            {
                iskontoTutar1 = value;
            }

        }

        /// <summary>
        /// Each discount amount is a line total: unit price × percent × Miktar. The matching
        /// Sonrasi step takes the same percent off the unit price. Example: 100 at 10 percent with
        /// Miktar 3 gives 30, and 100 - 10 = 90.
        /// </summary>
        decimal IskontoTutar1Hesapla()
        {
            return KdvsizBirimFiyat * (Iskonto1 / 100) * Miktar;
        }

        public decimal IskontoTutar2
        {
            get
            {
                return IskontoTutar2Hesapla();
            }
            set
            {
                iskontoTutar2 = value;
            }

        }

        /// <summary>
        /// From the second step on, each percent applies to the unit price left by the previous
        /// step, then is scaled by Miktar: 90 at 10 percent with Miktar 3 gives 27.
        /// </summary>
        decimal IskontoTutar2Hesapla()
        {
            return Iskonto1SonrasiTutar * (Iskonto2 / 100) * Miktar;
        }

        public decimal IskontoTutar3
        {
            get
            {
                return IskontoTutar3Hesapla();
            }
            set
            {
                iskontoTutar3 = value;
            }

        }

        decimal IskontoTutar3Hesapla()
        {
            return Iskonto2SonrasiTutar * (Iskonto3 / 100) * Miktar;
        }

        public decimal IskontoTutar4
        {
            get
            {
                return IskontoTutar4Hesapla();
            }
            set
            {
                iskontoTutar4 = value;
            }

        }

        decimal IskontoTutar4Hesapla()
        {
            return Iskonto3SonrasiTutar * (Iskonto4 / 100) * Miktar;
        }

        public decimal IskontoTutar5
        {
            get
            {
                return IskontoTutar5Hesapla();
            }
            set
            {
                iskontoTutar5 = value; ;
            }
        }

        decimal IskontoTutar5Hesapla()
        {
            return Iskonto4SonrasiTutar * (Iskonto5 / 100) * Miktar;
        }

        public decimal IskontoTutar6
        {
            get
            {
                return IskontoTutar6Hesapla();
            }
            set
            {
                iskontoTutar6 = value;
            }
        }

        decimal IskontoTutar6Hesapla()
        {
            return Iskonto5SonrasiTutar * (Iskonto6 / 100) * Miktar;
        }
        /// <summary>
        /// Only OivliTutar and OtvliTutar read these flags; OivTutari, OtvTutari and the tax bases
        /// use the rates whether or not a flag is set.
        /// </summary>
        public bool OivKullan { set; get; } = false;
        public bool OtvKullan { set; get; } = false;
     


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
        /// Every recognised case works out to Oiv × (IndirimliTutar + OtvTutari) / 100, because
        /// OivMatrahi already includes OTV except in case 3, where it is added here. Example: 200
        /// plus OTV 20 with Oiv 5 gives 11. Unrecognised KdvDahil returns -1.
        /// </summary>
        decimal OivTutariHesapla()
        {
            if (this.OtvDahilHaric == false && this.KdvDahil == "Hariç")
            {//1
                return this.Oiv*(this.OivMatrahi/100);//Oiv Matrahı==KdvMatrahi
            }
            else if (this.OtvDahilHaric == true && this.KdvDahil == "Hariç")
            {//2
                return Oiv * (this.OivMatrahi / 100);//Oiv Matrahı==KdvMatrahi
            }
            else if (this.OtvDahilHaric == false && this.KdvDahil == "Dahil")
            {//3
                return Oiv * (OivMatrahi + OtvTutari) / 100;
            }
            else if (this.OtvDahilHaric == true && this.KdvDahil == "Dahil")
            {//4
                return Oiv * (OivMatrahi / 100);
            }
            else
            {
                return -1;
            }
        }
        public decimal OtvMatrahi
        {
            get
            {
                return OtvMatrahiHesapla();
            }
            set
            {
                otvMatrahi = value;
            }
        }

        /// <summary>
        /// Every case returns IndirimliTutar, the discounted net amount.
        /// </summary>
        decimal OtvMatrahiHesapla()
        {
            if (this.OtvDahilHaric == true && this.KdvDahil == "Hariç")
            {
                return IndirimliTutar;
            }
            //Diğer 3 durumda ise
            {//1,3,4
                return this.IndirimliTutar;
            }
        }

        public decimal KdvMatrahi
        {
            get
            {
                return KdvMatrahiHesapla();
            }
            set
            {
                kdvMatrahi = value;
            }

        }

        /// <summary>
        /// Adds OTV to the discounted net, so VAT is charged on OTV as well: 200 + 20 = 220.
        /// </summary>
        decimal KdvMatrahiHesapla()
        {
            return this.IndirimliTutar+this.OtvTutari;
        }

        public decimal OivMatrahi
        {
            get
            {
                return OivMatrahiHesapla();
            }
            set
            {
                oivMatrahi = value;
            }

        }

        /// <summary>
        /// Cases 1, 2 and 4 give IndirimliTutar plus OtvTutari, case 3 gives IndirimliTutar alone.
        /// The final else also catches an unrecognised KdvDahil, so this never returns the -1 that
        /// OivTutari does.
        /// </summary>
        decimal OivMatrahiHesapla()
        {
            if (this.OtvDahilHaric == false && this.KdvDahil == "Hariç")
            {//1
                return this.KdvMatrahi;
            }
            else if (this.OtvDahilHaric == true && this.KdvDahil == "Hariç")
            {//2
                return this.KdvMatrahi;
            }
            else if (this.OtvDahilHaric == false && this.KdvDahil == "Dahil")
            {//3
                return this.IndirimliTutar;
            }
            else
            {//4
                return this.IndirimliTutar + this.OtvTutari;
            }
        }

        public decimal Iskonto1SonrasiTutar
        {
            get
            {
                return Iskonto1SonrasiTutarHesapla();
            }
            set
            {
                iskonto1SonrasiTutar = value;
            }

        }

        /// <summary>
        /// Applies the percent to the unit price without dividing by Miktar. Every later discount
        /// step, the discounted prices and all taxes depend on this value.
        /// </summary>
        decimal Iskonto1SonrasiTutarHesapla()//Birim Fiyat
        {
            return this.KdvsizBirimFiyat - (this.KdvsizBirimFiyat * (Iskonto1 / 100));
        }

        public decimal Iskonto2SonrasiTutar
        {
            get
            {
                return Iskonto2SonrasiTutarHesapla();
            }
            set
            {
                iskonto2SonrasiTutar = value;
            }

        }

        /// <summary>
        /// Discounts compound rather than add: 100 with two 10 percent steps gives 90 then 81, not
        /// 80. Steps 3 to 6 repeat this on the previous result.
        /// </summary>
        decimal Iskonto2SonrasiTutarHesapla()
        {
            return Iskonto1SonrasiTutar - (Iskonto1SonrasiTutar * (Iskonto2 / 100));
        }

        public decimal Iskonto3SonrasiTutar
        {
            get
            {
                return Iskonto3SonrasiTutarHesapla();
            }
            set
            {
                iskonto3SonrasiTutar = value;
            }

        }

        decimal Iskonto3SonrasiTutarHesapla()
        {
            return Iskonto2SonrasiTutar - (Iskonto2SonrasiTutar * (Iskonto3 / 100));
        }

        public decimal Iskonto4SonrasiTutar
        {
            get
            {
                return Iskonto4SonrasiTutarHesapla();
            }
            set
            {
                iskonto4SonrasiTutar = value;
            }

        }

        decimal Iskonto4SonrasiTutarHesapla()
        {
            return Iskonto3SonrasiTutar - (Iskonto3SonrasiTutar * (Iskonto4 / 100));
        }

        public decimal Iskonto5SonrasiTutar
        {
            get
            {
                return Iskonto5SonrasiTutarHesapla();
            }
            set
            {
                iskonto5SonrasiTutar = value;
            }

        }

        decimal Iskonto5SonrasiTutarHesapla()
        {
            return Iskonto4SonrasiTutar - (Iskonto4SonrasiTutar * (Iskonto5 / 100));
        }

        public decimal Iskonto6SonrasiTutar
        {
            get
            {
                return Iskonto6SonrasiTutarHesapla();
            }
            set
            {
                iskonto6SonrasiTutar = value;
            }

        }

        /// <summary>
        /// Final step; KdvsizIndirimliBirimFiyat returns this result.
        /// </summary>
        decimal Iskonto6SonrasiTutarHesapla()
        {
            return Iskonto5SonrasiTutar - (Iskonto5SonrasiTutar * (Iskonto6 / 100));
        }
        /// <summary>
        /// When true, Fiyat is treated as including OTV, which KdvsizBirimFiyat divides out; false
        /// by default.
        /// </summary>
        public bool OtvDahilHaric { get; set; } = false;
        public decimal TahsilEdilecekKdv
        {
            get
            {
                return TahsilEdilecekKdvHesapla();
            }
            set
            {
                tahsilEdilecekKdv = value;
            }
        }

        /// <summary>
        /// TevkifatPay / TevkifatPayda is the withheld fraction, and the remainder is returned. A
        /// payda of 0 or less returns the full KdvTutari and avoids division by zero. Example: KDV 36 with 2/10
        /// gives 36 - 7.2 = 28.8.
        /// </summary>
        decimal TahsilEdilecekKdvHesapla()
        {
            if (this.TevkifatPayda > 0)
            {
                // Example with 3/10 instead: KDV 50 gives 50 - 15 = 35.
                return KdvTutari-(KdvTutari*(TevkifatPay/TevkifatPayda));
            }
            else
            {
                return KdvTutari;
            }
        }
        public decimal TevkifatTutari
        {
            get
            {
                return tevkifatTutariHesapla();
            }
            set
            {
                tevkifatTutari = value;
            }
        }

        /// <summary>
        /// Withheld VAT is the part of KdvTutari not collected. It is 0 when no tevkifat ratio is
        /// set.
        /// </summary>
        decimal tevkifatTutariHesapla()
        {
            if (this.TevkifatPayda > 0)
            {
                // Continuing the 2/10 example, 36 - 28.8 = 7.2, so the withheld and collected
                // parts add back to KdvTutari.
                return KdvTutari-TahsilEdilecekKdv;
            }
            else
            {
                return 0;
            }

        }
    }
}
