/*
 * Holds an int, a string and a nullable bool as one row.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class pda_HepsiMasaGetir_Result
    {
        public int ID { get; set; }
        public string MasaAdi { get; set; }
        public bool? Dolu { get; set; }
    }
}
