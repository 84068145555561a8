/*
 * Builds a grid-shaped DataTable from active dimension rows and their detail rows. GetDimTable
 * reads the dimensions in Sira order and gets each one's active details through GetDimDetails.
 * AddColumns then turns every dimension except the last into a label column, and each detail of
 * the last dimension into a value column paired with a Guid id column. Rows come from the
 * Cartesian product of the non-final dimensions' details, and every id cell then receives a new
 * Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MineTra;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;


namespace MelraDor.RenkBeden
{
    public static class MyLinqExtensions
    {
        /// <summary>
        /// Create a Cartesian product of the given source
        /// </summary>
        public static IEnumerable<IEnumerable<T>> CartesianProduct<T>(this IEnumerable<IEnumerable<T>> sequences)
        {
            // Tuples are collected eagerly into a list, so the whole product exists before
            // returning; no input sequences gives an empty result.
            var result = new List<T[]>();
            var sequenceList = sequences.ToList();
            if (sequenceList.Count > 0)
            {
                var enumStack = new Stack<IEnumerator<T>>();
                var valueStack = new Stack<T>();
                // Iteration starts at the last sequence and descends toward index 0, so the first
                // sequence varies fastest: [[a,b],[x,y]] yields [a,x], [b,x], [a,y], [b,y].
                int index = sequenceList.Count - 1;
                IEnumerator<T> currentEnumerator = sequenceList[index].GetEnumerator();
                while (true)
                {
                    if (currentEnumerator.MoveNext())
                    {
                        valueStack.Push(currentEnumerator.Current);
                        if (index == 0)
                        {
                            // Stack.ToArray lists the top first, so sequence 0's value comes first
                            // and each tuple keeps the input order.
                            result.Add(valueStack.ToArray());
                            valueStack.Pop();
                        }
                        else
                        {
                            enumStack.Push(currentEnumerator);
                            currentEnumerator = sequenceList[--index].GetEnumerator();
                        }
                    }
                    else
                    {
                        // An exhausted enumerator returns one level up, and moving past the last
                        // sequence ends the loop. If any sequence is empty, no tuple ever reaches
                        // index 0, so the result is empty.
                        if (++index == sequenceList.Count) break;
                        valueStack.Pop();
                        currentEnumerator = enumStack.Pop();
                    }
                }

            }
            return result;
        }
    }

    public class TableFactory
    {
        private readonly DataTable Boyut = new DataTable();
        private readonly DataTable BoyutDetay = new DataTable();

        public TableFactory(DataTable boyut, DataTable boyutDetay)
        {
            Boyut = boyut;
            BoyutDetay = boyutDetay;
        }

        /// <summary>
        /// A label becomes description|colour only when the detail has a non-empty colour and its
        /// BoyutRenk flag is true; the empty check short-circuits before BoyutRenk is converted.
        /// </summary>
        List<string> GetDimDetails(int id)
        {
            return
            BoyutDetay.Select("Boyut_Id = " + id + " and Aktif = true")
                .Select(r => r["BoyutDetayRenk"].ToString() == "" || !Convert.ToBoolean(r["BoyutRenk"]) ? r["BoyutDetayAciklama"].ToString() : r["BoyutDetayAciklama"] + "|" + r["BoyutDetayRenk"])
                .ToList();
        }

        private void AddColumns(Dim dim, DataTable dynamicTable, Type defaultType, object defaultValue)
        {
            if (!dim.IsFinalDim)
            {
                // No ColumnName is set, so the collection assigns a default name; GetDimTable
                // fills these columns by position.
                dynamicTable.Columns.Add(new DataColumn()
                {
                    Caption = dim.BoyutKodu,
                    DataType = typeof(string)
                });
            }
            else
            {
                // Two details with the same label would give duplicate column names and make Add
                // throw.
                foreach (var detail in dim.Details)
                {
                    dynamicTable.Columns.Add(new DataColumn()
                    {
                        Caption = detail,
                        DataType = defaultType,
                        DefaultValue = defaultValue,
                        ColumnName = detail
                    });

                    dynamicTable.Columns.Add(new DataColumn()
                    {
                        Caption = detail + "_Id",
                        DataType = typeof(Guid),
                        ColumnName = detail + "_Id"
                    });
                }
            }

        }
        public DataTable GetDimTable(Type defaultType, object defaultValue)
        {
            var dynamicDataTable = new DataTable();
            var renkSayisi = Boyut.Select("Aktif = true and BoyutRenk = true").Count();

            // At most one active colour dimension is allowed; otherwise a message dialog is shown
            // and callers receive null.
            if (renkSayisi > 1)
            {
                new FrmTamam("Birden fazla renk seçilemez!..").ShowDialog();
                return null;
            }

            var dims = new List<Dim>();

            Boyut.DefaultView.Sort = "Sira ASC";

            foreach (var dr in Boyut.Select("Aktif = true", "Sira ASC"))
            {
                dims.Add(new Dim()
                {
                    BoyutAciklama = dr["BoyutAciklama"].ToString(),
                    BoyutKodu = dr["BoyutKodu"].ToString(),
                    IsRenk = Convert.ToBoolean(dr["BoyutRenk"]),
                    Index = Convert.ToInt32(dr["Sira"]),
                    Details = GetDimDetails(Convert.ToInt32(dr["Id"])),

                });
            }

            // The dimension with the highest Sira supplies the value columns.
            if (dims.Count > 0) dims.Last().IsFinalDim = true;

            foreach (var dim in dims) AddColumns(dim, dynamicDataTable, defaultType, defaultValue);

            if (dims.Count == 0) dynamicDataTable.Rows.Add(dynamicDataTable.NewRow());
            else
            {
                var values = new List<List<string>>();
                foreach (var dim in dims) values.Add(dim.Details);
                // The final dimension is left out because its details are columns, not row labels:
                // sizes [S,M] and colours [Red,Blue] give rows S-Red, M-Red, S-Blue, M-Blue.
                values.RemoveAt(values.Count - 1);
                var cartesianList = values.CartesianProduct();
                // With a single dimension, or a non-final dimension without details, the product
                // is empty and one blank row is added instead.
                if (cartesianList.Count() == 0) dynamicDataTable.Rows.Add(dynamicDataTable.NewRow());
                else
                {
                    foreach (var v in cartesianList)
                    {
                        var newRow = dynamicDataTable.NewRow();

                        var c = -1;

                        // Tuple values fill columns from index 0, matching the label columns
                        // because those were added first, in the same order.
                        foreach (var p in v) newRow[++c] = p;

                        dynamicDataTable.Rows.Add(newRow);
                    }
                }
            }

            foreach (DataRow dr in dynamicDataTable.Rows)
            {
                foreach (DataColumn dc in dynamicDataTable.Columns)
                {
                    // Every _Id cell, blank rows included, gets its own fresh Guid.
                    if (!dc.ColumnName.EndsWith("_Id")) continue;

                    dr[dc.ColumnName] = Guid.NewGuid();
                }
            }

            return dynamicDataTable;
        }
    }
}
