/*
 * Turns typed objects into DataTables, prices invoice lines, totals them and saves whole invoices
 * to SQL Server. Smaller helpers cover bulk stock updates, stored documents, calendar
 * appointments, compiled user formulas and a wait form. Nearly every database method reuses one
 * SqlCommand, clearing its Parameters and resetting CommandType and CommandText before each call,
 * so each call overwrites the command's previous setup and one command must not serve two calls at
 * the same time. Invoice data moves in a fixed order: FaturaKalemDetayHesapla fills each line's
 * derived money columns, AltToplamlariHesapla sums those columns into invoice totals, and
 * FaturaKaydet recomputes the totals and per-rate VAT rows, then writes header, lines and postings
 * inside one transaction. The static methods take their command as an argument, while the instance
 * methods use the command given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraSplashScreen;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;

namespace BRIRODOR
{
    public class SelveNia
    {
        /// <summary>
        /// Command used by the instance methods. It is set only when the constructor receives a
        /// non-null command; otherwise it stays null and the first instance call that touches it
        /// throws NullReferenceException.
        /// </summary>
        SqlCommand Sorgu;

        /// <summary>
        /// Keeps the given command for the instance methods; a null argument is ignored rather than
        /// rejected.
        /// </summary>
        public SelveNia(SqlCommand sorgu)
        {
            if (sorgu != null) { Sorgu = sorgu; } else { }
        }

        /// <summary>
        /// Reads the Payda value of a stock's unit from p_fat_StokBirimPaydaGetir and returns it,
        /// or 1 when the procedure returns no row, so an unknown unit counts one to one.
        /// FaturaKalemDetayHesapla multiplies the entered quantity by this value: a Payda of 12
        /// with Miktar 3 gives TemelMiktar 36. It runs on the command passed in, not on the
        /// instance field, and therefore inside whatever transaction that command already carries.
        /// </summary>
        private static decimal StokPaydaGetir(string stokKod, string birimKod, SqlCommand Sorgu)
        {
            decimal tempPayda = 1;

            // The command is shared, so parameters left from an earlier call must be removed
            // before this procedure's two are added.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokBirimPaydaGetir";
            Sorgu.Parameters.AddWithValue("@StokKod", stokKod);
            Sorgu.Parameters.AddWithValue("@BirimKodu", birimKod);

            // The reader is disposed before returning. A connection without multiple active result
            // sets accepts no further command while a reader is open, and the caller runs more
            // commands right after.
            using (SqlDataReader dr = Sorgu.ExecuteReader())
            {
                if (dr.Read())
                {
                    // A DBNull Payda makes Convert.ToDecimal throw InvalidCastException, so the
                    // procedure's row must carry a value.
                    tempPayda = Convert.ToDecimal(dr["Payda"]);
                }
            }
            return tempPayda;
        }

        /// <summary>
        /// Builds a DataTable with one column per public property of T and one row per element of
        /// the query; enumerating the query is what runs it. Some simple type names add extra
        /// columns: CariHareketleri gets a running Bakiye and its BakiyeTipi label, Cariler gets
        /// BakiyeTipi and DovizBakiyeTipi, and StokHareketleri gets Bakiye. Each element is cast to
        /// T in the row loop, so a query yielding other element types fails with
        /// InvalidCastException.
        /// </summary>
        public static DataTable IQueryableConvert<T>(IQueryable query) where T : class
        {
            // Data Table Result   
            DataTable tbl = new DataTable();

            // Proerties list  
            List<PropertyInfo> lstproperties = typeof(T).GetProperties().ToList();

            // Only the simple name is compared, so any class with one of these names, in any
            // namespace, gets the extra columns.
            string tabloName = typeof(T).Name;

            // Iteration of Properties of class  
            foreach (PropertyInfo proeprtyTemp in lstproperties)
            {

                // A DataColumn cannot be typed as Nullable<T>, so an int? property becomes an int
                // column; its null values are later left as DBNull.
                tbl.Columns.Add(new DataColumn()
                {
                    ColumnName = proeprtyTemp.Name,
                    DataType = ((proeprtyTemp.PropertyType.IsGenericType) && (proeprtyTemp.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))) ? proeprtyTemp.PropertyType.GenericTypeArguments[0] : proeprtyTemp.PropertyType
                });
            }

            // Running balance columns: Bakiye is summed row by row below and BakiyeTipi carries
            // its sign as text. If T already has a property with one of these names, adding it
            // again throws DuplicateNameException.
            if (tabloName == "CariHareketleri")
            {
                tbl.Columns.Add(new DataColumn()
                {
                    ColumnName = "Bakiye",
                    DataType = typeof(decimal)
                });

                tbl.Columns.Add(new DataColumn()
                {
                    ColumnName = "BakiyeTipi",
                    DataType = typeof(string)
                });

            }
            // The row loop writes BakiyeTipi only if the table also has Bakiye, Borc and Alacak
            // columns, which for this type must come from T's own properties.
            if (typeof(T).Name == "Cariler")
            {
                tbl.Columns.Add(new DataColumn()
                {
                    ColumnName = "BakiyeTipi",
                    DataType = typeof(string)
                });

                tbl.Columns.Add(new DataColumn()
                {
                    ColumnName = "DovizBakiyeTipi",
                    DataType = typeof(string)
                });
            }

            // The running sum in the row loop is limited to CariHareketleri, so this column gets
            // no computed balance from it.
            if (typeof(T).Name == "StokHareketleri")
            {
                tbl.Columns.Add(new DataColumn()
                {
                    ColumnName = "Bakiye",
                    DataType = typeof(decimal)
                });
            }

            // Balance carried across rows in enumeration order, so the query's ordering decides
            // every row's value: Borc/Alacak pairs 100/0, 0/30, 0/90 give Bakiye 100, 70 and −20.
            decimal bakiye = 0;

            // Iteration of passed details  
            foreach (T itemTemp in query)
            {
                DataRow dr = tbl.NewRow();

                foreach (PropertyInfo proeprtyTemp in lstproperties)
                {
                    var resultTemp = proeprtyTemp.GetValue(itemTemp);
                    // Skipping null leaves the cell DBNull, which is what a fresh DataRow already
                    // holds.
                    if (resultTemp == null) { continue; }
                    dr[proeprtyTemp.Name] = resultTemp;
                }

                // All three columns must exist, so a type without Borc and Alacak properties never
                // gets BakiyeTipi filled.
                if (tbl.Columns.Contains("Bakiye") && tbl.Columns.Contains("Borc") && tbl.Columns.Contains("Alacak"))
                {
                    if (tabloName == "CariHareketleri")
                    {
                        // ToDecimal turns DBNull into 0, so a row with only a debit still adds its
                        // full debit.
                        decimal tip = ToDecimal(dr["Borc"]) - ToDecimal(dr["Alacak"]);
                        bakiye = bakiye + tip;
                        dr["Bakiye"] = bakiye;
                    }

                    if (tbl.Columns.Contains("BakiyeTipi"))
                    {
                        // For types other than CariHareketleri this reads whatever the Bakiye
                        // property stored; a missing value counts as zero.
                        decimal BakiyeTemp = dr["Bakiye"] != null && dr["Bakiye"].GetType() != typeof(DBNull) ? Convert.ToDecimal(dr["Bakiye"]) : 0;
                        // With the balances 100, 70 and −20 above, the labels are "Borç", "Borç"
                        // and "Alacak"; exactly zero gives "Sıfır".
                        dr["BakiyeTipi"] = BakiyeTemp > 0 ? "Borç" : BakiyeTemp < 0 ? "Alacak" : "Sıfır";
                    }
                }

                tbl.Rows.Add(dr);

            }

            return tbl;
        }

        /// <summary>
        /// Converts a cell to decimal, mapping null and DBNull to 0; any other value goes through
        /// Convert.ToDecimal, and a non-numeric string throws FormatException.
        /// </summary>
        private static decimal ToDecimal(object p)
        {
            return p != null && p.GetType() != typeof(DBNull) ? Convert.ToDecimal(p) : 0;
        }

        /// <summary>
        /// Copies a BindingList into a new DataTable named by the name argument, one column per
        /// public instance property and one row per item, in list order. The columns and each row's
        /// value array both follow the same props array, so the positional Rows.Add puts every
        /// value under its own property's column.
        /// </summary>
        public static DataTable ListToDataTable<T>(BindingList<T> items, string name)
        {
            var tb = new DataTable(name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in props)
            {
                // Same unwrapping of Nullable<T> as in IQueryableConvert, since DataTable columns
                // cannot be nullable value types.
                Type columnType = prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) ? Nullable.GetUnderlyingType(prop.PropertyType) : prop.PropertyType;

                tb.Columns.Add(prop.Name, columnType);
            }

            foreach (var item in items)
            {
                var values = new object[props.Length];

                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }

                tb.Rows.Add(values);
            }

            return tb;
        }

        /// <summary>
        /// Joins column tip of every row into one comma-separated string: rows holding 5, 8 and 13
        /// give "5,8,13". A DBNull cell becomes an empty entry ("5,,13"), and an empty table makes
        /// Aggregate without a seed throw InvalidOperationException.
        /// </summary>
        public static string KisitOlustur(DataTable table, string tip)
        {
            return table.AsEnumerable().Select(row => row[tip].ToString()).Aggregate((s1, s2) => s1 + "," + s2);
        }

        /// <summary>
        /// Fills the derived money columns of every invoice line in place and returns the same
        /// table. For each row it fetches the unit's Payda (one database round trip per row), sets
        /// TemelMiktar and Tutar, then takes one of two paths by KdvDahil: "Hariç" treats Fiyat as
        /// VAT-exclusive and "Dahil" as VAT-inclusive; any other text skips both. Both paths apply
        /// up to six chained percentage discounts, optionally add the Otv excise, then VAT. The
        /// final step derives the discounted unit price and the VAT-inclusive discounted amount.
        /// </summary>
        public static DataTable FaturaKalemDetayHesapla(DataTable dt, MineTra.Genel.GenelParametre stokParametre, SqlCommand Sorgu)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Convert.ToString turns DBNull into "", which the procedure then receives as the
                // stock code or unit.
                decimal payda = StokPaydaGetir(Convert.ToString(dt.Rows[i]["StokKod"]), Convert.ToString(dt.Rows[i]["Birim"]), Sorgu);
                // Example: Payda 1 and Miktar 3 give TemelMiktar 3; Payda 12 would give 36.
                dt.Rows[i]["TemelMiktar"] = payda * Convert.ToDecimal(dt.Rows[i]["Miktar"]);
                // Fiyat 10 and Miktar 3 give Tutar 30. Both cells must hold numbers, since
                // Convert.ToDecimal throws on DBNull and on "".
                dt.Rows[i]["Tutar"] = Convert.ToDecimal(dt.Rows[i]["Fiyat"]) * Convert.ToDecimal(dt.Rows[i]["Miktar"]);

                //Fiyatlar Kdv hariç ise
                if (Convert.ToString(dt.Rows[i]["KdvDahil"]) == "Hariç")
                {
                    decimal tutar;

                    // Tutar was just written with a decimal, so its text is never empty and this
                    // block runs for every Hariç row.
                    if (Convert.ToString(dt.Rows[i]["Tutar"]).Length > 0)
                    {
                        tutar = Convert.ToDecimal(dt.Rows[i]["Tutar"]);
                        // Blank discount rates become 0 so the conversions below see numbers.
                        // Unlike the Dahil path, all six Iskonto columns must exist here.
                        if (Convert.ToString(dt.Rows[i]["Iskonto1"]).Trim().Length == 0) dt.Rows[i]["Iskonto1"] = 0;
                        if (Convert.ToString(dt.Rows[i]["Iskonto2"]).Trim().Length == 0) dt.Rows[i]["Iskonto2"] = 0;
                        if (Convert.ToString(dt.Rows[i]["Iskonto3"]).Trim().Length == 0) dt.Rows[i]["Iskonto3"] = 0;
                        if (Convert.ToString(dt.Rows[i]["Iskonto4"]).Trim().Length == 0) dt.Rows[i]["Iskonto4"] = 0;
                        if (Convert.ToString(dt.Rows[i]["Iskonto5"]).Trim().Length == 0) dt.Rows[i]["Iskonto5"] = 0;
                        if (Convert.ToString(dt.Rows[i]["Iskonto6"]).Trim().Length == 0) dt.Rows[i]["Iskonto6"] = 0;
                        // The six discounts compound rather than add, each step rounded to one
                        // place more than OndalikFiyat with Math.Round's default banker's
                        // rounding. With OndalikFiyat 2, Tutar 30, Iskonto1 10 and Iskonto2 5: 30
                        // × 0.90 = 27.000, then 27 × 0.95 = 25.650, a 4.35 discount rather than
                        // 15% of 30. A Tutar of zero or below is left undiscounted.
                        if (tutar > 0)
                        {
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto1"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto2"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto3"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto4"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto5"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto6"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                        }


                        // In the example, IndirimTutari is 30 − 25.65 = 4.35 and IndirimliTutar is
                        // 25.65, both still VAT-exclusive.
                        dt.Rows[i]["IndirimTutari"] = Convert.ToDecimal(dt.Rows[i]["Tutar"]) - tutar;
                        dt.Rows[i]["IndirimliTutar"] = tutar;

                        // When the IskontoTutar columns exist and every amount and rate is zero,
                        // the same two figures are written again from tutar. All six IskontoTutar
                        // and Iskonto cells must then hold numbers, or Convert.ToDecimal throws.
                        if (dt.Columns.Contains("IskontoTutar1"))
                        {
                            if (Convert.ToDecimal(dt.Rows[i]["IskontoTutar1"]) == 0 && Convert.ToDecimal(dt.Rows[i]["IskontoTutar2"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["IskontoTutar3"]) == 0 && Convert.ToDecimal(dt.Rows[i]["IskontoTutar4"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["IskontoTutar5"]) == 0 && Convert.ToDecimal(dt.Rows[i]["IskontoTutar6"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["Iskonto1"]) == 0 && Convert.ToDecimal(dt.Rows[i]["Iskonto2"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["Iskonto3"]) == 0 && Convert.ToDecimal(dt.Rows[i]["Iskonto4"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["Iskonto5"]) == 0 && Convert.ToDecimal(dt.Rows[i]["Iskonto6"]) == 0)
                            {
                                dt.Rows[i]["IndirimTutari"] = Convert.ToDecimal(dt.Rows[i]["Tutar"]) - tutar;
                                dt.Rows[i]["IndirimliTutar"] = tutar;

                            }
                        }


                    }

                    #region FiyatTutarHesap
                    // Excise step, active only when the company parameters enable Otv. With
                    // IndirimliTutar 25.65, Fiyat 10, Otv 20 and OndalikFiyat 2 it gives
                    // OtvliBirimFiyat 12, OtvliTutar 30.78 and OtvTutari 5.13.
                    if (stokParametre.OtvKullan)
                    {
                        // Blanks become "0" first, because Convert.ToDecimal throws on an empty
                        // string.
                        if (Convert.ToString(dt.Rows[i]["Fiyat"]).Length == 0) dt.Rows[i]["Fiyat"] = "0";
                        if (Convert.ToString(dt.Rows[i]["IndirimliTutar"]).Length == 0) dt.Rows[i]["IndirimliTutar"] = "0";
                        if (Convert.ToString(dt.Rows[i]["Otv"]).Length == 0) dt.Rows[i]["Otv"] = "0";

                        decimal fiyatTemp = Convert.ToDecimal(dt.Rows[i]["Fiyat"]);
                        decimal indirimliTutarTemp = Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]);
                        decimal otvTemp = Convert.ToDecimal(dt.Rows[i]["Otv"]);

                        dt.Rows[i]["OtvliBirimFiyat"] = fiyatTemp * (1 + otvTemp / 100);
                        dt.Rows[i]["OtvliTutar"] = Math.Round(indirimliTutarTemp * (1 + otvTemp / 100), Convert.ToInt32(stokParametre.OndalikFiyat));
                        dt.Rows[i]["OtvTutari"] = Math.Round(indirimliTutarTemp * (1 + otvTemp / 100), Convert.ToInt32(stokParametre.OndalikFiyat)) - indirimliTutarTemp;
                        decimal indirimliTutarTemp1 = Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]);
                        // indirimliTutarTemp1 re-reads the same cell, so it equals
                        // indirimliTutarTemp, and the sum minus the base leaves the
                        // excise-inclusive amount: round(30.78 + 25.65, 2) − 25.65 = 30.78. The
                        // VAT step below then works on this excise-inclusive IndirimliTutar.
                        dt.Rows[i]["IndirimliTutar"] = Math.Round(indirimliTutarTemp * (1 + otvTemp / 100) + indirimliTutarTemp1, Convert.ToInt32(stokParametre.OndalikFiyat)) - indirimliTutarTemp;

                    }
                    else
                    {
                        // Without excise, the three Otv result columns are zeroed and
                        // IndirimliTutar keeps its net value.
                        dt.Rows[i]["OtvliBirimFiyat"] = 0;
                        dt.Rows[i]["OtvTutari"] = 0;
                        dt.Rows[i]["OtvliTutar"] = 0;
                    }


                    // Same blank-to-"0" guard before VAT; the excise block may already have
                    // rewritten IndirimliTutar.
                    if (Convert.ToString(dt.Rows[i]["Fiyat"]).Length == 0) dt.Rows[i]["Fiyat"] = "0";
                    if (Convert.ToString(dt.Rows[i]["IndirimliTutar"]).Length == 0) dt.Rows[i]["IndirimliTutar"] = "0";
                    if (Convert.ToString(dt.Rows[i]["Kdv"]).Length == 0) dt.Rows[i]["Kdv"] = "0";

                    decimal fiyatTemp1 = Convert.ToDecimal(dt.Rows[i]["Fiyat"]);
                    decimal indirimliTutarTemp2 = Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]);
                    decimal kdvTemp1 = Convert.ToDecimal(dt.Rows[i]["Kdv"]);
                    // Unit price with VAT, left unrounded: Fiyat 10 and Kdv 20 give 12.
                    dt.Rows[i]["KdvliBirimFiyat"] = fiyatTemp1 * (1 + kdvTemp1 / 100);
                    // Without excise, 25.65 × 1.20 = 30.78 after rounding, so KdvliTutar is 30.78
                    // and KdvTutari 5.13. With excise the base is 30.78: 36.936 rounds to 36.94,
                    // and KdvTutari becomes 6.16.
                    dt.Rows[i]["KdvliTutar"] = Math.Round(indirimliTutarTemp2 * (1 + kdvTemp1 / 100), Convert.ToInt32(stokParametre.OndalikFiyat));
                    dt.Rows[i]["KdvTutari"] = Math.Round(indirimliTutarTemp2 * (1 + kdvTemp1 / 100), Convert.ToInt32(stokParametre.OndalikFiyat)) - indirimliTutarTemp2;
                    decimal KdvsizBirimFiyat = Convert.ToDecimal(dt.Rows[i]["Fiyat"]);
                    // Prices on this path exclude VAT, so the VAT-free unit price is Fiyat itself.
                    // DataTable matches column names case-insensitively when no two columns differ
                    // only by case, so "KdvsizBirimfiyat" reaches the column.
                    dt.Rows[i]["KdvsizBirimfiyat"] = Convert.ToDecimal(dt.Rows[i]["Fiyat"]);
                    #endregion
                }
                else if (Convert.ToString(dt.Rows[i]["KdvDahil"]) == "Dahil")
                {
                    // Dahil path: Fiyat and Tutar include VAT, so VAT is taken off Tutar first and
                    // the discounts then apply to the net amount.
                    decimal tutar;

                    if (Convert.ToString(dt.Rows[i]["Tutar"]).Length > 0)
                    {
                        tutar = Convert.ToDecimal(dt.Rows[i]["Tutar"]);
                        decimal KdvTemp;
                        KdvTemp = 0;
                        // A blank Kdv counts as 0%, so the division below leaves Tutar unchanged.
                        if (Convert.ToString(dt.Rows[i]["Kdv"]).Length > 0) KdvTemp = Convert.ToDecimal(dt.Rows[i]["Kdv"]);

                        if (Convert.ToString(dt.Rows[i]["Iskonto1"]).Trim().Length == 0) dt.Rows[i]["Iskonto1"] = 0;
                        // Iskonto2 to Iskonto6 are optional on this path. Missing columns are
                        // skipped here and count as a factor of 1 in the discount chain.
                        if (dt.Columns.Contains("Iskonto2") && Convert.ToString(dt.Rows[i]["Iskonto2"]).Trim().Length == 0) dt.Rows[i]["Iskonto2"] = 0;
                        if (dt.Columns.Contains("Iskonto3") && Convert.ToString(dt.Rows[i]["Iskonto3"]).Trim().Length == 0) dt.Rows[i]["Iskonto3"] = 0;
                        if (dt.Columns.Contains("Iskonto4") && Convert.ToString(dt.Rows[i]["Iskonto4"]).Trim().Length == 0) dt.Rows[i]["Iskonto4"] = 0;
                        if (dt.Columns.Contains("Iskonto5") && Convert.ToString(dt.Rows[i]["Iskonto5"]).Trim().Length == 0) dt.Rows[i]["Iskonto5"] = 0;
                        if (dt.Columns.Contains("Iskonto6") && Convert.ToString(dt.Rows[i]["Iskonto6"]).Trim().Length == 0) dt.Rows[i]["Iskonto6"] = 0;

                        // Strips VAT before discounting. With Fiyat 40, Miktar 3, Kdv 20 and
                        // OndalikFiyat 2, Tutar 120 becomes 120 / 1.20 = 100.000, kept in
                        // KdvsizTutarD.
                        tutar = Math.Round(tutar / (1 + KdvTemp / 100), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                        decimal KdvsizTutarD = tutar;

                        // Same compounding as the Hariç path, on the net amount: Iskonto1 10 turns
                        // 100.000 into 90.000.
                        if (tutar > 0)
                        {
                            tutar = Math.Round((tutar) * ((1 - Convert.ToDecimal(dt.Rows[i]["Iskonto1"]) / 100)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((dt.Columns.Contains("Iskonto2") ? (1 - Convert.ToDecimal(dt.Rows[i]["Iskonto2"]) / 100) : 1)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((dt.Columns.Contains("Iskonto3") ? (1 - Convert.ToDecimal(dt.Rows[i]["Iskonto3"]) / 100) : 1)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((dt.Columns.Contains("Iskonto4") ? (1 - Convert.ToDecimal(dt.Rows[i]["Iskonto4"]) / 100) : 1)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((dt.Columns.Contains("Iskonto5") ? (1 - Convert.ToDecimal(dt.Rows[i]["Iskonto5"]) / 100) : 1)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                            tutar = Math.Round((tutar) * ((dt.Columns.Contains("Iskonto6") ? (1 - Convert.ToDecimal(dt.Rows[i]["Iskonto6"]) / 100) : 1)), Convert.ToInt32(stokParametre.OndalikFiyat) + 1);
                        }

                        // The discount is scaled back up by the VAT rate, so on this path
                        // IndirimTutari is VAT-inclusive: (100 − 90) × 1.20 = 12. IndirimliTutar
                        // stays net at 90.
                        dt.Rows[i]["IndirimTutari"] = ((KdvsizTutarD - tutar) * (1 + Convert.ToDecimal(dt.Rows[i]["Kdv"]) / 100));
                        dt.Rows[i]["IndirimliTutar"] = tutar;


                        // With every rate zero, tutar still equals KdvsizTutarD, so this branch
                        // stores a zero IndirimTutari without the VAT factor. It reads Iskonto2 to
                        // Iskonto6 directly, so those columns must exist whenever IskontoTutar1
                        // does.
                        if (dt.Columns.Contains("IskontoTutar1"))
                        {
                            if (Convert.ToDecimal(dt.Rows[i]["IskontoTutar1"]) == 0 && Convert.ToDecimal(dt.Rows[i]["IskontoTutar2"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["IskontoTutar3"]) == 0 && Convert.ToDecimal(dt.Rows[i]["IskontoTutar4"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["IskontoTutar5"]) == 0 && Convert.ToDecimal(dt.Rows[i]["IskontoTutar6"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["Iskonto1"]) == 0 && Convert.ToDecimal(dt.Rows[i]["Iskonto2"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["Iskonto3"]) == 0 && Convert.ToDecimal(dt.Rows[i]["Iskonto4"]) == 0 &&
                                Convert.ToDecimal(dt.Rows[i]["Iskonto5"]) == 0 && Convert.ToDecimal(dt.Rows[i]["Iskonto6"]) == 0)
                            {
                                dt.Rows[i]["IndirimTutari"] = KdvsizTutarD - tutar;
                                dt.Rows[i]["IndirimliTutar"] = tutar;

                            }
                        }

                    }

                    #region FiyatTutarHesap
                    // Same excise step as the Hariç path, here on the net discounted amount: 90
                    // with Otv 10 gives OtvliTutar 99, OtvTutari 9 and IndirimliTutar 99.
                    if (stokParametre.OtvKullan)
                    {
                        if (Convert.ToString(dt.Rows[i]["Fiyat"]).Length == 0) dt.Rows[i]["Fiyat"] = "0";
                        if (Convert.ToString(dt.Rows[i]["IndirimliTutar"]).Length == 0) dt.Rows[i]["IndirimliTutar"] = "0";
                        if (Convert.ToString(dt.Rows[i]["Otv"]).Length == 0) dt.Rows[i]["Otv"] = "0";

                        decimal fiyatTemp = Convert.ToDecimal(dt.Rows[i]["Fiyat"]);
                        decimal indirimliTutarTemp3 = Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]);
                        decimal otvTemp1 = Convert.ToDecimal(dt.Rows[i]["Otv"]);

                        dt.Rows[i]["OtvliBirimFiyat"] = fiyatTemp * (1 + otvTemp1 / 100);
                        dt.Rows[i]["OtvliTutar"] = Math.Round(indirimliTutarTemp3 * (1 + otvTemp1 / 100), Convert.ToInt32(stokParametre.OndalikFiyat));
                        dt.Rows[i]["OtvTutari"] = Math.Round(indirimliTutarTemp3 * (1 + otvTemp1 / 100), Convert.ToInt32(stokParametre.OndalikFiyat)) - indirimliTutarTemp3;
                        decimal indirimliTutarTemp4 = Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]);
                        dt.Rows[i]["IndirimliTutar"] = Math.Round(indirimliTutarTemp3 * (1 + otvTemp1 / 100) + indirimliTutarTemp4, Convert.ToInt32(stokParametre.OndalikFiyat)) - indirimliTutarTemp3;

                    }
                    else
                    {
                        dt.Rows[i]["OtvliBirimFiyat"] = 0;
                        dt.Rows[i]["OtvTutari"] = 0;
                        dt.Rows[i]["OtvliTutar"] = 0;
                    }


                    // Blank Fiyat, Tutar, KdvliTutar and Kdv become "0" so the conversions below
                    // do not throw.
                    if (Convert.ToString(dt.Rows[i]["Fiyat"]).Length == 0) dt.Rows[i]["Fiyat"] = "0";
                    if (Convert.ToString(dt.Rows[i]["Tutar"]).Length == 0) dt.Rows[i]["Tutar"] = "0";
                    if (Convert.ToString(dt.Rows[i]["KdvliTutar"]).Length == 0) dt.Rows[i]["KdvliTutar"] = "0";
                    if (Convert.ToString(dt.Rows[i]["Kdv"]).Length == 0) dt.Rows[i]["Kdv"] = "0";
                    if (Convert.ToString(dt.Rows[i]["IndirimTutari"]).Length == 0) dt.Rows[i]["Kdv"] = "0";
                    decimal fiyatTemp2 = Convert.ToDecimal(dt.Rows[i]["Fiyat"]);
                    decimal TutarTemp = Convert.ToDecimal(dt.Rows[i]["Tutar"]);
                    decimal indirimliTutarTemp5 = Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]);
                    decimal kdvTemp2 = Convert.ToDecimal(dt.Rows[i]["Kdv"]);

                    // On this path the entered price and amount already include VAT, so they are
                    // copied as they are: KdvliBirimFiyat 40 and KdvliTutar 120, both from before
                    // the discounts.
                    dt.Rows[i]["KdvliBirimFiyat"] = fiyatTemp2;
                    dt.Rows[i]["KdvliTutar"] = TutarTemp;
                    // VAT on the net discounted amount, left unrounded: 90 × 1.20 − 90 = 18.
                    dt.Rows[i]["KdvTutari"] = indirimliTutarTemp5 * (1 + kdvTemp2 / 100) - indirimliTutarTemp5;
                    // VAT-free unit price, left unrounded: 40 / 1.20 = 33.333…; a Kdv of −100
                    // would divide by zero.
                    dt.Rows[i]["KdvsizBirimfiyat"] = Convert.ToDecimal(dt.Rows[i]["Fiyat"]) / (1 + Convert.ToDecimal(dt.Rows[i]["Kdv"]) / 100);
                    #endregion
                }

                // Spreads the line discount over the base quantity. In the Hariç example, Fiyat
                // 10, IndirimTutari 4.35 and TemelMiktar 3 give 10 − 1.45 = 8.55. A positive
                // discount with TemelMiktar 0 throws DivideByZeroException. Rows whose KdvDahil is
                // neither "Hariç" nor "Dahil" reach this point with only TemelMiktar and Tutar
                // written, so IndirimTutari, KdvsizBirimfiyat and Kdv must already hold numbers.
                if (Convert.ToDecimal(dt.Rows[i]["IndirimTutari"]) > 0)
                {
                    dt.Rows[i]["KdvsizIndirimliBirimFiyat"] = Convert.ToDecimal(dt.Rows[i]["KdvsizBirimfiyat"]) - (Convert.ToDecimal(dt.Rows[i]["IndirimTutari"]) / Convert.ToDecimal(dt.Rows[i]["TemelMiktar"]));
                }
                else
                {
                    dt.Rows[i]["KdvsizIndirimliBirimFiyat"] = Convert.ToDecimal(dt.Rows[i]["KdvsizBirimfiyat"]);
                }

                // A zero VAT rate copies IndirimliTutar unrounded; otherwise the amount is grossed
                // up and rounded: 90 × 1.20 = 108 in the Dahil example, 25.65 × 1.20 = 30.78 in
                // the Hariç one. When excise is on, IndirimliTutar already includes it.
                if (Convert.ToDecimal(dt.Rows[i]["Kdv"]) == 0)
                {
                    dt.Rows[i]["KdvliIndirimliTutar"] = dt.Rows[i]["IndirimliTutar"];
                }
                else
                {
                    dt.Rows[i]["KdvliIndirimliTutar"] = Math.Round(Convert.ToDecimal(dt.Rows[i]["IndirimliTutar"]) * (1 + Convert.ToDecimal(dt.Rows[i]["Kdv"]) / 100), Convert.ToInt32(stokParametre.OndalikFiyat));
                }


            }
            return dt;
        }

        /// <summary>
        /// Removes VAT from a VAT-inclusive amount and rounds: 120 with kdv 20 and ondalik 2 gives
        /// 100.00.
        /// </summary>
        private static decimal KdvsizTutar_Dahil(decimal fiyat, decimal kdv, int ondalik)
        {
            return Math.Round(fiyat / (1 + kdv / 100), ondalik);
        }

        /// <summary>
        /// Adds the four text amounts: "100" + "18" + "0" − "9" gives 109. Each string is parsed
        /// with the current culture; a null string counts as 0, and "" throws FormatException.
        /// </summary>
        private static decimal GenelToplamHesala(string txtAraToplam, string txtHesaplananKdv, string txtOdenecekKdv, string txtTevkifatTutari)
        {
            return Convert.ToDecimal(txtAraToplam) + ((Convert.ToDecimal(txtHesaplananKdv)) + Convert.ToDecimal(txtOdenecekKdv) - Convert.ToDecimal(txtTevkifatTutari));
        }

        /// <summary>
        /// Sums the item rows of an invoice into the text totals of a FaturaAltToplam, reading the
        /// columns FaturaKalemDetayHesapla fills. Line amounts, VAT, withholding, discounts, the
        /// foreign-currency total and excise are accumulated with rounding per value. They are then
        /// combined into subtotal, total discount and grand total, with Yuvarlama giving the gap
        /// between the computed grand total and what the lines add up to. ToplamIskonto is an
        /// invoice-level discount on top of the line discounts.
        /// </summary>
        public static BRIRODOR.Fatura.FaturaAltToplam AltToplamlariHesapla(DataTable dataTable, decimal ToplamIskonto, MineTra.Genel.GenelParametre stokParametre)
        {
            BRIRODOR.Fatura.FaturaAltToplam result = new BRIRODOR.Fatura.FaturaAltToplam();
            try
            {
                // Accumulators: fToplam for line amounts before discount, fToplamGenelIndirim for
                // line discounts, fHesaplananKdv for VAT, fTevkifatToplam for withheld VAT,
                // fToplamSatirIskontosu for the foreign-currency total, fToplamOtv for excise and
                // fToplamGenelToplam for the lines' KdvliTutar.
                decimal fToplam = 0;
                decimal fToplamGenelIndirim = 0;
                decimal fHesaplananKdv = 0;
                decimal fTevkifatToplam = 0;
                decimal fToplamSatirIskontosu = 0;
                decimal fToplamOtv = 0;
                decimal fToplamGenelToplam = 0;

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Empty grid rows have neither StokIsim nor StokKod and add nothing; both
                    // columns must exist in the table.
                    if (dataTable.Rows[i]["StokIsim"].ToString().Length > 0 || dataTable.Rows[i]["StokKod"].ToString().Length > 0)
                    {
                        decimal TevkifatPaytemp = 0;
                        if (dataTable.Rows[i]["TevkifatPay"].ToString().Length > 0) TevkifatPaytemp = Convert.ToDecimal(dataTable.Rows[i]["TevkifatPay"].ToString());

                        decimal TevkifatPaydatemp = 0;
                        if (Convert.ToString(dataTable.Rows[i]["TevkifatPayda"].ToString()).Length > 0) TevkifatPaydatemp = Convert.ToDecimal(dataTable.Rows[i]["TevkifatPayda"].ToString());

                        decimal Kdvtemp = 0;

                        // VAT per line is rounded to OndalikFiyat before it feeds both the
                        // withholding and the VAT total.
                        if (dataTable.Rows[i]["KdvTutari"].ToString().Length > 0) Kdvtemp = Math.Round(Convert.ToDecimal(dataTable.Rows[i]["KdvTutari"].ToString())
                                , Convert.ToInt32(stokParametre.OndalikFiyat));
                        // Withholding needs both Pay and Payda above zero: KdvTutari 18 with 5 and
                        // 10 adds round(18 × 5 / 10) = 9.00.
                        if (TevkifatPaytemp > 0 && TevkifatPaydatemp > 0)
                        {

                            fTevkifatToplam = fTevkifatToplam + Math.Round(Kdvtemp * TevkifatPaytemp / TevkifatPaydatemp,
                                Convert.ToInt32(stokParametre.OndalikFiyat));
                        }


                        // Tutar and KdvliTutar are rounded to GenelToplamOndalik, not
                        // OndalikFiyat. A non-blank Tutar requires KdvliTutar to hold a number
                        // too.
                        if (Convert.ToString(dataTable.Rows[i]["Tutar"]).Length > 0)
                        {
                            fToplam += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["Tutar"]),
                                Convert.ToInt32(stokParametre.GenelToplamOndalik));

                            fToplamGenelToplam += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["KdvliTutar"]),
                                Convert.ToInt32(stokParametre.GenelToplamOndalik));

                        }

                        // IndirimTutari is summed as stored, so it is VAT-inclusive on Dahil rows
                        // (12 in the Dahil example) and net on Hariç rows.
                        if (dataTable.Rows[i]["IndirimTutari"].ToString().Length > 0) fToplamGenelIndirim += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["IndirimTutari"].ToString()),
                            Convert.ToInt32(stokParametre.OndalikFiyat));

                        // On Dahil rows Tutar included VAT, so the VAT part is taken back out of
                        // fToplam: Tutar 120 at 20% subtracts 120 − 100.00 = 20, leaving 100 for
                        // the row. The whole running sum is re-rounded to OndalikFiyat here. Both
                        // branches add the row's VAT the same way.
                        if (dataTable.Rows[i]["KdvDahil"].ToString() == "Dahil")
                        {
                            fHesaplananKdv = fHesaplananKdv + Kdvtemp;

                            fToplam = Math.Round(fToplam - (Convert.ToDecimal(dataTable.Rows[i]["Tutar"].ToString()) -
                                                            KdvsizTutar_Dahil(Convert.ToDecimal(dataTable.Rows[i]["Tutar"].ToString()),
                                                                              Convert.ToDecimal(dataTable.Rows[i]["Kdv"].ToString()),
                                                                              Convert.ToInt32(stokParametre.OndalikFiyat))),
                                                                              Convert.ToInt32(stokParametre.OndalikFiyat));
                        }
                        else
                        {
                            fHesaplananKdv = fHesaplananKdv + Kdvtemp;
                        }

                        // Rows with a rate add their VAT-inclusive discounted amount divided by
                        // Kur, which becomes the foreign-currency grand total: 108 at Kur 30 adds
                        // 3.60. A zero or negative amount or rate adds nothing.
                        if (dataTable.Rows[i]["Kur"].ToString().Trim().Length > 0)
                        {
                            if (Convert.ToDecimal(dataTable.Rows[i]["KdvliIndirimliTutar"].ToString()) > 0 && Convert.ToDecimal(dataTable.Rows[i]["Kur"].ToString()) > 0)
                                fToplamSatirIskontosu += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["KdvliIndirimliTutar"].ToString()) / Convert.ToDecimal(dataTable.Rows[i]["Kur"].ToString())
                                                            , Convert.ToInt32(stokParametre.OndalikFiyat));
                        }


                        if (Convert.ToDecimal(dataTable.Rows[i]["Otv"]) > 0)
                        {
                            // Formatting with "N" and the place count, then parsing back, rounds
                            // OtvTutari to OndalikFiyat places. Both steps use the current
                            // culture, so the group separators written by "N" are accepted on the
                            // way back.
                            fToplamOtv += Convert.ToDecimal(String.Format("{0:N" + stokParametre.OndalikFiyat + "}", Convert.ToDecimal(dataTable.Rows[i]["OtvTutari"])));
                        }
                    }
                }

                // These start at "0"; txtOdenecekKdv and txtDovizTuruToplam are never changed
                // below and reach the result as "0".
                string txtToplam = "0";
                string txtSatirIskonto = "0";
                string txtOtvTutari = "0";
                string txtAltIskonto = "0";
                string txtAraToplam = "0";
                string txtToplamIskonto = "0";
                string txtHesaplananKdv = "0";
                string txtOdenecekKdv = "0";
                string txtTevkifatTutari = "0";
                string txtFaturaToplami = "0";
                string txtTLGenelToplam = "0";
                string txtDovizGenelToplam = "0";
                string txtDovizTuruToplam = "0";

                txtToplam = Convert.ToString(fToplam);
                txtSatirIskonto = Convert.ToString(fToplamGenelIndirim);
                txtOtvTutari = Convert.ToString(fToplamOtv);
                txtAltIskonto = Convert.ToString(Convert.ToDecimal(ToplamIskonto));
                // Subtotal is the gross line amounts less the line discounts: 30 − 4.35 = 25.65 in
                // the Hariç example.
                txtAraToplam = Convert.ToString(Convert.ToDecimal(txtToplam) - Convert.ToDecimal(txtSatirIskonto));

                // Total discount adds the invoice-level discount to the line discounts; any
                // nonzero total changes how Yuvarlama is found below.
                txtToplamIskonto = Convert.ToString(Convert.ToDecimal(txtSatirIskonto) + Convert.ToDecimal(txtAltIskonto));

                txtHesaplananKdv = Convert.ToString(fHesaplananKdv);
                txtTevkifatTutari = Convert.ToString(fTevkifatToplam);

                // Subtotal plus VAT: 25.65 + 5.13 = 30.78 in the Hariç example.
                decimal genelToplam = (Convert.ToDecimal(txtAraToplam) + Convert.ToDecimal(txtHesaplananKdv));

                decimal Yuvarlama = 0;
                // Only when there is no discount is Yuvarlama the gap between the computed total
                // and the sum of the lines' KdvliTutar. Then genelToplam − Yuvarlama equals that
                // sum, so the TL total becomes exactly what the lines add up to. For example,
                // lines adding to 36.01 against a computed 36.00 give Yuvarlama −0.01 and a total
                // of 36.01.
                if (Convert.ToDecimal(txtToplamIskonto) == 0)
                {
                    Yuvarlama = Convert.ToDecimal(genelToplam) - fToplamGenelToplam;
                }

                // The reported Yuvarlama includes a positive invoice-level discount; a negative
                // one is left out of both this value and the total.
                result.Yuvarlama = Convert.ToString((Yuvarlama) + ((Convert.ToDecimal(txtAltIskonto) > 0 ? Convert.ToDecimal(txtAltIskonto) : 0)));

                // The invoice-level discount is subtracted from the total as given, without
                // reducing HesaplananKdv: genelToplam 36, Yuvarlama 0 and AltIskonto 5 give 31,
                // with Yuvarlama reported as 5.
                txtTLGenelToplam = Convert.ToString(genelToplam + -1 * Yuvarlama + ((Convert.ToDecimal(txtAltIskonto) > 0 ? -1 * Convert.ToDecimal(txtAltIskonto) : 0)));
                txtFaturaToplami = txtTLGenelToplam;
                // Foreign-currency total from the Kur step in the loop.
                txtDovizGenelToplam = Convert.ToString(fToplamSatirIskontosu);

                result.txtAltIskonto = txtAltIskonto;
                result.txtAraToplam = txtAraToplam;
                result.txtDovizGenelToplam = txtDovizGenelToplam;
                result.txtDovizTuruToplam = txtDovizTuruToplam;
                result.txtFaturaToplami = txtFaturaToplami;
                result.txtHesaplananKdv = txtHesaplananKdv;
                // The raw ToplamIskonto argument, formatted with the current culture.
                result.txtIskontoTutar1 = ToplamIskonto.ToString();
                result.txtOdenecekKdv = txtOdenecekKdv;
                result.txtSatirIskontosu = txtSatirIskonto;
                result.txtTevkifatTutari = txtTevkifatTutari;
                result.txtTLGenelToplam = txtTLGenelToplam;
                result.txtToplam = txtToplam;
                result.txtToplamIskonto = txtToplamIskonto;
                result.txtOtvTutari = txtOtvTutari;

            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            return result;
        }

        /// <summary>
        /// Computes the same totals as AltToplamlariHesapla but leaves out rows whose Iptal is
        /// true. When any discount is present, Yuvarlama is measured against the lines'
        /// KdvliIndirimliTutar instead of staying 0. Iptal must hold a boolean on every item row,
        /// since Convert.ToBoolean throws on DBNull.
        /// </summary>
        public static BRIRODOR.Fatura.FaturaAltToplam AltToplamlariHesaplaHizli(DataTable dataTable, decimal ToplamIskonto, MineTra.Genel.GenelParametre stokParametre)
        {
            BRIRODOR.Fatura.FaturaAltToplam result = new BRIRODOR.Fatura.FaturaAltToplam();
            try
            {
                decimal fToplam = 0;
                decimal fToplamGenelIndirim = 0;
                decimal fHesaplananKdv = 0;
                decimal fTevkifatToplam = 0;
                decimal fToplamSatirIskontosu = 0;
                decimal fToplamOtv = 0;
                decimal fToplamGenelToplam = 0;

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["StokIsim"].ToString().Length > 0 || dataTable.Rows[i]["StokKod"].ToString().Length > 0)
                    {
                        // Cancelled rows add to no total. If the column holds text, it must read
                        // "True" or "False".
                        if (Convert.ToBoolean(dataTable.Rows[i]["Iptal"]) == false)
                        {
                            decimal TevkifatPaytemp = 0;
                            if (dataTable.Rows[i]["TevkifatPay"].ToString().Length > 0) TevkifatPaytemp = Convert.ToDecimal(dataTable.Rows[i]["TevkifatPay"].ToString());

                            decimal TevkifatPaydatemp = 0;
                            if (Convert.ToString(dataTable.Rows[i]["TevkifatPayda"].ToString()).Length > 0) TevkifatPaydatemp = Convert.ToDecimal(dataTable.Rows[i]["TevkifatPayda"].ToString());

                            decimal Kdvtemp = 0;

                            if (dataTable.Rows[i]["KdvTutari"].ToString().Length > 0) Kdvtemp = Math.Round(Convert.ToDecimal(dataTable.Rows[i]["KdvTutari"].ToString())
                                    , Convert.ToInt32(stokParametre.OndalikFiyat));
                            // Same withholding rule: both Pay and Payda must be above zero.
                            if (TevkifatPaytemp > 0 && TevkifatPaydatemp > 0)
                            {

                                fTevkifatToplam = fTevkifatToplam + Math.Round(Kdvtemp * TevkifatPaytemp / TevkifatPaydatemp,
                                    Convert.ToInt32(stokParametre.OndalikFiyat));
                            }


                            if (Convert.ToString(dataTable.Rows[i]["Tutar"]).Length > 0)
                            {
                                fToplam += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["Tutar"]),
                                    Convert.ToInt32(stokParametre.GenelToplamOndalik));

                                fToplamGenelToplam += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["KdvliTutar"]),
                                    Convert.ToInt32(stokParametre.GenelToplamOndalik));

                            }

                            if (dataTable.Rows[i]["IndirimTutari"].ToString().Length > 0) fToplamGenelIndirim += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["IndirimTutari"].ToString()),
                                Convert.ToInt32(stokParametre.OndalikFiyat));

                            // Same correction of fToplam for VAT-inclusive rows as in
                            // AltToplamlariHesapla.
                            if (dataTable.Rows[i]["KdvDahil"].ToString() == "Dahil")
                            {
                                fHesaplananKdv = fHesaplananKdv + Kdvtemp;

                                fToplam = Math.Round(fToplam - (Convert.ToDecimal(dataTable.Rows[i]["Tutar"].ToString()) -
                                                                KdvsizTutar_Dahil(Convert.ToDecimal(dataTable.Rows[i]["Tutar"].ToString()),
                                                                                  Convert.ToDecimal(dataTable.Rows[i]["Kdv"].ToString()),
                                                                                  Convert.ToInt32(stokParametre.OndalikFiyat))),
                                                                                  Convert.ToInt32(stokParametre.OndalikFiyat));
                            }
                            else
                            {
                                fHesaplananKdv = fHesaplananKdv + Kdvtemp;
                            }

                            if (dataTable.Rows[i]["Kur"].ToString().Trim().Length > 0)
                            {
                                if (Convert.ToDecimal(dataTable.Rows[i]["KdvliIndirimliTutar"].ToString()) > 0 && Convert.ToDecimal(dataTable.Rows[i]["Kur"].ToString()) > 0)
                                    fToplamSatirIskontosu += Math.Round(Convert.ToDecimal(dataTable.Rows[i]["KdvliIndirimliTutar"].ToString()) / Convert.ToDecimal(dataTable.Rows[i]["Kur"].ToString())
                                                                , Convert.ToInt32(stokParametre.OndalikFiyat));
                            }


                            if (Convert.ToDecimal(dataTable.Rows[i]["Otv"]) > 0)
                            {
                                fToplamOtv += Convert.ToDecimal(String.Format("{0:N" + stokParametre.OndalikFiyat + "}", Convert.ToDecimal(dataTable.Rows[i]["Otv"])));
                            }
                        }
                    }
                }

                string txtToplam = "0";
                string txtSatirIskonto = "0";
                string txtOtvTutari = "0";
                string txtAltIskonto = "0";
                string txtAraToplam = "0";
                string txtToplamIskonto = "0";
                string txtHesaplananKdv = "0";
                string txtOdenecekKdv = "0";
                string txtTevkifatTutari = "0";
                string txtFaturaToplami = "0";
                string txtTLGenelToplam = "0";
                string txtDovizGenelToplam = "0";
                string txtDovizTuruToplam = "0";

                txtToplam = Convert.ToString(fToplam);
                txtSatirIskonto = Convert.ToString(fToplamGenelIndirim);
                txtOtvTutari = Convert.ToString(fToplamOtv);
                txtAltIskonto = Convert.ToString(Convert.ToDecimal(ToplamIskonto));
                txtAraToplam = Convert.ToString(Convert.ToDecimal(txtToplam) - Convert.ToDecimal(txtSatirIskonto));

                txtToplamIskonto = Convert.ToString(Convert.ToDecimal(txtSatirIskonto) + Convert.ToDecimal(txtAltIskonto));

                txtHesaplananKdv = Convert.ToString(fHesaplananKdv);
                txtTevkifatTutari = Convert.ToString(fTevkifatToplam);

                decimal genelToplam = (Convert.ToDecimal(txtAraToplam) + Convert.ToDecimal(txtHesaplananKdv));

                decimal Yuvarlama = 0;
                // Without discounts, Yuvarlama follows the same rule as in AltToplamlariHesapla.
                if (Convert.ToDecimal(txtToplamIskonto) == 0)
                {
                    Yuvarlama = Convert.ToDecimal(genelToplam) - fToplamGenelToplam;
                }
                else
                {
                    // With discounts, the sum of the non-cancelled lines' KdvliIndirimliTutar
                    // takes the place of the KdvliTutar sum: genelToplam 30.78 against lines
                    // adding to 30.78 gives 0. Yuvarlama is reassigned on every qualifying row, so
                    // only the value after the last row counts; with no qualifying row it stays 0.
                    decimal _fToplamGenelToplam = 0;
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (dataTable.Rows[i]["StokIsim"].ToString().Length > 0 || dataTable.Rows[i]["StokKod"].ToString().Length > 0)
                        {
                            if (Convert.ToBoolean(dataTable.Rows[i]["Iptal"]) == false)
                            {
                                _fToplamGenelToplam += Convert.ToDecimal(dataTable.Rows[i]["KdvliIndirimliTutar"]);
                                Yuvarlama = genelToplam - _fToplamGenelToplam;
                            }
                        }
                    }
                }
                decimal IskontoTutar1Temp =Convert.ToDecimal(txtAltIskonto);
                result.Yuvarlama = Convert.ToString((Yuvarlama) + (Convert.ToDecimal(txtAltIskonto) > 0 ? Convert.ToDecimal(txtAltIskonto) : 0));

                // Same total as in AltToplamlariHesapla: genelToplam less Yuvarlama less a
                // positive invoice-level discount.
                txtTLGenelToplam = Convert.ToString(genelToplam + -1 * Yuvarlama + ((Convert.ToDecimal(txtAltIskonto) > 0 ? -1 * Convert.ToDecimal(txtAltIskonto) : 0)));
                txtFaturaToplami = txtTLGenelToplam;
                txtDovizGenelToplam = Convert.ToString(fToplamSatirIskontosu);

                result.txtAltIskonto = txtAltIskonto;
                result.txtAraToplam = txtAraToplam;
                result.txtDovizGenelToplam = txtDovizGenelToplam;
                result.txtDovizTuruToplam = txtDovizTuruToplam;
                result.txtFaturaToplami = txtFaturaToplami;
                result.txtHesaplananKdv = txtHesaplananKdv;
                result.txtIskontoTutar1 =ToplamIskonto.ToString();
                result.txtOdenecekKdv = txtOdenecekKdv;
                result.txtSatirIskontosu = txtSatirIskonto;
                result.txtTevkifatTutari = txtTevkifatTutari;
                result.txtTLGenelToplam = txtTLGenelToplam;
                result.txtToplam = txtToplam;
                result.txtToplamIskonto = txtToplamIskonto;
                result.txtOtvTutari = txtOtvTutari;

            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            return result;
        }

        /// <summary>
        /// Saves a whole invoice in one SQL transaction on Baglanti, which must be open and must be
        /// the connection of Sorgu. The steps run in this order: allocate an invoice number, read
        /// the account's details, compute totals with AltToplamlariHesapla and insert the header,
        /// keeping its ID. Then one stock movement is saved per item row, with any documents listed
        /// in BaglantiBelgeNo linked, followed by the account movement and one VAT row per rate.
        /// Any exception rolls everything back and the method returns false without rethrowing.
        /// kalemler must already carry the derived columns from FaturaKalemDetayHesapla.
        /// </summary>
        public static bool FaturaKaydet(SqlCommand Sorgu, MineTra.Genel.SirketBilgileri Sirket, SqlConnection Baglanti,
            MineTra.Genel.GenelParametre stokParametre, DataTable kalemler, DataRow bilgi, MineTra.Fatura.FatIslem islem,
            string Aciklama1, string Aciklama2, string Aciklama3, string Aciklama4, string Aciklama5, string Aciklama6,
            bool CariHareketineIsle = false, bool StokHareketineIsle = false)
        {

            // Both bilgi flags are sent inverted: a false flag becomes true for
            // @CariHareketineIslensin, @StokHareketineIslensin and @Islenmis, and it also lets the
            // account movement block run. These two lines write into the caller's DataRow.
            if (CariHareketineIsle) bilgi["CariHareketineIslensin"] = false;
            if (StokHareketineIsle) bilgi["StokHareketineIslensin"] = false;

            bool deger = false;
            // The using block disposes the transaction after commit or rollback.
            using (SqlTransaction Trans = Baglanti.BeginTransaction())
            {
                // SqlCommand refuses to run on a connection with a pending local transaction
                // unless its Transaction is set, so this must come before the first command.
                Sorgu.Transaction = Trans;

                try
                {
                    #region Fatura Numarası Oluştur

                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaNoOlustur";
                    Sorgu.Parameters.AddWithValue("@ID", "-1");
                    // Sales use type "SF"; any other FatIslem value is treated as "AF".
                    Sorgu.Parameters.AddWithValue("@TIP", islem == MineTra.Fatura.FatIslem.Satis ? "SF" : "AF");

                    string FaturaNo = Convert.ToString(Sorgu.ExecuteScalar());
                    #endregion

                    #region Cariye Ait Bilgileri Göster
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                    // Account details come from the database, not from bilgi. If no row comes
                    // back, CariID stays −1 and the text fields stay empty, while the header still
                    // takes its CariID from bilgi.
                    Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(bilgi["CariID"]));

                    int CariID = -1;
                    string CariKod = "";
                    string CariIsim = "";
                    string Adres = "";
                    string Telefon1 = "";
                    string CepTelefonu = "";
                    string VergiDairesi = "";
                    string VergiNumarasi = "";
                    string DovizKod = "";
                    string Il = "";
                    string Ilce = "";
                    string Ulke = "";
                    string UlkeKodu = "";
                    string FaturaTipi = "";
                    string VarsayilanFaturaTuru = "";
                    string PostaKutusu = "";

                    using (SqlDataReader RoleReader = Sorgu.ExecuteReader())
                    {
                        if (RoleReader.Read())
                        {
                            CariID = Convert.ToInt32(RoleReader["CariID"]);
                            CariKod = Convert.ToString(RoleReader["CariKod"]);
                            CariIsim = Convert.ToString(RoleReader["CariIsim"]);
                            Adres = Convert.ToString(RoleReader["Adres"]);
                            Telefon1 = Convert.ToString(RoleReader["Telefon1"]);
                            CepTelefonu = Convert.ToString(RoleReader["CepTelefonu"]);
                            VergiDairesi = Convert.ToString(RoleReader["VergiDairesi"]);
                            // An empty tax number falls back to TCKimlikNo.
                            VergiNumarasi = Convert.ToString(RoleReader["VergiNumarasi"]).Length > 0 ? RoleReader["VergiNumarasi"].ToString() : RoleReader["TCKimlikNo"].ToString();
                            DovizKod = Convert.ToString(RoleReader["DovizKod"]);
                            Il = Convert.ToString(RoleReader["Il"]);
                            Ilce = Convert.ToString(RoleReader["Ilce"]);
                            Ulke = Convert.ToString(RoleReader["Ulke"]);
                            UlkeKodu = Convert.ToString(RoleReader["UlkeKodu"]);

                            // The e-invoice fields are read only when the company uses
                            // e-invoicing, and the matching @Gib parameters below are added under
                            // the same condition.
                            if (Sirket.Parametreler.EFaturaKullan)
                            {
                                FaturaTipi = (Convert.ToString(RoleReader["FaturaTipi"])).ToUpper();
                                VarsayilanFaturaTuru = Convert.ToString(RoleReader["VarsayilanFaturaTuru"]);
                                PostaKutusu = Convert.ToString(RoleReader["MailKutusu"]);
                            }
                        }
                    }
                    #endregion

                    // Totals are recomputed here with AltToplamlariHesapla, so Iptal is not
                    // considered; the amounts sent below are those totals parsed back from their
                    // text form.
                    BRIRODOR.Fatura.FaturaAltToplam sonuc = AltToplamlariHesapla(kalemler, Convert.ToDecimal(bilgi["AltIskontoToplam"]), stokParametre);
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    Sorgu.CommandText = "p_fat_FaturaKaydet";
                    Sorgu.Parameters.AddWithValue("@FaturaID", -1);
                    Sorgu.Parameters.AddWithValue("@SubeID", Sirket.SubeID);
                    Sorgu.Parameters.AddWithValue("@FaturaTuru", islem == MineTra.Fatura.FatIslem.Satis ? "SF" : "AF");
                    Sorgu.Parameters.AddWithValue("@FaturaTipi", "F");
                    Sorgu.Parameters.AddWithValue("@FaturaNo", FaturaNo);
                    // Round-tripping through "yyyy-MM-dd" drops the time of day, leaving today at
                    // midnight.
                    Sorgu.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@FaturaSaati", DateTime.Now.ToShortTimeString());
                    Sorgu.Parameters.AddWithValue("@VadeGunu", "0");
                    Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                    Sorgu.Parameters.AddWithValue("@AK", "A");
                    Sorgu.Parameters.AddWithValue("@GrupKodu1ID", 0);
                    Sorgu.Parameters.AddWithValue("@GrupKodu2ID", 0);
                    Sorgu.Parameters.AddWithValue("@Muhasebelestirilmis", true);
                    Sorgu.Parameters.AddWithValue("@FaturasiKesilmis", false);
                    Sorgu.Parameters.AddWithValue("@FaturasiIptal", false);
                    // Inverted: a false bilgi flag is sent as true.
                    Sorgu.Parameters.AddWithValue("@CariHareketineIslensin", Convert.ToBoolean(bilgi["CariHareketineIslensin"]) ? false : true);
                    Sorgu.Parameters.AddWithValue("@StokHareketineIslensin", Convert.ToBoolean(bilgi["StokHareketineIslensin"]) ? false : true);
                    Sorgu.Parameters.AddWithValue("@IskontoTutari", Convert.ToDecimal(bilgi["AltIskontoToplam"]));
                    Sorgu.Parameters.AddWithValue("@IskontoOrani", 0);
                    Sorgu.Parameters.AddWithValue("@Toplam", Convert.ToDecimal(sonuc.txtToplam));
                    Sorgu.Parameters.AddWithValue("@AraToplam", Convert.ToDecimal(sonuc.txtAraToplam));
                    Sorgu.Parameters.AddWithValue("@SatirIskontosu", Convert.ToDecimal(sonuc.txtSatirIskontosu));
                    Sorgu.Parameters.AddWithValue("@HesaplananKdv", Convert.ToDecimal(sonuc.txtHesaplananKdv));
                    Sorgu.Parameters.AddWithValue("@AltIskonto", Convert.ToDecimal(sonuc.txtAltIskonto));
                    Sorgu.Parameters.AddWithValue("@TevkifatTutari", Convert.ToDecimal(sonuc.txtTevkifatTutari));
                    Sorgu.Parameters.AddWithValue("@ToplamIskonto", Convert.ToDecimal(sonuc.txtToplamIskonto));
                    Sorgu.Parameters.AddWithValue("@OdenecekKdv", Convert.ToDecimal(sonuc.txtOdenecekKdv));
                    Sorgu.Parameters.AddWithValue("@GenelToplam", Convert.ToDecimal(sonuc.txtTLGenelToplam));
                    Sorgu.Parameters.AddWithValue("@PlasiyerID", -1);
                    Sorgu.Parameters.AddWithValue("@CariID", Convert.ToInt32(bilgi["CariID"]));
                    Sorgu.Parameters.AddWithValue("@CariIsim", CariIsim);
                    Sorgu.Parameters.AddWithValue("@CariAdres", Adres);
                    Sorgu.Parameters.AddWithValue("@CariVergiDairesi", VergiDairesi);
                    Sorgu.Parameters.AddWithValue("@CariVergiNumarasi", VergiNumarasi);
                    Sorgu.Parameters.AddWithValue("@CariTelefon", Telefon1);
                    Sorgu.Parameters.AddWithValue("@CariCepTelefonu", CepTelefonu);
                    Sorgu.Parameters.AddWithValue("@CariIlce", Ilce);
                    Sorgu.Parameters.AddWithValue("@CariIl", Il);
                    Sorgu.Parameters.AddWithValue("@CariUlke", Ulke);
                    Sorgu.Parameters.AddWithValue("@UlkeKod", UlkeKodu);
                    Sorgu.Parameters.AddWithValue("@TeslimCariID", bilgi["TeslimCariID"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIsim", bilgi["TeslimCariIsim"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariAdres", bilgi["TeslimCariAdres"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIlce", bilgi["TeslimCariIlce"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariIl", bilgi["TeslimCariIl"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariUlke", bilgi["TeslimCariUlke"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariTelefon", bilgi["TeslimCariTelefon"]);
                    Sorgu.Parameters.AddWithValue("@TeslimCariCepTelefonu", bilgi["TeslimCariCepTelefonu"]);

                    Sorgu.Parameters.AddWithValue("@Aciklama1", Aciklama1);
                    Sorgu.Parameters.AddWithValue("@Aciklama2", Aciklama2);
                    Sorgu.Parameters.AddWithValue("@Aciklama3", Aciklama3);
                    Sorgu.Parameters.AddWithValue("@Aciklama4", Aciklama4);
                    Sorgu.Parameters.AddWithValue("@Aciklama5", Aciklama5);
                    Sorgu.Parameters.AddWithValue("@Aciklama6", Aciklama6);
                    Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Sirket.KullaniciAdi);
                    Sorgu.Parameters.AddWithValue("@GelenIrsaliye", true);
                    Sorgu.Parameters.AddWithValue("@Gecici", false);
                    Sorgu.Parameters.AddWithValue("@GeciciID", "-1");
                    // A parameter whose Value is null is not sent to SQL Server at all, so the
                    // procedure's default applies; DBNull.Value, used elsewhere here, sends SQL
                    // NULL.
                    Sorgu.Parameters.AddWithValue("@dtKalemler", null);
                    Sorgu.Parameters.AddWithValue("@dtFaturaKapali", null);
                    Sorgu.Parameters.AddWithValue("@EkKesintiler", 0);
                    Sorgu.Parameters.AddWithValue("@OtvTutari", Convert.ToDecimal(sonuc.txtOtvTutari));
                    Sorgu.Parameters.AddWithValue("@CariDovizHareketineIsle", Convert.ToBoolean(bilgi["CariDovizHareketineIsle"]));
                    Sorgu.Parameters.AddWithValue("@Dovizli", Convert.ToBoolean(bilgi["Dovizli"]));
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanID", Convert.ToString(bilgi["DovizKod"]));

                    // DovizVarsayilanKur must hold a number; DBNull throws and rolls the whole
                    // invoice back.
                    Sorgu.Parameters.AddWithValue("@DovizVarsayilanKur", Convert.ToDecimal(bilgi["DovizVarsayilanKur"]));

                    string CariHareketiDoki = (bilgi["DovizKod"]).ToString();

                    if (Sirket.Parametreler.EFaturaKullan)
                    {
                        Sorgu.Parameters.AddWithValue("@GibBelgeTipi", FaturaTipi);
                        Sorgu.Parameters.AddWithValue("@GibBelgeTuru", VarsayilanFaturaTuru);
                        Sorgu.Parameters.AddWithValue("@GibBelge", "SATIS");
                        Sorgu.Parameters.AddWithValue("@GibPostaKutusu", PostaKutusu);
                        Sorgu.Parameters.AddWithValue("@EBelge", Convert.ToBoolean(bilgi["EBelge"]));

                    }
                    

                    // The header procedure returns the new invoice's ID, which links every line,
                    // the account movement and the VAT rows written below.
                    int ustID = Convert.ToInt32(Sorgu.ExecuteScalar());

                    // Nothing below changes these two, so the account movement's @Kur is always
                    // sent as 0.
                    decimal CariDovizHareketiTutar = 0;
                    decimal CariDovizHareketiKur = 0;

                    foreach (DataRow dr in kalemler.Rows)
                    {
                        // Same item-row test as in the totals, so empty rows are not saved.
                        if (Convert.ToString(dr["StokIsim"]).Length > 0 ||
                            Convert.ToString(dr["StokKod"]).Length > 0)
                        {
                            #region StokHareketiKaydet
                            // When the caller asked for stock posting, p_fat_SecIslensinStokDuzelt
                            // runs for the row's BaglantiID before the row's own movement is
                            // saved.
                            if (StokHareketineIsle)
                            {

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                                string x = Convert.ToString(dr["BaglantiID"]);
                                Sorgu.CommandText = "p_fat_SecIslensinStokDuzelt";
                                Sorgu.Parameters.AddWithValue("@KISIT", Convert.ToString(dr["BaglantiID"]));
                                Sorgu.Parameters.AddWithValue("@Tip", "F");
                                Sorgu.ExecuteNonQuery();

                            }
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_StokHareketiKaydet";
                            Sorgu.Parameters.AddWithValue("@UstID", ustID);
                            Sorgu.Parameters.AddWithValue("@StokHareketleriID", -1);
                            Sorgu.Parameters.AddWithValue("@SubeID", Sirket.SubeID);
                            // @StokID receives the stock code text, not a numeric ID.
                            Sorgu.Parameters.AddWithValue("@StokID", Convert.ToString(dr["StokKod"]));
                            Sorgu.Parameters.AddWithValue("@StokIsim", Convert.ToString(dr["StokIsim"]));
                            Sorgu.Parameters.AddWithValue("@IslemTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                            Sorgu.Parameters.AddWithValue("@BelgeNo", FaturaNo);
                            Sorgu.Parameters.AddWithValue("@BelgeTipi", "Fatura");

                            // An empty DepoID becomes null, so that parameter is not sent.
                            Sorgu.Parameters.AddWithValue("@DepoID", Convert.ToString(dr["DepoID"]) == "" ? null : Convert.ToString(dr["DepoID"]));
                            Sorgu.Parameters.AddWithValue("@Plasiyer", DBNull.Value);
                            // Sales move stock out ("C"); purchases move it in ("G").
                            Sorgu.Parameters.AddWithValue("@GC", islem == MineTra.Fatura.FatIslem.Satis ? "C" : "G");
                            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(dr["Miktar"]));
                            Sorgu.Parameters.AddWithValue("@Birim", Convert.ToString(dr["Birim"]));
                            Sorgu.Parameters.AddWithValue("@TemelMiktar", Convert.ToDecimal(dr["TemelMiktar"]));
                            Sorgu.Parameters.AddWithValue("@TemelBirim", Convert.ToString(dr["TemelBirim"]));
                            Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(dr["Fiyat"]));
                            Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(dr["Tutar"]));
                            Sorgu.Parameters.AddWithValue("@KdvDahil", Convert.ToString(dr["KdvDahil"]));
                            // A blank foreign price, foreign amount or rate is sent as 0 instead
                            // of failing conversion.
                            if (Convert.ToString(dr["DovizFiyat"]).Trim().Length == 0) Sorgu.Parameters.AddWithValue("@DovizFiyat", 0); else Sorgu.Parameters.AddWithValue("@DovizFiyat", Convert.ToDecimal(dr["DovizFiyat"]));
                            Sorgu.Parameters.AddWithValue("@DovizID", Convert.ToString(dr["DovizID"]));
                            if (Convert.ToString(dr["DovizTutar"]).Trim().Length == 0) Sorgu.Parameters.AddWithValue("@DovizTutar", 0); else Sorgu.Parameters.AddWithValue("@DovizTutar", Convert.ToDecimal(dr["DovizTutar"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama", "");
                            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Sirket.KullaniciAdi);
                            if (Convert.ToString(dr["Kur"]).Trim().Length == 0) Sorgu.Parameters.AddWithValue("@Kur", 0); else Sorgu.Parameters.AddWithValue("@Kur", Convert.ToDecimal(dr["Kur"]));
                            Sorgu.Parameters.AddWithValue("@Kdv", Convert.ToDecimal(dr["Kdv"]));
                            // These conversions need numbers in every Iskonto, IskontoTutar, Vade,
                            // TevkifatPay and TevkifatPayda cell; a DBNull throws and rolls back
                            // the invoice. Convert.ToInt32 rounds decimals to the nearest integer,
                            // ties to even.
                            Sorgu.Parameters.AddWithValue("@Iskonto1", Convert.ToDecimal(dr["Iskonto1"]));
                            Sorgu.Parameters.AddWithValue("@Iskonto2", Convert.ToDecimal(dr["Iskonto2"]));
                            Sorgu.Parameters.AddWithValue("@Iskonto3", Convert.ToDecimal(dr["Iskonto3"]));
                            Sorgu.Parameters.AddWithValue("@Iskonto4", Convert.ToDecimal(dr["Iskonto4"]));
                            Sorgu.Parameters.AddWithValue("@Iskonto5", Convert.ToDecimal(dr["Iskonto5"]));
                            Sorgu.Parameters.AddWithValue("@Iskonto6", Convert.ToDecimal(dr["Iskonto6"]));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar1", Convert.ToDecimal(dr["IskontoTutar1"]));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar2", Convert.ToDecimal(dr["IskontoTutar2"]));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar3", Convert.ToDecimal(dr["IskontoTutar3"]));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar4", Convert.ToDecimal(dr["IskontoTutar4"]));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar5", Convert.ToDecimal(dr["IskontoTutar5"]));
                            Sorgu.Parameters.AddWithValue("@IskontoTutar6", Convert.ToDecimal(dr["IskontoTutar6"]));
                            Sorgu.Parameters.AddWithValue("@Vade", Convert.ToInt32(dr["Vade"]));
                            Sorgu.Parameters.AddWithValue("@TevkifatPay", Convert.ToInt32(dr["TevkifatPay"]));
                            Sorgu.Parameters.AddWithValue("@TevkifatPayda", Convert.ToInt32(dr["TevkifatPayda"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama1", Convert.ToString(dr["Aciklama1"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama2", Convert.ToString(dr["Aciklama2"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama3", Convert.ToString(dr["Aciklama3"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama4", Convert.ToString(dr["Aciklama4"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama5", Convert.ToString(dr["Aciklama5"]));
                            Sorgu.Parameters.AddWithValue("@Aciklama6", Convert.ToString(dr["Aciklama6"]));
                            Sorgu.Parameters.AddWithValue("@KdvliBirimFiyat", Convert.ToDecimal(dr["KdvliBirimFiyat"]));
                            Sorgu.Parameters.AddWithValue("@KdvliTutar", Convert.ToDecimal(dr["KdvliTutar"]));
                            Sorgu.Parameters.AddWithValue("@IndirimliTutar", Convert.ToDecimal(dr["IndirimliTutar"]));
                            Sorgu.Parameters.AddWithValue("@IndirimTutari", Convert.ToDecimal(dr["IndirimTutari"]));
                            Sorgu.Parameters.AddWithValue("@KdvTutari", Convert.ToDecimal(dr["KdvTutari"]));
                            // Inverted like the header flag.
                            Sorgu.Parameters.AddWithValue("@Islenmis", Convert.ToBoolean(bilgi["StokHareketineIslensin"]) ? false : true);
                            Sorgu.Parameters.AddWithValue("@Sira", Convert.ToInt32(dr["Sira"]));

                            Sorgu.Parameters.AddWithValue("@Otv", Convert.ToDecimal(dr["Otv"]));
                            Sorgu.Parameters.AddWithValue("@OtvliBirimFiyat", Convert.ToDecimal(dr["OtvliBirimFiyat"]));
                            Sorgu.Parameters.AddWithValue("@OtvliTutar", Convert.ToDecimal(dr["OtvliTutar"]));
                            Sorgu.Parameters.AddWithValue("@OtvTutari", Convert.ToDecimal(dr["OtvTutari"]));
                            Sorgu.Parameters.AddWithValue("@Tip", islem == MineTra.Fatura.FatIslem.Satis ? "SF" : "AF");
                            // Convert.ToChar needs a one-character string here; an empty or longer
                            // Seri throws.
                            Sorgu.Parameters.AddWithValue("@Seri", System.Convert.ToChar(dr["Seri"]));
                            Sorgu.Parameters.AddWithValue("@BaglantiID", Convert.ToString(dr["BaglantiID"]));
                            Sorgu.Parameters.AddWithValue("@Barkod", Convert.ToString(dr["Barkod"]));
                            Sorgu.Parameters.AddWithValue("@KdvliIndirimliTutar", Convert.ToDecimal(dr["KdvliIndirimliTutar"]));
                            Sorgu.Parameters.AddWithValue("@KdvsizBirimFiyat", Convert.ToDecimal(dr["KdvsizBirimfiyat"]));
                            Sorgu.Parameters.AddWithValue("@KdvsizIndirimliBirimFiyat", Convert.ToDecimal(dr["KdvsizIndirimliBirimFiyat"]));
                            // A blank group code ID is sent as −1.
                            Sorgu.Parameters.AddWithValue("@GrupKodu1ID", Convert.ToString(dr["GrupKodu1ID"]) == "" ? -1 : Convert.ToInt32(dr["GrupKodu1ID"]));
                            Sorgu.Parameters.AddWithValue("@OzgulKutle", Convert.ToDecimal(dr["OzgulKutle"]));
                            // The procedure's returned value is converted but not kept.
                            Convert.ToInt32(Sorgu.ExecuteScalar());
                            #endregion

                            // BaglantiBelgeNo lists linked document numbers separated by commas.
                            // An empty value still yields one empty entry, so the two updates
                            // below run once with an empty number.
                            string[] baglantiBelgeler = Convert.ToString(dr["BaglantiBelgeNo"]).Split(',');
                            foreach (string baglantiBelgeNo in baglantiBelgeler)
                            {
                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                // Stamps this invoice's number into the non-deleted SI or AI stock
                                // movements under the first non-deleted SI or AI document with the
                                // linked number. The subquery picks one document even if several
                                // share the number.
                                Sorgu.CommandText = "Update StokHareketleri Set BaglantiBelgeNo = @BaglantiBelgeNo Where Silindi = 0 and Tip IN ('SI','AI') and UstID = (Select top(1) F.FaturaID From Fatura F(NOLOCK)  Where F.Silindi = 0 and F.FaturaNo = @FaturaNo and F.FaturaTuru IN ('SI','AI')  )";
                                Sorgu.Parameters.AddWithValue("@BaglantiBelgeNo", FaturaNo);
                                Sorgu.Parameters.AddWithValue("@FaturaNo", baglantiBelgeNo);
                                Sorgu.ExecuteNonQuery();

                                Sorgu.Parameters.Clear();
                                Sorgu.CommandType = System.Data.CommandType.Text;
                                // Stamps the same number onto the linked SI/AI document headers;
                                // unlike the movement update, this touches every matching
                                // non-deleted header.
                                Sorgu.CommandText = "Update Fatura Set BaglantiBelgeNo = @BaglantiBelgeNo Where Silindi = 0 and FaturaNo = @FaturaNo and FaturaTuru IN ('SI','AI')  ";
                                Sorgu.Parameters.AddWithValue("@BaglantiBelgeNo", FaturaNo);
                                Sorgu.Parameters.AddWithValue("@FaturaNo", baglantiBelgeNo);
                                Sorgu.ExecuteNonQuery();
                            }

                        }
                    }

                    // The account movement is written when the bilgi flag is false, which the
                    // start of the method forces when CariHareketineIsle is set.
                    if (Convert.ToBoolean(bilgi["CariHareketineIslensin"]) == false)
                    {
                        // p_fat_SecIslensinSil runs first, for the FaturaID in bilgi rather than
                        // the new ustID.
                        if (CariHareketineIsle)
                        {
                            Sorgu.Parameters.Clear();
                            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                            Sorgu.CommandText = "p_fat_SecIslensinSil";
                            Sorgu.Parameters.AddWithValue("@KISIT", bilgi["FaturaID"]);
                            Sorgu.Parameters.AddWithValue("@Kullanici", Sirket.KullaniciAdi);
                            Sorgu.Parameters.AddWithValue("@Tip", "F");
                            Sorgu.ExecuteNonQuery();
                        }

                        string DovizID = "";
                        // The currency ID is sent only when foreign-currency posting is requested;
                        // otherwise it is an empty string.
                        if (Convert.ToBoolean(bilgi["CariDovizHareketineIsle"])) DovizID = Convert.ToString(bilgi["DovizVarsayilanID"]);

                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_CariHareketiKaydet";
                        Sorgu.Parameters.AddWithValue("@FaturaID", ustID);
                        Sorgu.Parameters.AddWithValue("@SubeID", Sirket.SubeID);
                        Sorgu.Parameters.AddWithValue("@CariID", CariID);
                        // The date text and the current TimeOfDay text (such as
                        // "14:05:33.1234567") are joined and parsed back, keeping the time of day
                        // that @VadeTarihi drops.
                        Sorgu.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " " + DateTime.Now.TimeOfDay));
                        Sorgu.Parameters.AddWithValue("@VadeTarihi", Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")));
                        Sorgu.Parameters.AddWithValue("@FisNo", FaturaNo);
                        Sorgu.Parameters.AddWithValue("@HareketTipi", "Fatura");
                        // Sales debit the account with the grand total (BA "B"); purchases credit
                        // it (BA "A").
                        if (islem == MineTra.Fatura.FatIslem.Satis)
                        {
                            Sorgu.Parameters.AddWithValue("@Borc", Convert.ToDecimal(sonuc.txtTLGenelToplam));
                            Sorgu.Parameters.AddWithValue("@Alacak", 0);
                            Sorgu.Parameters.AddWithValue("@BA", "B");
                        }
                        else
                        {
                            Sorgu.Parameters.AddWithValue("@BA", "A");
                            Sorgu.Parameters.AddWithValue("@Alacak", Convert.ToDecimal(sonuc.txtTLGenelToplam));
                            Sorgu.Parameters.AddWithValue("@Borc", 0);
                        }
                        Sorgu.Parameters.AddWithValue("@Aciklama", islem == MineTra.Fatura.FatIslem.Satis ? "SatisFaturasi | FATURAMIZ" : "AlisFaturasi | FATURAMIZ");
                        if (CariDovizHareketiTutar > 0) Sorgu.Parameters.AddWithValue("@Kur", CariDovizHareketiTutar / CariDovizHareketiKur); else Sorgu.Parameters.AddWithValue("@Kur", 0);

                        // The foreign-currency total goes on the same side as the local amount,
                        // and the other side gets 0.
                        Sorgu.Parameters.AddWithValue("@DovizBorc", islem == MineTra.Fatura.FatIslem.Satis ? Convert.ToDecimal(sonuc.txtDovizGenelToplam) : 0);


                        Sorgu.Parameters.AddWithValue("@DovizAlacak", islem == MineTra.Fatura.FatIslem.Satis ? 0 : Convert.ToDecimal(sonuc.txtDovizGenelToplam));
                        Sorgu.Parameters.AddWithValue("@DovizID", DovizID);
                        Sorgu.Parameters.AddWithValue("@PlasiyerID", DBNull.Value);
                        Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", Sirket.KullaniciAdi);
                        Sorgu.Parameters.AddWithValue("@Tip", islem == MineTra.Fatura.FatIslem.Satis ? "SF" : "AF");
                        Sorgu.Parameters.AddWithValue("@Islem", "Fatura");
                        Sorgu.Parameters.AddWithValue("@GrupKodu1ID", DBNull.Value);
                        Sorgu.Parameters.AddWithValue("@DovizHareketineIsle", false);
                        Sorgu.ExecuteNonQuery();
                    }

                    // One p_fat_KdvKaydet call per VAT rate, each with ID −1 and the new invoice
                    // ID as UstID.
                    foreach (MineTra.Fatura.KdvAyrintisi item in AltKdvAyrintisiHesapla(kalemler))
                    {
                        Sorgu.Parameters.Clear();
                        Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        Sorgu.CommandText = "p_fat_KdvKaydet";
                        Sorgu.Parameters.AddWithValue("@ID", item.ID);
                        Sorgu.Parameters.AddWithValue("@UstID", ustID);
                        Sorgu.Parameters.AddWithValue("@Kdv", item.Kdv);
                        Sorgu.Parameters.AddWithValue("@Matrah", item.Matrah);
                        Sorgu.Parameters.AddWithValue("@KdvTutari", item.KdvTutari);
                        Sorgu.Parameters.AddWithValue("@TevkifatOrani", "");
                        Sorgu.Parameters.AddWithValue("@TevkifatTutari", item.TevkifatTutari);
                        Sorgu.Parameters.AddWithValue("@TahakkukEdenKdv", item.TahakkukEdenKdv);
                        Sorgu.ExecuteNonQuery();
                    }

                    // The commit runs only after every command above has succeeded, and deger
                    // turns true only after it.
                    Trans.Commit();

                    deger = true;
                }
                catch (Exception err)
                {
                    // Any exception, including a failed conversion of a cell, lands here. It is
                    // neither rethrown nor returned, so callers only see false.
                    Trans.Rollback();
                }
                finally
                {
                    // Clears the link to the finished transaction so later calls on the same
                    // command run outside it.
                    Sorgu.Transaction = null;
                }
            }

            return deger;
        }
        /// <summary>
        /// Groups item rows by Kdv rate into KdvAyrintisi entries. KdvTutari and Matrah (from
        /// IndirimliTutar) are summed per rate, withholding is KdvTutari × TevkifatPay /
        /// TevkifatPayda unrounded, and after the loop TahakkukEdenKdv is KdvTutari less
        /// withholding. Two 20% lines with KdvTutari 6 and 12 and Matrah 30 and 60, the second at
        /// 5/10, give one entry with KdvTutari 18, Matrah 90, TevkifatTutari 6 and TahakkukEdenKdv
        /// 12.
        /// </summary>
        private static List<MineTra.Fatura.KdvAyrintisi> AltKdvAyrintisiHesapla(DataTable kalemler)
        {
            List<MineTra.Fatura.KdvAyrintisi> result = new List<MineTra.Fatura.KdvAyrintisi>();
            try
            {
                result.Clear();
                foreach (DataRow dr in kalemler.Rows)
                {
                    if (Convert.ToString(dr["StokKod"]).Length > 0 ||
                        Convert.ToString(dr["StokIsim"]).Length > 0)
                    {
                        decimal kdvorani = Convert.ToDecimal(dr["Kdv"]);
                        // Rows whose TevkifatPay and TevkifatPayda are both blank give "/" and are
                        // left out of every entry.
                        string tevkifatoranikontrol = Convert.ToString(dr["TevkifatPay"]) + "/" + Convert.ToString(dr["TevkifatPayda"]);
                        if (tevkifatoranikontrol.Trim() != "/")
                        {
                            // The first row of a rate creates its entry; later rows of the same
                            // rate add into it.
                            if (result.Where(k => k.Kdv == kdvorani).Count() == 0)
                            {
                                MineTra.Fatura.KdvAyrintisi kdv = new MineTra.Fatura.KdvAyrintisi();
                                kdv.ID = -1;
                                kdv.Kdv = kdvorani;
                                kdv.KdvTutari = Convert.ToDecimal(dr["KdvTutari"]);
                                kdv.Matrah = Convert.ToDecimal(dr["IndirimliTutar"]);

                                // The else belongs to the inner if: withholding is computed only
                                // when both cells are non-blank, and a zero in either gives 0.
                                if (Convert.ToString(dr["TevkifatPay"]).Length > 0 && Convert.ToString(dr["TevkifatPayda"]).Length > 0)
                                    if (Convert.ToDecimal(dr["TevkifatPay"]) == 0 || Convert.ToDecimal(dr["TevkifatPayda"]) == 0) kdv.TevkifatTutari = 0; else kdv.TevkifatTutari =
                                        Convert.ToDecimal(dr["KdvTutari"]) * (Convert.ToDecimal(dr["TevkifatPay"]) / Convert.ToDecimal(dr["TevkifatPayda"]));

                                kdv.UstID = -1;
                                result.Add(kdv);
                            }
                            else
                            {
                                // FirstOrDefault returns the entry that the Count check has just
                                // shown exists.
                                MineTra.Fatura.KdvAyrintisi kdv = result.Where(k => k.Kdv == kdvorani).FirstOrDefault();
                                kdv.KdvTutari += Convert.ToDecimal(dr["KdvTutari"]);
                                kdv.Matrah += Convert.ToDecimal(dr["IndirimliTutar"]);

                                if (Convert.ToString(dr["TevkifatPay"]).Length > 0 && Convert.ToString(dr["TevkifatPayda"]).Length > 0)
                                    if (Convert.ToDecimal(dr["TevkifatPay"]) == 0 || Convert.ToDecimal(dr["TevkifatPayda"]) == 0) kdv.TevkifatTutari += 0; else kdv.TevkifatTutari +=
                                        Convert.ToDecimal(dr["KdvTutari"]) * (Convert.ToDecimal(dr["TevkifatPay"]) / Convert.ToDecimal(dr["TevkifatPayda"]));

                            }
                        }
                    }
                }


                foreach (MineTra.Fatura.KdvAyrintisi item in result)
                {
                    // Computed after every row has been summed, so it works on each rate's totals.
                    item.TahakkukEdenKdv = item.KdvTutari - item.TevkifatTutari;
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Returns 0 without reading its arguments or running a command.
        /// </summary>
        public static int StokHareketiKaydet(DataRow dt, MineTra.Yetki yetki, SqlCommand Sorgu, MineTra.Fatura.FatIslem FaturaTuru, int FaturaID, MineTra.Genel.SirketBilgileri Sirket, MineTra.Genel.GenelParametre stokParametre)
        {

            return 0;
        }

        /// <summary>
        /// Saves one serial-number movement through p_fat_StokSeriKaydet on the instance command,
        /// inside whatever transaction that command carries, and returns the procedure's scalar as
        /// an int.
        /// </summary>
        public int StokHareketi_StokSeriKaydet(BRIRODOR.Stok.StokSeriHareketi hareket)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_fat_StokSeriKaydet";
            Sorgu.Parameters.AddWithValue("@ID", hareket.SeriID);
            Sorgu.Parameters.AddWithValue("@StokID", hareket.StokKod);
            Sorgu.Parameters.AddWithValue("@HareketID", hareket.HareketID);
            Sorgu.Parameters.AddWithValue("@UstID", hareket.UstID);
            Sorgu.Parameters.AddWithValue("@SeriNo", hareket.SeriNo);
            Sorgu.Parameters.AddWithValue("@Tarih", hareket.Tarih);
            // GirisCikis is sent as its text form.
            Sorgu.Parameters.AddWithValue("@GC", Convert.ToString(hareket.GirisCikis));
            Sorgu.Parameters.AddWithValue("@Miktar", hareket.Miktar);
            Sorgu.Parameters.AddWithValue("@Birim", hareket.Birim);
            Sorgu.Parameters.AddWithValue("@Aciklama1", hareket.Aciklama1);
            Sorgu.Parameters.AddWithValue("@Aciklama2", hareket.Aciklama2);
            Sorgu.Parameters.AddWithValue("@Aciklama3", hareket.Aciklama3);
            Sorgu.Parameters.AddWithValue("@Aciklama4", hareket.Aciklama4);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", hareket.KayitYapanKullanici);
            Sorgu.Parameters.AddWithValue("@DepoID", hareket.DepoID);
            // A null GuidID stays a null Value, so @GuidID is not sent and the procedure's default
            // applies.
            if (hareket.GuidID != null) Sorgu.Parameters.AddWithValue("@GuidID", hareket.GuidID); else Sorgu.Parameters.AddWithValue("@GuidID", null);

            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        public void Stok_TopluStokGuncelle(string kisit, BRIRODOR.Stok.StokAlan islem, object deger)
        {
            #region Case
            string cumle = "";
            switch (islem)
            {
                case BRIRODOR.Stok.StokAlan.Durumu:
                    // Only the exact text "Aktif" sets 1; any other value, including null, sets 0.
                    if (Convert.ToString(deger) == "Aktif") cumle = " Durumu = 1 "; else cumle = " Durumu = 0 ";
                    break;
                case BRIRODOR.Stok.StokAlan.VarsayilanBirim:
                    // Fields using @Deger receive the value as text, and SQL Server converts it to
                    // the column's type.
                    cumle = " OlcuBirimi  = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.YerliUretimAdi:
                    cumle = " UretimYeriID  = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.YerliUretim:
                    cumle = " YerliUretim  = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.VadeGunu:
                    // Numbers are written into the SQL text. Convert.ToDecimal parses with the
                    // current culture and ToString writes that culture's decimal comma, which is
                    // swapped for the dot SQL expects: 18,5 becomes "18.5". decimal.ToString
                    // writes no group separators, so no other comma can appear.
                    cumle = " VadeGunu = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + "  ";
                    break;
                case BRIRODOR.Stok.StokAlan.KdvAlis:
                    cumle = " KdvAlis = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.KdvSatis:
                    cumle = " KdvSatis = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Otv:
                    cumle = " Otv = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Oiv:
                    cumle = " Oiv = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.OtvFiyati:
                    cumle = " OtvFiyat = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.TevkifatOraniPay:
                    cumle = " TevkifatPay = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.TevkifatOraniPayda:
                    cumle = " TevkifatPayda = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.GrupKodu1:
                    // The lookup runs on the same command before the UPDATE. If no row matches,
                    // ExecuteScalar returns null, which concatenates as nothing and leaves
                    // "GrupKodu1ID =" without a value, so SQL Server rejects the UPDATE.
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'GrupKodu1' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " GrupKodu1ID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.GrupKodu2:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'GrupKodu2' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " GrupKodu2ID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.GrupKodu3:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'GrupKodu3' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " GrupKodu3ID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.GrupKodu4:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'GrupKodu4' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " GrupKodu4ID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.GrupKodu5:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'GrupKodu5' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " GrupKodu5ID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.GrupKodu6:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'GrupKodu6' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " GrupKodu6ID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Marka:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'StokMarka' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " MarkaID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Model:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'StokModel' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " ModelID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Renk:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'StokRenk' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " RenkID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Beden:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'StokBeden' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " BedenID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.UreticiFirma:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    // Looked up by account code among non-deleted accounts; an empty result
                    // behaves as in the group code lookups.
                    Sorgu.CommandText = "select top(1) CariID from Cariler(NOLOCK) Where Silindi = 0 and CariKod = @CariKod ";
                    Sorgu.Parameters.AddWithValue("@CariKod", Convert.ToString(deger));
                    cumle = " UreticiFirmaID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.Kalite:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    Sorgu.CommandText = "select top(1) GrupKodID from GrupKodlari Where Tur = 'StokKalite' and GrupKod = @GrupKod";
                    Sorgu.Parameters.AddWithValue("@GrupKod", Convert.ToString(deger));
                    cumle = " KaliteID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.StokAnaKod:
                    Sorgu.Parameters.Clear();
                    Sorgu.CommandType = System.Data.CommandType.Text;
                    // The main stock is looked up by its code among non-deleted stocks.
                    Sorgu.CommandText = "select top(1) StokID from Stoklar(NOLOCK) Where Silindi = 0 and StokKod = @StokKod ";
                    Sorgu.Parameters.AddWithValue("@StokKod", Convert.ToString(deger));
                    cumle = " AnaStokID = " + Sorgu.ExecuteScalar() + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.SatisIskonto1:
                    cumle = " IskontoSatis1 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.SatisIskonto2:
                    cumle = " IskontoSatis2 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.SatisIskonto3:
                    cumle = " IskontoSatis3 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.SatisIskonto4:
                    cumle = " IskontoSatis4 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.AlisIskonto1:
                    cumle = " IskontoAlis1 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.AlisIskonto2:
                    cumle = " IskontoAlis2 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.AlisIskonto3:
                    cumle = " IskontoAlis3 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.AlisIskonto4:
                    cumle = " IskontoAlis4 = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.MinimumStok:
                    cumle = " MinimumStok = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.MaksimumStok:
                    cumle = " MaxsimumStok = " + Convert.ToDecimal(deger).ToString().Replace(',', '.') + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.LimitUyarisi:
                    // Booleans are written as 1 or 0; Convert.ToBoolean accepts "True"/"False"
                    // text and throws on other text.
                    cumle = " LimitUyarisi = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.LimitDisindaIslemiDurdur:
                    cumle = " LimitDisindaIslemiDurdur = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.EksiBakiyeUyarisi:
                    cumle = " EksiBakiyeUyarisi = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.EksiBakiyeUyarisindaIslemiDurdur:
                    cumle = " EksiBakiyedeIslemiDurdur = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.StokKilitle:
                    cumle = " StokKilitle = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.TeraziUrunu:
                    cumle = " TeraziUrunu = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.VarsayilanDepo:
                    cumle = " VarsayilanDepo = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.GiristeSeriKullan:
                    cumle = " GiristeSeriKullan = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.CikistaSeriKullan:
                    cumle = " CikistaSeriKullan = " + (Convert.ToBoolean(deger) ? "1" : "0") + " ";
                    break;
                case BRIRODOR.Stok.StokAlan.StokKod:
                    cumle = " StokKod = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.StokIsim:
                    cumle = " StokIsim = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.OlcuBirimi:
                    cumle = " OlcuBirimi = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.UreticiKodu:
                    cumle = " UreticiKodu = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.Aciklama1:
                    cumle = " Aciklama1 = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.Aciklama2:
                    cumle = " Aciklama2 = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.Aciklama3:
                    cumle = " Aciklama3 = @Deger ";
                    break;
                case BRIRODOR.Stok.StokAlan.Aciklama4:
                    cumle = " Aciklama4 = @Deger ";
                    break;
                // Any field not listed leaves cumle empty, so the UPDATE has no assignment and SQL
                // Server rejects it.
                default:
                    break;
            }
            #endregion

            // Clearing here drops a lookup's @GrupKod, @CariKod or @StokKod parameter. @Deger is
            // always added, and a declared parameter the text never uses does not stop the
            // statement.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.Parameters.AddWithValue("@Deger", Convert.ToString(deger));
            // kisit never reaches the SQL text as given: KisitSayilariniDuzenle re-renders it as
            // integers and throws before the UPDATE runs if any part is not a number.
            Sorgu.CommandText = " Update Stoklar Set " + cumle + "  Where StokID IN (" + KisitSayilariniDuzenle(kisit) + ")";
            Sorgu.ExecuteNonQuery();


        }

        /// <summary>
        /// Parses a comma-separated ID list into plain integers: " 12, '15'" becomes "12,15". Each
        /// piece is parsed with the invariant culture and may carry a sign. An empty piece, an
        /// empty string or any non-numeric text throws FormatException, and a value outside the
        /// long range throws OverflowException.
        /// </summary>
        private static string KisitSayilariniDuzenle(string kisit)
        {
            string[] parcalar = Convert.ToString(kisit).Split(',');
            for (int i = 0; i < parcalar.Length; i++)
            {
                // Trimming spaces and then single quotes lets an already quoted list such as
                // '3','4' pass as 3,4.
                parcalar[i] = long.Parse(parcalar[i].Trim().Trim('\''), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Join(",", parcalar);
        }

        public string Stok_TopluStokGuncelle(string KullaniciAdi, int StokID, BRIRODOR.Stok.StokAlan islem, char AlisSatis, int FiyatSira, object deger, char KaynakAlisSatis, int KaynakfiyatSira)
        {

            try
            {

                
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_StokFiyatlarArttirAzalt";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);
                Sorgu.Parameters.AddWithValue("@Tip", AlisSatis);
                Sorgu.Parameters.AddWithValue("@Sira", FiyatSira);
                // Convert.ToDecimal throws on non-numeric deger, and the catch then answers with
                // the stock message.
                Sorgu.Parameters.AddWithValue("@Fiyat", Convert.ToDecimal(deger));
                Sorgu.Parameters.AddWithValue("@Tutar", Convert.ToDecimal(deger));
                Sorgu.Parameters.AddWithValue("@KaynakAlisSatis", KaynakAlisSatis);
                Sorgu.Parameters.AddWithValue("@KaynakSira", KaynakfiyatSira);
                Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", KullaniciAdi);
                Sorgu.ExecuteNonQuery();
                return "";
            }
            catch (Exception ex)
            {
                // The lookup runs on the same command, so if it fails too, that exception leaves
                // the method.
                string kodu = "";
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.Text;
                Sorgu.CommandText = "SELECT StokKod,StokIsim FROM Stoklar WHERE StokID = @StokID";
                Sorgu.Parameters.AddWithValue("@StokID", StokID);

                using (SqlDataReader RoleReader = Sorgu.ExecuteReader())
                {
                    if (RoleReader.Read())
                    {

                        // Message form: "Stok Kodu = {code}  StokIsim = {name}  Guncellenemedi".
                        kodu += "Stok Kodu = " + RoleReader["StokKod"].ToString() + "  StokIsim = " + RoleReader["StokIsim"].ToString() + "  Guncellenemedi";
                    }
                }
                return kodu;
            }

        }

        /// <summary>
        /// Stores a document through p_BelgeKaydet under a new ID (−1) for the given record ID and
        /// module, with the current user as the one recording it. CommandType is set after the
        /// parameters; only its value at execution matters.
        /// </summary>
        public void BelgeKaydet(MineTra.Genel.SirketBilgileri _Sirket, string BelgeTuru, string BelgeIsmi, string Aciklama, string Belge, int ID, string Modul)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_BelgeKaydet";
            Sorgu.Parameters.AddWithValue("@BelgeID", -1);
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@BelgeTuru", BelgeTuru);
            Sorgu.Parameters.AddWithValue("@BelgeIsmi", BelgeIsmi);
            Sorgu.Parameters.AddWithValue("@Aciklama", Aciklama);
            Sorgu.Parameters.AddWithValue("@Modul", Modul);
            Sorgu.Parameters.AddWithValue("@Belge", Belge);
            Sorgu.Parameters.AddWithValue("@ID", ID);

            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.ExecuteNonQuery();
        }

        public string BelgeGetir(MineTra.Genel.SirketBilgileri _Sirket, string BelgeTuru, string BelgeIsmi, string Modul, int ID)
        {
            // Reads a stored text through p_GridAyari for the user, document type, name, module
            // and ID. Convert.ToString turns a null or DBNull result into "", so a missing entry
            // comes back as an empty string.
            Sorgu.Parameters.Clear();
            Sorgu.CommandText = "p_GridAyari";
            Sorgu.Parameters.AddWithValue("@KayitYapanKullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@BelgeTuru", BelgeTuru);
            Sorgu.Parameters.AddWithValue("@BelgeIsmi", BelgeIsmi);
            Sorgu.Parameters.AddWithValue("@Modul", Modul);
            Sorgu.Parameters.AddWithValue("@ID", ID);
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            return Convert.ToString(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Evaluates a user formula over six numeric fields and OzgulKutle by compiling it into a
        /// small C# class at run time and calling its method by reflection. Aciklama1 to Aciklama6
        /// in the formula are renamed to a1 to a6. The result must match a pattern allowing only
        /// those names, OzgulKutle, digits, '.', 'm' or 'M', + - * / %, parentheses and whitespace.
        /// For example, "Aciklama1*Aciklama2/1000" with 200 and 300 becomes "a1*a2/1000" and
        /// returns "60", formatted in the current culture.
        /// </summary>
        public static string DynamicCodeExecute(decimal a1, decimal a2, decimal a3, decimal a4, decimal a5, decimal a6,
            decimal OzgulKutle, string formul)
        {
            StringBuilder source = new StringBuilder();
            source.AppendLine("using System;");
            source.AppendLine("using System.Windows.Forms;");
            source.AppendLine("using System.Collections.Generic;");
            source.AppendLine("");
            source.AppendLine("namespace CountryList");
            source.AppendLine("{");
            source.AppendLine("      public class FormulHesapla");
            source.AppendLine("      {");
            source.AppendLine("            public string FilterCountries(decimal a1,decimal a2,decimal a3,decimal a4,decimal a5,decimal a6,decimal OzgulKutle)");
            source.AppendLine("            {");

            // Renaming has to come before the pattern check, because the pattern does not accept
            // the Aciklama names.
            formul = formul.Replace("Aciklama1", "a1");
            formul = formul.Replace("Aciklama2", "a2");
            formul = formul.Replace("Aciklama3", "a3");
            formul = formul.Replace("Aciklama4", "a4");
            formul = formul.Replace("Aciklama5", "a5");
            formul = formul.Replace("Aciklama6", "a6");
            formul = formul.Replace("OzgulKutle", "OzgulKutle");
            // Only arithmetic over the fields and numbers is compiled, never other code.
            if (!System.Text.RegularExpressions.Regex.IsMatch(formul, @"^(\s|a[1-6]|OzgulKutle|[0-9.mM+\-*/%()])*$"))
                throw new ArgumentException("Formül yalnızca alanlar, sayılar ve + - * / % ( ) içerebilir.", "formul");

            // The formula becomes an expression over decimal parameters, so fractional literals
            // need the m suffix: "a1*0.5" mixes decimal with double and fails to compile, while
            // "a1*0.5m" compiles.
            source.AppendLine("return Convert.ToString(" + formul + ");");
            source.AppendLine("            }");
            source.AppendLine("      }");
            source.AppendLine("}");
            string testCode = source.ToString();

            // No constructor arguments: the generated class has only its default constructor.
            object[] ctorParams = new object[0];
            object result = null;
            try
            {
                // Any exception from here is caught below and leaves result null.
                result = CodeHelper.HelperFunction(testCode, "CountryList.FormulHesapla", ctorParams);


                // When compilation fails, the result is the error collection, so the reflection
                // call below finds no FilterCountries member and throws MissingMethodException; a
                // caught exception leaves result null, and the call then throws
                // NullReferenceException.
                if (result is CompilerErrorCollection)
                {
                    StringBuilder errorSource = new StringBuilder();
                    foreach (CompilerError err in (CompilerErrorCollection)result)
                    {
                        errorSource.AppendLine(string.Format("{0}:{1} {2} {3}", err.Line, err.Column, err.ErrorNumber, err.ErrorText));
                    }
                }
            }
            catch (Exception ex)
            {
            }
            // Arguments go in the generated signature's order: a1 to a6, then OzgulKutle.
            return (string)result.GetType().InvokeMember("FilterCountries", BindingFlags.InvokeMethod, null, result,
                new object[] { a1, a2, a3, a4, a5, a6, OzgulKutle });
        }

        /// <summary>
        /// Shows the wait form with a fixed caption. Nothing happens while a debugger is attached,
        /// and LoadingHide skips its close under the same test, so the two stay paired.
        /// </summary>
        public static void LoadingShow(string loadingtext)
        {
            if (System.Diagnostics.Debugger.IsAttached) return;

            // Only an empty string gets the default text; null is passed on as it is.
            if (loadingtext == "") loadingtext = "Form Açılıyor...";
            SplashScreenManager.ShowDefaultWaitForm("Lütfen Bekleyiniz!!", loadingtext);
        }

        public static void LoadingHide()
        {
            // Same debugger test as LoadingShow, so no close is attempted for a form that was
            // never shown.
            if (System.Diagnostics.Debugger.IsAttached) return;

            SplashScreenManager.CloseForm();
        }
         
        /// <summary>
        /// Inserts a calendar appointment through p_AppointmentsInsert and returns the procedure's
        /// scalar as an int. ReminderInfo is read as a human-readable time span; the alert time is
        /// StartDate minus that span, and both are packed into reminder XML by ReminderInfoCreate
        /// instead of passing ReminderInfo itself. BelgeNo and Tip are the keys AppointmentsDelete
        /// matches on.
        /// </summary>
        public static int AppointmentsInsert(SqlCommand Sorgu, int Type,
            DateTime StartDate, DateTime EndDate, bool AllDay,
            string Subject, string Location, string Description, int Status,
            int Label, int ResourceID, string ResourceIDs,
            string ReminderInfo, string RecurrenceInfo, string TimeZoneId,
            string CustomField1, string CustomField2, string BelgeNo, string Tip)
        {
            // Parsing happens before the command is touched, so if it throws, the command keeps
            // its previous setup.
            TimeSpan zaman = HumanReadableTimeSpanHelper.Parse(ReminderInfo);
            // TimeSpan.ToString gives the invariant "c" form, so a 15-minute span becomes
            // "00:15:00".
            string timespan = zaman.ToString();
            // The alert time is the start minus the reminder span: a 10:00 start with a 15-minute
            // span gives 09:45.
            string reminderdate = StartDate.Subtract(zaman).ToString("MM/dd/yyyy hh:mm:ss");
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
            Sorgu.CommandText = "p_AppointmentsInsert";

            Sorgu.Parameters.AddWithValue("@Type", Type);
            Sorgu.Parameters.AddWithValue("@StartDate", StartDate);
            Sorgu.Parameters.AddWithValue("@EndDate", EndDate);
            Sorgu.Parameters.AddWithValue("@AllDay", AllDay);
            Sorgu.Parameters.AddWithValue("@Subject", Subject);
            Sorgu.Parameters.AddWithValue("@Location", Location);
            Sorgu.Parameters.AddWithValue("@Description", Description);
            Sorgu.Parameters.AddWithValue("@Status", Status);
            Sorgu.Parameters.AddWithValue("@Label", Label);
            Sorgu.Parameters.AddWithValue("@ResourceID", ResourceID);
            Sorgu.Parameters.AddWithValue("@ResourceIDs", ResourceIDs);
            Sorgu.Parameters.AddWithValue("@ReminderInfo", ReminderInfoCreate(timespan, reminderdate));
            Sorgu.Parameters.AddWithValue("@RecurrenceInfo", RecurrenceInfo);
            Sorgu.Parameters.AddWithValue("@TimeZoneId", TimeZoneId);
            Sorgu.Parameters.AddWithValue("@CustomField1", CustomField1);
            Sorgu.Parameters.AddWithValue("@CustomField2", CustomField2);
            Sorgu.Parameters.AddWithValue("@BelgeNo", BelgeNo);
            Sorgu.Parameters.AddWithValue("@Tip", Tip);

            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Deletes every appointment whose BelgeNo equals ID and whose Tip matches, and returns the
        /// number of rows removed, which is 0 when none match.
        /// </summary>
        public static int AppointmentsDelete(System.Data.SqlClient.SqlCommand Sorgu, string ID, string Tip)
        {

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = System.Data.CommandType.Text;
            Sorgu.CommandText = "Delete from Appointments where BelgeNo = @BelgeNo and Tip = @Tip";
            Sorgu.Parameters.AddWithValue("@BelgeNo", ID);
            Sorgu.Parameters.AddWithValue("@Tip", Tip);

            return Convert.ToInt32(Sorgu.ExecuteNonQuery());
        }
        
        private static string ReminderInfoCreate(string timespan, string reminderdate)
        {
            // Builds a single Reminder element. Values are inserted without XML escaping, so they
            // must contain no quotes or angle brackets; the time span and date strings from
            // AppointmentsInsert contain neither.
            string xml = "<Reminders>";
            xml += "<Reminder AlertTime=\"" + reminderdate + "\" TimeBeforeStart=\"" + timespan + "\" />";
            xml += "</Reminders>";
            return xml;
        }
        /// <summary>
        /// ASCII bytes of a fixed string, built once when the class is first used and shared by all
        /// callers.
        /// </summary>
        private static byte[] _salt = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");

        
    }
}
