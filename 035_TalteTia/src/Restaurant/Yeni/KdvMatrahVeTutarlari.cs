/*
 * Holds twelve independent, settable decimal totals, three for each of the OnSekiz, Sekiz, Bir and
 * Sifir groups: a kalem total, a tutar and a matrah. The class computes nothing and does not tie
 * these values to one another.
 */
namespace TalteTia.Restaurant.Yeni
{
    public class KdvMatrahVeTutarlari
    {
        /// <summary>
        /// Every property starts at zero and nothing checks sign or consistency, so whoever fills a
        /// group must keep its three values in agreement.
        /// </summary>
        public decimal KdvOnSekizKalemToplami { get; set; }
        public decimal KdvSekizKalemToplami { get; set; }
        public decimal KdvBirKalemToplami { get; set; }
        public decimal KdvSifirKalemToplami { get; set; }
        public decimal KdvOnSekizTutari { get; set; }
        public decimal KdvOnSekizMatrahi { get; set; }
        public decimal KdvSekizTutari { get; set; }
        public decimal KdvSekizMatrahi { get; set; }
        public decimal KdvBirTutari { get; set; }
        public decimal KdvBirMatrahi { get; set; }
        public decimal KdvSifirTutari { get; set; }
        public decimal KdvSifirMatrahi { get; set; }
    }
}
