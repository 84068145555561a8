using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ValvoFen.Aktarimlar
{
    /// <summary>
    /// Reads .xlsx workbooks for the import screens: the sheet list, one sheet's rows as a
    /// DataTable whose columns are the first row's cells, and that table's column names.
    /// </summary>
    public static class ExcelImport
    {
        /// <summary>
        /// The workbook's sheets in their order.
        /// </summary>
        public static IEnumerable<Sheet> SheetsList(string path)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
            {
                return document.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Select(s => (Sheet)s.CloneNode(true)).ToList();
            }
        }

        /// <summary>
        /// The named sheet's first row gives the column names, every later row one DataRow. Cells
        /// are read as their text (shared and inline strings resolved); an absent cell stays DBNull.
        /// </summary>
        public static DataTable ReadData(string path, string sheetName)
        {
            DataTable dt = new DataTable();
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(path, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                Sheet sheet = workbookPart.Workbook.Sheets.Elements<Sheet>().First(s => s.Name == sheetName);
                WorksheetPart worksheetPart = (WorksheetPart)workbookPart.GetPartById(sheet.Id);
                SharedStringTable sharedStrings = workbookPart.SharedStringTablePart == null ? null : workbookPart.SharedStringTablePart.SharedStringTable;

                List<Row> rows = worksheetPart.Worksheet.GetFirstChild<SheetData>().Elements<Row>().ToList();
                if (rows.Count == 0)
                    return dt;

                // Column index of each header cell, by its letters (A = 0).
                Dictionary<int, int> kolonlar = new Dictionary<int, int>();
                int sira = 0;
                foreach (Cell cell in rows[0].Elements<Cell>())
                {
                    int index = cell.CellReference == null ? sira : KolonIndex(cell.CellReference.Value);
                    kolonlar[index] = dt.Columns.Count;
                    dt.Columns.Add(HucreDegeri(cell, sharedStrings));
                    sira = index + 1;
                }

                foreach (Row row in rows.Skip(1))
                {
                    DataRow dr = dt.NewRow();
                    sira = 0;
                    foreach (Cell cell in row.Elements<Cell>())
                    {
                        int index = cell.CellReference == null ? sira : KolonIndex(cell.CellReference.Value);
                        sira = index + 1;
                        if (kolonlar.ContainsKey(index))
                            dr[kolonlar[index]] = HucreDegeri(cell, sharedStrings);
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// The names of the table's columns, in order.
        /// </summary>
        public static string[] ExcelSchema(DataTable dt)
        {
            return dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        private static int KolonIndex(string hucreAdresi)
        {
            int index = 0;
            foreach (char c in hucreAdresi)
            {
                if (!char.IsLetter(c))
                    break;
                index = index * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            }
            return index - 1;
        }

        private static string HucreDegeri(Cell cell, SharedStringTable sharedStrings)
        {
            if (cell.DataType != null && cell.DataType.Value == CellValues.InlineString)
                return cell.InlineString == null ? string.Empty : cell.InlineString.InnerText;

            string deger = cell.CellValue == null ? string.Empty : cell.CellValue.InnerText;
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString && sharedStrings != null)
                return sharedStrings.ElementAt(int.Parse(deger)).InnerText;
            return deger;
        }
    }
}
