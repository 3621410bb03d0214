using System.Data;
using System.IO;
using System.Linq;

namespace CALVERENCommon.CSVData
{
    /// <summary>
    /// Writes a table view as a CSV file: a header line of column names, then one line per row
    /// in the view's order. A field holding a comma, quote or line break is quoted.
    /// </summary>
    public static class CSVWriter
    {
        public static void Write(string szFile, DataView view)
        {
            using (StreamWriter writer = new StreamWriter(szFile, false))
            {
                writer.WriteLine(string.Join(",", view.Table.Columns.Cast<DataColumn>().Select(column => Field(column.ColumnName))));
                foreach (DataRowView row in view)
                {
                    writer.WriteLine(string.Join(",", row.Row.ItemArray.Select(value => Field(value.ToString()))));
                }
            }
        }

        private static string Field(string szValue)
        {
            return szValue.IndexOfAny(new[] { ',', '"', '\r', '\n' }) == -1 ? szValue : "\"" + szValue.Replace("\"", "\"\"") + "\"";
        }
    }
}
