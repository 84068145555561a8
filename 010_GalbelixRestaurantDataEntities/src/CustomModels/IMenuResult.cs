/*
 * Declares a read-write contract of five properties, in which only Id cannot be null.
 */
namespace Galbelix.Restaurant.Data.Entities.CustomModels
{

    public interface IMenuResult
    {
        int? GrupId { get; set; }
        int Id { get; set; }
        int? IdDegisen { get; set; }
        int? StokId { get; set; }
        string StokIsim { get; set; }
    }
}
