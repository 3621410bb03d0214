using System;
using System.Data;
using System.Runtime.Serialization;
using System.Windows.Forms;


using CALVERENCommon.ExceptionLog;


namespace CALVERENCommon.CALVERENCalibrationData
{
    /// <summary>
    /// One test instrument used in a calibration. All values are kept as text, so dates are stored
    /// exactly as entered and are never parsed here.
    /// </summary>
    [Serializable]
    public class Instrument : ISerializable
    {
        private String mszModel;
        public String Model
        {
            get { return mszModel; }
            set { mszModel = value; }
        }

        private String mszDescription;
        public String Description
        {
            get { return mszDescription; }
            set { mszDescription = value; }
        }

        private String mszSerial;
        public String Serial
        {
            get { return mszSerial; }
            set { mszSerial = value; }
        }

        private String mszCalDate;
        public String CalDate
        {
            get { return mszCalDate; }
            set { mszCalDate = value; }
        }

        private String mszCalDue;
        public String CalDue
        {
            get { return mszCalDue; }
            set { mszCalDue = value; }
        }

        /// <summary>
        /// Starts every field as an empty string rather than null, so a new record serializes and
        /// prints without null checks.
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
        /// Copies each field from another instance. Strings are immutable, so the new record shares
        /// no state that can change later.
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
        /// Deserialization constructor required by ISerializable. The keys must match those written
        /// in GetObjectData. If a key is missing, the exception is logged and the remaining fields
        /// stay null instead of the read failing.
        /// </summary>
        public Instrument(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mszModel = (String)info.GetValue("Model", typeof(String));
                mszDescription = (String)info.GetValue("Description", typeof(String));
                mszSerial = (String)info.GetValue("Serial", typeof(String));
                mszCalDate = (String)info.GetValue("CalDate", typeof(String));
                mszCalDue = (String)info.GetValue("CalDue", typeof(String));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(@"Instrument.Instrument", ex);
            }
        }

        /// <summary>
        /// The key names here form the stored format. Renaming one breaks reading of data that was
        /// already saved.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Model", mszModel);
                info.AddValue("Description", mszDescription);
                info.AddValue("Serial", mszSerial);
                info.AddValue("CalDate", mszCalDate);
                info.AddValue("CalDue", mszCalDue);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(@"Instrument.GetObjectData", ex);
            }
        }

        /// <summary>
        /// Resets to the same all-empty state as the default constructor.
        /// </summary>
        public void Clear()
        {
            try
            {
                mszModel = String.Empty;
                mszDescription = String.Empty;
                mszSerial = String.Empty;
                mszCalDate = String.Empty;
                mszCalDue = String.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(@"Instrument.Clear", ex);
            }
        }
    }

    /// <summary>
    /// Measurement results at one frequency: horizontal and vertical top/bottom high and low
    /// readings, uncertainty, limits and pass status. Every value is text, so no comparison against
    /// the limits is done in this class.
    /// </summary>
    [Serializable]
    public class Frequency : ISerializable
    {
        private String mszFreq;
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
        /// All fields start as empty strings, so an unfilled row serializes and prints as blanks
        /// rather than nulls.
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
        /// Field-by-field copy of another Frequency.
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
        /// The Freq property is stored under the key "Frequency", not "Freq". The reading order
        /// follows the write order, and after the first missing key the fields that follow stay
        /// null, with the error only logged.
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
        /// Keys must stay in step with the deserialization constructor. In particular, "Frequency"
        /// is the key for Freq.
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
        /// Returns to the same state as the default constructor, with every field empty and none
        /// null.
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
