using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GaldaRio;
using BRIRODOR;
using System;
using System.ComponentModel;

namespace FenroTro
{
    public partial class FrmTaksitBirlestirme : XtraForm
    {
        /// <summary>
        /// Row type for the installment grid; DisplayName texts become the Turkish column headers
        /// when the grid builds its columns from these public properties, so renaming a property
        /// keeps its header.
        /// </summary>
        private class GridTaksitYukle
        {
            [DisplayName("Kayıt Kodu")]
            public int Id { get; set; }
            [DisplayName("Taksit Sırası")]
            public string TaksitSirasi { get; set; }
            /// <summary>
            /// Amount is a double, so summing merged installments can carry binary rounding error.
            /// </summary>
            [DisplayName("Taksit Tutarı")]
            public double Tutar { get; set; }
            [DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }
            [DisplayName("Kayıt Yapan Kullanıcı")]
            public string KayitYapanKullanici { get; set; }
            [DisplayName("Kayıt Tarihi")]
            public DateTime KayitTarihi { get; set; }
        }
    }
}
