/*
 * Holds one units entry made of an ID, a units string and an int value. GetObjectData writes them
 * under ID, Units and Value, and the SerializationInfo constructor reads the same keys back, so
 * renaming a key on one side alone breaks loading of stored data.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class ConfigSignalUnitsData : ISerializable
    {
        private int mID;
        private string mszUnits;
        private int mValue;

        /// <summary>
        /// Defaults equal those set by Clear, with the string empty rather than null.
        /// </summary>
        public ConfigSignalUnitsData()
        {
            mID         = 0;
            mszUnits    = string.Empty;
            mValue      = 0;
        }

        public ConfigSignalUnitsData(int nID, string szUnits, int nValue)
        {
            mID         = nID;
            mszUnits    = szUnits;
            mValue      = nValue;
        }

        /// <summary>
        /// With no try/catch, a missing or mistyped key throws to the formatter's caller.
        /// </summary>
        public ConfigSignalUnitsData(SerializationInfo info, StreamingContext ctxt)
        {
            mID         = info.GetInt32("ID");
            mszUnits    = info.GetString("Units");
            mValue      = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID         = 0;
            mszUnits    = string.Empty;
            mValue      = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Units", mszUnits);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // Exceptions are logged under this method's name and not rethrown.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigSignalUnitsData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value;}
        }

        public string Units
        {
            get { return mszUnits; }
            set { mszUnits = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
