using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data
{
    /// <summary>
    /// Bank-side account movements of the restaurant. KasaTuru "R" marks restaurant rows, KasaID the
    /// pay point (card or transfer), Tip "C" money in and "B" money out; Banka is the bank the
    /// movement went through.
    /// </summary>
    [Table("RestaurantBankaCariHareketler")]
    public class RestaurantBankaCariHareketler
    {
        public int ID { get; set; }
        public Nullable<int> BankaID { get; set; }
        public Nullable<int> KasaID { get; set; }
        [StringLength(1)]
        public string KasaTuru { get; set; }
        [StringLength(1)]
        public string Tip { get; set; }
        public Nullable<System.DateTime> Tarih { get; set; }
        public Nullable<decimal> Tutar { get; set; }
        public Nullable<bool> Silindi { get; set; }
        [ForeignKey("BankaID")]
        public virtual Bankalar Banka { get; set; }
    }
}
