/*
 * Entity for a Lisans row with an integer ID key, a Kod of up to 500 characters, and three string
 * values with no length limit.
 */
using Data;
using IISForm.Modal;
using System.Security.Cryptography;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace IISForm.Modal
{
    public class Lisans
    {
        public int ID { get; set; }

        [StringLength(500)]
        public string Kod { get; set; }

        public string Deger { get; set; }
        public string Deger2 { get; set; }
        public string Deger3 { get; set; }

    }
   
}
