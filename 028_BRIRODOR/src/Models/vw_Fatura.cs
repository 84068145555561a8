/*
 * Maps each row of the vw_Fatura view to a property bag through the DataAnnotations Table and Key
 * attributes; the class has no behaviour of its own. No Column attributes are used, so each
 * property name must match a view column exactly. The property types mirror column nullability:
 * the non-nullable ones (FaturaID, SubeID) fail to load if the view returns NULL, and the nullable
 * ones pass NULL through unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BRIRODOR.Models
{
    /// <summary>
    /// Invoice headers (view vw_Fatura) as 031 FrmFaturaListesi lists them.
    /// </summary>
    [Table("vw_Fatura")]
    public class vw_Fatura
    {
        /// <summary>
        /// This is the only key, so rows are identified by FaturaID alone; two view rows with the
        /// same FaturaID would be taken as the same entity.
        /// </summary>
        [Key]
        public int FaturaID { get; set; }
        public int SubeID { get; set; }
        public string FaturaTuru { get; set; }
        public string FaturaTipi { get; set; }
        public string BelgeDurumu { get; set; }
        public string FaturaTipiGercek { get; set; }
        public string FaturaNo { get; set; }
        /// <summary>
        /// The invoice date and time arrive as two separate columns, and nothing here joins them.
        /// </summary>
        public Nullable<System.DateTime> FaturaTarihi { get; set; }
        public Nullable<System.TimeSpan> FaturaSaati { get; set; }
        /// <summary>
        /// Both the day count and the due date are stored; neither is derived from the other here.
        /// </summary>
        public Nullable<int> VadeGunu { get; set; }
        public Nullable<System.DateTime> VadeTarihi { get; set; }
        public string AK { get; set; }
        public string GrupKod { get; set; }
        public string GrupIsim { get; set; }
        public string GrupKod2 { get; set; }
        public string GrupIsim2 { get; set; }
        /// <summary>
        /// These are three-state flags in which null differs from false. A test such as
        /// FaturasiIptal == true treats null as not set, where reading .Value would throw.
        /// </summary>
        public Nullable<bool> Muhasebelestirilmis { get; set; }
        public Nullable<bool> FaturasiKesilmis { get; set; }
        public Nullable<bool> FaturasiIptal { get; set; }
        public Nullable<bool> CariHareketineIslensin { get; set; }
        public Nullable<bool> StokHareketineIslensin { get; set; }
        public Nullable<decimal> IskontoTutari { get; set; }
        public Nullable<decimal> IskontoOrani { get; set; }
        /// <summary>
        /// The nullable totals follow C# lifted arithmetic: 100 + null gives null, not 100, so a
        /// sum that meets one missing amount is null as a whole.
        /// </summary>
        public Nullable<decimal> Toplam { get; set; }
        public Nullable<decimal> AraToplam { get; set; }
        public Nullable<decimal> SatirIskontosu { get; set; }
        public Nullable<decimal> HesaplananKdv { get; set; }
        public Nullable<decimal> AltIskonto { get; set; }
        public Nullable<decimal> TevkifatTutari { get; set; }
        public Nullable<decimal> ToplamIskonto { get; set; }
        public Nullable<decimal> OdenecekKdv { get; set; }
        public Nullable<decimal> GenelToplam { get; set; }
        public Nullable<int> CariID { get; set; }
        public string CariKod { get; set; }
        public string CariIsim { get; set; }
        public string CariAdres { get; set; }
        public string CariVergiDairesi { get; set; }
        public string CariVergiNumarasi { get; set; }
        public string CariTelefon { get; set; }
        public string CariCepTelefonu { get; set; }
        public string CariIlce { get; set; }
        public string CariIl { get; set; }
        public string CariUlke { get; set; }
        public string CariBolge { get; set; }
        /// <summary>
        /// Delivery account id; vw_Irsaliye has the same delivery text columns but no such id.
        /// </summary>
        public Nullable<int> TeslimCariID { get; set; }
        public string TeslimCariKod { get; set; }
        public string TeslimCariIsim { get; set; }
        public string TeslimCariAdres { get; set; }
        public string TeslimCariIlce { get; set; }
        public string TeslimCariIl { get; set; }
        public string TeslimCariUlke { get; set; }
        public string TeslimCariTelefon { get; set; }
        public string TeslimCariCepTelefonu { get; set; }
        public string Aciklama1 { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        public Nullable<System.DateTime> KayitTarihi { get; set; }
        public string KayitYapanKullanici { get; set; }
        public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
        public string DuzenlemeYapanKullanici { get; set; }
        public Nullable<decimal> DovizTutar { get; set; }
        public string DovizKod { get; set; }
        public Nullable<decimal> EkKesintiler { get; set; }
        public Nullable<int> DovizVarsayilanID { get; set; }
        public Nullable<decimal> OtvTutari { get; set; }
        public Nullable<int> PlasiyerID { get; set; }
        public string PlasiyerKod { get; set; }
        public string PlasiyerIsim { get; set; }
        public Nullable<bool> CariDovizHareketineIsle { get; set; }
        /// <summary>
        /// These five columns, together with the Kdv1/Kdv8/Kdv18 amounts and SiparisDurumu below,
        /// exist only here and not in vw_Irsaliye.
        /// </summary>
        public string GibBelge { get; set; }
        public string GibBelgeNo { get; set; }
        public string GibBelgeTipi { get; set; }
        public string GibBelgeTuru { get; set; }
        public string ETTN { get; set; }
        /// <summary>
        /// The per-rate amounts are kept as separate values, and the class computes no total from
        /// them.
        /// </summary>
        public Nullable<decimal> Kdv1 { get; set; }
        public Nullable<decimal> Kdv8 { get; set; }
        public Nullable<decimal> Kdv18 { get; set; }
        public string SiparisDurumu { get; set; }
        public Nullable<bool> EBelge { get; set; }
    }
}
