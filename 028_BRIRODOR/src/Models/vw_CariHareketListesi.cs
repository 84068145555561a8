/*
 * Declares a single flat Entity Framework row type. Each row carries a movement record's columns
 * (dates, FisNo, BA, Borc, Alacak, currency fields) together with a long run of columns about the
 * related Cari record, so a single query returns both. Identity is a three-part composite key of
 * CariHareketleriID, Kur and DovizCinsi, ordered by the Column attributes. StringLength attributes
 * cap text lengths for validation and schema. Nullable<T> properties carry database NULLs as null.
 * Bakiye is excluded from mapping, so it holds only what code assigns after loading.
 */
namespace BRIRODOR.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public class vw_CariHareketListesi
	{
		/// <summary>
		/// This is the first key part, and DbSet.Find takes the three key values in Column order,
		/// for example Find(15, 1.0m, code). With DatabaseGeneratedOption.None, EF sends the value
		/// set in code on insert instead of reading one back, so an unset property is written as 0.
		/// </summary>
		[Key]
		[Column(Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int CariHareketleriID { get; set; }
		
		public Nullable<int> SubeID { get; set; }
		
		public Nullable<int> CariID { get; set; }
		
		/// <summary>
		/// When Tarih is null, a lifted comparison such as Tarih &lt; cutoff yields false, so that
		/// row drops out of both in-memory filters and SQL filters.
		/// </summary>
		public Nullable<System.DateTime> Tarih { get; set; }
		
		public Nullable<System.DateTime> VadeTarihi { get; set; }
		
		[StringLength(50)]
		public string FisNo { get; set; }
		
		[StringLength(50)]
		public string HareketTipi { get; set; }
		
		/// <summary>
		/// At most one character passes validation, so "B" is accepted and "BA" fails.
		/// </summary>
		[StringLength(1)]
		public string BA { get; set; }
		
		/// <summary>
		/// Both Borc and Alacak are nullable, so arithmetic lifts to null: with Borc null and
		/// Alacak 5, Borc - Alacak is null rather than -5, while LINQ Sum skips the null and treats
		/// the column as 0.
		/// </summary>
		public Nullable<decimal> Borc { get; set; }
		
		public Nullable<decimal> Alacak { get; set; }
		
		/// <summary>
		/// NotMapped keeps Bakiye out of every SELECT and every INSERT/UPDATE, so it is null after
		/// loading until code sets it. Using it inside a LINQ to Entities query throws
		/// NotSupportedException, so filter on it only after materializing.
		/// </summary>
		[NotMapped]
		public Nullable<decimal> Bakiye { get; set; }
		
		public Nullable<decimal> DovizBorc { get; set; }
		
		public Nullable<decimal> DovizAlacak { get; set; }
		
		/// <summary>
		/// This is the second key part. Two rows that differ only in Kur are tracked as separate
		/// instances. Rows equal in all three key parts resolve to the first instance loaded, and a
		/// tracked query does not overwrite its values.
		/// </summary>
		[Key]
		[Column(Order = 1)]
		public decimal Kur { get; set; }
		
		public Nullable<int> DovizID { get; set; }
		
		[StringLength(250)]
		public string Aciklama { get; set; }
		/// <summary>
		/// Unlike Aciklama, no StringLength is set here, so no length check comes from attributes.
		/// </summary>
		public string RestaurantAciklama { get; set; }
		
		public Nullable<System.DateTime> KayitTarihi { get; set; }
		
		[StringLength(100)]
		public string KayitYapanKullanici { get; set; }
		
		public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
		
		[StringLength(100)]
		public string DuzenlemeYapanKullanici { get; set; }
		
		/// <summary>
		/// For this nullable flag, Silindi == false excludes rows where the column is NULL, while
		/// Silindi != true includes them.
		/// </summary>
		public Nullable<bool> Silindi { get; set; }
		
		public Nullable<int> UstID { get; set; }
		
		[StringLength(20)]
		public string Baglanti { get; set; }
		
		[StringLength(200)]
		public string GuidID { get; set; }
		
		[StringLength(200)]
		public string RefNo { get; set; }
		
		[StringLength(2)]
		public string Tip { get; set; }
		
		public Nullable<bool> Durum { get; set; }
		
		public Nullable<System.DateTime> CariKayitTarihi { get; set; }
		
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
		
		/// <summary>
		/// Alici, Satici and Personel are independent nullable flags. Nothing in the type ties them
		/// together, so any combination is possible, including all three null.
		/// </summary>
		public Nullable<bool> Alici { get; set; }
		
		public Nullable<bool> Satici { get; set; }
		
		public Nullable<bool> Personel { get; set; }
		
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
		
		/// <summary>
		/// This is the third and last key part, capped at 50 characters like the other code fields.
		/// </summary>
		[Key]
		[Column(Order = 2)]
		[StringLength(50)]
		public string DovizCinsi { get; set; }
		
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
		
		[StringLength(10)]
		public string HesapTuru { get; set; }
		
		public Nullable<bool> Kilitli { get; set; }
		
		[StringLength(300)]
		public string KilitAciklamasi { get; set; }
		
		/// <summary>
		/// Iskonto1 and ListeFiyat are double? here, not decimal?.
		/// </summary>
		public Nullable<double> Iskonto1 { get; set; }
		
		public Nullable<int> VadeGunu { get; set; }
		
		public Nullable<double> ListeFiyat { get; set; }
		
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
		
		[StringLength(50)]
		public string AnaCariKod { get; set; }
		
		[StringLength(500)]
		public string AnaCariIsim { get; set; }
		
		[StringLength(50)]
		public string DagitimCariKod { get; set; }
		
		[StringLength(500)]
		public string DagitimCariIsim { get; set; }
		
		public Nullable<int> AnaCariID { get; set; }
		
		public Nullable<int> DagitimCariID { get; set; }
		
		public Nullable<int> GrupKodu1ID { get; set; }
		
		public Nullable<int> GrupKodu2ID { get; set; }
		
		public Nullable<int> GrupKodu3ID { get; set; }
		
		public Nullable<int> GrupKodu4ID { get; set; }
		
		public Nullable<int> GrupKodu5ID { get; set; }
		
		public Nullable<int> GrupKodu6ID { get; set; }
		
		public Nullable<bool> KrediAsimindaUyar { get; set; }
		
		public Nullable<bool> CekSenetRiski { get; set; }
		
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
		
		public Nullable<bool> DovizHareketineIsle { get; set; }
		
		[StringLength(100)]
		public string FaturaGrupKodu { get; set; }
		
		[StringLength(100)]
		public string FaturaGrupKod { get; set; }
		
		[StringLength(50)]
		public string GibBelge { get; set; }
		
		[StringLength(50)]
		public string GibBelgeNo { get; set; }
		
		[StringLength(50)]
		public string GibBelgeTipi { get; set; }
		
		[StringLength(50)]
		public string GibBelgeTuru { get; set; }
		
		[StringLength(100)]
		public string ETTN { get; set; }
	}
}
