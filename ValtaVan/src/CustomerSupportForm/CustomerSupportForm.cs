/*
 * Shows a customer support email form. On load it checks the stored user against the web service,
 * fetches the support address from a system record and applies translated texts. The Send button
 * checks connectivity and that address, hands the subject and body to MessageWorker, may log the
 * request, and then closes the form. Status reaches the user through SytemMessageData, and each
 * handler catches its own exceptions and writes them to ExceptionLog. mUser and mszSupport are
 * filled in Load and read by the Send handler, so sending depends on Load having reached the
 * address lookup.
 */
using System;
using System.Windows.Forms;

using ValtaVan.ConnectionManager;
using ValtaVan.LanguageFiler;

using CALVERENCommon.CommonData;
using CALVERENCommon.Event;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.Utilities;
using CALVERENCommon.WebServiceInterface;

using ValtaVan.SystemMessageData;

namespace ValtaVan.CustomerSupportForm
{
    public partial class CustomerSupportForm : Form
    {
        #region CustomerSupportForm
        #region Methods
        /// <summary>
        /// InitializeComponent wires Load, KeyDown and the Send button's Click to the handlers
        /// below.
        /// </summary>
        public CustomerSupportForm()
        {
            InitializeComponent();
        }

        #region Events
        #region Form
        private void CustomerSupportForm_Load(object sender, EventArgs e)
        {
            try
            {
                // get the user
                mUser = new User();
                // Credentials come from the registry, and UserExists then checks them online,
                // filling sReason through ref for the error message.
                mUser.ReadFromRegistry();
                // verify that the user exists
                bool bIsAdmin = false;
                String sReason = String.Empty;
                // if the user does not exist return an error
                if (WebServiceInterface.Instance.UserExists(mUser.UserName,
                                                            mUser.Password,
                                                            ref bIsAdmin,
                                                            ref sReason,
                                                            false) == -1)
                {
                    // an error occurred, return
                    SytemMessageData.Instance.Text(sReason,
                                                   SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    // Returning here skips the address lookup and SetLanguages, so mszSupport
                    // stays null, the Send handler refuses to send, and the designer texts stay in
                    // place.
                    return;
                }
                // get the user data
                if (!mUser.GetUserRecord())
                {
                    // A failed record read is only reported, and loading carries on.
                    SytemMessageData.Instance.Text(sReason,
                                                   SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                }

                mszSupport = string.Empty;

                // The support address is fetched through the web service under the SUPPORTEMAIL
                // name, and it replaces the address label's designer text only when the call
                // succeeds.
                if (WebServiceInterface.Instance.GetSystemRecord("SUPPORTEMAIL", ref mszSupport, ref sReason) == -1)
                {
                    SytemMessageData.Instance.Text(sReason, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                }
                else
                {
                    mAddressLabel.Text = mszSupport;
                }

                // Set up the languages
                SetLanguages(this, new EventArgs());
            }
            catch (Exception oEx)
            {
                ExceptionLog.Instance.Write("CustomerSupportForm.CustomerSupportForm_Load",
                                            oEx);
            }
        }

        /// <summary>
        /// Replaces the form, label, button and subject texts with translations looked up by tag
        /// name, and falls back to the English default given as the second argument. This also
        /// resets the subject box to its default text. Tooltips are assigned only here, and the
        /// address label is left as Load set it.
        /// </summary>
        private void SetLanguages(object sender, System.EventArgs e)
        {
            try
            {
                // Form

                Text =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.Text",
                                                         "Contact Customer Support...");

                // Controls

                mSubjectRichTextBox.Text =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.SubjectRichTextBox.Text",
                                                         "Customer Support");
                mSendButton.Text =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.SendButton.Text",
                                                         "Send");
                mSubjectLabel.Text =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.SubjectLabel.Text",
                                                         "Subject");
                mToLabel.Text =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.ToLabel.Text",
                                                         "To");

                //  Tool Tips

                string sToolTip =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.SubjectRichTextBox.ToolTipText",
                                                         "Enter Subject Here");
                mToolTip.SetToolTip(mSubjectRichTextBox, sToolTip);

