/*
 * Polls the log files once a second on a worker thread. When their set of paths or their write
 * times change, it calls the form's UpdateData on the form's thread and waits for it to return.
 * The loop runs until the stop event is signalled, then sets the stopped event.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.WatchdogProcess
{
    /// <summary>
    /// Watches the log files once a second until stopped; when one is added, removed or rewritten
    /// it asks the form (on its thread) whether to reload.
    /// </summary>
    public class WatchdogProcess
    {
        ManualResetEvent mEventStop;
        ManualResetEvent mEventStopped;
        CALVERENDataForm mForm;

        public WatchdogProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            try
            {
                string szLast = Snapshot();
                // WaitOne returns true as soon as stop is signalled, which ends the loop;
                // otherwise it times out after 1000 ms and the loop takes another snapshot.
                while (!mEventStop.WaitOne(1000))
                {
                    string szNow = Snapshot();
                    if (szNow != szLast && mForm.IsHandleCreated)
                    {
                        // The baseline moves only when the form is told, so a change seen before
                        // the form's handle exists is reported on a later pass.
                        szLast = szNow;
                        mForm.Invoke(new MethodInvoker(mForm.UpdateData));
                    }
                }
                mEventStopped.Set();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("WatchdogProcess.Run", ex);
            }
        }

        static string Snapshot()
        {
            return string.Join("|", CALVERENData.Instance.LoggingData.SerialNumberFiles().Select(file => file + File.GetLastWriteTimeUtc(file).Ticks));
        }
    }
}
