/*
 * Moves tabular data between a DataTable and an xlsx file through the Open XML SDK. Writing puts
 * every value in as an inline string on one sheet named after the table. Reading takes the first
 * sheet, resolves shared and inline strings, and uses each cell reference to place the value in
 * its column. The result is a table whose cells are all strings.
 */
using System.Data;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Wellavik.Data.ExportImport
{
    /// <summary>
    /// Writes a DataTable to an xlsx workbook and reads the first sheet of one back.
    /// </summary>
    public static class XlsxBearbeitenLesen
    {
        /// <summary>
        /// Writes the table's rows, as they are, to the one sheet of a new workbook.
        /// </summary>
        public static void CreateSpreadsheetWorkbook(string filePath, DataTable table)
        {
            // Create overwrites any file already at filePath, and disposing the document writes
            // the package to disk.
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(filePath, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                SheetData sheetData = new SheetData();
                worksheetPart.Worksheet = new Worksheet(sheetData);

                foreach (DataRow dataRow in table.Rows)
                {
                    Row row = new Row();
                    foreach (object value in dataRow.ItemArray)
                    {
                        // Every value is stored as text through ToString, so numbers and dates
                        // become strings in the sheet. A DBNull value becomes an empty string.
                        row.AppendChild(new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(value.ToString())) });
                    }
                    sheetData.AppendChild(row);
                }

                // The Sheets list is added only after the worksheet part exists, because each
                // Sheet refers to its worksheet through the relationship id from GetIdOfPart.
                Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());
                sheets.AppendChild(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = table.TableName });
            }
        }

        /// <summary>
        /// Reads the first sheet into a table of strings; with firstRowIsHeader the first row
        /// gives the column names.
        /// </summary>
        public static DataTable GetDataTableFromXlsxFile(string filePath, bool firstRowIsHeader)
        {
            DataTable table = new DataTable();
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(filePath, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                // First takes the first Sheet in workbook order, and it throws if the workbook
                // lists no sheet.
                Sheet sheet = workbookPart.Workbook.Descendants<Sheet>().First();
                WorksheetPart worksheetPart = (WorksheetPart)workbookPart.GetPartById(sheet.Id);
                // This is null when the workbook has no shared string part, as with files written
                // by CreateSpreadsheetWorkbook, which use inline strings only.
                SharedStringTable sharedStrings = workbookPart.SharedStringTablePart?.SharedStringTable;

                foreach (Row row in worksheetPart.Worksheet.Descendants<Row>())
                {
                    // A cell that a spreadsheet program left out because it is empty keeps its place
                    // through its reference (e.g. "C2").
                    var cells = row.Elements<Cell>().Select((cell, i) => (Column: ColumnIndex(cell, i), Text: CellText(cell, sharedStrings))).ToList();
                    // The array is sized to the highest column index plus one, so skipped columns
                    // stay null. For example, cells A2 and C2 give indexes 0 and 2, an array of
                    // length 3, and values[1] is null.
                    string[] values = new string[cells.Count == 0 ? 0 : cells.Max(c => c.Column) + 1];
                    cells.ForEach(c => values[c.Column] = c.Text);
                    if (table.Columns.Count == 0)
                    {
                        for (int i = 0; i < values.Length; i++)
                        {
                            // Columns.Add throws when two header cells carry the same name.
                            table.Columns.Add(firstRowIsHeader ? values[i] : "Column" + (i + 1));
                        }
                        if (firstRowIsHeader)
                        {
                            continue;
                        }
                    }
                    // A row wider than the first row is cut to the column count, so its extra
                    // cells are dropped.
                    table.Rows.Add(values.Take(table.Columns.Count).ToArray());
                }
            }
            return table;
        }

        private static int ColumnIndex(Cell cell, int position)
        {
            if (cell.CellReference == null)
            {
                // Without a reference, the cell's position among the row's present cells is used
                // instead.
                return position;
            }
            // The leading letters are read as base 26 with A as 1, then shifted to start at 0. For
            // example, "C2" gives 3 - 1 = 2, and "AA10" gives 1*26 + 1 - 1 = 26. Only uppercase
            // letters give these results.
            return cell.CellReference.Value.TakeWhile(char.IsLetter).Aggregate(0, (index, letter) => index * 26 + letter - 'A' + 1) - 1;
        }

        private static string CellText(Cell cell, SharedStringTable sharedStrings)
        {
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                // For a shared string, the cell text is an index into the shared string table.
                return sharedStrings.ElementAt(int.Parse(cell.InnerText)).InnerText;
            }
            if (cell.DataType != null && cell.DataType.Value == CellValues.InlineString)
            {
                return cell.InlineString.InnerText;
            }
            // Any other cell returns its stored raw text, so numbers, dates and booleans come back
            // without the cell's display format. A cell with no value returns "".
            return cell.CellValue?.Text ?? "";
        }
    }
}
