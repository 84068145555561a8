namespace NordaZo
{
    /// <summary>
    /// One row of the KendiServerim table: the name (instance), address and SQL login of this
    /// office's own server, as both screens read it.
    /// </summary>
    public class ServerBilgilerics
    {
        public string _ServerAdi;
        public string _ServerIP;
        public string _ServerSifre;
        public string _ServerKulAdi;
    }
}
