/*
 * Fetches the configuration and menu tables from the web service on a worker thread, turns each
 * row into a typed record in the shared ConfigData singleton, and writes that data out only when
 * every fetch succeeded. Run drives the work: it clears the shared data, stores the version
 * record, then calls one Read method per table in a fixed order. Each table read fills its own
 * local DataTable through a ref parameter, maps the columns by position, and adds the records one
 * at a time. The Read methods share nothing but that singleton, so the clear has to come before
 * them. When Run ends, a completion message is posted and the form's finished delegate is invoked
 * on the UI thread.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Data;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Holds the two events and the form handed in by its creator. Run takes no arguments and
    /// returns void, so it fits a ThreadStart delegate. This class never resets either event.
    /// </summary>
    public class CALVERENConfigLoadThread
    {
        // Stop event.
        private ManualResetEvent mEventStop;
        /// <summary>
        /// Set by IsThreadCancelled as soon as it sees mEventStop signalled, so that whoever waits
        /// on this event learns the loop has stopped.
        /// </summary>
        private ManualResetEvent mEventStopped;

        /// <summary>
        /// Form to call back when Run finishes. It may be null; Run then skips the callback. Run
        /// also checks that the form still has a window handle before calling into it.
        /// </summary>
        ValtaVan.MenuForm.MenuForm mForm;

        /// <summary>
        /// Only stores the references. Nothing is fetched until Run is called, so the events and
        /// the form must already exist when this object is built.
        /// </summary>
        public CALVERENConfigLoadThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVan.MenuForm.MenuForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;

            mForm = form;
        }

        /// <summary>
        /// Thread entry point. The order matters: the shared data is cleared first, so that the Add
        /// calls below start from empty rather than adding to records from an earlier load. The
        /// file is written last, and only when every read succeeded. Each Read method catches and
        /// logs its own exceptions and returns a failure code instead of throwing. So one failed
        /// table does not stop the others, but it keeps the previous file, which the form then
        /// reads back.
        /// </summary>
        public void Run()
        {
            // An exception that no Read method catches, for example one from Clear or Write, lands
            // in the catch below. The finally block still runs, so the form is notified in every
            // case.
            try
            {
                // Clear the previous Menu Data.
                CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Clear();

                // The version read uses 0 for success and -1 for failure. The table reads below
                // use 1 for success and 0 for failure, which is why this comparison differs from
                // the rest.
                bool bLoaded = ReadProductVersion() == 0;
                // On bool, &= always evaluates its right side, so every later read still runs and
                // adds its records after an earlier one has failed. Example: if this read returns
                // 0, bLoaded becomes false and stays false while the remaining twenty-four reads
                // go ahead.
                bLoaded &= ReadMenuDBTable() == 1;
                bLoaded &= ReadMenuOptionDBTable() == 1;
                bLoaded &= ReadMenuPageDBTable() == 1;
                bLoaded &= ReadMenuWidgetDBTable() == 1;
                bLoaded &= ReadConfigDBTable() == 1;
                bLoaded &= ReadConfigModeDBTable() == 1;
                bLoaded &= ReadConfigModeLinkDBTable() == 1;
                bLoaded &= ReadConfigMarkerLinkDBTable() == 1;
                bLoaded &= ReadConfigFeatureLinkDBTable() == 1;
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
                // The order of the reads only affects the order in which records are added. No
                // Read method here looks at records added by another, so a table can be moved
                // without changing what it loads.
                bLoaded &= ReadMarkerDBTable() == 1;
                bLoaded &= ReadMarkerModeDBTable() == 1;

                // Write the Menu Data to file, unless a table failed to load.
                if (bLoaded)
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Write(default(CALVERENCommon.LocatorProductClassification));
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown. Run is a thread entry point, and an
                // exception escaping a thread ends the whole process under the default .NET
                // policy.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("CALVERENConfigLoadThread.Run", e);
            }
            finally
            {
                // Display the Setup Read Complete.
                string txt = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CALVERENConfigLoadThread.SetupReadComplete", "Setup Read Complete");
                // This sits in the finally block, so the completion text and divider appear
                // whether the load succeeded, failed or threw. The text comes from the language
                // data by tag, with the English string as its fallback.
                ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(txt, ValtaVan.SystemMessageData.SytemMessageData.Message.Information);
                ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Information);

                // Invoke throws when the control has no window handle, which is why
                // IsHandleCreated is checked first. Invoke runs the delegate on the UI thread and
                // blocks this thread until it returns, so the form's handler sees ConfigData in
                // its final state.
                if (mForm != null && mForm.IsHandleCreated == true)
                    mForm.Invoke(mForm.mLoadCALVERENConfigThreadFinished);
            }
        }

        /// <summary>
        /// Polls the stop event without blocking: with a zero timeout, WaitOne returns the event's
        /// current state at once. On true it sets mEventStopped before returning, so the waiting
        /// side is released right then and the caller only has to unwind. If the wait throws, for
        /// example on a disposed event, the error is logged and false is returned, so the error
        /// reads as "keep going".
        /// </summary>
        bool IsThreadCancelled()
        {
            try
            {
                if (mEventStop.WaitOne(0, true))
                {
                    mEventStopped.Set();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("CALVERENConfigLoadThread.IsThreadCancelled", e);
                return false;
            }
        }

        /// <summary>
        /// Fetches the version record stored under the fixed key "M-CONFIGURATION" and stores it as
        /// ConfigData.Version. The locals are the ref and out slots that the web call fills. Their
        /// starting values only survive if the call leaves them untouched.
        /// </summary>
        int ReadProductVersion()
        {
            int result = 0;
            try
            {
                int id = 0;
                int productCode = 0;
                int majorCodeNumber = 0;
                int minorCodeNumber = 0;
                int build = 0;
                int patch = 0;
                string date = string.Empty;
                string comment = string.Empty;
                string tag = string.Empty;
                int? lockTimeStamp = null;
                int? timeStamp = null;

                // -1 is the only return value treated as failure. Any other value goes on to build
                // the version from the filled slots.
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetVersionRecord("M-CONFIGURATION", id, ref build, ref productCode, ref majorCodeNumber, ref minorCodeNumber, ref patch, ref date, ref comment, ref tag, out lockTimeStamp, out timeStamp) == -1)
                {
                    // On failure, the tag string returned by the web call is the text shown. This
                    // is the only read in the class that writes an error message on screen;
                    // Version is not assigned on this path.
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(tag, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    return -1;
                }
                // Convert.ToByte throws OverflowException for values outside 0 to 255, and
                // Convert.ToInt16 throws it for a patch outside -32768 to 32767. That exception
                // goes to the catch below, and Version is not assigned. Example: major 2, minor 14
                // and patch 3 become the bytes 2 and 14 and the short 3.
                CALVERENCommon.CommonData.Version menuFirmware = new CALVERENCommon.CommonData.Version(Convert.ToByte(majorCodeNumber), Convert.ToByte(minorCodeNumber), Convert.ToInt16(patch), build, productCode, comment, date, "M-CONFIGURATION", "", lockTimeStamp, timeStamp);
                CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.Version = menuFirmware;

            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadProductVersion", e);
            }
            return result;
        }

        /// <summary>
        /// Fetches every T_MENU row and adds one MenuData per row. Returns 1 when the fetch did not
        /// return -1 and every row converted, including the case of zero rows. Returns 0 when the
        /// fetch returned -1 or when any row threw during conversion.
        /// </summary>
        int ReadMenuDBTable()
        {
            int result = 0;
            try
            {
                // A new table on every call, so rows from an earlier run can never leak in. It is
                // passed by ref, so the web call may fill this instance or replace it. The
                // TableName is set before the call.
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_MENU";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMenuRecords(ref dataTable, ref tag) != -1)
                {
                    // Columns are read by position, not by name. ID, page, option and widget must
                    // therefore arrive as columns 0 to 3 in that order. Extra trailing columns are
                    // ignored.
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.MenuData item = new CALVERENCommon.CALVERENConfigData.MenuData();
                        // Convert.ToInt32 throws InvalidCastException on a DBNull cell and
                        // FormatException on non-numeric text. Either way the loop stops, the rows
                        // already added stay in ConfigData, and the method returns 0.
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.PageID = Convert.ToInt32(dataRow[1]);
                        item.OptionID = Convert.ToInt32(dataRow[2]);
                        item.WidgetID = Convert.ToInt32(dataRow[3]);

                        // Each row is added as it is converted, so no batch is rolled back.
                        // Nothing here checks for duplicate IDs; two rows with the same ID are
                        // both passed to AddMenuData.
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddMenuData(item);
                    }

                    // Reached only after every row has converted. An empty result still counts as
                    // success, with nothing added.
                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadMenuDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_MENU_OPTION. Nine columns map to MenuOptionData in a fixed order: ID and Value
        /// are integers, and the other seven are strings.
        /// </summary>
        int ReadMenuOptionDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_MENU_OPTION";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMenuOptionRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.MenuOptionData item = new CALVERENCommon.CALVERENConfigData.MenuOptionData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        // ToString on a DBNull cell returns an empty string instead of throwing. A
                        // null text column therefore loads as "", while a null ID or Value still
                        // aborts the whole table.
                        item.Option = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        item.Text = dataRow[3].ToString();
                        item.Tag = dataRow[4].ToString();
                        item.OptionsText = dataRow[5].ToString();
                        item.OptionsTag = dataRow[6].ToString();
                        item.DisclaimerText = dataRow[7].ToString();
                        item.DisclaimerTag = dataRow[8].ToString();
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddMenuOptionData(item);
                    }

                    // Same success rule as the other table reads. A fetch that returns nothing but
                    // -1 is success, even with no rows.
                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadMenuOptionDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_MENU_PAGE. Columns 0 to 4 hold the ID, page name, integer value, default text
        /// and language tag, in that order.
        /// </summary>
        int ReadMenuPageDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_MENU_PAGE";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMenuPageRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.MenuPageData item = new CALVERENCommon.CALVERENConfigData.MenuPageData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Page = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        // The default text and the language tag are stored side by side. Nothing
                        // here looks the tag up; both are kept exactly as the service returned
                        // them.
                        item.DefaultText = dataRow[3].ToString();
                        item.LanguageTag = dataRow[4].ToString();
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddMenuPageData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadMenuPageDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_MENU_WIDGET in the three-column shape of ID, name text and integer value. Most
        /// of the lookup tables below use the same shape, each under its own property name for the
        /// text column.
        /// </summary>
        int ReadMenuWidgetDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_MENU_WIDGET";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMenuWidgetRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.MenuWidgetData item = new CALVERENCommon.CALVERENConfigData.MenuWidgetData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Widget = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddMenuWidgetData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadMenuWidgetDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG, twenty columns numbered 0 to 19. Product, ModeID and RDMDisplay are kept
        /// as strings. In this table ModeID is text, while the link and marker-mode tables below
        /// read their ModeID columns as integers.
        /// </summary>
        int ReadConfigDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigData item = new CALVERENCommon.CALVERENConfigData.ConfigData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Code = Convert.ToInt32(dataRow[1]);
                        item.Product = dataRow[2].ToString();
                        item.ModeID = dataRow[3].ToString();
                        item.RDMDisplay = dataRow[4].ToString();
                        // Only the exact text "1" gives true. "0", "true", " 1" and an empty or
                        // null cell all give false, and none of them throws. Example: an integer
                        // cell holding 1 has the ToString "1", so it gives true.
                        item.Bluetooth = dataRow[5].ToString() == "1" ? true : false;
                        item.Iloc = dataRow[6].ToString() == "1" ? true : false;
                        item.PowerDepth = dataRow[7].ToString() == "1" ? true : false;
                        // From here on the flag-like columns are kept as integers, not converted
                        // to bool. Whatever number the table holds is stored as it is, so 2 stays
                        // 2.
                        item.ActivityTimeout = Convert.ToInt32(dataRow[8]);
                        item.MMCSDHardware = Convert.ToInt32(dataRow[9]);
                        item.CDStethoscope = Convert.ToInt32(dataRow[10]);
                        item.GuidanceMode = Convert.ToInt32(dataRow[11]);
                        item.CalSafe = Convert.ToInt32(dataRow[12]);
                        item.RedMarker = Convert.ToInt32(dataRow[13]);
                        item.GPS = Convert.ToInt32(dataRow[14]);
                        item.DisplayDepthCurrent = Convert.ToInt32(dataRow[15]);
                        item.AFrame = Convert.ToInt32(dataRow[16]);
                        item.LogMenu = Convert.ToInt32(dataRow[17]);
                        item.AntennaNullMenu = Convert.ToInt32(dataRow[18]);
                        item.AntennaSingleMenu = Convert.ToInt32(dataRow[19]);
                        
                        // Added only after all twenty columns converted. A bad value in any column
                        // drops the whole row and ends the table read.
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_MODE, the widest table here at twenty-five columns. Most of its columns
        /// are integer IDs or settings, but K1, ActiveFrequency and CDRatio are read as doubles.
        /// </summary>
        int ReadConfigModeDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_MODE";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigModeRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigModeData item = new CALVERENCommon.CALVERENConfigData.ConfigModeData();
                        item.ID =  Convert.ToInt32(dataRow[0]);
                        // If the service types a column as double, Convert.ToInt32 rounds to the
                        // nearest integer, with halves going to the even side, instead of failing.
                        // Example: 2.5 becomes 2 and 3.5 becomes 4.
                        item.DspFunctionID =  Convert.ToInt32(dataRow[1]);
                        item.PassiveFunctionID =  Convert.ToInt32(dataRow[2]);
                        item.ModeIcons =  Convert.ToInt32(dataRow[3]);
                        item.CalibrationFrequencyIndexID =  Convert.ToInt32(dataRow[4]);
                        item.SignalUnitsID =  Convert.ToInt32(dataRow[5]);
                        item.GradientMethodID =  Convert.ToInt32(dataRow[6]);
                        // InvariantCulture makes a text value such as "0.25" parse with a period
                        // as the decimal mark, whatever the machine's culture. For a cell already
                        // typed as a number, the culture plays no part.
                        item.K1 =  Convert.ToDouble(dataRow[7], System.Globalization.CultureInfo.InvariantCulture);
                        item.PowerSwitchID =  Convert.ToInt32(dataRow[8]);
                        item.DepthSwitchID =  Convert.ToInt32(dataRow[9]);
                        // This conversion takes no format provider, so a text value is parsed with
                        // the current thread culture. A numeric cell converts the same way on any
                        // machine.
                        item.ActiveFrequency =  Convert.ToDouble(dataRow[10]);
                        item.CDEnabled =  Convert.ToInt32(dataRow[11]);
                        // CDRatio is parsed with the invariant culture, the same as K1.
                        item.CDRatio =  Convert.ToDouble(dataRow[12], System.Globalization.CultureInfo.InvariantCulture);
                        item.Decimation =  Convert.ToInt32(dataRow[13]);
                        item.ActiveSincOrder =  Convert.ToInt32(dataRow[14]);
                        item.FIRBandwidth =  Convert.ToInt32(dataRow[15]);
                        item.LOTracking =  Convert.ToInt32(dataRow[16]);
                        item.SignalPathID =  Convert.ToInt32(dataRow[17]);
                        item.IntermediateFrequency =  Convert.ToInt32(dataRow[18]);
                        item.FPGAPreScalar =  Convert.ToInt32(dataRow[19]);
                        item.WaveformID =  Convert.ToInt32(dataRow[20]);
                        item.TransformID =  Convert.ToInt32(dataRow[21]);
                        item.AlphanumericIndicatorID =  Convert.ToInt32(dataRow[22]);
                        item.SoundID =  Convert.ToInt32(dataRow[23]);
                        // The twenty-fifth column (index 24) is the menu option ID. Column order
                        // must match these indexes exactly, because no name check catches a
                        // shifted column.
                        item.MenuOptionID = Convert.ToInt32(dataRow[24]);

                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigModeData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigModeDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_MODE_LINK. Each row holds a config ID, a mode ID, five antenna mode ID
        /// slots, a count, and three enable values kept as integers.
        /// </summary>
        int ReadConfigModeLinkDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_MODE_LINK";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigModeLinkRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigModeLinkData item = new CALVERENCommon.CALVERENConfigData.ConfigModeLinkData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.ConfigID = Convert.ToInt32(dataRow[1]);
                        item.ModeID = Convert.ToInt32(dataRow[2]);
                        item.AntennaMode1ID = Convert.ToInt32(dataRow[3]);
                        item.AntennaMode2ID = Convert.ToInt32(dataRow[4]);
                        item.AntennaMode3ID = Convert.ToInt32(dataRow[5]);
                        item.AntennaMode4ID = Convert.ToInt32(dataRow[6]);
                        item.AntennaMode5ID = Convert.ToInt32(dataRow[7]);
                        // The count is stored as read. Nothing here checks it against how many of
                        // the five slots hold values.
                        item.AntennaModeCount = Convert.ToInt32(dataRow[8]);
                        item.FrequencyEnabled = Convert.ToInt32(dataRow[9]);
                        item.CompassEnabled = Convert.ToInt32(dataRow[10]);
                        item.HWHighGainEnabled = Convert.ToInt32(dataRow[11]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigModeLinkData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigModeLinkDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_MARKER_LINK. Each row holds a config ID, a marker ID and the Available
        /// and Enabled integers, at columns 1 to 4 after the row ID.
        /// </summary>
        int ReadConfigMarkerLinkDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_MARKER_LINK";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigMarkerLinkRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigMarkerLinkData item = new CALVERENCommon.CALVERENConfigData.ConfigMarkerLinkData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.ConfigID = Convert.ToInt32(dataRow[1]);
                        item.MarkerID = Convert.ToInt32(dataRow[2]);
                        // Available and Enabled stay as integers, unlike the "1" test used for the
                        // T_CONFIG flags. Any value is therefore kept unchanged.
                        item.Available = Convert.ToInt32(dataRow[3]);
                        item.Enabled = Convert.ToInt32(dataRow[4]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigMarkerLinkData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigMarkerLinkDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_FEATURE_LINK. Each row holds a config ID, a menu option ID and an integer
        /// Default, after the row ID.
        /// </summary>
        int ReadConfigFeatureLinkDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_FEATURE_LINK";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigFeatureLinkRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigFeatureLinkData item = new CALVERENCommon.CALVERENConfigData.ConfigFeatureLinkData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.ConfigID = Convert.ToInt32(dataRow[1]);
                        item.MenuOptionID = Convert.ToInt32(dataRow[2]);
                        item.Default = Convert.ToInt32(dataRow[3]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigFeatureLinkData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigFeatureLinkDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_ALPHANUMERIC in the three-column shape. The text column goes to
        /// Alphanumeric, and an empty or null cell becomes "".
        /// </summary>
        int ReadConfigAlphanumericDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_ALPHANUMERIC";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigAlphanumericRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigAlphanumericData item = new CALVERENCommon.CALVERENConfigData.ConfigAlphanumericData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Alphanumeric = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigAlphanumericData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigAlphanumericDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_ANTENNA_MODE in the three-column shape, with the text column in Mode.
        /// Only records are added here; nothing reads back the antenna mode IDs already held by the
        /// link records.
        /// </summary>
        int ReadConfigAntennaModeDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_ANTENNA_MODE";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigAntennaModeRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigAntennaModeData item = new CALVERENCommon.CALVERENConfigData.ConfigAntennaModeData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Mode = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigAntennaModeData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigAntennaModeDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_CALIBRATION_FREQUENCY_INDEX. The text column is stored in Name and the
        /// integer in Value. A non-integer Value is rounded, not rejected, when the cell is
        /// numeric.
        /// </summary>
        int ReadConfigCalibrationFrequencyIndexDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_CALIBRATION_FREQUENCY_INDEX";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigCalibrationFrequencyIndexRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigCalibrationFrequencyIndexData item = new CALVERENCommon.CALVERENConfigData.ConfigCalibrationFrequencyIndexData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Name = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigCalibrationFrequencyIndexData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigCalibrationFrequencyIndexDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_DEPTH_SWITCH in the three-column shape, with the text column in Switch.
        /// T_CONFIG_POWER_SWITCH below uses the same field name on its own record type.
        /// </summary>
        int ReadConfigDepthSwitchDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_DEPTH_SWITCH";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigDepthSwitchRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigDepthSwitchData item = new CALVERENCommon.CALVERENConfigData.ConfigDepthSwitchData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Switch = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigDepthSwitchData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigDepthSwitchDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_DSP_FUNCTION in the three-column shape, with the text column in Function.
        /// The web call and record type spell the prefix Dsp.
        /// </summary>
        int ReadConfigDSPFunctionDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_DSP_FUNCTION";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigDspFunctionRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigDspFunctionData item = new CALVERENCommon.CALVERENConfigData.ConfigDspFunctionData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Function = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigDspFunctionData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigDSPFunctionDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_FIR_BANDWIDTH. Bandwidth is stored as text and Value as an integer, so a
        /// cell such as "2.5k" loads unchanged as text.
        /// </summary>
        int ReadConfigFIRBandwidthDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_FIR_BANDWIDTH";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigFIRBandwidthRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigFirBandwidthData item = new CALVERENCommon.CALVERENConfigData.ConfigFirBandwidthData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Bandwidth = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigFirBandwidthData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                // This log entry's method name is spelled Fir, while the method itself is
                // ReadConfigFIRBandwidthDBTable. Search for both spellings when matching log
                // lines.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigFirBandwidthDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_GRADIENT_METHOD in the three-column shape, with the text column in
        /// Method.
        /// </summary>
        int ReadConfigGradientMethodDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_GRADIENT_METHOD";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigGradientMethodRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigGradientMethodData item = new CALVERENCommon.CALVERENConfigData.ConfigGradientMethodData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Method = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigGradientMethodData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigGradientMethodDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_PASSIVE_FUNCTION in the three-column shape. Like the DSP table, it stores
        /// its text column in Function.
        /// </summary>
        int ReadConfigPassiveFunctionDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_PASSIVE_FUNCTION";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigPassiveFunctionRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigPassiveFunctionData item = new CALVERENCommon.CALVERENConfigData.ConfigPassiveFunctionData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Function = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigPassiveFunctionData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigPassiveFunctionDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_POWER_SWITCH in the three-column shape, with the text column in Switch.
        /// </summary>
        int ReadConfigPowerSwitchDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_POWER_SWITCH";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigPowerSwitchRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigPowerSwitchData item = new CALVERENCommon.CALVERENConfigData.ConfigPowerSwitchData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Switch = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigPowerSwitchData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigPowerSwitchDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_SIGNAL_PATH in the three-column shape, with the text column in Signal.
        /// </summary>
        int ReadConfigSignalPathDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_SIGNAL_PATH";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigSignalPathRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigSignalPathData item = new CALVERENCommon.CALVERENConfigData.ConfigSignalPathData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Signal = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigSignalPathData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigSignalPathDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_SIGNAL_UNITS in the three-column shape, with the text column in Units.
        /// </summary>
        int ReadConfigSignalUnitsDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_SIGNAL_UNITS";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigSignalUnitsRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigSignalUnitsData item = new CALVERENCommon.CALVERENConfigData.ConfigSignalUnitsData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Units = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigSignalUnitsData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigSignalUnitsDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_SOUND in the three-column shape, with the text column in Sound.
        /// </summary>
        int ReadConfigSoundDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_SOUND";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigSoundRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigSoundData item = new CALVERENCommon.CALVERENConfigData.ConfigSoundData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Sound = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigSoundData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigSoundDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_TRANSFORM in the three-column shape, with the text column in Transform.
        /// </summary>
        int ReadConfigTransformDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_TRANSFORM";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigTransformRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigTransformData item = new CALVERENCommon.CALVERENConfigData.ConfigTransformData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Transform = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigTransformData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigTransformDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_CONFIG_WAVEFORM in the three-column shape, with the text column in Waveform.
        /// </summary>
        int ReadConfigWaveformDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_CONFIG_WAVEFORM";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllConfigWaveformRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.ConfigWaveformData item = new CALVERENCommon.CALVERENConfigData.ConfigWaveformData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Waveform = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddConfigWaveformData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadConfigWaveformDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_MARKER in the three-column shape, with the text column in Marker. It runs after
        /// the marker link table, which is harmless because both reads only add records.
        /// </summary>
        int ReadMarkerDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_MARKER";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMarkerRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.MarkerData item = new CALVERENCommon.CALVERENConfigData.MarkerData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.Marker = dataRow[1].ToString();
                        item.Value = Convert.ToInt32(dataRow[2]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddMarkerData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadMarkerDBTable", e);
            }

            return result;
        }

        /// <summary>
        /// Loads T_MARKER_MODE, the last table read. Each row holds integer mode and marker IDs
        /// plus AdcSample and RepeatControl. A failure here still runs no further reads but keeps
        /// bLoaded false, so the file is not written.
        /// </summary>
        int ReadMarkerModeDBTable()
        {
            int result = 0;
            try
            {
                DataTable dataTable = new DataTable();
                dataTable.TableName = "T_MARKER_MODE";
                string tag = string.Empty;
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMarkerModeRecords(ref dataTable, ref tag) != -1)
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        CALVERENCommon.CALVERENConfigData.MarkerModeData item = new CALVERENCommon.CALVERENConfigData.MarkerModeData();
                        item.ID = Convert.ToInt32(dataRow[0]);
                        item.ModeID = Convert.ToInt32(dataRow[1]);
                        item.MarkerID = Convert.ToInt32(dataRow[2]);
                        // AdcSample and RepeatControl are read as integers. A numeric cell with a
                        // fraction is rounded half to even rather than rejected.
                        item.AdcSample = Convert.ToInt32(dataRow[3]);
                        item.RepeatControl = Convert.ToInt32(dataRow[4]);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.AddMarkerModeData(item);
                    }

                    result = 1;
                }
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuLoadThread.ReadMarkerModeDBTable", e);
            }

            return result;
        }
    }
}
