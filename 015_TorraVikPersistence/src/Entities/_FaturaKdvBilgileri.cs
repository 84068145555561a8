/*
 * One row from p_FaturaKdvBilgileriID, filled by FaturaKdvBilgisiID through name matching; the
 * decimal members default to 0.
 */
namespace TorraVik.Persistence.Entities
{
    public class _FaturaKdvBilgileri
    {
        public decimal Kdv { get; set; }
        public decimal KdvTutari { get; set; }
        public decimal Tutar { get; set; }
        public string IstisnaKodu { get; set; }
        public string IstisnaAciklama { get; set; }
    }
}
