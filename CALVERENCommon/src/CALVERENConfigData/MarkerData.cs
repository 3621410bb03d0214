/*
 * Keeps a marker entry as an ID, a marker name string and an int value. ISerializable methods use
 * the keys ID, Marker and Value, and the properties read and write the fields directly.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class MarkerData : ISerializable
    {
        private int mID;
        private string mszMarker;
        private int mValue;

        /// <summary>
        /// The default state matches Clear: zeros and an empty, non-null marker name.
        /// </summary>
        public MarkerData()
        {
            mID         = 0;
            mszMarker   = string.Empty;
            mValue      = 0;
        }

        public MarkerData(int nID, string szMarker, int nValue)
        {
            mID         = nID;
            mszMarker   = szMarker;
            mValue      = nValue;
        }

        /// <summary>
        /// A missing key throws SerializationException straight out, since nothing here catches it.
        /// </summary>
        public MarkerData(SerializationInfo info, StreamingContext ctxt)
        {
            mID         = info.GetInt32("ID");
            mszMarker   = info.GetString("Marker");
            mValue      = info.GetInt32("Value");
        }

        public void Clear()
        {
            mID         = 0;
            mszMarker   = string.Empty;
            mValue      = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Marker", mszMarker);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                // Exceptions are logged under this method's name and not rethrown, so a failed
                // write is invisible to the caller.
                ExceptionLog.ExceptionLog.Instance.Write("MarkerData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Marker
        {
            get { return mszMarker; }
            set { mszMarker = value;}
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
