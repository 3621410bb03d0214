/*
 * Keeps the program's configuration, logging, logging index, survey, option and calibration data
 * in one shared object and loads each from its file on request. Each public Read method checks
 * that the file exists, calls the matching data class's static Read with the held field passed by
 * ref, and on a failed parse runs Utilities.BackupRecover on the path and parses once more. When
 * the configuration file is missing, ReadConfigFile first rebuilds it: RecoverConfiguration clears
 * ConfigData, a chain of private table readers turns web service rows into records added to
 * ConfigData, and the result is written to disk before it is parsed. LogFileCheck keeps a logging
 * index file in step with the logging file for a serial number. Exceptions are logged through
 * ExceptionLog and become a false, 0 or -1 result instead of propagating.
 */
namespace CALVERENCommon.CALVERENData
{
    using CALVERENCommon;
    using CALVERENCommon.CommonData;
    using CALVERENCommon.ExceptionLog;
    using CALVERENCommon.CALVERENCalibrationData;
    using CALVERENCommon.CALVERENConfigData;
    using CALVERENCommon.CALVERENLoggingData;
    using CALVERENCommon.CALVERENOptionData;
    using CALVERENCommon.CALVERENSurveyData;
    using CALVERENCommon.Utilities;
    using CALVERENCommon.WebServiceInterface;
    using System;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// The constructor is private and Instance is the only place this class creates an object, so
    /// every caller works with the same six data containers.
    /// </summary>
    public class CALVERENData
    {
        /// <summary>
        /// Each container is created empty in the constructor and refilled by its Read method. The
        /// public properties at the end of the class expose these fields and can also replace them.
        /// </summary>
        private CALVERENCalibrationData mCalibrationData;
        private CALVERENConfigData mConfigData;
        private CALVERENLoggingIndexData mLoggingIndexData;
        private CALVERENLoggingData mLoggingData;
        private CALVERENOptionData mOptionData;
        private CALVERENSurveyData mSurveyData;
        /// <summary>
        /// Set by a static initializer, so the constructor has run once before Instance is first
        /// read. The private methods reach ConfigData through this property, which is the same
        /// object as mConfigData because no other instance exists.
        /// </summary>
        public static CALVERENData Instance { get; } = new CALVERENData();

        private CALVERENData()
        {
            try
            {
                // These run in order. If one constructor throws, the fields after it keep their
                // default null, and the partly built object is still published as Instance.
                mConfigData = new CALVERENConfigData();
                mLoggingIndexData = new CALVERENLoggingIndexData();
                mLoggingData = new CALVERENLoggingData();
                mSurveyData = new CALVERENSurveyData();
                mOptionData = new CALVERENOptionData();
                mCalibrationData = new CALVERENCalibrationData();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failure here does not surface as
                // a type initialization error when Instance is first used.
                ExceptionLog.Instance.Write("CALVERENData.CALVERENData", ex);
            }
        }

