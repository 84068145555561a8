/*
 * Company record mapped to the Sirket table. It holds a code, name, tax office and number, address
 * parts, phones, bank accounts, email and web address, plus an active flag, an image and a year.
 * The StringLength limits give EF both the column sizes and the validation limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IISForm.Modal
{
    [Table("Sirket")]
    public partial class Sirket
    {
        /// <summary>
        /// Named ID, so EF treats it as the key by convention, and an int key defaults to a
        /// database-generated identity.
        /// </summary>
        public int ID { get; set; }

        [StringLength(30)]
        public string SirketKodu { get; set; }

        [StringLength(1000)]
        public string SirketAdi { get; set; }

        [StringLength(50)]
        public string VergiDairesi { get; set; }

        [StringLength(50)]
        public string VergiNumarasi { get; set; }

        [StringLength(50)]
        public string Il { get; set; }

        [StringLength(50)]
        public string Ilce { get; set; }

        [StringLength(50)]
        public string Ulke { get; set; }

        [StringLength(1000)]
        public string Adres { get; set; }

        [StringLength(40)]
        public string Telefon1 { get; set; }

        [StringLength(40)]
        public string Telefon2 { get; set; }

        [StringLength(40)]
        public string Telefon3 { get; set; }

        [StringLength(40)]
        public string Faks { get; set; }

        /// <summary>
        /// Nullable, so a company can be stored without these dates.
        /// </summary>
        public DateTime? KurulusTarihi { get; set; }

        public DateTime? KayitTarihi { get; set; }

        [StringLength(250)]
        public string BankaHesap1 { get; set; }

        [StringLength(250)]
        public string BankaHesap2 { get; set; }

        [StringLength(250)]
        public string BankaHesap3 { get; set; }

        [StringLength(250)]
        public string BankaHesap4 { get; set; }

        [StringLength(250)]
        public string EMail { get; set; }

        [StringLength(250)]
        public string WebAdres { get; set; }

        [StringLength(40)]
        public string YetkiliTelefon1 { get; set; }

        [StringLength(40)]
        public string YetkiliTelefon2 { get; set; }

        [StringLength(40)]
        public string YetkiliTelefon3 { get; set; }

        /// <summary>
        /// Nullable, so null is a third state apart from false, and a filter on Aktif == true
        /// leaves null rows out.
        /// </summary>
        public bool? Aktif { get; set; }

        /// <summary>
        /// Stored in the SQL Server image column type, and the whole byte array loads with every
        /// Sirket entity.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] Resim { get; set; }

        public int? Yil { get; set; }
    }
}
