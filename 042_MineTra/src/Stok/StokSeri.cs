namespace MineTra.Stok
{
    /// <summary>
    /// One serial number row of a stock movement (table StokSeri). ID -1 is a new row; GuidID
    /// identifies the row within the open screen only.
    /// </summary>
    public class StokSeri
    {
        public int ID { get; set; }
        public string GuidID { get; set; }
        public string StokKod { get; set; }
        public string DepoKod { get; set; }
        public string SeriNo { get; set; }
        /// <summary>
        /// 'G' for an entry, 'C' for an exit.
        /// </summary>
        public char GC { get; set; }
        public decimal Miktar { get; set; }
        public string Birim { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public bool Silindi { get; set; }
    }
}
