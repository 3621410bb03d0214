/*
 * Erases a fixed block of the unit's internal eMMC on a worker thread and reports back to the data
 * log form. Run empties the connection manager's logging control list, checks the USB link and
 * battery, initialises the eMMC message handler and erases a set run of sectors. Progress and
 * error text go to the shared system message log. LoggingData's Status is raised at the start and
 * lowered on a disconnected link, a low battery or a nonzero erase result. The form's
 * clear-finished delegate is invoked on every exit path.
 */
using System;
using System.Threading;
using ValtaVan.CALVERENData;
using CALVERENCommon.CommonData;
using ValtaVan.CALVERENMessage;
using ValtaVan.UserData;
using CALVERENCommon.USBInterface;
using ValtaVan.ConnectionManager;
using CALVERENCommon.FileManagement;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Each instance keeps the data log form to notify and the stop/stopped event pair shared with
    /// its creator.
    /// </summary>
    public class DataLogClearThread
    {
        /// <summary>
        /// Set by the owner to ask for a stop; IsThreadCancelled polls it with a zero timeout.
        /// </summary>
        private ManualResetEvent mEventStop;
        /// <summary>
        /// Set here once a stop request has been seen, so the owner can wait for the
        /// acknowledgement.
        /// </summary>
        private ManualResetEvent mEventStopped;
        /// <summary>
        /// Target of the completion callback; null and a missing window handle are both checked
        /// before Invoke.
        /// </summary>
        private ValtaVan.DataLogForm.DataLogForm mForm;

        public DataLogClearThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVan.DataLogForm.DataLogForm form)
        {
            // Event used to stop processing
            this.mEventStop = eventStop;
            this.mEventStopped = eventStopped;
            this.mForm = form;
        }

        // thread run method
        public void Run()
        {
            // The finally block runs after each early return as well, so the completion message
            // and form callback always follow.
            try
            {
                // write system message
                string sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ClearingDataLogDirectory", "Clearing Data Logs");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);

                // The control list is emptied before any connection check, so it stays empty even
                // when the run stops early on a disconnected link or a low battery.
                ConnectionManager.ConnectionManager.Instance.CALVERENLoggingControlDataList.Clear();
                // Status starts true and is set false by each of the three checked failures below;
                // the form can read it after the finished callback.
                LoggingData.Instance.Status = true;

                int iReturnStatus = 0;

                // check USB connection
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Disconnected)
                {
                    // write error message
                    string sUSBConnectionFailed = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.USBConnectionFailed", "USB Connection Failed");
                    string sPleaseReconnect = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PleaseReconnect", "Please Reconnect and Try Again");
                    SystemMessageData.SytemMessageData.Instance.Text(sUSBConnectionFailed, SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Text(sPleaseReconnect, SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Error);

                    LoggingData.Instance.Status = false;
                    return;
                }

                // write message
                sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.USBConnected", "USB Connected");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);

                // battery test
                if (CALVERENCommon.USBInterface.USBMessage.BatteryTest(false, ref iReturnStatus) == false)
                {
                    // write message
                    string sBattery = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.BatteryLevelLow", "Battery Level Low");
                    string sPleaseReplaceBatteries = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PleaseReplaceBatteries", "Please Replace Batteries and Try Again");
                    SystemMessageData.SytemMessageData.Instance.Text(sBattery, SystemMessageData.SytemMessageData.Message.Warning);
                    SystemMessageData.SytemMessageData.Instance.Text(sPleaseReplaceBatteries, SystemMessageData.SytemMessageData.Message.Warning);
                    SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Warning);

                    LoggingData.Instance.Status = false;
                    return;
                }

                // write system message
                sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ClearingDataLogDirectory", "Clearing Data Logs");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);

                EmmcMessage myEmmcMessage = new EmmcMessage();
                iReturnStatus = myEmmcMessage.Initialise();

                // Starting sector and sector count passed to EraseSectors; changing either changes
                // which part of the eMMC is erased.
                uint iBaseSectorAddress = 3801088;

                uint iNumberOfSectors = 22;

                // A zero return is success; any other value writes the error text and sets Status
                // false, but the run still reaches finally and reports completion.
                iReturnStatus = myEmmcMessage.EraseSectors(iBaseSectorAddress, iNumberOfSectors);

                if (iReturnStatus != 0)
                {
                    // write error message
                    string sErrorClearingDataLogDirectory = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ErrorClearingDataLogDirectory", "Error Clearing Data Logs");
                    string sPleaseReconnect = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PleaseReconnect", "Please Reconnect and Try Again");
                    SystemMessageData.SytemMessageData.Instance.Text(sErrorClearingDataLogDirectory, SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Text(sPleaseReconnect, SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Error);

                    LoggingData.Instance.Status = false;
                }
            }
            catch (Exception exc)
            {
                // The exception is only logged here; the finally block still writes the completion
                // message and notifies the form.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogClearThread.Run", exc);
            }
            finally
            {
                // write system message
                string sString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ClearingDataLogsComplete", "Clearing Data Logs Complete");
                SystemMessageData.SytemMessageData.Instance.Text(sString, SystemMessageData.SytemMessageData.Message.Information);
                SystemMessageData.SytemMessageData.Instance.Divider(SystemMessageData.SytemMessageData.Message.Information);

                // Invoke marshals the finished delegate onto the form's UI thread and waits for
                // it; without a created handle the call is skipped.
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mClearDataLogThreadFinished, new object[] { });
                }
            }
        }

        // Data Logger task - Internal EMMC memory
        private int ClearDataLog()
        {
            int iReturnStatus = 0;

            return iReturnStatus;
        }

        /// <summary>
        /// Polls the stop event without blocking; when it is set, signals mEventStopped to
        /// acknowledge and returns true. Any exception is logged and counts as not cancelled.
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
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogClearThread.IsThreadCancelled", exc);
                return false;
            }
        }
    }
}
