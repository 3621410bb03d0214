/*
 * Builds a form's data table off the UI thread with the two level filters given at construction,
 * then signals the form back on its own thread. Run is the thread body: it asks the form to build
 * the table, logs any failure, and in every case then calls the form's finished delegate through
 * Invoke once the form has a window handle.
 */
using System;
using System.Threading;
using CALVERENCommon.ExceptionLog;
namespace BrariVel.CreateDataTable
{
    /// <summary>
    /// Runs on a worker thread, builds the data table through the form, then hands completion
    /// back to the UI thread.
    /// </summary>
    public class CreateDataTableThread
    {
        #region Constructors
        public CreateDataTableThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, LanguageForm.LanguageForm form, string szLevel1Filter, string szLevel2Filter)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
            mszLevel1Filter = szLevel1Filter;
            mszLevel2Filter = szLevel2Filter;
        }
        #endregion //Constructors
        #region Thread Function - Run
        public void Run()
        {
            try
            {
                mForm.CreateDataTable(mszLevel1Filter, mszLevel2Filter);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CreateDataTableThread.Run", ex);
            }
            finally
            {
                // Invoke needs a created handle, so without one the finished delegate is not
                // called. Invoke also blocks this thread until the UI thread has run the delegate.
                if (mForm != null && mForm.IsHandleCreated == true)
                {
                    mForm.Invoke(mForm.mCreateDataTableThreadFinished);
                }
            }
        }
        #endregion //Thread Function - Run
        #region Private Member Variables
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private LanguageForm.LanguageForm mForm;
        private string mszLevel1Filter;
        private string mszLevel2Filter;
        #endregion //Private Member Variables
    }
}
