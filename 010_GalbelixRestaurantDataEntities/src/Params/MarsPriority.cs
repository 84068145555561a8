/*
 * Bundles an int and a string into one argument object, with no logic.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class MarsPriority
    {
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        
    }
}
