/*
 * Worker object whose Run method serves as a thread entry point: it asks the LanguageForm to build
 * a level-2 filter from the given level-1 filter string, then notifies the form that the work has
 * ended. Errors are logged rather than thrown. The completion callback is marshalled back to the
 * form's UI thread. The two reset events carry a stop request and a stopped acknowledgement.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon;
using BrariVel;
using CALVERENCommon.ExceptionLog;
using BrariVel.LanguageEvent;
namespace BrariVel.CreateLevel2Filter
{
    public class CreateLevel2FilterThread
    {
        #region Constructors
        public CreateLevel2FilterThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, LanguageForm.LanguageForm form, string szLevel1Filter)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
            mszLevel1Filter = szLevel1Filter;
        }
        #endregion //Constructors
        #region Thread Function - Run
        public void Run()
        {
            try
            {
                mForm.CreateLevel2Filter(mszLevel1Filter);
                return;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CreateLevel2FilterThread.Run", ex);
                return;
            }
            finally
            {
                // The finally block runs on success and on failure, so the form learns that the
                // work ended either way. Invoke blocks this thread until the callback finishes on
                // the UI thread, and it needs a created window handle.
                if (mForm != null && mForm.IsHandleCreated == true)
                {
                    mForm.Invoke(mForm.mCreateLevel2FilterThreadFinished);
                }
            }
        }
        #region ThreadUtilities
        private bool IsThreadCancelled()
        {
            try
            {
                // Polls without waiting; on a stop request it signals the stopped event as an
                // acknowledgement before returning true.
                if (mEventStop.WaitOne(0, true))
                {
                    mEventStopped.Set();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CreateLevel2FilterThread.IsThreadCancelled", ex);
                return false;
            }
        }
        #endregion //ThreadUtilities
        #endregion //Thread Function - Run
        #region Private Member Variables
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private LanguageForm.LanguageForm mForm;
        private string mszLevel1Filter;
        #endregion //Private Member Variables
    }
}
