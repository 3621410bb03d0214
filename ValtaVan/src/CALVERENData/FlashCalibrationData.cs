/*
 * Holds one flash calibration record: fifteen header strings plus lists of instrument rows and
 * frequency rows. It moves that record between three forms: comma-separated text, an XML navigator
 * and an XML text fragment. ParseCommaSeparatedString empties the object, then runs a word-by-word
 * state machine in which H, T and D rows drive the Token state. DataSet remembers which T title
 * was last seen, so later D rows fill either an Instrument or a Frequency. ReadXML fills the same
 * members from a document rooted at Fields, finding each row by its Model or Freq attribute quoted
 * through XPathLiteral, and WriteXML emits the header fields and both lists as indented elements
 * escaped by WriteField. Exceptions in parsing, reading and writing are caught and written to
 * ExceptionLog; the parse then returns false and WriteXML returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml.XPath;
using CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    public class FlashCalibrationData
    {
        /// <summary>
        /// Parser state for ParseCommaSeparatedString: each value says what the next word must be,
        /// either a row marker (NONE), a header key (HEADER), the value for a header key, the next
        /// expected column title after a T row, or the next column of a D row.
        /// </summary>
        private enum Token
        {
            NONE,
            HEADER,
            FLASHSERIAL,
            DATEOFCAL,
            PRODUCT,
            TECHNICIANID,
            LOCATION1,
            LOCATION2,
            LOCATION3,
            LOCATION4,
            LOCATION5,
            TEMPERATURE,
            RELATIVEHUMIDITY,
            SEQUENCEFILE,
            ITCCVERSION,
            RIGID,
            RIGDESCRIPTION,
            TITLE,
            MODELNUMBER,
            MODELDESC,
            SERNUMB,
            LASTCALDATE,
            FREQUENCY,
            RATIOMETRICCALVALUE,
            UNCERTAINTY,
            HIGHLIMIT,
            LOWLIMIT,
            PASSFAIL,
            DATAMODELNUMBER,
            DATAMODELDESCRIPTION,
            DATAMODELSERIALNUMBER,
            DATAMODELLASTCALDATE,
            DATAMODELDUECALDATE,
            DATAFREQUENCYFREQ,
            DATAFREQUENCYVALUE,
            DATAFREQUENCYUNCERTAINTY,
            DATAFREQUENCYHIGHLIMIT,
            DATAFREQUENCYLOWLIMIT,
            DATAFREQUENCYPASSFAIL
        };

        /// <summary>
        /// Which column layout the most recent T row declared; a D row is read as an instrument
        /// under INSTRUMENT, as a frequency under FREQUENCY, and is rejected under NONE.
        /// </summary>
        private enum DataSet
        {
            NONE,
            INSTRUMENT,
            FREQUENCY
        };

        //data members
        private String      mSerialNumber;
        /// <summary>
        /// This and the other header strings hold raw text; Clear sets each to an empty string, and
        /// the setters store any value, null included, without checks. The calibration date is
        /// normalised by the parser but kept as given by ReadXML and the setter.
        /// </summary>
        private String      mCalibrationDate;
        private String      mProduct;
        private String      mTechnicianID;
        private String      mLocation1;
        private String      mLocation2;
        private String      mLocation3;
        private String      mLocation4;
        private String      mLocation5;
        private String      mTemperature;
        private String      mRelativeHumidity;
        private String      mSequenceFile;
        private String      mITCCVersion;
        private String      mRigID;
        private String      mRigDescription;

        /// <summary>
        /// Instrument rows in the order their D rows or Model attributes were read; each entry is a
        /// new object built from the filled one, not the parser's scratch instance itself.
        /// </summary>
        private List<Instrument>  mInstrument;
        /// <summary>
        /// Frequency rows, kept in reading order in the same way as the instrument rows.
        /// </summary>
        private List<Frequency>   mFrequency;

        //methods
        //constructor
        public FlashCalibrationData()
        {
            // The lists are created before Clear runs because Clear calls Clear on them; reversing
            // the order would throw NullReferenceException.
            mInstrument = new List<Instrument>();
            mFrequency = new List<Frequency>();

            Clear();
        }
        /// <summary>
        /// Resets every header string to empty and empties both lists, so a fresh or reset object
        /// returns "" rather than null from its getters, and FullAddress and WriteXML see empty
        /// text.
        /// </summary>
        public void Clear()
        {
            mSerialNumber = String.Empty;
            mCalibrationDate = String.Empty;
            mProduct = String.Empty;
            mTechnicianID = String.Empty;
            mLocation1 = String.Empty;
            mLocation2 = String.Empty;
            mLocation3 = String.Empty;
            mLocation4 = String.Empty;
            mLocation5 = String.Empty;
            mTemperature = String.Empty;
            mRelativeHumidity = String.Empty;
            mSequenceFile = String.Empty;
            mITCCVersion = String.Empty;
            mRigID = String.Empty;
            mRigDescription = String.Empty;

            mInstrument.Clear();
            mFrequency.Clear();
        }
        /// <summary>
        /// Joins Location1 with each of Location2 to Location5 that is neither null nor empty,
        /// separated by commas. Location1 is always taken as is, so Location1 "A", Location2 "" and
        /// Location3 "C" give "A,C", while an empty Location1 with Location2 "B" gives ",B".
        /// </summary>
        public String FullAddress
        {
            get
            {
                String szLocation = String.Empty;

                szLocation = Location1;
                if (!String.IsNullOrEmpty(Location2))
                {
                    szLocation = szLocation + "," + Location2;
                }
                if (!String.IsNullOrEmpty(Location3))
                {
                    szLocation = szLocation + "," + Location3;
                }
                if (!String.IsNullOrEmpty(Location4))
                {
                    szLocation = szLocation + "," + Location4;
                }
                if (!String.IsNullOrEmpty(Location5))
                {
                    szLocation = szLocation + "," + Location5;
                }

                return szLocation;
            }
        }
        /// <summary>
        /// Reads comma-separated calibration text into this object, replacing its previous
        /// contents. Returns true unless a row breaks the expected layout or an exception occurs.
        /// Rows and fields are not told apart: CRLF and commas both split words, so the layout is
        /// carried entirely by counting words through the Token state.
        /// </summary>
        public bool ParseCommaSeparatedString(String szText)
        {
            try
            {
                Token token;
                DataSet dataset;
                Instrument instrument;
                Frequency frequency;
                String[] ArrayWord;

                token = Token.NONE;
                dataset = DataSet.NONE;
                // Scratch objects filled one column at a time by D rows; they are reused for every
                // row, and only a new object built from them is stored in the lists.
                instrument = new Instrument();
                frequency = new Frequency();

                // Emptied before the text is touched, so null text (which makes Split throw) or a
                // rejected row still leaves the object without its previous contents. Fields read
                // before a rejection stay set.
                Clear();

                String[] WordDelimiter = new String[] { "\r\n", "," };
                // StringSplitOptions.None keeps empty words, so a trailing CRLF yields a final
                // empty word that reaches the NONE state and ends the parse with true;
                // "H,PRODUCT,X\r\n" splits into "H", "PRODUCT", "X" and "". A bare LF is not a
                // delimiter and stays inside the word.
                ArrayWord = szText.Split(WordDelimiter, StringSplitOptions.None);

                //loop through words
                foreach (String szWord in ArrayWord)
                {
                    switch (token)
                    {
                        // Between rows only H, T or D, compared case-insensitively, are accepted
                        // as markers. Any other word, including an empty one or an extra column
                        // after a header value, ends parsing with true, and the rest of the text
                        // is ignored.
                        case Token.NONE:
                            if (String.Compare(szWord, "H", true) == 0)
                            {
                                token = Token.HEADER;
                            }
                            else if (String.Compare(szWord, "D", true) == 0)
                            {
                                // A D row before any T row has no layout to follow and is rejected
                                // with false.
                                if (dataset == DataSet.INSTRUMENT)
                                {
                                    token = Token.DATAMODELNUMBER;
                                }
                                else if (dataset == DataSet.FREQUENCY)
                                {
                                    token = Token.DATAFREQUENCYFREQ;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else if (String.Compare(szWord, "T", true) == 0)
                            {
                                token = Token.TITLE;
                            }
                            else
                            {
                                return true;
                            }
                            break;

                        // An H row carries exactly one key and one value; the key chooses which
                        // field receives the next word, and an unknown key rejects the text with
                        // false.
                        case Token.HEADER:
                            if (String.Compare(szWord, "FLASH_SERIAL", true) == 0)
                            {
                                token = Token.FLASHSERIAL;
                            }
                            else if (String.Compare(szWord, "DATE_OF_CAL", true) == 0)
                            {
                                token = Token.DATEOFCAL;
                            }
                            else if (String.Compare(szWord, "PRODUCT", true) == 0)
                            {
                                token = Token.PRODUCT;
                            }
                            else if (String.Compare(szWord, "TECHNICIAN_ID", true) == 0)
                            {
                                token = Token.TECHNICIANID;
                            }
                            else if (String.Compare(szWord, "LOCATION1", true) == 0)
                            {
                                token = Token.LOCATION1;
                            }
                            else if (String.Compare(szWord, "LOCATION2", true) == 0)
                            {
                                token = Token.LOCATION2;
                            }
                            else if (String.Compare(szWord, "LOCATION3", true) == 0)
                            {
                                token = Token.LOCATION3;
                            }
                            else if (String.Compare(szWord, "LOCATION4", true) == 0)
                            {
                                token = Token.LOCATION4;
                            }
                            else if (String.Compare(szWord, "LOCATION5", true) == 0)
                            {
                                token = Token.LOCATION5;
                            }
                            else if (String.Compare(szWord, "TEMPERATURE", true) == 0)
                            {
                                token = Token.TEMPERATURE;
                            }
                            else if (String.Compare(szWord, "RELATIVE_HUMIDITY", true) == 0)
                            {
                                token = Token.RELATIVEHUMIDITY;
                            }
                            else if (String.Compare(szWord, "SEQUENCE_FILE", true) == 0)
                            {
                                token = Token.SEQUENCEFILE;
                            }
                            else if (String.Compare(szWord, "ITCC_VERSION", true) == 0)
                            {
                                token = Token.ITCCVERSION;
                            }
                            else if (String.Compare(szWord, "RIG_ID", true) == 0)
                            {
                                token = Token.RIGID;
                            }
                            else if (String.Compare(szWord, "RIG_DESCRIPTION", true) == 0)
                            {
                                token = Token.RIGDESCRIPTION;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // Each header value is stored as given and the state returns to NONE, so
                        // the word after it must be a new row marker.
                        case Token.FLASHSERIAL:
                            mSerialNumber = szWord;
                            token = Token.NONE;
                            break;

                        case Token.DATEOFCAL:
                            // Keeps the part before the first space and, when it ends in a
                            // two-digit year, inserts "20" before that year. For example,
                            // "12/03/15 09:30" becomes "12/03/15" and then "12/03/2015". Any
                            // other date part is stored as it is.
                            string datePart = szWord.Split(new char[] { ' ' })[0];
                            // The loop walks back from the end over trailing digits, leaving
                            // yearStart at the first of them. For "12/03/15" it passes indexes 7
                            // and 6 and stops at the '/' at index 5, so yearStart is 6 and 8 - 6 =
                            // 2 digits. "12/03/2015" has four trailing digits and an empty word
                            // has none, so neither is changed.
                            int yearStart = datePart.Length;
                            while (yearStart > 0 && char.IsDigit(datePart[yearStart - 1]))
                            {
                                yearStart--;
                            }
                            mCalibrationDate = (datePart.Length - yearStart == 2) ? datePart.Insert(yearStart, "20") : datePart;
                            token = Token.NONE;
                            break;

                        case Token.PRODUCT:
                            mProduct = szWord;
                            token = Token.NONE;
                            break;

                        case Token.TECHNICIANID:
                            mTechnicianID = szWord;
                            token = Token.NONE;
                            break;

                        case Token.LOCATION1:
                            mLocation1 = szWord;
                            token = Token.NONE;
                            break;

                        case Token.LOCATION2:
                            mLocation2 = szWord;
                            token = Token.NONE;
                            break;

                        case Token.LOCATION3:
                            mLocation3 = szWord;
                            token = Token.NONE;
                            break;

                        case Token.LOCATION4:
                            mLocation4 = szWord;
                            token = Token.NONE;
                            break;

                        case Token.LOCATION5:
                            mLocation5 = szWord;
                            token = Token.NONE;
                            break;

                        case Token.TEMPERATURE:
                            mTemperature = szWord;
                            token = Token.NONE;
                            break;

                        case Token.RELATIVEHUMIDITY:
                            mRelativeHumidity = szWord;
                            token = Token.NONE;
                            break;

                        case Token.SEQUENCEFILE:
                            mSequenceFile = szWord;
                            token = Token.NONE;
                            break;

                        case Token.ITCCVERSION:
                            mITCCVersion = szWord;
                            token = Token.NONE;
                            break;

                        case Token.RIGID:
                            mRigID = szWord;
                            token = Token.NONE;
                            break;

                        case Token.RIGDESCRIPTION:
                            mRigDescription = szWord;
                            token = Token.NONE;
                            break;

                        // A T row declares a column layout and must start with MODELNUMBER or
                        // FREQUENCY. That choice sets dataset, which stays in force for every
                        // later D row until another T row changes it.
                        case Token.TITLE:
                            if (String.Compare(szWord, "MODELNUMBER", true) == 0)
                            {
                                dataset = DataSet.INSTRUMENT;
                                token = Token.MODELNUMBER;
                            }
                            else if (String.Compare(szWord, "FREQUENCY", true) == 0)
                            {
                                dataset = DataSet.FREQUENCY;
                                token = Token.FREQUENCY;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // The instrument title row must list MODELNUMBER, MODELDESC, SERNUMB,
                        // LASTCALDATE and DUECALDATE in that order. The titles are only checked,
                        // not stored, and any other word rejects the text.
                        case Token.MODELNUMBER:
                            if (String.Compare(szWord, "MODELDESC", true) == 0)
                            {
                                token = Token.MODELDESC;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.MODELDESC:
                            if (String.Compare(szWord, "SERNUMB", true) == 0)
                            {
                                token = Token.SERNUMB;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.SERNUMB:
                            if (String.Compare(szWord, "LASTCALDATE", true) == 0)
                            {
                                token = Token.LASTCALDATE;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // DUECALDATE closes the title row, returning to NONE so the following D
                        // rows can be read.
                        case Token.LASTCALDATE:
                            if (String.Compare(szWord, "DUECALDATE", true) == 0)
                            {
                                token = Token.NONE;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // The frequency title row must continue with RATIOMETRICCALVALUE,
                        // UNCERTAINTY, HIGHLIMIT, LOWLIMIT and PASSFAIL; the order of these checks
                        // fixes which column each D value lands in.
                        case Token.FREQUENCY:
                            if (String.Compare(szWord, "RATIOMETRICCALVALUE", true) == 0)
                            {
                                token = Token.RATIOMETRICCALVALUE;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.RATIOMETRICCALVALUE:
                            if (String.Compare(szWord, "UNCERTAINTY", true) == 0)
                            {
                                token = Token.UNCERTAINTY;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.UNCERTAINTY:
                            if (String.Compare(szWord, "HIGHLIMIT", true) == 0)
                            {
                                token = Token.HIGHLIMIT;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.HIGHLIMIT:
                            if (String.Compare(szWord, "LOWLIMIT", true) == 0)
                            {
                                token = Token.LOWLIMIT;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // PASSFAIL closes the frequency title row and returns to NONE.
                        case Token.LOWLIMIT:
                            if (String.Compare(szWord, "PASSFAIL", true) == 0)
                            {
                                token = Token.NONE;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // An instrument D row takes exactly five values in title order: model,
                        // description, serial, last calibration date and due date.
                        case Token.DATAMODELNUMBER:
                            instrument.Model = szWord;
                            token = Token.DATAMODELDESCRIPTION;
                            break;

                        case Token.DATAMODELDESCRIPTION:
                            instrument.Description = szWord;
                            token = Token.DATAMODELSERIALNUMBER;
                            break;

                        case Token.DATAMODELSERIALNUMBER:
                            instrument.Serial = szWord;
                            token = Token.DATAMODELLASTCALDATE;
                            break;

                        case Token.DATAMODELLASTCALDATE:
                            instrument.CalDate = szWord;
                            token = Token.DATAMODELDUECALDATE;
                            break;

                        // The fifth value completes the row, and only then is a new Instrument
                        // added. Text that ends after fewer values leaves the partial row out of
                        // the list and still returns true.
                        case Token.DATAMODELDUECALDATE:
                            instrument.CalDue = szWord;
                            mInstrument.Add(new Instrument(instrument));
                            token = Token.NONE;
                            break;

                        // A frequency D row takes six values: frequency, ratiometric value,
                        // uncertainty, high limit, low limit and pass/fail status.
                        case Token.DATAFREQUENCYFREQ:
                            frequency.Freq = szWord;
                            token = Token.DATAFREQUENCYVALUE;
                            break;

                        case Token.DATAFREQUENCYVALUE:
                            frequency.Value = szWord;
                            token = Token.DATAFREQUENCYUNCERTAINTY;
                            break;

                        case Token.DATAFREQUENCYUNCERTAINTY:
                            frequency.Uncertainty = szWord;
                            token = Token.DATAFREQUENCYHIGHLIMIT;
                            break;

                        case Token.DATAFREQUENCYHIGHLIMIT:
                            frequency.HighLimit = szWord;
                            token = Token.DATAFREQUENCYLOWLIMIT;
                            break;

                        case Token.DATAFREQUENCYLOWLIMIT:
                            frequency.LowLimit = szWord;
                            token = Token.DATAFREQUENCYPASSFAIL;
                            break;

                        // The sixth value completes the row and adds a new Frequency built from
                        // the scratch object, which the next D row then overwrites.
                        case Token.DATAFREQUENCYPASSFAIL:
                            frequency.Status = szWord;
                            mFrequency.Add(new Frequency(frequency));
                            token = Token.NONE;
                            break;

                        default:
                            return false;
                    }
                }

                // Reached when every word has been consumed, including when the text ends part-way
                // through a row.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as the one Split raises on null text, is logged under this
                // method's name and reported as false.
                ExceptionLog.Instance.Write("FlashCalibrationData.ParseCommaSeparatedString", ex);
                return false;
            }
        }
        /// <summary>
        /// Fills the header fields and both lists from a document whose root is Fields. The lists
        /// are not emptied first, so each call adds its rows to whatever the object already holds,
        /// while header fields are overwritten. A missing header element makes SelectSingleNode
        /// return null and .Value throw; the exception is logged, the fields set before it stay,
        /// and no rows are added.
        /// </summary>
        public void ReadXML(XPathNavigator xmlNavigator)
        {
            try
            {
                // Header elements are read by absolute path, so each must exist directly under the
                // Fields root; only the first match is used.
                SerialNumber = xmlNavigator.SelectSingleNode("/Fields/SerialNumber").Value;
                CalibrationDate = xmlNavigator.SelectSingleNode("/Fields/CalibrationDate").Value;
                Product = xmlNavigator.SelectSingleNode("/Fields/Product").Value;
                TechnicianID = xmlNavigator.SelectSingleNode("/Fields/TechnicianID").Value;
                Location1 = xmlNavigator.SelectSingleNode("/Fields/Location1").Value;
                Location2 = xmlNavigator.SelectSingleNode("/Fields/Location2").Value;
                Location3 = xmlNavigator.SelectSingleNode("/Fields/Location3").Value;
                Location4 = xmlNavigator.SelectSingleNode("/Fields/Location4").Value;
                Location5 = xmlNavigator.SelectSingleNode("/Fields/Location5").Value;
                Temperature = xmlNavigator.SelectSingleNode("/Fields/Temperature").Value;
                RelativeHumidity = xmlNavigator.SelectSingleNode("/Fields/RelativeHumidity").Value;
                SequenceFile = xmlNavigator.SelectSingleNode("/Fields/SequenceFile").Value;
                ITCCVersion = xmlNavigator.SelectSingleNode("/Fields/ITCCVersion").Value;
                RigID = xmlNavigator.SelectSingleNode("/Fields/RigID").Value;
                RigDescription = xmlNavigator.SelectSingleNode("/Fields/RigDescription").Value;

                // Read all the instruments
                XPathExpression selectModel = xmlNavigator.Compile("//@Model");
                // The compiled //@Model expression matches a Model attribute anywhere in the
                // document, not only on Instruments/Instrument, and each match becomes one
                // instrument.
                XPathNodeIterator selectModelOutput = xmlNavigator.Select(selectModel);

                while (selectModelOutput.MoveNext())
                {
                    // Clone gives a navigator that stays on this attribute, while the iterator's
                    // Current moves on with MoveNext.
                    XPathNavigator navOutput = selectModelOutput.Current.Clone();
                    Instrument instrument = new Instrument();
                    String fieldText = String.Empty;

                    instrument.Model = navOutput.Value;
                    // The other columns are looked up again from the root by Model value. Two
                    // instruments sharing a Model both receive the first one's description, serial
                    // and dates. A Model with no matching Instrument element makes .Value throw
                    // and stops the read.
                    String modelLiteral = XPathLiteral(instrument.Model);

                    fieldText = String.Format("/Fields/Instruments/Instrument[@Model={0}]/Description", modelLiteral);
                    instrument.Description = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Instruments/Instrument[@Model={0}]/Serial", modelLiteral);
                    instrument.Serial = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Instruments/Instrument[@Model={0}]/CalDate", modelLiteral);
                    instrument.CalDate = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Instruments/Instrument[@Model={0}]/CalDue", modelLiteral);
                    instrument.CalDue = xmlNavigator.SelectSingleNode(fieldText).Value;

                    // As in the parser, a new Instrument built from the filled one is stored.
                    mInstrument.Add(new Instrument(instrument));
                }

                // Read all the frequencies
                XPathExpression selectFreq = xmlNavigator.Compile("//@Freq");
                // Frequencies follow the same pattern keyed by the Freq attribute, with Value,
                // Uncertainty, HighLimit, LowLimit and Status read from the matching Frequency
                // element.
                XPathNodeIterator selectFreqOutput = xmlNavigator.Select(selectFreq);

                while (selectFreqOutput.MoveNext())
                {
                    XPathNavigator navOutput = selectFreqOutput.Current.Clone();
                    Frequency frequency = new Frequency();
                    String fieldText = String.Empty;

                    frequency.Freq = navOutput.Value;
                    // Freq is quoted through XPathLiteral so a value containing quotes still forms
                    // a valid predicate; duplicate Freq values resolve to the first matching
                    // element.
                    String freqLiteral = XPathLiteral(frequency.Freq);

                    fieldText = String.Format("/Fields/Frequencies/Frequency[@Freq={0}]/Value", freqLiteral);
                    frequency.Value = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Frequencies/Frequency[@Freq={0}]/Uncertainty", freqLiteral);
                    frequency.Uncertainty = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Frequencies/Frequency[@Freq={0}]/HighLimit", freqLiteral);
                    frequency.HighLimit = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Frequencies/Frequency[@Freq={0}]/LowLimit", freqLiteral);
                    frequency.LowLimit = xmlNavigator.SelectSingleNode(fieldText).Value;

                    fieldText = String.Format("/Fields/Frequencies/Frequency[@Freq={0}]/Status", freqLiteral);
                    frequency.Status = xmlNavigator.SelectSingleNode(fieldText).Value;

                    mFrequency.Add(new Frequency(frequency));
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged and the caller gets no signal; rows added before the
                // failure remain in the lists.
                ExceptionLog.Instance.Write("FlashCalibrationData.ReadXML", ex);
            }
        }
        /// <summary>
        /// Turns a value into an XPath string literal. Without an apostrophe it is wrapped in
        /// apostrophes. With an apostrophe but no double quote it is wrapped in double quotes, so
        /// a'b becomes "a'b". When both occur, each apostrophe is split out into concat: a'b"c
        /// becomes concat('a',"'",'b"c').
        /// </summary>
        private static String XPathLiteral(String szValue)
        {
            if (szValue.IndexOf('\'') < 0)
            {
                return "'" + szValue + "'";
            }
            if (szValue.IndexOf('"') < 0)
            {
                return "\"" + szValue + "\"";
            }
            return "concat('" + szValue.Replace("'", "',\"'\",'") + "')";
        }
        /// <summary>
        /// Builds the record as indented XML elements: one per header field, then Instruments and
        /// Frequencies wrappers holding each row's own WriteXML output. The result has no enclosing
        /// element, and ReadXML reads under /Fields, so the text must sit inside a Fields element
        /// to be read back. Any exception discards the partial text and returns an empty string.
        /// </summary>
        public String WriteXML()
        {
            try
            {
                String szxml = String.Empty;

                szxml += WriteField("CalibrationDate", CalibrationDate);
                szxml += WriteField("Product", Product);
                szxml += WriteField("TechnicianID", TechnicianID);
                szxml += WriteField("Location1", Location1);
                szxml += WriteField("Location2", Location2);
                szxml += WriteField("Location3", Location3);
                szxml += WriteField("Location4", Location4);
                szxml += WriteField("Location5", Location5);
                szxml += WriteField("Temperature", Temperature);
                szxml += WriteField("RelativeHumidity", RelativeHumidity);
                szxml += WriteField("SequenceFile", SequenceFile);
                szxml += WriteField("ITCCVersion", ITCCVersion);
                szxml += WriteField("RigID", RigID);
                szxml += WriteField("RigDescription", RigDescription);

                // The wrapper elements are written even when a list is empty, giving an empty
                // Instruments or Frequencies element.
                szxml += "    <Instruments>" + Environment.NewLine;

                // Rows are written in list order through the public InstrumentAt and
                // InstrumentCount accessors.
                for (int index = 0; index < InstrumentCount; index++)
                {
                    szxml += InstrumentAt(index).WriteXML();
                }

                szxml += "    </Instruments>" + Environment.NewLine;

                szxml += "    <Frequencies>" + Environment.NewLine;

                for (int index = 0; index < FrequencyCount; index++)
                {
                    szxml += FrequencyAt(index).WriteXML();
                }

                szxml += "    </Frequencies>" + Environment.NewLine;

                return szxml;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FlashCalibrationData.WriteXML", ex);
                return String.Empty;
            }
        }
        /// <summary>
        /// Formats one element as four spaces, open tag, escaped value, close tag and a newline.
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with entity references, so
        /// "A&amp;B" is written as A&amp;amp;B. The tag name is not escaped and must already be a
        /// valid XML name.
        /// </summary>
        private String WriteField(String szTag, String szValue)
        {
            String szxml = String.Empty;

            try
            {
                return String.Format("    <{0}>{1}</{2}>" + Environment.NewLine, szTag, SecurityElement.Escape(szValue), szTag);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FlashCalibrationData.WriteField", ex);
                return String.Empty;
            }
        }

        // access methods.
        public String SerialNumber
        {
            get
            {

                return   mSerialNumber;
            }

            set
            {
                mSerialNumber = value;
            }
        }

        /// <summary>
        /// Returns the date as stored: given a four-digit year by the parser when the date part
        /// ended in two digits, but exactly as given when set here or by ReadXML.
        /// </summary>
        public String CalibrationDate
        {
            get
            {

                return   mCalibrationDate;
            }

            set
            {
                mCalibrationDate = value;
            }
        }

        public String Product
        {
            get
            {

                return   mProduct;
            }

            set
            {
                mProduct = value;
            }
        }

        public String TechnicianID
        {
            get
            {

                return   mTechnicianID;
            }

            set
            {
                mTechnicianID = value;
            }
        }

        /// <summary>
        /// Location1 to Location5 feed FullAddress, where Location1 is always the first part, even
        /// when empty.
        /// </summary>
        public String Location1
        {
            get
            {

                return   mLocation1;
            }

            set
            {
                mLocation1 = value;
            }
        }

        public String Location2
        {
            get
            {

                return   mLocation2;
            }

            set
            {
                mLocation2 = value;
            }
        }

        public String Location3
        {
            get
            {

                return   mLocation3;
            }

            set
            {
                mLocation3 = value;
            }
        }

        public String Location4
        {
            get
            {

                return   mLocation4;
            }

            set
            {
                mLocation4 = value;
            }
        }

        public String Location5
        {
            get
            {

                return   mLocation5;
            }

            set
            {
                mLocation5 = value;
            }
        }

        public String Temperature
        {
            get
            {

                return   mTemperature;
            }

            set
            {
                mTemperature = value;
            }
        }

        public String RelativeHumidity
        {
            get
            {

                return   mRelativeHumidity;
            }

            set
            {
                mRelativeHumidity = value;
            }
        }

        public String SequenceFile
        {
            get
            {

                return   mSequenceFile;
            }

            set
            {
                mSequenceFile = value;
            }
        }

        public String ITCCVersion
        {
            get
            {

                return   mITCCVersion;
            }

            set
            {
                mITCCVersion = value;
            }
        }

        public String RigID
        {
            get
            {

                return   mRigID;
            }

            set
            {
                mRigID = value;
            }
        }

        public String RigDescription
        {
            get
            {

                return   mRigDescription;
            }

            set
            {
                mRigDescription = value;
            }
        }
        /// <summary>
        /// Valid indexes run from 0 to InstrumentCount - 1; any other index makes the list indexer
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public Instrument InstrumentAt(int nIndex)
        {
            return mInstrument[nIndex];
        }
        /// <summary>
        /// Serves as the loop bound when WriteXML writes the instrument rows.
        /// </summary>
        public int InstrumentCount
        {
            get
            {
                return mInstrument.Count;
            }
        }
        /// <summary>
        /// Valid indexes run from 0 to FrequencyCount - 1; any other index makes the list indexer
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public Frequency FrequencyAt(int nIndex)
        {
            return mFrequency[nIndex];
        }
        /// <summary>
        /// Serves as the loop bound when WriteXML writes the frequency rows.
        /// </summary>
        public int FrequencyCount
        {
            get
            {
                return mFrequency.Count;
            }
        }
    }
}
