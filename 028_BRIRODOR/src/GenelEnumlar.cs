namespace BRIRODOR
{
    public static class GenelEnumlar
    {
        /// <summary>
        /// Kind of a cash-register collection (kAction.cariTahsilatTipi): the POS (035) sets it,
        /// the Ingenico bridge (019) picks the receipt type by it.
        /// </summary>
        public enum CariTahsilatTipi
        {
            NormalTahsilat, CariHesapTahsilati, CariHesapOdeme, Nakit, Veresiye
        }
    }
}
