/*
 * Lets the user build a service request and send it as a message to a service address fetched from
 * the web service. The Load handler reads the local user from the registry, checks the account and
 * fetches the service address into mszService, then fills the address, delivery and account fields
 * and applies localized texts. The Add and Del buttons manage the rows of the serial-number grid.
 * The Send handler relies on mUser and mszService from Load. It joins the panels and serial
 * numbers into one message, stores the delivery text back in the registry, sends the message and
 * closes the form. The completion handler reports the outcome.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;


using ValtaVan.SystemMessageData;
using CALVERENCommon.ExceptionLog;
using ValtaVan;
using CALVERENCommon.Event;
using CALVERENCommon.Utilities;
using CALVERENCommon.LanguageData;

namespace ValtaVan.ServiceRequestForm
{
    /// <summary>
    /// The Service Request Form
    /// </summary>
    public partial class ServiceRequestForm : Form
    {
        #region Members

        /// <summary>
        /// The current local user
        /// </summary>
        private CALVERENCommon.CommonData.User mUser;

        /// <summary>
        /// The new service email address
        /// </summary>
        private string mszService;

        #endregion Members

        #region Constructors /Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceRequestForm()
        {
            // Builds the controls with their placeholder texts; real user, address and language
            // data are filled in later by the Load handler.
            InitializeComponent();
        }

        #endregion Constructors /Destructor      


        #region Event Handlers

        /// <summary>
        /// The Send Button was clicked - 
        /// Send the service request message to the service address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mSendButton_Click(object sender, EventArgs e)
        {
            // Any exception in building or sending is logged, and the form is still closed by the
            // Close call after the catch.
            try
            {
                // With the web service Offline or the internet Disconnected, the return leaves the
                // whole method, so the form stays open and nothing is saved or sent.
                if ((ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Offline) ||
                    (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Disconnected))
                {
                    return;
                }

                // strip out the Serial Numbers

                // Create the header column text
                string formattedInformationString = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                      "ValtaVan.ServiceRequestForm.CALVERENSerialNumber.HeaderText", "Serial Number") + Environment.NewLine;

                // Get the Serial Numbers
                for (int rowIndex = 0; rowIndex < (mUnitDetailsDataGridView.RowCount - 1); rowIndex++)
                {
                    // The loop stops at RowCount - 1, which skips the grid's last row, the blank
                    // new-entry row that appears while user row adding is on (the grid default).
                    // With three serials typed, RowCount is 4 and rows 0 to 2 are read.
                    try
                    {
                        // An empty cell has a null Value, so ToString throws and the empty catch
                        // drops just that row from the list.
                        formattedInformationString = formattedInformationString +
                            mUnitDetailsDataGridView.Rows[rowIndex].Cells["SerialNumber"].Value.ToString() + Environment.NewLine;
                    }
                    catch
                    {
                    }
                }

                // And stick it at the bottom
                string szDeliveryAddress = mCollectionInformationRichTextBox.Text;
                // The delivery text is saved before sending, so the next Load shows it again even
                // if the send later fails.
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.SetDeliveryAddress(szDeliveryAddress);

                // Send a message
                string szSubject = mSubjectRichTextBox.Text;
                // Message order is: account title and details, a blank line, collection title and
                // details, a blank line, the free message text, then the serial list with its
                // header line.
                string szMessage = mUserAccountTitleLabel.Text + Environment.NewLine + mUserAccountInformationLabel.Text +
                    Environment.NewLine + Environment.NewLine + mCollectionTitleLabel.Text + Environment.NewLine +
                    mCollectionInformationRichTextBox.Text + Environment.NewLine + Environment.NewLine +
                    mMessageRichTextBox.Text + Environment.NewLine + formattedInformationString;

                // Send the Message
                CALVERENCommon.WebServiceInterface.MessageWorker.Send(
                    mUser.UserName, mUser.UserName, new string[] { mszService }, szSubject, szMessage,
                    new CALVERENCommon.Event.MessageEventHandler(MessageCompletedEvent));

                // Log that a message was sent ...
                if (ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online)
                {
                    // The request is logged only when the web-service status is exactly Online,
                    // with user name, subject and full message joined by " ; ".
                    CALVERENCommon.WebServiceInterface.LogWorker.Send(
                        string.Format(
                        "{0} ; Service Request {1} ; {2}",
                         mUser.UserName, szSubject, szMessage));
                }
            }
            catch (Exception ex)
            {
                // After logging, control falls through to Close, so a failed send still dismisses
                // the form.
                ExceptionLog.Instance.Write("ServiceRequestForm.mSendButton_Click", ex);
            }
            Close();
        }

        /// <summary>
        /// The Send Message Completed Event Handler
        /// </summary>
        /// <param name="e"></param>
        private void MessageCompletedEvent(object sender, MessageEventArgs e)
        {
            // Called with the send result in e.mbSuccess, and posts a localized line plus a
            // divider to the system message data.
            try
            {
                // Success is reported as Information and failure as Error, each with its own
                // language tag and English fallback text.
                if (e.mbSuccess == true)
                {
                    string message = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                        ("ValtaVan.ServiceRequestForm.MessageSentSuccessfully", "Message Sent Successfully");
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(message, ValtaVan.SystemMessageData.SytemMessageData.Message.Information);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Information);
                }
                else
                {
                    string message = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                        ("ValtaVan.ServiceRequestForm.ErrorSendingMessage", "Error Sending Message");
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(message, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                }
            }
            catch (Exception ex)
            {
                // Errors while reporting are only logged, so the send outcome may then go
                // unreported.
                ExceptionLog.Instance.Write("ServiceRequestForm.MessageCompletedEvent", ex);
            }
        }

        /// <summary>
        /// Load the form - get current user's & collection details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceRequestForm_Load(object sender, EventArgs e)
        {
            // Load runs in a fixed order: user from registry, account check, user record, service
            // address, then fill the view and texts; a failed step returns early and leaves the
            // later ones undone.
            try
            {
                // get User from registry
                mUser = new CALVERENCommon.CommonData.User();
                // The user name and password read here are what the account check below sends to
                // the web service.
                mUser.ReadFromRegistry();

                // bRegistered and szMessage are filled by reference from UserExists; bRegistered
                // decides later whether the real account details replace the placeholder panel.
                bool bRegistered = false;
                string szMessage = string.Empty;

                // check/read the server user & pwd - can't login if I can't do this ...
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(mUser.UserName, mUser.Password,
                     ref bRegistered, ref szMessage, false) == -1)
                {
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(
                        szMessage, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(
                        ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    // A result of -1 aborts Load before mszService is assigned or the texts are
                    // localized, so the designer placeholders stay on screen.
                    return;
                }

                // if can't get user's record - we cannot get here
                if (mUser.GetUserRecord() == false)
                {
                    // A missing user record is only reported, not fatal; szMessage still holds
                    // whatever UserExists left in it.
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(
                        szMessage, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(
                        ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                }

                // mszService is reset here, and GetSystemRecord fills it by reference with the
                // SERVICEEMAIL system record that Send later uses as the only recipient.
                mszService = string.Empty;

                // Get the Service Email Address
                if (CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetSystemRecord(
                    "SERVICEEMAIL", ref mszService, ref szMessage) == -1)
                {
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(
                        szMessage, ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Divider(
                        ValtaVan.SystemMessageData.SytemMessageData.Message.Error);
                    // Without the service address Load stops here, before the address label,
                    // delivery text and languages are set.
                    return;
                }

                // Update the View - Get the Delivery Address - register this in the registry ...
                string szDeliveryAddress = string.Empty;
                // The stored delivery address, read by reference, replaces the collection
                // placeholder text even when it is empty.
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDeliveryAddress(ref szDeliveryAddress);
                mCollectionInformationRichTextBox.Text = szDeliveryAddress;

                // Shows the fetched service address in place of the designer's sample address.
                mAddressLabel.Text = mszService;

                // If we are registered - add these ...
                if (bRegistered == true)
                {
                    // Eight lines built from the user record; unlike the placeholder, no telephone
                    // line is added. When not registered the placeholder text stays.
                    mUserAccountInformationLabel.Text = mUser.UserName + Environment.NewLine +
                        mUser.RealName + Environment.NewLine +
                        mUser.Company + Environment.NewLine +
                        mUser.AddressLine1 + Environment.NewLine +
                        mUser.AddressLine2 + Environment.NewLine +
                        mUser.County + Environment.NewLine +
                        mUser.Country + Environment.NewLine +
                        mUser.PostCode;
                }

                // stop the text going grey
                mUnitDetailsDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;

                // Called directly with this form as sender; it overwrites the message and subject
                // boxes with their localized defaults.
                SetLanguages(this, new EventArgs());
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ServiceRequestForm.ServiceRequestForm_Load", ex);
            }
        }

        /// <summary>
        /// Set the Languages in the form
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            // Each text comes from GetTagFromName with the given key, falling back to the English
            // text shown when the key has no entry.
            try
            {
                Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.Text", "Book A Service Request ...");
                mMessageRichTextBox.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.MessageRichTextBox.Text",
                    "Please arrange service of the following units:");
                mSubjectRichTextBox.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.SubjectRichTextBox.Text", "Service Request");
                mSendButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.SendButton.Text", "Send");
                mSubjectLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.SubjectLabel.Text", "Subject");
                mToLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.ToLabel.Text", "To");
                mCollectionTitleLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.ServiceRequestForm.CollectionTitleLabel.Text", "Delivery / Collection Details");
                mUserAccountTitleLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.UserAccountTitleLabel.Text", "User Account Details");
                mMessageDetailsLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.MessageDetailsLabel.Text", "Message");
                mDeleteUnitButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.DeleteUnitButton.Text", "Del");
                mAddUnitButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.AddUnitButton.Text", "Add");
                mUnitDetailsLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.UnitDetailsLabel.Text", "Units");
                SerialNumber.HeaderText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.SerialNumber.HeaderText", "Serial Number(s)");

                // Tooltips attach through mToolTip, created on the designer's components container
                // so it is disposed with the form.
                string szTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.AddUnitButton.ToolTipText", "Add Serial Number to List");
                mToolTip.SetToolTip(mAddUnitButton, szTemp);

                szTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.DeleteUnitButton.ToolTipText", "Delete Selected Serial Number from List");
                mToolTip.SetToolTip(mDeleteUnitButton, szTemp);

                szTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.SendButton.ToolTipText", "Send Email");
                mToolTip.SetToolTip(mSendButton, szTemp);

                szTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.SubjectRichTextBox.ToolTipText", "Enter Subject Here");
                mToolTip.SetToolTip(mSubjectRichTextBox, szTemp);

                szTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.ServiceRequestForm.CollectionInformationRichTextBox.ToolTipText", "Enter Collection Details Here");
                mToolTip.SetToolTip(mCollectionInformationRichTextBox, szTemp);

                szTemp = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ServiceRequestForm.MessageRichTextBox.ToolTipText", "Enter Your Message Here");
                mToolTip.SetToolTip(mMessageRichTextBox, szTemp);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ServiceRequestForm.SetLanguages", ex);
            }
        }

        /// <summary>
        /// Add a unit entry to the service request
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mAddUnitButton_Click(object sender, EventArgs e)
        {
            // Rows.Add inserts an empty row ahead of the new-entry row; Send reads it only once a
            // serial is typed.
            try
            {
                // throw a row into the data grid view - to let people enter in a serial number
                mUnitDetailsDataGridView.Rows.Add();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ServiceRequestForm.mAddUnitButton_Click", ex);
            }
        }

        /// <summary>
        /// Remove a unit entry from the service request
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDeleteUnitButton_Click(object sender, EventArgs e)
        {
            // Removes the grid's current row, or reports "No Rows Selected" when there is none.
            try
            {
                // remove a row from the data grid view
                DataGridViewRow currentRow = new DataGridViewRow();
                // CurrentRow is null when the grid has no current cell, which leads to the message
                // branch.
                currentRow = mUnitDetailsDataGridView.CurrentRow;

                // The index test keeps the removal within the grid's rows; choosing the blank
                // new-entry row makes Rows.Remove throw, and the catch below logs it.
                if ((currentRow != null) && (currentRow.Index >= 0) && (currentRow.Index < mUnitDetailsDataGridView.Rows.Count))
                {
                    mUnitDetailsDataGridView.Rows.Remove(currentRow);
                }
                else
                {
                    string message = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                        ("ValtaVan.ServiceRequestForm.SelectRowToDelete", "No Rows Selected");
                    // The notice is posted as Information without a divider line, unlike the load
                    // and send messages.
                    ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(message, ValtaVan.SystemMessageData.SytemMessageData.Message.Information);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ServiceRequestForm.mDeleteUnitButton_Click", ex);
            }
        }

        /// <summary>
        /// Form Key Down Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceRequestForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts fire even while a child control
            // has focus.
            try
            {
                //Help
                //Control F2
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        // Opens help for the form's Tag string and marks the key handled so the
                        // focused control does not also act on it.
                        Utilities.LaunchHelp(this.Tag.ToString());
                        e.Handled = true;
                    }
                    //Tag
                    //Control F3
                    else if (e.KeyCode == Keys.F3)
                    {
                        // Ctrl+F3 shows the same Tag string in a message box, the key that help
                        // lookups use.
                        MessageBox.Show(this.Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null Tag would make ToString throw; it is logged here instead of escaping the
                // key handler.
                ExceptionLog.Instance.Write("ServiceRequestForm.ServiceRequestForm_KeyDown", ex);
            }
        }

        #endregion Event Handlers
    }
}
