/*
 * Holds one row as an int id plus string values. Deger is text, so any conversion to a typed value
 * happens outside this class.
 */
using System;

namespace Galbelix.Restaurant.Data.Entities.Results
{
	public class p_StokParametreleri_Result
	{
		public int ParametreID { get; set; }
		public string ParametreAdi { get; set; }
		public string Deger { get; set; }
		public string Modul { get; set; }
		public DateTime? KayitZamani { get; set; }
	}
}
