/*
 * Holds one lookup row made of an ID, a function name string and an int value. Properties expose
 * the three values, and ISerializable support writes and reads them under the keys ID, Function
 * and Value.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class ConfigPassiveFunctionData : ISerializable
    {
        private int mID;
        private string mszFunction;
        private int mValue;

        /// <summary>
        /// Starts with an empty string rather than null, matching what Clear sets.
        /// </summary>
        public ConfigPassiveFunctionData()
        {
            mID         = 0;   
            mszFunction = string.Empty;
            mValue      = 0;
        }

        /// <summary>
        /// Stores szFunction as given, so a null argument leaves Function null until it is set
        /// again or Clear runs.
        /// </summary>
        public ConfigPassiveFunctionData(int nID, string szFunction, int nValue)
        {
            mID         = nID;
            mszFunction = szFunction;
            mValue      = nValue;
        }

        /// <summary>
        /// Throws if any of the three keys is missing; there is no catch here.
        /// </summary>
        public ConfigPassiveFunctionData(SerializationInfo info, StreamingContext ctxt)
        {
            mID         = info.GetInt32("ID");
            mszFunction = info.GetString("Function");
            mValue      = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID         = 0;
            mszFunction = string.Empty;
            mValue      = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Function", mszFunction);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a partial write can go unnoticed by the
                // caller.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigPassiveFunctionData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Function
        {
            get { return mszFunction; }
            set { mszFunction = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
