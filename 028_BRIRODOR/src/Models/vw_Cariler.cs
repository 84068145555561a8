/*
 * Declares a flat Entity Framework row type for Cari records. It carries the same descriptive
 * columns as vw_CariRehber plus SubelerID, DovizCinsi, parent and distribution codes, group code
 * IDs and the Borc/Alacak/Bakiye figures with BakiyeTipi. Identity is a six-part composite key:
 * CariID, Durum, CariKod, Borc, Alacak and Bakiye, in Column order. A change in any of those
 * figures therefore yields a different tracked instance for the same CariID.
 */
namespace BRIRODOR.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	
	public class vw_Cariler
	{
		/// <summary>
		/// DbSet.Find on this type needs six values in Column order, for example Find(7, true,
		/// code, 100m, 40m, 60m). If any figure differs from the stored row, no entity is found.
		/// </summary>
		[Key]
		[Column(Order = 0)]
		public int CariID { get; set; }
		
		public Nullable<int> SubelerID { get; set; }
		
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
		
		/// <summary>
		/// These nullable flags are independent, so filters should test == true explicitly, because
		/// a null flag matches neither == true nor == false.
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
		/// The double? types here match vw_CariHareketListesi, so values copy across directly,
		/// while vw_CariRehber uses decimal? and needs a cast.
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
		
		/// <summary>
		/// Borc, Alacak and Bakiye are non-nullable key parts. If a source row holds NULL in any of
		/// them, EF throws while materializing rather than producing a row.
		/// </summary>
		[Key]
		[Column(Order = 3)]
		public decimal Borc { get; set; }
		
		[Key]
		[Column(Order = 4)]
		public decimal Alacak { get; set; }
		
		[Key]
		[Column(Order = 5)]
		public decimal Bakiye { get; set; }
		
		/// <summary>
		/// BakiyeTipi is a plain string of up to 50 characters, and nothing in this type derives it
		/// from Bakiye.
		/// </summary>
		[StringLength(50)]
		public string BakiyeTipi { get; set; }
		
		/// <summary>
		/// AnaCariID and DagitimCariID sit beside the AnaCariKod/AnaCariIsim and
		/// DagitimCariKod/DagitimCariIsim text columns. No navigation property or foreign key
		/// attribute links them to another entity here.
		/// </summary>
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
		
		/// <summary>
		/// In this type ServisPersoneli comes before the audit columns, while in vw_CariRehber it
		/// comes last. Property order does not affect mapping, because columns bind by name.
		/// </summary>
		public Nullable<bool> ServisPersoneli { get; set; }
		
		public Nullable<System.DateTime> KayitYapanTarihDB { get; set; }
		
		[StringLength(100)]
		public string KayitYapanKullanici { get; set; }
		
		public Nullable<System.DateTime> DuzenlemeTarihi { get; set; }
		
		[StringLength(100)]
		public string DuzenlemeYapanKullanici { get; set; }
		
		/// <summary>
		/// Silindi is nullable, so filtering with Silindi != true keeps rows whose flag is NULL,
		/// and Silindi == false drops them.
		/// </summary>
		public Nullable<bool> Silindi { get; set; }
		
		[StringLength(100)]
		public string SilenKullanici { get; set; }
		
		public Nullable<System.DateTime> SilinenTarih { get; set; }
	}
}
