/*
 * Runs on a worker thread to gather calibration details for a connected unit into the shared
 * CalibrationData instance, then hands control back to the validation form. Run checks the USB
 * link and battery, then reads the flash calibration CSV and the marker calibration list from the
 * device. It fills in the customer name and address from the stored user and its web service
 * record, and turns the dispatch and valid-to times into issue and expiry date strings. Status is
 * raised at the start and lowered on each failed step, so the form can read it once its finished
 * delegate is invoked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using ValtaVan.CALVERENData;
using CALVERENCommon.CALVERENCalibrationData;
using ValtaVan.CALVERENMessage;
using CALVERENCommon.Utilities;
using CALVERENCommon.USBInterface;
using CALVERENCommon.CommonData;
using CALVERENCommon.FileManagement;
using ValtaVan.UserData;
using ValtaVan.ConnectionManager;
using System.Management;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Each instance keeps the validation form it reports back to and the stop/stopped event pair
    /// it shares with whoever created it.
    /// </summary>
    public class CalibrationThread
    {
        /// <summary>
        /// Set by the owner to ask for a stop; IsThreadCancelled only polls it, with a zero
        /// timeout.
        /// </summary>
        private ManualResetEvent mEventStop;
        /// <summary>
        /// Set by this class once a stop request has been seen, so the owner can wait for that
        /// acknowledgement.
        /// </summary>
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// Target of the completion callback; it may be null or have no window handle yet, and both
        /// cases are checked before Invoke.
        /// </summary>
        private ValtaVan.ValidationForm.ValidationForm mForm;

        public CalibrationThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVan.ValidationForm.ValidationForm form)
        {
            // Event used to stop processing
            this.mEventStop = eventStop;
            this.mEventStopped = eventStopped;
            this.mForm = form;
        }

        // thread run method
        public void Run()
        {
            // Every exit, including the early returns below, passes through finally, so the
            // completion message and form callback happen whether calibration succeeded or not.
            try
            {
                // write system message
                string sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.CalibrationStarted", "Calibration Started");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);

                // Clear wipes any earlier run's data, and Status starts true; each failing step
                // below sets it back to false before returning, so true at the end means every
                // step passed.
                CalibrationData.Instance.Clear();
                CalibrationData.Instance.Status = true;

                int iReturnStatus = 0;

                // check USB connection
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    // write error message
                    string sUSBConnectionFailed = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.USBConnectionFailed", "USB Connection Failed");
                    string sPleaseReconnect = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.PleaseReconnect", "Please Reconnect and Try Again");
                    SystemMessageData.SytemMessageData.Instance.Text(sUSBConnectionFailed, SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Text(sPleaseReconnect, SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    return;
                }

                // write message
                sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.USBConnected", "USB Connected");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);

                // battery test
                if (CALVERENCommon.USBInterface.USBMessage.BatteryTest(false, ref iReturnStatus) == false)
                {
                    // write message
                    string sBattery = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.BatteryLevelLow", "Battery Level Low");
                    string sPleaseReplaceBatteries = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again");
                    SystemMessageData.SytemMessageData.Instance.Text(sBattery, SystemMessageData.SytemMessageData.Message.Warning);
                    SystemMessageData.SytemMessageData.Instance.Text(sPleaseReplaceBatteries, SystemMessageData.SytemMessageData.Message.Warning);
                    SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Warning);

                    CalibrationData.Instance.Status = false;
                    return;
                }

                // One CalibrationMessage serves both the flash CSV read and the marker calibration
                // read below.
                CalibrationMessage myCalibrationMessage = new CalibrationMessage();

                // Fixed 2048-element buffer handed by ref to ReadFlashCSVFile, which fills it; a
                // zero return means success, and anything else ends the run with Status false.
                uint[] myCalibrationData = new uint[2048];
                iReturnStatus = myCalibrationMessage.ReadFlashCSVFile(ref myCalibrationData, false);
                if (iReturnStatus != 0)
                {
                    // write message
                    sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.ReadFlashCSVFailed", "Error Reading Flash CSV");
                    SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    return;
                }

                // convert uint array to string
                byte[] myCalibrationStringData = Utilities.ConvertFromUintArray(myCalibrationData);

                // update calibration data                
                sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.WriteCalibrationDataToPC", "Writing Calibration Data to PC");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);
                // The uint buffer, flattened to bytes, is read as ASCII text;
                // ParseCommaSeparatedString loads the values straight into the unit's flash
                // calibration data and returns false if parsing fails.
                string sCalibrationData = ASCIIEncoding.ASCII.GetString(myCalibrationStringData);
                if (CalibrationData.Instance.UnitCalibrationData.FlashCalibrationData.ParseCommaSeparatedString(sCalibrationData) == false)
                {
                    // write message
                    sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.WriteFailed", "Write Failed");
                    SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    return;
                }

                // read and parse marker calibration file
                List<MarkerCalibrationData> myMarkerCalibrationList = new List<MarkerCalibrationData>();
                // The list is filled by ref and stored on the unit data only after a zero return,
                // so a failed read leaves MarkerCalibrationData as it was.
                iReturnStatus = myCalibrationMessage.ReadMarkerCalibration(ref myMarkerCalibrationList);
                if (iReturnStatus != 0)
                {
                    // write message
                    sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.ReadMarkerCalibrationFailed", "Error Reading Marker Calibration");
                    SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Error);

                    CalibrationData.Instance.Status = false;
                    return;
                }
                CalibrationData.Instance.UnitCalibrationData.MarkerCalibrationData = myMarkerCalibrationList;

                // get user details
                string sReply = string.Empty;
                CALVERENCommon.CommonData.User myUser = new CALVERENCommon.CommonData.User();
                // Credentials come from the registry; the web service is asked for the full record
                // only when UserExists reports the user, otherwise the fields keep whatever
                // ReadFromRegistry put in them.
                myUser.ReadFromRegistry();
                bool bUserExists = false;
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(myUser.UserName, myUser.Password, ref bUserExists, ref sReply, false);
                if (bUserExists)
                {
                    // GetUserRecord writes each profile field by ref straight into myUser's
                    // fields; its reply text lands in sReply and is not checked here.
                    CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetUserRecord(myUser.mszUserName, myUser.mszPassword, ref myUser.mszRealName, ref myUser.mszAccess, ref myUser.mszCompany, ref myUser.mszAddressLine1, ref myUser.mszAddressLine2, ref myUser.mszPostCode, ref myUser.mszCounty, ref myUser.mszCountry, ref myUser.mszTelephone, ref myUser.mszMobile, ref myUser.mszEcertCount, ref myUser.mszPrivilege, ref myUser.mszNotification, ref myUser.mszMarketingNotification, ref sReply);
                }

                // set customer and customer address for calibration
                CalibrationData.Instance.UnitCalibrationData.Customer = myUser.UserName;
                string sCustomerAddress = string.Empty;
                // Builds a comma-joined address from Company, appending each non-empty part in the
                // order address line one, address line two, county, country, post code. For
                // example Company A, AddressLine1 B and Country C give A,B,C; an empty Company
                // with AddressLine1 B gives ,B.
                sCustomerAddress = myUser.Company;
                if (!string.IsNullOrEmpty(myUser.AddressLine1))
                {
                    sCustomerAddress += "," + myUser.AddressLine1;
                }
                if (!string.IsNullOrEmpty(myUser.AddressLine2))
                {
                    sCustomerAddress += "," + myUser.AddressLine2;
                }
                if (!string.IsNullOrEmpty(myUser.County))
                {
                    sCustomerAddress += "," + myUser.County;
                }
                if (!string.IsNullOrEmpty(myUser.Country))
                {
                    sCustomerAddress += "," + myUser.Country;
                }
                if (!string.IsNullOrEmpty(myUser.PostCode))
                {
                    sCustomerAddress += "," + myUser.PostCode;
                }
                CalibrationData.Instance.UnitCalibrationData.CustomerAddress = sCustomerAddress;

                // set issue and expiry fields                
                DateTime myExpiryDate = new DateTime();
                // Unix epoch start in UTC; DispatchDate and CalibrationValidToDate are added to it
                // as seconds, so 0 gives the epoch itself and 86400 gives the following day.
                DateTime myDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                DateTime myIssueDate = new DateTime();
                myIssueDate = myDateTime.Date.AddSeconds(ConnectionManager.ConnectionManager.Instance.EcertData.DispatchDate);
                myExpiryDate = myDateTime.Date.AddSeconds(ConnectionManager.ConnectionManager.Instance.EcertData.CalibrationValidToDate);

                CALVERENCommon.CommonData.Date mDateIssue = new CALVERENCommon.CommonData.Date(myIssueDate);
                // Both dates are stored as strings in the common Date class's yyyMMdd format.
                CalibrationData.Instance.UnitCalibrationData.IssueDate = mDateIssue.ConvertDateToString(CALVERENCommon.CommonData.DateFormat.yyyMMdd);

                CALVERENCommon.CommonData.Date mDateExpiry = new CALVERENCommon.CommonData.Date(myExpiryDate);
                CalibrationData.Instance.UnitCalibrationData.ExpiryDate = mDateExpiry.ConvertDateToString(CALVERENCommon.CommonData.DateFormat.yyyMMdd);
            }
            catch (Exception exc)
            {
                // Any exception ends the run here and sets Status to false, so the form does not
                // treat a partly filled calibration as successful.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("CalibrationThread.Run", exc);
                CalibrationData.Instance.Status = false;
            }
            finally
            {
                // write system message
                string sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.CalibrationThread.Run", "Calibration Complete");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);
                SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                // Invoke runs the form's finished delegate on its UI thread and blocks until it
                // returns; it needs a created window handle, and without one the form is not told.
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mCalibrationThreadFinished, new object[] { });
                }
            }
        }

        /// <summary>
        /// Polls the stop event without waiting; when it is set, signals mEventStopped to
        /// acknowledge and returns true. Any exception is logged and treated as not cancelled.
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
            catch (Exception exc)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("CalibrationThread.IsThreadCancelled", exc);
                return false;
            }
        }
    }
}
