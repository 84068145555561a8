/*
 * Holds one installment record as plain properties with no logic of its own. Each DisplayName
 * attribute gives the caption that descriptor-based binding, such as a grid, shows instead of the
 * property name.
 */
using System;

namespace CalraBex.Taksitlendirme
{
    /// <summary>
    /// Internal by default, so only code in this assembly can bind to this type.
    /// </summary>
    class GridTaksitYukle
    {
        [System.ComponentModel.DisplayName("Kayıt Kodu")]
        public int ID { get; set; }
        [System.ComponentModel.DisplayName("Taksit Sırası")]
        public string TaksitSirasi { get; set; }
        [System.ComponentModel.DisplayName("Taksit Tutarı")]
        public double TaksitTutari { get; set; }
        [System.ComponentModel.DisplayName("Döviz Birimi")]
        public string DovizBirimi { get; set; }
        [System.ComponentModel.DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        /// <summary>
        /// The bool becomes a checkbox-style column when a grid renders it.
        /// </summary>
        [System.ComponentModel.DisplayName("Ödeme Durumu")]
        public bool Durum { get; set; }
        [System.ComponentModel.DisplayName("Açıklama")]
        public string Aciklama { get; set; }
        [System.ComponentModel.DisplayName("Kayıt Yapan Kullanıcı")]
        public string KayitYapanKullanici { get; set; }
        /// <summary>
        /// Kept apart from Tarih, which holds the installment's own date.
        /// </summary>
        [System.ComponentModel.DisplayName("Kayıt Tarihi")]
        public DateTime KayitTarihi { get; set; }
    }
}
