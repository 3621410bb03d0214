/*
 * Loads name/file pairs from an XML file into a list, then serves lookups by name or by position.
 * Read must run before GetFile or GetAtIndex return anything. Each Read replaces the earlier
 * contents. Errors in Read and GetFile are logged rather than thrown.
 */
using System;
using System.Collections.Generic;

using System.Xml.XPath;
using System.IO;

using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.MacroData
{
    public class MacroData
    {
        public MacroData ()
        {
            mMacroElementList = new List<MacroElement> ();
        }

        public int Count
        {
            get
            {
                return mMacroElementList.Count;
            }
        }

        public string GetFile (string szName)
        {
            try
            {
                string szFile = string.Empty;

                foreach (MacroElement macroElement in mMacroElementList)
                {
                    // The first matching element wins, so later duplicates are never returned. An
                    // unknown name yields an empty string.
                    if (macroElement.Name == szName)
                    {
                        szFile = macroElement.File;

                        break;
                    }
                }

                return szFile;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write ("MacroData.GetFile", ex);

                return string.Empty;
            }
        }

        public MacroElement GetAtIndex (int nIndex)
        {
            // There is no range check, so a bad index throws to the caller without being logged.
            return mMacroElementList[nIndex];
        }

        public void Read(string szMacroXML)
        {
            try
            {
                // Clearing first means a second Read replaces the entries instead of appending to
                // them.
                mMacroElementList.Clear();

                XPathDocument xpd = new XPathDocument((Stream)new FileStream(szMacroXML, FileMode.Open, FileAccess.Read));
                XPathNavigator xpn = xpd.CreateNavigator();

                // This matches name attributes on any element, not only on Macro elements.
                XPathExpression xpe = xpn.Compile("//@name");

                XPathNodeIterator xpn_it = xpn.Select(xpe);

                while (xpn_it.MoveNext ())
                {
                    string szName = xpn_it.Current.Clone().Value;

                    // The quote character is switched so a name holding an apostrophe stays valid
                    // XPath. For example, it's becomes [@name="it's"].
                    string szQuote = szName.Contains ("'") ? "\"" : "'";
                    string szQuery = string.Format ("/Macros/Macro[@name={1}{0}{1}]/File", szName, szQuote);
                    // If no File node matches, the exception ends the loop, keeping only the
                    // entries added so far.
                    string szFile = xpn.SelectSingleNode (szQuery).Value;

                    mMacroElementList.Add (new MacroElement (szName, szFile));
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write ("MacroData.Read", ex);
                Console.WriteLine (ex.Message);
            }
        }

        private List<MacroElement>	mMacroElementList;
    }
}
