/*
 * Holds one frequency measurement row as text (frequency, value, uncertainty, high and low limits,
 * status) and renders it as a Frequency XML element. Fields start empty, the copy constructor
 * duplicates another row, and WriteXML builds the element by string concatenation.
 */
using System;

namespace ValtaVan.CALVERENData
{
    public class Frequency
    {
        private String mszFreq;
        private String mszValue;
        private String mszUncertainty;
        private String mszHighLimit;
        private String mszLowLimit;
        private String mszStatus;

        /// <summary>
        /// Every field starts as String.Empty, so WriteXML on a new row gives an empty Freq
        /// attribute and empty child elements.
        /// </summary>
        public Frequency()
        {
            mszFreq = String.Empty;
            mszValue = String.Empty;
            mszUncertainty = String.Empty;
            mszHighLimit = String.Empty;
            mszLowLimit = String.Empty;
            mszStatus = String.Empty;
        }

        /// <summary>
        /// Copies all six fields from f. Strings are immutable, so later changes through either
        /// row's setters don't affect the other.
        /// </summary>
        public Frequency(Frequency f)
        {
            mszFreq = f.mszFreq;
            mszValue = f.mszValue;
            mszUncertainty = f.mszUncertainty;
            mszHighLimit = f.mszHighLimit;
            mszLowLimit = f.mszLowLimit;
            mszStatus = f.mszStatus;
        }

        /// <summary>
        /// Indents the element eight spaces and its children twelve, ending each line with
        /// Environment.NewLine. Values are inserted verbatim with no escaping, so text containing
        /// &lt; or &amp; reaches the output as is. A null value gives an empty element, because
        /// concatenation treats null as empty.
        /// </summary>
        public string WriteXML()
        {
            String freqXml = String.Empty;
            freqXml = 
                  "        <Frequency Freq=\"" + Freq + "\">" + Environment.NewLine +
                  "            <Value>" + Value + "</Value>" + Environment.NewLine +
                  "            <Uncertainty>" + Uncertainty + "</Uncertainty>" + Environment.NewLine +
                  "            <HighLimit>" + HighLimit + "</HighLimit>" + Environment.NewLine +
                  "            <LowLimit>" + LowLimit + "</LowLimit>" + Environment.NewLine +
                  "            <Status>" + Status + "</Status>" + Environment.NewLine +
                  "        </Frequency>" + Environment.NewLine;
            return freqXml;
        }

        /// <summary>
        /// Rendered as the Freq attribute of the element, not as a child element.
        /// </summary>
        public string Freq
        {
            get { return mszFreq; }
            set { mszFreq = value; }
        }

        public string Value
        {
            get { return mszValue; }
            set { mszValue = value; }
        }

        public string Uncertainty
        {
            get { return mszUncertainty; }
            set { mszUncertainty = value; }
        }

        public string HighLimit
        {
            get { return mszHighLimit; }
            set { mszHighLimit = value; }
        }

        public string LowLimit
        {
            get { return mszLowLimit; }
            set { mszLowLimit = value; }
        }

        public string Status
        {
            get { return mszStatus; }
            set { mszStatus = value; }
        }

    }
}
