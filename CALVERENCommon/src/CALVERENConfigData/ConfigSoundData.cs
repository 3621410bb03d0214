/*
 * Stores a sound entry as an ID, a name string and an int value. Pass-through properties expose
 * the fields, and ISerializable methods use the keys ID, Sound and Value.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class ConfigSoundData : ISerializable
    {
        private int mID;
        private string mszSound;
        private int mValue;

        public ConfigSoundData()
        {
            mID         = 0;    
            mszSound    = string.Empty;
            mValue      = 0;
        }

        /// <summary>
        /// Values are kept as passed; a null szSound stays null, unlike the empty string set by the
        /// default constructor and Clear.
        /// </summary>
        public ConfigSoundData(int nID, string szSound, int nValue)
        {
            mID         = nID;
            mszSound    = szSound;
            mValue      = nValue;
        }

        /// <summary>
        /// Reads back exactly the keys GetObjectData writes; a missing key throws
        /// SerializationException.
        /// </summary>
        public ConfigSoundData(SerializationInfo info, StreamingContext ctxt)
        {
            mID         = info.GetInt32("ID");
            mszSound    = info.GetString("Sound");
            mValue      = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID         = 0;
            mszSound    = string.Empty;
            mValue      = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Sound", mszSound);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller sees the write as
                // finished even if some keys were not added.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigSoundData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Sound
        {
            get { return mszSound; }
            set { mszSound = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
