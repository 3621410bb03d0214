/*
 * Loads and saves a language file whose Fields root holds a Language element and Field elements,
 * each with a name attribute and a CDATA Value. Read fills Language and an in-memory list of
 * LanguageTranslation entries, which callers inspect through TranslationCount and
 * TranslationAtIndex or extend with Add. Write merges the list back into an existing file,
 * updating matching Fields and appending new ones. Sort works on the file alone, rewriting it with
 * its Field elements reordered, and leaves the list unchanged.
 */
using CALVERENCommon.ExceptionLog;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

namespace CALVERENCommon.LanguageData
{
    public class LanguageXml
    {
        private string mszLanguage;
        private List<LanguageTranslation> mTranslationList;

        public LanguageXml()
        {
            mszLanguage = string.Empty;
            mTranslationList = new List<LanguageTranslation>();
        }

        public void Read(string szFile)
        {
            try
            {
                // A missing file returns before the list is cleared, so Language and earlier
                // entries keep their values.
                if (!System.IO.File.Exists(szFile))
                {
                    return;
                }
                mTranslationList.Clear();
                using System.IO.FileStream XmlFileStream = new System.IO.FileStream(szFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                XmlReaderSettings Settings = new XmlReaderSettings();
                Settings.DtdProcessing = DtdProcessing.Parse;
                Settings.XmlResolver = null;
                XPathDocument XmlDoc = new XPathDocument(XmlReader.Create(XmlFileStream, Settings));
                XPathNavigator Navigator = XmlDoc.CreateNavigator();

                mszLanguage = Navigator.SelectSingleNode("/Fields/Language").Value;

                // Find all the Translations
                XPathExpression Expression;
                // Matches every name attribute in the document, not only those on Field elements;
                // one elsewhere finds no Field below, the lookup returns null, and the exception
                // ends the loop with the list partly filled.
                Expression = Navigator.Compile("//@name");
                XPathNodeIterator cIterator = Navigator.Select(Expression);
                while (cIterator.MoveNext())
                {
                    string name = cIterator.Current.Clone().Value;
                    string XPath = string.Format("/Fields/Field[@name='{0}']/Value", name); 
                    // Repeated names each add an entry, but all take the first matching Field's
                    // Value; a name containing a single quote breaks the XPath text and the
                    // exception is logged.
                    string value = Navigator.SelectSingleNode(XPath).Value;
                    mTranslationList.Add(new LanguageTranslation(name, value));
                }

                XmlFileStream.Close();

            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageXml.Read", Ex);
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
                XmlNode FieldNode = root.SelectSingleNode("/Fields");
                ((XmlCDataSection)root.SelectSingleNode("/Fields/Language").FirstChild).Value = Language;
                // Only Fields named in the list are touched; others in the file stay as they are.
                foreach (LanguageTranslation translation in mTranslationList)
                {
                    string XPath = string.Format("/Fields/Field[@name='{0}']/Value", translation.Name);
                    // Each entry is checked against the live document, so if Add put "OK" in
                    // twice, the first creates a Field and the second finds it and overwrites its
                    // Value.
                    if (root.SelectSingleNode(XPath) == null)
                    {
                        //create a new element node.
                        XmlElement FieldElem = doc.CreateElement("Field");
                        //create a new atribute node.
                        XmlAttribute newAttribute = doc.CreateAttribute("name");
                        newAttribute.Value = translation.Name;
                        FieldElem.Attributes.Append(newAttribute);

                        //create a new element node.
                        XmlElement ValueElement = doc.CreateElement("Value");

                        // Stored as CDATA to match the cast used when updating an existing Value;
                        // new Fields go at the end of Fields.
                        XmlCDataSection newLangCData = doc.CreateCDataSection(translation.Tag);
                        ValueElement.AppendChild(newLangCData);
                        FieldElem.AppendChild(ValueElement);
                        // Add the node to the document's main node.
                        FieldNode.AppendChild(FieldElem);
                    }
                    else
                    {
                        ((XmlCDataSection)root.SelectSingleNode(XPath).FirstChild).Value = translation.Tag;
                    }
                }
                doc.Save(szFile);
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageXml.Write", Ex);
            }
        }
        public void Sort(string szFile)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            try
            {
                xDoc.Load(szFile);

                XmlDocument xDocTemp = new XmlDocument();
                xDocTemp.XmlResolver = null;
                xDocTemp.LoadXml(xDoc.OuterXml);

                XmlDocument xDocOld = new XmlDocument();
                xDocOld.XmlResolver = null;
                xDocOld.LoadXml(xDoc.OuterXml);

                // xDocTemp keeps everything except the Field elements, which are removed here and
                // re-added in sorted order.
                XmlNode mainNode = xDocTemp.SelectSingleNode("//Fields");
                foreach (XmlNode fieldNode in mainNode.SelectNodes("//Field"))
                {
                    fieldNode.ParentNode.RemoveChild(fieldNode);
                }

                XmlNodeList nodes = xDoc.SelectNodes("//Fields//Field");
                List<XmlNode> xmlSortNodes = new List<XmlNode>();

                foreach (XmlNode node in nodes)
                {
                    xmlSortNodes.Add(node);
                }

                // List.Sort is not stable, so nodes the comparer treats as equal may swap places.
                xmlSortNodes.Sort(new XMLComparerByNameAscending());

                foreach (XmlNode node in xmlSortNodes)
                {
                    // A deep import is needed because the nodes belong to xDoc; the copies land
                    // after whatever children remain under Fields, such as Language.
                    XmlNode importNode = xDocTemp.ImportNode(node, true);
                    mainNode.AppendChild(importNode);
                }

                xDoc = null;
                xDocTemp.Save(szFile);
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageXml.Sort", Ex);
            }
        }

        public string Language
        {
            get { return mszLanguage; }
            set { mszLanguage = value; }
        }

        public int TranslationCount
        {
            get { return mTranslationList.Count; }
        }

        public LanguageTranslation TranslationAtIndex(int nIndex)
        {
            // An index outside 0 to TranslationCount minus one throws ArgumentOutOfRangeException
            // from the list indexer.
            return (LanguageTranslation)mTranslationList[nIndex];
        }

        public void Add(LanguageTranslation translation)
        {
            // No duplicate check is made here; Write shows how repeated names end up in the file.
            mTranslationList.Add(translation);
        }

    }
}
