using System.Threading;
using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.Export
{
    /// <summary>
    /// Export Thread class
    /// </summary>
	public class ExportThread
    {
        ManualResetEvent mEventStop;
        ManualResetEvent mEventStopped;
        CALVERENDataForm mForm;

        /// <summary>
        /// Export Thread constructor
        /// </summary>
        /// <param name="eventStop">Event signalled to request the thread to stop</param>
        /// <param name="eventStopped">Event set once the thread has stopped</param>
        /// <param name="form">Form that performs the output</param>
        public ExportThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }
        /// <summary>
        /// Export Thread RUN function
        /// </summary>
        public void Run()
        {
            // Runs the form's export on this thread. The finally block then tells the form on its
            // UI thread through Invoke, whether or not the export failed.
            try
            {
                mForm.Output();
            }
            catch (System.Exception ex)
            {
                ExceptionLog.Instance.Write("ExportThread.Run", ex);
            }
			finally
			{
				// Invoke needs a window handle. If the form never created one or has already
				// destroyed it, no notice is sent.
				if ( mForm != null && mForm.IsHandleCreated )
				{
					mForm.Invoke( mForm.mExportThreadFinished );
				}
			}
		}

		/// <summary>
		/// Polls without waiting (timeout 0). When a stop was requested, it sets the stopped event
		/// before returning true.
		/// </summary>
		bool IsThreadCancelled()
        {
            if (mEventStop.WaitOne(0, true))
            {
                // thread must stop now
                mEventStopped.Set();
                return true; // yes, cancel thread
            }
            return false; // no cancel thread
        }
    }
}
