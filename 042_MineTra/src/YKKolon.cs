namespace MineTra
{
    /// <summary>
    /// A column offered by the free report screen. The same class stands as
    /// AlleTo.Serbest.YKKolon in 036; this is the copy that is built.
    /// </summary>
    public class YKKolon
    {
        public string KolonIsmi { get; set; }
        public YKKolonTipi KolonTipi { get; set; }
        public int Uzunluk { get; set; }

        /// <summary>
        /// ToString returns the column name so list controls show it; null if unset.
        /// </summary>
        public override string ToString()
        {
            return KolonIsmi;
        }
    }
}
