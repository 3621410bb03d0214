/*
 * Holds five int values (an ID, a mode ID, a marker ID, an AdcSample value and a repeat control
 * value) with pass-through properties and custom ISerializable support. Unlike the other config
 * records, its serialization keys contain spaces, for example "Mode ID" and "ADC Sample", so they
 * differ from the property names. Reads and writes use identical strings.
 */
using System;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    /// <summary>
    /// With ISerializable, only the keys in GetObjectData and the SerializationInfo constructor
    /// shape the stored data.
    /// </summary>
    [Serializable]
    public class MarkerModeData : ISerializable
    {
        private int mID;
        private int mModeID;
        private int mMarkerID;
        private int mAdcSample;
        private int mRepeatControl;                 

        /// <summary>
        /// Sets the same all-zero state as Clear but writes it out instead of calling Clear, so a
        /// new field must be added in both places.
        /// </summary>
        public MarkerModeData()
        {
            mID             = 0;
            mModeID         = 0;
            mMarkerID       = 0;
            mAdcSample      = 0;
            mRepeatControl  = 0;           
        }

        /// <summary>
        /// Takes five int parameters in field order; transposing two compiles silently.
        /// </summary>
        public MarkerModeData(int nID, int nModeID, int nMarkerID, int nAdcSample, 
                              int nRepeatControl)
        {
            mID             = nID;
            mModeID         = nModeID;
            mMarkerID       = nMarkerID;
            mAdcSample      = nAdcSample;
            mRepeatControl  = nRepeatControl;            
        }

        /// <summary>
        /// Keys must match GetObjectData character for character, spaces included. Writing "ModeID"
        /// on one side and "Mode ID" on the other would make GetInt32 throw SerializationException
        /// here.
        /// </summary>
        public MarkerModeData(SerializationInfo info, StreamingContext ctxt)
        {
            mID             = info.GetInt32("ID"                );
            mModeID         = info.GetInt32("Mode ID"           );
            mMarkerID       = info.GetInt32("Marker ID"         );
            mAdcSample      = info.GetInt32("ADC Sample"        );
            mRepeatControl  = info.GetInt32("Repeat Control"    );            
        }

        public void Clear()
        {
            mID             = 0;
            mModeID         = 0;
            mMarkerID       = 0;
            mAdcSample      = 0;
            mRepeatControl  = 0;           
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID"              , mID            );
                info.AddValue("Mode ID"         , mModeID        );
                info.AddValue("Marker ID"       , mMarkerID      );
                info.AddValue("ADC Sample"      , mAdcSample     );
                info.AddValue("Repeat Control"  , mRepeatControl );                
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a write failure stays invisible to
                // the caller.
                ExceptionLog.ExceptionLog.Instance.Write("MarkerModeData.GetObjectData", ex);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public int ModeID
        {
            get { return mModeID; }
            set { mModeID = value; }
        }

        public int MarkerID
        {
            get { return mMarkerID; }
            set { mMarkerID = value; }
        }

        public int AdcSample
        {
            get { return mAdcSample; }
            set { mAdcSample = value; }
        }

        public int RepeatControl
        {
            get { return mRepeatControl; }
            set { mRepeatControl = value; }
        }
    }
}
