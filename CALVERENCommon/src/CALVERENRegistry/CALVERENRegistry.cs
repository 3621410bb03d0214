using System;
using System.IO;

using Rentadex.Bellelor.AssemblyManager;
using Rentadex.Bellelor.ExceptionManagement;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Rentadex.Bellelor.RegistryManager;

using CALVERENCommon.CommonData;
using CALVERENCommon.Encryption;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENRegistry
{
    /// <summary>
    /// Singleton that keeps open handles to every per-user settings key. Each setting is a subkey,
    /// and its value sits in that subkey's default (unnamed) value as a string. Flags are stored as
    /// bool.TrueString or bool.FalseString. Colour parts and scales are stored as decimal text.
    /// </summary>
    public class CALVERENRegistry
    {
        /// <summary>
        /// Built on the first read of Instance and kept for the life of the process.
        /// </summary>
        private static CALVERENRegistry mInstance = null;
        private static readonly System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        /// <summary>
        /// The company and product names are read once from the executing assembly's attributes.
        /// Together they name the root key, so changing either attribute points the program at a
        /// different, empty settings tree.
        /// </summary>
        private static readonly string companyName = thisAssembly.GetCompanyName();
        private static readonly string productName = thisAssembly.GetProductName();

        /// <summary>
        /// Filled first in the constructor. Later it is used to find and remove the temporary
        /// product key.
        /// </summary>
        private Microsoft.Win32.RegistryKey mCurrentUserKey;

        private Microsoft.Win32.RegistryKey mCalverenKey;            // Keys for subfolder structure within the main CALVEREN18
        private Microsoft.Win32.RegistryKey mUserKey;               //  User Subfolder
        private Microsoft.Win32.RegistryKey mUserNameKey;               //   Username Key
        private Microsoft.Win32.RegistryKey mPasswordKey;               //   Password Key
        private Microsoft.Win32.RegistryKey mSignInOnStartupKey;        //   Sign in on startup Key

        // Identify purpose of session (General/Survey/Fault Find)
        private Microsoft.Win32.RegistryKey mSessionIdentifyKey;
        private Microsoft.Win32.RegistryKey mPreviousUserKey;
        private Microsoft.Win32.RegistryKey mPreviousUserNameKey;

        // Machine identification
        private Microsoft.Win32.RegistryKey mOperatorKey;           //  Operator Subfolder
        private Microsoft.Win32.RegistryKey mOperatorNameKey;           //   Operator Name Key
        private Microsoft.Win32.RegistryKey mOperatorTitleKey;          //   Operator Title Key
        private Microsoft.Win32.RegistryKey mOperatorIDKey;             //   Operator ID Key

        //  Survey Subfolder
        private Microsoft.Win32.RegistryKey mSurveyMeasurementsKey;
        private Microsoft.Win32.RegistryKey mSurveyExportFormatKey;

        private Microsoft.Win32.RegistryKey mKmlExportKey;
        private Microsoft.Win32.RegistryKey mKmlMarkerTypeKey;
        private Microsoft.Win32.RegistryKey mKmlMarkerSignalKey;
        private Microsoft.Win32.RegistryKey mKmlMarkerDepthKey;
        private Microsoft.Win32.RegistryKey mKmlMarkerGainKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyModeKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyFrequencyKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyLogIdKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyVolumeKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyBatteryKey;
        private Microsoft.Win32.RegistryKey mKmlSurveySondeLineKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyAccessoryTypeKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyAntennaModeKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyLeftRightArrowsKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyCompassAngleKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyDepthKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyFaultFindSignal;
        private Microsoft.Win32.RegistryKey mKmlSurveyCurrentKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyCdPhaseKey;
        private Microsoft.Win32.RegistryKey mKmlSurveySignalStrengthKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyGainKey;
        private Microsoft.Win32.RegistryKey mKmlSurveyGpsModeKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogMarkerModeKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogAccessoryEnabledKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogFfArrowKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogUserWarningKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogStrikeAlertSoundingKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogTemperatureKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogDopStatusKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogOverloadWarningKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogAudioIndicationKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogCdResetKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogKeyStrokeKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogMenuActiveKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogBluetoothEnabledKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogSideStepActiveKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogLanguageKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogDepthUnitsKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogPowerSettingKey;
        private Microsoft.Win32.RegistryKey mKmlDataLogCompassEnabledKey;
        private Microsoft.Win32.RegistryKey mKmlIconNameKey;
        private Microsoft.Win32.RegistryKey mKmlIconPathKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourNormalRedKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourNormalGreenKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourNormalBlueKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourHighlightRedKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourHighlightGreenKey;
        private Microsoft.Win32.RegistryKey mKmlIconColourHighlightBlueKey;
        private Microsoft.Win32.RegistryKey mKmlIconScaleKey;
        private Microsoft.Win32.RegistryKey mKmlLabelScaleKey;
        private Microsoft.Win32.RegistryKey mKmlLabelFormatKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourOpacityKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourNormalRedKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourNormalGreenKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourNormalBlueKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourHighlightRedKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourHighlightGreenKey;
        private Microsoft.Win32.RegistryKey mKmlLabelColourHighlightBlueKey;
        private Microsoft.Win32.RegistryKey mKmlLineDisplayKey;
        private Microsoft.Win32.RegistryKey mKmlLineWidthKey;
        private Microsoft.Win32.RegistryKey mKmlLineColourKey;
        private Microsoft.Win32.RegistryKey mKmlLineColourRedKey;
        private Microsoft.Win32.RegistryKey mKmlLineColourGreenKey;
        private Microsoft.Win32.RegistryKey mKmlLineColourBlueKey;
        private Microsoft.Win32.RegistryKey mKmlTagFormatKey;
        private Microsoft.Win32.RegistryKey mKmlTagHeaderColourKey;
        private Microsoft.Win32.RegistryKey mKmlTagHeaderColourRedKey;
        private Microsoft.Win32.RegistryKey mKmlTagHeaderColourGreenKey;
        private Microsoft.Win32.RegistryKey mKmlTagHeaderColourBlueKey;
        private Microsoft.Win32.RegistryKey mKmlTagLocateDataColourKey;
        private Microsoft.Win32.RegistryKey mKmlTagLocateDataColourRedKey;
        private Microsoft.Win32.RegistryKey mKmlTagLocateDataColourGreenKey;
        private Microsoft.Win32.RegistryKey mKmlTagLocateDataColourBlueKey;
        private Microsoft.Win32.RegistryKey mKmlTagMarkerDataColourKey;
        private Microsoft.Win32.RegistryKey mKmlTagMarkerDataColourRedKey;
        private Microsoft.Win32.RegistryKey mKmlTagMarkerDataColourGreenKey;
        private Microsoft.Win32.RegistryKey mKmlTagMarkerDataColourBlueKey;
        private Microsoft.Win32.RegistryKey mKmlFilterDataLogsKey;
        private Microsoft.Win32.RegistryKey mKmlFilterSurveyMeasurementsKey;
        private Microsoft.Win32.RegistryKey mKmlFilterSatellitesKey;
        private Microsoft.Win32.RegistryKey mKmlFilterPrecisionKey;
        private Microsoft.Win32.RegistryKey mKmlFilterSampleKey;

        // Message Pad folder
        private Microsoft.Win32.RegistryKey mMessagePadKey;
        private Microsoft.Win32.RegistryKey mMessagePadInformationColourKey;
        private Microsoft.Win32.RegistryKey mMessagePadInformationColourRedKey;
        private Microsoft.Win32.RegistryKey mMessagePadInformationColourGreenKey;
        private Microsoft.Win32.RegistryKey mMessagePadInformationColourBlueKey;
        private Microsoft.Win32.RegistryKey mMessagePadWarningColourKey;
        private Microsoft.Win32.RegistryKey mMessagePadWarningColourRedKey;
        private Microsoft.Win32.RegistryKey mMessagePadWarningColourGreenKey;
        private Microsoft.Win32.RegistryKey mMessagePadWarningColourBlueKey;
        private Microsoft.Win32.RegistryKey mMessagePadErrorColourKey;
        private Microsoft.Win32.RegistryKey mMessagePadErrorColourRedKey;
        private Microsoft.Win32.RegistryKey mMessagePadErrorColourGreenKey;
        private Microsoft.Win32.RegistryKey mMessagePadErrorColourBlueKey;

        // Battery test values
        private Microsoft.Win32.RegistryKey mBatteryTestKey;
        private Microsoft.Win32.RegistryKey mBatteryTestHighAlkalineKey;
        private Microsoft.Win32.RegistryKey mBatteryTestHighLithiumIonKey;
        private Microsoft.Win32.RegistryKey mTestHighUsbForRd8100And7100Key;
        private Microsoft.Win32.RegistryKey mBatteryTestLowAlkalineKey;
        private Microsoft.Win32.RegistryKey mBatteryTestLowLithiumIonKey;
        private Microsoft.Win32.RegistryKey mTestLowUsbForRd8100And7100Key;

        // Display survey delivery address within diagnosis printing
        private Microsoft.Win32.RegistryKey mDeliveryAddressKey;

        // Allow/Prevent the deletion of measurements from the DataStream
        private Microsoft.Win32.RegistryKey mDeleteSurveyDataKey;

        // Remember the user(Operator) Preferred Date Format
        private Microsoft.Win32.RegistryKey mDateFormatKey;

        // Remember the user(operator) pregerred Depth Format
        private Microsoft.Win32.RegistryKey mDepthFormatKey;

        // Remember the user's Time Zone
        private Microsoft.Win32.RegistryKey mTimeZoneKey;

        // Remember Support Email
        private Microsoft.Win32.RegistryKey mSupportEmailKey;

        // Remember Mail Server
        private Microsoft.Win32.RegistryKey mMailServerKey;

        private Microsoft.Win32.RegistryKey mConfigurationUpgradeKey;

        //********************************************************************
        // METHOD       :   Instance
        // DESCRIPTION  :   To facilitate access to CALVERENRegistry
        // PARAMETERS   :
        // RETURNS      :   Instance of Registry
        //********************************************************************
        public static CALVERENRegistry Instance
        {
            // The first access runs the constructor, which opens or creates the whole key tree.
            get
            {
                // After this call mInstance is never null, even if building the key tree stopped
                // early. In that case any field left null makes its getter or setter return false.
                if (mInstance == null)
                    mInstance = new CALVERENRegistry();

                return mInstance;
            } // end of Instance Get
        } // end of Instance Property

        //********************************************************************
        // METHOD       :   CALVERENRegistry
        // DESCRIPTION  :   To ensure uniqueness of Registry
        // PARAMETERS   :
        // RETURNS      :
        //********************************************************************
        private CALVERENRegistry()
        {
            try
            {
                // The constructor stops at the first key that cannot be opened or created. Every
                // field assigned after that point stays null.
                mCurrentUserKey = Microsoft.Win32.Registry.CurrentUser;
                if (mCurrentUserKey == null)
                    return;

                // The root key name is the product name plus a suffix derived from the build
                // configuration. Settings kept under one configuration are not seen under another.
                RegistryInitializer rootRegInitializer = new RegistryInitializer(companyName, productName + ConfigurationNameFormatter.GetConfigurationNameSuffix("Release"));
                Microsoft.Win32.RegistryKey rootRegKey = rootRegInitializer.CreateOrOpenRootRegistryKey(true, null);
                // A missing root leaves every key field null.
                if (rootRegKey == null)
                    return;

                //  Create the User subfolder
                if (!CreateKey(rootRegKey, ref mUserKey, "User"))
                    return;

                    // Create Username key
                    if (!CreateKey(mUserKey, ref mUserNameKey, "Username"))
                        return;

                    // Create Password key
                    if (!CreateKey(mUserKey, ref mPasswordKey, "Password"))
                        return;

                // A sibling key named "Temp " plus the product name can carry a username over. The
                // Username key must already exist at this point, which is why this block sits
                // after the User subfolder is created.
                string szTempProductName = "Temp " + productName;
                if (KeyExists(mCurrentUserKey, szTempProductName))
                {
                    // The PreviousUser subkey is opened writable. If it is absent, the copy is
                    // skipped but the temporary tree is still removed.
                    Microsoft.Win32.RegistryKey hTempKey = mCurrentUserKey.OpenSubKey(Path.Combine(szTempProductName, "PreviousUser"), true);
                    if (hTempKey != null && hTempKey.GetValue("") != null)
                    {
                        // The PreviousUser default value replaces whatever Username held before.
                        mUserNameKey.SetValue("", hTempKey.GetValue(""));
                    }

                    // The delete comes after the copy. Reversing the two lines would lose the
                    // carried-over name. Because the whole tree is removed, this migration runs at
                    // most once per temporary key.
                    mCurrentUserKey.DeleteSubKeyTree(szTempProductName);
                }

                    // Create Sign on startup key
                    if (!CreateKey(rootRegKey, ref mSignInOnStartupKey, "Sign In On Startup", bool.FalseString))   // default is non-startup
                        return;

                    // Create Session Identify key
                    if (!CreateKey(rootRegKey, ref mSessionIdentifyKey, "Session Identify", bool.TrueString))       // default is Survey
                        return;

                // Create the Operator subfolder
                if (!CreateKey(rootRegKey, ref mOperatorKey, "Operator"))
                    return;

                    // Create Operator Name key
                    if (!CreateKey(mOperatorKey, ref mOperatorNameKey, "Name"))
                        return;

                    // Create Operator Title key
                    if (!CreateKey(mOperatorKey, ref mOperatorTitleKey, "Title"))
                        return;

                    // Create Operator ID key
                    if (!CreateKey(mOperatorKey, ref mOperatorIDKey, "ID"))
                        return;

                // Create the Survey Meaurements subfolder
                if (!CreateKey(rootRegKey, ref mSurveyMeasurementsKey, "Survey Measurements"))
                    return;

                    // Create the Export Format key
                    if (!CreateKey(mSurveyMeasurementsKey, ref mSurveyExportFormatKey, "Survey Export Format", "1"))
                        return;

                    // Create KML Export subfolder
                    if (!CreateKey(mSurveyMeasurementsKey, ref mKmlExportKey, "KML Export"))
                        return;

                        // Create Marker Type export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlMarkerTypeKey, "Marker Type", bool.TrueString))  // default is true
                            return;

                        // Create Marker Signal export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlMarkerSignalKey, "Marker Signal", bool.TrueString))  // default is true
                            return;

                        // Create Marker Depth export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlMarkerDepthKey, "Marker Depth", bool.TrueString))  // default is true
                            return;

                        // Create Marker Gain export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlMarkerGainKey, "Marker Gain", bool.TrueString))  // default is true
                            return;

                        // Create Survey Mode export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyModeKey, "Survey Mode", bool.TrueString))          // default is true
                            return;

                        // Create Survey Frequency export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyFrequencyKey, "Survey Frequency", bool.TrueString))      // default is true
                            return;

                        // Create Survey Log ID export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyLogIdKey, "Survey Log ID", bool.FalseString))        // default is false
                            return;

                        // Create Survey Volume export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyVolumeKey, "Survey Volume", bool.FalseString))       // default is false
                            return;

                        // Create Survey Battery export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyBatteryKey, "Survey Battery", bool.FalseString))      // default is false
                            return;

                        // Create Sonde Line export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveySondeLineKey, "Survey Sonde Line", bool.FalseString))    // default is false
                            return;

                        // Create Survey Accessory Type export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyAccessoryTypeKey, "Survey Accessory Type", bool.FalseString))      // default is false
                            return;

                        // Create Survey Antenna Mode export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyAntennaModeKey, "Survey Antenna Mode", bool.FalseString))       // default is false
                            return;

                        // Create Survey Left Right Arrows logging export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyLeftRightArrowsKey, "Survey Left Right Arrows", bool.FalseString))     // default is false
                            return;

                        // Create Survey Compass Angle export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyCompassAngleKey, "Survey Compass Angle", bool.FalseString))         // default is false
                            return;

                        // Create Survey Depths export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyDepthKey, "Survey Depth", bool.TrueString))             // default is true
                            return;

                        // Create Fault Find signal export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyFaultFindSignal, "Survey Fault Find Signal", bool.TrueString))    // default is true
                            return;

                        // Create Survey Current export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyCurrentKey, "Survey Current", bool.TrueString))      // default is true
                            return;

                        // Create Survey CD Phase export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyCdPhaseKey, "Survey CD Phase", bool.TrueString))      // default is true
                            return;

                        // Create Survey Signal Strength export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveySignalStrengthKey, "Survey Signal Strength", bool.TrueString))   // default is true
                            return;

                        // Create Survey Gain export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyGainKey, "Survey Gain", bool.TrueString))             // default is true
                            return;

                        // Create Survey GPS Mode export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlSurveyGpsModeKey, "Survey GPS Mode", bool.TrueString))        // default is true
                            return;

                        // Create Data Log Marker Mode export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogMarkerModeKey, "Data Log Marker Mode", bool.TrueString))         // default is true
                            return;

                        // Create Data Log Accessory Type export flag Enabled key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogAccessoryEnabledKey, "Data Log Accessory Enabled", bool.TrueString))        // default is true
                            return;

                        // Create Data Log FF Arrow export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogFfArrowKey, "Data Log FF Arrow", bool.TrueString))        // default is true
                            return;

                        // Create Data Log User Warning export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogUserWarningKey, "Data Log User Warnings", bool.TrueString))          // default is true
                            return;

                        // Create Data Log Strike Alert Sounding export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogStrikeAlertSoundingKey, "Data Log Strike Alert Sounding", bool.TrueString))   // default is true
                            return;

                        // Create Data Log Temperature export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogTemperatureKey, "Data Log Temperature", bool.TrueString))         // default is true
                            return;

                        // Create Data Log DOP Status export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogDopStatusKey, "Data Log DOP Status", bool.TrueString))          // default is true
                            return;

                        // Create Data Log Overload Warning export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogOverloadWarningKey, "Data Log Overload Warning", bool.TrueString))       // default is true
                            return;

                        // Create Data Log Audio Indication export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogAudioIndicationKey, "Data Log Audio Indication", bool.TrueString))       // default is true
                            return;

                        // Create Data Log CD Reset export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogCdResetKey, "Data Log CD Reset", bool.TrueString))            // default is true
                            return;

                        // Create Data Log Key Stroke export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogKeyStrokeKey, "Data Log Key Stroke", bool.TrueString))        // default is true
                            return;

                        // Create Data Log Menu Active export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogMenuActiveKey, "Data Log Menu Active", bool.TrueString))      // default is true
                            return;

                        // Create Data Log Bluetooth Enabled export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogBluetoothEnabledKey, "Data Log Bluetooth Enabled", bool.TrueString))       // default is true
                            return;

                        // Create Data Log Side Step Active export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogSideStepActiveKey, "Data Log Side Step Active", bool.TrueString))         // default is true
                            return;

                        // Create Data Log Language export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogLanguageKey, "Data Log Language", bool.TrueString))    // default is true
                            return;

                        // Create Data Log Depth Units export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogDepthUnitsKey, "Data Log Depth Units", bool.TrueString))              // default is true
                            return;

                        // Create Data Log Power Setting export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogPowerSettingKey, "Data Log Power Setting", bool.TrueString))               // default is true
                            return;

                        // Create Data Log Compass Enabled export flag key
                        if (!CreateKey(mKmlExportKey, ref mKmlDataLogCompassEnabledKey, "Data Log Compass Enabled", bool.TrueString))           // default is true
                            return;

                        // Create Icon Name key
                        if (!CreateKey(mKmlExportKey, ref mKmlIconNameKey, "Icon Name", "wht-pushpin"))
                            return;

                        // Create Icon Path key
                        if (!CreateKey(mKmlExportKey, ref mKmlIconPathKey, "Icon Path", "http://maps.google.com/mapfiles/kml/pushpin/wht-pushpin.png"))    // default points to Google
                            return;

                        // Create Icon Scale key
                        if (!CreateKey(mKmlExportKey, ref mKmlIconScaleKey, "Icon Scale", "10"))
                            return;

                        // Create Icon Colour key
                        if (!CreateKey(mKmlExportKey, ref mKmlIconColourKey, "Icon Colour"))
                            return;

                            // Create Icon Colour Normal Red key
                            if (!CreateKey(mKmlIconColourKey, ref mKmlIconColourNormalRedKey, "Normal Red", "0"))   // default is 0 for none
                                return;

                            // Create Icon Colour Normal Green key
                            if (!CreateKey(mKmlIconColourKey, ref mKmlIconColourNormalGreenKey, "Normal Green", "0"))   // default is 0 for none
                                return;

                            // Create Icon Colour Normal Blue key
                            if (!CreateKey(mKmlIconColourKey, ref mKmlIconColourNormalBlueKey, "Normal Blue", "255"))   // default is 255
                                return;

                            // Create Icon Colour Highlight Red key
                            if (!CreateKey(mKmlIconColourKey, ref mKmlIconColourHighlightRedKey, "Highlight Red", "0"))   // default is 0 for none
                                return;

                            // Create Icon Colour Highlight Green key
                            if (!CreateKey(mKmlIconColourKey, ref mKmlIconColourHighlightGreenKey, "Highlight Green", "0"))   // default is 0 for none
                                return;

                            // Create Icon Colour Highlight Blue key
                            if (!CreateKey(mKmlIconColourKey, ref mKmlIconColourHighlightBlueKey, "Highlight Blue", "255"))   // default is 255
                                return;

                        // Create Label Scale key
                        if (!CreateKey(mKmlExportKey, ref mKmlLabelScaleKey, "Label Scale", "10"))
                            return;

                        // Create Label Format key
                        if (!CreateKey(mKmlExportKey, ref mKmlLabelFormatKey, "Label Format", "INDEX"))
                            return;

                        // Create Label Colour key
                        if (!CreateKey(mKmlExportKey, ref mKmlLabelColourKey, "Label Colour"))
                            return;

                            // Create Label Colour Opacity key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourOpacityKey, "Opacity", "255"))
                                return;

                            // Create Label Colour Normal Red key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourNormalRedKey, "Normal Red", "0"))   // default is 0 for none
                                return;

                            // Create Label Colour Normal Green key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourNormalGreenKey, "Normal Green", "0"))   // default is 0 for none
                                return;

                            // Create Label Colour Normal Blue key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourNormalBlueKey, "Normal Blue", "255"))   // default is 255
                                return;

                            // Create Label Colour Highlight Red key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourHighlightRedKey, "Highlight Red", "0"))   // default is 0 for none
                                return;

                            // Create Label Colour Highlight Green key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourHighlightGreenKey, "Highlight Green", "0"))   // default is 0 for none
                                return;

                            // Create Label Colour Highlight Blue key
                            if (!CreateKey(mKmlLabelColourKey, ref mKmlLabelColourHighlightBlueKey, "Highlight Blue", "255"))   // default is 255
                                return;

                        // Create Line Display key
                        if (!CreateKey(mKmlExportKey, ref mKmlLineDisplayKey, "Line Display", bool.FalseString))
                            return;
                        
                        // Create Line Width key
                        if (!CreateKey(mKmlExportKey, ref mKmlLineWidthKey, "Line Width", "1"))
                            return;

                        // Create Line Colour key
                        if (!CreateKey(mKmlExportKey, ref mKmlLineColourKey, "Line Colour"))
                            return;

                            // Create Line Colour Red key
                            if (!CreateKey(mKmlLineColourKey, ref mKmlLineColourRedKey, "Red", "0"))   // default is 0 for none
                                return;

                            // Create Line Colour Green key
                            if (!CreateKey(mKmlLineColourKey, ref mKmlLineColourGreenKey, "Green", "0"))   // default is 0 for none
                                return;

                            // Create Line Colour Blue key
                            if (!CreateKey(mKmlLineColourKey, ref mKmlLineColourBlueKey, "Blue", "255"))   // default is 255
                                return;

                        // Create Tag Format key
                        if (!CreateKey(mKmlExportKey, ref mKmlTagFormatKey, "Tag Format", "TEXT"))
                            return;

                        // Tag header colour subfolder. The three keys below it hold its Red, Green
                        // and Blue parts, 0 to 255 each.
                        if (!CreateKey(mKmlExportKey, ref mKmlTagHeaderColourKey, "Header Colour"))
                            return;

                            // Create Tag Header Colour Red key
                            if (!CreateKey(mKmlTagHeaderColourKey, ref mKmlTagHeaderColourRedKey, "Red", "0"))   // default is 0 for none
                                return;

                            // Create Tag Header Colour Green key
                            if (!CreateKey(mKmlTagHeaderColourKey, ref mKmlTagHeaderColourGreenKey, "Green", "0"))   // default is 0 for none
                                return;

                            // Create Tag Header Colour Blue key
                            if (!CreateKey(mKmlTagHeaderColourKey, ref mKmlTagHeaderColourBlueKey, "Blue", "255"))   // default is 255
                                return;

                        // Tag locate data colour subfolder, with the same Red, Green and Blue
                        // layout as the header colour.
                        if (!CreateKey(mKmlExportKey, ref mKmlTagLocateDataColourKey, "Locate Data Colour"))
                            return;

                            // Create Tag Locate Data Colour Red key
                            if (!CreateKey(mKmlTagLocateDataColourKey, ref mKmlTagLocateDataColourRedKey, "Red", "0"))   // default is 0 for none
                                return;

                            // Create Tag Locate Data Colour Green key
                            if (!CreateKey(mKmlTagLocateDataColourKey, ref mKmlTagLocateDataColourGreenKey, "Green", "0"))   // default is 0 for none
                                return;

                            // Create Tag Locate Data Colour Blue key
                            if (!CreateKey(mKmlTagLocateDataColourKey, ref mKmlTagLocateDataColourBlueKey, "Blue", "255"))   // default is 255
                                return;

                        // Tag marker data colour subfolder, with the same Red, Green and Blue
                        // layout.
                        if (!CreateKey(mKmlExportKey, ref mKmlTagMarkerDataColourKey, "Marker Data Colour"))
                            return;

                            // Create Tag Marker Data Colour Red key
                            if (!CreateKey(mKmlTagMarkerDataColourKey, ref mKmlTagMarkerDataColourRedKey, "Red", "0"))   // default is 0 for none
                                return;

                            // Create Tag Marker Data Colour Green key
                            if (!CreateKey(mKmlTagMarkerDataColourKey, ref mKmlTagMarkerDataColourGreenKey, "Green", "0"))   // default is 0 for none
                                return;

                            // Create Tag Marker Data Colour Blue key
                            if (!CreateKey(mKmlTagMarkerDataColourKey, ref mKmlTagMarkerDataColourBlueKey, "Blue", "255"))   // default is 255
                                return;

                        // Create KML Filter Data Logs key
                        if (!CreateKey(mKmlExportKey, ref mKmlFilterDataLogsKey, "Filter Data Logs", bool.FalseString))
                            return;

                        // Create KML Filter Survey Measurements key
                        if (!CreateKey(mKmlExportKey, ref mKmlFilterSurveyMeasurementsKey, "Filter Survey Measurements", bool.FalseString))
                            return;

                        // Create KML Filter Satellites key
                        if (!CreateKey(mKmlExportKey, ref mKmlFilterSatellitesKey, "Filter Satellites", "1"))
                            return;

                        // Create KML Filter Precision key
                        if (!CreateKey(mKmlExportKey, ref mKmlFilterPrecisionKey, "Filter Precision", "1000"))
                            return;

                        // Create KML Filter Sample key
                        if (!CreateKey(mKmlExportKey, ref mKmlFilterSampleKey, "Filter Sample", "1"))
                            return;
                
                // Create Message Pad subfolder
                if (!CreateKey(rootRegKey, ref mMessagePadKey, "Message Pad"))
                    return;

                    // Create Message Pad Information Colour key
                    if (!CreateKey(mMessagePadKey, ref mMessagePadInformationColourKey, "Information Colour"))
                        return;

                        // Message Pad Information Colour Red key
                        if (!CreateKey(mMessagePadInformationColourKey, ref mMessagePadInformationColourRedKey, "Red", "0")) // Green
                            return;

                        // Message Pad Information Colour Green key
                        if (!CreateKey(mMessagePadInformationColourKey, ref mMessagePadInformationColourGreenKey, "Green", "128")) // Green
                            return;

                        // Message Pad Information Colour Blue key
                        if (!CreateKey(mMessagePadInformationColourKey, ref mMessagePadInformationColourBlueKey, "Blue", "0")) // Green
                            return;

                    // Create Message Pad Warning Colour key
                    if (!CreateKey(mMessagePadKey, ref mMessagePadWarningColourKey, "Warning Colour"))
                        return;

                        // Message Pad Warning Colour Red key
                        if (!CreateKey(mMessagePadWarningColourKey, ref mMessagePadWarningColourRedKey, "Red", "184")) // Amber
                            return;

                        // Message Pad Warning Colour Green key
                        if (!CreateKey(mMessagePadWarningColourKey, ref mMessagePadWarningColourGreenKey, "Green", "134")) // Amber
                            return;

                        // Message Pad Warning Colour Blue key
                        if (!CreateKey(mMessagePadWarningColourKey, ref mMessagePadWarningColourBlueKey, "Blue", "11")) // Amber
                            return;

                    // Create Message Pad Error Colour key
                    if (!CreateKey(mMessagePadKey, ref mMessagePadErrorColourKey, "Error Colour"))
                        return;

                        // Message Pad Error Colour Red key
                        if (!CreateKey(mMessagePadErrorColourKey, ref mMessagePadErrorColourRedKey, "Red", "128")) // Red
                            return;

                        // Message Pad Error Colour Green key
                        if (!CreateKey(mMessagePadErrorColourKey, ref mMessagePadErrorColourGreenKey, "Green", "0")) // Red
                            return;

                        // Message Pad Error Colour Blue key
                        if (!CreateKey(mMessagePadErrorColourKey, ref mMessagePadErrorColourBlueKey, "Blue", "0")) // Red
                            return;

                // Battery test values
                if (!CreateKey(rootRegKey, ref mBatteryTestKey, "Battery Test"))
                    return;

                    // Create Battery Test High Alkaline value
                    if (!CreateKey(mBatteryTestKey, ref mBatteryTestHighAlkalineKey, "Alkaline High", "3.5"))
                        return;

                    // Create Battery Test High Lithium Ion value
                    if (!CreateKey(mBatteryTestKey, ref mBatteryTestHighLithiumIonKey, "Lithium Ion High", "3.7"))
                        return;

                    // Create Test High USB for RD8100 & RD7100 value
                    if (!CreateKey(mBatteryTestKey, ref mTestHighUsbForRd8100And7100Key, "USB RD8100 High", "4.0"))
                        return;

                    // Create Battery Test Low Alkaline value
                    if (!CreateKey(mBatteryTestKey, ref mBatteryTestLowAlkalineKey, "Alkaline Low", "3.3"))
                        return;

                    // Create Battery Test Low Lithium Ion value
                    if (!CreateKey(mBatteryTestKey, ref mBatteryTestLowLithiumIonKey, "Lithium Ion Low", "3.5"))
                        return;

                    // Create Battery Test Low USB for RD8100 & RD7100 value
                    if (!CreateKey(mBatteryTestKey, ref mTestLowUsbForRd8100And7100Key, "USB RD8100 Low", "2.8"))
                        return;

                // Create Delivery Address key
                if (!CreateKey(rootRegKey, ref mDeliveryAddressKey, "Delivery Address"))
                    return;

                // Create Delete Survey Data key
                if (!CreateKey(rootRegKey, ref mDeleteSurveyDataKey, "Delete Survey Data", bool.FalseString))
                    return;

                // Create Date Format key
                if (!CreateKey(rootRegKey, ref mDateFormatKey, "Date Format", "dd/MM/yyyy"))
                    return;

                // Create Depth Format key
                if (!CreateKey(rootRegKey, ref mDepthFormatKey, "Depth Format", Depth.GetFormatString(DepthFormat.centimetres)))
                    return;

                // Create Time Zone key
                if (!CreateKey(rootRegKey, ref mTimeZoneKey, "Time Zone", System.TimeZoneInfo.Local.Id))
                    return;

                // The default is written only when the key is first created. A value already
                // stored for this user is kept.
                if (!CreateKey(rootRegKey, ref mSupportEmailKey, "Support Email", "support@mailhost.example"))
                    return;

                // The mail server default likewise applies only to a newly created key.
                if (!CreateKey(rootRegKey, ref mMailServerKey, "Mail Server", "smtp.mailhost.example"))
                    return;

                // This is the last key, so its result is not checked. A failure here leaves only
                // mConfigurationUpgradeKey null.
                CreateKey(rootRegKey, ref mConfigurationUpgradeKey, "Configuration Upgrade", bool.FalseString);
            }
            catch (Exception e)
            {
                // An exception stops the build the same way a false return does. It is logged, and
                // every field not yet assigned stays null.
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.Create", e);
            } // end of try-catch
        } // end of method CALVERENRegistry

        //********************************************************************
        // METHOD       :   GetUsername
        // DESCRIPTION  :   To retrieve username from Registry
        // PARAMETERS   :   Username
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetUsername(ref string szUsername)
        {
            try
            {
                if (mUserNameKey == null)
                    return false;

                // Convert.ToString turns a missing value (null) into an empty string, so an unset
                // username still returns true with "".
                szUsername = Convert.ToString(mUserNameKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetUsername", e);
                return false;
            } // end of try-catch
        } // end of method GetUsername

        //********************************************************************
        // METHOD       :   GetPassword
        // DESCRIPTION  :   To retrieve password from Registry
        // PARAMETERS   :   Password
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetPassword(ref string szPassword)
        {
            try
            {
                if (mPasswordKey == null)
                    return false;

                // Value stored is generated Hash
                szPassword = Convert.ToString(mPasswordKey.GetValue(""));

                // In case Password does not exist
                if (szPassword == string.Empty)
                    return false;

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetPassword", e);
                return false;
            } // end of try-catch
        } // end of method GetPassword

        //********************************************************************
        // METHOD       :   GetSignInOnStartup
        // DESCRIPTION  :   To retrieve Sign in on Startup flag from Registry
        // PARAMETERS   :   Sign in on Startup flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetSignInOnStartup(ref string szValue)
        {
            try
            {
                if (mSignInOnStartupKey == null)
                    return false;

                szValue = Convert.ToString(mSignInOnStartupKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetSignInOnStartup", e);
                return false;
            } // end of try-catch
        } // end of method GetSignInOnStartup

        //********************************************************************
        // METHOD       :   GetSessionIdentify
        // DESCRIPTION  :   To retrieve Session Identify from Registry
        // PARAMETERS   :   Session Identify flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetSessionIdentify(ref string szValue)
        {
            try
            {
                if (mSessionIdentifyKey == null)
                    return false;

                szValue = Convert.ToString(mSessionIdentifyKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetSessionIdentify", e);
                return false;
            } // end of try-catch
        } // end of method GetSessionIdentify

        //********************************************************************
        // METHOD       :   GetOperatorName
        // DESCRIPTION  :   To retrieve name of Operator from Registry
        // PARAMETERS   :   Name
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetOperatorName(ref string szName)
        {
            try
            {
                if (mOperatorNameKey == null)
                    return false;

                szName = Convert.ToString(mOperatorNameKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetOperatorName", e);
                return false;
            } // end of try-catch
        } // end of method GetOperatorName

            //********************************************************************
            // METHOD       :   GetOperatorTitle
            // DESCRIPTION  :   To retrieve title of Operator from Registry
            // PARAMETERS   :   Title
            // RETURNS      :   success(true) / failure(false)
            //********************************************************************
        public bool GetOperatorTitle(ref string szTitle)
        {
            try
            {
                if (mOperatorTitleKey == null)
                    return false;

                szTitle = Convert.ToString(mOperatorTitleKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetOperatorTitle", e);
                return false;
            } // end of try-catch
        } // end of method GetOperatorTitle

        //********************************************************************
        // METHOD       :   GetOperatorID
        // DESCRIPTION  :   To retrieve ID of Operator from Registry
        // PARAMETERS   :   ID
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetOperatorID(ref string szID)
        {
            try
            {
                if (mOperatorIDKey == null)
                    return false;

                szID = Convert.ToString(mOperatorIDKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetOperatorID", e);
                return false;
            } // end of try-catch
        } // end of method GetOperatorID

        //********************************************************************
        // METHOD       :   GetSurveyExportFormat
        // DESCRIPTION  :   To retrieve Survey Export Format from Registry
        // PARAMETERS   :   Format
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetSurveyExportFormat(ref string szFormat)
        {
            try
            {
                if (mSurveyExportFormatKey == null)
                    return false;

                szFormat = Convert.ToString(mSurveyExportFormatKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetSurveyExportFormat", e);
                return false;
            }
        }

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyMode
        // DESCRIPTION  :   To retrieve Survey Mode from Registry
        // PARAMETERS   :   Mode
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyMode(ref string szMode)
        {
            try
            {
                if (mKmlSurveyModeKey == null)
                    return false;

                szMode = Convert.ToString(mKmlSurveyModeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyMode", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyMode

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyFrequency
        // DESCRIPTION  :   To retrieve Survey Frequency from Registry
        // PARAMETERS   :   Frequency
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyFrequency(ref string szFrequency)
        {
            try
            {
                if (mKmlSurveyFrequencyKey == null)
                    return false;

                szFrequency = Convert.ToString(mKmlSurveyFrequencyKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyFrequency", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyFrequency

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyLogId
        // DESCRIPTION  :   To retrieve Survey Log ID from Registry
        // PARAMETERS   :   Log Id
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyLogId(ref string szLogId)
        {
            try
            {
                if (mKmlSurveyLogIdKey == null)
                    return false;

                szLogId = Convert.ToString(mKmlSurveyLogIdKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyLogId", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyLogId

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyVolume
        // DESCRIPTION  :   To retrieve Survey Volume from Registry
        // PARAMETERS   :   Volume
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyVolume(ref string szData)
        {
            try
            {
                if (mKmlSurveyVolumeKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveyVolumeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyVolume", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyVolume

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyBattery
        // DESCRIPTION  :   To retrieve Survey Battery from Registry
        // PARAMETERS   :   Battery
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyBattery(ref string szData)
        {
            try
            {
                if (mKmlSurveyBatteryKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveyBatteryKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyBattery", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyBattery

        //********************************************************************
        // METHOD       :   GetKmlExportSurveySondeLine
        // DESCRIPTION  :   To retrieve Survey Sonde Line from Registry
        // PARAMETERS   :   Sonde Line
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveySondeLine(ref string szData)
        {
            try
            {
                if (mKmlSurveySondeLineKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveySondeLineKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveySondeLine", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveySondeLine

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyAccessoryType
        // DESCRIPTION  :   To retrieve Survey Accessory Type from Registry
        // PARAMETERS   :   Accessory Type
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyAccessoryType(ref string szData)
        {
            try
            {
                if (mKmlSurveyAccessoryTypeKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveyAccessoryTypeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyAccessoryType", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyAccessoryType

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyAntennaMode
        // DESCRIPTION  :   To retrieve Survey Antenna Mode from Registry
        // PARAMETERS   :   Antenna Mode
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyAntennaMode(ref string szData)
        {
            try
            {
                if (mKmlSurveyAntennaModeKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveyAntennaModeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyAntennaMode", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyAntennaMode

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyLeftRightArrows
        // DESCRIPTION  :   To retrieve Survey left/right arrows usage from Registry
        // PARAMETERS   :   Left Right Arrows flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyLeftRightArrows(ref string szData)
        {
            try
            {
                if (mKmlSurveyLeftRightArrowsKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveyLeftRightArrowsKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyLeftRightArrows", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyLeftRightArrows

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyCompassAngle
        // DESCRIPTION  :   To retrieve Survey Compass Angle usage from Registry
        // PARAMETERS   :   Compass Angle flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyCompassAngle(ref string szData)
        {
            try
            {
                if (mKmlSurveyCompassAngleKey == null)
                    return false;

                szData = Convert.ToString(mKmlSurveyCompassAngleKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyCompassAngle", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyCompassAngle

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyDepth
        // DESCRIPTION  :   To retrieve Survey Depths usage from Registry
        // PARAMETERS   :   Depths flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyDepth(ref string szDepth)
        {
            try
            {
                if (mKmlSurveyDepthKey == null)
                    return false;

                szDepth = Convert.ToString(mKmlSurveyDepthKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyDepth", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyDepth

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyFaultFindSignal
        // DESCRIPTION  :   To retrieve Survey Fault Find Signal from Registry
        // PARAMETERS   :   Fault Find Signal
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyFaultFindSignal(ref string szSignal)
        {
            try
            {
                if (mKmlSurveyFaultFindSignal == null)
                    return false;

                szSignal = Convert.ToString(mKmlSurveyFaultFindSignal.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyFaultFindSignal", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyFaultFindSignal

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyCurrent
        // DESCRIPTION  :   To retrieve Survey Current usage from Registry
        // PARAMETERS   :   Current flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyCurrent(ref string szCurrent)
        {
            try
            {
                if (mKmlSurveyCurrentKey == null)
                    return false;

                szCurrent = Convert.ToString(mKmlSurveyCurrentKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyCurrent", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyCurrent

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyCdPhase
        // DESCRIPTION  :   To retrieve Survey CD Phase usage from Registry
        // PARAMETERS   :   CD Phase flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyCdPhase(ref string szPhase)
        {
            try
            {
                if (mKmlSurveyCdPhaseKey == null)
                    return false;

                szPhase = Convert.ToString(mKmlSurveyCdPhaseKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyCdPhase", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyCdPhase

        //********************************************************************
        // METHOD       :   GetKmlExportSurveySignalStrength
        // DESCRIPTION  :   To retrieve Survey Signal Strength usage from Registry
        // PARAMETERS   :   Signal Strength flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveySignalStrength(ref string szSignal)
        {
            try
            {
                if (mKmlSurveySignalStrengthKey == null)
                    return false;

                szSignal = Convert.ToString(mKmlSurveySignalStrengthKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveySignalStrength", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveySignalStrength

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyGain
        // DESCRIPTION  :   To retrieve Survey Gain usage from Registry
        // PARAMETERS   :   Gain flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyGain(ref string szGain)
        {
            try
            {
                if (mKmlSurveyGainKey == null)
                    return false;

                szGain = Convert.ToString(mKmlSurveyGainKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyGain", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyGain

        //********************************************************************
        // METHOD       :   GetKmlExportSurveyGpsMode
        // DESCRIPTION  :   To retrieve GPS Mode usage from Registry
        // PARAMETERS   :   GPS Mode flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportSurveyGpsMode(ref string szMode)
        {
            try
            {
                if (mKmlSurveyGpsModeKey == null)
                    return false;

                szMode = Convert.ToString(mKmlSurveyGpsModeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportSurveyGpsMode", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportSurveyGpsMode

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogMarkerMode
        // DESCRIPTION  :   To retrieve Data Log Marker Mode usage from Registry
        // PARAMETERS   :   Data Log Marker Mode flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogMarkerMode(ref string szMode)
        {
            try
            {
                if (mKmlDataLogMarkerModeKey == null)
                    return false;

                szMode = Convert.ToString(mKmlDataLogMarkerModeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogMarkerMode", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogMarkerMode

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogAccessoryEnabled
        // DESCRIPTION  :   To retrieve Data Log Accessory Type usage from Registry
        // PARAMETERS   :   Accessory Type flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogAccessoryEnabled(ref string szEnabled)
        {
            try
            {
                if (mKmlDataLogAccessoryEnabledKey == null)
                    return false;

                szEnabled = Convert.ToString(mKmlDataLogAccessoryEnabledKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogAccessoryEnabled", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogAccessoryEnabled

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogFfArrow
        // DESCRIPTION  :   To retrieve Data Log FF Arrow usage from Registry
        // PARAMETERS   :   FF Arrow flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogFfArrow(ref string szArrow)
        {
            try
            {
                if (mKmlDataLogFfArrowKey == null)
                    return false;

                szArrow = Convert.ToString(mKmlDataLogFfArrowKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogFfArrow", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogFfArrow

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogUserWarning
        // DESCRIPTION  :   To retrieve Data Log User Warning usage from Registry
        // PARAMETERS   :   User Warning flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogUserWarning(ref string szWarning)
        {
            try
            {
                if (mKmlDataLogUserWarningKey == null)
                    return false;

                szWarning = Convert.ToString(mKmlDataLogUserWarningKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogUserWarning", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogUserWarning

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogStrikeAlertSounding
        // DESCRIPTION  :   To retrieve Data Log Strike Alert Sounding usage from Registry
        // PARAMETERS   :   Strike Alert Sounding flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogStrikeAlertSounding(ref string szSounding)
        {
            try
            {
                if (mKmlDataLogStrikeAlertSoundingKey == null)
                    return false;

                szSounding = Convert.ToString(mKmlDataLogStrikeAlertSoundingKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogStrikeAlertSounding", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogStrikeAlertSounding
        
        //********************************************************************
        // METHOD       :   GetKmlExportDataLogTemperature
        // DESCRIPTION  :   To retrieve Data Log Temperature usage from Registry
        // PARAMETERS   :   Temperature flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogTemperature(ref string szTemperature)
        {
            try
            {
                if (mKmlDataLogTemperatureKey == null)
                    return false;

                szTemperature = Convert.ToString(mKmlDataLogTemperatureKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogTemperature", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogTemperature

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogDopStatus
        // DESCRIPTION  :   To retrieve Data Log DOP Status usage from Registry
        // PARAMETERS   :   DOP Status flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogDopStatus(ref string szStatus)
        {
            try
            {
                if (mKmlDataLogDopStatusKey == null)
                    return false;

                szStatus = Convert.ToString(mKmlDataLogDopStatusKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogDopStatus", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogDopStatus

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogOverloadWarning
        // DESCRIPTION  :   To retrieve Data Log Overload Warning usage from Registry
        // PARAMETERS   :   Overload Warning flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogOverloadWarning(ref string szWarning)
        {
            try
            {
                if (mKmlDataLogOverloadWarningKey == null)
                    return false;

                szWarning = Convert.ToString(mKmlDataLogOverloadWarningKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogOverloadWarning", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogOverloadWarning

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogAudioIndication
        // DESCRIPTION  :   To retrieve Data Log Audio Indication usage from Registry
        // PARAMETERS   :   Audio Indication flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogAudioIndication(ref string szIndication)
        {
            try
            {
                if (mKmlDataLogAudioIndicationKey == null)
                    return false;

                szIndication = Convert.ToString(mKmlDataLogAudioIndicationKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogAudioIndication", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogAudioIndication

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogCdReset
        // DESCRIPTION  :   To retrieve Data Log CD Reset usage from Registry
        // PARAMETERS   :   CD Reset flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogCdReset(ref string szReset)
        {
            try
            {
                if (mKmlDataLogCdResetKey == null)
                    return false;

                szReset = Convert.ToString(mKmlDataLogCdResetKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogCdReset", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogCdReset

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogKeyStroke
        // DESCRIPTION  :   To retrieve Data Log Key Stroke usage from Registry
        // PARAMETERS   :   Key Stroke flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogKeyStroke(ref string szStroke)
        {
            try
            {
                if (mKmlDataLogKeyStrokeKey == null)
                    return false;

                szStroke = Convert.ToString(mKmlDataLogKeyStrokeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogKeyStroke", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogKeyStroke

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogMenuActive
        // DESCRIPTION  :   To retrieve Data Log Menu Active usage from Registry
        // PARAMETERS   :   Menu Active flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogMenuActive(ref string szActive)
        {
            try
            {
                if (mKmlDataLogMenuActiveKey == null)
                    return false;

                szActive = Convert.ToString(mKmlDataLogMenuActiveKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogMenuActive", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogMenuActive

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogBluetoothEnabled
        // DESCRIPTION  :   To retrieve Data Log Bluetooth Enabled usage from Registry
        // PARAMETERS   :   Bluetooth Enabled flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogBluetoothEnabled(ref string szEnabled)
        {
            try
            {
                if (mKmlDataLogBluetoothEnabledKey == null)
                    return false;

                szEnabled = Convert.ToString(mKmlDataLogBluetoothEnabledKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogBluetoothEnabled", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogBluetoothEnabled

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogSideStepActive
        // DESCRIPTION  :   To retrieve Data Log Side Step Active usage from Registry
        // PARAMETERS   :   Side Step Active flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogSideStepActive(ref string szActive)
        {
            try
            {
                if (mKmlDataLogSideStepActiveKey == null)
                    return false;

                szActive = Convert.ToString(mKmlDataLogSideStepActiveKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogSideStepActive", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogSideStepActive

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogLanguage
        // DESCRIPTION  :   To retrieve Data Log Language usage from Registry
        // PARAMETERS   :   Language flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogLanguage(ref string szLanguage)
        {
            try
            {
                if (mKmlDataLogLanguageKey == null)
                    return false;

                szLanguage = Convert.ToString(mKmlDataLogLanguageKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogLanguage", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogLanguage

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogDepthUnits
        // DESCRIPTION  :   To retrieve Data Log Depth Units usage from Registry
        // PARAMETERS   :   Depth Units flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogDepthUnits(ref string szUnits)
        {
            try
            {
                if (mKmlDataLogDepthUnitsKey == null)
                    return false;

                szUnits = Convert.ToString(mKmlDataLogDepthUnitsKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogDepthUnits", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogDepthUnits

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogPowerSetting
        // DESCRIPTION  :   To retrieve Data Log Power Setting usage from Registry
        // PARAMETERS   :   Power Setting flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogPowerSetting(ref string szSetting)
        {
            try
            {
                if (mKmlDataLogPowerSettingKey == null)
                    return false;

                szSetting = Convert.ToString(mKmlDataLogPowerSettingKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogPowerSetting", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogPowerSetting

        //********************************************************************
        // METHOD       :   GetKmlExportDataLogCompassEnabled
        // DESCRIPTION  :   To retrieve Data Log Compass Enabled usage from Registry
        // PARAMETERS   :   Compass Enabled flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportDataLogCompassEnabled(ref string szEnabled)
        {
            try
            {
                if (mKmlDataLogCompassEnabledKey == null)
                    return false;

                szEnabled = Convert.ToString(mKmlDataLogCompassEnabledKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportDataLogCompassEnabled", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportDataLogCompassEnabled

        //********************************************************************
        // METHOD       :   GetKmlExportMarkerType
        // DESCRIPTION  :   To retrieve KML Marker Type usage from Registry
        // PARAMETERS   :   Marker Type flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportMarkerType(ref string szType)
        {
            try
            {
                if (mKmlMarkerTypeKey == null)
                    return false;

                szType = Convert.ToString(mKmlMarkerTypeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportMarkerType", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportMarkerType

        //********************************************************************
        // METHOD       :   GetKmlExportMarkerSignal
        // DESCRIPTION  :   To retrieve KML Marker Signal usage from Registry
        // PARAMETERS   :   Marker Signal flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportMarkerSignal(ref string szSignal)
        {
            try
            {
                if (mKmlMarkerSignalKey == null)
                    return false;

                szSignal = Convert.ToString(mKmlMarkerSignalKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportMarkerSignal", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportMarkerSignal

        //********************************************************************
        // METHOD       :   GetKmlExportMarkerDepth
        // DESCRIPTION  :   To retrieve KML Marker Depth usage from Registry
        // PARAMETERS   :   Marker Depth flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportMarkerDepth(ref string szDepth)
        {
            try
            {
                if (mKmlMarkerDepthKey == null)
                    return false;

                szDepth = Convert.ToString(mKmlMarkerDepthKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportMarkerDepth", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportMarkerDepth

        //********************************************************************
        // METHOD       :   GetKmlExportMarkerGain
        // DESCRIPTION  :   To retrieve KML Marker Gain usage from Registry
        // PARAMETERS   :   Marker Gain flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlExportMarkerGain(ref string szGain)
        {
            try
            {
                if (mKmlMarkerGainKey == null)
                    return false;

                szGain = Convert.ToString(mKmlMarkerGainKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlExportMarkerGain", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlExportMarkerGain

        //********************************************************************
        // METHOD       :   GetKmlIconName
        // DESCRIPTION  :   To retrieve Icon Display usage from Registry
        // PARAMETERS   :   Icon name
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconName(ref string szPin)
        {
            try
            {
                if (mKmlIconNameKey == null)
                    return false;
            
                szPin = Convert.ToString(mKmlIconNameKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconName", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconName

        //********************************************************************
        // METHOD       :   GetKmlIconPath
        // DESCRIPTION  :   To retrieve Icon Path usage from Registry
        // PARAMETERS   :   Icon path
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconPath(ref string szPin)
        {
            try
            {
                if (mKmlIconPathKey == null)
                    return false;

                szPin = Convert.ToString(mKmlIconPathKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconPath", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconPath

        //********************************************************************
        // METHOD       :   GetKmlIconScale
        // DESCRIPTION  :   To retrieve Icon Scale usage from Registry
        // PARAMETERS   :   Icon scale
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconScale(ref string szScale)
        {
            try
            {
                if (mKmlIconScaleKey == null)
                    return false;

                szScale = Convert.ToString(mKmlIconScaleKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconScale", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconScale

        //********************************************************************
        // METHOD       :   GetKmlIconColourNormalRed
        // DESCRIPTION  :   To retrieve Icon Normal Red Colour usage from Registry
        // PARAMETERS   :   Icon Normal Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconColourNormalRed(ref string szValue)
        {
            try
            {
                if (mKmlIconColourNormalRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlIconColourNormalRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconColourNormalRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconColourNormalRed

        //********************************************************************
        // METHOD       :   GetKmlIconColourNormalGreen
        // DESCRIPTION  :   To retrieve Icon Normal Green Colour usage from Registry
        // PARAMETERS   :   Icon Normal Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconColourNormalGreen(ref string szValue)
        {
            try
            {
                if (mKmlIconColourNormalGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlIconColourNormalGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconColourNormalGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconColourNormalGreen

        //********************************************************************
        // METHOD       :   GetKmlIconColourNormalBlue
        // DESCRIPTION  :   To retrieve Icon Normal Blue Colour usage from Registry
        // PARAMETERS   :   Icon Normal BLue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconColourNormalBlue(ref string szValue)
        {
            try
            {
                if (mKmlIconColourNormalBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlIconColourNormalBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconColourNormalBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconColourNormalBlue

        //********************************************************************
        // METHOD       :   GetKmlIconColourHighlightRed
        // DESCRIPTION  :   To retrieve Icon Highlighted Colour usage from Registry
        // PARAMETERS   :   Icon Highlighted Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconColourHighlightRed(ref string szValue)
        {
            try
            {
                if (mKmlIconColourHighlightRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlIconColourHighlightRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconColourHighlightRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconColourHighlightRed

        //********************************************************************
        // METHOD       :   GetKmlIconColourHighlightGreen
        // DESCRIPTION  :   To retrieve Icon Highlighted Colour usage from Registry
        // PARAMETERS   :   Icon Highlighted Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconColourHighlightGreen(ref string szValue)
        {
            try
            {
                if (mKmlIconColourHighlightGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlIconColourHighlightGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconColourHighlightGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconColourHighlightGreen

        //********************************************************************
        // METHOD       :   GetKmlIconColourHighlightBlue
        // DESCRIPTION  :   To retrieve Icon Highlighted Colour usage from Registry
        // PARAMETERS   :   Icon Highlighted Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlIconColourHighlightBlue(ref string szValue)
        {
            try
            {
                if (mKmlIconColourHighlightBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlIconColourHighlightBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlIconColourHighlightBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlIconColourHighlightBlue

        //********************************************************************
        // METHOD       :   GetKmlLabelScale
        // DESCRIPTION  :   To retrieve KML Label Scale usage from Registry
        // PARAMETERS   :   Label Scale
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelScale(ref string szScale)
        {
            try
            {
                if (mKmlLabelScaleKey == null)
                    return false;

                szScale = Convert.ToString(mKmlLabelScaleKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelScale", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelScale

        //********************************************************************
        // METHOD       :   GetKmlLabelFormat
        // DESCRIPTION  :   To retrieve KML Label Format usage from Registry
        // PARAMETERS   :   Label Format
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelFormat(ref string szFormat)
        {
            try
            {
                if (mKmlLabelFormatKey == null)
                    return false;

                szFormat = Convert.ToString(mKmlLabelFormatKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelFormat", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelFormat

        //********************************************************************
        // METHOD       :   GetKmlLabelColourOpacity
        // DESCRIPTION  :   To retrieve Label Colour Opacity usage from Registry
        // PARAMETERS   :   Label Colour Opacity
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourOpacity(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourOpacityKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourOpacityKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourOpacity", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourOpacity

        //********************************************************************
        // METHOD       :   GetKmlLabelColourNormalRed
        // DESCRIPTION  :   To retrieve Label Normal Red Colour usage from Registry
        // PARAMETERS   :   Label Normal Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourNormalRed(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourNormalRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourNormalRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourNormalRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourNormalRed

        //********************************************************************
        // METHOD       :   GetKmlLabelColourNormalGreen
        // DESCRIPTION  :   To retrieve Label Normal Green Colour usage from Registry
        // PARAMETERS   :   Label Normal Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourNormalGreen(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourNormalGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourNormalGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourNormalGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourNormalGreen

        //********************************************************************
        // METHOD       :   GetKmlLabelColourNormalBlue
        // DESCRIPTION  :   To retrieve Label Normal Blue Colour usage from Registry
        // PARAMETERS   :   Label Normal BLue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourNormalBlue(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourNormalBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourNormalBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourNormalBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourNormalBlue

        //********************************************************************
        // METHOD       :   GetKmlLabelColourHighlightRed
        // DESCRIPTION  :   To retrieve Label Highlighted Colour usage from Registry
        // PARAMETERS   :   Label Highlighted Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourHighlightRed(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourHighlightRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourHighlightRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourHighlightRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourHighlightRed

        //********************************************************************
        // METHOD       :   GetKmlLabelColourHighlightGreen
        // DESCRIPTION  :   To retrieve Label Highlighted Colour usage from Registry
        // PARAMETERS   :   Label Highlighted Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourHighlightGreen(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourHighlightGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourHighlightGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourHighlightGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourHighlightGreen

        //********************************************************************
        // METHOD       :   GetKmlLabelColourHighlightBlue
        // DESCRIPTION  :   To retrieve Label Highlighted Colour usage from Registry
        // PARAMETERS   :   Label Highlighted Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLabelColourHighlightBlue(ref string szValue)
        {
            try
            {
                if (mKmlLabelColourHighlightBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLabelColourHighlightBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLabelColourHighlightBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLabelColourHighlightBlue

        //********************************************************************
        // METHOD       :   GetKmlDisplayLine
        // DESCRIPTION  :   To retrieve KML Line Display usage from Registry
        // PARAMETERS   :   Display Line
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlDisplayLine(ref string szDisplay)
        {
            try
            {
                if (mKmlLineDisplayKey == null)
                    return false;

                szDisplay = Convert.ToString(mKmlLineDisplayKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlDisplayLine", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlDisplayLine

        //********************************************************************
        // METHOD       :   GetKmlLineWidth
        // DESCRIPTION  :   To retrieve KML Line Width usage from Registry
        // PARAMETERS   :   Line Width
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLineWidth(ref string szWidth)
        {
            try
            {
                if (mKmlLineWidthKey == null)
                    return false;

                szWidth = Convert.ToString(mKmlLineWidthKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLineWidth", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLineWidth

        //********************************************************************
        // METHOD       :   GetKmlLineColourRed
        // DESCRIPTION  :   To retrieve Line Red Colour usage from Registry
        // PARAMETERS   :   Line Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLineColourRed(ref string szValue)
        {
            try
            {
                if (mKmlLineColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLineColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLineColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLineColourRed

        //********************************************************************
        // METHOD       :   GetKmlLineColourGreen
        // DESCRIPTION  :   To retrieve Line Green Colour usage from Registry
        // PARAMETERS   :   Line Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLineColourGreen(ref string szValue)
        {
            try
            {
                if (mKmlLineColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLineColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLineColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLineColourGreen

        //********************************************************************
        // METHOD       :   GetKmlLineColourBlue
        // DESCRIPTION  :   To retrieve Line Blue Colour usage from Registry
        // PARAMETERS   :   Line BLue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlLineColourBlue(ref string szValue)
        {
            try
            {
                if (mKmlLineColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlLineColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlLineColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlLineColourBlue

        //********************************************************************
        // METHOD       :   GetKmlTagFormat
        // DESCRIPTION  :   To retrieve KML Tag Format usage from Registry
        // PARAMETERS   :   Tag Format
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagFormat(ref string szValue)
        {
            try
            {
                if (mKmlTagFormatKey == null)
                    return false;
                
                szValue = Convert.ToString(mKmlTagFormatKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagFormat", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagFormat

        //********************************************************************
        // METHOD       :   GetKmlTagHeaderColourRed
        // DESCRIPTION  :   To retrieve Tag Header Red Colour usage from Registry
        // PARAMETERS   :   Tag Header Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagHeaderColourRed(ref string szValue)
        {
            try
            {
                if (mKmlTagHeaderColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagHeaderColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagHeaderColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagHeaderColourRed

        //********************************************************************
        // METHOD       :   GetKmlTagHeaderColourGreen
        // DESCRIPTION  :   To retrieve Tag Header Green Colour usage from Registry
        // PARAMETERS   :   Tag Header Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagHeaderColourGreen(ref string szValue)
        {
            try
            {
                if (mKmlTagHeaderColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagHeaderColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagHeaderColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagHeaderColourGreen

        //********************************************************************
        // METHOD       :   GetKmlTagHeaderColourBlue
        // DESCRIPTION  :   To retrieve Tag Header Blue Colour usage from Registry
        // PARAMETERS   :   Tag Header BLue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagHeaderColourBlue(ref string szValue)
        {
            try
            {
                if (mKmlTagHeaderColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagHeaderColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagHeaderColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagHeaderColourBlue

        //********************************************************************
        // METHOD       :   GetKmlTagLocateDataColourRed
        // DESCRIPTION  :   To retrieve Tag Locate Data Red Colour usage from Registry
        // PARAMETERS   :   Tag Locate Data Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagLocateDataColourRed(ref string szValue)
        {
            try
            {
                if (mKmlTagLocateDataColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagLocateDataColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagLocateDataColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagLocateDataColourRed

        //********************************************************************
        // METHOD       :   GetKmlTagLocateDataColourGreen
        // DESCRIPTION  :   To retrieve Tag Locate Data Green Colour usage from Registry
        // PARAMETERS   :   Tag Locate Data Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagLocateDataColourGreen(ref string szValue)
        {
            try
            {
                if (mKmlTagLocateDataColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagLocateDataColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagLocateDataColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagLocateDataColourGreen

        //********************************************************************
        // METHOD       :   GetKmlTagLocateDataColourBlue
        // DESCRIPTION  :   To retrieve Tag Locate Data Blue Colour usage from Registry
        // PARAMETERS   :   Tag Locate Data BLue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagLocateDataColourBlue(ref string szValue)
        {
            try
            {
                if (mKmlTagLocateDataColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagLocateDataColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagLocateDataColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagLocateDataColourBlue

        //********************************************************************
        // METHOD       :   GetKmlTagMarkerDataColourRed
        // DESCRIPTION  :   To retrieve Tag Marker Data Red Colour usage from Registry
        // PARAMETERS   :   Tag Marker Data Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagMarkerDataColourRed(ref string szValue)
        {
            try
            {
                if (mKmlTagMarkerDataColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagMarkerDataColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagMarkerDataColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagMarkerDataColourRed

        //********************************************************************
        // METHOD       :   GetKmlTagMarkerDataColourGreen
        // DESCRIPTION  :   To retrieve Tag Marker Data Green Colour usage from Registry
        // PARAMETERS   :   Tag Marker Data Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagMarkerDataColourGreen(ref string szValue)
        {
            try
            {
                if (mKmlTagMarkerDataColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagMarkerDataColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagMarkerDataColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagMarkerDataColourGreen

        //********************************************************************
        // METHOD       :   GetKmlTagMarkerDataColourBlue
        // DESCRIPTION  :   To retrieve Tag Marker Data Blue Colour usage from Registry
        // PARAMETERS   :   Tag Marker Data BLue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlTagMarkerDataColourBlue(ref string szValue)
        {
            try
            {
                if (mKmlTagMarkerDataColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mKmlTagMarkerDataColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlTagMarkerDataColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlTagMarkerDataColourBlue

        //********************************************************************
        // METHOD       :   GetKmlFilterDataLogs
        // DESCRIPTION  :   To retrieve KML Filter Data Logs from Registry
        // PARAMETERS   :   Filter Data Logs flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlFilterDataLogs(ref string szValue)
        {
            try
            {
                if (mKmlFilterDataLogsKey == null)
                    return false;

                szValue = Convert.ToString(mKmlFilterDataLogsKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlFilterDataLogs", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlFilterDataLogs

        //********************************************************************
        // METHOD       :   GetKmlFilterSurveyMeasurements
        // DESCRIPTION  :   To retrieve KML Filter Survey Measurements from Registry
        // PARAMETERS   :   Filter Survey Measurements flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlFilterSurveyMeasurements(ref string szValue)
        {
            try
            {
                if (mKmlFilterSurveyMeasurementsKey == null)
                    return false;

                szValue = Convert.ToString(mKmlFilterSurveyMeasurementsKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlFilterSurveyMeasurements", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlFilterSurveyMeasurements

        //********************************************************************
        // METHOD       :   GetKmlFilterSatellites
        // DESCRIPTION  :   To retrieve KML Filter Satellites from Registry
        // PARAMETERS   :   Filter Satellites
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlFilterSatellites(ref string szValue)
        {
            try
            {
                if (mKmlFilterSatellitesKey == null)
                    return false;

                szValue = Convert.ToString(mKmlFilterSatellitesKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlFilterSatellites", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlFilterSatellites

        //********************************************************************
        // METHOD       :   GetKmlFilterPrecision
        // DESCRIPTION  :   To retrieve KML Filter Precision from Registry
        // PARAMETERS   :   Filter Precision
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlFilterPrecision(ref string szValue)
        {
            try
            {
                if (mKmlFilterPrecisionKey == null)
                    return false;

                szValue = Convert.ToString(mKmlFilterPrecisionKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlFilterPrecision", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlFilterPrecision

        //********************************************************************
        // METHOD       :   GetKmlFilterSample
        // DESCRIPTION  :   To retrieve KML Filter Sample from Registry
        // PARAMETERS   :   Filter Sample
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetKmlFilterSample(ref string szValue)
        {
            try
            {
                if (mKmlFilterSampleKey == null)
                    return false;

                szValue = Convert.ToString(mKmlFilterSampleKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetKmlFilterSample", e);
                return false;
            } // end of try-catch
        } // end of method GetKmlFilterSample
        
        //********************************************************************
        // METHOD       :   GetMessagePadInformationColourRed
        // DESCRIPTION  :   To retrieve Information Colour Red from Registry
        // PARAMETERS   :   Information Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadInformationColourRed(ref string szValue)
        {
            try
            {
                if (mMessagePadInformationColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadInformationColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadInformationColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadInformationColourRed

        //********************************************************************
        // METHOD       :   GetMessagePadInformationColourGreen
        // DESCRIPTION  :   To retrieve Information Colour Green from Registry
        // PARAMETERS   :   Information Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadInformationColourGreen(ref string szValue)
        {
            try
            {
                if (mMessagePadInformationColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadInformationColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadInformationColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadInformationColourGreen

        //********************************************************************
        // METHOD       :   GetMessagePadInformationColourBlue
        // DESCRIPTION  :   To retrieve Information Colour Blue from Registry
        // PARAMETERS   :   Information Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadInformationColourBlue(ref string szValue)
        {
            try
            {
                if (mMessagePadInformationColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadInformationColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadInformationColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadInformationColourBlue



        //********************************************************************
        // METHOD       :   GetMessagePadWarningColourRed
        // DESCRIPTION  :   To retrieve Warning Colour Red from Registry
        // PARAMETERS   :   Warning Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadWarningColourRed(ref string szValue)
        {
            try
            {
                if (mMessagePadWarningColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadWarningColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadWarningColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadWarningColourRed

        //********************************************************************
        // METHOD       :   GetMessagePadWarningColourGreen
        // DESCRIPTION  :   To retrieve Warning Colour Green from Registry
        // PARAMETERS   :   Warning Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadWarningColourGreen(ref string szValue)
        {
            try
            {
                if (mMessagePadWarningColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadWarningColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadWarningColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadWarningColourGreen

        //********************************************************************
        // METHOD       :   GetMessagePadWarningColourBlue
        // DESCRIPTION  :   To retrieve Warning Colour Blue from Registry
        // PARAMETERS   :   Warning Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadWarningColourBlue(ref string szValue)
        {
            try
            {
                if (mMessagePadWarningColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadWarningColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadWarningColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadWarningColourBlue

        //********************************************************************
        // METHOD       :   GetMessagePadErrorColourRed
        // DESCRIPTION  :   To retrieve Error Colour Red from Registry
        // PARAMETERS   :   Error Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadErrorColourRed(ref string szValue)
        {
            try
            {
                if (mMessagePadErrorColourRedKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadErrorColourRedKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadErrorColourRed", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadErrorColourRed

        //********************************************************************
        // METHOD       :   GetMessagePadErrorColourGreen
        // DESCRIPTION  :   To retrieve Error Colour Green from Registry
        // PARAMETERS   :   Error Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadErrorColourGreen(ref string szValue)
        {
            try
            {
                if (mMessagePadErrorColourGreenKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadErrorColourGreenKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadErrorColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadErrorColourGreen

        //********************************************************************
        // METHOD       :   GetBatteryTestHighAlkalineValue
        // DESCRIPTION  :   To retrieve Battery Test High Alkaline value from Registry
        // PARAMETERS   :   Alkaline High
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetBatteryTestHighAlkalineValue(ref string szValue)
        {
            try
            {
                if (mBatteryTestHighAlkalineKey == null)
                    return false;

                szValue = Convert.ToString(mBatteryTestHighAlkalineKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetBatteryTestHighAlkalineValue", e);
                return false;
            } // end of try-catch
        } // end of method GetBatteryTestHighAlkalineValue

        //********************************************************************
        // METHOD       :   GetBatteryTestHighLithiumIonValue
        // DESCRIPTION  :   To retrieve Battery Test High Lithium Ion value from Registry
        // PARAMETERS   :   Lithium Ion High
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetBatteryTestHighLithiumIonValue(ref string szValue)
        {
            try
            {
                if (mBatteryTestHighLithiumIonKey == null)
                    return false;

                szValue = Convert.ToString(mBatteryTestHighLithiumIonKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetBatteryTestHighLithiumIonValue", e);
                return false;
            } // end of try-catch
        } // end of method GetBatteryTestHighLithiumIonValue

        //********************************************************************
        // METHOD       :   GetTestHighUsbForRd8100And7100Value
        // DESCRIPTION  :   To retrieve High USB for RD8100 & RD7100 value from Registry
        // PARAMETERS   :   USB for RD8100 & RD7100 High
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetTestHighUsbForRd8100And7100Value(ref string szValue)
        {
            try
            {
                if (mTestHighUsbForRd8100And7100Key == null)
                    return false;

                szValue = Convert.ToString(mTestHighUsbForRd8100And7100Key.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetTestHighUsbForRd8100And7100Value", e);
                return false;
            } // end of try-catch
        } // end of method GetTestHighUsbForRd8100And7100Value

        //********************************************************************
        // METHOD       :   GetBatteryTestLowAlkalineValue
        // DESCRIPTION  :   To retrieve Battery Test Low Alkaline value from Registry
        // PARAMETERS   :   Alkaline Low
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetBatteryTestLowAlkalineValue(ref string szValue)
        {
            try
            {
                if (mBatteryTestLowAlkalineKey == null)
                    return false;

                szValue = Convert.ToString(mBatteryTestLowAlkalineKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetBatteryTestLowAlkalineValue", e);
                return false;
            } // end of try-catch
        } // end of method GetBatteryTestLowAlkalineValue

        //********************************************************************
        // METHOD       :   GetBatteryTestLowLithiumIonValue
        // DESCRIPTION  :   To retrieve Battery Test Low Lithium Ion value from Registry
        // PARAMETERS   :   Lithium Ion Low
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetBatteryTestLowLithiumIonValue(ref string szValue)
        {
            try
            {
                if (mBatteryTestLowLithiumIonKey == null)
                    return false;

                szValue = Convert.ToString(mBatteryTestLowLithiumIonKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetBatteryTestLowLithiumIonValue", e);
                return false;
            } // end of try-catch
        } // end of method GetBatteryTestLowLithiumIonValue

        //********************************************************************
        // METHOD       :   GetTestLowUsbForRd8100And7100Value
        // DESCRIPTION  :   To retrieve Low USB for RD8100 & RD7100 value from Registry
        // PARAMETERS   :   USB for RD8100 & RD7100 Low
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetTestLowUsbForRd8100And7100Value(ref string szValue)
        {
            try
            {
                if (mTestLowUsbForRd8100And7100Key == null)
                    return false;

                szValue = Convert.ToString(mTestLowUsbForRd8100And7100Key.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetTestLowUsbForRd8100And7100Value", e);
                return false;
            } // end of try-catch
        } // end of method GetTestLowUsbForRd8100And7100Value

        //********************************************************************
        // METHOD       :   GetMessagePadErrorColourBlue
        // DESCRIPTION  :   To retrieve Error Colour Blue from Registry
        // PARAMETERS   :   Error Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMessagePadErrorColourBlue(ref string szValue)
        {
            try
            {
                if (mMessagePadErrorColourBlueKey == null)
                    return false;

                szValue = Convert.ToString(mMessagePadErrorColourBlueKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetMessagePadErrorColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method GetMessagePadErrorColourBlue

        //********************************************************************
        // METHOD       :   GetProgramFolder
        // DESCRIPTION  :   To retrieve Program folder
        // PARAMETERS   :   Program
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetProgramFolder(ref string szProgram)
        {
            // The folder comes from the installation directory, not from the registry, so this
            // getter never fails.
            szProgram = ApplicationFileManagement.InstallationDirectory;
            return true;
        } // end of method  GetProgramFolder

        //********************************************************************
        // METHOD       :   GetDeliveryAddress
        // DESCRIPTION  :   To retrieve survey delivery address from Registry
        // PARAMETERS   :   szDeliveryAddress
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetDeliveryAddress(ref string szDeliveryAddress)
        {
            try
            {
                if (mDeliveryAddressKey == null)
                    return false;

                // delivery address only set via customization
                szDeliveryAddress = Convert.ToString(mDeliveryAddressKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetDeliveryAddress", e);
                return false;
            } // end of try-catch
        } // end of method GetDeliveryAddress

        //********************************************************************
        // METHOD       :   GetDeleteSurveyData
        // DESCRIPTION  :   To retrieve delete survey data flag from Registry
        // PARAMETERS   :   szDelete
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetDeleteSurveyData(ref string szDelete)
        {
            try
            {
                if (mDeleteSurveyDataKey == null)
                    return false;

                szDelete = Convert.ToString(mDeleteSurveyDataKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetDeleteSurveyData", e);
                return false;
        } // end of try-catch
        } // end of method GetDeleteSurveyData

        //********************************************************************
        // METHOD       :   GetDateFormat
        // DESCRIPTION  :   To retrieve preferred date format from Registry
        // PARAMETERS   :   szFormat
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetDateFormat(ref string szFormat)
        {
            try
            {
                if (mDateFormatKey == null)
                    return false;

                szFormat = Convert.ToString(mDateFormatKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetDateFormat", e);
                return false;
            } // end of try-catch
        } // end of method GetDateFormat

        //********************************************************************
        // METHOD       :   GetManagerOrSystemDateFormat
        // DESCRIPTION  :   Return DateFormat string based on specific manager 
        //                  type (dd/MM/yyyy,MM/dd/yyyy,yyyy/MM/dd) if correct 
        //                  string has been stored in the registry. Return 
        //                  system default DateFormat string otherwise.
        // PARAMETERS   :   none
        // RETURNS      :   string - Success
        //********************************************************************
        public string GetManagerOrSystemDateFormat()
        {
            string szDateFormatToDisplay = null;

            // A false return means the key is missing or the read threw. An empty stored value
            // still returns true, and that empty string is passed back as is.
            if (GetDateFormat(ref szDateFormatToDisplay) == false)
            {
                // if there's an error while trying to get the DateFormat from our registry
                // then return the date format based on the system default
                return System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern;
            }

            return szDateFormatToDisplay;
        } // end of method GetManagerOrSystemDateFormat

        //********************************************************************
        // METHOD       :   GetDepthFormat
        // DESCRIPTION  :   To retrieve preferred depth format from Registry
        // PARAMETERS   :   szFormat
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetDepthFormat(ref string szFormat)
        {
            try
            {
                if (mDepthFormatKey == null)
                    return false;

                szFormat = Convert.ToString(mDepthFormatKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetDepthFormat", e);
                return false;
            } // end of try-catch
        } // end of method GetDepthFormat

        //********************************************************************
        // METHOD       :   GetDepthFormat
        // DESCRIPTION  :   To retrieve Depth Format from Registry
        // PARAMETERS   :
        // RETURNS      :   Depth Format
        //********************************************************************
        public DepthFormat GetDepthFormat()
        {
            try
            {
                string szFormat = string.Empty;
                // The bool result is not checked. If the read fails, the empty string goes to
                // Depth.GetFormat.
                GetDepthFormat(ref szFormat);
                return Depth.GetFormat(szFormat);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetDepthFormat2", e);
                // Metres are returned when parsing throws. This is not the same as the stored
                // default, which is centimetres.
                return DepthFormat.metres;
            } // end of try-catch
        } // end of method GetDepthFormat

        //********************************************************************
        // METHOD       :   GetTimeZone
        // DESCRIPTION  :   To retrieve Time Zone from Registry
        // PARAMETERS   :   Time Zone
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetTimeZone(ref string szZone)
        {
            try
            {
                if (mTimeZoneKey == null)
                    return false;

                // default is the local time zone
                szZone = Convert.ToString(mTimeZoneKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetTimeZone", e);
                return false;
        } // end of try-catch
        } // end of method GetTimeZone

        //********************************************************************
        // METHOD       :   GetDateFormat
        // DESCRIPTION  :   To retrieve Date Format from Registry
        // PARAMETERS   :
        // RETURNS      :   Date Format
        //********************************************************************
        public DateFormat GetDateFormat()
        {
            try
            {
                string szFormat = string.Empty;
                // As in GetDepthFormat, the bool result is ignored and an empty string may reach
                // Date.GetFormat.
                GetDateFormat(ref szFormat);
                return Date.GetFormat(szFormat);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetDateFormat2", e);
                // ddmmyyyy matches the "dd/MM/yyyy" default written when the key is created.
                return DateFormat.ddmmyyyy;
            } // end of try-catch
        } // end of method GetDateFormat

        //********************************************************************
        // METHOD       :   GetSupportEmail
        // DESCRIPTION  :   To retrieve Support Email Address from Registry
        // PARAMETERS   :   Email Address
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetSupportEmail(ref string szEmail)
        {
            try
            {
                if (mSupportEmailKey == null)
                    return false;

                szEmail = Convert.ToString(mSupportEmailKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetSupportEmail", e);
                return false;
            } // end of try-catch
        } // end of method GetSupportEmail

        //********************************************************************
        // METHOD       :   GetMailServer
        // DESCRIPTION  :   To retrieve  Mail Server from Registry
        // PARAMETERS   :   Mail Server
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetMailServer(ref string szServer)
        {
            try
            {
                if (mMailServerKey == null)
                    return false;

                szServer = Convert.ToString(mMailServerKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GeMailServer", e);
                return false;
            } // end of try-catch
        } // end of method GetMailServer

        //********************************************************************
        // METHOD       :   GetConfigurationUpgrade
        // DESCRIPTION  :   To retrieve Configuration Upgrade from Registry
        // PARAMETERS   :   Configuration Upgrade
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool GetConfigurationUpgrade(ref string szValue)
        {
            try
            {
                if (mConfigurationUpgradeKey == null)
                    return false;

                szValue = Convert.ToString(mConfigurationUpgradeKey.GetValue(""));
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.GetConfigurationUpgrade", e);
                return false;
            } // end of try-catch
        } // end of method GetConfigurationUpgrade

        //********************************************************************
        // METHOD       :   SetUsername
        // DESCRIPTION  :   To set username into Registry
        // PARAMETERS   :   Username
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetUsername(string szUsername)
        {
            try
            {
                if (mUserNameKey == null)
                    return false;

                mUserNameKey.SetValue("", szUsername);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetUsername", e);
                return false;
            } // end of try-catch
        } // end of method SetUsername

        //********************************************************************
        // METHOD       :   SetPassword
        // DESCRIPTION  :   Generate hash of password and store this in the
        //                  Registry
        // PARAMETERS   :   Password
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetPassword(string szPassword)
        {
            try
            {
                // A null or empty argument clears the stored hash. GetPassword then reports false.
                if (string.IsNullOrEmpty(szPassword))
                {
                    mPasswordKey.SetValue("", "");
                }
                else
                {
                    // Check that we have received a hash rather than plain text 
                    // of encrypted password!!
                    string hashedPassword = string.Empty;
                    // Input exactly 64 characters long is treated as an already-computed hash and
                    // stored unchanged. Any other length is hashed first. A plain password of
                    // exactly 64 characters would therefore be stored as given.
                    if (szPassword.Length == 64)
                    {
                        hashedPassword = szPassword;
                    }
                    else
                    {
                        // We need to encrypt password..
                        if (Encryption.Encryption.EncryptPassword(szPassword, ref hashedPassword) == false)
                            return false;
                    }

                    if (mPasswordKey == null)
                        return false;

                    mPasswordKey.SetValue("", hashedPassword);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetPassword", e);
                return false;
            } // end of try-catch
        } // end of method SetPassword

        //********************************************************************
        // METHOD       :   SetSignInOnStartup
        // DESCRIPTION  :   To set Sign In on Startup flag into Registry
        // PARAMETERS   :   Sign In on Startup flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetSignInOnStartup(string szValue)
        {
            try
            {
                if (mSignInOnStartupKey == null)
                    return false;

                mSignInOnStartupKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetSignInOnStartup", e);
                return false;
            } // end of try-catch
        } // end of method SetSignInOnStartup

        //********************************************************************
        // METHOD       :   SetSessionIdentify
        // DESCRIPTION  :   To set Session Identify flag into Registry(General/
        //                  Survey/Fault Find)
        // PARAMETERS   :   Session Identify flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetSessionIdentify(string szValue)
        {
            try
            {
                if (mSessionIdentifyKey == null)
                    return false;

                mSessionIdentifyKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetSessionIdentify", e);
                return false;
            } // end of try-catch
        } // end of method SetSessionIdentify

        //********************************************************************
        // METHOD       :   SetOperatorName
        // DESCRIPTION  :   To define name of Operator in Registry
        // PARAMETERS   :   Operator Name
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetOperatorName(string szOperatorName)
        {
            try
            {
                // Null or empty is stored as an empty string, so the getter then returns "" with
                // true.
                if (string.IsNullOrEmpty(szOperatorName))
                {
                    mOperatorNameKey.SetValue("", "");
                }
                else
                {
                    if (mOperatorNameKey == null)
                        return false;

                    mOperatorNameKey.SetValue("", szOperatorName);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetOperatorName", e);
                return false;
            } // end of try-catch
        } // end of method SetOperatorName

        //********************************************************************
        // METHOD       :   SetOperatorTitle
        // DESCRIPTION  :   To define Title of Operator in Registry
        // PARAMETERS   :   Operator Title
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetOperatorTitle(string szOperatorTitle)
        {
            try
            {
                // Null or empty clears the title to an empty string.
                if (string.IsNullOrEmpty(szOperatorTitle))
                {
                    mOperatorTitleKey.SetValue("", "");
                }
                else
                {
                    if (mOperatorTitleKey == null)
                        return false;

                    mOperatorTitleKey.SetValue("", szOperatorTitle);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetOperatorTitle", e);
                return false;
            } // end of try-catch
        } // end of method SetOperatorTitle

        //********************************************************************
        // METHOD       :   SetOperatorID
        // DESCRIPTION  :   To define ID of Operator in Registry
        // PARAMETERS   :   Operator ID
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetOperatorID(string szOperatorID)
        {
            try
            {
                // Null or empty clears the ID to an empty string.
                if (string.IsNullOrEmpty(szOperatorID))
                {
                    mOperatorIDKey.SetValue("", "");
                }
                else
                {
                    if (mOperatorIDKey == null)
                        return false;

                    mOperatorIDKey.SetValue("", szOperatorID);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetOperatorID", e);
                return false;
            } // end of try-catch
        } // end of method SetOperatorID

        //********************************************************************
        // METHOD       :   SetSurveyExportFormat
        // DESCRIPTION  :   To define Survey Export fomat into Registry
        // PARAMETERS   :   Export Format
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetSurveyExportFormat(string szFormat)
        {
            try
            {
                // Null or empty clears the export format to an empty string. The value created by
                // default is "1".
                if (string.IsNullOrEmpty(szFormat))
                {
                    mSurveyExportFormatKey.SetValue("", "");
                }
                else
                {
                    if (mSurveyExportFormatKey == null)
                        return false;

                    mSurveyExportFormatKey.SetValue("", szFormat);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetSurveyExportFormat", e);
                return false;
            } // end of try-catch
        } // end of method SetSurveyExportFormat

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyMode
        // DESCRIPTION  :   To set Survey Mode into Registry
        // PARAMETERS   :   Survey Mode
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyMode(string szMode)
        {
            try
            {
                if (mKmlSurveyModeKey == null)
                    return false;

                mKmlSurveyModeKey.SetValue("", szMode);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyMode", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyMode

       //********************************************************************
        // METHOD       :   SetKmlExportSurveyFrequency
        // DESCRIPTION  :   To set Survey Frequency into Registry
        // PARAMETERS   :   Survey Frequency
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyFrequency(string szFrequency)
        {
            try
            {
                if (mKmlSurveyFrequencyKey == null)
                    return false;

                mKmlSurveyFrequencyKey.SetValue("", szFrequency);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyFrequency", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyFrequency

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyLogId
        // DESCRIPTION  :   To set Survey Log ID into Registry
        // PARAMETERS   :   Survey Log ID
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyLogId(string szLogId)
        {
            try
            {
                if (mKmlSurveyLogIdKey == null)
                    return false;

                mKmlSurveyLogIdKey.SetValue("", szLogId);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyLogId", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyLogId

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyVolume
        // DESCRIPTION  :   To set Survey Volume into Registry
        // PARAMETERS   :   Survey Volume flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyVolume(string szData)
        {
            try
            {
                if (mKmlSurveyVolumeKey == null)
                    return false;

                mKmlSurveyVolumeKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyVolume", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyVolume

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyBattery
        // DESCRIPTION  :   To set Survey Battery into Registry
        // PARAMETERS   :   Battery flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyBattery(string szData)
        {
            try
            {
                if (mKmlSurveyBatteryKey == null)
                    return false;

                mKmlSurveyBatteryKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyBattery", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyBattery

        //********************************************************************
        // METHOD       :   SetKmlExportSurveySondeLine
        // DESCRIPTION  :   To set Survey Sonde Line into Registry
        // PARAMETERS   :   Sonde Line flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveySondeLine(string szData)
        {
            try
            {
                if (mKmlSurveySondeLineKey == null)
                    return false;

                mKmlSurveySondeLineKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveySondeLine", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveySondeLine

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyAccessoryType
        // DESCRIPTION  :   To set Survey Accessory Type into Registry
        // PARAMETERS   :   Survey Accessory Type flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyAccessoryType(string szData)
        {
            try
            {
                if (mKmlSurveyAccessoryTypeKey == null)
                    return false;

                mKmlSurveyAccessoryTypeKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyAccessoryType", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyAccessoryType

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyAntennaMode
        // DESCRIPTION  :   To set Survey Antenna Mode into Registry
        // PARAMETERS   :   Antenna Mode flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyAntennaMode(string szData)
        {
            try
            {
                if (mKmlSurveyAntennaModeKey == null)
                    return false;

                mKmlSurveyAntennaModeKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyAntennaMode", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyAntennaMode

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyLeftRightArrows
        // DESCRIPTION  :   To set Survey Left Right Arrow usage into Registry
        // PARAMETERS   :   Left Right Arrow flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyLeftRightArrows(string szData)
        {
            try
            {
                if (mKmlSurveyLeftRightArrowsKey == null)
                    return false;

                mKmlSurveyLeftRightArrowsKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyLeftRightArrows", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyLeftRightArrows

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyCompassAngle
        // DESCRIPTION  :   To set Survey Compass Angle usage into Registry
        // PARAMETERS   :   Compass Angle flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyCompassAngle(string szData)
        {
            try
            {
                if (mKmlSurveyCompassAngleKey == null)
                    return false;

                mKmlSurveyCompassAngleKey.SetValue("", szData);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyCompassAngle", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyCompassAngle

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyDepth
        // DESCRIPTION  :   To set Survey Depth usage into Registry
        // PARAMETERS   :   Depth flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyDepth(string szDepth)
        {
            try
            {
                if (mKmlSurveyDepthKey == null)
                    return false;

                mKmlSurveyDepthKey.SetValue("", szDepth);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyDepth", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyDepth

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyFaultFindSignal
        // DESCRIPTION  :   To set Survey Fault Find Signal usage into Registry
        // PARAMETERS   :   Fault Find Signal
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyFaultFindSignal(string szSignal)
        {
            try
            {
                if (mKmlSurveyFaultFindSignal == null)
                    return false;

                mKmlSurveyFaultFindSignal.SetValue("", szSignal);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyFaultFindSignal", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyFaultFindSignal

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyCurrent
        // DESCRIPTION  :   To set Survey Current usage into Registry
        // PARAMETERS   :   Current flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyCurrent(string szCurrent)
        {
            try
            {
                if (mKmlSurveyCurrentKey == null)
                    return false;

                mKmlSurveyCurrentKey.SetValue("", szCurrent);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyCurrent", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyCurrent

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyCdPhase
        // DESCRIPTION  :   To set Survey CD Phase usage into Registry
        // PARAMETERS   :   Phase flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyCdPhase(string szPhase)
        {
            try
            {
                if (mKmlSurveyCdPhaseKey == null)
                    return false;

                mKmlSurveyCdPhaseKey.SetValue("", szPhase);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyCdPhase", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyCdPhase

        //********************************************************************
        // METHOD       :   SetKmlExportSurveySignalStrength
        // DESCRIPTION  :   To set Survey Signal Strength usage into Registry
        // PARAMETERS   :   Output Signal Strength flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveySignalStrength(string szSignal)
        {
            try
            {
                if (mKmlSurveySignalStrengthKey == null)
                    return false;

                mKmlSurveySignalStrengthKey.SetValue("", szSignal);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveySignalStrength", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveySignalStrength

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyGain
        // DESCRIPTION  :   To set Survey Gain usage into Registry
        // PARAMETERS   :   Gain flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyGain(string szGain)
        {
            try
            {
                if (mKmlSurveyGainKey == null)
                    return false;

                mKmlSurveyGainKey.SetValue("", szGain);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyGain", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyGain

        //********************************************************************
        // METHOD       :   SetKmlExportSurveyGpsMode
        // DESCRIPTION  :   To set GPS Mode usage into Registry
        // PARAMETERS   :   GPS Mode flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportSurveyGpsMode(string szMode)
        {
            try
            {
                if (mKmlSurveyGpsModeKey == null)
                    return false;

                mKmlSurveyGpsModeKey.SetValue("", szMode);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportSurveyGpsMode", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportSurveyGpsMode

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogMarkerMode
        // DESCRIPTION  :   To set Data Log Marker Mode usage into Registry
        // PARAMETERS   :   Data Log Marker Mode flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogMarkerMode(string szMode)
        {
            try
            {
                if (mKmlDataLogMarkerModeKey == null)
                    return false;

                mKmlDataLogMarkerModeKey.SetValue("", szMode);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogMarkerMode", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogMarkerMode

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogAccessoryEnabled
        // DESCRIPTION  :   To set Data Log Accessory Type usage into Registry
        // PARAMETERS   :   Accessory Type flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogAccessoryEnabled(string szEnabled)
        {
            try
            {
                if (mKmlDataLogAccessoryEnabledKey == null)
                    return false;

                mKmlDataLogAccessoryEnabledKey.SetValue("", szEnabled);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogAccessoryEnabled", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogAccessoryEnabled

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogFfArrow
        // DESCRIPTION  :   To set Data Log FF Arrow usage into Registry
        // PARAMETERS   :   FF Arrow flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogFfArrow(string szArrow)
        {
            try
            {
                if (mKmlDataLogFfArrowKey == null)
                    return false;

                mKmlDataLogFfArrowKey.SetValue("", szArrow);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogFfArrow", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogFfArrow

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogUserWarning
        // DESCRIPTION  :   To set Data Log User Warning usage into Registry
        // PARAMETERS   :   User Warning flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogUserWarning(string szWarning)
        {
            try
            {
                if (mKmlDataLogUserWarningKey == null)
                    return false;

                mKmlDataLogUserWarningKey.SetValue("", szWarning);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogUserWarning", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogUserWarning

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogStrikeAlertSounding
        // DESCRIPTION  :   To set Data Log Strike Alert Sounding usage into Registry
        // PARAMETERS   :   Strike Alert Sounding flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogStrikeAlertSounding(string szSounding)
        {
            try
            {
                if (mKmlDataLogStrikeAlertSoundingKey == null)
                    return false;

                mKmlDataLogStrikeAlertSoundingKey.SetValue("", szSounding);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogStrikeAlertSounding", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogStrikeAlertSounding
        
        //********************************************************************
        // METHOD       :   SetKmlExportDataLogTemperature
        // DESCRIPTION  :   To set Data Log Temperature usage into Registry
        // PARAMETERS   :   Temperature flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogTemperature(string szTemperature)
        {
            try
            {
                if (mKmlDataLogTemperatureKey == null)
                    return false;

                mKmlDataLogTemperatureKey.SetValue("", szTemperature);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogTemperature", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogTemperature

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogDopStatus
        // DESCRIPTION  :   To set Data Log DOP Status usage into Registry
        // PARAMETERS   :   DOP Status flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogDopStatus(string szStatus)
        {
            try
            {
                if (mKmlDataLogDopStatusKey == null)
                    return false;

                mKmlDataLogDopStatusKey.SetValue("", szStatus);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogDopStatus", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogDopStatus

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogOverloadWarning
        // DESCRIPTION  :   To set Data Log Overload Warning usage into Registry
        // PARAMETERS   :   Overload Warning flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogOverloadWarning(string szWarning)
        {
            try
            {
                if (mKmlDataLogOverloadWarningKey == null)
                    return false;

                mKmlDataLogOverloadWarningKey.SetValue("", szWarning);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogOverloadWarning", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogOverloadWarning

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogAudioIndication
        // DESCRIPTION  :   To set Data Log Audio Indication usage into Registry
        // PARAMETERS   :   Audio Indication flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogAudioIndication(string szIndication)
        {
            try
            {
                if (mKmlDataLogAudioIndicationKey == null)
                    return false;

                mKmlDataLogAudioIndicationKey.SetValue("", szIndication);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogAudioIndication", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogAudioIndication

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogCdReset
        // DESCRIPTION  :   To set Data Log CD Reset usage into Registry
        // PARAMETERS   :   CD Reset flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogCdReset(string szReset)
        {
            try
            {
                if (mKmlDataLogCdResetKey == null)
                    return false;

                mKmlDataLogCdResetKey.SetValue("", szReset);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogCdReset", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogCdReset

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogKeyStroke
        // DESCRIPTION  :   To set Data Log Key Stroke usage into Registry
        // PARAMETERS   :   Key Stroke flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogKeyStroke(string szStroke)
        {
            try
            {
                if (mKmlDataLogKeyStrokeKey == null)
                    return false;

                mKmlDataLogKeyStrokeKey.SetValue("", szStroke);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogKeyStroke", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogKeyStroke

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogMenuActive
        // DESCRIPTION  :   To set Data Log Menu Active usage into Registry
        // PARAMETERS   :   Menu Active flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogMenuActive(string szActive)
        {
            try
            {
                if (mKmlDataLogMenuActiveKey == null)
                    return false;

                mKmlDataLogMenuActiveKey.SetValue("", szActive);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogMenuActive", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogMenuActive

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogBluetoothEnabled
        // DESCRIPTION  :   To set Data Log Bluetooth Enabled usage into Registry
        // PARAMETERS   :   Bluetooth Enabled flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogBluetoothEnabled(string szEnabled)
        {
            try
            {
                if (mKmlDataLogBluetoothEnabledKey == null)
                    return false;

                mKmlDataLogBluetoothEnabledKey.SetValue("", szEnabled);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogBluetoothEnabled", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogBluetoothEnabled

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogSideStepActive
        // DESCRIPTION  :   To set Data Log Side Step Active usage into Registry
        // PARAMETERS   :   Side Step Active flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogSideStepActive(string szActive)
        {
            try
            {
                if (mKmlDataLogSideStepActiveKey == null)
                    return false;

                mKmlDataLogSideStepActiveKey.SetValue("", szActive);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogSideStepActive", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogSideStepActive

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogLanguage
        // DESCRIPTION  :   To set Data Log Language usage into Registry
        // PARAMETERS   :   Language flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogLanguage(string szLanguage)
        {
            try
            {
                if (mKmlDataLogLanguageKey == null)
                    return false;

                mKmlDataLogLanguageKey.SetValue("", szLanguage);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogLanguage", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogLanguage

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogDepthUnits
        // DESCRIPTION  :   To set Data Log Depth Units usage into Registry
        // PARAMETERS   :   Depth Units flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogDepthUnits(string szUnits)
        {
            try
            {
                if (mKmlDataLogDepthUnitsKey == null)
                    return false;

                mKmlDataLogDepthUnitsKey.SetValue("", szUnits);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogDepthUnits", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogDepthUnits

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogPowerSetting
        // DESCRIPTION  :   To set Data Log Power Setting usage into Registry
        // PARAMETERS   :   Power Setting flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogPowerSetting(string szSetting)
        {
            try
            {
                if (mKmlDataLogPowerSettingKey == null)
                    return false;

                mKmlDataLogPowerSettingKey.SetValue("", szSetting);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogPowerSetting", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogPowerSetting

        //********************************************************************
        // METHOD       :   SetKmlExportDataLogCompassEnabled
        // DESCRIPTION  :   To set Data Log Compass Enabled usage into Registry
        // PARAMETERS   :   Compass Enabled flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportDataLogCompassEnabled(string szEnabled)
        {
            try
            {
                if (mKmlDataLogCompassEnabledKey == null)
                    return false;

                mKmlDataLogCompassEnabledKey.SetValue("", szEnabled);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportDataLogCompassEnabled", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportDataLogCompassEnabled
        
        //********************************************************************
        // METHOD       :   SetKmlExportMarkerType
        // DESCRIPTION  :   To set KML Marker Type usage into Registry
        // PARAMETERS   :   Marker Type flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportMarkerType(string szType)
        {
            try
            {
                if (mKmlMarkerTypeKey == null)
                    return false;

                mKmlMarkerTypeKey.SetValue("", szType);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportMarkerType", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportMarkerType

        //********************************************************************
        // METHOD       :   SetKmlExportMarkerSignal
        // DESCRIPTION  :   To set KML Marker Signal usage into Registry
        // PARAMETERS   :   Marker Signal flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportMarkerSignal(string szSignal)
        {
            try
            {
                if (mKmlMarkerSignalKey == null)
                    return false;

                mKmlMarkerSignalKey.SetValue("", szSignal);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportMarkerSignal", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportMarkerSignal

        //********************************************************************
        // METHOD       :   SetKmlExportMarkerDepth
        // DESCRIPTION  :   To set KML Marker Depth usage into Registry
        // PARAMETERS   :   Marker Depth flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportMarkerDepth(string szDepth)
        {
            try
            {
                if (mKmlMarkerDepthKey == null)
                    return false;

                mKmlMarkerDepthKey.SetValue("", szDepth);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportMarkerDepth", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportMarkerDepth

        //********************************************************************
        // METHOD       :   SetKmlExportMarkerGain
        // DESCRIPTION  :   To set KML Marker Gain usage into Registry
        // PARAMETERS   :   Marker Gain flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlExportMarkerGain(string szGain)
        {
            try
            {
                if (mKmlMarkerGainKey == null)
                    return false;

                mKmlMarkerGainKey.SetValue("", szGain);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlExportMarkerGain", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlExportMarkerGain

        //********************************************************************
        // METHOD       :   SetKmlIconName
        // DESCRIPTION  :   To set Icon Display usage into Registry
        // PARAPMETERS  :   Icon name
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconName(string szPin)
        {
            try
            {
                if (mKmlIconNameKey == null)
                    return false;

                mKmlIconNameKey.SetValue("", szPin);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconName", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconName

        //********************************************************************
        // METHOD       :   SetKmlIconPath
        // DESCRIPTION  :   To set Icon Path usage into Registry
        // PARAPMETERS  :   Icon path
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconPath(string szPin)
        {
            try
            {
                if (mKmlIconPathKey == null)
                    return false;

                mKmlIconPathKey.SetValue("", szPin);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconPath", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconPath

        //********************************************************************
        // METHOD       :   SetKmlIconScale
        // DESCRIPTION  :   To set Icon Scale usage into Registry
        // PARAMETERS   :   Icon scale
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconScale(string szScale)
        {
            try
            {
                if (mKmlIconScaleKey == null)
                    return false;

                mKmlIconScaleKey.SetValue("", szScale);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconScale", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconScale

        //********************************************************************
        // METHOD       :   SetKmlIconColourNormalRed
        // DESCRIPTION  :   To set Icon Normal Red usage into Registry
        // PARAPMETERS  :   Icon Normal Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconColourNormalRed(string szValue)
        {
            try
            {
                if (mKmlIconColourNormalRedKey == null)
                    return false;

                mKmlIconColourNormalRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconColourNormalRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconColourNormalRed

        //********************************************************************
        // METHOD       :   SetKmlIconColourNormalGreen
        // DESCRIPTION  :   To set Icon Normal Green usage into Registry
        // PARAPMETERS  :   Icon Normal Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconColourNormalGreen(string szValue)
        {
            try
            {
                if (mKmlIconColourNormalGreenKey == null)
                    return false;

                mKmlIconColourNormalGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconColourNormalGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconColourNormalGreen

        //********************************************************************
        // METHOD       :   SetKmlIconColourNormalBlue
        // DESCRIPTION  :   To set Icon Normal Blue usage into Registry
        // PARAPMETERS  :   Icon Normal Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconColourNormalBlue(string szValue)
        {
            try
            {
                if (mKmlIconColourNormalBlueKey == null)
                    return false;

                mKmlIconColourNormalBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconColourNormalBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconColourNormalBlue

        //********************************************************************
        // METHOD       :   SetKmlIconColourHighlightRed
        // DESCRIPTION  :   To set Icon Highlighted Red Colour usage into Registry
        // PARAPMETERS  :   Icon Highlighted Red Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconColourHighlightRed(string szValue)
        {
            try
            {
                if (mKmlIconColourHighlightRedKey == null)
                    return false;

                mKmlIconColourHighlightRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconColourHighlightRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconColourHighlightRed

        //********************************************************************
        // METHOD       :   SetKmlIconColourHighlightGreen
        // DESCRIPTION  :   To set Icon Highlighted Green Colour usage into Registry
        // PARAPMETERS  :   Icon Highlighted Green Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconColourHighlightGreen(string szValue)
        {
            try
            {
                if (mKmlIconColourHighlightGreenKey == null)
                    return false;

                mKmlIconColourHighlightGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconColourHighlightGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconColourHighlightGreen

        //********************************************************************
        // METHOD       :   SetKmlIconColourHighlightBlue
        // DESCRIPTION  :   To set Icon Highlighted Blue Colour usage into Registry
        // PARAPMETERS  :   Icon Highlighted Blue Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlIconColourHighlightBlue(string szValue)
        {
            try
            {
                if (mKmlIconColourHighlightBlueKey == null)
                    return false;

                mKmlIconColourHighlightBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlIconColourHighlightBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlIconColourHighlightBlue

        //********************************************************************
        // METHOD       :   SetKmlLabelScale
        // DESCRIPTION  :   To set KML Label Scale usage into Registry
        // PARAMETERS   :   Label Scale
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelScale(string szScale)
        {
            try
            {
                if (mKmlLabelScaleKey == null)
                    return false;

                mKmlLabelScaleKey.SetValue("", szScale);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelScale", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelScale

        //********************************************************************
        // METHOD       :   SetKmlLabelFormat
        // DESCRIPTION  :   To set KML Label Format usage into Registry
        // PARAMETERS   :   Label Format flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelFormat(string szFormat)
        {
            try
            {
                if (mKmlLabelFormatKey == null)
                    return false;

                mKmlLabelFormatKey.SetValue("", szFormat);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelFormat", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelFormat

        //********************************************************************
        // METHOD       :   SetKmlLabelColourOpacity
        // DESCRIPTION  :   To set Lable Colour Opacity usage into Registry
        // PARAPMETERS  :   Label Colour Opacity
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourOpacity(string szValue)
        {
            try
            {
                if (mKmlLabelColourOpacityKey == null)
                    return false;

                mKmlLabelColourOpacityKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourOpacity", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourOpacity

        //********************************************************************
        // METHOD       :   SetKmlLabelColourNormalRed
        // DESCRIPTION  :   To set Label Normal Red usage into Registry
        // PARAPMETERS  :   Label Normal Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourNormalRed(string szValue)
        {
            try
            {
                if (mKmlLabelColourNormalRedKey == null)
                    return false;

                mKmlLabelColourNormalRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourNormalRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourNormalRed

        //********************************************************************
        // METHOD       :   SetKmlLabelColourNormalGreen
        // DESCRIPTION  :   To set Label Normal Green usage into Registry
        // PARAPMETERS  :   Label Normal Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourNormalGreen(string szValue)
        {
            try
            {
                if (mKmlLabelColourNormalGreenKey == null)
                    return false;

                mKmlLabelColourNormalGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourNormalGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourNormalGreen

        //********************************************************************
        // METHOD       :   SetKmlLabelColourNormalBlue
        // DESCRIPTION  :   To set Label Normal Blue usage into Registry
        // PARAPMETERS  :   Label Normal Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourNormalBlue(string szValue)
        {
            try
            {
                if (mKmlLabelColourNormalBlueKey == null)
                    return false;

                mKmlLabelColourNormalBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourNormalBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourNormalBlue

        //********************************************************************
        // METHOD       :   SetKmlLabelColourHighlightRed
        // DESCRIPTION  :   To set Label Highlighted Red Colour usage into Registry
        // PARAPMETERS  :   Label Highlighted Red Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourHighlightRed(string szValue)
        {
            try
            {
                if (mKmlLabelColourHighlightRedKey == null)
                    return false;

                mKmlLabelColourHighlightRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourHighlightRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourHighlightRed

        //********************************************************************
        // METHOD       :   SetKmlLabelColourHighlightGreen
        // DESCRIPTION  :   To set Label Highlighted Green Colour usage into Registry
        // PARAPMETERS  :   Label Highlighted Green Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourHighlightGreen(string szValue)
        {
            try
            {
                if (mKmlLabelColourHighlightGreenKey == null)
                    return false;

                mKmlLabelColourHighlightGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourHighlightGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourHighlightGreen

        //********************************************************************
        // METHOD       :   SetKmlLabelColourHighlightBlue
        // DESCRIPTION  :   To set Label Highlighted Blue Colour usage into Registry
        // PARAPMETERS  :   Label Highlighted Blue Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLabelColourHighlightBlue(string szValue)
        {
            try
            {
                if (mKmlLabelColourHighlightBlueKey == null)
                    return false;

                mKmlLabelColourHighlightBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLabelColourHighlightBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLabelColourHighlightBlue
        
        //********************************************************************
        // METHOD       :   SetKmlDisplayLine
        // DESCRIPTION  :   To set KML Line Display usage into Registry
        // PARAMETERS   :   Display Line flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlDisplayLine(string szValue)
        {
            try
            {
                if (mKmlLineDisplayKey == null)
                    return false;

                mKmlLineDisplayKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlDisplayLine", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlDisplayLine
        
        //********************************************************************
        // METHOD       :   SetKmlLineWidth
        // DESCRIPTION  :   To set KML Line Width usage into Registry
        // PARAMETERS   :   Line Width flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLineWidth(string szValue)
        {
            try
            {
                if (mKmlLineWidthKey == null)
                    return false;

                mKmlLineWidthKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLineWidth", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLineWidth

        //********************************************************************
        // METHOD       :   SetKmlLineColourRed
        // DESCRIPTION  :   To set Line Red usage into Registry
        // PARAPMETERS  :   Line Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLineColourRed(string szValue)
        {
            try
            {
                if (mKmlLineColourRedKey == null)
                    return false;

                mKmlLineColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLineColourRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLineColourRed

        //********************************************************************
        // METHOD       :   SetKmlLineColourGreen
        // DESCRIPTION  :   To set Line Green usage into Registry
        // PARAPMETERS  :   Line Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLineColourGreen(string szValue)
        {
            try
            {
                if (mKmlLineColourGreenKey == null)
                    return false;

                mKmlLineColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLineColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLineColourGreen

        //********************************************************************
        // METHOD       :   SetKmlLineColourBlue
        // DESCRIPTION  :   To set Line Blue usage into Registry
        // PARAPMETERS  :   Line Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlLineColourBlue(string szValue)
        {
            try
            {
                if (mKmlLineColourBlueKey == null)
                    return false;

                mKmlLineColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlLineColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlLineColourBlue

        //********************************************************************
        // METHOD       :   SetKmlTagFormat
        // DESCRIPTION  :   To set KML Tag Format usage into Registry
        // PARAMETERS   :   Tag Format flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagFormat(string szValue)
        {
            try
            {
                if (mKmlTagFormatKey == null)
                    return false;

                mKmlTagFormatKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagFormat", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagFormat
        
        //********************************************************************
        // METHOD       :   SetKmlTagColourHeaderRed
        // DESCRIPTION  :   To set Tag Header Red usage into Registry
        // PARAPMETERS  :   Tag Header Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourHeaderRed(string szValue)
        {
            try
            {
                if (mKmlTagHeaderColourRedKey == null)
                    return false;

                mKmlTagHeaderColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourHeaderRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourHeaderRed

        //********************************************************************
        // METHOD       :   SetKmlTagColourHeaderGreen
        // DESCRIPTION  :   To set Tag Header Green usage into Registry
        // PARAPMETERS  :   Tag Header Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourHeaderGreen(string szValue)
        {
            try
            {
                if (mKmlTagHeaderColourGreenKey == null)
                    return false;

                mKmlTagHeaderColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourHeaderGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourHeaderGreen

        //********************************************************************
        // METHOD       :   SetKmlTagColourHeaderBlue
        // DESCRIPTION  :   To set Tag Header Blue usage into Registry
        // PARAPMETERS  :   Tag Header Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourHeaderBlue(string szValue)
        {
            try
            {
                if (mKmlTagHeaderColourBlueKey == null)
                    return false;

                mKmlTagHeaderColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourHeaderBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourHeaderBlue


        //********************************************************************
        // METHOD       :   SetKmlTagColourLocateDataRed
        // DESCRIPTION  :   To set Tag Locate Data Red usage into Registry
        // PARAPMETERS  :   Tag Locate Data Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourLocateDataRed(string szValue)
        {
            try
            {
                if (mKmlTagLocateDataColourRedKey == null)
                    return false;

                mKmlTagLocateDataColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourLocateDataRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourLocateDataRed

        //********************************************************************
        // METHOD       :   SetKmlTagColourLocateDataGreen
        // DESCRIPTION  :   To set Tag Locate Data Green usage into Registry
        // PARAPMETERS  :   Tag Locate Data Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourLocateDataGreen(string szValue)
        {
            try
            {
                if (mKmlTagLocateDataColourGreenKey == null)
                    return false;

                mKmlTagLocateDataColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourLocateDataGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourLocateDataGreen

        //********************************************************************
        // METHOD       :   SetKmlTagColourLocateDataBlue
        // DESCRIPTION  :   To set Tag Locate Data Blue usage into Registry
        // PARAPMETERS  :   Tag Locate Data Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourLocateDataBlue(string szValue)
        {
            try
            {
                if (mKmlTagLocateDataColourBlueKey == null)
                    return false;

                mKmlTagLocateDataColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourLocateDataBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourLocateDataBlue

        //********************************************************************
        // METHOD       :   SetKmlTagColourMarkerDataRed
        // DESCRIPTION  :   To set Tag Marker Data Red usage into Registry
        // PARAPMETERS  :   Tag Marker Data Red
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourMarkerDataRed(string szValue)
        {
            try
            {
                if (mKmlTagMarkerDataColourRedKey == null)
                    return false;

                mKmlTagMarkerDataColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourMarkerDataRed", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourMarkerDataRed

        //********************************************************************
        // METHOD       :   SetKmlTagColourMarkerDataGreen
        // DESCRIPTION  :   To set Tag Marker Data Green usage into Registry
        // PARAPMETERS  :   Tag Marker Data Green
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourMarkerDataGreen(string szValue)
        {
            try
            {
                if (mKmlTagMarkerDataColourGreenKey == null)
                    return false;

                mKmlTagMarkerDataColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourMarkerDataGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourMarkerDataGreen

        //********************************************************************
        // METHOD       :   SetKmlTagColourMarkerDataBlue
        // DESCRIPTION  :   To set Tag Marker Data Blue usage into Registry
        // PARAPMETERS  :   Tag Marker Data Blue
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlTagColourMarkerDataBlue(string szValue)
        {
            try
            {
                if (mKmlTagMarkerDataColourBlueKey == null)
                    return false;

                mKmlTagMarkerDataColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlTagColourMarkerDataBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlTagColourMarkerDataBlue

        //********************************************************************
        // METHOD       :   SetKmlFilterDataLogs
        // DESCRIPTION  :   To define KML Filter Data Logs usage in Registry
        // PARAMETERS   :   Filter Data Logs flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlFilterDataLogs(string szValue)
        {
            try
            {
                if (mKmlFilterDataLogsKey == null)
                    return false;

                mKmlFilterDataLogsKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlFilterDataLogs", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlFilterDataLogs

        //********************************************************************
        // METHOD       :   SetKmlFilterSurveyMeasurements
        // DESCRIPTION  :   To define KML Filter Survey Measurements usage in Registry
        // PARAMETERS   :   Filter Survey Measurements flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlFilterSurveyMeasurements(string szValue)
        {
            try
            {
                if (mKmlFilterSurveyMeasurementsKey == null)
                    return false;

                mKmlFilterSurveyMeasurementsKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlFilterSurveyMeasurements", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlFilterSurveyMeasurements

        //********************************************************************
        // METHOD       :   SetKmlFilterSatellites
        // DESCRIPTION  :   To define KML Filter Satellites usage in Registry
        // PARAMETERS   :   Filter Satellites
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlFilterSatellites(string szValue)
        {
            try
            {
                if (mKmlFilterSatellitesKey == null)
                    return false;

                mKmlFilterSatellitesKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlFilterSatellites", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlFilterSatellites

        //********************************************************************
        // METHOD       :   SetKmlFilterPrecision
        // DESCRIPTION  :   To define KML Filter Precision usage in Registry
        // PARAMETERS   :   Filter Precision
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlFilterPrecision(string szValue)
        {
            try
            {
                if (mKmlFilterPrecisionKey == null)
                    return false;

                mKmlFilterPrecisionKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlFilterPrecision", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlFilterPrecision

        //********************************************************************
        // METHOD       :   SetKmlFilterSample
        // DESCRIPTION  :   To define KML Filter Sample usage in Registry
        // PARAMETERS   :   Filter Sample
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetKmlFilterSample(string szValue)
        {
            try
            {
                if (mKmlFilterSampleKey == null)
                    return false;

                mKmlFilterSampleKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetKmlFilterSample", e);
                return false;
            } // end of try-catch
        } // end of method SetKmlFilterSample
        
        //********************************************************************
        // METHOD       :   SetMessagePadInformationColourRed
        // DESCRIPTION  :   To set Information Red Colour into Registry
        // PARAPMETERS  :   Information Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadInformationColourRed(string szValue)
        {
            try
            {
                if (mMessagePadInformationColourRedKey == null)
                    return false;

                mMessagePadInformationColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadInformationColourRed", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadInformationColourRed

        //********************************************************************
        // METHOD       :   SetMessagePadInformationColourGreen
        // DESCRIPTION  :   To set Information Green Colour into Registry
        // PARAPMETERS  :   Information Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadInformationColourGreen(string szValue)
        {
            try
            {
                if (mMessagePadInformationColourGreenKey == null)
                    return false;

                mMessagePadInformationColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadInformationColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadInformationColourGreen

        //********************************************************************
        // METHOD       :   SetMessagePadInformationColourBlue
        // DESCRIPTION  :   To set Information Blue Colour into Registry
        // PARAPMETERS  :   Information Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadInformationColourBlue(string szValue)
        {
            try
            {
                if (mMessagePadInformationColourBlueKey == null)
                    return false;

                mMessagePadInformationColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadInformationColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadInformationColourBlue

        
        //********************************************************************
        // METHOD       :   SetMessagePadWarningColourRed
        // DESCRIPTION  :   To set Warning Red Colour into Registry
        // PARAPMETERS  :   Warning Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadWarningColourRed(string szValue)
        {
            try
            {
                if (mMessagePadWarningColourRedKey == null)
                    return false;

                mMessagePadWarningColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadWarningColourRed", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadWarningColourRed

        //********************************************************************
        // METHOD       :   SetMessagePadWarningColourGreen
        // DESCRIPTION  :   To set Warning Green Colour into Registry
        // PARAPMETERS  :   Warning Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadWarningColourGreen(string szValue)
        {
            try
            {
                if (mMessagePadWarningColourGreenKey == null)
                    return false;

                mMessagePadWarningColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadWarningColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadWarningColourGreen

        //********************************************************************
        // METHOD       :   SetMessagePadWarningColourBlue
        // DESCRIPTION  :   To set Warning Blue Colour into Registry
        // PARAPMETERS  :   Warning Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadWarningColourBlue(string szValue)
        {
            try
            {
                if (mMessagePadWarningColourBlueKey == null)
                    return false;

                mMessagePadWarningColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadWarningColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadWarningColourBlue

        
        //********************************************************************
        // METHOD       :   SetMessagePadErrorColourRed
        // DESCRIPTION  :   To set Error Red Colour into Registry
        // PARAPMETERS  :   Error Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadErrorColourRed(string szValue)
        {
            try
            {
                if (mMessagePadErrorColourRedKey == null)
                    return false;

                mMessagePadErrorColourRedKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadErrorColourRed", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadErrorColourRed

        //********************************************************************
        // METHOD       :   SetMessagePadErrorColourGreen
        // DESCRIPTION  :   To set Error Green Colour into Registry
        // PARAPMETERS  :   Error Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadErrorColourGreen(string szValue)
        {
            try
            {
                if (mMessagePadErrorColourGreenKey == null)
                    return false;

                mMessagePadErrorColourGreenKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadErrorColourGreen", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadErrorColourGreen

        //********************************************************************
        // METHOD       :   SetMessagePadErrorColourBlue
        // DESCRIPTION  :   To set Error Blue Colour into Registry
        // PARAPMETERS  :   Error Colour
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMessagePadErrorColourBlue(string szValue)
        {
            try
            {
                if (mMessagePadErrorColourBlueKey == null)
                    return false;

                mMessagePadErrorColourBlueKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMessagePadErrorColourBlue", e);
                return false;
            } // end of try-catch
        } // end of method SetMessagePadErrorColourBlue

        //********************************************************************
        // METHOD       :   SetDeliveryAddress
        // DESCRIPTION  :   To define survey delivery address in Registry
        // PARAMETERS   :   Delivery Address
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetDeliveryAddress(string szDeliveryAddress)
        {
            try
            {
                if (mDeliveryAddressKey == null)
                    return false;

                mDeliveryAddressKey.SetValue("", szDeliveryAddress);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetDeliveryAddress", e);
                return false;
            } // end of try-catch
        } // end of method SetDeliveryAddress

        //********************************************************************
        // METHOD       :   SetDeleteSurveyData
        // DESCRIPTION  :   To define survey delete flag in Registry
        // PARAMETERS   :   Delete Flag
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetDeleteSurveyData(string szDelete)
        {
            try
            {
                if (mDeleteSurveyDataKey == null)
                    return false;

                mDeleteSurveyDataKey.SetValue("", szDelete);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetDeleteSurveyData", e);
                return false;
            } // end of try-catch
        } // end of method SetDeleteSurveyData

        //********************************************************************
        // METHOD       :   SetDateFormat
        // DESCRIPTION  :   To define preferred date format in Registry
        // PARAMETERS   :   Preferred Date Format
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetDateFormat(string szFormat)
        {
            try
            {
                if (mDateFormatKey == null)
                    return false;

                mDateFormatKey.SetValue("", szFormat);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetDateFormat", e);
                return false;
            } // end of try-catch
        } // end of method SetDateFormat

        //********************************************************************
        // METHOD       :   SetDepthFormat
        // DESCRIPTION  :   To define preferred depth format in Registry
        // PARAMETERS   :   Preferred Depth Format
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetDepthFormat(string szFormat)
        {
            try
            {
                if (mDepthFormatKey == null)
                    return false;

                mDepthFormatKey.SetValue("", szFormat);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetDepthFormat", e);
                return false;
            } // end of try-catch
        } // end of method SetDepthFormat

        //********************************************************************
        // METHOD       :   SetTimeZone
        // DESCRIPTION  :   To define Time Zone preference in Registry
        // PARAMETERS   :   Time Zone
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetTimeZone(string szZone)
        {
            try
            {
                if (mTimeZoneKey == null)
                    return false;

                mTimeZoneKey.SetValue("", szZone);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetTimeZone", e);
                return false;
            } // end of try-catch
        } // end of method SetTimeZone

        //********************************************************************
        // METHOD       :   SetSupportEmail
        // DESCRIPTION  :   To define support email address in Registry
        // PARAMETERS   :   Email Address
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetSupportEmail(string szEmail)
        {
            try
            {
                if (mSupportEmailKey == null)
                    return false;

                mSupportEmailKey.SetValue("", szEmail);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetSupportEmail", e);
                return false;
            } // end of try-catch
        } // end of method SetSupportEmail

        //********************************************************************
        // METHOD       :   SetMailServer
        // DESCRIPTION  :   To define mail server in Registry
        // PARAMETERS   :   Mail Server
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetMailServer(string szServer)
        {
            try
            {
                if (mMailServerKey == null)
                    return false;

                mMailServerKey.SetValue("", szServer);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetMailServer", e);
                return false;
            } // end of try-catch
        } // end of method SetMailServer

        //********************************************************************
        // METHOD       :   SetConfigurationUpgrade
        // DESCRIPTION  :   To define Configuartion Upgrade in Registry
        // PARAMETERS   :   Configuration Upgrade
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        public bool SetConfigurationUpgrade(string szValue)
        {
            try
            {
                if (mConfigurationUpgradeKey == null)
                    return false;

                mConfigurationUpgradeKey.SetValue("", szValue);
                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.SetConfigurationUpgrade", e);
                return false;
            } // end of try-catch
        } // end of method SetConfigurationUpgrade

        //********************************************************************
        // METHOD       :   KeyExists
        // DESCRIPTION  :   To check whether subkey already exists in Registry
        // PARAMETERS   :   Parent Key
        //                  Subkey name to check
        // RETURNS      :   Boolean
        //                      true    - exists
        //                      false   - doesn't exist
        //********************************************************************
        private bool KeyExists(Microsoft.Win32.RegistryKey hKey, string szSubKeyName)
        {
            try
            {
                // The key is opened writable just to test that it exists. A key that exists but
                // cannot be opened for writing is reported as absent.
                if (hKey.OpenSubKey(szSubKeyName, true) == null)
                    return false;

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.KeyExists", e);
                return false;
            }
        } // end of method KeyExists


        //********************************************************************
        // METHOD       :   CreateKey
        // DESCRIPTION  :   To create key in Registry, if not exists
        // PARAMETERS   :   Parent Key
        //                  Subkey object
        //                  Subkey name
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        private bool CreateKey( Microsoft.Win32.RegistryKey hKey, ref Microsoft.Win32.RegistryKey hSubKey,
                                string szSubKeyName)
        {
            try
            {
                // The existing key is opened first so that its stored value survives. A key is
                // created only when it is absent.
                hSubKey = hKey.OpenSubKey(szSubKeyName, true);
                if (hSubKey == null)
                    hSubKey = hKey.CreateSubKey(szSubKeyName);

                // True means the field now holds a usable writable handle.
                return (hSubKey != null);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.CreateKey", e);
                return false;
        } // end of try-catch
        } // end of method CreateKey


        //********************************************************************
        // METHOD       :   CreateKey
        // DESCRIPTION  :   To create key in Registry, if not exists
        // PARAMETERS   :   Parent Key
        //                  Subkey object
        //                  Subkey name
        //                  Subkey value
        // RETURNS      :   success(true) / failure(false)
        //********************************************************************
        private bool CreateKey( Microsoft.Win32.RegistryKey hKey, 
                                ref Microsoft.Win32.RegistryKey hSubKey,
                                string szSubKeyName,
                                string szSubKeyValue)
        {
            try
            {
                // Same open-then-create order as the overload above. The default value is written
                // only on creation, never over an existing setting. For example, an icon scale the
                // user changed to "5" stays "5" on the next start instead of going back to "10".
                hSubKey = hKey.OpenSubKey(szSubKeyName, true);
                if (hSubKey == null)
                {
                    hSubKey = hKey.CreateSubKey(szSubKeyName);
                    if (hSubKey != null)
                        hSubKey.SetValue("", szSubKeyValue);
                }

                // Returns true when the key already existed, even if its default value is empty.
                return (hSubKey != null);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENRegistry.CreateKey2", e);
                return false;
        } // end of try-catch
        } // end of method CreateKey
    } // end of class CALVERENRegistry
}
