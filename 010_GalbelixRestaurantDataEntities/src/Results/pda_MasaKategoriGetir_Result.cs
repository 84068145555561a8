/*
 * Holds three values as one row, with a ToString override that supplies its display text.
 */
namespace Galbelix.Restaurant.Data.Entities.Results
{
    public class pda_MasaKategoriGetir_Result
    {
        public int GrupKodID { get; set; }
        public string GrupKod { get; set; }
        public string GrupIsim { get; set; }

        /// <summary>
        /// Returns GrupKod as it is, so a null GrupKod yields null.
        /// </summary>
        public override string ToString()
        {
            return GrupKod;
        }
    }
}
