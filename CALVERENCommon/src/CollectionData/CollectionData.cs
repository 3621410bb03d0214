using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CollectionData
{
    /// <summary>
    /// One field of a collection: its name, whether it is shown, its place in the full list and
    /// its place among the shown fields (-1 when hidden).
    /// </summary>
    public class CollectionElement
    {
        public string Name { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public int OverallIndex { get; set; }
        public int DisplayIndex { get; set; } = -1;
    }

    /// <summary>
    /// Field list kept in the XML file named by mszVersionXML. A derived class sets the path,
    /// calls ReadXML and writes its default list in Create.
    /// </summary>
    public abstract class CollectionData
    {
        protected string mszVersionXML = string.Empty;
        private string mszDescription = string.Empty;
        private List<CollectionElement> mElements = new List<CollectionElement>();

        /// <summary>
        /// Writes the default field list to mszVersionXML.
        /// </summary>
        protected abstract void Create();

        /// <summary>
        /// One field of the default list, shown, at the given overall and display position.
        /// </summary>
        protected string CreateField(string szName, int iIndex)
        {
            return "  " + FieldElement(new CollectionElement { Name = szName, Visible = true, OverallIndex = iIndex, DisplayIndex = iIndex }) + Environment.NewLine;
        }

        private static XElement FieldElement(CollectionElement element)
        {
            return new XElement("Field",
                new XElement("Name", element.Name),
                new XElement("Visible", element.Visible),
                new XElement("OverallIndex", element.OverallIndex),
                new XElement("DisplayIndex", element.DisplayIndex));
        }

        /// <summary>
        /// Reads the field list; a missing file is first created with the default list.
        /// </summary>
        protected void ReadXML()
        {
            try
            {
                if (!File.Exists(mszVersionXML))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(mszVersionXML));
                    Create();
                }

                XElement root = XDocument.Load(mszVersionXML).Root;
                mszDescription = (string)root.Element("Description") ?? string.Empty;
                mElements = root.Elements("Field").Select(field => new CollectionElement
                {
                    Name = (string)field.Element("Name"),
                    Visible = (bool)field.Element("Visible"),
                    OverallIndex = (int)field.Element("OverallIndex"),
                    DisplayIndex = (int)field.Element("DisplayIndex")
                }).OrderBy(element => element.OverallIndex).ToList();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CollectionData.ReadXML", ex);
            }
        }

        public void WriteXML()
        {
            try
            {
                new XDocument(new XElement("Fields", new XElement("Description", mszDescription),
                    mElements.OrderBy(element => element.OverallIndex).Select(FieldElement))).Save(mszVersionXML);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CollectionData.WriteXML", ex);
            }
        }

        /// <summary>
        /// Back to the default list: the file is rewritten by Create and read again.
        /// </summary>
        public void Reset()
        {
            try
            {
                Create();
                ReadXML();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CollectionData.Reset", ex);
            }
        }

        public int Count
        {
            get { return mElements.Count; }
        }

        /// <summary>
        /// True while every field is shown, as in the default list.
        /// </summary>
        public bool Default
        {
            get { return mElements.TrueForAll(element => element.Visible); }
        }

        public CollectionElement GetElementFromOverallIndex(int iOverallIndex)
        {
            return mElements.Find(element => element.OverallIndex == iOverallIndex);
        }

        public void SetElementAttributesFromName(string szName, bool bVisible, int iOverallIndex, int iDisplayIndex)
        {
            CollectionElement element = mElements.Find(item => item.Name == szName);
            if (element != null)
            {
                element.Visible = bVisible;
                element.OverallIndex = iOverallIndex;
                element.DisplayIndex = iDisplayIndex;
            }
        }

        /// <summary>
        /// Names of the shown fields in display order.
        /// </summary>
        public void GetVisibleFields(ref List<string> szVisibleFields)
        {
            szVisibleFields = mElements.Where(element => element.Visible).OrderBy(element => element.DisplayIndex).Select(element => element.Name).ToList();
        }

        public string GetNameFromDisplayIndex(int iDisplayIndex)
        {
            return mElements.Find(element => element.Visible && element.DisplayIndex == iDisplayIndex)?.Name;
        }
    }
}
