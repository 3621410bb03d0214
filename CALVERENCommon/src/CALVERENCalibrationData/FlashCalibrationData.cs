/*
 * Turns a comma-separated calibration record into header strings, a list of instrument rows and a
 * list of frequency rows, and can carry that state through .NET binary serialization.
 * ParseCommaSeparatedString first calls Clear, then splits the text into fields and walks them
 * with a token state machine. Header values go into the private fields, and each completed data
 * row is added to Instrument or Frequency. GetObjectData and the serialization constructor share
 * one fixed set of key names. FullAddress is rebuilt from the five location fields on every read,
 * so it reflects whatever was parsed or assigned last.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENCalibrationData;

namespace CALVERENCommon.CALVERENCalibrationData
{
    /// <summary>
    /// Holds one parsed calibration record. Header values are kept as the raw text taken from the
    /// record, except the calibration date, which is normalised during parsing.
    /// </summary>
    [Serializable]
    public class FlashCalibrationData : ISerializable
    {
        /// <summary>
        /// Holds the value that follows the FLASH_SERIAL header key. The parser writes it directly,
        /// without going through the SerialNumber setter.
        /// </summary>
        private string mSerialNumber;
        /// <summary>
        /// Holds the date part of DATE_OF_CAL after the two-digit-year expansion done in the
        /// parser, not the raw header text.
        /// </summary>
        private string mCalibrationDate;
        private string mProduct;
        private string mTechnicianID;
        /// <summary>
        /// Location1 to Location5 are kept apart and combined on demand by FullAddress, which
        /// always includes Location1 but skips empty later parts.
        /// </summary>
        private string mLocation1;
        private string mLocation2;
        private string mLocation3;
        private string mLocation4;
        private string mLocation5;
        private string mTemperature;
        private string mRelativeHumidity;
        private string mSequenceFile;
        private string mITCCVersion;
        private string mRigID;
        private string mRigDescription;
        /// <summary>
        /// Gets one entry per instrument data row, in the order the rows appear. The parser adds to
        /// whatever list object this field holds and never replaces it.
        /// </summary>
        private List<Instrument> mInstrument;
        /// <summary>
        /// Filled in the same way as mInstrument, with one entry per frequency data row.
        /// </summary>
        private List<Frequency> mFrequency;

        /// <summary>
        /// Both lists start empty so that Clear and the parser can call list methods without null
        /// checks.
        /// </summary>
        public FlashCalibrationData()
        {
            // Clear empties both lists and the parser calls Clear first, so the lists must exist
            // before the first parse.
            mInstrument = new List<Instrument>();
            mFrequency = new List<Frequency>();
        }

        /// <summary>
        /// Deserialization constructor. The keys read here must match those written by
        /// GetObjectData. If any read fails, the error is logged and the remaining fields keep
        /// their defaults, so the lists can be left null.
        /// </summary>
        public FlashCalibrationData(SerializationInfo info, StreamingContext ctxt)
        {
            // All reads share one try block, so reading stops at the first key that fails. Fields
            // read before it keep their stored values, and every later field keeps its default,
            // which is null for the strings and the lists. For example, a missing "Location3"
            // leaves Location3 through Frequency null.
            try
            {
                mSerialNumber = (string)info.GetValue("SerialNumber", typeof(string));
                mCalibrationDate = (string)info.GetValue("CalibrationDate", typeof(string));
                mProduct = (string)info.GetValue("Product", typeof(string));
                mTechnicianID = (string)info.GetValue("TechnicianID", typeof(string));
                mLocation1 = (string)info.GetValue("Location1", typeof(string));
                mLocation2 = (string)info.GetValue("Location2", typeof(string));
                mLocation3 = (string)info.GetValue("Location3", typeof(string));
                mLocation4 = (string)info.GetValue("Location4", typeof(string));
                mLocation5 = (string)info.GetValue("Location5", typeof(string));
                mTemperature = (string)info.GetValue("Temperature", typeof(string));
                mRelativeHumidity = (string)info.GetValue("RelativeHumidity", typeof(string));
                mSequenceFile = (string)info.GetValue("SequenceFile", typeof(string));
                mITCCVersion = (string)info.GetValue("ITCCVersion", typeof(string));
                mRigID = (string)info.GetValue("RigID", typeof(string));
                mRigDescription = (string)info.GetValue("RigDescription", typeof(string));
                // GetValue throws when a key is absent, so data written without the list keys
                // leaves both lists null. A later parse would then fail inside Clear and return
                // false unless lists are first assigned through the setters.
                mInstrument = (List<Instrument>)info.GetValue("Instrument", typeof(List<Instrument>));
                mFrequency = (List<Frequency>)info.GetValue("Frequency", typeof(List<Frequency>));
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so the caller gets a partly filled
                // object with no signal that anything was skipped.
                ExceptionLog.ExceptionLog.Instance.Write("FlashCalibrationData.FlashCalibrationData", e);
            }
        }

        /// <summary>
        /// Writes every field under a fixed key. Renaming a key stops previously serialized records
        /// from loading through the constructor above.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The reader looks up each key by name, so the order of these calls does not matter.
            // Only the key strings must stay the same.
            try
            {
                info.AddValue("SerialNumber", mSerialNumber);
                info.AddValue("CalibrationDate", mCalibrationDate);
                info.AddValue("Product", mProduct);
                info.AddValue("TechnicianID", mTechnicianID);
                info.AddValue("Location1", mLocation1);
                info.AddValue("Location2", mLocation2);
                info.AddValue("Location3", mLocation3);
                info.AddValue("Location4", mLocation4);
                info.AddValue("Location5", mLocation5);
                info.AddValue("Temperature", mTemperature);
                info.AddValue("RelativeHumidity", mRelativeHumidity);
                info.AddValue("SequenceFile", mSequenceFile);
                info.AddValue("ITCCVersion", mITCCVersion);
                info.AddValue("RigID", mRigID);
                info.AddValue("RigDescription", mRigDescription);
                // The lists are stored as whole objects, and the formatter then serializes their
                // elements, so the element types need to be serializable as well.
                info.AddValue("Instrument", mInstrument);
                info.AddValue("Frequency", mFrequency);
            }
            catch (Exception e)
            {
                // As in the constructor, an error is logged and swallowed, and the caller is not
                // told that the write was incomplete.
                ExceptionLog.ExceptionLog.Instance.Write("Instrument.GetObjectData", e);
            }
        }

        /// <summary>
        /// Parser states. Each state names what the next comma- or line-separated item is expected
        /// to be.
        /// </summary>
        private enum Token
        {
            /// <summary>
            /// Between lines. The next item must be a type letter, H, D or T, or parsing stops.
            /// </summary>
            None,
            /// <summary>
            /// Set after an H letter. The next item must be one of the known header keys.
            /// </summary>
            Header,
            /// <summary>
            /// FlashSerial through RigDescription each mean the next item is the value for the key
            /// just matched, after which the state goes back to None.
            /// </summary>
            FlashSerial,
            DATEOFCAL,
            PRODUCT,
            TechnicianID,
            Location1,
            Location2,
            Location3,
            Location4,
            Location5,
            Temperature,
            RelativeHumidity,
            SequenceFile,
            ITCCVersion,
            RigID,
            RigDescription,
            /// <summary>
            /// Set after a T letter. The next item must be the first column name, which picks the
            /// instrument or the frequency layout.
            /// </summary>
            Title,
            /// <summary>
            /// Each Title state means the named column has just been matched, and the next item
            /// must be the column name that follows it.
            /// </summary>
            TitleModelNumber,
            TitleModelDescription,
            TitleModelSerialNumber,
            TitleModelLastCalibrationDate,
            TitleFrequencyValue,
            TitleFrequencyHorizontalTopBottomHigh,
            TitleFrequencyHorizontalTopBottomLow,
            TitleFrequencyVerticalTopBottomHigh,
            TitleFrequencyVerticalTopBottomLow,
            TitleFrequencyUncertainty,
            TitleFrequencyHighLimit,
            TitleFrequencyLowLimit,
            TitleFrequencyPassFail,
            TitleMarkerBallGain,
            TitleMarkerBallRed,
            TitleMarkerBallBlue,
            TitleMarkerBallRedBlue,
            TitleMarkerBallGreen,
            TitleMarkerBallOrange,
            TitleMarkerBallYellow,
            TitleMarkerBallBlackOrange,
            TitleMarkerBallPurple,
            TitleMarkerBallNatural,
            TitleMarkerBallUncertainty,
            TitleMarkerBallHighLimit,
            TitleMarkerBallLowLimit,
            TitleMarkerBallPassFail,
            /// <summary>
            /// Each Data state names the field that the next item is stored into. The last state of
            /// a row adds the row to its list and goes back to None.
            /// </summary>
            DataModelNumber,
            DataModelDescription,
            DataModelSerialNumber,
            DataModelLastCalDate,
            DataModelDueCalDate,
            DataFrequencyValue,
            DataFrequencyHorizontalTopBottomHigh,
            DataFrequencyHorizontalTopBottomLow,
            DataFrequencyVerticalTopBottomHigh,
            DataFrequencyVerticalTopBottomLow,
            DataFrequencyUncertainty,
            DataFrequencyHighLimit,
            DataFrequencyLowLimit,
            DataFrequencyPassFail
        }

        /// <summary>
        /// Records which title row was seen last. This decides how the following "D" rows are read.
        /// </summary>
        enum DataSet
        {
            /// <summary>
            /// No title row has been seen yet in this parse, so any D row makes the parse return
            /// false.
            /// </summary>
            None,
            /// <summary>
            /// Set by a MODELNUMBER title row. Each following D row then takes five fields.
            /// </summary>
            Instrument,
            /// <summary>
            /// Set by a FREQUENCY title row. Each following D row then takes nine fields.
            /// </summary>
            Frequency
        }

        /// <summary>
        /// Resets every header field to empty and empties both lists. The list objects themselves
        /// are kept, so references held by callers see the lists emptied.
        /// </summary>
        public void Clear()
        {
            // Fields become empty strings rather than null, so readers such as FullAddress see
            // empty values after a clear.
            mSerialNumber = string.Empty;
            mCalibrationDate = string.Empty;
            mProduct = string.Empty;
            mTechnicianID = string.Empty;
            mLocation1 = string.Empty;
            mLocation2 = string.Empty;
            mLocation3 = string.Empty;
            mLocation4 = string.Empty;
            mLocation5 = string.Empty;
            mTemperature = string.Empty;
            mRelativeHumidity = string.Empty;
            mSequenceFile = string.Empty;
            mITCCVersion = string.Empty;
            mRigID = string.Empty;
            mRigDescription = string.Empty;
            // Both lists must be non-null here. A null list, left by a failed deserialization or
            // assigned through a setter, makes this call throw.
            mInstrument.Clear();
            mFrequency.Clear();
        }

        /// <summary>
        /// Parses the whole record text and returns true when parsing ends without a format error.
        /// Each line begins with a type letter: "H" is a header key and value, "T" is a title row,
        /// and "D" is a data row. Any other item in the line-start position ends parsing and
        /// returns true. Anything parsed before a false return stays in the object.
        /// </summary>
        public bool ParseCommaSeparatedString(string szText)
        {
            // Every exception is caught below, logged and turned into a false return. This
            // includes one thrown by Clear or by the row types.
            try
            {
                // Tracks the position inside the current line. It is None exactly when the next
                // item should be a line's type letter.
                Token token = Token.None;
                // Kept across lines, so several D rows can follow one T row. A later T row
                // switches every following D row to the other layout.
                DataSet dataset = DataSet.None;

                // Clear out the class
                this.Clear();
                // These scratch objects are reused for every data row. Each finished row is copied
                // into the list, so later rows do not overwrite entries already added.
                Instrument instr = new Instrument();
                Frequency freq = new Frequency();
                MarkerCalibrationData markerData = new MarkerCalibrationData();
                // Splitting on both the line break and the comma flattens the text into one stream
                // of fields. The state machine alone marks where a line ends, so each line type
                // must have exactly the number of fields its states consume. A field that itself
                // contains a comma shifts every later field.
                string[] items = szText.Split(new string[] { "\r\n", "," }, StringSplitOptions.None);
                // For
                // "H,PRODUCT,ABC\r\nT,MODELNUMBER,MODELDESC,SERNUMB,LASTCALDATE,DUECALDATE\r\nD,M1,Desc,S1,01/01/20,01/01/21\r\n"
                // the items are H, PRODUCT, ABC, T, the five column names, D, the five values and
                // a final empty string. Product becomes "ABC", one instrument is added, and the
                // empty last item ends the loop with true. A line ending in a bare "\n" is not
                // split there, so that character stays inside a field.
                foreach (string item in items)
                {
                    switch (token)
                    {
                        // In this state the item should be the first field of a line, the record
                        // type letter.
                        case Token.None:
                            // The letter must be the whole item. With ignoreCase set, "h" is
                            // accepted, but " H" is not and ends the parse with true. An empty
                            // item, such as one from a blank line, also reaches the final else, so
                            // everything after a blank line in the middle is ignored.
                            if (string.Compare(item, "H", true) == 0)
                            {
                                token = Token.Header;
                            }
                            else if (string.Compare(item, "D", true) == 0)
                            {
                                // A data row is read according to the last title row. A "D" row
                                // before any "T" row is rejected.
                                if (dataset == DataSet.Instrument)
                                {
                                    token = Token.DataModelNumber;
                                }
                                else if (dataset == DataSet.Frequency)
                                {
                                    token = Token.DataFrequencyValue;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else if (string.Compare(item, "T", true) == 0)
                            {
                                // A title row does not look at dataset, so it may start any line,
                                // including one between data rows.
                                token = Token.Title;
                            }
                            else
                            {
                                // Possibly this is the end of text and a newline was added
                                return true;
                            }
                            break;

                        // A header line holds exactly one key and one value. Keys are compared
                        // without regard to case, and an unknown key rejects the whole record.
                        case Token.Header:
                            // A matched key only sets the state, and its value is stored on the
                            // next item. A repeated key is accepted, and the later value
                            // overwrites the earlier one.
                            if (string.Compare(item, "FLASH_SERIAL", true) == 0)
                            {
                                token = Token.FlashSerial;
                            }
                            else if (string.Compare(item, "DATE_OF_CAL", true) == 0)
                            {
                                token = Token.DATEOFCAL;
                            }
                            else if (string.Compare(item, "PRODUCT", true) == 0)
                            {
                                token = Token.PRODUCT;
                            }
                            else if (string.Compare(item, "TECHNICIAN_ID", true) == 0)
                            {
                                token = Token.TechnicianID;
                            }
                            else if (string.Compare(item, "LOCATION1", true) == 0)
                            {
                                token = Token.Location1;
                            }
                            else if (string.Compare(item, "LOCATION2", true) == 0)
                            {
                                token = Token.Location2;
                            }
                            else if (string.Compare(item, "LOCATION3", true) == 0)
                            {
                                token = Token.Location3;
                            }
                            else if (string.Compare(item, "LOCATION4", true) == 0)
                            {
                                token = Token.Location4;
                            }
                            else if (string.Compare(item, "LOCATION5", true) == 0)
                            {
                                token = Token.Location5;
                            }
                            else if (string.Compare(item, "TEMPERATURE", true) == 0)
                            {
                                token = Token.Temperature;
                            }
                            else if (string.Compare(item, "RELATIVE_HUMIDITY", true) == 0)
                            {
                                token = Token.RelativeHumidity;
                            }
                            else if (string.Compare(item, "SEQUENCE_FILE", true) == 0)
                            {
                                token = Token.SequenceFile;
                            }
                            else if (string.Compare(item, "ITCC_VERSION", true) == 0)
                            {
                                token = Token.ITCCVersion;
                            }
                            else if (string.Compare(item, "RIG_ID", true) == 0)
                            {
                                token = Token.RigID;
                            }
                            else if (string.Compare(item, "RIG_DESCRIPTION", true) == 0)
                            {
                                token = Token.RigDescription;
                            }
                            else
                            {
                                // Returning here leaves in place any header values and rows
                                // already read.
                                return false;
                            }
                            break;

                        case Token.FlashSerial:
                            // The serial number and the date are written to the fields directly,
                            // while the other header values go through property setters. Both
                            // paths reach the same fields, because the setters only assign.
                            this.mSerialNumber = item;
                            // Going back to None makes the next item a type letter. With an extra
                            // field, as in "H,PRODUCT,A,B", the "B" lands in that position, which
                            // ends parsing with true and ignores the rest of the text.
                            token = Token.None;
                            break;

                        // Only the part before the first space is kept, so any time part is
                        // dropped. When a date shorter than 10 characters ends in a two-digit
                        // year, "20" is inserted before that year. For example,
                        // "31/12/19 10:00" gives "31/12/19", which becomes "31/12/2019". Any
                        // other date part is stored as it is.
                        case Token.DATEOFCAL:
                            // Split keeps the whole item as the first piece when there is no
                            // space. An item that starts with a space gives an empty first piece,
                            // so the stored date is empty.
                            string datePart = item.Split(new char[] { ' ' })[0];
                            // yearStart walks back over the trailing digits. It stops at the first
                            // non-digit from the right, or at 0 when the whole part is digits.
                            int yearStart = datePart.Length;
                            while (yearStart > 0 && char.IsDigit(datePart[yearStart - 1]))
                            {
                                yearStart--;
                            }
                            // "1/2/19" has length 6 and two trailing digits, so yearStart is 4 and
                            // the result is "1/2/2019". "31/12/2019" has length 10 and is kept.
                            // "311219" is all digits, so yearStart is 0 and six digits trail, and
                            // it is kept as well.
                            if (datePart.Length < 10 && datePart.Length - yearStart == 2)
                            {
                                this.mCalibrationDate = datePart.Insert(yearStart, "20");
                            }
                            else
                            {
                                // An empty item reaches this branch with length 0 and no trailing
                                // digits, so the stored date is empty.
                                this.mCalibrationDate = datePart;
                            }
                            token = Token.None;
                            break;

                        case Token.PRODUCT:
                            // Plain header values are stored exactly as split, including
                            // surrounding spaces and empty strings.
                            this.Product = item;
                            token = Token.None;
                            break;

                        case Token.TechnicianID:
                            this.TechnicianID = item;
                            token = Token.None;
                            break;

                        case Token.Location1:
                            this.Location1 = item;
                            token = Token.None;
                            break;

                        case Token.Location2:
                            this.Location2 = item;
                            token = Token.None;
                            break;

                        case Token.Location3:
                            this.Location3 = item;
                            token = Token.None;
                            break;

                        case Token.Location4:
                            this.Location4 = item;
                            token = Token.None;
                            break;

                        case Token.Location5:
                            this.Location5 = item;
                            token = Token.None;
                            break;

                        // Temperature and humidity stay as text. No number parsing happens, so any
                        // unit or format in the record is kept.
                        case Token.Temperature:
                            this.Temperature = item;
                            token = Token.None;
                            break;

                        case Token.RelativeHumidity:
                            this.RelativeHumidity = item;
                            token = Token.None;
                            break;

                        case Token.SequenceFile:
                            this.SequenceFile = item;
                            token = Token.None;
                            break;

                        case Token.ITCCVersion:
                            this.ITCCVersion = item;
                            token = Token.None;
                            break;

                        case Token.RigID:
                            this.RigID = item;
                            token = Token.None;
                            break;

                        case Token.RigDescription:
                            this.RigDescription = item;
                            token = Token.None;
                            break;

                        // A title row selects the data set for the "D" rows that follow. Its
                        // column names must appear in the exact order checked by the states below.
                        case Token.Title:
                            // Column names are compared without regard to case, like the type
                            // letters. The first name alone sets dataset, before the rest of the
                            // title row is checked.
                            if (string.Compare(item, "MODELNUMBER", true) == 0)
                            {
                                dataset = DataSet.Instrument;
                                token = Token.TitleModelNumber;
                            }
                            else if (string.Compare(item, "FREQUENCY", true) == 0)
                            {
                                dataset = DataSet.Frequency;
                                token = Token.TitleFrequencyValue;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleModelNumber:
                            if (string.Compare(item, "MODELDESC", true) == 0)
                            {
                                token = Token.TitleModelDescription;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleModelDescription:
                            if (string.Compare(item, "SERNUMB", true) == 0)
                            {
                                token = Token.TitleModelSerialNumber;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleModelSerialNumber:
                            if (string.Compare(item, "LASTCALDATE", true) == 0)
                            {
                                token = Token.TitleModelLastCalibrationDate;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // The last instrument column is reached, so the next item is the type
                        // letter of a new line.
                        case Token.TitleModelLastCalibrationDate:
                            // The instrument title matches five names, MODELNUMBER, MODELDESC,
                            // SERNUMB, LASTCALDATE and DUECALDATE, one for each field an
                            // instrument data row supplies.
                            if (string.Compare(item, "DUECALDATE", true) == 0)
                            {
                                token = Token.None;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyValue:
                            if (string.Compare(item, "H_TOP_BOT_HIGH", true) == 0)
                            {
                                token = Token.TitleFrequencyHorizontalTopBottomHigh;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyHorizontalTopBottomHigh:
                            if (string.Compare(item, "H_TOP_BOT_LOW", true) == 0)
                            {
                                token = Token.TitleFrequencyHorizontalTopBottomLow;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyHorizontalTopBottomLow:
                            if (string.Compare(item, "V_TOP_BOT_HIGH", true) == 0)
                            {
                                token = Token.TitleFrequencyVerticalTopBottomHigh;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyVerticalTopBottomHigh:
                            if (string.Compare(item, "V_TOP_BOT_LOW", true) == 0)
                            {
                                token = Token.TitleFrequencyVerticalTopBottomLow;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyVerticalTopBottomLow:
                            if (string.Compare(item, "UNCERTAINTY", true) == 0)
                            {
                                token = Token.TitleFrequencyUncertainty;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyUncertainty:
                            if (string.Compare(item, "HIGHLIMIT", true) == 0)
                            {
                                token = Token.TitleFrequencyHighLimit;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleFrequencyHighLimit:
                            if (string.Compare(item, "LOWLIMIT", true) == 0)
                            {
                                token = Token.TitleFrequencyLowLimit;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // The last frequency column is reached, so the next item starts a new
                        // line.
                        case Token.TitleFrequencyLowLimit:
                            // The frequency title matches nine names, FREQUENCY through PASSFAIL,
                            // one for each field of a frequency data row.
                            if (string.Compare(item, "PASSFAIL", true) == 0)
                            {
                                token = Token.None;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // The marker-ball title states check the column order "Red", "Blue",
                        // "Blue/Red", "Green", "Orange", "Yellow", "Black/Orange", "Purple",
                        // "Natural", then "Uncertainty", "HL", "LL", "Status".
                        case Token.TitleMarkerBallGain:
                            if (string.Compare(item, "Red", true) == 0)
                            {
                                token = Token.TitleMarkerBallRed;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallRed:
                            if (string.Compare(item, "Blue", true) == 0)
                            {
                                token = Token.TitleMarkerBallBlue;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallBlue:
                            if (string.Compare(item, "Blue/Red", true) == 0)
                            {
                                token = Token.TitleMarkerBallRedBlue;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallRedBlue:
                            if (string.Compare(item, "Green", true) == 0)
                            {
                                token = Token.TitleMarkerBallGreen;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallGreen:
                            if (string.Compare(item, "Orange", true) == 0)
                            {
                                token = Token.TitleMarkerBallOrange;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallOrange:
                            if (string.Compare(item, "Yellow", true) == 0)
                            {
                                token = Token.TitleMarkerBallYellow;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallYellow:
                            if (string.Compare(item, "Black/Orange", true) == 0)
                            {
                                token = Token.TitleMarkerBallBlackOrange;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallBlackOrange:
                            if (string.Compare(item, "Purple", true) == 0)
                            {
                                token = Token.TitleMarkerBallPurple;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallPurple:
                            if (string.Compare(item, "Natural", true) == 0)
                            {
                                token = Token.TitleMarkerBallNatural;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallNatural:
                            if (string.Compare(item, "Uncertainty", true) == 0)
                            {
                                token = Token.TitleMarkerBallUncertainty;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallUncertainty:
                            if (string.Compare(item, "HL", true) == 0)
                            {
                                token = Token.TitleMarkerBallHighLimit;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallHighLimit:
                            if (string.Compare(item, "LL", true) == 0)
                            {
                                token = Token.TitleMarkerBallLowLimit;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        case Token.TitleMarkerBallLowLimit:
                            if (string.Compare(item, "Status", true) == 0)
                            {
                                token = Token.None;
                            }
                            else
                            {
                                return false;
                            }
                            break;

                        // An instrument data row consumes five fields in title order: model,
                        // description, serial, last calibration date and due date.
                        case Token.DataModelNumber:
                            // The scratch instr keeps the previous row's values until they are
                            // overwritten. All five fields are set before it is passed to new
                            // Instrument, so no value carries over from one row to the next.
                            instr.Model = item;
                            token = Token.DataModelDescription;
                            break;

                        case Token.DataModelDescription:
                            instr.Description = item;
                            token = Token.DataModelSerialNumber;
                            break;

                        case Token.DataModelSerialNumber:
                            instr.Serial = item;
                            token = Token.DataModelLastCalDate;
                            break;

                        case Token.DataModelLastCalDate:
                            instr.CalDate = item;
                            token = Token.DataModelDueCalDate;
                            break;

                        case Token.DataModelDueCalDate:
                            instr.CalDue = item;
                            // A copy is added so that the shared scratch instance can be refilled
                            // by the next row.
                            this.Instrument.Add(new Instrument(instr));
                            // The row is now complete. A sixth field on the line would be read as
                            // a type letter and, unless it is H, D or T, would end parsing with
                            // true.
                            token = Token.None;
                            break;

                        // A frequency data row consumes nine fields, in the same order as its
                        // title row.
                        case Token.DataFrequencyValue:
                            // For a row such as "D,1000,a,b,c,d,e,f,g,PASS", 1000 goes to Freq, a
                            // to g go to the next seven fields in title order, and PASS goes to
                            // Status.
                            freq.Freq = item;
                            token = Token.DataFrequencyHorizontalTopBottomHigh;
                            break;

                        case Token.DataFrequencyHorizontalTopBottomHigh:
                            freq.HorizontalTopBottomHigh = item;
                            token = Token.DataFrequencyHorizontalTopBottomLow;
                            break;

                        case Token.DataFrequencyHorizontalTopBottomLow:
                            freq.HorizontalTopBottomLow = item;
                            token = Token.DataFrequencyVerticalTopBottomHigh;
                            break;

                        case Token.DataFrequencyVerticalTopBottomHigh:
                            freq.VerticalTopBottomHigh = item;
                            token = Token.DataFrequencyVerticalTopBottomLow;
                            break;

                        case Token.DataFrequencyVerticalTopBottomLow:
                            freq.VerticalTopBottomLow = item;
                            token = Token.DataFrequencyUncertainty;
                            break;

                        case Token.DataFrequencyUncertainty:
                            freq.Uncertainty = item;
                            token = Token.DataFrequencyHighLimit;
                            break;

                        case Token.DataFrequencyHighLimit:
                            freq.HighLimit = item;
                            token = Token.DataFrequencyLowLimit;
                            break;

                        case Token.DataFrequencyLowLimit:
                            freq.LowLimit = item;
                            token = Token.DataFrequencyPassFail;
                            break;

                        // A short row with only eight values, followed by another D line, takes
                        // that next line's "D" as its Status and is still added. The next line's
                        // first value then lands where a type letter is expected and ends parsing
                        // with true.
                        case Token.DataFrequencyPassFail:
                            freq.Status = item;
                            // A copy is added for the same reason as with instruments, because
                            // freq is reused.
                            this.Frequency.Add(new Frequency(freq));
                            token = Token.None;
                            break;

                        default:        // We should never get here
                            return false;
                    }
                }
                // The end of input is reached without an error. A row cut short at the end still
                // returns true, and its partial values are not added.
                return true;
            }
            catch (Exception e)
            {
                // The caller sees only false. Header values and rows stored before the exception
                // stay in the object.
                ExceptionLog.ExceptionLog.Instance.Write("FlashCalibrationData.ParseCommaSeparatedString", e);
                return false;
            }
        }
    
        /// <summary>
        /// Joins Location1 to Location5 with commas and skips any later part that is null or empty.
        /// Location1 is always included, even when empty. For example, "A", "", "C" gives "A,C".
        /// </summary>
        public string FullAddress
        {
            get
            {
                string address = string.Empty;

                // Location1 is used as given, so a null Location1 with every other part empty
                // gives null. Concatenation treats null as empty, so a null Location1 with
                // Location2 "B" gives ",B". After Clear, all parts are empty and the result is "".
                address = Location1;
                if (string.IsNullOrEmpty(Location2) == false)
                {
                    address = address + "," + Location2;
                }
                if (string.IsNullOrEmpty(Location3) == false)
                {
                    address = address + "," + Location3;
                }
                if (string.IsNullOrEmpty(Location4) == false)
                {
                    address = address + "," + Location4;
                }
                if (string.IsNullOrEmpty(Location5) == false)
                {
                    address = address + "," + Location5;
                }

                return address;
            }
        }

        public string SerialNumber
        {
            get
            {
                return mSerialNumber;
            }
            set
            {
                mSerialNumber = value;
            }
        }

        /// <summary>
        /// Assigning here skips the two-digit-year expansion that parsing applies, so the value is
        /// stored as given.
        /// </summary>
        public string CalibrationDate
        {
            get
            {
                return mCalibrationDate;
            }
            set
            {
                mCalibrationDate = value;
            }
        }

        public string Product
        {
            get
            {
                return mProduct;
            }
            set
            {
                mProduct = value;
            }
        }

        public string TechnicianID
        {
            get
            {
                return mTechnicianID;
            }
            set
            {
                mTechnicianID = value;
            }
        }

        /// <summary>
        /// FullAddress reads Location1 through this property, so a value set here shows up there on
        /// the next read, even if it contains commas of its own.
        /// </summary>
        public string Location1
        {
            get
            {
                return mLocation1;
            }
            set
            {
                mLocation1 = value;
            }
        }

        public string Location2
        {
            get
            {
                return mLocation2;
            }
            set
            {
                mLocation2 = value;
            }
        }

        public string Location3
        {
            get
            {
                return mLocation3;
            }
            set
            {
                mLocation3 = value;
            }
        }

        public string Location4
        {
            get
            {
                return mLocation4;
            }
            set
            {
                mLocation4 = value;
            }
        }

        public string Location5
        {
            get
            {
                return mLocation5;
            }
            set
            {
                mLocation5 = value;
            }
        }

        public string Temperature
        {
            get
            {
                return mTemperature;
            }
            set
            {
                mTemperature = value;
            }
        }

        public string RelativeHumidity
        {
            get
            {
                return mRelativeHumidity;
            }
            set
            {
                mRelativeHumidity = value;
            }
        }

        public string SequenceFile
        {
            get
            {
                return mSequenceFile;
            }
            set
            {
                mSequenceFile = value;
            }
        }

        public string ITCCVersion
        {
            get
            {
                return mITCCVersion;
            }
            set
            {
                mITCCVersion = value;
            }
        }

        public string RigID
        {
            get
            {
                return mRigID;
            }
            set
            {
                mRigID = value;
            }
        }

        public string RigDescription
        {
            get
            {
                return mRigDescription;
            }
            set
            {
                mRigDescription = value;
            }
        }

        /// <summary>
        /// The setter replaces the list object. Clear and the parser then act on whatever list was
        /// assigned.
        /// </summary>
        public List<Instrument> Instrument
        {
            get
            {
                return mInstrument;
            }
            set
            {
                // Assigning null makes the next Clear throw, so the next parse returns false until
                // a list is assigned again.
                mInstrument = value;
            }
        }

        public List<Frequency> Frequency
        {
            get
            {
                return mFrequency;
            }
            set
            {
                // Follows the same rules as the Instrument setter. Assigning null here also makes
                // the next parse return false.
                mFrequency = value;
            }
        }

    } // End of class FlashCalibrationData

} // End of Namespace CALVERENCommon.CALVERENCalibrationData
