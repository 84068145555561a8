/*
 * Declares an internal class whose parameterless constructor does nothing.
 */
namespace GalbelixAccountingORM
{
    internal class Testler
    {
        public Testler()
        {

        }
    }
}