        /// <summary>
        /// Rebuilds the configuration from the web service tables and writes it to disk, so that
        /// ReadConfigFile can parse it like any other configuration file. Each table reader adds
        /// its rows to the cleared ConfigData. A table that fails to load, returning 0, adds no
        /// rows, and then nothing is written, so the file held before stays. An exception anywhere
        /// is logged and not rethrown, so nothing is written after the failing step.
        /// </summary>
        private void RecoverConfiguration()
        {
            try
            {
                // Clear runs before any table read, so rows from an earlier load do not mix with
                // the rebuilt ones. If a later step throws, ConfigData holds only the rows added
                // up to that point.
                Instance.ConfigData.Clear();

                // If the version record cannot be fetched, ConfigData keeps whatever Version it
                // had before and the table reads still run.
                bool bLoaded = ReadProductVersion() == 0;

                // Every table reader returns 1 on success and 0 on failure, the reverse of
                // ReadProductVersion's 0-for-success. The compound &= is not short-circuiting, so
                // every reader runs even after one fails. For example, if ReadMenuDBTable returns
                // 0, bLoaded becomes false, yet all later tables still add their rows. A failed
                // version read has already set bLoaded to false, so the file is not written even
                // if every table loads.
                bLoaded &= ReadMenuDBTable() == 1;
                bLoaded &= ReadMenuOptionDBTable() == 1;
                bLoaded &= ReadMenuPageDBTable() == 1;
                bLoaded &= ReadMenuWidgetDBTable() == 1;

                // T_CONFIG holds one row per configuration. The link tables read after it hold
                // ConfigID and ModeID columns as integers.
                bLoaded &= ReadConfigDBTable() == 1;

                bLoaded &= ReadConfigModeDBTable() == 1;
                bLoaded &= ReadConfigModeLinkDBTable() == 1;

                bLoaded &= ReadConfigMarkerLinkDBTable() == 1;

                bLoaded &= ReadConfigFeatureLinkDBTable() == 1;

                // The lookup readers from here to ReadConfigWaveformDBTable share one row shape:
                // an integer ID in column 0, a text column in 1 and an integer Value in 2.
                bLoaded &= ReadConfigAlphanumericDBTable() == 1;
                bLoaded &= ReadConfigAntennaModeDBTable() == 1;
                bLoaded &= ReadConfigCalibrationFrequencyIndexDBTable() == 1;
                bLoaded &= ReadConfigDepthSwitchDBTable() == 1;
                bLoaded &= ReadConfigDSPFunctionDBTable() == 1;
                bLoaded &= ReadConfigFIRBandwidthDBTable() == 1;
                bLoaded &= ReadConfigGradientMethodDBTable() == 1;
                bLoaded &= ReadConfigPassiveFunctionDBTable() == 1;
                bLoaded &= ReadConfigPowerSwitchDBTable() == 1;
                bLoaded &= ReadConfigSignalPathDBTable() == 1;
                bLoaded &= ReadConfigSignalUnitsDBTable() == 1;
                bLoaded &= ReadConfigSoundDBTable() == 1;
                bLoaded &= ReadConfigTransformDBTable() == 1;
                bLoaded &= ReadConfigWaveformDBTable() == 1;

                // The marker tables come last. Order only matters here because all rows go into
                // the same ConfigData, which was cleared above.
                bLoaded &= ReadMarkerDBTable() == 1;
                bLoaded &= ReadMarkerModeDBTable() == 1;

                // The file is always written under this one product classification, whatever range
                // the caller asked ReadConfigFile for, and only when every table loaded.
                if (bLoaded)
                    Instance.ConfigData.Write(LocatorProductClassification.SevenThousandPlusAndEightThousand);
            }
            catch (Exception ex)
            {
                // Nothing is returned to the caller. ReadConfigFile parses the configuration path
                // afterwards either way, and that parse result is the only sign of whether
                // recovery worked.
                ExceptionLog.Instance.Write("CALVERENData.RecoverConfiguration", ex);
            }
        }
        /// <summary>
        /// Fetches the version record named M-CONFIGURATION with id 0 from the web service and
        /// stores it as ConfigData.Version. It returns 0 on success and -1 when the service returns
        /// -1 or any step throws.
        /// </summary>
        private int ReadProductVersion()
        {
            try
            {
                // Every ref argument starts at zero or empty. If the service returns something
                // other than -1 without assigning them, the Version is built from these defaults,
                // for example a day and month of 0.
                int id = 0;
                int major = 0;
                int minor = 0;
                int day = 0;
                int month = 0;
                int year = 0;
                string fileName = string.Empty;
                string releaseNotes = string.Empty;
                string message = string.Empty;
                // build and revision are out parameters, so GetVersionRecord must assign them.
                // They stay nullable and are passed to the Version constructor as given.
                int? build;
                int? revision;

                // Only an exact -1 counts as failure. Any other return value, including other
                // negative codes, is taken as success and the version is built.
                if (WebServiceInterface.Instance.GetVersionRecord("M-CONFIGURATION", id, ref major, ref minor, ref day, ref month, ref year, ref fileName, ref releaseNotes, ref message, out build, out revision) == -1)
                {
                    return -1;
                }

                // Convert.ToByte throws OverflowException for a day or month outside 0 to 255,
                // and Convert.ToInt16 throws for a year outside -32768 to 32767. For example,
                // a day of 256 lands in the catch and returns -1.
                Instance.ConfigData.Version = new CALVERENCommon.CommonData.Version(Convert.ToByte(day), Convert.ToByte(month), Convert.ToInt16(year), major, minor, releaseNotes, fileName, "M-CONFIGURATION", "", build, revision);

                return 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadProductVersion", ex);
                return -1;
            }
        }
        /// <summary>
        /// Reads T_MENU rows into MenuData records by column position, with ID, PageID, OptionID
        /// and WidgetID in columns 0 to 3. It returns 1 whenever the service call does not return
        /// -1, including for a table with no rows, and 0 otherwise.
        /// </summary>
        private int ReadMenuDBTable()
        {
            int retVal = 0;
            try
            {
                // The table is passed by ref, so the service can fill this object or hand back a
                // different one. Rows are then read from whichever table the variable holds.
                var table = new System.Data.DataTable { TableName = "T_MENU" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllMenuRecords(ref table, ref message) != -1)
                {
                    // Convert.ToInt32 throws on a DBNull cell or on text that is not a whole
                    // number. The catch then returns 0, but rows added before the bad row stay in
                    // ConfigData.
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new MenuData
                        {
                            ID = Convert.ToInt32(row[0]),
                            PageID = Convert.ToInt32(row[1]),
                            OptionID = Convert.ToInt32(row[2]),
                            WidgetID = Convert.ToInt32(row[3])
                        };

                        Instance.ConfigData.AddMenuData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadMenuDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_MENU_OPTION rows with nine columns. ID in column 0 and Value in column 2 are
        /// integers, and the other seven are copied as text.
        /// </summary>
        private int ReadMenuOptionDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_MENU_OPTION" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllMenuOptionRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        MenuOptionData data = new MenuOptionData();
                        data.ID = Convert.ToInt32(row[0]);
                        // ToString on a DBNull cell gives an empty string, so the text columns
                        // never throw. Only the two integer columns can stop the loop on missing
                        // data.
                        data.Option = row[1].ToString();
                        data.Value = Convert.ToInt32(row[2]);
                        data.Text = row[3].ToString();
                        data.Tag = row[4].ToString();
                        data.OptionsText = row[5].ToString();
                        data.OptionsTag = row[6].ToString();
                        data.DisclaimerText = row[7].ToString();
                        data.DisclaimerTag = row[8].ToString();
                        Instance.ConfigData.AddMenuOptionData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadMenuOptionDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_MENU_PAGE rows: ID, Page, Value, DefaultText and LanguageTag in columns 0 to 4.
        /// Page, DefaultText and LanguageTag are text, and ID and Value are integers.
        /// </summary>
        private int ReadMenuPageDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_MENU_PAGE" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllMenuPageRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        // Column positions are fixed, so if the service's column order changes,
                        // values land in the wrong fields without any error, unless a text value
                        // reaches an integer field and throws.
                        var data = new MenuPageData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Page = row[1].ToString(),
                            Value = Convert.ToInt32(row[2]),
                            DefaultText = row[3].ToString(),
                            LanguageTag = row[4].ToString()
                        };

                        Instance.ConfigData.AddMenuPageData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadMenuPageDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_MENU_WIDGET rows in the three-column shape: integer ID, Widget name as text, and
        /// integer Value.
        /// </summary>
        private int ReadMenuWidgetDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_MENU_WIDGET" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllMenuWidgetRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new MenuWidgetData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Widget = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddMenuWidgetData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadMenuWidgetDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG rows with twenty columns by fixed position. Columns 0 and 1 are integers,
        /// 2 to 4 stay as text, 5 to 7 become booleans, and 8 to 19 are integers.
        /// </summary>
        private int ReadConfigDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        ConfigData data = new ConfigData();
                        data.ID = Convert.ToInt32(row[0]);
                        data.Code = Convert.ToInt32(row[1]);
                        data.Product = row[2].ToString();
                        // ModeID is kept as text here, while the mode link and marker mode readers
                        // convert their ModeID columns to integers.
                        data.ModeID = row[3].ToString();
                        data.RDMDisplay = row[4].ToString();
                        // A flag is true only when the cell's text is exactly "1". The values "0",
                        // "true", " 1", and a DBNull cell (which reads as an empty string) all
                        // give false, and none of them throws.
                        data.Bluetooth = row[5].ToString() == "1";
                        data.Iloc = row[6].ToString() == "1";
                        data.PowerDepth = row[7].ToString() == "1";
                        // Convert.ToInt32 on a string accepts surrounding spaces, so " 30 " reads
                        // as 30. On a double cell it rounds half to even, so 2.5 becomes 2 and 3.5
                        // becomes 4.
                        data.ActivityTimeout = Convert.ToInt32(row[8]);
                        data.MMCSDHardware = Convert.ToInt32(row[9]);
                        data.CDStethoscope = Convert.ToInt32(row[10]);
                        data.GuidanceMode = Convert.ToInt32(row[11]);
                        data.CalSafe = Convert.ToInt32(row[12]);
                        data.RedMarker = Convert.ToInt32(row[13]);
                        data.GPS = Convert.ToInt32(row[14]);
                        data.DisplayDepthCurrent = Convert.ToInt32(row[15]);
                        data.AFrame = Convert.ToInt32(row[16]);
                        data.LogMenu = Convert.ToInt32(row[17]);
                        data.AntennaNullMenu = Convert.ToInt32(row[18]);
                        data.AntennaSingleMenu = Convert.ToInt32(row[19]);

                        Instance.ConfigData.AddConfigData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_MODE rows with twenty-five columns by fixed position. Columns 7, 10 and
        /// 12 become doubles, and all the others become integers.
        /// </summary>
        private int ReadConfigModeDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_MODE" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigModeRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        ConfigModeData data = new ConfigModeData();
                        data.ID = Convert.ToInt32(row[0]);
                        data.DspFunctionID = Convert.ToInt32(row[1]);
                        data.PassiveFunctionID = Convert.ToInt32(row[2]);
                        data.ModeIcons = Convert.ToInt32(row[3]);
                        data.CalibrationFrequencyIndexID = Convert.ToInt32(row[4]);
                        data.SignalUnitsID = Convert.ToInt32(row[5]);
                        data.GradientMethodID = Convert.ToInt32(row[6]);
                        // K1 is parsed with the invariant culture, so text such as "0.25" reads as
                        // 0.25 even when the machine's culture uses a comma as the decimal
                        // separator. A cell that already holds a number is converted without any
                        // parsing.
                        data.K1 = Convert.ToDouble(row[7], CultureInfo.InvariantCulture);
                        data.PowerSwitchID = Convert.ToInt32(row[8]);
                        data.DepthSwitchID = Convert.ToInt32(row[9]);
                        data.ActiveFrequency = Convert.ToDouble(row[10]);
                        data.CDEnabled = Convert.ToInt32(row[11]);
                        // CDRatio uses the invariant culture in the same way as K1.
                        data.CDRatio = Convert.ToDouble(row[12], CultureInfo.InvariantCulture);
                        data.Decimation = Convert.ToInt32(row[13]);
                        data.ActiveSincOrder = Convert.ToInt32(row[14]);
                        data.FIRBandwidth = Convert.ToInt32(row[15]);
                        data.LOTracking = Convert.ToInt32(row[16]);
                        data.SignalPathID = Convert.ToInt32(row[17]);
                        data.IntermediateFrequency = Convert.ToInt32(row[18]);
                        data.FPGAPreScalar = Convert.ToInt32(row[19]);
                        data.WaveformID = Convert.ToInt32(row[20]);
                        data.TransformID = Convert.ToInt32(row[21]);
                        data.AlphanumericIndicatorID = Convert.ToInt32(row[22]);
                        data.SoundID = Convert.ToInt32(row[23]);
                        data.MenuOptionID = Convert.ToInt32(row[24]);

                        Instance.ConfigData.AddConfigModeData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigModeDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_MODE_LINK rows with thirteen integer columns. Each column, including the
        /// five antenna mode IDs and AntennaModeCount, is converted on its own, with no check
        /// between them.
        /// </summary>
        private int ReadConfigModeLinkDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_MODE_LINK" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigModeLinkRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigModeLinkData
                        {
                            ID = Convert.ToInt32(row[0]),
                            ConfigID = Convert.ToInt32(row[1]),
                            ModeID = Convert.ToInt32(row[2]),
                            AntennaMode1ID = Convert.ToInt32(row[3]),
                            AntennaMode2ID = Convert.ToInt32(row[4]),
                            AntennaMode3ID = Convert.ToInt32(row[5]),
                            AntennaMode4ID = Convert.ToInt32(row[6]),
                            AntennaMode5ID = Convert.ToInt32(row[7]),
                            AntennaModeCount = Convert.ToInt32(row[8]),
                            FrequencyEnabled = Convert.ToInt32(row[9]),
                            CompassEnabled = Convert.ToInt32(row[10]),
                            HWHighGainEnabled = Convert.ToInt32(row[11])
                        };

                        Instance.ConfigData.AddConfigModeLinkData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigModeLinkDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_MARKER_LINK rows with five integer columns. Available and Enabled stay
        /// integers rather than booleans, unlike the flags in ReadConfigDBTable, which compare text
        /// to "1".
        /// </summary>
        private int ReadConfigMarkerLinkDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_MARKER_LINK" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigMarkerLinkRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigMarkerLinkData
                        {
                            ID = Convert.ToInt32(row[0]),
                            ConfigID = Convert.ToInt32(row[1]),
                            MarkerID = Convert.ToInt32(row[2]),
                            Available = Convert.ToInt32(row[3]),
                            Enabled = Convert.ToInt32(row[4])
                        };

                        Instance.ConfigData.AddConfigMarkerLinkData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigMarkerLinkDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_FEATURE_LINK rows with four integer columns: ID, ConfigID, MenuOptionID
        /// and Default.
        /// </summary>
        private int ReadConfigFeatureLinkDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_FEATURE_LINK" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigFeatureLinkRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigFeatureLinkData
                        {
                            ID = Convert.ToInt32(row[0]),
                            ConfigID = Convert.ToInt32(row[1]),
                            MenuOptionID = Convert.ToInt32(row[2]),
                            Default = Convert.ToInt32(row[3])
                        };

                        Instance.ConfigData.AddConfigFeatureLinkData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigFeatureLinkDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_ALPHANUMERIC in the three-column lookup shape. A value like "12.0" in
        /// column 2 throws FormatException, because Convert.ToInt32 parses strings as whole numbers
        /// only.
        /// </summary>
        private int ReadConfigAlphanumericDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_ALPHANUMERIC" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigAlphanumericRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigAlphanumericData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Alphanumeric = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigAlphanumericData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigAlphanumericDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_ANTENNA_MODE in the three-column lookup shape, with the mode name as text
        /// in column 1.
        /// </summary>
        private int ReadConfigAntennaModeDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_ANTENNA_MODE" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigAntennaModeRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigAntennaModeData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Mode = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigAntennaModeData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigAntennaModeDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_CALIBRATION_FREQUENCY_INDEX in the three-column lookup shape, with the
        /// name as text and the index as the integer Value.
        /// </summary>
        private int ReadConfigCalibrationFrequencyIndexDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_CALIBRATION_FREQUENCY_INDEX" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigCalibrationFrequencyIndexRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigCalibrationFrequencyIndexData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Name = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigCalibrationFrequencyIndexData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigCalibrationFrequencyIndexDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_DEPTH_SWITCH in the three-column lookup shape. An integer cell larger
        /// than Int32 can hold throws OverflowException, which the catch turns into 0.
        /// </summary>
        private int ReadConfigDepthSwitchDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_DEPTH_SWITCH" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigDepthSwitchRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigDepthSwitchData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Switch = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigDepthSwitchData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigDepthSwitchDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_DSP_FUNCTION in the three-column lookup shape, with the function name as
        /// text in column 1.
        /// </summary>
        private int ReadConfigDSPFunctionDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_DSP_FUNCTION" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigDspFunctionRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigDspFunctionData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Function = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigDspFunctionData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigDSPFunctionDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_FIR_BANDWIDTH in the three-column lookup shape. The bandwidth in column 1
        /// is kept as text, and the integer is in Value.
        /// </summary>
        private int ReadConfigFIRBandwidthDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_FIR_BANDWIDTH" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigFIRBandwidthRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigFirBandwidthData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Bandwidth = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigFirBandwidthData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigFirBandwidthDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_GRADIENT_METHOD in the three-column lookup shape, with the method name as
        /// text in column 1.
        /// </summary>
        private int ReadConfigGradientMethodDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_GRADIENT_METHOD" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigGradientMethodRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigGradientMethodData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Method = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigGradientMethodData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigGradientMethodDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_PASSIVE_FUNCTION in the three-column lookup shape, with the function name
        /// as text in column 1.
        /// </summary>
        private int ReadConfigPassiveFunctionDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_PASSIVE_FUNCTION" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigPassiveFunctionRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigPassiveFunctionData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Function = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigPassiveFunctionData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigPassiveFunctionDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_POWER_SWITCH in the three-column lookup shape, with the switch name as
        /// text in column 1.
        /// </summary>
        private int ReadConfigPowerSwitchDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_POWER_SWITCH" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigPowerSwitchRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigPowerSwitchData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Switch = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigPowerSwitchData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigPowerSwitchDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_SIGNAL_PATH in the three-column lookup shape, with the path name as text
        /// in column 1.
        /// </summary>
        private int ReadConfigSignalPathDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_SIGNAL_PATH" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigSignalPathRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigSignalPathData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Signal = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigSignalPathData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigSignalPathDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_SIGNAL_UNITS in the three-column lookup shape, with the units name as
        /// text in column 1.
        /// </summary>
        private int ReadConfigSignalUnitsDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_SIGNAL_UNITS" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigSignalUnitsRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigSignalUnitsData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Units = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigSignalUnitsData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigSignalUnitsDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_SOUND in the three-column lookup shape, with the sound name as text in
        /// column 1.
        /// </summary>
        private int ReadConfigSoundDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_SOUND" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigSoundRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigSoundData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Sound = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigSoundData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigSoundDBTable", ex);
            }
            return retVal;
        }
        /// <summary>
        /// Reads T_CONFIG_TRANSFORM in the three-column lookup shape, with the transform name as
        /// text in column 1.
        /// </summary>
        private int ReadConfigTransformDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_TRANSFORM" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigTransformRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigTransformData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Transform = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigTransformData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigTransformDBTable", ex);
            }
            return retVal;
        }

        /// <summary>
        /// Reads T_CONFIG_WAVEFORM in the three-column lookup shape, with the waveform name as text
        /// in column 1.
        /// </summary>
        private int ReadConfigWaveformDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_CONFIG_WAVEFORM" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllConfigWaveformRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new ConfigWaveformData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Waveform = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddConfigWaveformData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigWaveformDBTable", ex);
            }
            return retVal;
        }

        /// <summary>
        /// Reads T_MARKER in the three-column lookup shape, with the marker name as text in column
        /// 1.
        /// </summary>
        private int ReadMarkerDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_MARKER" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllMarkerRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new MarkerData
                        {
                            ID = Convert.ToInt32(row[0]),
                            Marker = row[1].ToString(),
                            Value = Convert.ToInt32(row[2])
                        };

                        Instance.ConfigData.AddMarkerData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadMarkerDBTable", ex);
            }
            return retVal;
        }

        /// <summary>
        /// Reads T_MARKER_MODE rows with five integer columns: ID, ModeID, MarkerID, AdcSample and
        /// RepeatControl.
        /// </summary>
        private int ReadMarkerModeDBTable()
        {
            int retVal = 0;
            try
            {
                var table = new System.Data.DataTable { TableName = "T_MARKER_MODE" };
                var message = string.Empty;
                if (WebServiceInterface.Instance.GetAllMarkerModeRecords(ref table, ref message) != -1)
                {
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        var data = new MarkerModeData
                        {
                            ID = Convert.ToInt32(row[0]),
                            ModeID = Convert.ToInt32(row[1]),
                            MarkerID = Convert.ToInt32(row[2]),
                            AdcSample = Convert.ToInt32(row[3]),
                            RepeatControl = Convert.ToInt32(row[4])
                        };

                        Instance.ConfigData.AddMarkerModeData(data);
                    }
                    retVal = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadMarkerModeDBTable", ex);
            }
            return retVal;
        }

        /// <summary>
        /// Loads the configuration file for the given product classification into ConfigData and
        /// returns whether the parse succeeded. An existing file that fails to parse goes through
        /// Utilities.BackupRecover and one more parse. A missing file is first rebuilt by
        /// RecoverConfiguration and then parsed. ConfigData is not cleared here before the parse.
        /// </summary>
        public bool ReadConfigFile(LocatorProductClassification targetProductRange)
        {
            try
            {
                // The path depends on targetProductRange, so each classification has its own file
                // and is checked for existence on its own.
                string szFile = ApplicationFileManagement.GetConfigurationFilePath(targetProductRange);
                
                bool retVal = false;
                if (File.Exists(szFile))
                {
                    // mConfigData is passed by ref, so Read can replace the held object. A
                    // reference taken earlier from the ConfigData property may then no longer be
                    // the one held here.
                    retVal = CALVERENConfigData.Read(szFile, ref mConfigData);
                    if (!retVal)
                    {
                        // Only one recovery attempt is made. If the second parse also fails, false
                        // is returned without further tries.
                        Utilities.BackupRecover(szFile);
                        retVal = CALVERENConfigData.Read(szFile, ref mConfigData);
                    }
                }
                else
                {
                    // If a configuration file does not exist - recover from database
                    RecoverConfiguration();
                    // This parse runs whether or not recovery wrote a file, because
                    // RecoverConfiguration reports no result of its own.
                    retVal = CALVERENConfigData.Read(szFile, ref mConfigData);
                }
                
                return retVal;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the path lookup, is logged and reported as
                // false.
                ExceptionLog.Instance.Write("CALVERENData.ReadConfigFile", ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps the logging index file for a serial number in step with its logging file. If the
        /// log exists and the index is missing, the index is rebuilt from the date of each logged
        /// entry and written when at least one date was found. If the log is missing and the index
        /// exists, the index is deleted. If both exist or neither does, nothing changes.
        /// </summary>
        public void LogFileCheck(string szSerialNumber)
        {
            try
            {
                string logFile = CALVERENLoggingData.FileName(szSerialNumber);
                bool logFileExists = File.Exists(logFile);

                string logIndexFile = CALVERENLoggingIndexData.FileName(szSerialNumber);
                bool logIndexFileExists = File.Exists(logIndexFile);

                if (logFileExists)
                {
                    if (!logIndexFileExists)
                    {
                        // The index is cleared before rebuilding, so dates from an earlier read or
                        // another serial number do not carry into the new file.
                        mLoggingIndexData.Clear();
                        // As a side effect, LoggingData is replaced with this serial number's log.
                        // The read result is ignored, so after a failed read the loop sees
                        // whatever Read left behind, which after the Clear may be nothing.
                        ReadLoggingFile(logFile);
                        foreach (UnitLoggingData unitLoggingData in mLoggingData.UnitLoggingData)
                        {
                            // Add is called once per logged entry, in log order, so two entries on
                            // the same day each pass their date to Add.
                            mLoggingIndexData.Add(unitLoggingData.RtcData.Date);
                        }
                        // A log with no entries gives no dates, so no index file is written, and
                        // the next call finds the index still missing and tries again.
                        if (mLoggingIndexData.Date.Count > 0)
                        {
                            mLoggingIndexData.Write(logIndexFile);
                        }
                    }
                }
                else if (logIndexFileExists)
                {
                    // An index without its log file is removed so it cannot point to entries that
                    // are no longer on disk.
                    Utilities.DeleteFile(logIndexFile);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.LogFileCheck", ex);
            }
        }

        /// <summary>
        /// Clears LoggingIndexData first, so a missing file returns false and leaves the index
        /// empty rather than holding an earlier one.
        /// </summary>
        public bool ReadLoggingIndexFile(string szFile)
        {
            try
            {
                mLoggingIndexData.Clear();

                bool retVal = false;
                if (File.Exists(szFile))
                {
                    retVal = CALVERENLoggingIndexData.Read(szFile, ref mLoggingIndexData);
                    if (!retVal)
                    {
                        // Utilities.BackupRecover runs on the path, and the file is parsed once
                        // more. The second result is returned as is.
                        Utilities.BackupRecover(szFile);
                        retVal = CALVERENLoggingIndexData.Read(szFile, ref mLoggingIndexData);
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadLoggingIndexFile", ex);
                return false;
            }
        }

        /// <summary>
        /// Clears LoggingData first and parses the given log file. LogFileCheck also calls this, so
        /// a check replaces whatever log was loaded before.
        /// </summary>
        public bool ReadLoggingFile(string szFile)
        {
            try
            {
                mLoggingData.Clear();

                bool retVal = false;
                if (File.Exists(szFile))
                {
                    retVal = CALVERENLoggingData.Read(szFile, ref mLoggingData);
                    if (!retVal)
                    {
                        // The recovery step and single retry match the other file readers.
                        Utilities.BackupRecover(szFile);
                        retVal = CALVERENLoggingData.Read(szFile, ref mLoggingData);
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadLoggingFile", ex);
                return false;
            }
        }

        /// <summary>
        /// Clears SurveyData first, so a missing survey file returns false and leaves no survey
        /// loaded. A failed parse gets one recovery attempt and retry.
        /// </summary>
        public bool ReadSurveyFile(string szFile)
        {
            try
            {
                mSurveyData.Clear();

                bool retVal = false;
                if (File.Exists(szFile))
                {
                    retVal = CALVERENSurveyData.Read(szFile, ref mSurveyData);
                    if (!retVal)
                    {
                        Utilities.BackupRecover(szFile);
                        retVal = CALVERENSurveyData.Read(szFile, ref mSurveyData);
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadSurveyFile", ex);
                return false;
            }
        }

        /// <summary>
        /// Unlike the logging and survey readers, OptionData is not cleared first, so a missing
        /// settings file returns false and leaves the previous settings in place. The path comes
        /// from GetSetupTabSettingsFilePath.
        /// </summary>
        public bool ReadOptionFile()
        {
            try
            {
                string szFile = ApplicationFileManagement.GetSetupTabSettingsFilePath();
                
                bool retVal = false;
                if (File.Exists(szFile))
                {
                    retVal = CALVERENOptionData.Read(szFile, ref mOptionData);
                    if (!retVal)
                    {
                        // A failed parse gets one recovery attempt on the settings path, followed
                        // by a final parse.
                        Utilities.BackupRecover(szFile);
                        retVal = CALVERENOptionData.Read(szFile, ref mOptionData);
                    }
                }
                
                return retVal;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadOptionFile", ex);
                return false;
            }
        }

        /// <summary>
        /// CalibrationData is not cleared first either, so a missing calibration file returns false
        /// and leaves the earlier calibration in place.
        /// </summary>
        public bool ReadCalibrationFile()
        {
            try
            {
                string szFile = ApplicationFileManagement.GetCalibrationFilePath();
                
                bool retVal = false;
                if (File.Exists(szFile))
                {
                    retVal = CALVERENCalibrationData.Read(szFile, ref mCalibrationData);
                    if (!retVal)
                    {
                        // A failed parse gets one recovery attempt on the calibration path,
                        // followed by a final parse whose result is returned.
                        Utilities.BackupRecover(szFile);
                        retVal = CALVERENCalibrationData.Read(szFile, ref mCalibrationData);
                    }
                }
                
                return retVal;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENData.ReadCalibrationFile", ex);
                return false;
            }
        }

        /// <summary>
        /// The setter replaces the held object. Code that read the property earlier keeps the old
        /// object, while ReadConfigFile and the table readers work on the new one.
        /// </summary>
        public CALVERENConfigData ConfigData
        {
            get { return mConfigData; }
            set { mConfigData = value; }
        }

        /// <summary>
        /// Replacing this object changes what LogFileCheck and ReadLoggingIndexFile clear and fill.
        /// </summary>
        public CALVERENLoggingIndexData LoggingIndexData
        {
            get { return mLoggingIndexData; }
            set { mLoggingIndexData = value; }
        }

        /// <summary>
        /// LogFileCheck and ReadLoggingFile both clear and refill whatever object this property
        /// holds at the time.
        /// </summary>
        public CALVERENLoggingData LoggingData
        {
            get { return mLoggingData; }
            set { mLoggingData = value; }
        }
        /// <summary>
        /// ReadSurveyFile clears and refills the object held here at the time it is called.
        /// </summary>
        public CALVERENSurveyData SurveyData
        {
            get { return mSurveyData; }
            set { mSurveyData = value; }
        }

        /// <summary>
        /// Because ReadOptionFile does not clear first, an object set here keeps its contents until
        /// a parse changes them.
        /// </summary>
        public CALVERENOptionData OptionData
        {
            get { return mOptionData; }
            set { mOptionData = value; }
        }

        /// <summary>
        /// Because ReadCalibrationFile does not clear first, an object set here keeps its contents
        /// until a parse changes them.
        /// </summary>
        public CALVERENCalibrationData CalibrationData
        {
            get { return mCalibrationData; }
            set { mCalibrationData = value; }
        }

    }

}
