/*
 * Shows one received message read-only and passes the reader's toolbar actions back to the code
 * that opened it. The constructor only stores the message values; the Load handler sets the
 * localized captions and then copies those values into the labels and the body box. Mark, Delete
 * and Print do nothing until SetCallbacks has supplied handlers, so the opener must call it before
 * the user acts. Reply needs no callback and opens a modal compose window with the message quoted.
 * Every method catches its own exceptions and logs them under a "Class.Method" tag, so no error
 * leaves the method.
 */
using System;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using ValtaVan.WriteMessageForm;

namespace ValtaVan.ReadMessageForm
{
    public partial class ReadMessageForm : Form
    {
        /// <summary>
        /// Private events hold the opener's handlers; they are raised only from the click handlers
        /// below, and only after SetCallbacks has filled them.
        /// </summary>
        private event EventHandler mMarkAsReadEvent;
        private event EventHandler mMarkAsUnreadEvent;
        private event EventHandler mDeleteEvent;
        private event EventHandler mPrintEvent;

        /// <summary>
        /// Message values kept from the constructor and read later by Load and Reply; mszTo holds
        /// the szUsername argument, which Reply quotes as the To line.
        /// </summary>
        private string mszTo;
        private string mszFrom;
        private string mszSubject;
        private string mszSent;
        private string mszStatus;
        private int mnID;
        private int mnMessageID;
        private string mszBody;

        /// <summary>
        /// Becomes true once SetCallbacks runs; every callback invocation checks it, so a form
        /// shown without callbacks ignores Mark, Delete and Print.
        /// </summary>
        private bool mbCallback;

        public ReadMessageForm(string szUsername, string szFrom, string szSubject, string szSent, string szStatus, int nID, int nMessageID, string szBody)
        {
            try
            {
                // The controls must exist before anything else runs; the message values are only
                // stored here and are not shown until Load.
                InitializeComponent();

                mszTo = szUsername;
                mszFrom = szFrom;
                mszSubject = szSubject;
                mszSent = szSent;
                mszStatus = szStatus;
                mnID = nID;
                mnMessageID = nMessageID;
                mszBody = szBody;

                mbCallback = false;
            }
            catch (Exception e)
            {
                // A failure here is logged and swallowed, so the form is still created, possibly
                // with some values unset.
                ExceptionLog.Instance.Write("ReadMessageForm.ReadMessageForm", e);
            }
        }

        private void ReadMessageForm_Load(object sender, EventArgs e)
        {
            try
            {
                SetLanguages(this, new EventArgs());
                // Set items
                mToValueLabel.Text = mszTo;
                mFromValueLabel.Text = mszFrom;
                mSubjectValueLabel.Text = mszSubject;
                mSentValueLabel.Text = mszSent;
                mBodyRichTextBox.Text = mszBody;
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.ReadMessageForm_Load", f);
            }
        }

        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                // The window title is the looked-up prefix with the subject appended, so a prefix
                // of "Message - " and a subject of "Hi" give "Message - Hi".
                this.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.Text", "Message - ") + mszSubject;
                mMessageReplyToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.MessageReplyToolStripButton.Text", "Reply");
                mMessageMarkToolStripDropDownButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.MessageMarkToolStripDropDownButton.Text", "Mark");
                mMessageMarkReadToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.MessageMarkReadToolStripMenuItem.Text", "Read");
                mMessageMarkUnreadToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.MessageMarkUnreadToolStripMenuItem.Text", "Unread");
                mMessageDeleteToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.MessageDeleteToolStripButton.Text", "Delete");
                mMessagePrintToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.MessagePrintToolStripButton.Text", "Print");
                mFromLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.FromLabel.Text", "From:");
                mToLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.ToLabel.Text", "To:");
                mSubjectLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.SubjectLabel.Text", "Subject:");
                mSentLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.SentLabel.Text", "Sent:");
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.SetLanguages", f);
            }
        }

        public void SetCallbacks(EventHandler markAsReadEvent, EventHandler markAsUnreadEvent, EventHandler deleteEvent, EventHandler printEvent)
        {
            try
            {
                // The flag is set before the handlers are stored. Each handler is wrapped in a new
                // EventHandler and replaces any earlier one rather than being added to it.
                mbCallback = true;
                mMarkAsReadEvent = new EventHandler(markAsReadEvent);
                mMarkAsUnreadEvent = new EventHandler(markAsUnreadEvent);
                mDeleteEvent = new EventHandler(deleteEvent);
                mPrintEvent = new EventHandler(printEvent);
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.SetCallbacks", e);
            }
        }

        private void mMessageReplyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The reply is addressed to the sender with the same subject. Its body starts with
                // two blank lines for the user's text, then a dash rule, then From, Sent, To and
                // Subject lines built with the same tags as the form's labels, then a blank line
                // and the original body. No space is inserted after a tag, so "From:" and a sender
                // "x" give "From:x".
                var messageReply = new ValtaVan.WriteMessageForm.WriteMessageForm(mszFrom, mszSubject, Environment.NewLine + Environment.NewLine +
                    "-------------------------------------------" + Environment.NewLine +
                    LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.FromLabel.Text", "From:") + mszFrom + Environment.NewLine +
                    LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.SentLabel.Text", "Sent:") + mszSent + Environment.NewLine +
                    LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.ToLabel.Text", "To:") + mszTo + Environment.NewLine +
                    LanguageData.Instance.GetTagFromName("ValtaVan.ReadMessageForm.SubjectLabel.Text", "Subject:") + mszSubject + Environment.NewLine +
                    Environment.NewLine + mszBody);
                // This is modal, so the read form waits until the compose window closes.
                messageReply.ShowDialog();
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.mMessageReplyToolStripButton_Click", f);
            }
        }

        private void mMessageMarkReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbCallback)
                {
                    mMarkAsReadEvent(sender, e);
                }
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.mMessageMarkReadToolStripMenuItem_Click", f);
            }
        }

        private void mMessageMarkUnreadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbCallback)
                {
                    mMarkAsUnreadEvent(sender, e);
                }
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.mMessageMarkUnreadToolStripMenuItem_Click", f);
            }
        }

        private void mMessageDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbCallback)
                {
                    // The form closes only after the delete handler returns. If the handler
                    // throws, the exception is logged and the form stays open. Without callbacks,
                    // Delete neither deletes nor closes.
                    mDeleteEvent(sender, e);
                    this.Close();
                }
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.mMessageDeleteToolStripButton_Click", f);
            }
        }

        private void mMessagePrintToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbCallback)
                {
                    mPrintEvent(sender, e);
                }
            }
            catch (Exception f)
            {
                ExceptionLog.Instance.Write("ReadMessageForm.mMessagePrintToolStripButton_Click", f);
            }
        }
    }
}
