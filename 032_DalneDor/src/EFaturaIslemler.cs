/*
 * Declares an internal class EFaturaIslemler whose only content is an empty region.
 */
namespace DalneDor
{
    class EFaturaIslemler
    {
        #region

        #endregion
    }
}
