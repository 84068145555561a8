namespace MineTra.Fatura
{
    /// <summary>
    /// One VAT rate of an invoice with its totals, saved through p_fat_KdvKaydet. ID -1 means a
    /// new row.
    /// </summary>
    public class KdvAyrintisi
    {
        public int ID { get; set; }
        public int UstID { get; set; }
        public decimal Kdv { get; set; }
        public decimal Matrah { get; set; }
        public decimal KdvTutari { get; set; }
        public decimal TevkifatTutari { get; set; }
        public decimal TahakkukEdenKdv { get; set; }
    }
}
