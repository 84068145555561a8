/*
 * Declares the CarilerBakiye entity, with a caller-supplied CariID key and nullable Bakiye, Borc,
 * Alacak and DovizID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    [Table("CarilerBakiye")]
    public class CarilerBakiye   
{
        /// <summary>
        /// The database does not generate this key, so it must be set before insert, and a repeated
        /// value collides with the key.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CariID { get; set; }
        public decimal? Bakiye { get; set; }
        public int? DovizID { get; set; }
        public decimal? Borc { get; set; }
        public decimal? Alacak { get; set; }
    }
}
