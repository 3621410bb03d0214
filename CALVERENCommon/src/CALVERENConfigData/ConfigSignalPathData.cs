/*
 * Keeps an ID, a signal name and an int value, and serializes them through ISerializable with the
 * keys ID, Signal and Value. All three constructors and Clear set every field.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    /// <summary>
    /// Because the class implements ISerializable, only the keys in GetObjectData and the matching
    /// constructor are stored, not the field names.
    /// </summary>
    [Serializable]
    public class ConfigSignalPathData : ISerializable
    {
        private int mID;
        private string mszSignal;
        private int mValue;

        public ConfigSignalPathData()
        {
            mID = 0;
            mszSignal = string.Empty;
            mValue = 0;
        }

        /// <summary>
        /// There are no checks: null or empty names and any integers are kept as passed.
        /// </summary>
        public ConfigSignalPathData(int nID, string szSignal, int nValue)
        {
            mID = nID;
            mszSignal = szSignal;
            mValue = nValue;
        }

        public ConfigSignalPathData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = info.GetInt32("ID");
            mszSignal = info.GetString("Signal");
            mValue = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID = 0;
            mszSignal = string.Empty;
            mValue = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Signal", mszSignal);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // Logging here replaces the exception, so callers cannot tell that the write
                // failed or that keys may be missing.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigSignalPathData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Signal
        {
            get { return mszSignal; }
            set { mszSignal = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
