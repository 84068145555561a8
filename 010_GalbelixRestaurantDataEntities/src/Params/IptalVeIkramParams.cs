/*
 * Bundles five values into one argument object. StokdanDus is a string rather than a bool, so its
 * accepted values are not fixed here.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class IptalVeIkramParams
    {
        public int Id { get; set; }
        public decimal Miktar { get; set; }
        public string Kullanici { get; set; }
        public string Aciklama { get; set; }
        public string StokdanDus { get; set; }
    }
}
