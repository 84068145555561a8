/*
 * Declares a flat Entity Framework row type for Cari records, with contact, group code, identity
 * document and audit columns. Its composite key is made of CariID, Durum, CariKod and Bakiye, in
 * that Column order. Because Bakiye is part of identity, the same CariID loaded with two different
 * Bakiye values becomes two tracked instances. Nullable<T> properties carry NULL columns as null,
 * and StringLength attributes bound text lengths for validation and schema.
 */
namespace BRIRODOR.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public class vw_CariRehber
	{
		/// <summary>
		/// DbSet.Find needs all four key values in this order, for example Find(7, true, code, 0m).
		/// Passing fewer values than the four key parts throws ArgumentException.
		/// </summary>
		[Key]
		[Column(Order = 0)]
		public int CariID { get; set; }
		
		/// <summary>
		/// As a non-nullable key part, Durum is always true or false here. A NULL in the source
		/// column would fail materialization instead of becoming null.
		/// </summary>
		[Key]
		[Column(Order = 1)]
		public bool Durum { get; set; }
		
		public Nullable<System.DateTime> KayitTarihi { get; set; }
		
		[Key]
		[Column(Order = 2)]
		[StringLength(50)]
		public string CariKod { get; set; }
		
		[StringLength(500)]
		public string CariIsim { get; set; }
		
		[StringLength(1000)]
		public string Adres { get; set; }
		
		[StringLength(75)]
		public string Ilce { get; set; }
		
		[StringLength(75)]
		public string Il { get; set; }
		
		[StringLength(50)]
		public string Ulke { get; set; }
		
		[StringLength(100)]
		public string Bolge { get; set; }
		
		[StringLength(50)]
		public string VergiDairesi { get; set; }
		
		[StringLength(50)]
		public string VergiNumarasi { get; set; }
		
		[StringLength(50)]
		public string TCKimlikNo { get; set; }
		
		[StringLength(50)]
		public string PostaKodu { get; set; }
		
		public Nullable<bool> Alici { get; set; }
		
		public Nullable<bool> Satici { get; set; }
		
		public Nullable<bool> Personel { get; set; }
		
		[StringLength(50)]
		public string Telefon1 { get; set; }
		
		[StringLength(50)]
		public string Telefon2 { get; set; }
		
		[StringLength(250)]
		public string EMail { get; set; }
		
		[StringLength(50)]
		public string Faks { get; set; }
		
		[StringLength(50)]
		public string CepTelefonu { get; set; }
		
		[StringLength(250)]
		public string WebSite { get; set; }
		
		[StringLength(250)]
		public string GrupKodu1 { get; set; }
		
		[StringLength(250)]
		public string GrupKodu2 { get; set; }
		
		[StringLength(250)]
		public string GrupKodu3 { get; set; }
		
		[StringLength(250)]
		public string GrupKodu4 { get; set; }
		
		[StringLength(250)]
		public string GrupKodu5 { get; set; }
		
		[StringLength(250)]
		public string GrupKodu6 { get; set; }
		
		[StringLength(10)]
		public string HesapTuru { get; set; }
		
		public Nullable<bool> Kilitli { get; set; }
		
		[StringLength(300)]
		public string KilitAciklamasi { get; set; }
		
		/// <summary>
		/// Iskonto1 and ListeFiyat are decimal? here but double? in vw_Cariler and
		/// vw_CariHareketListesi. Copying a value across these types needs an explicit cast, for
		/// example (decimal?)source.Iskonto1.
		/// </summary>
		public Nullable<decimal> Iskonto1 { get; set; }
		
		public Nullable<int> VadeGunu { get; set; }
		
		public Nullable<decimal> ListeFiyat { get; set; }
		
		/// <summary>
		/// Bakiye is a mapped, non-nullable key part here, unlike the NotMapped nullable Bakiye on
		/// vw_CariHareketListesi, so it is always loaded from the query.
		/// </summary>
		[Key]
		[Column(Order = 3)]
		public decimal Bakiye { get; set; }
		
		[StringLength(1000)]
		public string Aciklama1 { get; set; }
		
		[StringLength(1000)]
		public string Aciklama2 { get; set; }
		
		[StringLength(1000)]
		public string Aciklama3 { get; set; }
		
		[StringLength(1000)]
		public string Aciklama4 { get; set; }
		
		[StringLength(1000)]
		public string Aciklama5 { get; set; }
		
		[StringLength(1000)]
		public string Aciklama6 { get; set; }
		
		public Nullable<bool> KrediAsimindaUyar { get; set; }
		
		public Nullable<decimal> RiskLimiti { get; set; }
		
		[StringLength(50)]
		public string CuzdanTipi { get; set; }
		
		[StringLength(50)]
		public string CuzdanSeri { get; set; }
		
		[StringLength(50)]
		public string SeriNo { get; set; }
		
		[StringLength(50)]
		public string NufusTCKimlikNo { get; set; }
		
		[StringLength(50)]
		public string BabaAdi { get; set; }
		
		[StringLength(50)]
		public string AnaAdi { get; set; }
		
		[StringLength(100)]
		public string DogumYeri { get; set; }
		
		public Nullable<System.DateTime> DogumTarihi { get; set; }
		
		[StringLength(50)]
		public string MedeniHali { get; set; }
		
		[StringLength(50)]
		public string Uyrugu { get; set; }
		
		[StringLength(10)]
		public string Cinsiyeti { get; set; }
		
		[StringLength(50)]
		public string NufusIlce { get; set; }
		
		[StringLength(50)]
		public string NufusIl { get; set; }
		
		[StringLength(250)]
		public string MahalleKoy { get; set; }
		
		[StringLength(50)]
		public string CiltNo { get; set; }
		
		[StringLength(50)]
		public string AileSiraNo { get; set; }
		
		[StringLength(50)]
		public string NufusDairesi { get; set; }
		
		[StringLength(50)]
		public string VerilisNedeni { get; set; }
		
		/// <summary>
		/// KayitYapanTarihDB and KayitTarihi are two separate nullable DateTime columns, and
		/// neither is filled from the other.
		/// </summary>
		public Nullable<System.DateTime> KayitYapanTarihDB { get; set; }
		
		[StringLength(100)]
		public string KayitYapanKullanici { get; set; }
		
		public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
		
		[StringLength(100)]
		public string DuzenlemeYapanKullanici { get; set; }
		
		/// <summary>
		/// Silindi, SilenKullanici and SilinenTarih are set independently. The type does not
		/// require the user or date to be present when the flag is true.
		/// </summary>
		public Nullable<bool> Silindi { get; set; }
		
		[StringLength(100)]
		public string SilenKullanici { get; set; }
		
		public Nullable<System.DateTime> SilinenTarih { get; set; }
		
		public Nullable<bool> ServisPersoneli { get; set; }
	}
}
