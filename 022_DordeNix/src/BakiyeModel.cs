namespace DordeNix
{
    /// <summary>
    /// Reply to a balance request; property names follow the provider's JSON keys, like
    /// SmsIletimBilgileriModel.
    /// </summary>
    public class BakiyeModel
    {
        public string balance { get; set; }
    }
}
