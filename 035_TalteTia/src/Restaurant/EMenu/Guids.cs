namespace TalteTia.Restaurant.EMenu
{
    /// <summary>Body of the e-menu table-closing POST ({EMenuApiBaseUrl}api/EMenuMasaKapat): the quoted table GUIDs.</summary>
    public class Guids
    {
        public string SiraliGuids { get; set; }
    }
}
