/*
 * Holds a record of an ID, a transform name and an int value, serialized with ISerializable under
 * the keys ID, Transform and Value. The default constructor and Clear give the same zeroed,
 * empty-string state.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class ConfigTransformData : ISerializable
    {
        private int mID;
        private string mszTransform;
        private int mValue;

        public ConfigTransformData()
        {
            mID = 0;
            mszTransform = string.Empty;
            mValue = 0;
        }

        /// <summary>
        /// Performs no validation of ID, name or value; a null name is kept as passed.
        /// </summary>
        public ConfigTransformData(int nID, string szTransform, int nValue)
        {
            mID = nID;
            mszTransform = szTransform;
            mValue = nValue;
        }

        /// <summary>
        /// Throws for any absent key, since unlike GetObjectData there is no catch here.
        /// </summary>
        public ConfigTransformData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = info.GetInt32("ID");
            mszTransform = info.GetString("Transform");
            mValue = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID = 0;
            mszTransform = string.Empty;
            mValue = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Transform", mszTransform);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // Errors while writing are logged and suppressed, so the caller sees no failure
                // and the written data may lack keys added after the error.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigTransformData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Transform
        {
            get { return mszTransform; }
            set { mszTransform = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
