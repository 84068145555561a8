/*
 * Holds one record with no logic. ID is the only non-nullable member, and Aktif is bool?, so null,
 * false and true are distinct.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.SysModels
{
    public class Kullanici
    {
        public int ID { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string KullaniciAdi { get; set; }
        public string Parola { get; set; }
        public string CepTelefonu { get; set; }
        public string EMail { get; set; }
        public string Aciklama { get; set; }
        public string Departman { get; set; }
        public string DahiliNo { get; set; }
        public DateTime? KayitTarihi { get; set; }
        /// <summary>
        /// Resim is a byte array held by reference, so copying the property shares the same array
        /// unless it is cloned.
        /// </summary>
        public byte[] Resim { get; set; }
        public bool? Aktif { get; set; }
        public string SirketKodu { get; set; }
    }
}
