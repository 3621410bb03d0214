using System.Threading;
using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.PopulateProcess
{
    /// <summary>
    /// Fills the form's data table from the log files on a worker thread, then hands back to the
    /// form's thread.
    /// </summary>
    public class PopulateProcess
    {
        ManualResetEvent mEventStop;
        ManualResetEvent mEventStopped;
        CALVERENDataForm mForm;

        public PopulateProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            try
            {
                mForm.PopulateDataGrid();
            }
            catch (System.Exception ex)
            {
                ExceptionLog.Instance.Write("PopulateProcess.Run", ex);
            }
            finally
            {
                if (mForm != null && mForm.IsHandleCreated)
                {
                    mForm.Invoke(mForm.mPopulateThreadFinished);
                }
            }
        }
    }
}
