/*
 * Carries one RestaurantUrunGrubuKalemAlt row as a menu option, either filled by hand through the
 * empty constructor or copied from that row. ID and Id, and StokID and StokId, are separate
 * properties that hold separate values.
 */
using System;
using Galbelix.Restaurant.Data.Entities.Models;

namespace Galbelix.Restaurant.Data.Entities.CustomModels
{
    public class DetailedMenuResult : IRestaurantUrunGrubuKalemAlt, IMenuResult
    {
        public DetailedMenuResult()
        {
        }

        /// <summary>
        /// A null item throws ArgumentNullException before anything is copied. Only the nine
        /// members the source has are filled; Id, IdDegisen, StokId and GrupId keep their defaults.
        /// </summary>
        public DetailedMenuResult(RestaurantUrunGrubuKalemAlt item) : this()
        {
            if (item == null) throw new ArgumentNullException($"Unexpected error: {nameof(item)}");
            this.AnaStok = item.AnaStok;
            this.Birim = item.Birim;
            this.Fiyat = item.Fiyat;
            this.ID = item.ID;
            this.Miktar = item.Miktar;
            this.StokID = item.StokID;
            this.StokIsim = item.StokIsim;
            this.UrunGrupID = item.UrunGrupID;
            this.UstStokID = item.UstStokID;
        }

        public bool? AnaStok { get; set; }
        public string Birim { get; set; }
        public decimal? Fiyat { get; set; }
        public int ID { get; set; }
        public decimal? Miktar { get; set; }
        public int? StokID { get; set; }
        public string StokIsim { get; set; }
        public int? UrunGrupID { get; set; }
        public int? UstStokID { get; set; }
        public int Id { get; set; }
        public int? IdDegisen { get; set; }
        public int? StokId { get; set; }
        public int? GrupId { get; set; }
    }
}
