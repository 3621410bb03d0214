/*
 * Sends a message to each recipient through the web service on background threads and reports each
 * outcome to a handler that the caller supplies. Send takes the current time once. For every
 * recipient it creates a MessageWorker, registers the handler and calls _Send, which wraps the
 * data in a MessageObject and starts the BackgroundWorker. DoWork calls SendMessage and records
 * success in mbSuccess. RunWorkerCompleted then raises the handler with that flag. Because each
 * recipient gets its own worker, the handler can run once per recipient.
 */
using System;
using System.ComponentModel;

namespace CALVERENCommon.WebServiceInterface
{
    public class MessageWorker
    {
        /// <summary>
        /// DoWork sets this on the worker thread and RunWorkerCompleted reads it afterwards. It
        /// stays false when SendMessage returns -1 or throws.
        /// </summary>
        private bool mbSuccess;
        private BackgroundWorker mBackgroundWorker;
        private CALVERENCommon.Event.MessageEventHandler mCompletedEventHandler;

        public MessageWorker()
        {
            try
            {
                mBackgroundWorker = new BackgroundWorker();

                mBackgroundWorker.DoWork += new DoWorkEventHandler(mBackgroundWorker_DoWork);
                mBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(mBackgroundWorker_RunWorkerCompleted);
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageWorker.MessageWorker", e);
            }
        }

        public void SetCompletedEvent(CALVERENCommon.Event.MessageEventHandler completedEventHandler)
        {
            try
            {
                // Delegates combine, so registering twice on one worker invokes both handlers on
                // completion.
                mCompletedEventHandler += new CALVERENCommon.Event.MessageEventHandler(completedEventHandler);
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageWorker.SetEvent", e);
            }
        }

        private void mBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                MessageObject messageObject = e.Argument as MessageObject;
                mbSuccess = false;
                string sError = String.Empty;
                
                // Any return value other than -1 counts as success; the returned error text is not
                // read.
                if (WebServiceInterface.Instance.SendMessage(messageObject.Username, messageObject.From, messageObject.To, messageObject.Day, messageObject.Month, messageObject.Year, messageObject.Hour, messageObject.Minute, messageObject.Second, messageObject.Subject, messageObject.Body, ref sError) != -1)
                {
                    mbSuccess = true;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageWorker.mBackgroundWorker_DoWork", ex);
            }
        }

        private void mBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs after DoWork finishes, on the synchronization context captured when
                // RunWorkerAsync was called, such as the UI thread for a Windows Forms caller.
                mCompletedEventHandler(sender, new Event.MessageEventArgs(mbSuccess));
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageWorker.mBackgroundWorker_RunWorkerCompleted", ex);
            }
        }

        public static void Send(string szUsername, string szFrom, string[] szTo, string szSubject, string szBody, CALVERENCommon.Event.MessageEventHandler eventHandler)
        {
            // The time is taken once before the loop, so every recipient's message carries the
            // same date and time.
            int nDay = DateTime.Now.Day;
            int nMonth = DateTime.Now.Month;
            int nYear = DateTime.Now.Year;
            int nHour = DateTime.Now.Hour;
            int nMinute = DateTime.Now.Minute;
            int nSecond = DateTime.Now.Second;
            

            // _Send skips null or empty recipients without starting a worker, so the handler fires
            // fewer times than there are entries.
            foreach (string szT in szTo)
            {
                MessageWorker messageWorker = new MessageWorker();

                messageWorker.SetCompletedEvent(eventHandler);

                messageWorker._Send(szUsername, szFrom, szT, nDay, nMonth, nYear, nHour, nMinute, nSecond, szSubject, szBody);
            }
        }

        private void _Send(string szUsername, string szFrom, string szTo, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, string szBody)
        {
            if (String.IsNullOrEmpty(szUsername)) { return; }
            if (String.IsNullOrEmpty(szFrom)) { return; }
            if (String.IsNullOrEmpty(szTo)) { return; }

            try
            {
                // Building the DateTime checks the parts. An impossible date such as month 0
                // throws ArgumentOutOfRangeException, which is logged, and no message is sent.
                DateTime lastDate = new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);
                MessageObject messageObject = new MessageObject(szUsername, szFrom, szTo, nDay, nMonth, nYear, nHour, nMinute, nSecond, szSubject, szBody);

                mBackgroundWorker.RunWorkerAsync(messageObject);
            }
            catch (Exception e)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageWorker._Send", e);
            }
        }

    }
}
