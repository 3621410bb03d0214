/*
 * Carries out a unit validation pass against a connected locator and records the results in the
 * CalibrationData singleton. Run checks the USB link and battery, reads the flash CSV and marker
 * calibration, and adds customer details from the web service. It then decides from the dispatch
 * and calibration dates whether an eCert may still be issued, and sends the high-frequency,
 * low-frequency and EMS validation messages. The bHasLoop field, set once per run, decides whether
 * the loop-antenna prompt, the EMS send and a second flash read happen. LogIfError and
 * AddAutoMarker serve that second read, and the stop events are used only by IsThreadCancelled.
 */
using System;
using CALVERENCommon.ExceptionLog;
using ValtaVan.CALVERENMessage;
using ValtaVan.ConnectionManager;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using CALVERENCommon.CommonData;
using System.Xml.Serialization;
using ValtaVan.CALVERENData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CALVERENCalibrationData;
using CALVERENCommon;
using System.Windows.Forms;
using LanguageData = CALVERENCommon.LanguageData;
using SytemMessageData = ValtaVan.SystemMessageData;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Runs one validation pass on a worker thread and fills the shared CalibrationData singleton.
    /// Every early exit sets Status false with an ErrorMessage,
    /// and the finally block always reports completion to the form.
    /// </summary>
    public class ValidationThread
    {
        /// <summary>
        /// Set near the start of Run from LocatorFeaturesChecker and read by the later steps of the
        /// same run.
        /// </summary>
        bool bHasLoop;
        /// <summary>
        /// Polled by IsThreadCancelled, which sets mEventStopped to acknowledge a stop.
        /// </summary>
        ManualResetEvent mEventStop;
        ManualResetEvent mEventStopped;
        ValidationForm.ValidationForm mForm;

        /// <summary>
        /// Stores the events and form without starting any work. mForm may be null, in which case
        /// Run skips the completion callback.
        /// </summary>
        public ValidationThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValidationForm.ValidationForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        /// <summary>
        /// Each step returns straight away after recording its failure, so every later step can
        /// assume all earlier reads succeeded. Shared state written here includes
        /// CalibrationData.Instance and the eCert validity period on
        /// ConnectionManager.Instance.EcertData.
        /// </summary>
        public void Run()
        {
            try
            {
                String szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.ValidationStarted",
                    "Validation Started");

                SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Information);

                // All calibration data read from the locator will be stored in CalibrationData
                CalibrationData.Instance.Clear();
                // Status starts true and the error text empty after Clear, so a pass that reaches
                // the end without a failing step reports success.
                CalibrationData.Instance.Status = true;
                CalibrationData.Instance.ErrorMessage = "";
                int nRetCode = 0;

                // Check USB connection status
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    // If the USB connection failed then show a message box warning the operator and then finish
                    String szUSBFailed = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.USBConnectionFailed",
                        "USB Connection Failed");
                    String szReconnect = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.PleaseReconnect",
                        "Please Reconnect and Try Again");

                    SytemMessageData.SytemMessageData.Instance.Text(szUSBFailed, SytemMessageData.SytemMessageData.Message.Warning);
                    SytemMessageData.SytemMessageData.Instance.Text(szReconnect, SytemMessageData.SytemMessageData.Message.Warning);
                    SytemMessageData.SytemMessageData.Instance.Divider(SytemMessageData.SytemMessageData.Message.Warning);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "USB Connection Failed";
                    return;
                }

                // check for loops
                bHasLoop = LocatorFeaturesChecker.HasMarkerAntennaLoop();

                // Get Operator Name from the registry
                String operatorName = String.Empty;
                // Each operator detail comes back through a ref argument that starts as an empty
                // string, and is stored as it is returned.
                CALVERENRegistry.Instance.GetOperatorName(ref operatorName);
                CalibrationData.Instance.UnitValidationData.OperatorName = operatorName;

                // Get Operator Title from the registry
                String operatorTitle = String.Empty;
                CALVERENRegistry.Instance.GetOperatorTitle(ref operatorTitle);
                CalibrationData.Instance.UnitValidationData.OperatorTitle = operatorTitle;

                String operatorID = String.Empty;
                CALVERENRegistry.Instance.GetOperatorID(ref operatorID);
                CalibrationData.Instance.UnitValidationData.OperatorID = operatorID;

                // Display USB Connected message
                szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.USBConnected",
                    "USB Connected");

                SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Information);

                // The battery message appears only for loop units, but the battery test below runs
                // for every unit.
                if (bHasLoop)
                {
                    // Display Battery Test message
                    szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.TestingBatteryLevel",
                        "Testing Battery Level");

                    SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Information);
                }


                // BatteryTest reports pass or fail through its return value and a code through
                // nRetCode. Only the boolean decides here, and the next read overwrites nRetCode.
                Boolean bRetBoolean = CALVERENCommon.USBInterface.USBMessage.BatteryTest(false, ref nRetCode);
                if (bRetBoolean == false)
                {
                    // If the Battery test failed then show a message box warning the operator and then finish
                    String szBatteryWarning = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.BatteryLevelLow",
                        "Battery Level Low");
                    String szReplace = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.PleaseReplaceBatteries",
                        "Please Replace Batteries and Try Again");

                    SytemMessageData.SytemMessageData.Instance.Text(szBatteryWarning, SytemMessageData.SytemMessageData.Message.Warning);
                    SytemMessageData.SytemMessageData.Instance.Text(szReplace, SytemMessageData.SytemMessageData.Message.Warning);
                    SytemMessageData.SytemMessageData.Instance.Divider(SytemMessageData.SytemMessageData.Message.Warning);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Battery Level Low";
                    return;
                }

                // MessageBox.Show runs on this worker thread and blocks it until the operator
                // presses OK, so the flash reads below wait for that confirmation.
                if (bHasLoop)
                {
                    string szCaption = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "SYVERIO Manager");
                    MessageBox.Show(LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.SetLoopAntennaClose", "Please close the Marker Loop Antenna on the Locator, then press OK"), szCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // CALIBRATION SECTOR
                CalibrationMessage calibrationMessage = new CalibrationMessage();
                // A 2048-word buffer filled by ReadFlashCSVFile and reused for the second flash
                // read near the end.
                uint[] u32Data = new uint[2048];

                // Read the Flash CSV file and write the file to PC
                nRetCode = calibrationMessage.ReadFlashCSVFile(ref u32Data, false);
                if (nRetCode != 0)
                {
                    szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.ReadFlashCSVFailed",
                        "Error Reading Flash CSV");

                    SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Error Reading Flash CSV";
                    return;
                }

                // The words become bytes and then ASCII text. This same byte array is decoded
                // again later for the calibration date check.
                Byte[] u8Data = CALVERENCommon.Utilities.Utilities.ConvertFromUintArray(u32Data);

                szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.WriteCalibrationDataToPC",
                    "Writing Calibration Data to PC");

                SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Information);

                // Convert the data to CSV to make it easier to parse
                string szCommaSeparated = System.Text.Encoding.ASCII.GetString(u8Data);

                // Parse the Calibration data in Flash.csv
                if (CalibrationData.Instance.UnitValidationData.FlashCalibrationData.ParseCommaSeparatedString(szCommaSeparated) == false)
                {
                    szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.WriteFailed",
                        "Write Failed");

                    SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Failed to Write Calibration Data to PC";
                    return;
                }

                // Read the Marker CSV file and write the file to PC
                List<MarkerCalibrationData> markerCalibrationData = new List<MarkerCalibrationData>();
                nRetCode = calibrationMessage.ReadMarkerCalibration(ref markerCalibrationData);
                if (nRetCode != 0)
                {
                    szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.ReadMarkerCalibrationFailed",
                        "Error Reading Marker Calibration");

                    SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Error Reading Marker Calibration";
                    return;
                }
                CalibrationData.Instance.UnitValidationData.MarkerCalibrationData = markerCalibrationData;

                // Get the name, company and address of the user from the web server
                String szResult = String.Empty;

                // Registry credentials drive the web lookup. If the user is not valid,
                // GetUserRecord is skipped and the fields keep what ReadFromRegistry loaded.
                User commonData = new User();
                commonData.ReadFromRegistry();

                Boolean bUserValid = false;

                // UserExists reports validity through bUserValid. Its result text in szResult is
                // not checked, and a false bUserValid only skips the record fetch.
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(commonData.UserName, commonData.Password, ref bUserValid, ref szResult, false);

                if (bUserValid == true)
                {
                    CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetUserRecord(commonData.mszUserName,
                        commonData.mszPassword,
                        ref commonData.mszRealName,
                        ref commonData.mszAccess,
                        ref commonData.mszCompany,
                        ref commonData.mszAddressLine1,
                        ref commonData.mszAddressLine2,
                        ref commonData.mszPostCode,
                        ref commonData.mszCounty,
                        ref commonData.mszCountry,
                        ref commonData.mszTelephone,
                        ref commonData.mszMobile,
                        ref commonData.mszEcertCount,
                        ref commonData.mszPrivilege,
                        ref commonData.mszNotification,
                        ref commonData.mszMarketingNotification,
                        ref szResult);
                }

                // Customer is the user name, set whether or not the web lookup succeeded.
                CalibrationData.Instance.UnitValidationData.Customer = commonData.UserName;

                // CUSTOMER ADDRESS
                String szCustomerAddress = String.Empty;

                // The address is the company followed by each non-empty part in this order, joined
                // by commas: company A, first line B and post code C give A,B,C. An empty company
                // leaves a leading comma.
                szCustomerAddress = commonData.Company;

                if (String.IsNullOrEmpty(commonData.AddressLine1) == false)
                {
                    szCustomerAddress = szCustomerAddress + "," + commonData.AddressLine1;
                }
                if (String.IsNullOrEmpty(commonData.AddressLine2) == false)
                {
                    szCustomerAddress = szCustomerAddress + "," + commonData.AddressLine2;
                }
                if (String.IsNullOrEmpty(commonData.County) == false)
                {
                    szCustomerAddress = szCustomerAddress + "," + commonData.County;
                }
                if (String.IsNullOrEmpty(commonData.Country) == false)
                {
                    szCustomerAddress = szCustomerAddress + "," + commonData.Country;
                }
                if (String.IsNullOrEmpty(commonData.PostCode) == false)
                {
                    szCustomerAddress = szCustomerAddress + "," + commonData.PostCode;
                }

                CalibrationData.Instance.UnitValidationData.CustomerAddress = szCustomerAddress;

                // ECERT
                szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.ReadingEcertSector",
                    "Reading eCert™ Sector");

                SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Information);

                // Get the dispatch date
                DateTime dtDispatchDateEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // DispatchDate is a count of seconds added to midnight of the Unix epoch in UTC;
                // for example, 86400 gives exactly one day after the epoch.
                DateTime dtDispatchDate = dtDispatchDateEpoch.Date.AddSeconds(ConnectionManager.ConnectionManager.Instance.EcertData.DispatchDate);

                // A separate FlashCalibrationData is parsed from the same text only to read the
                // calibration date. If that parse fails, dtCalibrationDate stays at DateTime's
                // default, so only a unit dispatched under ten years ago passes the age check.
                FlashCalibrationData flashCalibrationData = new FlashCalibrationData();
                DateTime dtCalibrationDate = new DateTime();
                string szFlash = System.Text.Encoding.ASCII.GetString(u8Data);

                if (flashCalibrationData.ParseCommaSeparatedString(szFlash))
                {
                    if (String.IsNullOrEmpty(flashCalibrationData.CalibrationDate))
                    {
                        // An empty calibration date ends the pass here and marks the result failed,
                        // because the later reads never ran.
                        CalibrationData.Instance.Status = false;
                        CalibrationData.Instance.ErrorMessage = "Calibration Date Missing";
                        return;
                    }
                    // ParseExact throws on any format other than dd/MM/yyyy. The catch block logs
                    // it and marks the result failed.
                    dtCalibrationDate = DateTime.ParseExact(flashCalibrationData.CalibrationDate, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }

                // A false return means the check has already shown its messages and set Status
                // false, so Run only has to return.
                if (!ValidationForeCertNoLongerAvailable(dtCalibrationDate, dtDispatchDate))
                {
                    return;
                }

                // Stored on the shared ConnectionManager EcertData rather than locally, so the
                // value remains there after Run returns.
                ConnectionManager.ConnectionManager.Instance.EcertData.EcertValidityPeriod = (uint)(366);

                if (nRetCode != 0)
                {
                    String szeCertSector = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.ReadEcertSectorFailed",
                        "Error Reading eCert™ Sector");
                    String szReconnect = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.PleaseReconnect",
                        "Please Reconnect and Try Again");

                    SytemMessageData.SytemMessageData.Instance.Text(szeCertSector, SytemMessageData.SytemMessageData.Message.Error);
                    SytemMessageData.SytemMessageData.Instance.Text(szReconnect, SytemMessageData.SytemMessageData.Message.Error);
                    SytemMessageData.SytemMessageData.Instance.Divider(SytemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Error Reading eCert™ Sector";
                    return;
                }

                ValidationMessage validationMessage = new ValidationMessage();

                // The serial parsed from flash is replaced by the unit header's serial, and the
                // product prefix below is taken from this replaced value.
                CalibrationData.Instance.UnitValidationData.FlashCalibrationData.SerialNumber = ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber;

                // The issue date uses the local clock, while the age check uses UTC. The due date is
                // the issue date plus the eCert validity period set above.
                DateTime myIssueDate = DateTime.Now;
                CalibrationData.Instance.UnitValidationData.IssueDate = myIssueDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                // With a 366-day period the expiry is one year and one day after the issue day, or
                // the same day and month a year later when a leap day is crossed.
                CalibrationData.Instance.UnitValidationData.ExpiryDate = new Date(myIssueDate.AddDays(ConnectionManager.ConnectionManager.Instance.EcertData.EcertValidityPeriod)).ConvertDateToString(DateFormat.ddmmyyyy);

                // CALL VALIDATION BLOCK MESSAGE FOR HIGH FREQUENCY
                ValidationFrequencyData hfData = new ValidationFrequencyData();
                // High frequency is sent first. Each result is copied into the shared data only
                // after its own send succeeds, so a failed low-frequency read leaves the
                // high-frequency data already stored.
                nRetCode = validationMessage.Send(ValidationMessage.Frequency.High, ref hfData);

                if (nRetCode != 0)
                {
                    szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.ErrorReadingCalibrationData",
                        "Error Reading Calibration Data");

                    SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Error Reading Calibration Data";
                    return;
                }

                CalibrationData.Instance.UnitValidationData.HighFrequencyData.Copy(hfData);

                // CALL VALIDATION BLOCK MESSAGE FOR LF (2kHz)
                ValidationFrequencyData lfData = new ValidationFrequencyData();
                nRetCode = validationMessage.Send(ValidationMessage.Frequency.Low, ref lfData);

                if (nRetCode != 0)
                {
                    szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.ValtaVanForm.ErrorReadingCalibrationData",
                        "Error Reading Calibration Data");

                    SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    CalibrationData.Instance.ErrorMessage = "Error Reading Calibration Data";
                    return;
                }

                CalibrationData.Instance.UnitValidationData.LowFrequencyData.Copy(lfData);

                // CALL EMS VALIDATION BLOCK MESSAGE
                EmsValidationMessage emsValidationMessage = new EmsValidationMessage();
                EmsValidationData emsValidationData = new EmsValidationData();

                // key = calibratio key, value = reference key
                Dictionary<String, String> refLowBottomList = new Dictionary<string, string>();
                refLowBottomList.Add("10/71MXP1", "10/71MDL");
                refLowBottomList.Add("10/71MXP2", "10/71MPLL");
                refLowBottomList.Add("10/71MXP3", "10/71MTLL");
                refLowBottomList.Add("10/81MXP1", "10/81MPXL");
                refLowBottomList.Add("10/81MXTLN", "10/81MPDL");
                refLowBottomList.Add("10/81MXP2", "10/81MPDLG");
                refLowBottomList.Add("10/81MXP3", "10/81MTLRG");

                // remove country code
                String serialNumString = CalibrationData.Instance.UnitValidationData.FlashCalibrationData.SerialNumber;
                String product = string.Empty;
                // The product is the text before the first dash, so ABC-123 gives ABC, and a
                // serial with no dash leaves product empty. A null serial throws here and ends the
                // pass through the catch block.
                int dashIndex = serialNumString.IndexOf('-');
                if (dashIndex != -1)
                {
                    product = serialNumString.Substring(0, dashIndex);
                }

                // Units without the loop skip the EMS message and have both low statuses set true
                // instead.
                if (bHasLoop)
                {
                    nRetCode = emsValidationMessage.Send(ref emsValidationData);

                    if (nRetCode != 0)
                    {
                        szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                            "ValtaVan.ValtaVanForm.ErrorReadingCalibrationData",
                            "Error Reading Calibration Data");

                        SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                        CalibrationData.Instance.Status = false;
                        CalibrationData.Instance.ErrorMessage = "Error Reading Calibration Data";
                        return;
                    }
                }
                else
                {
                    emsValidationData.LowTopStatus = true;
                    emsValidationData.LowBottomStatus = true;
                }

                // Copy runs on both branches: after a successful EMS send, or after the statuses
                // were set directly.
                CalibrationData.Instance.UnitValidationData.EmsValidationData.Copy(emsValidationData);

                // we need to read the flash csv again to get the autmarker data
                if (bHasLoop)
                {
                    // Overwrites the buffer from the first read; the first read's text was already
                    // decoded and parsed above.
                    nRetCode = calibrationMessage.ReadFlashCSVFile(ref u32Data, true);

                    if (LogIfError(nRetCode))
                    {
                        return;
                    }

                    // Appends one Instrument built from the ninth line of this second read.
                    AddAutoMarker(u32Data);
                }
                return;
            }
            catch (Exception ex)
            {
                // Any exception, including an index error thrown in AddAutoMarker, is logged and
                // sets ErrorMessage to Validation Failed, replacing any earlier text.
                ExceptionLog.Instance.Write("ValidationThread.Run", ex);
                CalibrationData.Instance.Status = false;
                CalibrationData.Instance.ErrorMessage = "Validation Failed";
            }
            finally
            {
                // Because this also runs after early returns and after the catch, the form's
                // handler must read CalibrationData Status to learn whether the pass succeeded.
                String szComplete = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.ValidationComplete",
                    "Validation Complete");

                SytemMessageData.SytemMessageData.Instance.Text(szComplete, SytemMessageData.SytemMessageData.Message.Information);
                SytemMessageData.SytemMessageData.Instance.Divider(SytemMessageData.SytemMessageData.Message.Information);

                if (mForm != null)
                {
                    if (mForm.IsHandleCreated)
                    {
                        // Invoke runs the form's finish delegate on the UI thread and blocks this
                        // thread until it returns. It is skipped while the form has no window
                        // handle.
                        mForm.Invoke(mForm.mValidationThreadFinished, null);
                    }
                }
            }
        }

        /// <summary>
        /// this function checks whether an eCert can still be issued for the unit's age and calibration date
        /// </summary>
        /// <param name="calibrationDate">the calibration date</param>
        /// <param name="dispatchDate">the dispatch date</param>
        /// <returns>true if validation is still possible, false otherwise</returns>
        public bool ValidationForeCertNoLongerAvailable(DateTime calibrationDate, DateTime dispatchDate)
        {
            // checkOk true means refusal. It starts true, and a branch clears it when the unit
            // qualifies.
            DateTime currentTime = DateTime.UtcNow;
            bool checkOk = true;

            // Worked cases: a unit dispatched 12 years ago and calibrated 2 years ago passes the
            // second branch; the same unit calibrated 6 years ago stays refused; a unit dispatched
            // 16 years ago needs a calibration within 3 years. At exactly 10 or 15 years no
            // branch's strict comparison matches, so the unit is refused.
            if (dispatchDate.AddYears(10) > currentTime)
            {
                // ecert is valid if under 10 years 
                checkOk = false;
            }
            else if ((dispatchDate.AddYears(15) > currentTime) && (dispatchDate.AddYears(10) < currentTime))
            {
                if (calibrationDate.AddYears(5) > currentTime)
                {
                    // between 10 and 15 years old, with a valid calibration date (<5 years old); unit is valid
                    checkOk = false;
                }
            }
            else if (((dispatchDate.AddYears(15) < currentTime) && calibrationDate.AddYears(3) > currentTime))
            { // more than 15 but only allow for 3 for a calibration
                checkOk = false;
            }

            // On refusal the messages and Status are set here, so the caller only needs to return.
            if (checkOk)
            {
                String szMessage02 = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.EcertNoLongerAvailable",
                    "eCert™ No Longer Available");
                String szMessage03 = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.PleaseReturnServiceCentre",
                    "Return to an Approved Service Centre");

                SytemMessageData.SytemMessageData.Instance.Text(szMessage02, SytemMessageData.SytemMessageData.Message.Error);
                SytemMessageData.SytemMessageData.Instance.Text(szMessage03, SytemMessageData.SytemMessageData.Message.Error);
                SytemMessageData.SytemMessageData.Instance.Divider(SytemMessageData.SytemMessageData.Message.Error);

                CalibrationData.Instance.Status = false;
                CalibrationData.Instance.ErrorMessage = "eCert™ No Longer Available";
                return false;
            }

            return true; // eCert is valid and Validation is still possible
        }

        /// <summary>
        /// When nRetCode is non-zero, shows Error Reading Flash CSV, fails the pass and returns
        /// true. Zero returns false with nothing changed.
        /// </summary>
        static bool LogIfError(int nRetCode)
        {
            if (nRetCode != 0)
            {
                String szMessage = LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ValtaVanForm.ReadFlashCSVFailed",
                    "Error Reading Flash CSV");
                SytemMessageData.SytemMessageData.Instance.Text(szMessage, SytemMessageData.SytemMessageData.Message.Error);

                CalibrationData.Instance.Status = false;
                CalibrationData.Instance.ErrorMessage = "Error Reading Flash CSV";
                return true;
            }
            return false;
        }

        static void AddAutoMarker(uint[] u32Data)
        {
            // The second flash read is decoded the same way as the first, bytes then ASCII, and
            // split on newline characters only.
            var u8Data = CALVERENCommon.Utilities.Utilities.ConvertFromUintArray(u32Data);
            string flash = System.Text.Encoding.ASCII.GetString(u8Data);
            string[] lines = flash.Split('\n');

            // Needs more than eight lines, otherwise nothing is added. Field 0 of the ninth line
            // is skipped and fields 1 to 5 fill the Instrument. A line with fewer than six fields
            // throws IndexOutOfRangeException, which Run's catch block handles.
            if (lines.Count() > 8)
            {
                string[] autoMarkerInfo = lines[8].Split(',');
                Instrument autoMarkerInstrument = new Instrument
                {
                    Model = autoMarkerInfo[1],
                    Description = autoMarkerInfo[2],
                    Serial = autoMarkerInfo[3],
                    CalDate = autoMarkerInfo[4],
                    CalDue = autoMarkerInfo[5]
                };
                CalibrationData.Instance.UnitValidationData.FlashCalibrationData.Instrument.Add(autoMarkerInstrument);
                return;
            }
        }

        /// <summary>
        /// Polls the stop event without waiting. When the event is set, mEventStopped is signalled
        /// before returning true. Errors are logged and reported as not cancelled.
        /// </summary>
        private bool IsThreadCancelled()
        {
            try
            {
                if (mEventStop.WaitOne(0, true))
                {
                    mEventStopped.Set();
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ValidationThread.IsThreadCancelled", ex);
                return false;
            }
        }
    }
}
