namespace ElviRix.DTOs
{
    /// <summary>
    /// The settings posted to api/Parametreler/addorupdate.
    /// </summary>
    public class Parametreler
    {
        /// <summary>"E" or "H".</summary>
        public string OnayMekanizmali { get; set; }
    }
}
