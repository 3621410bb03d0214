using System;
using ValtaVan.MRXIO;
using CALVERENCommon.ExceptionLog;
using System.Collections.Generic;
using CALVERENCommon.Utilities;
using System.Windows.Forms;
using ValtaVan.AppControls;
using ValtaVan.CALVERENUpdater;
using ValtaVan.CALVERENClasses;
using ValtaVan.CALVERENExportImport;
using ValtaVan.CALVERENRegistration;
using ValtaVan.CALVERENThread;
using CALVERENCommon.CALVERENOptionData;
using ValtaVan.CALVERENForms;
using System.Data;
using System.Resources;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// Fields are marshalled in declaration order with no padding, so the order and types below
    /// must match the device's word layout exactly. Every field is 4 bytes (UInt32 or Single), so
    /// the record is a flat run of 32-bit words. Adding, removing or reordering a field shifts
    /// every later word, and Length must then change to match.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public class ConfigurationMode
    {
        /// <summary>
        /// First word of the raw record. The properties around these fields are plain get/set pairs
        /// that do no range checking, so any value the device sends is stored as it is.
        /// </summary>
        private UInt32 mDspFunction;

        /// <summary>
        /// Holds the passive function
        /// </summary>
        private UInt32 mPassiveFunction;

        /// <summary>
        /// Holds the mode icons
        /// </summary>
        private UInt32 mModeIcons;

        /// <summary>
        /// Holds the calibration frequency index
        /// </summary>
        private UInt32 mCalibrationFrequencyIndex;

        /// <summary>
        /// Holds the signal units
        /// </summary>
        private UInt32 mSignalUnits;

        /// <summary>
        /// Holds the gradient method
        /// </summary>
        private UInt32 mGradientMethod;

        /// <summary>
        /// Holds the K1
        /// </summary>
        private Single mK1;

        /// <summary>
        /// Holds the K2
        /// </summary>
        private Single mK2;

        /// <summary>
        /// Holds the K3
        /// </summary>
        private Single mK3;

        /// <summary>
        /// Holds the modes
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 5)]
        private UInt32[] mAntennaModes;

        /// <summary>
        /// Holds the number of modes
        /// </summary>
        private UInt32 mNumberOfAntennaModes;

        /// <summary>
        /// Holds the power switch
        /// </summary>
        private UInt32 mPowerSwitch;

        /// <summary>
        /// Holds the depth switch
        /// </summary>
        private UInt32 mDepthSwitch;

        /// <summary>
        /// Holds the frequency
        /// </summary>
        private Single mFrequency;

        /// <summary>
        /// Holds the frequency enabled
        /// </summary>
        private UInt32 mFrequencyEnabled;

        /// <summary>
        /// Holds the fault find enabled
        /// </summary>
        private UInt32 mFaultFindEnabled;

        /// <summary>
        /// Holds the CD enabled
        /// </summary>
        private UInt32 mCdEnabled;

        /// <summary>
        /// Holds the CD ratio
        /// </summary>
        private Single mCdRatio;

        /// <summary>
        /// Holds the ADC clock decimation
        /// </summary>
        private UInt32 mDecimation;

        /// <summary>
        /// Holds the SINC order
        /// </summary>
        private UInt32 mSincOrder;

        /// <summary>
        /// Holds the FIR bandwidth
        /// </summary>
        private UInt32 mFirBandwidth;

        /// <summary>
        /// Holds the compass enabled flag
        /// </summary>
        private UInt32 mCompassEnabled;

        /// <summary>
        /// Holds the LO tracking
        /// </summary>
        private UInt32 mLoTracking;

        /// <summary>
        /// Holds the signal path
        /// </summary>
        private UInt32 mSignalPath;

        /// <summary>
        /// Holds the intermediate frequency
        /// </summary>
        private UInt32 mIntermediateFrequency;

        /// <summary>
        /// Holds the FPGA prescaler
        /// </summary>
        private UInt32 mFpgaPrescaler;

        /// <summary>
        /// Holds the waveform
        /// </summary>
        private UInt32 mWaveform;

        /// <summary>
        /// Holds the transform
        /// </summary>
        private UInt32 mTransform;

        /// <summary>
        /// Holds the spare
        /// </summary>
        private UInt32 mSpare;

        /// <summary>
        /// Holds the alphanumeric display indicator
        /// </summary>
        private UInt32 mAlphanumericIndicator;

        /// <summary>
        /// Holds the sound
        /// </summary>
        private UInt32 mSound;

        /// <summary>
        /// Holds the hardware gain enabled flag
        /// </summary>
        private UInt32 mHardwareHighGainEnabled;

        /// <summary>
        /// Holds the ADC samples
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 9)]
        private UInt32[] mAdcSamples;

        /// <summary>
        /// Holds the repeat control
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 9)]
        private UInt32[] mRepeatControl;

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigurationMode()
        {
            // Allocate space for the antenna modes array
            mAntennaModes = new uint[5];

            // Allocate space for the ADC samples array
            mAdcSamples = new uint[9];

            // Allocate space for the repeat control array
            mRepeatControl = new uint[9];

            // Clear the variables
            Clear();
        }

        /// <summary>
        /// Copy constructor. The scalar fields are copied from the other mode one by one.
        /// </summary>
        public ConfigurationMode(ConfigurationMode mode)
        {
            // Allocate space for the antenna modes array
            mAntennaModes = new uint[5];

            // Allocate space for the ADC samples array
            mAdcSamples = new uint[9];

            // Allocate space for the repeat control array
            mRepeatControl = new uint[9];

            // Copy the data
            mDspFunction = mode.DspFunction;
            mPassiveFunction = mode.PassiveFunction;
            mModeIcons = mode.ModeIcons;
            mCalibrationFrequencyIndex = mode.CalibrationFrequencyIndex;
            mSignalUnits = mode.SignalUnits;
            mGradientMethod = mode.GradientMethod;
            mK1 = mode.K1;
            mK2 = mode.K2;
            mK3 = mode.K3;
            // The three array fields here are assigned by reference, replacing the arrays
            // allocated just above.
            mAntennaModes = mode.AntennaModes;
            mNumberOfAntennaModes = mode.NumberOfAntennaModes;
            mPowerSwitch = mode.PowerSwitch;
            mDepthSwitch = mode.DepthSwitch;
            mFrequency = mode.Frequency;
            mFrequencyEnabled = mode.FrequencyEnabled;
            mFaultFindEnabled = mode.FaultFindEnabled;
            mCdEnabled = mode.CdEnabled;
            mCdRatio = mode.mCdRatio;
            mDecimation = mode.Decimation;
            mSincOrder = mode.SincOrder;
            mFirBandwidth = mode.FirBandwidth;
            mCompassEnabled = mode.CompassEnabled;
            mLoTracking = mode.LoTracking;
            mSignalPath = mode.SignalPath;
            mIntermediateFrequency = mode.IntermediateFrequency;
            mFpgaPrescaler = mode.FpgaPrescaler;
            mWaveform = mode.Waveform;
            mTransform = mode.Transform;
            mAlphanumericIndicator = mode.AlphanumericIndicator;
            mSound = mode.Sound;
            mHardwareHighGainEnabled = mode.HardwareHighGainEnabled;
            mAdcSamples = mode.AdcSamples;
            mRepeatControl = mode.RepeatControl;
        }

        /// <summary>
        /// Sets the listed fields back to zero.
        /// </summary>
        public void Clear()
        {
            mDspFunction = 0;
            mPassiveFunction = 0;
            mModeIcons = 0;
            mCalibrationFrequencyIndex = 0;
            mSignalUnits = 0;
            mGradientMethod = 0;
            mK1 = 0;
            mK2 = 0;
            mK3 = 0;
            mAntennaModes.Initialize();
            mNumberOfAntennaModes = 0;
            mPowerSwitch = 0;
            mDepthSwitch = 0;
            mFrequency = 0;
            mFrequencyEnabled = 0;
            mFaultFindEnabled = 0;
            mCdEnabled = 0;
            mCdRatio = 0;
            mDecimation = 0;
            mSincOrder = 0;
            mFirBandwidth = 0;
            mCompassEnabled = 0;
            mLoTracking = 0;
            mSignalPath = 0;
            mIntermediateFrequency = 0;
            mFpgaPrescaler = 0;
            mWaveform = 0;
            mTransform = 0;
            mSound = 0;
            mHardwareHighGainEnabled = 0;
            mAdcSamples.Initialize();
            mRepeatControl.Initialize();
        }

        #endregion

        #region Public Structures

        /// <summary>
        /// DSP function
        /// </summary>
        public UInt32 DspFunction
        {
            get { return mDspFunction; }
            set { mDspFunction = value; }
        }

        /// <summary>
        /// Passive function
        /// </summary>
        public UInt32 PassiveFunction
        {
            get { return mPassiveFunction; }
            set { mPassiveFunction = value; }
        }

        /// <summary>
        /// Mode icons
        /// </summary>
        public UInt32 ModeIcons
        {
            get { return mModeIcons; }
            set { mModeIcons = value; }
        }

        /// <summary>
        /// Calibration frequency index
        /// </summary>
        public UInt32 CalibrationFrequencyIndex
        {
            get { return mCalibrationFrequencyIndex; }
            set { mCalibrationFrequencyIndex = value; }
        }

        /// <summary>
        /// Signal units
        /// </summary>
        public UInt32 SignalUnits
        {
            get { return mSignalUnits; }
            set { mSignalUnits = value; }
        }

        /// <summary>
        /// Gradient method
        /// </summary>
        public UInt32 GradientMethod
        {
            get { return mGradientMethod; }
            set { mGradientMethod = value; }
        }

        /// <summary>
        /// K1
        /// </summary>
        public Single K1
        {
            get { return mK1; }
            set { mK1 = value; }
        }

        /// <summary>
        /// K2
        /// </summary>
        public Single K2
        {
            get { return mK2; }
            set { mK2 = value; }
        }

        /// <summary>
        /// K3
        /// </summary>
        public Single K3
        {
            get { return mK3; }
            set { mK3 = value; }
        }

        /// <summary>
        /// Antenna Modes
        /// </summary>
        public UInt32[] AntennaModes
        {
            get { return mAntennaModes; }
            set { mAntennaModes = value; }
        }

        /// <summary>
        /// Number of Antenna Modes
        /// </summary>
        public UInt32 NumberOfAntennaModes
        {
            get { return mNumberOfAntennaModes; }
            set { mNumberOfAntennaModes = value; }
        }

        /// <summary>
        /// Power switch
        /// </summary>
        public UInt32 PowerSwitch
        {
            get { return mPowerSwitch; }
            set { mPowerSwitch = value; }
        }

        /// <summary>
        /// Depth switch
        /// </summary>
        public UInt32 DepthSwitch
        {
            get { return mDepthSwitch; }
            set { mDepthSwitch = value; }
        }

        /// <summary>
        /// Frequency
        /// </summary>
        public Single Frequency
        {
            get { return mFrequency; }
            set { mFrequency = value; }
        }

        /// <summary>
        /// Frequency enabled
        /// </summary>
        public UInt32 FrequencyEnabled
        {
            get { return mFrequencyEnabled; }
            set { mFrequencyEnabled = value; }
        }

        /// <summary>
        /// Fault find enabled
        /// </summary>
        public UInt32 FaultFindEnabled
        {
            get { return mFaultFindEnabled; }
            set { mFaultFindEnabled = value; }
        }

        /// <summary>
        /// CD enabled
        /// </summary>    
        public UInt32 CdEnabled
        {
            get { return mCdEnabled; }
            set { mCdEnabled = value; }
        }

        /// <summary>
        /// CD ratio
        /// </summary>
        public Single CdRatio
        {
            get { return mCdRatio; }
            set { mCdRatio = value; }
        }

        /// <summary>
        /// Decimation
        /// </summary>
        public UInt32 Decimation
        {
            get { return mDecimation; }
            set { mDecimation = value; }
        }

        /// <summary>
        /// Sinc order
        /// </summary>
        public UInt32 SincOrder
        {
            get { return mSincOrder; }
            set { mSincOrder = value; }
        }

        /// <summary>
        /// FIR bandwidth
        /// </summary>
        public UInt32 FirBandwidth
        {
            get { return mFirBandwidth; }
            set { mFirBandwidth = value; }
        }

        /// <summary>
        /// Compass enabled flag
        /// </summary>
        public UInt32 CompassEnabled
        {
            get { return mCompassEnabled; }
            set { mCompassEnabled = value; }
        }

        /// <summary>
        /// LO tracking
        /// </summary>
        public UInt32 LoTracking
        {
            get { return mLoTracking; }
            set { mLoTracking = value; }
        }

        /// <summary>
        /// Signal path
        /// </summary>
        UInt32 SignalPath
        {
            get { return mSignalPath; }
            set { mSignalPath = value; }
        }

        /// <summary>
        /// Intermediate frequency
        /// </summary>
        UInt32 IntermediateFrequency
        {
            get { return mIntermediateFrequency; }
            set { mIntermediateFrequency = value; }
        }

        /// <summary>
        /// FPGA prescaler
        /// </summary>
        UInt32 FpgaPrescaler
        {
            get { return mFpgaPrescaler; }
            set { mFpgaPrescaler = value; }
        }

        /// <summary>
        /// Waveform
        /// </summary>    
        UInt32 Waveform
        {
            get { return mWaveform; }
            set { mWaveform = value; }
        }

        /// <summary>
        /// Tranform
        /// </summary>
        UInt32 Transform
        {
            get { return mTransform; }
            set { mTransform = value; }
        }

        /// <summary>
        /// Alpha numeric indicator
        /// </summary>
        UInt32 AlphanumericIndicator
        {
            get { return mAlphanumericIndicator; }
            set { mAlphanumericIndicator = value; }
        }

        /// <summary>
        /// Sound
        /// </summary>
        UInt32 Sound
        {
            get { return mSound; }
            set { mSound = value; }
        }

        /// <summary>
        /// Hardware high gain enabled
        /// </summary>
        UInt32 HardwareHighGainEnabled
        {
            get { return mHardwareHighGainEnabled; }
            set { mHardwareHighGainEnabled = value; }
        }

        /// <summary>
        /// ADC samples
        /// </summary>
        UInt32[] AdcSamples
        {
            get { return mAdcSamples; }
            set { mAdcSamples = value; }
        }

        /// <summary>
        /// Repeat control
        /// </summary>
        UInt32[] RepeatControl
        {
            get { return mRepeatControl; }
            set { mRepeatControl = value; }
        }

        /// <summary>
        /// Length
        /// </summary>
        public static int Length
        {
            get
            {
                // 54 words of 4 bytes each. The six leading UInt32s and K1 to K3 make 9 words. The
                // 5 antenna modes bring it to 14. The 22 scalars from NumberOfAntennaModes to
                // HardwareHighGainEnabled bring it to 36. The 9 ADC samples and 9 repeat controls
                // bring it to 54, and 54 × 4 = 216 bytes. This value must stay equal to the
                // marshalled size of the class.
                return 216; 
            }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Converts a uint array into configuration mode structure
        /// </summary>
        /// <param name="uintArray">uint array</param>
        /// <param name="configurationMode">configuration mode structure</param>
        /// <returns>Status</returns>
        public static int ConvertToRecord(UInt32[] uintArray, ref ConfigurationMode configurationMode)
        {
            try
            {
                // The byte count used both for the unmanaged buffer and for the copy. It must not
                // exceed the marshalled size of the class, or PtrToStructure would read past the
                // fields.
                int iSize = ConfigurationMode.Length;

                // Convert the uint array to a byte array
                byte[] byteArray = CALVERENCommon.Utilities.Utilities.ConvertFromUintArray(uintArray);

                // Resize byte array
                System.Array.Resize<byte>(ref byteArray, iSize);

                // Alloc memory
                IntPtr pointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(iSize);

                // Copy data from byte array to buffer
                System.Runtime.InteropServices.Marshal.Copy(byteArray, 0, pointer, iSize);

                // Convert the buffer to the structure
                configurationMode = (ConfigurationMode)System.Runtime.InteropServices.Marshal.PtrToStructure(pointer, typeof(ConfigurationMode));

                // Free memory
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pointer);

                // On success the ref argument holds the freshly marshalled record.
                return (int)CALVERENCommon.CALVERENStatus.RETURN_SUCCESS;
            }

            catch (Exception ex)
            {
                // Write the exception to the log
                ExceptionLog.Instance.Write("ConfigurationMode.ConvertToRecord", ex);

                // Any failure during conversion is logged and reported as an invalid-format
                // response. In that case the ref argument keeps whatever it held before.
                return (int)CALVERENCommon.CALVERENStatus.RETURN_RESPONSE_INVALID_FORMAT;
            }
        }

        /// <summary>
        /// Converts a configuration mode structure into a uint array
        /// </summary>
        /// <param name="configurationMode">configuration mode structure</param>
        /// <param name="uintArray">uint array</param>
        /// <returns>Status</returns>
        public static int ConvertToArray(ConfigurationMode configurationMode, ref UInt32[] uintArray)
        {
            try
            {
                // The output is always built from exactly 216 bytes, whatever the caller's array
                // held before.
                int iSize = ConfigurationMode.Length;

                // Alloc buffer for byte array size
                byte[] byteBuffer = new byte[iSize];

                // Alloc memory
                IntPtr pointer = System.Runtime.InteropServices.Marshal.AllocHGlobal(iSize);

                // Convert the structure to an IntPtr
                System.Runtime.InteropServices.Marshal.StructureToPtr(configurationMode, pointer, false);

                // Copy the data pointed to by the intPtr into an array
                System.Runtime.InteropServices.Marshal.Copy(pointer, byteBuffer, 0, iSize);

                // Free memory
                System.Runtime.InteropServices.Marshal.FreeHGlobal(pointer);

                // Convert the byte array into a uint array
                uintArray = CALVERENCommon.Utilities.Utilities.ConvertFromByteArray(byteBuffer);

                return (int)CALVERENCommon.CALVERENStatus.RETURN_SUCCESS;
            }

            catch (Exception ex)
            {
                // Write the exception to the log
                ExceptionLog.Instance.Write("ConfigurationMode.ConvertToArray", ex);
                // On failure the ref array is left as it was passed in.
                return (int)CALVERENCommon.CALVERENStatus.RETURN_RESPONSE_INVALID_FORMAT;
            }
        }

        #endregion
    }

    /// <summary>
    /// One extended warranty registration as shown in the registration list.
    /// </summary>
    public class ExtendedWarrantyListRecord
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtendedWarrantyListRecord()
        {
            // The id starts at -1, which sets a new record apart from any non-negative id.
            mID = -1;
            mszUser = string.Empty;
            mszSerialNumber = string.Empty;
            // Both dates start as DateTime.MinValue until they are set.
            mPurchaseDate = new DateTime();
            mRegistrationDate = new DateTime();
        }

        #endregion

        #region Data Members

        private int mID;
        private string mszUser;
        private string mszSerialNumber;
        private DateTime mPurchaseDate;
        private DateTime mRegistrationDate;

        #endregion 

        #region Properties

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        /// <summary>
        /// User
        /// </summary>
        public string User
        {
            get { return mszUser; }
            set { mszUser = value; }
        }

        /// <summary>
        /// Serial number
        /// </summary>
        public string SerialNumber
        {
            get { return mszSerialNumber; }
            set { mszSerialNumber = value; }
        }

        /// <summary>
        /// Purchase date
        /// </summary>
        public DateTime PurchaseDate
        {
            get { return mPurchaseDate; }   
            set { mPurchaseDate = value; }
        }

        /// <summary>
        /// Registration date
        /// </summary>
        public DateTime RegistrationDate
        {
            get { return mRegistrationDate; }
            set { mRegistrationDate = value; }
        }

        #endregion
    }

    /// <summary>
    /// Single shared list of extended warranty registrations for the whole application.
    /// </summary>
    public class ExtendedWarrantyListData
    {
        #region Data Members

        private static ExtendedWarrantyListData mInstance;
        private List<ExtendedWarrantyListRecord> mExtendedWarrantyList;

        #endregion

        #region Constructors

        private ExtendedWarrantyListData()
        {
            mExtendedWarrantyList = new List<ExtendedWarrantyListRecord>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The instance is created on first access, and every caller after that gets the same
        /// object.
        /// </summary>
        public static ExtendedWarrantyListData Instance
        {
            get
            {
                // If there is currently not an instance of this class then make one
                if (mInstance == null)
                {
                    mInstance = new ExtendedWarrantyListData();
                }

                // Return the current instance of this class
                return mInstance;
            }
        }

        #endregion

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            mExtendedWarrantyList.Clear();
        }

        #region Accessors

        /// <summary>
        /// Extended warranty list
        /// </summary>
        public List<ExtendedWarrantyListRecord> ExtendedWarrantyList
        {
            // The setter replaces the whole list, so callers still holding the old list no longer
            // see changes made through this property.
            get { return mExtendedWarrantyList; }
            set { mExtendedWarrantyList = value; }
        }

        #endregion
    }

    /// <summary>
    /// CALVEREN data table
    /// </summary>
    public class CALVERENDataTable
    {
        /// <summary>
        /// Single shared table, created on first access through Instance.
        /// </summary>
        private static CALVERENDataTable mInstance;
        /// <summary>
        /// mRows and mColumns are kept separately from the table's own row and column collections.
        /// They start at zero and are not updated here.
        /// </summary>
        public DataTable mDataTable;
        public int mRows;
        public int mColumns;

        /// <summary>
        /// Instance
        /// </summary>
        public static CALVERENDataTable Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new CALVERENDataTable();
                return mInstance;
            }
        }

        /// <summary>
        /// CALVERENDataTable constructor
        /// </summary>
        private CALVERENDataTable()
        {
            try
            {
                mDataTable = new DataTable();
                mRows = 0;
                mColumns = 0;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENDataTable.CALVERENDataTable", exception);
            }
        }
    }


    /// <summary>
    /// Class to store locator setting
    /// </summary>
    public class LocatorSettingData
    {
        #region Data Members

        /// <summary>
        /// Settings read from or written to a locator, grouped as global modes, menu and logging
        /// options, antenna and mode flags, two marker sets and custom frequencies.
        /// </summary>
        GlobalModeData mGlobalModeData;
        MenuAndLogData mMenuAndLogData;
        private List<uint> mAntennaEnabledFlags;
        private List<uint> mModeEnabledFlags;
        private MarkerData mMarkerEnabledData;
        private MarkerData mMarkerEnabledEnabledData;
        private bool mbReadLocatorSetting;
        private List<CustomFrequency> mCustomFrequencies;

        #endregion

        #region Constructors

        /// <summary>
        /// The public default constructor 
        /// </summary>
        public LocatorSettingData()
        {
            try
            {
                // Starts false until a locator's settings have been read.
                mbReadLocatorSetting = false;
                mAntennaEnabledFlags = new List<uint>();
                mGlobalModeData = new GlobalModeData();
                mModeEnabledFlags = new List<uint>();
                mMarkerEnabledData = new MarkerData();
                mMarkerEnabledEnabledData = new MarkerData();
                mCustomFrequencies = new List<CustomFrequency>();
                mMenuAndLogData = new MenuAndLogData();
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MenuEditorData.LocatorSettingData",
                   exception);
            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Clears all the member data of this object
        /// </summary>
        public void Clear()
        {
            try
            {
                mAntennaEnabledFlags.Clear();
                mGlobalModeData.Clear();
                mModeEnabledFlags.Clear();
                mMarkerEnabledData.Clear();
                mMarkerEnabledEnabledData.Clear();
                mMenuAndLogData.Clear();
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MenuEditorData.Clear",
                   exception);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// True when at least one entry in ModeEnabledFlags equals the enabled literal. An empty
        /// list gives false.
        /// </summary>
        public bool AnyModeEnabled
        {
            get { return ModeEnabledFlags.Contains((uint)CALVERENLiterals.LocatorModeFlagEnabled); }
        }

        public GlobalModeData GlobalModeData
        {
            get { return mGlobalModeData; }
            set { mGlobalModeData = value; }
        }

        public MenuAndLogData MenuAndLogData
        {
            get { return mMenuAndLogData; }
            set { mMenuAndLogData = value; }
        }

        /// <summary>
        /// Property AntennaEnabledFlags 
        /// </summary>
        public List<uint> AntennaEnabledFlags
        {
            get { return mAntennaEnabledFlags; }
            set { mAntennaEnabledFlags = value; }
        }

        /// <summary>
        /// Property ModeEnabledFlags  
        /// </summary>
        public List<uint> ModeEnabledFlags
        {
            get { return mModeEnabledFlags; }
            set { mModeEnabledFlags = value; }
        }

        public MarkerData MarkerEnabledData
        {
            get { return mMarkerEnabledData; }
            set { mMarkerEnabledData = value; }
        }

        public MarkerData MarkerEnabledEnabledData
        {
            get { return mMarkerEnabledEnabledData; }
            set { mMarkerEnabledEnabledData = value; }
        }

        public bool ReadLocatorSetting
        {
            get { return mbReadLocatorSetting; }
            set { mbReadLocatorSetting = value; }
        }

        public List <CustomFrequency> CustomFrequencies
        {
            get { return mCustomFrequencies; }
            set { mCustomFrequencies = value; }
        }


        #endregion
    }

    /// <summary>
    /// Menu and logging options of a locator. Every value starts at zero through Clear.
    /// </summary>
    public class MenuAndLogData
    {
        private UInt32 mBluetoothState;
        private UInt32 mTransmiterPower;
        private UInt32 mBluetoothClass;
        private UInt32 mBluetoothProtocol;
        private UInt32 mAssciiFormat;
        private UInt32 mAssciiMData;
        private UInt32 mLogPcPda;
        private UInt32 mGpsMode;
        private UInt32 mMarkerType;
        private UInt32 mMarkerLoopState;
        private UInt32 mArrowType;
        private UInt32 mCompassState;
        private UInt32 mLogMode;
        /// <summary>
        /// The checksum is held like any other value. It is not computed or checked in this class.
        /// </summary>
        private UInt32 mchecksum;

        public MenuAndLogData()
        {
            Clear();
        }

        public void Clear()
        {
            mBluetoothState = 0;
            mTransmiterPower = 0;
            mBluetoothClass = 0;
            mBluetoothProtocol = 0;
            mAssciiFormat = 0;
            mAssciiMData = 0;
            mLogPcPda = 0;
            mGpsMode = 0;
            mMarkerType = 0;
            mMarkerLoopState = 0;
            mArrowType = 0;
            mCompassState = 0;
            mLogMode = 0;
            mchecksum = 0;
        }

        #region Properties

        public UInt32 BluetoothState
        { get { return mBluetoothState; } set { mBluetoothState = value; } }

        public UInt32 TransmiterPower
        { get { return mTransmiterPower; } set { mTransmiterPower = value; } }

        public UInt32 BluetoothClass
        { get { return mBluetoothClass; } set { mBluetoothClass = value; } }

        public UInt32 BluetoothProtocol
        { get { return mBluetoothProtocol; } set { mBluetoothProtocol = value; } }

        public UInt32 AssciiFormat
        { get { return mAssciiFormat; } set { mAssciiFormat = value; } }

        public UInt32 AssciiMData
        { get { return mAssciiMData; } set { mAssciiMData = value; } }

        public UInt32 LogPcPda
        { get { return mLogPcPda; } set { mLogPcPda = value; } }

        public UInt32 GpsMode
        { get { return mGpsMode; } set { mGpsMode = value; } }

        public UInt32 MarkerType
        { get { return mMarkerType; } set { mMarkerType = value; } }

        public UInt32 MarkerLoopState
        { get { return mMarkerLoopState; } set { mMarkerLoopState = value; } }

        public UInt32 ArrowType
        { get { return mArrowType; } set { mArrowType = value; } }

        public UInt32 CompassState
        { get { return mCompassState; } set { mCompassState = value; } }

        public UInt32 LogMode
        { get { return mLogMode; } set { mLogMode = value; } }

        public UInt32 Checksum
        { get { return mchecksum; } set { mchecksum = value; } }

        #endregion
    }


    #region GlobalModeData

    /// <summary>
    /// Class for global mode data
    /// </summary>
    public class GlobalModeData
    {
        #region Constructors

        /// <summary>
        /// The public default constructor 
        /// </summary>
        public GlobalModeData()
        {
            // All values start at zero.
            Clear();
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Clears all the member data of this object
        /// </summary>
        public void Clear()
        {
            mMode = 0;
            mVolume = 0;
            mPowerFrequency = 0;
            mActiveType = 0;
            mMeasure = 0;
            mDepthUnits = 0;
            mBatteryType = 0;
            mGain = 0;
            mHardwareGain = 0;
            mStrikeAlert = 0;
            mResetState = 0;
            mOffTimer = 0;
            mBatteryLevel = 0;
            mLanguage = 0;
            mCompass = 0;
            mGpsMode = 0;
            mMenuLoopState = 0;
            mMenuMarkerSelected = 0;
            mGpsChecksum1 = 0;
            mGpsChecksum3 = 0;
            mPeakPlusArrowType = 0;
        }

        #endregion

        #region Properties

         uint mMode;
         uint mVolume;
         uint mPowerFrequency;
         uint mActiveType;
         uint mMeasure;
         uint mDepthUnits;
         uint mBatteryType;
         uint mGain;
         uint mHardwareGain;
         uint mStrikeAlert;
         uint mCompass;
         uint mGpsMode;
         uint mMenuMarkerSelected;
         uint mMenuLoopState;
         uint mGpsChecksum1;
         uint mGpsChecksum3;
         uint mResetState;
         uint mOffTimer;
         uint mBatteryLevel;
         uint mLanguage;
         uint mPeakPlusArrowType;

        /// <summary>
        /// Mode 
        /// </summary>
        public uint Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }

        /// <summary>
        /// Volume 
        /// </summary>
        public uint Volume
        {
            get { return mVolume; }
            set { mVolume = value; }
        }

        /// <summary>
        /// Power Frequency 
        /// </summary>
        public uint PowerFrequency
        {
            get { return mPowerFrequency; }
            set { mPowerFrequency = value; }
        }

        /// <summary>
        /// Active Type 
        /// </summary>
        public uint ActiveType
        {
            get { return mActiveType; }
            set { mActiveType = value; }
        }

        /// <summary>
        /// Measure 
        /// </summary>
        public uint Measure
        {
            get { return mMeasure; }
            set { mMeasure = value; }
        }

        /// <summary>
        /// Depth Units 
        /// </summary>
        public uint DepthUnits
        {
            get { return mDepthUnits; }
            set { mDepthUnits = value; }
        }

        /// <summary>
        /// Battery Type 
        /// </summary>
        public uint BatteryType
        {
            get { return mBatteryType; }
            set { mBatteryType = value; }
        }

        /// <summary>
        /// Gain 
        /// </summary>
        public uint Gain
        {
            get { return mGain; }
            set { mGain = value; }
        }

        /// <summary>
        /// Hardware Gain 
        /// </summary>
        public uint HardwareGain
        {
            get { return mHardwareGain; }
            set { mHardwareGain = value; }
        }

        /// <summary>
        /// Strike Alert 
        /// </summary>
        public uint StrikeAlert
        {
            get { return mStrikeAlert; }
            set { mStrikeAlert = value; }
        }

        /// <summary>
        /// Compass 
        /// </summary>
        public uint Compass
        {
            get { return mCompass; }
            set { mCompass = value; }
        }

        /// <summary>
        /// GPS Mode 
        /// </summary>
        public uint GpsMode
        {
            get { return mGpsMode; }
            set { mGpsMode = value; }
        }

        /// <summary>
        /// Peak plus arrow type 
        /// </summary>
        public uint PeakPlusArrowType
        {
            get { return mPeakPlusArrowType; }
            set { mPeakPlusArrowType = value; }
        }

        /// <summary>
        /// Menu marker selected 
        /// </summary>
        public uint MenuMarkerSelected
        {
            get { return mMenuMarkerSelected; }
            set { mMenuMarkerSelected = value; }
        }

        /// <summary>
        /// Loop state
        /// </summary>
        public uint MenuLoopState
        {
            get { return mMenuLoopState; }
            set { mMenuLoopState = value; }
        }

        /// <summary>
        /// GPS Checksum 1
        /// </summary>
        public uint GpsChecksum1
        {
            get { return mGpsChecksum1; }
            set { mGpsChecksum1 = value; }
        }

        /// <summary>
        /// GPS Checksum 3
        /// </summary>
        public uint GpsChecksum3
        {
            get { return mGpsChecksum3; }
            set { mGpsChecksum3 = value; }
        }

        /// <summary>
        /// Reset State
        /// </summary>
        public uint ResetState
        {
            get { return mResetState; }
            set { mResetState = value; }
        }

        /// <summary>
        /// Off Timer
        /// </summary>
        public uint OffTimer
        {
            get { return mOffTimer; }
            set { mOffTimer = value; }
        }

        /// <summary>
        /// Battery Level
        /// </summary>
        public uint BatteryLevel
        {
            get { return mBatteryLevel; }
            set { mBatteryLevel = value; }
        }

        /// <summary>
        /// Language
        /// </summary>
        public uint Language
        {
            get { return mLanguage; }
            set { mLanguage = value; }
        }
        #endregion
    }

    #endregion

    #region MarkerData

    /// <summary>
    /// Class for marker data
    /// </summary>
    public class MarkerData
    {
        uint mPower;
        uint mWater;
        uint mPDEPower;
        uint mSanitary;
        uint mTelephone;
        uint mGas;
        uint mCatv;
        uint mNonPotable;
        uint mPFRPower;

        #region Constructors

        /// <summary>
        /// The public default constructor 
        /// </summary>
        public MarkerData()
        {
            Clear();
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Clears all the member data of this object
        /// </summary>
        public void Clear()
        {
            mPower = 0;
            mWater = 0;
            mPDEPower = 0;
            mSanitary = 0;
            mTelephone = 0;
            mGas = 0;
            mCatv = 0;
            mNonPotable = 0;
            mPFRPower = 0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// True when any of the nine marker values equals the enabled literal. Each value is
        /// compared on its own, so a new marker field must also be added here.
        /// </summary>
        public bool AnyMarkerEnabled
        {
            get
            {
                return Power == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    Water == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    PDEPower == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    Sanitary == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    Telephone == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    Gas == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    Catv == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    NonPotable == (uint)CALVERENLiterals.LocatorModeFlagEnabled ||
                    PFRPower == (uint)CALVERENLiterals.LocatorModeFlagEnabled;
            }
        }

        /// <summary>
        /// Power
        /// </summary>
        public uint Power
        {
            get { return mPower; }
            set { mPower = value; }
        }

        /// <summary>
        /// Water
        /// </summary>
        public uint Water
        {
            get { return mWater; }
            set { mWater = value; }
        }

        /// <summary>
        /// PDEPower
        /// </summary>
        public uint PDEPower
        {
            get { return mPDEPower; }
            set { mPDEPower = value; }
        }

        /// <summary>
        /// Sanitary
        /// </summary>
        public uint Sanitary
        {
            get { return mSanitary; }
            set { mSanitary = value; }
        }

        /// <summary>
        /// Telephone
        /// </summary>
        public uint Telephone
        {
            get { return mTelephone; }
            set { mTelephone = value; }
        }

        /// <summary>
        /// Gas
        /// </summary>
        public uint Gas
        {
            get { return mGas; }
            set { mGas = value; }
        }

        /// <summary>
        /// Catv
        /// </summary>
        public uint Catv
        {
            get { return mCatv; }
            set { mCatv = value; }
        }

        /// <summary>
        /// NonPotable
        /// </summary>
        public uint NonPotable
        {
            get { return mNonPotable; }
            set { mNonPotable = value; }
        }

        /// <summary>
        /// PFRPower
        /// </summary>
        public uint PFRPower
        {
            get { return mPFRPower; }
            set { mPFRPower = value; }
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Single shared holder for survey data downloaded from a unit, together with the download
    /// status and cancel flags.
    /// </summary>
    public class SurveyData
    {
        #region Data Members

        private static SurveyData mInstance;
        private bool mStatus;
        private bool mCancel;
        private bool mDeleteData;
        private List<CALVERENCommon.CALVERENSurveyData.UnitSurveyData> mUnitSurveyData;
        private string mSurveyDescription;
        private DateTime mDateTime;

        #endregion

        #region Constructors

        private SurveyData()
        {
            mStatus = false;
            mCancel = false;
            mDeleteData = false;
            mUnitSurveyData = new List<CALVERENCommon.CALVERENSurveyData.UnitSurveyData>();
            mSurveyDescription = string.Empty;
            mDateTime = new DateTime();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The instance is created on first access. Download code and forms therefore share the
        /// same status, cancel flag and data.
        /// </summary>
        public static SurveyData Instance
        {
            get
            {
                // If there is currently not an instance of this class then make one
                if (mInstance == null)
                {
                    mInstance = new SurveyData();
                }
                // Return the current instance of this class
                return mInstance;
            }
        }

        public void Clear()
        {
            try
            {
                mStatus = false;
                mCancel = false;
                mDeleteData = false;

                // Each unit's data is cleared before the list is emptied. Anything still holding a
                // reference to a unit then sees it emptied as well.
                foreach (CALVERENCommon.CALVERENSurveyData.UnitSurveyData unitSurveyData in mUnitSurveyData)
                {
                    unitSurveyData.Clear();
                }

                mUnitSurveyData.Clear();
                mSurveyDescription = string.Empty;
            }

            catch (Exception exception)
            {
                // A failure while clearing is only logged, so the fields may be left partly reset.
                ExceptionLog.Instance.Write("SurveyData.Clear", exception);
            }
        }

        /// <summary>
        /// Download status
        /// </summary>
        public bool Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        /// <summary>
        /// Cancel download
        /// </summary>
        public bool Cancel
        {
            // This flag is set to request that a download stop. Clear resets it to false.
            get { return mCancel; }
            set { mCancel = value; }
        }

        /// <summary>
        /// Unit survey data
        /// </summary>
        public List<CALVERENCommon.CALVERENSurveyData.UnitSurveyData> UnitSurveyData
        {
            get { return mUnitSurveyData; }
            set { mUnitSurveyData = value; }
        }

        /// <summary>
        /// Delete data flag
        /// </summary>
        public bool DeleteData
        {
            get { return mDeleteData; }
            set { mDeleteData = value; }
        }

        /// <summary>
        /// Survey description
        /// </summary>
        public string SurveyDescription
        {
            get { return mSurveyDescription; }
            set { mSurveyDescription = value; }
        }

        /// <summary>
        /// Date and time
        /// </summary>
        public DateTime DateTime
        {
            get { return mDateTime; }
            set { mDateTime = value; }
        }
        #endregion
    }
}
