// Stand-in for Excel's COM interop (Microsoft.Office.Interop.Excel), which needs Excel installed.
// It holds only the types and members the programs call (007 LanguageData, 008 SyteVik): a workbook
// is opened from an .xls/.xlsx file or from CSV text, its first sheet read and written cell by cell,
// and saved as .xls or .xlsx. The file work is done by NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51, xlExcel8 = 56 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2 }
    public enum XlPlatform { xlWindows = 2 }
    public enum XlCorruptLoad { xlExtractData = 2 }
    public enum XlTextParsingType { xlDelimited = 1 }
    public enum XlTextQualifier { xlTextQualifierNone = -4142 }

    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Only forgets the open workbooks, unlike Excel, where Quit ends the application; unsaved
        /// changes are dropped without a prompt.
        /// </summary>
        public void Quit() => Workbooks.Clear();
    }

    public class Workbooks
    {
        private readonly List<Workbook> workbooks = new List<Workbook>();

        /// <summary>Index is 1-based.</summary>
        public Workbook this[object index] => workbooks[Convert.ToInt32(index) - 1];

        internal void Clear() => workbooks.Clear();

        private Workbook Keep(Workbook workbook)
        {
            workbook.Owner = this;
            workbooks.Add(workbook);
            return workbook;
        }

        internal void Remove(Workbook workbook) => workbooks.Remove(workbook);

        /// <summary>
        /// Template is ignored, so this always gives a blank one-sheet workbook, unlike Excel,
        /// which bases the new workbook on a given template file.
        /// </summary>
        public Workbook Add(object Template) => Keep(new Workbook(null, new Worksheet()));

        /// <summary>Opens an .xls or .xlsx file; its first sheet is read.</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var worksheet = new Worksheet();
            using (var stream = File.OpenRead(Filename))
            {
                // Only the first sheet's values are kept, with formulas reduced to their cached
                // results and styles dropped; the password and read-only arguments are ignored,
                // unlike Excel, which opens the whole workbook.
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                for (int row = sheet.FirstRowNum; row <= sheet.LastRowNum; row++)
                {
                    IRow cells = sheet.GetRow(row);
                    for (int column = 0; cells != null && column < cells.LastCellNum; column++)
                    {
                        worksheet.SetValue(row + 1, column + 1, ReadCell(cells.GetCell(column)));
                    }
                }
            }
            return Keep(new Workbook(Filename, worksheet));
        }

        private static object ReadCell(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }

            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return null;
            }
        }

        /// <summary>Opens delimited text as a workbook of one sheet; numbers and dates become numeric cells.</summary>
        public void OpenText(string Filename, object Origin = null, object StartRow = null, object DataType = null, XlTextQualifier TextQualifier = XlTextQualifier.xlTextQualifierNone, object ConsecutiveDelimiter = null, object Tab = null, object Semicolon = null, object Comma = null, object Space = null, object Other = null, object OtherChar = null, object FieldInfo = null, object TextVisualLayout = null, object DecimalSeparator = null, object ThousandsSeparator = null, object TrailingMinusNumbers = null, object Local = null)
        {
            var delimiters = new List<char>();
            if (Tab is true) delimiters.Add('\t');
            if (Semicolon is true) delimiters.Add(';');
            if (Comma is true) delimiters.Add(',');
            if (Space is true) delimiters.Add(' ');

            var worksheet = new Worksheet();
            string[] lines = File.ReadAllLines(Filename);
            for (int row = 0; row < lines.Length; row++)
            {
                string[] fields = lines[row].Split(delimiters.ToArray());
                for (int column = 0; column < fields.Length; column++)
                {
                    worksheet.SetValue(row + 1, column + 1, ParseText(fields[column]));
                }
            }
            Keep(new Workbook(Filename, worksheet));
        }

        private static object ParseText(string text)
        {
            if (text.Length == 0)
            {
                return null;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double number))
            {
                return number;
            }
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dateTime))
            {
                return dateTime;
            }
            return text;
        }
    }

    public class Workbook
    {
        private string fileName;
        private readonly Worksheet worksheet;

        internal Workbook(string fileName, Worksheet worksheet)
        {
            this.fileName = fileName;
            this.worksheet = worksheet;
        }

        internal Workbooks Owner { get; set; }

        public Sheets Sheets => new Sheets(worksheet);

        /// <summary>
        /// Only xlOpenXMLWorkbook, or an .xlsx name when no format is given, writes .xlsx; any
        /// other format writes .xls, and password and access-mode arguments are ignored, unlike
        /// Excel.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            fileName = (string)Filename;
            Write(FileFormat is XlFileFormat format ? format == XlFileFormat.xlOpenXMLWorkbook : IsOpenXml(fileName));
        }

        /// <summary>Writes back to the file the workbook came from, in the format its name tells.</summary>
        public void Save() => Write(IsOpenXml(fileName));

        private static bool IsOpenXml(string name) => string.Equals(Path.GetExtension(name), ".xlsx", StringComparison.OrdinalIgnoreCase);

        private void Write(bool openXml)
        {
            IWorkbook workbook = openXml ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            // The saved sheet is always named Sheet1, whatever name the opened file used, unlike
            // Excel, which keeps the name.
            ISheet sheet = workbook.CreateSheet("Sheet1");
            var styles = new Dictionary<string, ICellStyle>();
            ICellStyle Style(string format)
            {
                if (!styles.TryGetValue(format, out ICellStyle style))
                {
                    style = workbook.CreateCellStyle();
                    style.DataFormat = workbook.CreateDataFormat().GetFormat(format);
                    styles[format] = style;
                }
                return style;
            }

            foreach (var entry in worksheet.Values)
            {
                IRow row = sheet.GetRow(entry.Key.Item1 - 1) ?? sheet.CreateRow(entry.Key.Item1 - 1);
                ICell cell = row.CreateCell(entry.Key.Item2 - 1);
                worksheet.ColumnFormats.TryGetValue(entry.Key.Item2, out string format);
                switch (entry.Value)
                {
                    case double number:
                        cell.SetCellValue(number);
                        break;
                    case DateTime dateTime:
                        cell.SetCellValue(dateTime);
                        format = format ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                        break;
                    case bool flag:
                        cell.SetCellValue(flag);
                        break;
                    default:
                        cell.SetCellValue(Convert.ToString(entry.Value));
                        break;
                }
                if (format != null)
                {
                    cell.CellStyle = Style(format);
                }
            }

            using (var stream = File.Create(fileName))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// SaveChanges and Filename are ignored, so nothing is saved here, unlike Excel, which
        /// saves when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) => Owner?.Remove(this);
    }

    public class Sheets
    {
        private readonly Worksheet worksheet;

        internal Sheets(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        /// <summary>The workbook holds one sheet: index 1 (or its name).</summary>
        public object this[object Index] => Index is string || Convert.ToInt32(Index) == 1 ? worksheet : throw new ArgumentOutOfRangeException(nameof(Index));
    }

    public class Worksheet
    {
        internal SortedDictionary<Tuple<int, int>, object> Values { get; } = new SortedDictionary<Tuple<int, int>, object>();
        internal Dictionary<int, string> ColumnFormats { get; } = new Dictionary<int, string>();

        internal object GetValue(int row, int column) => Values.TryGetValue(Tuple.Create(row, column), out object value) ? value : null;

        internal void SetValue(int row, int column, object value)
        {
            if (value == null)
            {
                Values.Remove(Tuple.Create(row, column));
            }
            else
            {
                Values[Tuple.Create(row, column)] = value;
            }
        }

        /// <summary>From A1 to the last row and column holding a value.</summary>
        public Range UsedRange => new Range(this, 1, 1, Values.Keys.Select(key => key.Item1).DefaultIfEmpty(1).Max(), Values.Keys.Select(key => key.Item2).DefaultIfEmpty(1).Max());

        public Range Cells => new Range(this, 1, 1, 1048576, 16384);
    }

    public class Range
    {
        private readonly Worksheet worksheet;
        private readonly int row, column, rows, columns, count;

        internal Range(Worksheet worksheet, int row, int column, int rows, int columns, int? count = null)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
            this.count = count ?? rows * columns;
        }

        public Range Cells => this;
        public Range Columns => new Range(worksheet, row, column, rows, columns, columns);
        public Range Rows => new Range(worksheet, row, column, rows, columns, rows);
        public int Count => count;
        public Range EntireColumn => new Range(worksheet, 1, column, 1048576, columns);

        /// <summary>The cell at a 1-based row and column inside this range; setting it sets the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get => new Range(worksheet, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, 1, 1);
            set => worksheet.SetValue(row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, value);
        }

        public object Value
        {
            get => worksheet.GetValue(row, column);
            set => worksheet.SetValue(row, column, value);
        }

        public object Value2
        {
            get => Value is DateTime dateTime ? dateTime.ToOADate() : Value;
            set => Value = value;
        }

        /// <summary>Sets the number format of every column of the range.</summary>
        public object NumberFormat
        {
            // There is only a setter, and the format is stored for whole columns, so it reaches
            // every cell in them, unlike Excel, which formats just the range's cells.
            set
            {
                for (int index = column; index < column + columns; index++)
                {
                    worksheet.ColumnFormats[index] = Convert.ToString(value);
                }
            }
        }
    }
}
