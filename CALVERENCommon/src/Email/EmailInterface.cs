/*
 * Sends one HTML email in the background. Send creates a new EmailWorker for each call. _Send
 * drops the request if server, sender or recipient is missing, then packs the values into an
 * EmailObject and starts the worker. The DoWork handler builds and sends the message on a
 * background thread. Send returns before delivery, and worker failures only reach the exception
 * log, so the caller never learns whether the mail went out.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;

namespace CALVERENCommon.Email
{
    /// <summary>
    /// Carries one message's settings to the worker as its argument.
    /// </summary>
    public class EmailObject
    {
        //Local class vars
        private string mszMailServer;
        private string mszTo;
        private string mszFrom;
        private string mszSubject;
        private string mszBody;
        private string mszAttachment;

        //Class constructor
        public EmailObject()
        {
            mszMailServer = string.Empty;
            mszTo = string.Empty;
            mszFrom = string.Empty;
            mszSubject = string.Empty;
            mszBody = string.Empty;
            mszAttachment = string.Empty;
        }

        /// <summary>
        /// Parameter order here is server, to, from, unlike the from, to order of EmailWorker.Send.
        /// </summary>
        public EmailObject(string szMailServer, string szTo, string szFrom, string szSubject, string szBody, string szAttachment)
        {
            mszMailServer = szMailServer;
            mszTo = szTo;
            mszFrom = szFrom;
            mszSubject = szSubject;
            mszBody = szBody;
            mszAttachment = szAttachment;
        }

        //Class Properties
        public string MailServer
        {
            get{ return mszMailServer;}
            set { mszMailServer = value;}
        }

        public string To 
        {
            get{ return mszTo;}
            set { mszTo = value;}
        }

        public string From 
        {
            get{ return mszFrom;}
            set { mszFrom = value;}
        }

        public string Subject 
        {
            get{ return mszSubject;}
            set { mszSubject = value;}
        }

        public string Body 
        {
            get{ return mszBody;}
            set { mszBody = value;}
        }

        public string Attachment 
        {
            get{ return mszAttachment;}
            set { mszAttachment = value;}
        }
    }

    public class EmailWorker
    {
        //Local class vars
        private BackgroundWorker mBackgroundWorker;//Do the actual work

        //Constructor
        public EmailWorker()
        {
            try
            {
                // Handlers are wired once per worker; Send uses each worker for a single message.
                mBackgroundWorker = new BackgroundWorker();
                mBackgroundWorker.DoWork += mBackgroundWorker_DoWork;
                mBackgroundWorker.RunWorkerCompleted += mBackgroundWorker_RunWorkerCompleted;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("EmailWorker.EmailWorker", ex);
            }
        }

        //The actual worker function
        void mBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // eo is the EmailObject passed to RunWorkerAsync; any other argument makes it
                // null, and the resulting exception is logged.
                var eo = e.Argument as EmailObject;
                using (MailMessage msg = new MailMessage())
                {
                    //First some message details
                    msg.To.Add(new MailAddress(eo.To));
                    msg.Subject = eo.Subject;
                    msg.From = new MailAddress(eo.From);
                    msg.Body = eo.Body;
                    msg.IsBodyHtml = true;
                    // Attachment holds a file path that the Attachment constructor opens, so a
                    // missing file fails the whole send.
                    if (!string.IsNullOrEmpty(eo.Attachment))
                    {
                        //Add attachment if any
                        msg.Attachments.Add(new Attachment(eo.Attachment));
                    }

                    //Send the email
                    using (SmtpClient smtp = new SmtpClient(eo.MailServer))
                    {
                        // The client is built from the host name only, so port and credentials
                        // come from SmtpClient's defaults.
                        smtp.Send(msg);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is caught here, so RunWorkerCompleted never receives an error.
                ExceptionLog.ExceptionLog.Instance.Write("EmailWorker.mBackgroundWorker_DoWork", ex);
            }
        }

        //Worker complete function
        void mBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        //For lazy people
        public static void Send(string szMailServer, string szFrom, string szTo, string szSubject, string szBody, string szAttachment)
        {
            EmailWorker ew = new EmailWorker();
            ew._Send(szMailServer, szFrom,  szTo, szSubject, szBody, szAttachment);
        }

        //Send an email
        private void _Send(string szMailServer, string szFrom, string szTo, string szSubject, string szBody, string szAttachment)
        {
            // Returns silently, without logging, when any of the three required values is null or
            // empty.
            if (string.IsNullOrEmpty(szMailServer) || string.IsNullOrEmpty(szFrom) || string.IsNullOrEmpty(szTo))
            {
                return;
            }
            try
            {
                var eo = new EmailObject(szMailServer, szTo, szFrom, szSubject, szBody, szAttachment);
                // RunWorkerAsync returns at once and the work runs on a thread-pool thread.
                mBackgroundWorker.RunWorkerAsync(eo);
            }
            catch(Exception ex)
            {
              ExceptionLog.ExceptionLog.Instance.Write("EmailWorker._Send", ex);
            }
        }
    }
}
