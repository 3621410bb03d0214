/*
 * Keeps one string, the text of the Current element under the Fields root, and moves it between
 * memory and an XML file. Read loads it, the Current property exposes it, and the instance Write
 * stores it back into an existing file. The static Write stores a caller-given value without
 * needing an instance. Failures inside these methods are logged through ExceptionLog rather than
 * thrown, so callers must judge success from Current or the file itself.
 */
using CALVERENCommon.ExceptionLog;
using System;
using System.Xml;
using System.Xml.XPath;

namespace CALVERENCommon.LanguageData
{
    public class ControlXml
    {
        private string mszCurrent;

        public ControlXml()
        {
            mszCurrent = string.Empty;
        }

        public void Read(string szFile)
        {
            try
            {
                // Cleared before the existence check, so a missing file or a failed parse leaves
                // Current empty rather than holding the previous value.
                mszCurrent = string.Empty;

                if (!System.IO.File.Exists(szFile))
                {
                    return;
                }

                using System.IO.FileStream XmlFileStream = new System.IO.FileStream(szFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                XmlReaderSettings Settings = new XmlReaderSettings();
                Settings.DtdProcessing = DtdProcessing.Parse;
                // DTDs are parsed, but with no resolver no external DTD or entity is fetched.
                Settings.XmlResolver = null;
                XPathDocument XmlDoc = new XPathDocument(XmlReader.Create(XmlFileStream, Settings));
                XPathNavigator Navigator = XmlDoc.CreateNavigator();

                // If the file has no /Fields/Current node, SelectSingleNode returns null, the
                // Value access throws, and the catch logs it.
                mszCurrent = Navigator.SelectSingleNode("/Fields/Current").Value;

                XmlFileStream.Close();
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ControlXml.Read", Ex);
            }
        }

        public void Write(string szFile)
        {
            try
            {
                using XmlTextReader reader = new XmlTextReader(szFile);
                reader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);
                reader.Close();

                XmlElement root = doc.DocumentElement;
                string XPath = string.Format("/Fields/Current");
                ((XmlCDataSection)root.SelectSingleNode(XPath).FirstChild).Value = mszCurrent;
                doc.Save(szFile);
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ControlXml.Write", Ex);
            }
        }

        /// <summary>
        /// Same steps as the instance Write, but it stores szLanguage and leaves every ControlXml
        /// instance untouched.
        /// </summary>
        public static void Write(string szFile, string szLanguage)
        {
            try
            {
                using XmlTextReader reader = new XmlTextReader(szFile);
                reader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);
                reader.Close();

                XmlElement root = doc.DocumentElement;
                string XPath = string.Format("/Fields/Current");
                ((XmlCDataSection)root.SelectSingleNode(XPath).FirstChild).Value = szLanguage;
                doc.Save(szFile);
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ControlXml.Write", Ex);
            }
        }

        public string Current
        {
            get { return mszCurrent; }
            set { mszCurrent = value; }
        }

    }
}
