namespace DordeNix
{
    /// <summary>
    /// One sender id (SMS header) from the provider's list; property names follow the provider's
    /// JSON keys, like SmsIletimBilgileriModel.
    /// </summary>
    public class BaslikModel
    {
        public string sender_id { get; set; }
    }
}
