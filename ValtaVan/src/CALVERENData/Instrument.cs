/*
 * Holds the text details of one instrument (model, description, serial number, calibration date
 * and due date) and renders them as an Instrument XML element. Fields start empty, and the copy
 * constructor duplicates another instrument. WriteXML builds the element by string concatenation,
 * logging and returning an empty string if that fails.
 */
using System;

namespace ValtaVan.CALVERENData
{
    public class Instrument
    {
        private String mszModel;
        private String mszDescription;
        private String mszSerial;
        private String mszCalDate;
        private String mszCalDue;


        /// <summary>
        /// All fields start as String.Empty, so a fresh instance writes an empty attribute and
        /// empty elements.
        /// </summary>
        public Instrument()
        {
            mszModel = String.Empty;
            mszDescription = String.Empty;
            mszSerial = String.Empty;
            mszCalDate = String.Empty;
            mszCalDue = String.Empty;
        }

        /// <summary>
        /// Copies the five string fields from i. Strings are immutable, so the two objects stay
        /// independent.
        /// </summary>
        public Instrument(Instrument i)
        {
            mszModel = i.mszModel;
            mszDescription = i.mszDescription;
            mszSerial = i.mszSerial;
            mszCalDate = i.mszCalDate;
            mszCalDue = i.mszCalDue;
        }


        /// <summary>
        /// Model becomes the attribute and the other four fields become child elements, indented
        /// eight and twelve spaces. Values are inserted verbatim, and null prints as empty. Any
        /// exception is logged under the CalibrationData.WriteXML label and yields an empty string,
        /// never a partial element.
        /// </summary>
        public string WriteXML()
        {
            String instrumentXml = String.Empty;
            try
            {
                instrumentXml = 
                  "        <Instrument Model=\"" + Model + "\">" + Environment.NewLine +
                  "            <Description>" + Description + "</Description>" + Environment.NewLine +
                  "            <Serial>" + Serial + "</Serial>" + Environment.NewLine +
                  "            <CalDate>" + CalDate + "</CalDate>" + Environment.NewLine +
                  "            <CalDue>" + CalDue + "</CalDue>" + Environment.NewLine +
                  "        </Instrument>" + Environment.NewLine;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("CalibrationData.WriteXML", ex);
                return String.Empty;
            }
            return instrumentXml;
        }


        /// <summary>
        /// Rendered as the Model attribute rather than as a child element.
        /// </summary>
        public string Model
        {
            get { return mszModel; }
            set { mszModel = value; }
        }

        public string Description
        {
            get { return mszDescription; }
            set { mszDescription = value; }
        }

        public string Serial
        {
            get { return mszSerial; }
            set { mszSerial = value; }
        }

        public string CalDate
        {
            get { return mszCalDate; }
            set { mszCalDate = value; }
        }

        public string CalDue
        {
            get { return mszCalDue; }
            set { mszCalDue = value; }
        }

    }
}
