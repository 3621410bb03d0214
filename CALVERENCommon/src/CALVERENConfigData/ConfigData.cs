/*
 * Holds one configuration record of twenty fields and carries it across serialization through
 * ISerializable. The fields are an ID and a code, three text fields, three on/off flags and twelve
 * further integer settings. The value constructor, the SerializationInfo constructor, Clear and
 * GetObjectData each touch all twenty fields. Adding or removing a field therefore means editing
 * all four places plus a property, with one key name shared by both serialization methods. The
 * parameterless constructor and Clear produce the same state: zero integers, false flags and empty
 * strings.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    [Serializable]
    public class ConfigData : ISerializable
    {
        #region Member Variables (Table Columns)

            /// <summary>
            /// Every field below has a same-named serialization key and a same-named public
            /// property, which is the name a maintainer should search for when tracing a value.
            /// </summary>
            private Int32 mID;
            private Int32 mCode;
            /// <summary>
            /// The three text fields start as String.Empty but can hold null if null is passed to
            /// the value constructor or to a setter.
            /// </summary>
            private String mszProduct;
            private String mszModeID;
            private String mszRDMDisplay;
            /// <summary>
            /// These three flags are written as Boolean values and read back with GetBoolean, while
            /// every setting after them is an Int32.
            /// </summary>
            private Boolean mBluetooth;
            private Boolean mIloc;
            private Boolean mPowerDepth;
            /// <summary>
            /// The twelve settings from here on are plain integers with no range checks anywhere in
            /// this class, so any Int32 value is kept as given.
            /// </summary>
            private Int32 mActivityTimeout;
            private Int32 mMMCSDHardware;
            private Int32 mCDStethoscope;
            private Int32 mGuidanceMode;
            private Int32 mCalSafe;
            private Int32 mRedMarker;
            private Int32 mGPS;
            private Int32 mDisplayDepthCurrent;
            private Int32 mAFrame;
            private Int32 mLogMenu;
            private Int32 mAntennaNullMenu;
            private Int32 mAntennaSingleMenu;

        #endregion

        #region Constructors

            /// <summary>
            /// Sets the same values Clear sets. A change to the defaults has to be made in both
            /// places, because this constructor does not call Clear.
            /// </summary>
            public ConfigData()
            {
                mID = 0;

                mCode = 0;

                mszProduct = String.Empty;

                mszModeID = String.Empty;

                mszRDMDisplay = String.Empty;

                mBluetooth = false;

                mIloc = false;

                mPowerDepth = false;

                mActivityTimeout = 0;

                mMMCSDHardware = 0;

                mCDStethoscope = 0;

                mGuidanceMode = 0;

                mCalSafe = 0;

                mRedMarker = 0;

                mGPS = 0;

                mDisplayDepthCurrent = 0;

                mAFrame = 0;

                mLogMenu = 0;

                mAntennaNullMenu = 0;

                mAntennaSingleMenu = 0;
            }

            /// <summary>
            /// Arguments are assigned by position, and many neighbouring parameters share the type
            /// Int32. Swapping two of them still compiles, so callers must follow the order of the
            /// field declarations.
            /// </summary>
            public ConfigData(Int32 nID, Int32 nCode, String szProduct, String szModeID, String szRDMDisplay, Boolean bBluetooth, Boolean bIloc, Boolean bPowerDepth, Int32 nActivityTimeout, Int32 nMMCSDHardware, Int32 nCDStethoscope, Int32 nGuidanceMode, Int32 nCalSafe, Int32 nRedMarker, Int32 nGPS, Int32 nDisplayDepthCurrent, Int32 nAFrame, Int32 nLogMenu, Int32 nAntennaNullMenu, Int32 nAntennaSingleMenu)
            {
                mID = nID;
                
                mCode = nCode;
                
                mszProduct = szProduct;
                
                mszModeID = szModeID;

                mszRDMDisplay = szRDMDisplay;

                mBluetooth = bBluetooth;

                mIloc = bIloc;

                mPowerDepth = bPowerDepth;

                mActivityTimeout = nActivityTimeout;

                mMMCSDHardware = nMMCSDHardware;

                mCDStethoscope = nCDStethoscope;

                mGuidanceMode = nGuidanceMode;

                mCalSafe = nCalSafe;

                mRedMarker = nRedMarker;

                mGPS = nGPS;

                mDisplayDepthCurrent = nDisplayDepthCurrent;

                mAFrame = nAFrame;

                mLogMenu = nLogMenu;

                mAntennaNullMenu = nAntennaNullMenu;

                mAntennaSingleMenu = nAntennaSingleMenu;
            }

            /// <summary>
            /// Reads back all twenty keys written by GetObjectData. Because lookup is by name,
            /// reading RDMDisplay before ModeID here, while GetObjectData writes ModeID first,
            /// makes no difference to the result.
            /// </summary>
            public ConfigData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mCode = (Int32)info.GetInt32("Code");

                mszProduct = (String)info.GetString("Product");

                mszRDMDisplay = (String)info.GetString("RDMDisplay");

                mszModeID = (String)info.GetString("ModeID");

                // The three flags use GetBoolean, matching the Boolean values that GetObjectData
                // adds under these keys.
                mBluetooth = (Boolean)info.GetBoolean("Bluetooth");

                mIloc = (Boolean)info.GetBoolean("Iloc");

                mPowerDepth = (Boolean)info.GetBoolean("PowerDepth");

                // Each remaining key is read as Int32. A stream missing any one of these names
                // makes that call throw, and the object is then never completed.
                mActivityTimeout = (Int32)info.GetInt32("ActivityTimeout");

                mMMCSDHardware = (Int32)info.GetInt32("MMCSDHardware");

                mCDStethoscope = (Int32)info.GetInt32("CDStethoscope");

                mGuidanceMode = (Int32)info.GetInt32("GuidanceMode");

                mCalSafe = (Int32)info.GetInt32("CalSafe");

                mRedMarker = (Int32)info.GetInt32("RedMarker");

                mGPS = (Int32)info.GetInt32("GPS");

                mDisplayDepthCurrent = (Int32)info.GetInt32("DisplayDepthCurrent");

                mAFrame = (Int32)info.GetInt32("AFrame");

                mLogMenu = (Int32)info.GetInt32("LogMenu");

                mAntennaNullMenu = (Int32)info.GetInt32("AntennaNullMenu");

                mAntennaSingleMenu = (Int32)info.GetInt32("AntennaSingleMenu");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Returns every field to its default: zeros for the ID, the code and the twelve
            /// settings, String.Empty for the three text fields, and false for the three flags.
            /// </summary>
            public void Clear()
            {
                mID = 0;

                mCode = 0;

                mszProduct = String.Empty;

                mszModeID = String.Empty;

                mszRDMDisplay = String.Empty;

                mBluetooth = false;

                mIloc = false;

                mPowerDepth = false;

                mActivityTimeout = 0;

                mMMCSDHardware = 0;

                mCDStethoscope = 0;

                mGuidanceMode = 0;

                mCalSafe = 0;

                mRedMarker = 0;

                mGPS = 0;

                mDisplayDepthCurrent = 0;

                mAFrame = 0;

                mLogMenu = 0;

                mAntennaNullMenu = 0;

                mAntennaSingleMenu = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Adds all twenty values under their key names, in declaration order. If AddValue
            /// throws, the exception is written to the shared exception log as
            /// ConfigData.GetObjectData and is not rethrown. Any keys added before the failure
            /// remain in the SerializationInfo.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Code", mCode);

                    info.AddValue("Product", mszProduct);

                    info.AddValue("ModeID", mszModeID);

                    info.AddValue("RDMDisplay", mszRDMDisplay);

                    info.AddValue("Bluetooth", mBluetooth);

                    info.AddValue("Iloc", mIloc);

                    info.AddValue("PowerDepth", mPowerDepth);

                    info.AddValue("ActivityTimeout", mActivityTimeout);

                    info.AddValue("MMCSDHardware", mMMCSDHardware);

                    info.AddValue("CDStethoscope", mCDStethoscope);

                    info.AddValue("GuidanceMode", mGuidanceMode);

                    info.AddValue("CalSafe", mCalSafe);

                    info.AddValue("RedMarker", mRedMarker);

                    info.AddValue("GPS", mGPS);

                    info.AddValue("DisplayDepthCurrent", mDisplayDepthCurrent);

                    info.AddValue("AFrame", mAFrame);
                    
                    info.AddValue("LogMenu", mLogMenu);

                    info.AddValue("AntennaNullMenu", mAntennaNullMenu);

                    info.AddValue("AntennaSingleMenu", mAntennaSingleMenu);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public Int32 Code
            {
                get { return mCode; }

                set { mCode = value; }
            }

            public String Product
            {
                get { return mszProduct; }

                set { mszProduct = value; }
            }

            public String ModeID
            {
                get { return mszModeID; }

                set { mszModeID = value; }
            }

            public String RDMDisplay
            {
                get { return mszRDMDisplay; }

                set { mszRDMDisplay = value; }
            }

            /// <summary>
            /// Bluetooth, Iloc and PowerDepth are the only Boolean properties. All the other
            /// settings below are exposed as Int32, so callers cannot treat those as flags without
            /// comparing numbers.
            /// </summary>
            public Boolean Bluetooth
            {
                get { return mBluetooth; }

                set { mBluetooth = value; }
            }

            public Boolean Iloc
            {
                get { return mIloc; }

                set { mIloc = value; }
            }

            public Boolean PowerDepth
            {
                get { return mPowerDepth; }

                set { mPowerDepth = value; }
            }

            public Int32 ActivityTimeout
            {
                get { return mActivityTimeout; }

                set { mActivityTimeout = value; }
            }

            public Int32 MMCSDHardware
            {
                get { return mMMCSDHardware; }

                set { mMMCSDHardware = value; }
            }

            public Int32 CDStethoscope
            {
                get { return mCDStethoscope; }

                set { mCDStethoscope = value; }
            }

            public Int32 GuidanceMode
            {
                get { return mGuidanceMode; }

                set { mGuidanceMode = value; }
            }

            public Int32 CalSafe
            {
                get { return mCalSafe; }

                set { mCalSafe = value; }
            }

            public Int32 RedMarker
            {
                get { return mRedMarker; }

                set { mRedMarker = value; }
            }

            public Int32 GPS
            {
                get { return mGPS; }

                set { mGPS = value; }
            }

            public Int32 DisplayDepthCurrent
            {
                get { return mDisplayDepthCurrent; }

                set { mDisplayDepthCurrent = value; }
            }

            public Int32 AFrame
            {
                get { return mAFrame; }

                set { mAFrame = value; }
            }

            public Int32 LogMenu
            {
                get { return mLogMenu; }

                set { mLogMenu = value; }
            }

            public Int32 AntennaNullMenu
            {
                get { return mAntennaNullMenu; }

                set { mAntennaNullMenu = value; }
            }

            public Int32 AntennaSingleMenu
            {
                get { return mAntennaSingleMenu; }
                set { mAntennaSingleMenu = value; }
            }
        #endregion
    }
}
