namespace TalteTia.Restaurant.Yeni
{
    /// <summary>Column names of the check lines (dsAdisyonKalemler, from p_RestaurantAdisyonKalemleriGetir).</summary>
    public static class EAdisyonKalem
    {
        public const string ID = "ID";
    }
}
