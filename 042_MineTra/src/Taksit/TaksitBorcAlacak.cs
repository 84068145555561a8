namespace MineTra.Taksit
{
    /// <summary>
    /// Selects receivable or payable instalments.
    /// </summary>
    public enum TaksitBorcAlacak
    {
        Alacak,
        Borç
    }
}
