/*
 * Explicit values start at 1, so the default value 0 matches no member.
 */
namespace MineTra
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
