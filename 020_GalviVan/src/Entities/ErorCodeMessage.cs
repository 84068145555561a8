namespace GalviVan.Entities
{
    /// <summary>
    /// Error text made from a failed response: the message of its status and the request and
    /// response as text.
    /// </summary>
    public class ErorCodeMessage
    {
        public string ErorMessage { get; set; }
        public string ErorDescription { get; set; }
    }
}
