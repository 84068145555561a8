/*
 * Declares output-kind and chart-or-list enums in two namespaces, each numbered from zero in
 * declaration order.
 */
namespace AlleTo.Hizli
{

    public enum Islem
    {
        Excel,
        Pdf,
        Mail,
        Resim
    }

    public enum IslemTipi
    {
        Grafik,
        Liste
    }
}
namespace AlleTo.Restaurant
{

    /// <summary>
    /// Same members and order as Hizli's enums, so their numeric values match.
    /// </summary>
    public enum Islem
    {
        Excel,
        Pdf,
        Mail,
        Resim
    }

    public enum IslemTipi
    {
        Grafik,
        Liste
    }
}
