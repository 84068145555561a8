/*
 * Carries an edit to the line with this Id; Miktar is nullable, so an edit can leave it unset.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.DTOs
{
    public class EditBillItemInfo
    {
        public int Id { get; set; }
        public string Kullanici { get; set; }
        public Nullable<decimal> Miktar { get; set; }
        public string Aciklama { get; set; }
    }
}
