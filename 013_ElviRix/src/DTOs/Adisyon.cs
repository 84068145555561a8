/*
 * Holds one bill header as plain settable properties with no logic or checks, so totals such as
 * AdisyonTutari and Bakiye are sent exactly as the caller set them.
 */
using System;

namespace ElviRix.DTOs
{
    /// <summary>
    /// A bill header as posted to api/adisyonAc and api/adisyonAcUpdate.
    /// </summary>
    public class Adisyon
    {
        public string SubeID { get; set; }
        public Guid AdisyonGuid { get; set; }
        public string AdisyonNo { get; set; }
        public int MasaID { get; set; }
        public int KisiSayisi { get; set; }
        public bool Acik { get; set; }
        public bool HesapIstendi { get; set; }
        public bool GarsonCagirildi { get; set; }
        /// <summary>
        /// A bool here, unlike the int Onaylandi on Kalemler.
        /// </summary>
        public bool Onaylandi { get; set; }
        public decimal AdisyonTutari { get; set; }
        public decimal Bakiye { get; set; }
        public decimal IndirimTop { get; set; }
        public decimal IkramTop { get; set; }
        public decimal IptalTop { get; set; }
        public decimal OdemelerTop { get; set; }
        public decimal KuverUcreti { get; set; }
        public decimal GarsoniyeUcreti { get; set; }
        /// <summary>
        /// Not nullable, so left unset it holds DateTime.MinValue rather than no value.
        /// </summary>
        public DateTime IslemTarihi { get; set; }
    }
}
