namespace TalteTia.Restaurant.Yeni
{
    /// <summary>Restaurant options read from OzelParametreler (Modul "Restaurant").</summary>
    public class RestaurantOzelParametre
    {
        /// <summary>OzelParametreler "MasalaraDonme" = "E": return to the table map after a payment.</summary>
        public bool MasalaraDonme { get; set; }
    }
}
