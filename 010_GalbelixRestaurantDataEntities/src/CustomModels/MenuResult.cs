/*
 * Holds one menu entry with its own price and stock fields and a list of DetailedMenuResult
 * choices.
 */
using System.Collections.Generic;

namespace Galbelix.Restaurant.Data.Entities.CustomModels
{
    public class MenuResult : IMenuResult
    {
        public int Id { get; set; }
        public int? IdDegisen { get; set; }
        public int? GrupId { get; set; }
        public int? StokId { get; set; }
        public string StokIsim { get; set; }
        public int? UstStokId { get; set; }
        public decimal? Fiyat { get; set; }
        /// <summary>
        /// Options is not initialised, so it stays null until a caller assigns a list.
        /// </summary>
        public List<DetailedMenuResult> Options { get; set; }
    }
}
