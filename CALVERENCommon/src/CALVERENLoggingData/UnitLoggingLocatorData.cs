/*
 * Holds one fixed-size locator log record and moves it between three forms: a raw byte buffer, an
 * object with a property for each field, and .NET serialization data. ConvertToRecord copies
 * Length bytes from a buffer into unmanaged memory and lets the marshaler fill a new instance
 * field by field in declared order. GetObjectData and the deserializing constructor pair every
 * field with a named key, so the two must list the same keys with the same types. KeyStrokeString
 * turns the KeyStroke bitmask into readable text. Every method catches its own exceptions, logs
 * them through ExceptionLog and returns a neutral value instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using CALVERENCommon.Utilities;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// Summary description for UnitLoggingLocatorData.
    /// </summary>
#pragma warning disable 649
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingLocatorData : ISerializable
    {
        /// <summary>
        /// Fields are marshaled in this order with Pack = 1, so the order and the types must match
        /// the packed locator record exactly.
        /// </summary>
        private byte mCalverenMode;
        private byte mAccessoryEnabled;
        private byte mOperatingMode;
        /// <summary>
        /// With Pack = 1 there is no padding, so this UInt32 sits at byte offsets 3 to 6, straight
        /// after the three leading single-byte fields.
        /// </summary>
        private UInt32 mAdditionalData;
        /// <summary>
        /// Offsets 7 to 10. The four LogID bytes that follow take offsets 11 to 14.
        /// </summary>
        private float mLocateFrequency;
        /// <summary>
        /// LogID takes four inline bytes in the packed record.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray,SizeConst=4)]
        private byte[] mLogID;
        /// <summary>
        /// The four floats from here to mCdPhase start at offsets 15, 19, 23 and 27, each four
        /// bytes long.
        /// </summary>
        private float mSignalStrength;
        private float mDepth;
        private float mCurrent;
        private float mCdPhase;
        /// <summary>
        /// These four single-byte fields take offsets 31 to 34.
        /// </summary>
        private byte mFaultFindArrow;
        private byte mUserWarnings;
        private byte mStrikeAlertSounding;
        private byte mGain;
        /// <summary>
        /// Offsets 35 and 36. The marshaler reads the value in the host's native byte order.
        /// </summary>
        private UInt16 mTemperature;
        /// <summary>
        /// The thirteen single-byte fields from here to mCompassEnabled fill offsets 37 to 49,
        /// which ends the 50-byte record.
        /// </summary>
        private byte mDopStatus;
        private byte mOverloadWarning;
        private byte mAudioIndication;
        private byte mGpsMode;
        private byte mCdReset;
        /// <summary>
        /// Offset 42. The value is a bitmask that KeyStrokeString decodes.
        /// </summary>
        private byte mKeyStroke;
        private byte mMenuActive;
        /// <summary>
        /// The spelling matches the property and the serialization key, so renaming it here alone
        /// would break the key pairing.
        /// </summary>
        private byte mBluetoothEnanbled;
        private byte mSideStepActive;
        private byte mLanguage;
        private byte mDepthUnits;
        private byte mPowerSetting;
        /// <summary>
        /// Packed size: 1+1+1+4+4+4+4*4+1+1+1+1+2+13 = 50, matching Length.
        /// </summary>
        private byte mCompassEnabled;

        /// <summary>
        /// UnitLoggingLocatorData constructor
        /// </summary>
        public UnitLoggingLocatorData()
        {
            try
            {
                mCalverenMode = 0;
                mAccessoryEnabled = 0;
                mOperatingMode = 0;
                mAdditionalData = 0;
                mLocateFrequency = 0;
                // The array must have four elements to match SizeConst when the record is
                // marshaled.
                mLogID = new byte[4];
                // New byte arrays start zero-filled, so LogID holds four zero bytes after this
                // line, the same value Clear produces.
                mLogID.Initialize();
                mSignalStrength = 0;
                mDepth = 0;
                mCurrent = 0;
                mCdPhase = 0;
                mFaultFindArrow = 0;
                mUserWarnings = 0;
                mStrikeAlertSounding = 0;
                mGain = 0;
                mTemperature = 0;
                mDopStatus = 0;
                mOverloadWarning = 0;
                mAudioIndication = 0;
                mGpsMode = 0;
                mCdReset = 0;
                mKeyStroke = 0;
                mMenuActive = 0;
                mBluetoothEnanbled = 0;
                mSideStepActive = 0;
                mLanguage = 0;
                mDepthUnits = 0;
                mPowerSetting = 0;
                mCompassEnabled = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.UnitLoggingLocatorData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingLocatorData constructor
        /// </summary>
        public UnitLoggingLocatorData(byte calverenMode, byte accessoryEnabled, byte operatingMode,
            UInt32 additionalData, float locateFrequency, byte[] logID, float signalStrength, float depth,
            float current, float cdPhase, byte faultFindArrow, byte userWarnings, byte strikeAlertSounding,
            byte gain, UInt16 temperature, byte dopStatus, byte overloadWarning, byte audioIndication,
            byte gpsMode, byte cdReset, byte keyStroke, byte menuActive, byte bluetoothEnanbled,
            byte sideStepActive, byte language, byte depthUnits, byte powerSetting, byte compassEnabled)
        {
            try
            {
                // Values are stored exactly as given, with no range checks. A record built this
                // way gives the same property values as one filled by ConvertToRecord from the
                // matching bytes.
                mCalverenMode = calverenMode;
                mAccessoryEnabled = accessoryEnabled;
                mOperatingMode = operatingMode;
                mAdditionalData = additionalData;
                mLocateFrequency = locateFrequency;
                // The caller's array is stored by reference. Its length should be 4 to match the
                // marshaled layout.
                mLogID = logID;
                mSignalStrength = signalStrength;
                mDepth = depth;
                mCurrent = current;
                mCdPhase = cdPhase;
                mFaultFindArrow = faultFindArrow;
                mUserWarnings = userWarnings;
                mStrikeAlertSounding = strikeAlertSounding;
                mGain = gain;
                mTemperature = temperature;
                mDopStatus = dopStatus;
                mOverloadWarning = overloadWarning;
                mAudioIndication = audioIndication;
                mGpsMode = gpsMode;
                mCdReset = cdReset;
                mKeyStroke = keyStroke;
                mMenuActive = menuActive;
                mBluetoothEnanbled = bluetoothEnanbled;
                mSideStepActive = sideStepActive;
                mLanguage = language;
                mDepthUnits = depthUnits;
                mPowerSetting = powerSetting;
                mCompassEnabled = compassEnabled;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.UnitLoggingLocatorData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingLocatorData constructor
        /// </summary>
        public UnitLoggingLocatorData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Keys are looked up by name, so their order does not matter. If any key is
                // missing, the exception stops the reads at that point and is logged. Every later
                // field keeps its default: zero for numbers, and null for mLogID if the failure
                // comes before its read.
                mCalverenMode = info.GetByte("CALVERENMode");
                mAccessoryEnabled = info.GetByte("AccessoryEnabled");
                mOperatingMode = info.GetByte("OperatingMode");
                // Read as UInt32 to match the UInt32 value that GetObjectData adds under this key.
                mAdditionalData = info.GetUInt32("AdditionalData");
                mLocateFrequency = info.GetSingle("LocateFrequency");
                // The key names here must match GetObjectData exactly, including the
                // "BluetoothEnanbled" spelling, or older streams will fail to load.
                mLogID = (byte[])info.GetValue("LogID", typeof(byte[]));
                mSignalStrength = info.GetSingle("SignalStrength");
                mDepth = info.GetSingle("Depth");
                mCurrent = info.GetSingle("Current");
                // The key is "CDPhase", not the field's spelling. It must stay identical to the
                // key used in GetObjectData.
                mCdPhase = info.GetSingle("CDPhase");
                mFaultFindArrow = info.GetByte("FaultFindArrow");
                mUserWarnings = info.GetByte("UserWarnings");
                mStrikeAlertSounding = info.GetByte("StrikeAlertSounding");
                mGain = info.GetByte("Gain");
                // Read as UInt16 to match the UInt16 that GetObjectData stores. The two types must
                // change together.
                mTemperature = info.GetUInt16("Temperature");
                mDopStatus = info.GetByte("DopStatus");
                mOverloadWarning = info.GetByte("OverloadWarning");
                mAudioIndication = info.GetByte("AudioIndication");
                mGpsMode = info.GetByte("GpsMode");
                mCdReset = info.GetByte("CdReset");
                mKeyStroke = info.GetByte("KeyStroke");
                mMenuActive = info.GetByte("MenuActive");
                mBluetoothEnanbled = info.GetByte("BluetoothEnanbled");
                mSideStepActive = info.GetByte("SideStepActive");
                mLanguage = info.GetByte("Language");
                mDepthUnits = info.GetByte("DepthUnits");
                mPowerSetting = info.GetByte("PowerSetting");
                mCompassEnabled = info.GetByte("CompassEnabled");
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.UnitLoggingLocatorData", exp);
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                // Resets every field to the same zero state as the parameterless constructor, so
                // an instance can be reused for the next record.
                mCalverenMode = 0;
                mAccessoryEnabled = 0;
                mOperatingMode = 0;
                mAdditionalData = 0;
                mLocateFrequency = 0;
                // A new array replaces the old one. Any array a caller got earlier through LogID
                // keeps its old bytes and is no longer tied to this record.
                mLogID = new byte[4];
                mSignalStrength = 0;
                mDepth = 0;
                mCurrent = 0;
                mCdPhase = 0;
                mFaultFindArrow = 0;
                mUserWarnings = 0;
                mStrikeAlertSounding = 0;
                mGain = 0;
                mTemperature = 0;
                mDopStatus = 0;
                mOverloadWarning = 0;
                mAudioIndication = 0;
                mGpsMode = 0;
                mCdReset = 0;
                mKeyStroke = 0;
                mMenuActive = 0;
                mBluetoothEnanbled = 0;
                mSideStepActive = 0;
                mLanguage = 0;
                mDepthUnits = 0;
                mPowerSetting = 0;
                mCompassEnabled = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.Clear", exp);
            }
        }

        /// <summary>
        /// GetObjectData
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // All 28 fields are written under one key each. Adding or renaming a field means
                // updating this method, the deserializing constructor, the field list and Length
                // together.
                info.AddValue("CALVERENMode", mCalverenMode);
                info.AddValue("AccessoryEnabled", mAccessoryEnabled);
                info.AddValue("OperatingMode", mOperatingMode);
                // The UInt32 overload is chosen here, which is what lets GetUInt32 read the value
                // back.
                info.AddValue("AdditionalData", mAdditionalData);
                info.AddValue("LocateFrequency", mLocateFrequency);
                // The whole LogID array is stored under one key, and the deserializing constructor
                // reads it back as byte[].
                info.AddValue("LogID", mLogID);
                info.AddValue("SignalStrength", mSignalStrength);
                info.AddValue("Depth", mDepth);
                info.AddValue("Current", mCurrent);
                info.AddValue("CDPhase", mCdPhase);
                info.AddValue("FaultFindArrow", mFaultFindArrow);
                info.AddValue("UserWarnings", mUserWarnings);
                info.AddValue("StrikeAlertSounding", mStrikeAlertSounding);
                info.AddValue("Gain", mGain);
                info.AddValue("Temperature", mTemperature);
                info.AddValue("DopStatus", mDopStatus);
                info.AddValue("OverloadWarning", mOverloadWarning);
                info.AddValue("AudioIndication", mAudioIndication);
                info.AddValue("GpsMode", mGpsMode);
                info.AddValue("CdReset", mCdReset);
                info.AddValue("KeyStroke", mKeyStroke);
                info.AddValue("MenuActive", mMenuActive);
                info.AddValue("BluetoothEnanbled", mBluetoothEnanbled);
                info.AddValue("SideStepActive", mSideStepActive);
                info.AddValue("Language", mLanguage);
                info.AddValue("DepthUnits", mDepthUnits);
                info.AddValue("PowerSetting", mPowerSetting);
                info.AddValue("CompassEnabled", mCompassEnabled);
            }
            catch (Exception exp)
            {
                // If an AddValue call throws, the keys added before it stay in info and the rest
                // are missing. The exception is logged and not rethrown.
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.GetObjectData", exp);
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        public static int Length
        {
            // This must equal the packed field size, because ConvertToRecord copies exactly this
            // many bytes.
            get { return 50; }
        }


        /// <summary>
        /// Returns the pressed keys as text, joined with " + " in a fixed order from POWER down to
        /// TX, regardless of the order the bits sit in. For example, KeyStroke 0x41 (bits 6 and 0)
        /// gives "POWER + TX". A value of 0 gives "NONE". Bit 7 is not mapped, so 0x80 alone gives
        /// an empty string. On error the result is also an empty string.
        /// </summary>
        public string KeyStrokeString()
        {
            try
            {
                // The empty start value is also the signal that no key name has been added yet.
                string keyStroke = string.Empty;
                // Each flag is a single bit: bit 0 is TX, bit 1 LOG, bit 2 DOWN, bit 3 UP, bit 4
                // F, bit 5 ANTENNA and bit 6 POWER.
                UInt32 displaying = Utilities.Utilities.GetBits(this.KeyStroke, 0, 0);
                UInt32 logging = Utilities.Utilities.GetBits(this.KeyStroke, 1, 1);
                UInt32 volumeDown = Utilities.Utilities.GetBits(this.KeyStroke, 2, 2);
                UInt32 volumeUp = Utilities.Utilities.GetBits(this.KeyStroke, 3, 3);
                UInt32 frequency = Utilities.Utilities.GetBits(this.KeyStroke, 4, 4);
                UInt32 antenna = Utilities.Utilities.GetBits(this.KeyStroke, 5, 5);
                UInt32 power = Utilities.Utilities.GetBits(this.KeyStroke, 6, 6);

                // Zero is handled before any bit test, so an all-clear KeyStroke gives "NONE"
                // rather than an empty string.
                if (this.KeyStroke == 0)
                    keyStroke = "NONE";
                else
                {
                    // POWER comes first in the output order, so it is assigned directly with no
                    // separator check.
                    if (power == 1)
                        keyStroke = "POWER";
                    if (antenna == 1)
                    {
                        // The first key found starts the text, and each later key is appended with
                        // a " + " separator.
                        if (string.IsNullOrEmpty(keyStroke))
                            keyStroke = "ANTENNA";
                        else
                            keyStroke += " + ANTENNA";
                    }
                    if (frequency == 1)
                    {
                        if (string.IsNullOrEmpty(keyStroke))
                            keyStroke = "F";
                        else
                            keyStroke += " + F";
                    }
                    if (volumeUp == 1)
                    {
                        if (string.IsNullOrEmpty(keyStroke))
                            keyStroke = "UP";
                        else
                            keyStroke += " + UP";
                    }
                    if (volumeDown == 1)
                    {
                        if (string.IsNullOrEmpty(keyStroke))
                            keyStroke = "DOWN";
                        else
                            keyStroke += " + DOWN";
                    }
                    if (logging == 1)
                    {
                        if (string.IsNullOrEmpty(keyStroke))
                            keyStroke = "LOG";
                        else
                            keyStroke += " + LOG";
                    }
                    // TX is bit 0 but comes last in the text because the checks run from bit 6
                    // down. For example, 0x0C (bits 3 and 2) gives "UP + DOWN".
                    if (displaying == 1)
                    {
                        if (string.IsNullOrEmpty(keyStroke))
                            keyStroke = "TX";
                        else
                            keyStroke += " + TX";
                    }
                }
                
                // Any value with at least one of bits 0 to 6 set returns a non-empty string joined
                // by " + ".
                return keyStroke;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.KeyStrokeString", exp);
                // An error returns the same empty string as a KeyStroke of 0x80, so callers cannot
                // tell the two apart from the result.
                return string.Empty;
            }
        }

        /// <summary>
        /// ConvertToRecord
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingLocatorData UnitLoggingLocatorData)
        {
            // Returns 0 on success and 55 on any failure, including a buffer too short for Length
            // bytes from nIndex. The ref argument is replaced by a newly marshaled instance.
            try
            {
                // The parameter has the same name as the type, but Length is static, so this still
                // reads the class's value of 50.
                int nSize = UnitLoggingLocatorData.Length;
                // Unmanaged buffer sized to exactly one packed record.
                IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
                // Copies Length bytes starting at nIndex. With a 60-byte buffer, nIndex 10 copies
                // bytes 10 to 59. nIndex 11 would need byte 60, so Copy throws and the method
                // returns 55.
                System.Runtime.InteropServices.Marshal.Copy(byteArray, nIndex, pBuffer, nSize);

                // The marshaler builds a new instance and fills the fields in declared order from
                // the packed bytes. mLogID gets a new four-element array taken from offsets 11 to
                // 14.
                UnitLoggingLocatorData = (UnitLoggingLocatorData)System.Runtime.InteropServices.Marshal.PtrToStructure(pBuffer, typeof(UnitLoggingLocatorData));

                // The new object holds its own copies of the values, so the buffer can be released
                // here.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);

                // Zero means the ref argument now holds the newly marshaled record.
                return 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingLocatorData.ConvertToRecord", exp);
                // When the failure happens before the assignment above, the caller's ref argument
                // still refers to its previous object.
                return 55;
            }
        }


        /// <summary>
        /// CalverenMode
        /// </summary>
        public byte CalverenMode
        {
            // Raw byte from offset 0. It is serialized under the key "CALVERENMode".
            get { return (mCalverenMode); }
            set { mCalverenMode = value; }
        }

        /// <summary>
        /// Accessory Enabled
        /// </summary>
        public byte AccessoryEnabled
        {
            get { return (mAccessoryEnabled); }
            set { mAccessoryEnabled = value; }
        }

        /// <summary>
        /// OperatingMode
        /// </summary>
        public byte OperatingMode
        {
            get { return (mOperatingMode); }
            set { mOperatingMode = value; }
        }

        /// <summary>
        /// AdditionalData
        /// </summary>
        public UInt32 AdditionalData
        {
            get { return (mAdditionalData); }
            set { mAdditionalData = value; }
        }

        /// <summary>
        /// LocateFrequency
        /// </summary>
        public float LocateFrequency
        {
            get { return (mLocateFrequency); }
            set { mLocateFrequency = value; }
        }

        /// <summary>
        /// LogID
        /// </summary>
        public byte[] LogID
        {
            // Returns the stored array itself, so writing into it changes this record. The setter
            // accepts any length or null, and GetObjectData stores whatever is held.
            get { return (mLogID); }
            set { mLogID = value; }
        }

        /// <summary>
        /// SignalStrength
        /// </summary>
        public float SignalStrength
        {
            get { return (mSignalStrength); }
            set { mSignalStrength = value; }
        }

        /// <summary>
        /// Depth
        /// </summary>
        public float Depth
        {
            get { return (mDepth); }
            set { mDepth = value; }
        }

        /// <summary>
        /// Current
        /// </summary>
        public float Current
        {
            get { return (mCurrent); }
            set { mCurrent = value; }
        }

        /// <summary>
        /// CdPhase
        /// </summary>
        public float CDPhase
        {
            // The property is named CDPhase and backs onto mCdPhase. Its serialization key is
            // "CDPhase".
            get { return (mCdPhase); }
            set { mCdPhase = value; }
        }

        /// <summary>
        /// FaultFindArrow
        /// </summary>
        public byte FaultFindArrow
        {
            get { return (mFaultFindArrow); }
            set { mFaultFindArrow = value; }
        }

        /// <summary>
        /// UserWarnings
        /// </summary>
        public byte UserWarnings
        {
            get { return (mUserWarnings); }
            set { mUserWarnings = value; }
        }

        /// <summary>
        /// StrikeAlertSounding
        /// </summary>
        public byte StrikeAlertSounding
        {
            get { return (mStrikeAlertSounding); }
            set { mStrikeAlertSounding = value; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public byte Gain
        {
            get { return (mGain); }
            set { mGain = value; }
        }

        /// <summary>
        /// Temperature
        /// </summary>
        public UInt16 Temperature
        {
            // Returns the raw UInt16 exactly as marshaled or set, with no scaling or unit
            // conversion applied here.
            get { return (mTemperature); }
            set { mTemperature = value; }
        }

        /// <summary>
        /// DopStatus
        /// </summary>
        public byte DopStatus
        {
            get { return (mDopStatus); }
            set { mDopStatus = value; }
        }

        /// <summary>
        /// OverloadWarning
        /// </summary>
        public byte OverloadWarning
        {
            get { return (mOverloadWarning); }
            set { mOverloadWarning = value; }
        }

        /// <summary>
        /// AudioIndication
        /// </summary>
        public byte AudioIndication
        {
            get { return (mAudioIndication); }
            set { mAudioIndication = value; }
        }

        /// <summary>
        /// GpsMode
        /// </summary>
        public byte GpsMode
        {
            get { return (mGpsMode); }
            set { mGpsMode = value; }
        }

        /// <summary>
        /// CdReset
        /// </summary>
        public byte CdReset
        {
            get { return (mCdReset); }
            set { mCdReset = value; }
        }

        /// <summary>
        /// KeyStroke
        /// </summary>
        public byte KeyStroke
        {
            // Raw bitmask from offset 42. KeyStrokeString turns it into key names.
            get { return (mKeyStroke); }
            set { mKeyStroke = value; }
        }

        /// <summary>
        /// MenuActive
        /// </summary>
        public byte MenuActive
        {
            get { return (mMenuActive); }
            set { mMenuActive = value; }
        }

        /// <summary>
        /// BluetoothEnanbled
        /// </summary>
        public byte BluetoothEnanbled
        {
            // The property name keeps the field's spelling, which also matches the serialization
            // key.
            get { return (mBluetoothEnanbled); }
            set { mBluetoothEnanbled = value; }
        }

        /// <summary>
        /// SideStepActive
        /// </summary>
        public byte SideStepActive
        {
            get { return (mSideStepActive); }
            set { mSideStepActive = value; }
        }

        /// <summary>
        /// Language
        /// </summary>
        public byte Language
        {
            get { return (mLanguage); }
            set { mLanguage = value; }
        }

        /// <summary>
        /// DepthUnits
        /// </summary>
        public byte DepthUnits
        {
            get { return (mDepthUnits); }
            set { mDepthUnits = value; }
        }

        /// <summary>
        /// PowerSetting
        /// </summary>
        public byte PowerSetting
        {
            get { return (mPowerSetting); }
            set { mPowerSetting = value; }
        }

        /// <summary>
        /// CompassEnabled
        /// </summary>
        public byte CompassEnabled
        {
            get { return (mCompassEnabled); }
            // Backs the last byte of the record, offset 49.
            set { mCompassEnabled = value; }
        }
    }
#pragma warning restore 649

}
