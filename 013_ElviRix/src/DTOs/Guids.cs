namespace ElviRix.DTOs
{
    /// <summary>
    /// The closed bills posted to api/EMenuMasaKapat: their GUIDs as one comma-separated list.
    /// </summary>
    public class Guids
    {
        public string SiraliGuids { get; set; }
    }
}
