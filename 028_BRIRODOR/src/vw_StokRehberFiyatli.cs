/*
 * Maps a read model that pairs stock fields with text values such as GrupKodu1 to 6, Marka and
 * Model, a nullable Bakiye and eight prices. Rows are identified by StokID together with the eight
 * price columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BRIRODOR
{
    public class vw_StokRehberFiyatli
    {
        // 🔹 Primary Key görevi gören kombinasyon
        //    (StokID + fiyat kolonlarının benzersiz olması lazım)
        [Key, Column(Order = 0)]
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
        [StringLength(50)]
        public string TemelBirim { get; set; }
        /// <summary>
        /// AnaStokKod and AnaStokIsim are text, whereas Stoklar holds only the AnaStokID number.
        /// </summary>
        [StringLength(50)]
        public string AnaStokKod { get; set; }
        [StringLength(150)]
        public string AnaStokIsim { get; set; }
        /// <summary>
        /// GrupKodu1 to 6 are text of up to 250 characters here, while Stoklar keeps GrupKodu1ID to
        /// 6ID as nullable ints.
        /// </summary>
        [StringLength(250)]
        public string GrupKodu1 { get; set; }
        [StringLength(250)]
        public string GrupKodu2 { get; set; }
        [StringLength(250)]
        public string GrupKodu3 { get; set; }
        [StringLength(250)]
        public string GrupKodu4 { get; set; }
        [StringLength(250)]
        public string GrupKodu5 { get; set; }
        [StringLength(250)]
        public string GrupKodu6 { get; set; }
        public Nullable<decimal> KdvAlis { get; set; }
        public Nullable<decimal> KdvSatis { get; set; }
        public Nullable<decimal> Oiv { get; set; }
        public Nullable<decimal> Otv { get; set; }
        public Nullable<decimal> OtvFiyat { get; set; }
        public Nullable<int> TevkifatPay { get; set; }
        public Nullable<int> TevkifatPayda { get; set; }
        public Nullable<decimal> IskontoAlis1 { get; set; }
        public Nullable<decimal> IskontoAlis2 { get; set; }
        public Nullable<decimal> IskontoAlis3 { get; set; }
        public Nullable<decimal> IskontoAlis4 { get; set; }
        public Nullable<decimal> IskontoSatis1 { get; set; }
        public Nullable<decimal> IskontoSatis2 { get; set; }
        public Nullable<decimal> IskontoSatis3 { get; set; }
        public Nullable<decimal> IskontoSatis4 { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        [StringLength(50)]
        public string Marka { get; set; }
        [StringLength(50)]
        public string Model { get; set; }
        /// <summary>
        /// Bakiye may be null, unlike the price columns below.
        /// </summary>
        public Nullable<decimal> Bakiye { get; set; }
       
        /// <summary>
        /// Entity Framework needs a Column Order on every part of a composite key declared with
        /// attributes, so orders 0 to 8 must stay unique, and this is also the order Find expects
        /// the nine values in.
        /// </summary>
        [Key, Column(Order = 1)]
        public decimal AlisFiyat1 { get; set; }

        [Key, Column(Order = 2)]
        public decimal AlisFiyat2 { get; set; }

        [Key, Column(Order = 3)]
        public decimal AlisFiyat3 { get; set; }

        [Key, Column(Order = 4)]
        public decimal AlisFiyat4 { get; set; }

        [Key, Column(Order = 5)]
        public decimal SatisFiyat1 { get; set; }

        [Key, Column(Order = 6)]
        public decimal SatisFiyat2 { get; set; }

        [Key, Column(Order = 7)]
        public decimal SatisFiyat3 { get; set; }

        /// <summary>
        /// The price keys are non-nullable decimals, so a row with a null price cannot be loaded
        /// into this class, and two rows equal on all nine key values are treated as the same
        /// entity.
        /// </summary>
        [Key, Column(Order = 8)]
        public decimal SatisFiyat4 { get; set; }
        /// <summary>
        /// These trailing text columns have no StringLength, so the model checks no length on them.
        /// </summary>
        public string UreticiFirma { get; set; }
        public string UreticiKodu { get; set; }
        public string Kalite { get; set; }
        public string IstisnaKodu { get; set; }
        public string OTVKodu { get; set; }
        public string OIVKodu { get; set; }
        public string TevkifatKodu { get; set; }
        public string UretimYeri { get; set; }
        /// <summary>
        /// YerliUretim is a nullable bool, so it has three states.
        /// </summary>
        public Nullable<bool> YerliUretim { get; set; }
    }
}
