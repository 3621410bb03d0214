/*
 * Converts a CSV file into an Excel workbook, and sets date and time number formats on a
 * workbook's columns, by driving a hidden Excel instance through COM interop. ReFormatCSV wraps
 * ProcessXL, which opens the text file, saves it as .xlsx or .xls beside the source and quits
 * Excel. ExcelDateFormatConversion reads the header row of the first sheet and formats each whole
 * column whose header matches a given name. Every failure is caught and written to the console, so
 * callers never see an exception.
 */
using System;

namespace SyteVik
{
    public static class Excel
    {
        public static void ReFormatCSV(String szFileName, Boolean bIsExcel97_2003 )
        {
            try
            {
                // ProcessXL catches its own exceptions, so the collection below runs even when the
                // conversion failed.
                ProcessXL(szFileName, bIsExcel97_2003 );
                // Collecting and running finalizers twice releases the interop wrappers ProcessXL
                // left behind. The second round catches objects freed only by the first round's
                // finalizers, so the Excel process can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Excel.ReFormatCSV:" + ex.Message);
            }
        }

        // Create a new Excel Application
        private static void ProcessXL(String szFileName, Boolean bIsExcel97_2003 )
        {
            try
            {
                // The defaults give an Open XML workbook. The flag switches to the Excel 97-2003
                // binary format and its matching extension.
                Microsoft.Office.Interop.Excel.XlFileFormat eSaveAsType = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;

                String szExt = ".xlsx";
                if (bIsExcel97_2003 == true)
                {
                    eSaveAsType = Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8;
                    szExt = ".xls";
                };
                Object objOpt = System.Reflection.Missing.Value;
                System.IO.FileInfo fi = new System.IO.FileInfo(szFileName);
                String szNewFileName = System.IO.Path.GetFileNameWithoutExtension(szFileName);
                String szLocation = System.IO.Path.GetDirectoryName(szFileName);

                Microsoft.Office.Interop.Excel.Application objExcel =
                new Microsoft.Office.Interop.Excel.Application();
                objExcel.Visible = false;
                try
                {
                // The output goes into the source folder with only the extension changed. For
                // example, C:\data\report.csv with the flag false becomes C:\data\report.xlsx.
                String szSaveAsFileName = szLocation + System.IO.Path.DirectorySeparatorChar + szNewFileName + szExt;

                // Open CSV File
                bool openWithSemicolonDelimiter = false;
                bool openWithCommaDelimiter = true;

                //check if need to open with SemiColon
                if (System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator == ";")
                {
                    // Exactly one delimiter is enabled, matching the list separator of the current
                    // culture, so semicolon locales split on ';' and all others on ','.
                    openWithSemicolonDelimiter = true;
                    openWithCommaDelimiter = false;
                }

                // With xlTextQualifierNone, quote characters are kept as data, and a delimiter
                // inside quotes still splits the field.
                objExcel.Workbooks.OpenText(
                        szFileName,
                        Type.Missing,
                        Type.Missing,
                        Microsoft.Office.Interop.Excel.XlTextParsingType.xlDelimited,
                        Microsoft.Office.Interop.Excel.XlTextQualifier.xlTextQualifierNone,
                        false,
                        Type.Missing,
                        openWithSemicolonDelimiter,
                        openWithCommaDelimiter,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing,
                        Type.Missing
                        );
                // The fresh Application starts with no workbooks, so index 1 is the workbook
                // OpenText just created.
                objExcel.Workbooks[1].SaveAs(szSaveAsFileName,
                    eSaveAsType, objOpt, objOpt, objOpt,
                    objOpt, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                    objOpt, objOpt, objOpt, objOpt, objOpt);
                objExcel.Workbooks[1].Close(Type.Missing, Type.Missing, Type.Missing);
                }
                finally
                {
                // Quit sits in finally so Excel is told to exit even when opening or saving
                // throws.
                objExcel.Quit();
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Excel.ProcessXL:" + ex.Message);
            }
        }

       
        // Open a file and Change Date Field ,
        //   assuming date columns exist
        public static void ExcelDateFormatConversion(String szFileName, String[] szDate, String[] szTime)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application objExcel = 
                    new Microsoft.Office.Interop.Excel.Application();
                String szNewFileName = System.IO.Path.GetFileNameWithoutExtension(szFileName);
                
                objExcel.Visible = false;
                // Suppresses prompts that would otherwise block the invisible instance during
                // Save.
                objExcel.DisplayAlerts = false;
                try
                {
                Microsoft.Office.Interop.Excel.Workbook wb = 
                    objExcel.Workbooks.Open(szFileName,Type.Missing,Type.Missing,Type.Missing,
                    Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,
                    Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing,Type.Missing
                );
                // Sheets is 1-based, so this is the first worksheet.
                Microsoft.Office.Interop.Excel.Worksheet aSheet = (Microsoft.Office.Interop.Excel.Worksheet) wb.Sheets[1];


                Microsoft.Office.Interop.Excel.Range aRange = aSheet.UsedRange;

                // Row 1 here is the first row of UsedRange, not necessarily sheet row 1, because
                // Cells is relative to the range.
                int iRow = 1;
                for (int j = 1; j <= aRange.Columns.Count; j++)
                {
                    // An empty cell yields null, which Convert.ToString turns into an empty
                    // string, so it only matches an empty entry in the arrays.
                    string szCellValue = Convert.ToString((aRange.Cells[iRow, j] as Microsoft.Office.Interop.Excel.Range).Value2);
                    // Headers must match exactly, including case. A name listed in both arrays
                    // gets the date format, because that test runs first. A null array throws, and
                    // the outer catch handles it.
                    if( Array.IndexOf(szDate,szCellValue) > -1 ) 
                    {
                        (aRange.Cells[iRow, j] as Microsoft.Office.Interop.Excel.Range).EntireColumn.NumberFormat = 
                            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    }
                    else if (Array.IndexOf(szTime, szCellValue) > -1)
                    {
                        (aRange.Cells[iRow, j] as Microsoft.Office.Interop.Excel.Range).EntireColumn.NumberFormat =
                            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    }
                }
                wb.Save();
                wb.Close(Type.Missing, Type.Missing, Type.Missing);
                }
                finally
                {
                objExcel.Quit();
                // Releases the Application reference straight away. The wrappers for the workbook,
                // sheet and ranges are left for the garbage collector.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(objExcel);
                }
            }
            catch(System.Exception ex)
            {
                System.Console.WriteLine("Excel.ExcelDateFormatConversion:" + ex.Message);
            } 

        }
        
    }
}