                sToolTip =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.MessageRichTextBox.ToolTipText",
                                                         "Enter Your Message Here");
                mToolTip.SetToolTip(mMessageRichTextBox, sToolTip);

                sToolTip =
                    LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.SendButton.ToolTipText",
                                                         "Send Email");
                mToolTip.SetToolTip(mSendButton, sToolTip);
            }
            catch (Exception oEx)
            {
                ExceptionLog.Instance.Write("CustomerSupportForm.SetLanguages",
                                            oEx);
            }
        }

        private void mSendButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An offline web service, a disconnected internet link or a missing support address blocks the send.
                if ((ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Offline)
                    || (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Disconnected)
                    || String.IsNullOrEmpty(mszSupport))
                {
                    // The user sees one generic message whichever of the three conditions failed,
                    // and the form still closes below.
                    string sError = LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.ErrorSendingEmail",
                                                                         "Error Sending Email");
                    SytemMessageData.Instance.Text(sError,
                                                   SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    return;
                }

                // Both fields are read as plain text. The user name is passed twice to
                // MessageWorker.Send, the fetched support address is the only recipient, and the
                // result is reported to MessageCompletedEvent.
                string sSubject = mSubjectRichTextBox.Text;
                string sMessage = mMessageRichTextBox.Text;

                // Send an email to the SYVERIO support email through the online server
                MessageWorker.Send(mUser.UserName, mUser.UserName, new string[] { mszSupport }, sSubject, sMessage, new MessageEventHandler(MessageCompletedEvent));

                // The guard above only blocks Offline, so any status other than Online still sends
                // but skips this log entry. For example, user1 with subject Help and message Hi is
                // logged as "user1 ; Customer Support Help ; Hi".
                if (ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online)
                {
                    LogWorker.Send(string.Format("{0} ; Customer Support {1} ; {2}", mUser.UserName, sSubject, sMessage));
                }
            }
            catch (Exception oEx)
            {
                ExceptionLog.Instance.Write("CustomerSupportForm.mSendButton_Click",
                                            oEx);
                // Failures here are also shown to the user, using the exception's own message.
                SytemMessageData.Instance.Text(oEx.Message,
                                               SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
            }

            // Close sits after the try block, so the form closes after a send, a blocked send or
            // an exception alike.
            Close();
        }

        /// <summary>
        /// Completion callback given to MessageWorker.Send. It uses no controls of the form, only
        /// the shared system message output, and e.mbSuccess chooses between an information entry
        /// and an error entry.
        /// </summary>
        private void MessageCompletedEvent(Object sender, MessageEventArgs e)
        {
            try
            {
                if (e.mbSuccess)
                {
                    string sSuccess = LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.MessageSentSuccessfully",
                                                                           "Message Sent Successfully");
                    SytemMessageData.Instance.Text(sSuccess,
                                                   SytemMessageData.Message.Information);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                }
                else
                {
                    string sError = LanguageData.Instance.GetTagFromName("ValtaVan.CustomerSupportForm.ErrorSendingMessage",
                                                                         "Error Sending Message");
                    SytemMessageData.Instance.Text(sError,
                                                   SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                }
            }
            catch (Exception oEx)
            {
                ExceptionLog.Instance.Write("CustomerSupportForm.MessageCompletedEvent",
                                            oEx);
            }
        }

        /// <summary>
        /// Ctrl+F2 opens help for the form's Tag, and Ctrl+F3 shows the Tag itself. KeyPreview is
        /// set in the designer, so these keys reach the form even while a text box has focus. The
        /// designer sets Tag to "ValtaVan.CustomerSupportForm".
        /// </summary>
        private void CustomerSupportForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        Utilities.LaunchHelp(Tag.ToString());
                        // Handled marks the key as consumed so the focused control does not
                        // process it further.
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        SytemMessageData.Instance.Text(Tag.ToString(),
                                                       SytemMessageData.Message.Information);
                        SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception oEx)
            {
                ExceptionLog.Instance.Write("CustomerSupportForm.CustomerSupportForm_KeyDown",
                                            oEx);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion CustomerSupportForm
        #region Member Data
        /// <summary>
        /// Created in Load from registry values, and the Send handler uses its UserName as the
        /// sender and in the log line.
        /// </summary>
        private User mUser;
        /// <summary>
        /// Support address fetched in Load; while it is null or empty, the Send handler sends
        /// nothing.
        /// </summary>
        private String mszSupport;
        #endregion Member Data
    }
}
