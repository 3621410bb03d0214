using System.Threading;
using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.ReferenceProcess
{
    /// <summary>
    /// Writes the log reference of the selected rows into the log files on a worker thread, then
    /// hands back to the form's thread.
    /// </summary>
    public class ReferenceProcess
    {
        ManualResetEvent mEventStop;
        ManualResetEvent mEventStopped;
        CALVERENDataForm mForm;

        public ReferenceProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            try
            {
                mForm.PopulateDataGridWithReference();
            }
            catch (System.Exception ex)
            {
                ExceptionLog.Instance.Write("ReferenceProcess.Run", ex);
            }
            finally
            {
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mReferenceThreadFinished);
                }
            }
        }
    }
}
