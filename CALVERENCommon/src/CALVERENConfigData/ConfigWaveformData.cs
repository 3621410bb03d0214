/*
 * Holds a waveform entry made of an ID, a name and an int value. Read-write properties expose the
 * fields, and ISerializable moves them with the keys ID, Waveform and Value.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    /// <summary>
    /// Because the class implements ISerializable, only GetObjectData and the SerializationInfo
    /// constructor decide the stored data, and both must list the same keys.
    /// </summary>
    [Serializable]
    public class ConfigWaveformData : ISerializable
    {
        private int mID;
        private string mszWaveform;
        private int mValue;

        public ConfigWaveformData()
        {
            mID         = 0; 
            mszWaveform = string.Empty;
            mValue      = 0;
        }

        /// <summary>
        /// Stores the arguments unchanged; a null szWaveform remains null.
        /// </summary>
        public ConfigWaveformData(int nID, string szWaveform, int nValue)
        {
            mID         = nID;
            mszWaveform = szWaveform;
            mValue      = nValue;
        }

        public ConfigWaveformData(SerializationInfo info, StreamingContext ctxt)
        {
            mID         = info.GetInt32("ID");
            mszWaveform = info.GetString("Waveform");
            mValue      = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID         = 0;
            mszWaveform = string.Empty;
            mValue      = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Waveform", mszWaveform);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the stored record may lack the keys
                // that would have been added after the failure.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigWaveformData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set {mID = value;}
        }

        public string Waveform
        {
            get { return mszWaveform; }
            set { mszWaveform = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
