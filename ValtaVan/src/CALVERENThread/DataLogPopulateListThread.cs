using System;
using System.Linq;
using System.Threading;
using ValtaVan.CALVERENData;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.FileManagement;

namespace ValtaVan.CALVERENThread
{
    /// <summary>
    /// Loads the log index for the displayed serial number into the shared CALVERENData instance, then
    /// signals the form.
    /// </summary>
    class DataLogPopulateListThread
    {
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private ValtaVan.DataLogForm.DataLogForm mForm;

        public DataLogPopulateListThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVan.DataLogForm.DataLogForm form)
        {
            // Event used to stop processing
            this.mEventStop = eventStop;
            this.mEventStopped = eventStopped;
            this.mForm = form;
        }

        // thread run method
        public void Run()
        {
            try
            {
                // use display serial number
                string sSerialNumber = LoggingData.Instance.DisplaySerialNumber;

                // check log file directory and backup in local app data as required
                CALVERENCommon.CALVERENData.CALVERENData.Instance.LogFileCheck(sSerialNumber);

                // check log file index exists in local app data
                string sIndexFileName = CALVERENLoggingIndexData.FileName(sSerialNumber);

                // read index file from app data                
                CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadLoggingIndexFile(sIndexFileName);
            }
            catch (Exception exc)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogPopulateListThread.Run", exc);
            }
            finally
            {
                // The form is always signalled, even after an exception, as long as its handle
                // exists.
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mPopulateDataLogListThreadFinished, new object[] { });
                }
            }
        }

        /// <summary>
        /// Polls the stop event with a zero timeout and sets mEventStopped when a stop is seen.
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
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogPopulateListThread.IsThreadCancelled", exc);
                return false;
            }
        }
    }
}
