/*
 * Groups the values for one bill-print request into a single object that is passed as a whole.
 */
using Galbelix.Restaurant.Data.Entities.Models;
using Galbelix.Restaurant.Data.Entities.CustomModels;

namespace Galbelix.Restaurant.Data.Entities.CustomModels
{
    public class PrintBillItemParams
    {
        public string SirketKodu { get; set; }
        public int MasaId { get; set; }
        public string AdisyonNo { get; set; }
        public bool Reprint { get; set; }
        public int mars { get; set; }
        public int buttonID { get; set; }
        /// <summary>
        /// kisit starts non-null, while SirketKodu and AdisyonNo start null.
        /// </summary>
        public string kisit { get; set; } = "";
    }
}
