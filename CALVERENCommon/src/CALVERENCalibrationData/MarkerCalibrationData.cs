/*
 * Holds ten text values, a gain and nine colour entries, and lets them be saved and restored
 * through .NET runtime serialization. New objects and Clear set every value to an empty string,
 * the copy constructor copies all ten, and the properties change them one at a time. GetObjectData
 * writes each field under a fixed key and the serialization constructor reads the same keys back,
 * so the two key lists must stay identical. Exceptions raised while reading, writing or clearing
 * are logged and not rethrown.
 */
using System;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENCalibrationData
{
    /// <summary>
    /// Implements ISerializable so the formatter calls GetObjectData to save and the
    /// (SerializationInfo, StreamingContext) constructor to restore, instead of copying fields by
    /// reflection.
    /// </summary>
    [Serializable]
    public class MarkerCalibrationData : ISerializable
    {
        /// <summary>
        /// Every field is kept as raw text; nothing in this class parses or checks it.
        /// </summary>
        private string mszGain;
        private string mszRed;
        private string mszBlue;
        private string mszRedBlue;
        private string mszGreen;
        private string mszOrange;
        private string mszYellow;
        private string mszBlackOrange;
        private string mszPurple;
        private string mszNatural;


        /// <summary>
        /// Starts every value as an empty string so the getters return "" rather than null on a new
        /// object; Clear produces the same state.
        /// </summary>
        public MarkerCalibrationData()
        {
            mszGain = string.Empty;
            mszRed = string.Empty;
            mszBlue = string.Empty;
            mszRedBlue = string.Empty;
            mszGreen = string.Empty;
            mszOrange = string.Empty;
            mszYellow = string.Empty;
            mszBlackOrange = string.Empty;
            mszPurple = string.Empty;
            mszNatural = string.Empty;
        }


        /// <summary>
        /// Strings are immutable, so sharing the references gives a copy that is independent of f.
        /// Passing null throws NullReferenceException on the first field read.
        /// </summary>
        public MarkerCalibrationData(MarkerCalibrationData f)
        {
            mszGain = f.mszGain;
            mszRed = f.mszRed;
            mszBlue = f.mszBlue;
            mszRedBlue = f.mszRedBlue;
            mszGreen = f.mszGreen;
            mszOrange = f.mszOrange;
            mszYellow = f.mszYellow;
            mszBlackOrange = f.mszBlackOrange;
            mszPurple = f.mszPurple;
            mszNatural = f.mszNatural;
        }


        /// <summary>
        /// Reads the keys in the order GetObjectData writes them. If a key is missing or its value
        /// cannot be read as a string, the exception is logged and construction still finishes:
        /// fields read before the failure keep their values and the rest stay null, not empty. For
        /// example, data lacking "Green" leaves Gain, Red, Blue and RedBlue set and Green through
        /// Natural null.
        /// </summary>
        public MarkerCalibrationData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mszGain = (string)info.GetValue("Gain", typeof(string));
                mszRed = (string)info.GetValue("Red", typeof(string));
                mszBlue = (string)info.GetValue("Blue", typeof(string));
                mszRedBlue = (string)info.GetValue("RedBlue", typeof(string));
                mszGreen = (string)info.GetValue("Green", typeof(string));
                mszOrange = (string)info.GetValue("Orange", typeof(string));
                mszYellow = (string)info.GetValue("Yellow", typeof(string));
                mszBlackOrange = (string)info.GetValue("BlackOrange", typeof(string));
                mszPurple = (string)info.GetValue("Purple", typeof(string));
                mszNatural = (string)info.GetValue("Natural", typeof(string));
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MarkerCalibrationData.MarkerCalibrationData", e);
            }
        }


        /// <summary>
        /// Writes all ten fields under the same keys the serialization constructor reads; a null
        /// field is stored as null and comes back as null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Gain", mszGain);
                info.AddValue("Red", mszRed);
                info.AddValue("Blue", mszBlue);
                info.AddValue("RedBlue", mszRedBlue);
                info.AddValue("Green", mszGreen);
                info.AddValue("Orange", mszOrange);
                info.AddValue("Yellow", mszYellow);
                info.AddValue("BlackOrange", mszBlackOrange);
                info.AddValue("Purple", mszPurple);
                info.AddValue("Natural", mszNatural);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MarkerCalibrationData.GetObjectData", e);
            }
        }


        /// <summary>
        /// Puts the object back in the state the default constructor creates, so when a field is
        /// added both lists must be changed together.
        /// </summary>
        public void Clear()
        {
            try
            {
                mszGain = string.Empty;
                mszRed = string.Empty;
                mszBlue = string.Empty;
                mszRedBlue = string.Empty;
                mszGreen = string.Empty;
                mszOrange = string.Empty;
                mszYellow = string.Empty;
                mszBlackOrange = string.Empty;
                mszPurple = string.Empty;
                mszNatural = string.Empty;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MarkerCalibrationData.Clear", e);
            }
        }


        /// <summary>
        /// The setters store the value as given, including null, which GetObjectData then writes
        /// unchanged.
        /// </summary>
        public string Gain
        {
            get
            {
                return mszGain;
            }

            set
            {
                mszGain = value;
            }
        }

        public string Red
        {
            get
            {
                return mszRed;
            }

            set
            {
                mszRed = value;
            }
        }

        public string Blue
        {
            get
            {
                return mszBlue;
            }

            set
            {
                mszBlue = value;
            }
        }

        public string RedBlue
        {
            get
            {
                return mszRedBlue;
            }

            set
            {
                mszRedBlue = value;
            }
        }

        public string Green
        {
            get
            {
                return mszGreen;
            }

            set
            {
                mszGreen = value;
            }
        }

        public string Orange
        {
            get
            {
                return mszOrange;
            }

            set
            {
                mszOrange = value;
            }
        }

        public string Yellow
        {
            get
            {
                return mszYellow;
            }

            set
            {
                mszYellow = value;
            }
        }

        public string BlackOrange
        {
            get
            {
                return mszBlackOrange;
            }

            set
            {
                mszBlackOrange = value;
            }
        }

        public string Purple
        {
            get
            {
                return mszPurple;
            }

            set
            {
                mszPurple = value;
            }
        }

        public string Natural
        {
            get
            {
                return mszNatural;
            }

            set
            {
                mszNatural = value;
            }
        }

    } // End of class MarkerCalibrationData

} // End of namespace CALVERENCommon.CALVERENCalibrationData
