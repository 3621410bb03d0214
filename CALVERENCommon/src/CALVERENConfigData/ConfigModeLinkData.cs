/*
 * Stores one link record holding a config ID and a mode ID, five antenna mode ID slots, an antenna
 * mode count and three int flags. All twelve values move through the same ISerializable pattern as
 * the other config records. The default constructor zeroes everything via Clear, and the
 * positional constructor sets each field as given. GetObjectData and the SerializationInfo
 * constructor use keys equal to the property names.
 */
using System;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    /// <summary>
    /// With custom serialization the formatter uses GetObjectData and the SerializationInfo
    /// constructor, so their key strings define the stored layout.
    /// </summary>
    [Serializable]
    public class ConfigModeLinkData : ISerializable
    {
        private int mID;
        private int mConfigID;
        private int mModeID;
        /// <summary>
        /// These are five fixed slots rather than a collection; a sixth would mean a new field, key
        /// and property in every member below.
        /// </summary>
        private int mAntennaMode1ID;
        private int mAntennaMode2ID;
        private int mAntennaMode3ID;
        private int mAntennaMode4ID;
        private int mAntennaMode5ID;
        /// <summary>
        /// Set independently of the slots: the class neither derives the count from the five ID
        /// fields nor limits it to them.
        /// </summary>
        private int mAntennaModeCount;
        /// <summary>
        /// These three are int flags, not bool, and accept any integer value.
        /// </summary>
        private int mFrequencyEnabled;
        private int mCompassEnabled;
        private int mHWHighGainEnabled;

        public ConfigModeLinkData()
        {
            Clear();
        }

        /// <summary>
        /// Takes twelve int parameters in field order. A transposed pair compiles without warning,
        /// so check the order when calling.
        /// </summary>
        public ConfigModeLinkData(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID,
		                          int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled,
				                  int nCompassEnabled, int nHWHighGainEnabled)
        {
            mID = nID;
            mConfigID = nConfigID;
            mModeID = nModeID;
            mAntennaMode1ID = nAntennaMode1ID;
            mAntennaMode2ID = nAntennaMode2ID;
            mAntennaMode3ID = nAntennaMode3ID;
            mAntennaMode4ID = nAntennaMode4ID;
            mAntennaMode5ID = nAntennaMode5ID;
            mAntennaModeCount = nAntennaModeCount;
            mFrequencyEnabled = nFrequencyEnabled;
            mCompassEnabled = nCompassEnabled;
            mHWHighGainEnabled = nHWHighGainEnabled;
        }


        /// <summary>
        /// Throws SerializationException for any missing key, with no catch here, so data written
        /// without one of these twelve keys cannot be read.
        /// </summary>
        public ConfigModeLinkData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = info.GetInt32("ID");
            mConfigID = info.GetInt32("ConfigID");
            mModeID = info.GetInt32("ModeID");
            mAntennaMode1ID = info.GetInt32("AntennaMode1ID");
            mAntennaMode2ID = info.GetInt32("AntennaMode2ID");
            mAntennaMode3ID = info.GetInt32("AntennaMode3ID");
            mAntennaMode4ID = info.GetInt32("AntennaMode4ID");
            mAntennaMode5ID = info.GetInt32("AntennaMode5ID");
            mAntennaModeCount = info.GetInt32("AntennaModeCount");
            mFrequencyEnabled = info.GetInt32("FrequencyEnabled");
            mCompassEnabled = info.GetInt32("CompassEnabled");
            mHWHighGainEnabled = info.GetInt32("HWHighGainEnabled");
        }

        /// <summary>
        /// Zeroes all twelve fields, including the count and flags; the default constructor uses
        /// it.
        /// </summary>
        public void Clear()
        {
            mID         = 0;
            mConfigID   = 0; 
		    mModeID     = 0; 
		    mAntennaMode1ID    = 0;
		    mAntennaMode2ID    = 0;
		    mAntennaMode3ID    = 0;
		    mAntennaMode4ID    = 0;
		    mAntennaMode5ID    = 0;
		    mAntennaModeCount  = 0; 
		    mFrequencyEnabled  = 0; 
		    mCompassEnabled   = 0;
		    mHWHighGainEnabled = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("ConfigID", mConfigID);
                info.AddValue("ModeID", mModeID);
                info.AddValue("AntennaMode1ID", mAntennaMode1ID);
                info.AddValue("AntennaMode2ID", mAntennaMode2ID);
                info.AddValue("AntennaMode3ID", mAntennaMode3ID);
                info.AddValue("AntennaMode4ID", mAntennaMode4ID);
                info.AddValue("AntennaMode5ID", mAntennaMode5ID);
                info.AddValue("AntennaModeCount", mAntennaModeCount);
                info.AddValue("FrequencyEnabled", mFrequencyEnabled);
                info.AddValue("CompassEnabled", mCompassEnabled);
                info.AddValue("HWHighGainEnabled", mHWHighGainEnabled);
            }
            catch (Exception ex)
            {
                // Failures while writing are logged and swallowed, so the caller gets no exception
                // and the stored data may be incomplete.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigModeLinkData.GetObjectData", ex);
            }
        }

        /// <summary>
        /// These are plain pass-through properties with no checks.
        /// </summary>
        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public int ConfigID
        {
            get { return mConfigID; }
            set { mConfigID = value ;}
        }

        public int ModeID
        {
            get { return mModeID; }
            set { mModeID = value; }
        }

        public int AntennaMode1ID
        {
            get { return mAntennaMode1ID; }
            set { mAntennaMode1ID = value; }
        }

        public int AntennaMode2ID
        {
            get { return mAntennaMode2ID; }
            set { mAntennaMode2ID = value; }
        }

        public int AntennaMode3ID
        {
            get { return mAntennaMode3ID; }
            set { mAntennaMode3ID = value; }
        }

        public int AntennaMode4ID
        {
            get { return mAntennaMode4ID; }
            set { mAntennaMode4ID = value; }
        }

        public int AntennaMode5ID
        {
            get { return mAntennaMode5ID; }
            set { mAntennaMode5ID = value; }
        }

        public int AntennaModeCount
        {
            get { return mAntennaModeCount; }
            set { mAntennaModeCount = value; }
        }

        public int FrequencyEnabled
        {
            get { return mFrequencyEnabled; }
            set { mFrequencyEnabled = value; }
        }

        public int CompassEnabled
        {
            get { return mCompassEnabled; }
            set { mCompassEnabled = value;}
        }

        public int HWHighGainEnabled
        {
            get { return mHWHighGainEnabled; }
            set { mHWHighGainEnabled = value; }
        }

    }
}
