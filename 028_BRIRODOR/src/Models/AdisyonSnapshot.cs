/*
 * Maps the AdisyonSnapshot table: AdisyonNo (up to 40 characters) and Tip (up to 10) are required,
 * while StokId, KalemId and Miktar may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BRIRODOR.Models
{
    [Table("AdisyonSnapshot")]
    public class AdisyonSnapshot
    {
        public int ID { get; set; }
        [Required, StringLength(40)]
        public string AdisyonNo { get; set; }
        public int? StokId { get; set; }
        public int? KalemId { get; set; }
        public decimal? Miktar { get; set; }
        [Required, StringLength(10)]
        public string Tip { get; set; }
    }
}
