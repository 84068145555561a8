using System;

namespace IISForm
{
    /// <summary>
    /// The date range posted in the body of the day-end routes.
    /// </summary>
    public class baslangicBitisTarih
    {
        public DateTime baslangic { get; set; }
        public DateTime bitis { get; set; }
    }
}
