using System;
using System.Collections.Generic;
using Rentadex.Bellelor.Managers.Desktop;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System.IO;
using System.Xml.XPath;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.SelectionData
{
    /// <summary>
    /// Saves and loads the selected dates per device serial number in DataSelection.xml in the
    /// application folder. Only static members are used; the constructor is private.
    /// </summary>
    public class SelectionData
    {
        static readonly string dataSelectionXmlFilePath = Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.Application), "DataSelection.xml");
        private SelectionData()
        {
        }

        /// <summary>
        /// Appends to selectionList and never clears it, so callers pass an empty list to avoid
        /// duplicates. If the file is missing the list is left as it was; if reading fails partway,
        /// entries read so far stay in the list.
        /// </summary>
        public static void Read(ref List <Selection> selectionList)
        {
            try
            {
                string sFile = SelectionData.dataSelectionXmlFilePath;
                // Check file exists
                if (File.Exists(sFile))
                {
                    XPathDocument document = new XPathDocument(new FileStream(sFile, System.IO.FileMode.Open, FileAccess.Read));
                    XPathNavigator navigator = document.CreateNavigator();

                    // Matches a name attribute on any element, and each match becomes one
                    // Selection.
                    XPathExpression nodePath = navigator.Compile("//@name");
                    XPathNodeIterator iterator = navigator.Select(nodePath);
                    while (iterator.MoveNext())
                    {
                        // Move our current node pointer for attributes
                        XPathNavigator nav = iterator.Current.Clone();
                        
                        // Create serial number entry
                        Selection selection = new Selection();
                        
                        // Set serial number string for entry
                        selection.SerialNumber = nav.Value;

                        // Select the dates beneath this serial number entry
                        XPathNavigator entry = nav.Clone();
                        // Moves from the attribute to its owning element so the Date children of
                        // that serial number can be selected.
                        entry.MoveToParent();
                        XPathNodeIterator iter2 = entry.Select("Date");
                        
                        // Loop through found data
                        while (iter2.MoveNext())
                        {
                           XPathNavigator date = iter2.Current.Clone();
                           selection.Dates.Add(date.Value);
                        }

                      // Add entry to list
                      selectionList.Add(selection);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SelectionData.Read", ex);
            }
        
        }

        // Only call this after setting new selection values or empty list which clears file
        public static void Write(List<Selection> selectionList)
        {
           try
           {
               string sFile = SelectionData.dataSelectionXmlFilePath;

               // Clear data
               if (File.Exists(sFile))
               {  // Delete file
                  // If writing fails after this delete, the earlier file is gone and Read will
                  // then return nothing.
                  File.Delete(sFile);
               }

               // Create new file
               string sTemp = "<?xml version=\"1.0\" encoding=\"us-ascii\"?>" + Environment.NewLine + "<Data>" + Environment.NewLine;
               foreach (Selection selection in selectionList)
               {
                   // Serial numbers and dates are written as given, with no XML escaping.
                   sTemp += "  <SerialNumber name=\"" + selection.SerialNumber + "\">" + Environment.NewLine;   // Add entry of serial number
                   foreach (string date in selection.Dates)  // Have more than one date selected for this serial number
                   {
                       sTemp += "    <Date>" + date + "</Date>" + Environment.NewLine;     // Add entry for this date
                   }
                   sTemp += "  </SerialNumber>" + Environment.NewLine;      // Close serial number entry
               }
               sTemp += "</Data>" + Environment.NewLine;    // Close data entry
               File.WriteAllText(sFile, sTemp);
           }
            catch (Exception ex)
           {
               ExceptionLog.ExceptionLog.Instance.Write("SelectionData.Write", ex);
           }
        }

    }

    /// <summary>
    /// One serial number with its selected date strings. Dates is never null after construction.
    /// </summary>
    public class Selection
    {
        public string SerialNumber;
        public List<string> Dates;

        public Selection()
        {
            SerialNumber = string.Empty;
            Dates = new List<string>();
        }

        public void Clear()
        {
            SerialNumber = string.Empty;
            // Empties the same list instance, so any other reference to Dates sees it empty too.
            Dates.Clear();
        }

    }
}
