/*
 * Holds one mode's settings as a flat record of 22 integer and 3 double values, with read-write
 * properties over each field and custom serialization. The default constructor zeroes everything
 * through Clear, and the long constructor fills every field from positional arguments. The
 * ISerializable pair, GetObjectData to write and the SerializationInfo constructor to read, moves
 * each field under a string key equal to its property name. The class only stores the numbers and
 * checks no range or link between them.
 */
using System;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENConfigData
{
    /// <summary>
    /// Serializable together with ISerializable makes a formatter call GetObjectData when writing
    /// and the (SerializationInfo, StreamingContext) constructor when reading, instead of copying
    /// the private fields by reflection, so the key strings in those two members are the stored
    /// format.
    /// </summary>
    [Serializable]
    public class ConfigModeData : ISerializable
    {
        /// <summary>
        /// Each backing field is exposed unchanged by the property of the same name below and is
        /// handled by Clear, the positional constructor, the deserialization constructor and
        /// GetObjectData. A new field has to be added in every one of those members, or it will be
        /// left out of resets or lost on a round trip.
        /// </summary>
        private int mID;
        private int mDspFunctionID;
        private int mPassiveFunctionID;
        private int mModeIcons;
        private int mCalibrationFrequencyIndexID;
        private int mSignalUnitsID;
        private int mGradientMethodID;
        /// <summary>
        /// One of the three double fields, along with mActiveFrequency and mCDRatio; all other
        /// fields are int, so a non-integral value survives only in these three.
        /// </summary>
        private double mK1;
        private int mPowerSwitchID;
        private int mDepthSwitchID;
        private double mActiveFrequency;
        /// <summary>
        /// Kept as an int rather than a bool; nothing here limits it to 0 or 1, and Clear leaves it
        /// at 0.
        /// </summary>
        private int mCDEnabled;
        private double mCDRatio;
        private int mDecimation;
        private int mActiveSincOrder;
        private int mFIRBandwidth;
        private int mLOTracking;
        private int mSignalPathID;
        private int mIntermediateFrequency;
        private int mFPGAPreScalar;
        private int mWaveformID;
        private int mTransformID;
        private int mAlphanumericIndicatorID;
        private int mSoundID;
        private int mMenuOptionID;

        /// <summary>
        /// A new instance starts with every field at zero by reusing Clear, so the default state
        /// and the reset state are the same.
        /// </summary>
        public ConfigModeData()
        {
            Clear();
        }

        /// <summary>
        /// Takes all 25 values positionally in field order. Because most parameters are int,
        /// passing two of them in the wrong order still compiles and silently stores the values in
        /// the wrong fields. Values are stored as given, with no range checks.
        /// </summary>
        public ConfigModeData(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons,
                              int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1,
				              int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, 
                              double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking,
				              int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID,
				              int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID)
        {
            mID = nID;
            mDspFunctionID = nDspFunctionID;
            mPassiveFunctionID = nPassiveFunctionID;
            mModeIcons = nModeIcons;
            mCalibrationFrequencyIndexID = nCalibrationFrequencyIndexID;
            mSignalUnitsID = nSignalUnitsID;
            mGradientMethodID = nGradientMethodID;
            mK1 = dK1;
            mPowerSwitchID = nPowerSwitchID;
            mDepthSwitchID = nDepthSwitchID;
            mActiveFrequency = dActiveFrequency;
            mCDEnabled = nCDEnabled;
            mCDRatio = dCDRatio;
            mDecimation = nDecimation;
            mActiveSincOrder = nActiveSincOrder;
            mFIRBandwidth = nFIRBandwidth;
            mLOTracking = nLOTracking;
            mSignalPathID = nSignalPathID;
            mIntermediateFrequency = nIntermediateFrequency;
            mFPGAPreScalar = nFPGAPreScalar;
            mWaveformID = nWaveformID;
            mTransformID = nTransformID;
            mAlphanumericIndicatorID = nAlphanumericIndicatorID;
            mSoundID = nSoundID;
            mMenuOptionID = nMenuOptionID;
        }

        /// <summary>
        /// Deserialization constructor called by the formatter. Each key must match the one written
        /// in GetObjectData. If a key is absent, for example in data written before a field was
        /// added, SerializationInfo throws a SerializationException, and since there is no
        /// try/catch here it reaches the caller.
        /// </summary>
        public ConfigModeData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = info.GetInt32("ID");
            mDspFunctionID = info.GetInt32("DspFunctionID");
            mPassiveFunctionID = info.GetInt32("PassiveFunctionID");
            mModeIcons = info.GetInt32("ModeIcons");
            mCalibrationFrequencyIndexID = info.GetInt32("CalibrationFrequencyIndexID");
            mSignalUnitsID = info.GetInt32("SignalUnitsID");
            mGradientMethodID = info.GetInt32("GradientMethodID");
            // K1, ActiveFrequency and CDRatio are read with GetDouble to match the double values
            // AddValue stored for them; keep each Get call matching its field type when adding
            // fields.
            mK1 = info.GetDouble("K1");
            mPowerSwitchID = info.GetInt32("PowerSwitchID");
            mDepthSwitchID = info.GetInt32("DepthSwitchID");
            mActiveFrequency = info.GetDouble("ActiveFrequency");
            mCDEnabled = info.GetInt32("CDEnabled");
            mCDRatio = info.GetDouble("CDRatio");
            mDecimation = info.GetInt32("Decimation");
            mActiveSincOrder = info.GetInt32("ActiveSincOrder");
            mFIRBandwidth = info.GetInt32("FIRBandwidth");
            mLOTracking = info.GetInt32("LOTracking");
            mSignalPathID = info.GetInt32("SignalPathID");
            mIntermediateFrequency = info.GetInt32("IntermediateFrequency");
            mFPGAPreScalar = info.GetInt32("FPGAPreScalar");
            mWaveformID = info.GetInt32("WaveformID");
            mTransformID = info.GetInt32("TransformID");
            mAlphanumericIndicatorID = info.GetInt32("AlphanumericIndicatorID");
            mSoundID = info.GetInt32("SoundID");
            mMenuOptionID = info.GetInt32("MenuOptionID");
        }

        /// <summary>
        /// Resets every field, doubles included, to zero; the default constructor relies on it for
        /// its initial state.
        /// </summary>
        public void Clear()
        {
            mID = 0;
            mDspFunctionID = 0;
            mPassiveFunctionID = 0;
            mModeIcons = 0;
            mCalibrationFrequencyIndexID = 0;
            mSignalUnitsID = 0;
            mGradientMethodID = 0;
            mK1 = 0;
            mPowerSwitchID = 0;
            mDepthSwitchID = 0;
            mActiveFrequency = 0;
            mCDEnabled = 0;
            mCDRatio = 0;
            mDecimation = 0;
            mActiveSincOrder = 0;
            mFIRBandwidth = 0;
            mLOTracking = 0;
            mSignalPathID = 0;
            mIntermediateFrequency = 0;
            mFPGAPreScalar = 0;
            mWaveformID = 0;
            mTransformID = 0;
            mAlphanumericIndicatorID = 0;
            mSoundID = 0;
            mMenuOptionID = 0;
        }

        /// <summary>
        /// Writes each field under a fixed key. The keys and value types here and in the
        /// deserialization constructor must stay identical, since renaming a key on only one side
        /// makes stored data unreadable.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("DspFunctionID", mDspFunctionID);
                info.AddValue("PassiveFunctionID", mPassiveFunctionID);
                info.AddValue("ModeIcons", mModeIcons);
                info.AddValue("CalibrationFrequencyIndexID", mCalibrationFrequencyIndexID);
                info.AddValue("SignalUnitsID", mSignalUnitsID);
                info.AddValue("GradientMethodID", mGradientMethodID);
                info.AddValue("K1", mK1);
                info.AddValue("PowerSwitchID", mPowerSwitchID);
                info.AddValue("DepthSwitchID", mDepthSwitchID);
                info.AddValue("ActiveFrequency", mActiveFrequency);
                info.AddValue("CDEnabled", mCDEnabled);
                info.AddValue("CDRatio", mCDRatio);
                info.AddValue("Decimation", mDecimation);
                info.AddValue("ActiveSincOrder", mActiveSincOrder);
                info.AddValue("FIRBandwidth", mFIRBandwidth);
                info.AddValue("LOTracking", mLOTracking);
                info.AddValue("SignalPathID", mSignalPathID);
                info.AddValue("IntermediateFrequency", mIntermediateFrequency);
                info.AddValue("FPGAPreScalar", mFPGAPreScalar);
                info.AddValue("WaveformID", mWaveformID);
                info.AddValue("TransformID", mTransformID);
                info.AddValue("AlphanumericIndicatorID", mAlphanumericIndicatorID);
                info.AddValue("SoundID", mSoundID);
                info.AddValue("MenuOptionID", mMenuOptionID);
                
            }
            catch (Exception ex)
            {
                // Any exception while adding values is logged under this method's name and not
                // rethrown. The formatter carries on, and info may hold only the keys added before
                // the failure, so reading such data later would throw on the first missing key.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigModeData.GetObjectData", ex);
            }
        }

        /// <summary>
        /// Properties pass straight through to their fields with no validation or change
        /// notification, so setters can leave the record in any combination of values.
        /// </summary>
        public int ID
        {
            get { return mID; }
            set {mID = value;}
        }

        public int DspFunctionID
        {
            get { return mDspFunctionID; }
            set { mDspFunctionID = value; }
        }

        public int PassiveFunctionID
        {
            get { return mPassiveFunctionID; }
            set { mPassiveFunctionID = value; }
        }

        public int ModeIcons
        {
            get { return mModeIcons; }
            set { mModeIcons = value; }
        }

        public int CalibrationFrequencyIndexID
        {
            get { return mCalibrationFrequencyIndexID; }
            set { mCalibrationFrequencyIndexID = value; }
        }

        public int SignalUnitsID
        {
            get { return mSignalUnitsID; }
            set { mSignalUnitsID = value; }
        }

        public int GradientMethodID
        {
            get { return mGradientMethodID; }
            set { mGradientMethodID = value; }
        }

        /// <summary>
        /// Double-valued, like ActiveFrequency and CDRatio; all other properties are int.
        /// </summary>
        public double K1
        {
            get { return mK1; }
            set { mK1 = value; }
        }

        public int PowerSwitchID
        {
            get { return mPowerSwitchID; }
            set { mPowerSwitchID = value; }
        }

        public int DepthSwitchID
        {
            get { return mDepthSwitchID; }
            set { mDepthSwitchID = value; }
        }

        public double ActiveFrequency
        {
            get { return mActiveFrequency; }
            set { mActiveFrequency = value; }
        }

        /// <summary>
        /// An int flag as stored, not a bool.
        /// </summary>
        public int CDEnabled
        {
            get { return mCDEnabled; }
            set { mCDEnabled = value; }
        }

        public double CDRatio
        {
            get { return mCDRatio; }
            set { mCDRatio = value; }
        }

        public int Decimation
        {
            get { return mDecimation; }
            set { mDecimation = value; }
        }

        public int ActiveSincOrder
        {
            get { return mActiveSincOrder; }
            set { mActiveSincOrder = value; }
        }

        public int FIRBandwidth
        {
            get { return mFIRBandwidth; }
            set { mFIRBandwidth = value; }
        }

        public int LOTracking
        {
            get { return mLOTracking; }
            set { mLOTracking = value; }
        }

        public int SignalPathID
        {
            get { return mSignalPathID; }
            set { mSignalPathID = value; }
        }

        public int IntermediateFrequency
        {
            get { return mIntermediateFrequency; }
            set { mIntermediateFrequency = value; }
        }

        public int FPGAPreScalar
        {
            get { return mFPGAPreScalar; }
            set { mFPGAPreScalar = value; }
        }

        public int WaveformID
        {
            get { return mWaveformID; }
            set { mWaveformID = value; }
        }

        public int TransformID
        {
            get { return mTransformID; }
            set { mTransformID = value; }
        }

        public int AlphanumericIndicatorID
        {
            get { return mAlphanumericIndicatorID; }
            set { mAlphanumericIndicatorID = value; }
        }

        public int SoundID
        {
            get { return mSoundID; }
            set { mSoundID = value; }
        }

        public int MenuOptionID
        {
            get { return mMenuOptionID; }
            set { mMenuOptionID = value; }
        }
    }
}
