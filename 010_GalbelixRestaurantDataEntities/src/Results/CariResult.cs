/*
 * Holds an int and two strings as one result row, with no logic.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class CariResult
    {
        public int CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }        
    }
}
