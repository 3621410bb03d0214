/*
 * Runs the survey form's ExportSurveyFile on a worker thread, logs any exception it throws, then
 * notifies the form through its mExportSurveyThreadFinished delegate with Invoke.
 */
using System;
using System.Threading;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CSVData;
using CALVERENCommon.CALVERENSurveyData;
using ValtaVan.SurveyForm;
using ValtaVan.CALVERENData;
using ValtaVan.SystemMessageData;

namespace ValtaVan.CALVERENThread
{
    public class SurveyExportThread
    {
        #region Private Members
        //
        // Private Members
        //
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private SurveyForm.SurveyForm mForm;
        #endregion

        #region Constructors
        //
        // Constructors
        //
        public SurveyExportThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, SurveyForm.SurveyForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }
        #endregion
        
        #region Methods
        //
        // Methods
        //
        public void Run()
        {
            // NOTE: If there is an exception detected, then we exit the thread with an error
            try
            {
                // mForm is not null-checked here; a null form throws, the exception is logged, and
                // the finally block then skips the notification.
                mForm.ExportSurveyFile();
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("SurveyExportThread.Run", e);
            }
            finally
            {
                if (mForm != null && mForm.IsHandleCreated)
                {
                    object[] args = null;

                    // Invoke runs the delegate on the form's UI thread and waits for it; it is
                    // skipped when the form has no handle yet.
                    mForm.Invoke(mForm.mExportSurveyThreadFinished, args);
                }
            }
        }

        private bool IsThreadCancelled()
        {
            try
            {
                // Non-blocking check; when a stop was requested it sets mEventStopped and returns
                // true, and an exception counts as not cancelled.
                if (mEventStop.WaitOne(0, true) == true)
                {
                    mEventStopped.Set();
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("SurveyExportThread.IsThreadCancelled", e);
                return false;
            }
        }
        #endregion
    }
}
