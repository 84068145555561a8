/*
 * Column data types numbered explicitly from one, so zero matches no member.
 */
namespace AlleTo.Serbest
{

    public enum YKKolonTipi
    {
        Nvarchar = 1,
        Bit = 2,
        Int = 3,
        Decimal = 4,
        Datetime = 5
    }
}
