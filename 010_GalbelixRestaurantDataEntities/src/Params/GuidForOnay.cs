/*
 * Wraps a single string in an object so it can be passed as one argument.
 */
namespace Galbelix.Restaurant.Data.Entities.Params
{
    public class GuidForOnay
    {
        public string SiraliGuids { get; set; }
        
    }
}
