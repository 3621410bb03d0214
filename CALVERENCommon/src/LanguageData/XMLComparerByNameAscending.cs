/*
 * Supplies an IComparer that orders XML nodes ascending by their name attribute, for use when
 * sorting node lists.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace CALVERENCommon.LanguageData
{
    //class to compare Language XML nodes by their name
    public class XMLComparerByNameAscending : IComparer<XmlNode>
    {
        public int Compare(XmlNode firstNode, XmlNode secondNode)
        {
            // If a node has no name attribute, the indexer returns null and reading Value throws.
            string firstString = firstNode.Attributes["name"].Value;
            string secondString = secondNode.Attributes["name"].Value;

            // This comparison uses the current culture, so sort order can vary between cultures.
            return (firstString.CompareTo(secondString));
        }
    }
}
