/*
 * Holds one instrument's model, description, serial number, calibration date and due date as
 * strings, and serializes them under fixed key names. GetObjectData writes the five values and the
 * serialization constructor reads them back under the same names, so renaming a key on one side
 * breaks the other. The default constructor and Clear both set every field to an empty string, and
 * the copy constructor duplicates another instance's fields.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Windows.Forms;


using CALVERENCommon.ExceptionLog;


namespace CALVERENCommon.CALVERENCalibrationData
{
    /// <summary>
    /// Implementing ISerializable makes the formatter use GetObjectData and the (SerializationInfo,
    /// StreamingContext) constructor instead of copying the fields itself.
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

        public Instrument()
        {
            mszModel = String.Empty;
            mszDescription = String.Empty;
            mszSerial = String.Empty;
            mszCalDate = String.Empty;
            mszCalDue = String.Empty;
        }

        /// <summary>
        /// A null argument throws NullReferenceException on the first field read.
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
        /// Reads the values in order and stops at the first failure, which is logged. For example,
        /// a missing "Serial" leaves Model and Description set, while Serial, CalDate and CalDue
        /// stay null.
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
        /// These keys must match those read by the serialization constructor.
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
        /// Resets every field to an empty string, as the default constructor does.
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
}
