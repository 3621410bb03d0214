/*
 * Holds a record of an ID, a switch name and an int value. It serializes through ISerializable
 * under the keys ID, Switch and Value, so the stored format does not depend on the private field
 * names.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class ConfigPowerSwitchData : ISerializable
    {
        private int mID;
        private string mszSwitch;
        private int mValue;

        /// <summary>
        /// Gives the same state Clear produces: zero ID and value and an empty, non-null name.
        /// </summary>
        public ConfigPowerSwitchData()
        {
            mID = 0;
            mszSwitch = string.Empty;
            mValue = 0;
        }

        public ConfigPowerSwitchData(int nID, string szSwitch, int nValue)
        {
            mID = nID;
            mszSwitch = szSwitch;
            mValue = nValue;
        }

        /// <summary>
        /// Key names here must equal those in GetObjectData; a missing key throws
        /// SerializationException to the caller.
        /// </summary>
        public ConfigPowerSwitchData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = info.GetInt32("ID");
            mszSwitch = info.GetString("Switch");
            mValue = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID = 0;
            mszSwitch = string.Empty;
            mValue = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Switch", mszSwitch);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // Any exception is logged under this method's name and not rethrown, so the caller
                // cannot tell the write failed.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigPowerSwitchData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Switch
        {
            get { return mszSwitch; }
            set { mszSwitch = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
