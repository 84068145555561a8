using System;

namespace ElviRix.Results
{
    /// <summary>
    /// A bill header as the E-Menü service returns it (api/GetAcikAdisyon, api/GetAdisyonForUpdate).
    /// </summary>
    public class AdisyonResult
    {
        public Guid AdisyonGuid { get; set; }
        public int MasaID { get; set; }
        public string AdisyonNo { get; set; }
        public decimal AdisyonTutari { get; set; }
        public int KisiSayisi { get; set; }
        /// <summary>The open, bill-requested, waiter-called and approved states come as strings.</summary>
        public string Acik { get; set; }
        public string HesapIstendi { get; set; }
        public string GarsonCagirildi { get; set; }
        public string Onaylandi { get; set; }
        public decimal Bakiye { get; set; }
        public decimal IndirimTop { get; set; }
        public decimal IkramTop { get; set; }
        public decimal IptalTop { get; set; }
        public decimal OdemelerTop { get; set; }
        public decimal KuverUcreti { get; set; }
        public decimal GarsoniyeUcreti { get; set; }
        public DateTime IslemTarihi { get; set; }
    }
}
