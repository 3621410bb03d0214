using System;
using System.Text;
using System.IO;
using System.Data;
using System.Globalization;
using System.Linq;
using Rentadex.Bellelor.Managers.Desktop;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace CALVERENCommon.LanguageData
{
    /// <summary>
    /// Singleton holding one DataTable whose column 0 is the key ("Name") and whose other columns
    /// are one language each, named after the language. Every loader resets the table and the
    /// language and filter lists before filling them again.
    /// </summary>
    public class LanguageData
    {
        #region Members

		// Static member to hold the instance
        private static LanguageData mInstance;

        // Current language selected when reading the file structure
        private string mszCurrentLanguage;

        // List of all language headers from the main data table
        private List<string> mszLanguageList;

        // List of level 1 filters
        private List<string> mszLevel1FilterList;

        // List of level 2 filters
        private List<string> mszLevel2FilterList;

        // The result from reading in a CSV or XLS file
        private DataTable mDataTable;

        #endregion Members

        #region Construction

        /// <summary>
		/// Constructor
		/// </summary>
        private LanguageData()
        {
            mDataTable = new DataTable();

            mszLanguageList = new List<string>();
            mszLevel1FilterList = new List<string>();
            mszLevel2FilterList = new List<string>();

            // The constructor loads the whole table unfiltered, so the first access to Instance
            // already reads every language file from disk.
            CreateDataTable("ALL", "ALL");
        }

		/// <summary>
		/// Get the only existing instance
		/// </summary>
		public static LanguageData Instance
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { if (mInstance == null) { mInstance = new LanguageData(); } return mInstance; }
		}

		#endregion Construction

		#region Public Methods

		/// <summary>
		/// Gets the number of rows in the data table
		/// </summary>
		public int RowCount { get { return mDataTable.Rows.Count; } }

		/// <summary>
		/// Gets the number of columns in the data table
		/// </summary>
		public int ColumnCount { get { return mDataTable.Columns.Count; } }

		/// <summary>
		/// Get the column header using the given index
		/// </summary>
		public string ColumnAtIndex(int nIndex)
		{
			return mDataTable.Columns[nIndex].ColumnName;
		}

		/// <summary>
		/// Function to get a tag from a given name
		/// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public string GetTagFromName(string szName, string szDefault)
		{
			string szReturnTag = szDefault;
			try
			{
				int nFoundCol = 0;
				bool bOk = false;

                //Locate the columns of data
                foreach (DataColumn dColumn in mDataTable.Columns)
                {
                    // Lookups use the column named after the current language, ignoring case. If
                    // it is missing, the default is returned and no row is added.
                    if (string.Compare(dColumn.ColumnName, mszCurrentLanguage, true) == 0)
					{
                        nFoundCol = dColumn.Ordinal;
						bOk = true;
						break;
					}
				}

				if (!bOk)
				{
					//Column not found
					return szReturnTag;
				}
				
				//Find our language data from the table
				bool bOk2 = false;
                foreach (DataRow dRow in mDataTable.Rows)
                {
                    // This is a linear, case-insensitive scan on column 0, unlike Rows.Find, which
                    // follows the table's CaseSensitive setting.
                    if (string.Compare(dRow[0].ToString(), szName, true) == 0)
                    {
                        szReturnTag = dRow[nFoundCol].ToString();
                        bOk2 = true;
						break;
					}
				}

				// An unknown key is added with the default text in every language and everything
				// is saved at once, so each first lookup of a new key rewrites all language files.
				// If the table was loaded with a filter, only the filtered rows are written.
				if (!bOk2)
				{
					//Row not found. Add it to the language data
					DataRow dNewRow = mDataTable.NewRow();
					//Set the Name Tag (first member): Name Tag
					dNewRow[0] = szName;
					
					//Traverse the rest of the columns (starting with the second column -
					//skipping the Name column) and add the default text
					for (int i = 1; i < mDataTable.Columns.Count; i++)
					{
						// A missing key copies the same default into every language column, so
						// untranslated entries show the default text in each language until they
						// are edited.
						dNewRow[i] = szDefault;
					}
					mDataTable.Rows.Add(dNewRow);
					WriteXML();
				}

				return szReturnTag;
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.GetTagFromName", ex);
				return szReturnTag;
			}
		}

		/// <summary>
		/// Populate the data table - create if it doesn't exit
		/// </summary>
        public void CreateDataTable(string szLevel1Text, string szLevel2Text)
		{
			try
			{
                bool bSelectAllLevel1Text = string.IsNullOrEmpty(szLevel1Text) || string.Compare(szLevel1Text, "ALL", true) == 0;
                bool bSelectAllLevel2Text = string.IsNullOrEmpty(szLevel2Text) || string.Compare(szLevel2Text, "ALL", true) == 0;

				//Ensure variables are reset
				mDataTable.PrimaryKey = null;
				mDataTable.Clear();
				mDataTable.Columns.Clear();
				mszLanguageList.Clear();
				mszLevel1FilterList.Clear();
				mszLevel2FilterList.Clear();
					
				//Get the family folder
				string szLanguageFolder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder);
				szLanguageFolder += @"\Languages";
				
				ControlXml lcXml = new ControlXml();
				string szPath = szLanguageFolder + @"\Control.xml";
				//Get what our current language is be reading the Control.xml
				lcXml.Read(szPath);
				mszCurrentLanguage = lcXml.Current;
				
				//Take that path and add our current language directory
				string szCurrentLanguagePath = szLanguageFolder + @"\" + mszCurrentLanguage;
				if (!Directory.Exists(szCurrentLanguagePath))
				{
					//Directory not found - create it
					Directory.CreateDirectory(szCurrentLanguagePath);
				}
				
				//Once we have our current language, we can get the xml containing that language
				if (!File.Exists(szCurrentLanguagePath + @"\Language.xml"))
				{
					//File doesn't exist so create it
					string szTempXml = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine +
						"<Fields>" + Environment.NewLine +
						"<Language><![CDATA[{0}]]></Language>" + Environment.NewLine +
						"</Fields>", mszCurrentLanguage);
					
					File.WriteAllText(szCurrentLanguagePath + @"\Language.xml", szTempXml);
				}

				//Once we find our current language and optain the xml
				//We can add the language info and write it into our data table

				//We will have to read the rest of the language files for the add languges
				string[] szaLanguageFiles;
				try
				{
					// The search runs through all subfolders, so every Language.xml under
					// Languages becomes a column. Two files declaring the same Language make
					// Columns.Add throw, and the outer catch then leaves the table part built.
					szaLanguageFiles = Directory.GetFiles(szLanguageFolder, "Language.xml", SearchOption.AllDirectories);
				}
				catch (Exception ex)
				{
                    ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateDataTable2", ex);
					return;
				}
				
				// Which file supplies the key rows and the first language column depends on the
				// order Directory.GetFiles returns, not on the current language.
				bool bFirstRun = true;
				foreach (string file in szaLanguageFiles)
				{
					LanguageXml lXml = new LanguageXml();
					lXml.Read(file);
					
					if (bFirstRun)
					{
						//Create our first and second columns
						DataColumn keyColumn = new DataColumn("Name");
						DataColumn valueColumn = new DataColumn(lXml.Language);
						mDataTable.Columns.Add(keyColumn);
						mDataTable.Columns.Add(valueColumn);
						mszLanguageList.Add(lXml.Language);

						// The key column becomes the primary key so later language files can use
						// Rows.Find to match their keys to the rows built from the first file. A
						// duplicate key in the first file makes Rows.Add throw; the inner catch
						// logs it and skips only that entry.
						mDataTable.PrimaryKey = new DataColumn[] { keyColumn };

						//Populate the two columns with the available data tags and translations
		                for (int i = 0; i < lXml.TranslationCount; i++)
		                {
							try
							{
								string[] szLevels = lXml.TranslationAtIndex(i).Name.Split(new Char [] {'.'});
								string szTagLevel1 = szLevels[0];
								string szTagLevel2;
								if(szLevels.Length > 1)
								{
									szTagLevel2 = szLevels[1];
								}
								else
								{
									szTagLevel2 = string.Empty;
								}

								if (!mszLevel1FilterList.Contains(szTagLevel1, StringComparer.CurrentCultureIgnoreCase))
								{
									mszLevel1FilterList.Add(szTagLevel1);
								}
								// Rows and level 2 filters are only collected when the level 1
								// prefix matches, but the level 1 list always gets every prefix so
								// the first filter can still offer all choices.
								if (string.Compare(szLevel1Text, szTagLevel1, true) == 0 || bSelectAllLevel1Text)
								{
									// The level 2 list stays empty while level 1 is "ALL", though
									// an empty or null level 1 still fills it. For example,
									// "Menu.File.Open" gives level 1 "Menu" and level 2 "File". A
									// key with no dot gives an empty level 2, which only matches
									// an empty or "ALL" level 2 filter.
									if (string.Compare(szLevel1Text, "ALL", true) != 0)
									{
										if (!mszLevel2FilterList.Contains(szTagLevel2, StringComparer.CurrentCultureIgnoreCase))
										{
											mszLevel2FilterList.Add(szTagLevel2);
										}
									}

									if (string.Compare(szLevel2Text, szTagLevel2, true) == 0 || bSelectAllLevel2Text)
									{
				    	                DataRow newRow = mDataTable.NewRow();
				        	            newRow[keyColumn] = lXml.TranslationAtIndex(i).Name;
				            	        newRow[valueColumn] = lXml.TranslationAtIndex(i).Tag;
				                	    mDataTable.Rows.Add(newRow);
									}
								}
							}
							catch (Exception ex)
							{
                                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateDataTable3", ex);
							}
		                }
		                bFirstRun = false;
					}
					else
					{
						//Create our additional columns
		                DataColumn valueColumn = new DataColumn(lXml.Language);
		                mDataTable.Columns.Add(valueColumn);
						mszLanguageList.Add(lXml.Language);

		                for (int i = 0; i < lXml.TranslationCount; i++)
						{
							try
							{
								string szLanguageTag = lXml.TranslationAtIndex(i).Name;
		
								// Keys that only exist in later files are dropped because rows
								// come from the first file alone. Rows that a later file lacks
								// keep DBNull in this column, which WriteXML then writes out as an
								// empty string.
								DataRow focusRow = mDataTable.Rows.Find(szLanguageTag);
							    if(focusRow != null)
								{
							       	focusRow[valueColumn] = lXml.TranslationAtIndex(i).Tag;
								}
							}
							catch (Exception ex)
							{
                                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateDataTable4", ex);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateDataTable", ex);
			}
		}

		/// <summary>
		/// Function to write languages to XML
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool WriteXML()
		{
			try
			{
				//Get the family folder
				string szLanguageFolder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder);
				szLanguageFolder += @"\Languages";
				
				ControlXml lcControl = new ControlXml();
				// Control.xml is rewritten first, so a language changed through CurrentLanguage
				// stays selected even if writing one of the language files fails later.
				lcControl.Current = mszCurrentLanguage;
				string szPath = szLanguageFolder + @"\Control.xml";
				lcControl.Write(szPath);
				
				//Start at one and skip the name column
				for (int i = 1; i < mDataTable.Columns.Count; i++)
				{
					LanguageXml lXml = new LanguageXml();
					
					string szLanguage = mDataTable.Columns[i].ColumnName;
					lXml.Language = szLanguage;
					// The folder comes from the column name. After a CSV or XLS import, an
					// imported column with no matching folder is still written to that path.
					string szFilePath = szLanguageFolder + @"\" + szLanguage + @"\" + @"Language.xml";
					
					foreach (DataRow dRow in mDataTable.Rows)
					{
                        // Every row goes into every language file. LanguageXml.Write updates or
                        // appends each field and removes none, so after a filtered load the
                        // fields outside the filter keep their texts.
                        lXml.Add(new LanguageTranslation(dRow[0].ToString(), dRow[i].ToString()));
					}
					lXml.Write(szFilePath);
					lXml.Sort(szFilePath);
				}
				return true;
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.WriteXML", ex);
				return false;
			}
		}

		/// <summary>
		/// Read in a CSV (comma delimnited) file. The requirement of
		/// the Commas is not obliged to a certain culture
		/// </summary>
        public void ReadCSV(string szFileName)
		{
			try
			{
				// The CSV is read as code page 1252 and split on commas only. WriteCSV writes
				// UTF-8 with commas as the separator.
				string[] szFileText = File.ReadAllLines(szFileName, Encoding.GetEncoding(1252));
				bool bFirstLine = true;
				
				//Ensure variables are reset
				mDataTable.PrimaryKey = null;
				mDataTable.Clear();
				mDataTable.Columns.Clear();
				mszLanguageList.Clear();
				mszLevel1FilterList.Clear();
				
				foreach (string szLine in szFileText)
				{
					// A cell in double quotes, as WriteCSV writes one holding a comma or a quote,
					// may hold commas. More cells than headers make the indexer throw, and the
					// outer catch stops the import at that row.
					string[] singleLine = Regex.Matches(szLine + ",", "(\"(?:[^\"]|\"\")*\"|[^,]*),").Cast<Match>().Select(m => m.Groups[1].Value).ToArray(); //Split via comma

	                if (bFirstLine)
	                {
	                    foreach (string szHeader in singleLine)
                        {
	                        DataColumn dColumn = new DataColumn(szHeader);
	                        mDataTable.Columns.Add(dColumn);
                            // Whatever column is named "Name" becomes the key. The code and
                            // GetTagFromName still treat column 0 as the key, so "Name" must be
                            // the first header.
                            if (string.Compare(szHeader, "Name", true) == 0)
	                        {
	                            mDataTable.PrimaryKey = new DataColumn[] { dColumn };
	                        }
	                        else
	                        {
	                            mszLanguageList.Add(szHeader);
	                        }
	                    }
	                    bFirstLine = false;
	                }
	                else
	                {
	                    DataRow dRow = mDataTable.NewRow();
                        int nColumn = 0;

                        foreach (string szCell in singleLine)
                        {
                            if (nColumn == 0)
                            {
                                string szLevel1Text = szCell.Split(new Char[] {'.'})[0];
                                if (!mszLevel1FilterList.Contains(szLevel1Text, StringComparer.CurrentCultureIgnoreCase))
                                {
									mszLevel1FilterList.Add(szLevel1Text);
								}
                            }
	                        dRow[nColumn] = szCell.Length > 1 && szCell[0] == '"' && szCell[szCell.Length - 1] == '"' ? szCell.Substring(1, szCell.Length - 2).Replace("\"\"", "\"") : szCell;
                            nColumn++;
	                    }
                        // Duplicate keys break the primary key constraint and end the import at
                        // this row, leaving the rows read so far in place.
                        mDataTable.Rows.Add(dRow);
	                }
				}
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.ReadCSV", ex);
			}
		}

        /// <summary>
        /// Read in an Excel (XLS) file.
        /// </summary>
        public void ReadXLS(string szFileName)
        {
            try
            {
                //Create Excel object
                dynamic loExcel = new Microsoft.Office.Interop.Excel.Application();
                loExcel.Visible = false;
                
                // Open the Workbook:
                dynamic workbook = null;
                // The workbook opens read-only. The arguments after the file name follow the
                // positional order of Workbooks.Open.
                workbook = loExcel.Workbooks.Open(szFileName, 0, true, 5, "", "", true, 
					Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 
					0, true, 1, Microsoft.Office.Interop.Excel.XlCorruptLoad.xlExtractData);
                // Only the first sheet is read. Cell (1,1) of UsedRange is treated as the first
                // header and the rest as data.
                dynamic worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
                dynamic excelRange = worksheet.UsedRange;
                
				//Ensure variables are reset
				mDataTable.PrimaryKey = null;
				mDataTable.Clear();
				mDataTable.Columns.Clear();
				mszLanguageList.Clear();
                mszLevel1FilterList.Clear();
                
                for (int i = 1; i <= excelRange.Columns.Count; i++)
                {
                    // An empty header cell has a null Value, so ToString throws and the import
                    // stops after the columns built so far.
                    string szColName = (excelRange.Cells[1, i] as dynamic).Value.ToString();
                    DataColumn dColumn = new DataColumn(szColName);
                    mDataTable.Columns.Add(dColumn);
                    if (string.Compare(szColName, "Name", true) == 0)
                    {
                        mDataTable.PrimaryKey = new DataColumn[] { dColumn };
                    }
                    else
                    {
                        mszLanguageList.Add(szColName);
                    }
                    //For Debugging
                    Console.WriteLine("Header [{0},{1}] = {2}", 1, i, (excelRange.Cells[1,i] as dynamic).Value.ToString());
                }

                for (int i = 2; i <= excelRange.Rows.Count; i++)
                {
                    DataRow r = mDataTable.NewRow();
                    int j = 0;
                    for (int k = 1; k <= excelRange.Columns.Count; k++)
                    {
                        // Empty cells become empty strings so they are never stored as null.
                        string cellValue = ((excelRange.Cells[i, k] as dynamic).Value != null) ? (excelRange.Cells[i, k] as dynamic).Value.ToString() : string.Empty;
                        if (j == 0)
                        {
                            string szLevel1Text = cellValue.Split(new Char[] {'.'})[0];
                            if (!mszLevel1FilterList.Contains(szLevel1Text, StringComparer.CurrentCultureIgnoreCase))
                            {
							    mszLevel1FilterList.Add(cellValue.Split(new Char[] {'.'})[0]);
						    }
						}
                        r[j] = cellValue;
                        j++;
                        //For Debugging
                        if ((excelRange.Cells[i, k] as dynamic).Value != null) { Console.WriteLine("Data [{0},{1}] = {2}", i, k, ((excelRange.Cells[i, k] as dynamic).Value != null) ? (excelRange.Cells[i, k] as dynamic).Value.ToString() : string.Empty); }
                    }
                    mDataTable.Rows.Add(r);
                }
                
                //Close the Workbook
                workbook.Close(Type.Missing, Type.Missing, Type.Missing);

				// Quit is skipped when an exception is thrown earlier, which leaves the hidden
				// Excel process running.
				loExcel.Quit();
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.ReadXLS", ex);
			}
		}

		/// <summary>
		/// Write out a CSV (comma delimited) file. The requirement of
		/// the Comma is not obliged to a certain culture
		/// </summary>
        public void WriteCSV(string szFileName)
		{
			try
			{
                string szFileLine = string.Empty;
                
                foreach (DataColumn dCol in mDataTable.Columns)
                {
					szFileLine += dCol.ColumnName;
					if (dCol.Ordinal < mDataTable.Columns.Count - 1)
					{
						// The separator is always a comma, matching ReadCSV.
						szFileLine += ",";
					}
					else
					{
						szFileLine += Environment.NewLine;
					}
				}
				
				foreach (DataRow dRow in mDataTable.Rows)
				{
					foreach (DataColumn dCol in mDataTable.Columns)
					{
						// A cell holding a comma or a quote is quoted, its quotes doubled.
						string szCell = dRow[dCol.Ordinal].ToString();
						szFileLine += szCell.IndexOfAny(new[] { ',', '"' }) < 0 ? szCell : "\"" + szCell.Replace("\"", "\"\"") + "\"";
						if (dCol.Ordinal < mDataTable.Columns.Count - 1)
						{
							szFileLine += ",";
						}
						else
						{
							szFileLine += Environment.NewLine;
						}
					}
				}
				
				// The whole file is built by string concatenation before writing, so time grows
				// with the square of the table size.
				File.WriteAllText(szFileName, szFileLine, Encoding.UTF8);
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.WriteCSV", ex);
			}
		}

        /// <summary>
        /// Write out an Excel (XLS worksheet) file.
        /// </summary>
        public void WriteXLS(string szFileName)
        {
            try
            {
                //Create Excel object
                dynamic loExcel = new Microsoft.Office.Interop.Excel.Application();
                loExcel.Visible = false;
                // With alerts off, SaveAs overwrites an existing file without a prompt.
                loExcel.DisplayAlerts = false;

                //Create workbook and add a worksheet
                dynamic workBook = loExcel.Workbooks.Add(Type.Missing);
                dynamic workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Sheets[1];
                
                int nCol = 1;
                int nRow = 1;

                //Create the spreadsheet header cells
                foreach (DataColumn oDataColumn in mDataTable.Columns)
                {
                    workSheet.Cells[nRow, nCol] = oDataColumn.ColumnName;
                    nCol++;
                }

                //Each line of the table into the worksheet
                nRow = 2;
                foreach (DataRow oDataRow in mDataTable.Rows)
                {
                    nCol = 1;
                    foreach (DataColumn oDataColumn in mDataTable.Columns)
                    {
                        // Every cell is written as text, one COM call per cell.
                        workSheet.Cells[nRow, nCol] = oDataRow[oDataColumn.Ordinal].ToString();
                        nCol++;
                    }
                    nRow++;
                }

                //Save workbook in the binary format
                workBook.SaveAs(szFileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, null, null, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, false, false, null, null, null);

                //Close Excel workbook and quit Excel
                workBook.Close(Type.Missing, Type.Missing, Type.Missing);

                loExcel.Quit();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.WriteXLS", ex);
            }
        }

        #endregion Public Methods

		#region Public Properties

		/// <summary>
		/// Current selected language
		/// </summary>
		public string CurrentLanguage
		{
            get { return mszCurrentLanguage; }
			set { mszCurrentLanguage = value; }
		}

		/// <summary>
		/// Data table
		/// </summary>
		public DataTable DataTable
		{
            get { return mDataTable; }
			// Setting this swaps in another table without refreshing the language or filter lists,
			// and later loaders then clear that table.
			set { mDataTable = value; }
		}

		/// <summary>
		/// Number of languages
		/// </summary>
		public int LanguageCount { get { return mszLanguageList.Count; } }

		/// <summary>
		/// Get the Level 1 filter at a given index
		/// </summary>
        public string Level1FilterAtIndex(int nIndex)
		{
			return mszLevel1FilterList[nIndex];
		}

		/// <summary>
		/// Number of Level 1 filters
		/// </summary>
		public int Level1FilterCount { get { return mszLevel1FilterList.Count; } }

		/// <summary>
		/// Get the level 2 filter at a given index
		/// </summary>
        public string Level2FilterAtIndex(int nIndex)
		{
			return mszLevel2FilterList[nIndex];
		}

		/// <summary>
		/// Number of Level 2 filters
		/// </summary>
		public int Level2FilterCount { get { return mszLevel2FilterList.Count; } }

		/// <summary>
		/// Update the level 2 filter given the current level 1 filter
		/// </summary>
        public void CreateLevel2Filter(string szFilterItem)
		{
			try
			{
                // A null or empty filter item counts as "ALL".
                bool bSelectAll = string.IsNullOrEmpty(szFilterItem) || string.Compare(szFilterItem, "ALL", true) == 0;
				
				mszLevel2FilterList.Clear();
				//Find the language files
				string[] szaLanguageFiles;
				string szLanguageFolder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder);
				szLanguageFolder += @"\Languages";

				try
				{
					szaLanguageFiles = Directory.GetFiles(szLanguageFolder, "Language.xml", SearchOption.AllDirectories);
				}
				catch (Exception ex)
				{
                    ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateDataTable2", ex);
					return;
				}

				LanguageXml lXml = new LanguageXml();
				// The level 2 list is taken from the first file found. If none exists, the index
				// throws and only the outer catch logs it.
				lXml.Read(szaLanguageFiles[0]);

				//So if there is a match, then do it
                for (int i = 0; i < lXml.TranslationCount; i++)
                {
					try
					{
				        string[] szLevels = lXml.TranslationAtIndex(i).Name.Split(new Char [] {'.'});
				        if (string.Compare(szFilterItem, szLevels[0], true) == 0 || bSelectAll)
				        {
							// A key without a dot makes szLevels[1] throw. That entry is only
							// logged, so keys without a dot never add level 2 filters.
							if (!mszLevel2FilterList.Contains(szLevels[1], StringComparer.CurrentCultureIgnoreCase))
							{
								mszLevel2FilterList.Add(szLevels[1]);
							}
						}
					}
					catch (Exception ex)
					{
                        ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateDataTable3", ex);
					}
                }
			}
			catch (Exception ex)
			{
                ExceptionLog.ExceptionLog.Instance.Write("LanguageData.CreateLevel2Filter", ex);
			}
		}
		
		/// <summary>
		/// Get the language header at a given index
		/// </summary>
        public string LanguageAtIndex(int nIndex)
		{
			return mszLanguageList[nIndex];
		}

		#endregion Public Properties
    }
}
