namespace MineTra.Pos
{
    /// <summary>
    /// Whether a restaurant button stands for a table (MasaID) or a category (KategoriID).
    /// </summary>
    public enum RestaurantButtonTip
    {
        Masa,
        Kategori
    }
}
