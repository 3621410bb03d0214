/*
 * Holds one calibration result row as nine strings: the test frequency, high and low readings for
 * horizontal and vertical top-bottom, the uncertainty, the high and low limits and a status.
 * Values are kept as text and are never parsed here. A row can be created empty, copied from
 * another instance, or rebuilt by .NET serialization through ISerializable. GetObjectData and the
 * serialization constructor share the same nine key names, so the two must be changed together.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Windows.Forms;


using CALVERENCommon.ExceptionLog;


namespace CALVERENCommon.CALVERENCalibrationData
{
    /// <summary>
    /// With [Serializable] and ISerializable together, the formatter calls GetObjectData to save
    /// and the (SerializationInfo, StreamingContext) constructor to load, instead of copying the
    /// fields itself.
    /// </summary>
    [Serializable]
    public class Frequency : ISerializable
    {
        private String mszFreq;
        /// <summary>
        /// This value is stored under the serialization key "Frequency", not "Freq", and both
        /// serialization methods must keep using that name.
        /// </summary>
        public String Freq
        {
            get { return mszFreq; }
            set { mszFreq = value; }
        }

        private String mszHorizontalTopBottomHigh;
        public String HorizontalTopBottomHigh
        {
            get { return mszHorizontalTopBottomHigh; }
            set { mszHorizontalTopBottomHigh = value; }
        }

        private String mszHorizontalTopBottomLow;
        public String HorizontalTopBottomLow
        {
            get { return mszHorizontalTopBottomLow; }
            set { mszHorizontalTopBottomLow = value; }
        }

        private String mszVerticalTopBottomHigh;
        public String VerticalTopBottomHigh
        {
            get { return mszVerticalTopBottomHigh; }
            set { mszVerticalTopBottomHigh = value; }
        }

        private String mszVerticalTopBottomLow;
        public String VerticalTopBottomLow
        {
            get { return mszVerticalTopBottomLow; }
            set { mszVerticalTopBottomLow = value; }
        }

        private String mszUncertainty;
        public String Uncertainty
        {
            get { return mszUncertainty; }
            set { mszUncertainty = value; }
        }

        private String mszHighLimit;
        public String HighLimit
        {
            get { return mszHighLimit; }
            set { mszHighLimit = value; }
        }

        private String mszLowLimit;
        public String LowLimit
        {
            get { return mszLowLimit; }
            set { mszLowLimit = value; }
        }

        private String mszStatus;
        public String Status
        {
            get { return mszStatus; }
            set { mszStatus = value; }
        }

        /// <summary>
        /// Starts every field as an empty string, so callers reading a new row see empty text
        /// rather than null.
        /// </summary>
        public Frequency()
        {
            mszFreq = String.Empty;
            mszHorizontalTopBottomHigh = String.Empty;
            mszHorizontalTopBottomLow = String.Empty;
            mszVerticalTopBottomHigh = String.Empty;
            mszVerticalTopBottomLow = String.Empty;
            mszUncertainty = String.Empty;
            mszHighLimit = String.Empty;
            mszLowLimit = String.Empty;
            mszStatus = String.Empty;
        }

        /// <summary>
        /// Strings are immutable, so sharing the references gives an independent copy. A null f
        /// throws NullReferenceException before any field is set.
        /// </summary>
        public Frequency(Frequency f)
        {
            mszFreq = f.mszFreq;
            mszHorizontalTopBottomHigh = f.mszHorizontalTopBottomHigh;
            mszHorizontalTopBottomLow = f.mszHorizontalTopBottomLow;
            mszVerticalTopBottomHigh = f.mszVerticalTopBottomHigh;
            mszVerticalTopBottomLow = f.mszVerticalTopBottomLow;
            mszUncertainty = f.mszUncertainty;
            mszHighLimit = f.mszHighLimit;
            mszLowLimit = f.mszLowLimit;
            mszStatus = f.mszStatus;
        }

        /// <summary>
        /// Each key must match one written by GetObjectData. If a key is missing or a value is not
        /// a string, the exception is logged and swallowed. Fields read before the failure keep
        /// their values, and the rest stay null rather than empty, because this constructor does
        /// not pre-fill them.
        /// </summary>
        public Frequency(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mszFreq = (String)info.GetValue("Frequency", typeof(String));
                mszHorizontalTopBottomHigh = (String)info.GetValue("HorizontalTopBottomHigh", typeof(String));
                mszHorizontalTopBottomLow = (String)info.GetValue("HorizontalTopBottomLow", typeof(String));
                mszVerticalTopBottomHigh = (String)info.GetValue("VerticalTopBottomHigh", typeof(String));
                mszVerticalTopBottomLow = (String)info.GetValue("VerticalTopBottomLow", typeof(String));
                mszUncertainty = (String)info.GetValue("Uncertainty", typeof(String));
                mszHighLimit = (String)info.GetValue("HighLimit", typeof(String));
                mszLowLimit = (String)info.GetValue("LowLimit", typeof(String));
                mszStatus = (String)info.GetValue("Status", typeof(String));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(@"Frequency.Frequency", ex);
            }
        }

        /// <summary>
        /// Writes the nine fields under fixed keys. If a key is renamed here without the same
        /// change in the constructor, loading fails at that field, and every field read after it
        /// stays null.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Frequency", mszFreq);
                info.AddValue("HorizontalTopBottomHigh", mszHorizontalTopBottomHigh);
                info.AddValue("HorizontalTopBottomLow", mszHorizontalTopBottomLow);
                info.AddValue("VerticalTopBottomHigh", mszVerticalTopBottomHigh);
                info.AddValue("VerticalTopBottomLow", mszVerticalTopBottomLow);
                info.AddValue("Uncertainty", mszUncertainty);
                info.AddValue("HighLimit", mszHighLimit);
                info.AddValue("LowLimit", mszLowLimit);
                info.AddValue("Status", mszStatus);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(@"Frequency.GetObjectData", ex);
            }
        }

        /// <summary>
        /// Returns the object to the same state as the parameterless constructor, so an existing
        /// row can be reused.
        /// </summary>
        public void Clear()
        {
            try
            {
                mszFreq = String.Empty;
                mszHorizontalTopBottomHigh = String.Empty;
                mszHorizontalTopBottomLow = String.Empty;
                mszVerticalTopBottomHigh = String.Empty;
                mszVerticalTopBottomLow = String.Empty;
                mszUncertainty = String.Empty;
                mszHighLimit = String.Empty;
                mszLowLimit = String.Empty;
                mszStatus = String.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(@"Frequency.Clear", ex);
            }
        }
    }

}
