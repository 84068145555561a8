/*
 * A flat order record holding customer and address fields, delivery, courier, note, totals,
 * payment and two delivery flags, plus its item lines. The address parts are separate strings
 * rather than a nested object, and the money values are decimals.
 */
using System;
using System.Collections.Generic;

namespace GalviVan.Entities
{
    /// <summary>
    /// One platform order in the shape every platform is mapped to by Core.Order and saved by
    /// Order.SiparisKaydet (sp p_OnlineSiparis_Kaydet).
    /// </summary>
    public class OrderInformation
    {
        public string ID { get; set; }
        public string SubeID { get; set; }
        public string SiparisNumarasi { get; set; }
        public DateTime SiparisTarihi { get; set; }
        public string Platform { get; set; }
        public string Status { get; set; }
        public string Durum { get; set; }
        public string MusteriKod { get; set; }
        public string MusteriAdi { get; set; }
        public string Telefon { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string AptNo { get; set; }
        public string Kat { get; set; }
        public string KapiNo { get; set; }
        public string TeslimatTipi { get; set; }
        public string KuryeAdi { get; set; }
        public string SiparisNotu { get; set; }
        public decimal Indirim { get; set; }
        public decimal Toplam { get; set; }
        public string OdemeTipi { get; set; }
        public string OdemeSekli { get; set; }
        public bool RahatsizEtme { get; set; }
        public bool CevreDostu { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until a list is assigned.
        /// </summary>
        public List<OrderItem> orderItems { get; set; }
    }
}
