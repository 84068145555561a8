/*
 * Maps one row of the Stoklar table to a flat class with no behaviour. Almost every column is
 * nullable, so readers must handle null for flags, rates and IDs. StringLength only caps text
 * length and does not make a value required.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BRIRODOR
{
    [Table("Stoklar")]
    public class Stoklar
    {
        /// <summary>
        /// StokID is marked as the key explicitly; every other ID here is a plain nullable int with
        /// no navigation property or foreign-key attribute, so this class enforces no relation.
        /// </summary>
        [Key]
        public int StokID { get; set; }
        public Nullable<bool> Durumu { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        [StringLength(50)]
        public string StokKod { get; set; }
        [StringLength(150)]
        public string StokIsim { get; set; }
        [StringLength(50)]
        public string Barkod { get; set; }
        [StringLength(50)]
        public string OlcuBirimi { get; set; }
        /// <summary>
        /// These are six separate group-code IDs rather than a collection, so a seventh would need
        /// a new column and property.
        /// </summary>
        public Nullable<int> GrupKodu1ID { get; set; }
        public Nullable<int> GrupKodu2ID { get; set; }
        public Nullable<int> GrupKodu3ID { get; set; }
        public Nullable<int> GrupKodu4ID { get; set; }
        public Nullable<int> GrupKodu5ID { get; set; }
        public Nullable<int> GrupKodu6ID { get; set; }
        public Nullable<decimal> KdvAlis { get; set; }
        public Nullable<decimal> KdvSatis { get; set; }
        public Nullable<decimal> Oiv { get; set; }
        public Nullable<decimal> Otv { get; set; }
        public Nullable<decimal> OtvFiyat { get; set; }
        /// <summary>
        /// TevkifatPay and TevkifatPayda are two separate nullable ints; nothing here keeps either
        /// one non-zero.
        /// </summary>
        public Nullable<int> TevkifatPay { get; set; }
        public Nullable<int> TevkifatPayda { get; set; }
        /// <summary>
        /// IskontoAlis1 to 4 and IskontoSatis1 to 4 are fixed numbered columns, and this class
        /// holds no rule for combining them.
        /// </summary>
        public Nullable<decimal> IskontoAlis1 { get; set; }
        public Nullable<decimal> IskontoAlis2 { get; set; }
        public Nullable<decimal> IskontoAlis3 { get; set; }
        public Nullable<decimal> IskontoAlis4 { get; set; }
        public Nullable<decimal> IskontoSatis1 { get; set; }
        public Nullable<decimal> IskontoSatis2 { get; set; }
        public Nullable<decimal> IskontoSatis3 { get; set; }
        public Nullable<decimal> IskontoSatis4 { get; set; }
        public Nullable<int> VadeGunu { get; set; }
        public Nullable<decimal> MinimumStok { get; set; }
        public Nullable<decimal> MaxsimumStok { get; set; }
        /// <summary>
        /// These flags are nullable bools with three states; the class sets no default, so code
        /// that treats null as false does so by its own choice.
        /// </summary>
        public Nullable<bool> LimitUyarisi { get; set; }
        public Nullable<bool> LimitDisindaIslemiDurdur { get; set; }
        public Nullable<bool> EksiBakiyeUyarisi { get; set; }
        public Nullable<bool> EksiBakiyedeIslemiDurdur { get; set; }
        public Nullable<bool> StokKilitle { get; set; }
        public Nullable<int> DepoID { get; set; }
        [StringLength(50)]
        public string SeriOnDeger { get; set; }
        public Nullable<bool> GiristeSeriKullan { get; set; }
        public Nullable<bool> CikistaSeriKullan { get; set; }
        [StringLength(50)]
        public string UreticiKodu { get; set; }
        /// <summary>
        /// StokBilgi and Aciklama1 to 4 have no StringLength, so the model places no length limit
        /// on them.
        /// </summary>
        public string StokBilgi { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public Nullable<int> UreticiFirmaID { get; set; }
        public Nullable<int> MarkaID { get; set; }
        public Nullable<int> ModelID { get; set; }
        public Nullable<int> RenkID { get; set; }
        public Nullable<int> BedenID { get; set; }
        public Nullable<int> KaliteID { get; set; }
        public Nullable<decimal> HizmetFiyat { get; set; }
        public Nullable<decimal> HizmetDovizFiyat { get; set; }
        public Nullable<int> HizmetDovizID { get; set; }
        public Nullable<bool> Hizmet { get; set; }
        [StringLength(100)]
        public string KayitYapanKullanici { get; set; }
        [StringLength(100)]
        public string DuzenlemeYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        /// <summary>
        /// Silindi, SilenKullanici and SilinenTarih are ordinary columns; the class does not filter
        /// out or hide rows where Silindi is true.
        /// </summary>
        public Nullable<bool> Silindi { get; set; }
        [StringLength(100)]
        public string SilenKullanici { get; set; }
        public Nullable<System.DateTime> SilinenTarih { get; set; }
        public Nullable<bool> Degistirildi { get; set; }
        public Nullable<int> AnaStokID { get; set; }
        [StringLength(50)]
        public string TemelBirim { get; set; }
        public Nullable<bool> TeraziUrunu { get; set; }
        public Nullable<int> VarsayilanDepo { get; set; }
        public Nullable<decimal> MinFiyat { get; set; }
        /// <summary>
        /// ModelDataTable is kept as raw bytes, and its content is not interpreted here.
        /// </summary>
        public byte[] ModelDataTable { get; set; }
    }
}
