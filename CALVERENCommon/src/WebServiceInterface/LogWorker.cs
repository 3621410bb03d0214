/*
 * Sends a log description to the web service on a background thread without waiting for or
 * reporting the outcome. Send creates a new worker for each call. _Send wraps the text in a
 * LogObject and starts the BackgroundWorker, and DoWork unpacks it and calls AddLogRecord.
 * Failures at each stage are written to the exception log instead of being thrown to the caller.
 */
using System;
using System.ComponentModel;

namespace CALVERENCommon.WebServiceInterface
{
    public class LogWorker
    {
        private BackgroundWorker mBackgroundWorker;

        public LogWorker()
        {
            try
            {
                mBackgroundWorker = new BackgroundWorker();

                mBackgroundWorker.DoWork += new DoWorkEventHandler(mBackgroundWorker_DoWork);
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("LogWorker.LogWorker", e);
            }
        }

        private void mBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                LogObject logObject = e.Argument as LogObject;
                // The error text returned by reference is not read; only exceptions reach the
                // exception log.
                string szError = String.Empty;

                WebServiceInterface.Instance.AddLogRecord(logObject.Description, ref szError);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("LogWorker.mBackgroundWorker_DoWork", ex);
            }
        }

        public static void Send(string szDescription)
        {
            // A fresh instance per call means RunWorkerAsync is never started twice on one worker.
            LogWorker logWorker = new LogWorker();

            logWorker._Send(szDescription);
        }

        private void _Send(string szDescription)
        {
            if (String.IsNullOrEmpty(szDescription)) { return; }

            try
            {
                LogObject logObject = new LogObject(szDescription);

                mBackgroundWorker.RunWorkerAsync(logObject);
            } 
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("LogWorker._Send", e);
            }
        }

    }
}
