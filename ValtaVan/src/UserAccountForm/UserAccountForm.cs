/*
 * Drives a user-account panel with a Home tab that shows the signed-in user's details and an
 * Extended Warranty tab that lists registered units. The Load handler and every tab switch go
 * through one handler: Home re-reads the user record and fills the labels, while Extended Warranty
 * starts a worker thread and blocks behind a modal please-wait dialog until the completion method
 * fills the list and closes that dialog. A registration arrives from RegistrationForm in
 * RegistrationEvent, which checks the serial number against the product config that Open loads,
 * asks the web service about duplicates, adds the record, reloads the list and mails a
 * notification. Outer code connects through SetEvents, whose handlers receive user updates and
 * account-deletion requests. Most methods catch their own exceptions and write them to the shared
 * exception log, so a failure leaves the panel as it was instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using CALVERENCommon.PleaseWaitForm;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENThread;
using ValtaVan.Event;
using ValtaVan.ConnectionManager;
using ValtaVan.RegistrationForm;
using ValtaVan.WriteMessageForm;
using ValtaVan.SystemMessageData;
using ValtaVan.ServiceRequestForm;
using ValtaVan.CustomerSupportForm;
using ValtaVan.UserDetailsForm;
using ValtaVan.ExtendedWarrantyInformationForm;
using ValtaVan.MenuForm;

namespace ValtaVan.UserAccountForm {
    public partial class UserAccountForm : UserControl {

        /// <summary>
        /// Completion callback for the message-list load. It takes no arguments because the results
        /// are read elsewhere, not passed in.
        /// </summary>
        public delegate void ReadMessageListThreadFinished();
        /// <summary>
        /// Completion callback for the warranty-list load, with the same shape. The instance held
        /// in mReadExtendedWarrantyListThreadFinished points at ReadExtendedWarrantyListComplete.
        /// </summary>
        public delegate void ReadExtendedWarrantyListThreadFinished();

        /// <summary>
        /// Builds the control and keeps the menu form that IsSerialNumberValid later changes when a
        /// product matches. If any step throws, the exception is logged and construction still
        /// returns, so later fields may be left null.
        /// </summary>
        public UserAccountForm(MenuForm.MenuForm main_Menu) {
            try {
                // Must come first, because every control field used below and by the handlers is
                // created here.
                InitializeComponent();

                // The comparer whose SortColumn and Order are switched by
                // mMessageListView_ColumnClick.
                mListViewMsgComparer = new ListViewMsgComparer();

                // Stays false until SetEvents subscribes outer handlers. UpdateUserEvent checks it
                // before forwarding.
                mbCallback = false;

                // The real password is kept only in this field. The label shows the mask until the
                // Password caption is pressed.
                mszPassword         = String.Empty;
                mszBlankPassword    = "**********";

                // These two calls create the reset events, completion delegates and please-wait
                // dialogs. They must run before any tab switch starts a load, because the
                // Populate*Details methods use all of them.
                InitializeReadMessageListThread();
                InitializeReadExtendedWarrantyListThread();

                // The interval is SystemMessageInTime, which is 20000 ms. The timer is started
                // only by Open and stopped by Close.
                mSystemMessageTimer = new System.Timers.Timer(SystemMessageInTime);

                mainMenu = main_Menu;

            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.UserAccountForm", ex);
            }
        }

        /// <summary>
        /// Applies the translated captions first and then calls the tab handler directly. That way
        /// the tab selected at load time is filled at once, without waiting for the user to change
        /// tabs.
        /// </summary>
        private void UserAccountForm_Load(object sender, EventArgs e) {
            try {
                SetLanguages(sender, e);
                mAccountTabControl_SelectedIndexChanged(this, new EventArgs());
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.UserAccountForm_Load", ex);
            }
        }


        /// <summary>
        /// Replaces the designer captions and tooltips with translated text. Each GetTagFromName
        /// call takes a lookup key and the English fallback for that key. The method has the
        /// EventHandler signature, so it can also be attached as an event handler and rerun when
        /// needed.
        /// </summary>
        public void SetLanguages(object sender, EventArgs e) {
            try {
                mHomeTabPage.Text                   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.Text", "Home");

                mEditUserDetailsLinkLabel.Text      = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.EditUserDetailsLinkLabel.Text", "Edit User Details");
                mDeleteAccountLinkLabel.Text        = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.DeleteAccountLinkLabel.Text", "Delete My Account");

                mUsernameLabel.Text                 = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.UsernameLabel.Text", "Username (e-mail address)");
                mPasswordLabel.Text                 = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.PasswordLabel.Text", "Password");
                mEcertCreditsLabel.Text             = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.EcertCreditsLabel.Text", "eCert Credits");
                mCompanyLabel.Text                  = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.CompanyLabel.Text", "Company");
                mAddressLabel.Text                  = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.AddressLabel.Text", "Address");
                mNotificationsLabel.Text            = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.NotificationsLabel.Text", "Notifications");
                mMarketingNotificationsLabel.Text   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.MarketingNotificationsLabel.Text", "Marketing Notifications");
                mPrivilegeLabel.Text                = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.PrivilegeLabel.Text", "Privilege Account");
                mPrivacyStatementLinkLabel.Text     = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.PrivacyStatementLinkLabel.Text", "Privacy Statement (PDF)");

                // Tooltips on link labels and plain labels go through the shared ToolTip
                // component. ToolStrip buttons take ToolTipText directly further down.
                mToolTip.SetToolTip(mEditUserDetailsLinkLabel,      CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.EditUserDetailsLinkLabel.ToolTipText", "Edit Your User Account Details"));
                mToolTip.SetToolTip(mPrivacyStatementLinkLabel,     CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.PrivacyStatementLinkLabel.ToolTipText", "View Customer Privacy Policy"));
                mToolTip.SetToolTip(mDeleteAccountLinkLabel,        CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.DeleteAccountLinkLabel.ToolTipText", "Delete LanviTec Account"));
                mToolTip.SetToolTip(mPasswordLabel,                 CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.HomeTab.PasswordLabel.ToolTipText", "View Password"));

                mMessageListOpenToolStripMenuItem.Text              = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageTab.MessageListOpenToolStripMenuItem.Text", "Open");
                mMessageListReadToolStripMenuItem.Text              = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageTab.MessageListReadToolStripMenuItem.Text", "Mark as Read");
                mMessageListUnreadToolStripMenuItem.Text            = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageTab.MessageListUnreadToolStripMenuItem.Text", "Mark as Unread");
                mMessageListDeleteToolStripMenuItem.Text            = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageTab.MessageListDeleteToolStripMenuItem.Text", "Delete");
                mMessageListPrintToolStripMenuItem.Text             = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageTab.MessageListPrintToolStripMenuItem.Text", "Print");

                mExtendedWarrantyTabPage.Text                       = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.Text", "Extended Warranty");
                mRegisterToolStripButton.Text                       = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.RegisterToolStripButton.Text", "Register");
                mDeleteToolStripButton.Text                         = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.DeleteToolStripButton.Text", "Delete");
                mAboutToolStripButton.Text                          = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.AboutToolStripButton.Text", "About Extended Warranty");

                mRegisterToolStripButton.ToolTipText                = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.RegisterToolStripButton.ToolTipText", "Register Unit for Extended Warranty");
                mDeleteToolStripButton.ToolTipText                  = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.DeleteToolStripButton.ToolTipText", "Delete Selected Registration");
                mAboutToolStripButton.ToolTipText                   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.AboutToolStripButton.ToolTipText", "Open Extended Warranty Information Window");

                // Only the three visible columns are renamed. The ID and User headers are kept
                // only while items are built and never show text to the user.
                mSerialNumberColumnHeader.Text                      = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.SerialNumberColumnHeader.Text", "Serial Number");
                mPurchaseDateColumnHeader.Text                      = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.PurchaseDateColumnHeader.Text", "Purchase Date");
                mRegistrationDateColumnHeader.Text                  = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ExtendedWarrantyTab.RegistrationDateColumnHeader.Text", "Registration Date");

            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.SetLanguages", ex);
            }
        }

        /// <summary>
        /// Overload that takes a user and fills the Home labels from the record passed in, without
        /// querying the service again. The parameterless Control.Refresh still repaints as usual.
        /// </summary>
        public void Refresh(CALVERENCommon.CommonData.User user) {
            try {
                PopulateHomePageDetails(user);
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.Refresh", ex);
            }
        }

        /// <summary>
        /// Loads the product config and the user, fills Home, counts messages and starts the timer.
        /// ReadConfigFile has to come first, because IsSerialNumberValid later compares serial
        /// numbers against this product's config list.
        /// </summary>
        public void Open(CALVERENCommon.LocatorProductClassification selectedProduct) {
            try {

                CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadConfigFile(selectedProduct);

                CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                // The registry supplies the identity. GetUserRecord then fetches the full record,
                // which fills the labels in the next step.
                user.ReadFromRegistry();

                user.GetUserRecord();

                PopulateHomePageDetails(user);

                DataTable myMessageToTable      = new DataTable();
                myMessageToTable.TableName      = "T_MESSAGETO";

                string szErrorMessage           = String.Empty;
                // The call fills the table by reference. Any failure text goes into szErrorMessage
                // rather than an exception, so an empty table counts as zero messages.
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetAllMessageToRecordsForUser(user.UserName, ref myMessageToTable, ref szErrorMessage);

                int iUnread = 0, iRead = 0;

                // Column 3 of each message row holds the state, compared case-sensitively. Rows
                // with any other value are counted in neither total. For example, two rows marked
                // READ and one marked UNREAD give iRead 2 and iUnread 1.
                foreach(DataRow dr in myMessageToTable.Rows) {
                    if(String.Compare(dr[3].ToString(), "READ") == 0)
                        iRead++;
                    else if(String.Compare(dr[3].ToString(), "UNREAD") == 0)
                        iUnread++;
                }

                myMessageToTable.Clear();

                // With the counts from the example this gives "  (1/3)", which is unread over
                // total.
                String szInboxString = String.Format("  ({0}/{1})", iUnread, iUnread + iRead);

                mSystemMessageTimer.Start();
                
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.Open", ex);
            }
        }

        /// <summary>
        /// Stops the system-message timer that Open started. Calling it before Open just stops a
        /// timer that was never running.
        /// </summary>
        public void Close() {
            try {
                mSystemMessageTimer.Stop();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.Close", ex);
            }
        }

        /// <summary>
        /// Rewrites the two date cells of each warranty row from the old date format to the new
        /// one, in place. The rows are never reloaded, so the text must stay in step with the
        /// format CreateExtendedWarrantyListViewItems used when it built them.
        /// </summary>
        public void DateTimeEvent(object source, DateTimeEventArgs e) {
            try {
                CALVERENCommon.CommonData.DateTimeZone oldTimeZone = CALVERENCommon.Utilities.Utilities.GetTimeZoneFromString(e.mOldTimeZone);
                CALVERENCommon.CommonData.DateTimeZone newTimeZone = CALVERENCommon.Utilities.Utilities.GetTimeZoneFromString(e.mNewTimeZone);

                // Sub-item 1 is the purchase date and sub-item 2 the registration date, matching
                // the order in which CreateExtendedWarrantyListViewItems adds them.
                foreach(ListViewItem lvi in mExtendedWarrantyListView.Items) {
                    String szPurchaseDate                   = lvi.SubItems[1].Text;
                    lvi.SubItems[1].Text                    = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(szPurchaseDate, e.mOldFormat, e.mNewFormat);

                    String szRegistrationDate               = lvi.SubItems[2].Text;
                    lvi.SubItems[2].Text                    = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(szRegistrationDate, e.mOldFormat, e.mNewFormat);
                }
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.DateTimeEvent", ex);
            }
        }

        /// <summary>
        /// Single refresh point for both tabs, and Load calls it too. Index 0 is Home and index 1
        /// is Extended Warranty, following the order the designer adds the pages. Any other index
        /// does nothing.
        /// </summary>
        private void mAccountTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                user.ReadFromRegistry();

                switch(mAccountTabControl.SelectedIndex) {
                    case 0:
                        // Fetches a fresh record on every visit to Home, so edits made elsewhere
                        // appear.
                        user.GetUserRecord();
                        PopulateHomePageDetails(user);
                        break;

                    case 1:
                        // Clearing the selection and then calling the selection handler directly
                        // leaves the Delete button disabled before the list is rebuilt.
                        mExtendedWarrantyListView.SelectedItems.Clear();
                        mExtendedWarrantyListView_SelectedIndexChanged(sender, e);
                        // Blocks in ShowDialog until the worker's completion path closes the wait
                        // dialog.
                        PopulateExtendedWarrantyPageDetails(user);
                        break;
                }
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mAccountTabControl_SelectedIndexChanged", ex);
            }
        }


        private void mHomeTabPage_Enter(object sender, EventArgs e) {
        }


        /// <summary>
        /// Copies one user record into the Home labels. Each line of the address is a separate
        /// field, joined with newlines so they fill the tall address row.
        /// </summary>
        private void PopulateHomePageDetails(CALVERENCommon.CommonData.User user) {
            try {
                mUsernameValueLabel.Text    = user.UserName;
                mszPassword                 = user.Password;
                // Only the mask is displayed here. The password itself waits in mszPassword for
                // the press-to-reveal handlers.
                mPasswordValueLabel.Text    = mszBlankPassword;

                mEcertCreditsValueLabel.Text= user.EcertCount;
    
                mCompanyValueLabel.Text     = user.Company;

                // Five lines in a fixed order. An empty field still leaves its blank line, so the
                // rows below it keep their positions.
                mAddressValueLabel.Text     = user.AddressLine1 + Environment.NewLine +
                                              user.AddressLine2 + Environment.NewLine +
                                              user.County       + Environment.NewLine +
                                              user.Country      + Environment.NewLine +
                                              user.PostCode;

                // The comparison ignores case, so "enabled" also gives Yes. Any other value,
                // including null or empty, gives No. The two checks below use the same rule.
                if(String.Compare(user.Notification, "ENABLED", true) == 0)
                    mNotificationsValueLabel.Text   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.NotificationsValueLabel.Yes", "Yes");
                else
                    mNotificationsValueLabel.Text   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.NotificationsValueLabel.No", "No");

                if(String.Compare(user.MarketingNotification, "ENABLED", true) == 0)
                    mMarketingNotificationsValueLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.MarketingNotificationsValueLabel.Yes", "Yes");
                else
                    mMarketingNotificationsValueLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.MarketingNotificationsValueLabel.No", "No");

                if(String.Compare(user.Privilege, "ENABLED", true) == 0)
                    mPrivilegeValueLabel.Text               = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.PrivilegeValueLabel.Yes", "Yes");
                else
                    mPrivilegeValueLabel.Text               = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.PrivilegeValueLabel.No", "No");

            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mHomeTabPage.PopulateHomePageDetails", ex);
            }
     }

        /// <summary>
        /// Looks up the privacy PDF path for the current language and hands it to Process.Start. On
        /// failure it writes the reason to the console and posts a translated error to the system
        /// message log.
        /// </summary>
        private void mPrivacyStatementLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                string cszFilePath  = CALVERENCommon.ApplicationFileManagement.GetPrivacyPolicyPdfFilePath(CALVERENCommon.LanguageData.LanguageData.Instance.CurrentLanguage);
                ProcessStartInfo psi= new ProcessStartInfo(cszFilePath);
                Process p           = new Process(){StartInfo = psi};
                p.Start();
            }
            catch (Exception exception) {
                Console.WriteLine("{0}", exception.Message);
                String szMessage    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.mHomeTabPage.ErrorReadingPrivacyStatement", "Error Reading Privacy Statement");
                SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);                    
            }
        }

        /// <summary>
        /// Does nothing when either the web service is offline or the internet is disconnected.
        /// Otherwise it opens the edit dialog and wires its update event back into UpdateUserEvent,
        /// so a saved edit refreshes Home.
        /// </summary>
        private void mEditUserDetailsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                if((ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Offline) ||
                   (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Disconnected))
                    return;

                ValtaVan.UserDetailsForm.UserDetailsForm userDetailsForm = new ValtaVan.UserDetailsForm.UserDetailsForm();
                userDetailsForm.SetUpdateUserEvent(new UpdateUserEventHandler(UpdateUserEvent));
                userDetailsForm.ShowDialog();

            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mEditUserDetailsLinkLabel_LinkClicked", ex);
            }
        }


        /// <summary>
        /// Called by UserDetailsForm after a save. It forwards to the outer subscriber only when
        /// mbCallback is set, then refreshes the labels from the updated user carried in the event.
        /// </summary>
        public void UpdateUserEvent(object source, ValtaVan.Event.UserEventArgs e) {
            try {
                if(mbCallback) {
                    mUpdateUserEvent(source, e);
                }
                PopulateHomePageDetails(e.mUser);
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.UpdateUserEvent", ex);
            }
        }

        /// <summary>
        /// Subscribes the outer handlers and enables forwarding. The += operator adds a
        /// subscription on each call, so calling this twice makes each handler run twice.
        /// </summary>
        public void SetEvents(UpdateUserEventHandler updateUserEvent, DeleteAccountEventHandler deleteAccountEvent) {
            try {
                mbCallback                  = true;
                mUpdateUserEvent           += new UpdateUserEventHandler(updateUserEvent);
                mDeleteAccountEvent        += new DeleteAccountEventHandler(deleteAccountEvent);
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.SetEvents", ex);
            }
        }

        /// <summary>
        /// Raises the delete-account event only after the user answers Yes to a two-part warning.
        /// The event is raised directly, so SetEvents must have been called first. Otherwise the
        /// event is null, and the resulting exception is caught and logged.
        /// </summary>
        private void mDeleteAccountLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                String szMessage1   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.DeleteAccount", "Do you really Want to Delete your Account?");
                String szMessage2   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.OperationNotReversible", "Please Note This Operation is NOT Reversible");
                String szCaption    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "LanviTec");

                if(MessageBox.Show(szMessage1 + Environment.NewLine + Environment.NewLine + szMessage2, szCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                    mDeleteAccountEvent(this, new EventArgs());
                }

            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mDeleteAccountLinkLabel_LinkClicked", ex);
            }
        }

        /// <summary>
        /// Reveals the stored password while the mouse button is held on the Password caption. The
        /// MouseUp handler below puts the mask back.
        /// </summary>
        private void mPasswordLabel_MouseDown(object sender, MouseEventArgs e) {
            try {
                mPasswordValueLabel.Text = mszPassword;
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mPasswordLabel_MouseDown", ex);
            }
        }

        private void mPasswordLabel_MouseUp(object sender, MouseEventArgs e) {
            try {
                mPasswordValueLabel.Text = mszBlankPassword;
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mPasswordLabel_MouseUp", ex);
            }
        }

        private void mMessageTabPage_Enter(object sender, EventArgs e) {
        }

        /// <summary>
        /// Same load pattern as the warranty tab. Both events are reset so the new worker starts
        /// unsignalled, a fresh thread is started, and the modal wait dialog holds the UI until
        /// ReadMessageListComplete closes it.
        /// </summary>
        private void PopulateMessagePageDetails(CALVERENCommon.CommonData.User user) {
            try {
                mEventStopReadMessageListThread.Reset();
                mEventReadMessageListThreadStopped.Reset();
                
                // A new Thread object is made on each call, because a finished thread cannot be
                // started again.
                mReadMessageListThread = new Thread(ReadMessageListThreadFunction);
                mReadMessageListThread.Name = "Read Message List";
                mReadMessageListThread.Start();

                mPleaseWaitReadMessageListForm.ShowDialog();
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.PopulateMessagePageDetails", ex);
            }
        }

        private void mMessageListView_DoubleClick(object sender, EventArgs e) {
            try {
                OpenMessageForm();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageListView_DoubleClick", ex);
            }
        }

        private void mMessageListView_SelectedIndexChanged(object sender, EventArgs e) {
 
        }


        private void mMessageOpenToolStripButton_Click(object sender, EventArgs e) {
            try {
                OpenMessageForm();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageOpenToolStripButton_Click", ex);
            }
        }

        private void OpenMessageForm() {
        }

        /// <summary>
        /// Opens the compose dialog modally. Unlike the two handlers below, it does not check the
        /// connection status first.
        /// </summary>
        private void mMailMessageToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                ValtaVan.WriteMessageForm.WriteMessageForm writeMessageForm = new ValtaVan.WriteMessageForm.WriteMessageForm();
                writeMessageForm.ShowDialog();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMailMessageToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Uses the same connectivity guard as the edit link: it returns silently when the service
        /// is offline or the internet is disconnected.
        /// </summary>
        private void mServiceRequestMessageToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if((ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Offline) ||
                   (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Disconnected))
                    return;

                ValtaVan.ServiceRequestForm.ServiceRequestForm serviceRequestForm = new ValtaVan.ServiceRequestForm.ServiceRequestForm();
                serviceRequestForm.ShowDialog();                
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mServiceRequestMessageToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Uses the same guard and modal pattern, this time for the customer-support dialog.
        /// </summary>
        private void mCustomerSupportMessageToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if((ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Offline) ||
                   (ConnectionManager.ConnectionManager.Instance.MyInternetConnectionStatus == ConnectionManager.ConnectionManager.InternetConnectionStatus.Disconnected))
                    return;

                ValtaVan.CustomerSupportForm.CustomerSupportForm customerSupportForm = new ValtaVan.CustomerSupportForm.CustomerSupportForm();
                customerSupportForm.ShowDialog();                

            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mCustomerSupportMessageToolStripMenuItem_Click", ex);
            }
        }

        private void mMessageMarkToolStripDropDownButton_Click(object sender, EventArgs e) {
            try {
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageMarkToolStripDropDownButton_Click", ex);      
            }
        }

        private void mMessageMarkReadToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void mMessageMarkUnreadToolStripMenuItem_Click(object sender, EventArgs e) {
        }


        private void mMessageDeleteToolStripButton_Click(object sender, EventArgs e) {
        }


        /// <summary>
        /// Builds plain text for printing from one message row. Sub-item 1 is the sender, 2 the
        /// subject, 3 the sent time and 7 the body. A row with fewer than eight sub-items throws,
        /// and the catch returns an empty string.
        /// </summary>
        private string FormatMessage(ListViewItem item) {
            try {
                string szText = String.Empty;

                CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                user.ReadFromRegistry();

                String szSubject = String.Format("LanviTec - {0}" + Environment.NewLine, item.SubItems[2].Text);
                // The format places argument {1} first, so the From line shows the row's sub-item
                // 1 and the To line shows the signed-in user name.
                String szHeader = String.Format("From : {1}" + Environment.NewLine +
                                                "To   : {0}" + Environment.NewLine +
                                                "Subject : {2}" + Environment.NewLine,
                                                user.UserName, item.SubItems[1].Text, item.SubItems[2].Text);
                String szSent = String.Format("Sent : {0}" + Environment.NewLine, item.SubItems[3].Text);
                String szMessage = String.Format("{0}", item.SubItems[7].Text);

                // Sections are separated by an extra newline. The result is: subject line, blank
                // line, header block, blank line, sent line, blank line, body.
                return szSubject + Environment.NewLine + szHeader + Environment.NewLine + szSent + Environment.NewLine + szMessage;
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.FormatMessage", ex);
                return String.Empty;
            }
        }

        private void PrintMessage() {
        }

        private void mMessagePrintToolStripButton_Click(object sender, EventArgs e) {
            try {
                PrintMessage();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessagePrintToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Draws as many lines from mPrintFileStream as fit inside the margins, then tells the
        /// print system whether to request another page. Each call continues from where the reader
        /// stopped, so pages follow one another.
        /// </summary>
        private void mPrintDocument_PrintPage(object sender, PrintPageEventArgs e) {
            try {
                float LinesPerPage = 0;
                // Print each line of the file.
                float YPos = 0;
                float Left = e.MarginBounds.Left;
                float Top = e.MarginBounds.Top;
                int Count = 0;

                String line = string.Empty;

                // Lines per page is the margin height divided by the font height. For example, a
                // 900-unit margin and a 15-unit font give 60 lines, and the loop stops after 60
                // draws.
                LinesPerPage = e.MarginBounds.Height / mPrintFont.GetHeight(e.Graphics);
                while (Count < LinesPerPage && ((line = mPrintFileStream.ReadLine()) != null)) {
                    YPos = Top + (Count * mPrintFont.GetHeight(e.Graphics));
                    e.Graphics.DrawString(line, mPrintFont, System.Drawing.Brushes.Black, Left, YPos, new StringFormat());
                    Count++;
                }

                // If more lines exist, print another page.
                if (String.IsNullOrEmpty(line) == false)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mPrintDocument_PrintPage", ex);
            }
        }



        /// <summary>
        /// After a Yes answer, asks the web service to restore the user's deleted message records
        /// and then reloads the message list. The reload shows the modal wait dialog again.
        /// </summary>
        private void mMessageRecoverToolStripButton_Click(object sender, EventArgs e) {
            try {
                String szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.RecoverMessages", "Recover Deleted Messages?");
                String szCaption = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "LanviTec");
                if(MessageBox.Show(szMessage, szCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                    user.ReadFromRegistry();

                    string szError = String.Empty;
                    CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.RecoverMessageToRecordsForUser(user.UserName, ref szError);

                    PopulateMessagePageDetails(user);
                }
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageRecoverToolStripButton_Click", ex);
            }
        }

        private void mMessageListOpenToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                OpenMessageForm();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageListOpenToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// The context-menu items reuse the matching toolbar handlers, so each action is
        /// implemented in one place.
        /// </summary>
        private void mMessageListReadToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                mMessageMarkReadToolStripMenuItem_Click(sender, e);
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageListReadToolStripMenuItem_Click", ex);
            }
        }

        private void mMessageListUnreadToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                mMessageMarkUnreadToolStripMenuItem_Click(sender, e);
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageListUnreadToolStripMenuItem_Click", ex);
            }
        }

        private void mMessageListDeleteToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                mMessageDeleteToolStripButton_Click(sender, e);
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageListDeleteToolStripMenuItem_Click", ex);
            }
        }

        private void mMessageListPrintToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                PrintMessage();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mMessageListPrintToolStripMenuItem_Click", ex);
            }
        }


        private void mMessageListContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Clicking the current sort column flips the order between ascending and descending.
        /// Clicking any other column makes it the sort column and resets the order to ascending.
        /// This method only updates the comparer's state.
        /// </summary>
        private void mMessageListView_ColumnClick(object sender, ColumnClickEventArgs e) {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == mListViewMsgComparer.SortColumn) {
                // Reverse the current sort direction for this column.
                if (mListViewMsgComparer.Order == SortOrder.Ascending) {
                    mListViewMsgComparer.Order = SortOrder.Descending;
                }
                else {
                    mListViewMsgComparer.Order = SortOrder.Ascending;
                }
            } else {
                // Set the column number that is to be sorted; default to ascending.
                mListViewMsgComparer.SortColumn = e.Column;
                mListViewMsgComparer.Order = SortOrder.Ascending;
            }
        }

        /// <summary>
        /// Starts a fresh worker to fetch the registrations and blocks in the modal wait dialog.
        /// The dialog returns when ReadExtendedWarrantyListComplete closes it.
        /// </summary>
        private void PopulateExtendedWarrantyPageDetails(CALVERENCommon.CommonData.User user) {
            try {
                // Both events must be unsignalled before the new worker gets them. A stop signal
                // left over from an earlier run would otherwise reach the new thread.
                mEventStopReadExtendedWarrantyListThread.Reset();
                mEventReadExtendedWarrantyListThreadStopped.Reset();
                
                mReadExtendedWarrantyListThread = new Thread(ReadExtendedWarrantyListThreadFunction);
                mReadExtendedWarrantyListThread.Name = "Read Extended Warranty List";
                mReadExtendedWarrantyListThread.Start();

                mPleaseWaitReadExtendedWarrantyListForm.ShowDialog();
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.PopulateExtendedWarrantyPageDetails", ex);
            }
        }

        /// <summary>
        /// Opens the registration dialog and receives the result through RegistrationEvent.
        /// </summary>
        private void mRegisterToolStripButton_Click(object sender, EventArgs e) {
            try {
                ValtaVan.RegistrationForm.RegistrationForm registrationForm = new ValtaVan.RegistrationForm.RegistrationForm();
                
                // When a unit is attached over USB, its serial number is filled in and the box is
                // locked, so that unit is the one registered. With no unit attached, the user
                // types the serial number.
                if(ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected) {
                    registrationForm.ConnectedUnit = ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber;
                    registrationForm.EnableConnectedUnitTextBox(false);
                } else {
                    registrationForm.EnableConnectedUnitTextBox(true);
                }

                registrationForm.SetRegisterEvent(new RegisterEventHandler(RegistrationEvent));
                registrationForm.ShowDialog();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mRegisterToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Confirms, then deletes each selected registration through the web service and removes
        /// its row. The prompt uses the singular text when exactly one row is selected and the
        /// plural text otherwise.
        /// </summary>
        private void mDeleteToolStripButton_Click(object sender, EventArgs e) {
            try {
                String szMessage;
                if(mExtendedWarrantyListView.SelectedItems.Count == 1) {
                    szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.EraseSingleRegistration", "Do You Want to Delete this Registration ?");
                }
                else {
                    szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.EraseMultipleRegistrations", "Do You Want to Delete these Registrations ?");
                }
                String szMessage2   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.OperationNotReversible", "Please Note This Operation is NOT Reversible");
                String szCaption    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "LanviTec");

                if(MessageBox.Show(szMessage + Environment.NewLine + Environment.NewLine + szMessage2, szCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The rows show dates in the registry's display format. Each date is converted
                    // back to YYYYMMDD before the service call, which is the reverse of the
                    // conversion CreateExtendedWarrantyListViewItems applies.
                    CALVERENCommon.CommonData.DateFormat dateFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                    foreach(ListViewItem lvi in mExtendedWarrantyListView.SelectedItems) {
                        String szSerialNumber = lvi.Text;
                        String szPurchaseDate               = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(lvi.SubItems[1].Text, dateFormat, CALVERENCommon.CommonData.DateFormat.YYYYMMDD);
                        String szRegistrationDate           = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(lvi.SubItems[2].Text, dateFormat, CALVERENCommon.CommonData.DateFormat.YYYYMMDD);
                        String szError = String.Empty;

                        // The record ID and owner are read from the hidden sub-items 3 and 4. Text
                        // that is not a number makes Convert.ToInt32 throw, which ends the loop in
                        // the catch.
                        int iID = Convert.ToInt32(lvi.SubItems[3].Text);
                        string szUser = lvi.SubItems[4].Text;
                        CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.DeleteExtendedWarrantyRecord(iID, szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, ref szError);
                        mExtendedWarrantyListView.Items.Remove(lvi);
                        mExtendedWarrantyListView.SelectedIndices.Clear();
                    }
                }
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mDeleteToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Shows the extended-warranty information dialog modally.
        /// </summary>
        private void mAboutToolStripButton_Click(object sender, EventArgs e) {
            try {
                ValtaVan.ExtendedWarrantyInformationForm.ExtendedWarrantyInformationForm extendedWarrantyInformationForm = new ValtaVan.ExtendedWarrantyInformationForm.ExtendedWarrantyInformationForm();
                extendedWarrantyInformationForm.ShowDialog();
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mAboutToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Handles a completed registration dialog. The steps run in order: validate the serial
        /// number, reject a duplicate for this user, add the record, reload the list, and, if the
        /// user record can be fetched, mail a summary.
        /// </summary>
        private void RegistrationEvent(object source, RegisterEventArgs e) {
            try {
                string serialNumber         = e.mszSerialNumber;
                string registrationDate     = e.mszRegistrationDate;
                string purchaseDate         = e.mszPurchaseDate;

                // An invalid serial number ends the method here. IsSerialNumberValid has already
                // posted the reason to the system message log.
                if(!IsSerialNumberValid(serialNumber))
                    return;

                CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                user.ReadFromRegistry();

                String szError = String.Empty;

                bool isDuplicateRegistration = false;
                // The duplicate flag comes back by reference. If the call fails and leaves it
                // false, the method goes on to add the record.
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.RegistrationExists(user.UserName, serialNumber, ref isDuplicateRegistration, ref szError);
                if(isDuplicateRegistration) {
                    String szMessage1 = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.UnableToRegisterUnit", "Unable to Register Unit");
                    String szMessage2 = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.UnitAlreadyRegistered", "Unit Already Registered");
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Text(szMessage2, SytemMessageData.Message.Warning);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    return;
                }

                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.AddExtendedWarrantyRecord(user.UserName, serialNumber, purchaseDate, registrationDate, ref szError);

                // Reloading shows the wait dialog, so the mail below is sent only after the list
                // has been refilled.
                PopulateExtendedWarrantyPageDetails(user);

                if(user.GetUserRecord()) {
                    String szSubject    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.AccountTab.ExtendedWarranty.Subject", "Extended Warranty Registration");
                    // The body lists the user name, two blank lines, company and address fields,
                    // then each of serial number, purchase date and registration date as a
                    // translated caption plus " : " with its value on the next line.
                    String szBody       = user.UserName                                                                                                                                     + Environment.NewLine +
                                          Environment.NewLine + Environment.NewLine + 
                                          user.Company                                                                                                                                      + Environment.NewLine +
                                          user.AddressLine1                                                                                                                                 + Environment.NewLine +
                                          user.AddressLine2                                                                                                                                 + Environment.NewLine +
                                          user.County                                                                                                                                       + Environment.NewLine +
                                          user.Country                                                                                                                                      + Environment.NewLine +
                                          user.PostCode                                                                                                                                     + Environment.NewLine +
                                          Environment.NewLine +
                                          CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.AccountTab.ExtendedWarranty.SerialNumber", "Product Serial Number")                                   + " : " + Environment.NewLine + serialNumber        + Environment.NewLine +
                                          CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.AccountTab.ExtendedWarranty.PurchaseDate", "Purchase Date")                                       + " : " + Environment.NewLine + purchaseDate        + Environment.NewLine +
                                          CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.AccountTab.ExtendedWarranty.RegistrationDate", "Registration Date")                                 + " : " + Environment.NewLine + registrationDate    + Environment.NewLine;
                    
                    SendNotificationMessage(user, szSubject, szBody);

                    String szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.NotificationSent", "Notification Sent to Your Account");
                    SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                }
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.RegisterEvent", ex);
            }
        }

        /// <summary>
        /// Accepts a serial number of the form product-type, hyphen, digits. The product type must
        /// match the loaded config list or a fixed list. The method posts exactly one reason when
        /// the number is rejected and a success message when it is accepted. Any exception is
        /// logged and gives false unless the result had already been computed.
        /// </summary>
        private bool IsSerialNumberValid(string szSerialNumber) {
            bool bSerialNumberValid = false;
            // This table maps the text before the first hyphen to the product type used for the
            // match. A prefix that is not in the table is used unchanged.
            Dictionary<String, String> RmProduct = new Dictionary<String, String>();
            RmProduct.Add("10/71MXP1", "10/71MDL");
            RmProduct.Add("10/71MXP2", "10/71MPLL");
            RmProduct.Add("10/71MXP3", "10/71MTLL");
            RmProduct.Add("10/81MXP1", "10/81MPXL");
            RmProduct.Add("10/81MXTLN", "10/81MPDL");
            RmProduct.Add("10/81MXP2", "10/81MPDLG");
            RmProduct.Add("10/81MXP3", "10/81MTLRG");

            try {
                // An empty or null serial number is rejected at once with its own message, before
                // any parsing.
                if(String.IsNullOrEmpty(szSerialNumber)) {
                    String szMessage1   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.UnableToRegisterUnit", "Unable to Register Unit");
                    String szMessage2   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.NoSerialNumberSpecified", "No Serial Number Specified");
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(szMessage2, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                    return false;
                }

                bool bIsLengthOk = false;
                bool bIsProductTypeMatch = false;
                bool bIsDigitsAfterHyphenCorrect = false;
                int index;

                bIsLengthOk = false;
                bIsProductTypeMatch = false;
                bIsDigitsAfterHyphenCorrect = false;
                // The last hyphen splits the type from the number. For "ABC-X-0042", index is 5,
                // so "0042" is the number part and the type part is "ABC-X".
                index = szSerialNumber.LastIndexOf('-');
                if(index != -1) {
                    // Despite the name, this flag only records that a hyphen was found.
                    bIsLengthOk = true;
                    // The table lookup uses the text before the first hyphen, but the fallback
                    // uses everything before the last hyphen. For "10/71MXP1-555", the key
                    // "10/71MXP1" is found and productType becomes "10/71MDL". For "ABC-X-0042",
                    // "ABC" is not a key, so productType is "ABC-X".
                    string productType = RmProduct.ContainsKey(szSerialNumber.Split('-')[0]) ? RmProduct[szSerialNumber.Split('-')[0]] : szSerialNumber.Substring(0, index);
                    // Strips a trailing "-US" or "-GB" region suffix from the type, ignoring case,
                    // and "-US" is checked first. For example, "XYZ-US" becomes "XYZ" before the
                    // config comparison. A type without either suffix is used unchanged.
                    string szProductType = (productType.ToUpper().LastIndexOf("-US") >= 0) ? productType.Substring(0, productType.ToUpper().LastIndexOf("-US".ToUpper())) :
                                           (productType.ToUpper().LastIndexOf("-GB") >= 0) ? productType.Substring(0, productType.ToUpper().LastIndexOf("-GB".ToUpper())) :
                                            productType;
                    // The config list comes from CALVERENData, which Open fills through ReadConfigFile
                    // for the selected product. Which product types are accepted therefore depends
                    // on the last product opened.
                    foreach(CALVERENCommon.CALVERENConfigData.ConfigData config in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData) {
                        // The comparison is case-sensitive, so "xyz" does not match a config
                        // product named "XYZ".
                        if(String.Compare(szProductType, config.Product) == 0) {
                            bIsProductTypeMatch = true;
                            break;
                        }
                    }
                    if(!bIsProductTypeMatch) {
                        foreach(CALVERENCommon.CALVERENConfigData.ConfigData config in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData) { 
                            if(String.Compare(szProductType, config.Product) == 0) {
                                bIsProductTypeMatch = true;
                                // A match in this pass also switches the main menu's model
                                // selector to entry 1 and refreshes the menu.
                                mainMenu.MenuEditorSelectModelComboBox.SelectedIndex = 1;
                                mainMenu.ToggleProductComboBox(); 
                                mainMenu.Refresh();
                                break;
                            }
                        }
                    }

                    // These fixed types are accepted whatever the config list holds. They are
                    // compared with productType before the region suffix is removed.
                    foreach (string prod in new string[] {"10/TX-1", "10/TX-3", "10/TX-3B", "10/TX-5","10/TX-5B","10/TX-10","10/TX-10B"}) {
                        if (String.Compare(productType, prod) == 0) {
                            bIsProductTypeMatch = true;
                            break;
                        }
                    }

                    // Every character after the last hyphen must be an ASCII digit. "0042" passes
                    // and "00A2" fails. An empty tail, as in "ABC-", passes, because the loop
                    // never runs.
                    string szDigitsAfterHyphen = szSerialNumber.Substring(index + 1);
                    bIsDigitsAfterHyphenCorrect = true;
                    foreach(char ch in szDigitsAfterHyphen) {
                        if(ch < '0' || ch > '9') {
                            bIsDigitsAfterHyphenCorrect = false;
                            break;
                        }
                    }
                }
                else {
                    bIsLengthOk = false;
                }
                // All three checks must pass. Each failure is reported separately below, in this
                // order of priority.
                bSerialNumberValid = bIsProductTypeMatch && bIsLengthOk && bIsDigitsAfterHyphenCorrect;
                
                // Only the first failing check in the order product type, hyphen, digits produces
                // a message, so the user sees one reason at a time.
                if(!bIsProductTypeMatch) {
                    String szMessage1   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.UnableToRegisterUnit", "Unable to Register Unit");
                    String szMessage2   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.Illegal Product", "Illegal Product Type");
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(szMessage2, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                } else if(!bIsLengthOk) {
                    String szMessage1   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.UnableToRegisterUnit", "Unable to Register Unit");
                    String szMessage2   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.NoHyphen", "No Hyphen in Serial Number");
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(szMessage2, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                } else if(!bIsDigitsAfterHyphenCorrect) {
                    String szMessage1   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.UnableToRegisterUnit", "Unable to Register Unit");
                    String szMessage2   = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.NonDigitCharacterAfterHyphen", "Non-Digit Character After '-'");
                    SytemMessageData.Instance.Text(szMessage1, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(szMessage2, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
                }

                // The success message is posted here, before the duplicate check and the service
                // call in RegistrationEvent.
                if(bSerialNumberValid) {
                    String szMessage    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("UserAccountForm.RegistrationSuccessful", "Registration Successful");
                    SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                }
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.IsSerialNumberValid", ex);
            }
            return bSerialNumberValid;
        }

        /// <summary>
        /// Enables Delete only while at least one row is selected. The tab handler also calls this
        /// directly after clearing the selection.
        /// </summary>
        private void mExtendedWarrantyListView_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if(mExtendedWarrantyListView.SelectedItems.Count > 0)
                    mDeleteToolStripButton.Enabled = true;
                else
                    mDeleteToolStripButton.Enabled = false;
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.mExtendedWarrantyListView_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// Reads the SUPPORTEMAIL system record from the web service and sends the message in the
        /// background through MessageWorker. The only recipient is the user's own name, and
        /// MessageCompletedEvent reports the result.
        /// </summary>
        private void SendNotificationMessage(CALVERENCommon.CommonData.User user, String szSubject, String szBody) {
            try {                
                string productSupportEmail = String.Empty;
                string email= String.Empty;
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetSystemRecord("SUPPORTEMAIL", ref productSupportEmail, ref email);        
   
                String[] recipients     = { user.UserName };
                CALVERENCommon.WebServiceInterface.MessageWorker.Send(user.UserName, productSupportEmail, recipients, szSubject, szBody, new CALVERENCommon.Event.MessageEventHandler(MessageCompletedEvent));
            } catch (Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.SendNotificationMessage", ex);
            }
        }

        /// <summary>
        /// Called when the background send finishes. It posts either a success or an error line,
        /// followed by a divider, to the system message log.
        /// </summary>
        private void MessageCompletedEvent(object sender, CALVERENCommon.Event.MessageEventArgs e) {
            try {
                if(e.mbSuccess) {
                    String szMessage    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.MessageSentSuccessfully", "Message Sent Successfully");
                    SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                }
                else {
                    String szMessage    = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.ErrorSendingMessage", "Error Sending Message");
                    SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);                    
                }
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.MessageCompletedEvent", ex);
            }
        }


        #region ReadMessageListThread Methods ----------------------------------

        /// <summary>
        /// Called once from the constructor. It creates the unsignalled events, the completion
        /// delegate and a single wait dialog that is reused for every message-list load, with its
        /// caption set once.
        /// </summary>
        private void InitializeReadMessageListThread() {
            try {
                mEventStopReadMessageListThread         = new ManualResetEvent(false);
                mEventReadMessageListThreadStopped      = new ManualResetEvent(false);
                
                mReadMessageListThreadFinished          = new ReadMessageListThreadFinished(ReadMessageListComplete);

                mPleaseWaitReadMessageListForm          = new PleaseWaitForm.PleaseWaitForm();
                String szMessage                        = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.FetchingUserMessages", "Fetching User Messages");
                mPleaseWaitReadMessageListForm.SetText(szMessage);
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.InitializeMessageListReadThread", ex);
            }
        }

        /// <summary>
        /// The null check covers the time before the first load, when no thread has been created
        /// yet.
        /// </summary>
        private bool IsReadMessageListThreadRunning() {
            return (mReadMessageListThread != null && mReadMessageListThread.IsAlive);
        }

        /// <summary>
        /// Runs on the worker thread. It passes the stop and stopped events and this form to the
        /// read object, whose Run does the fetch.
        /// </summary>
        private void ReadMessageListThreadFunction() {
            try {
                MessageListReadThread messageListReadThread = new MessageListReadThread(mEventStopReadMessageListThread, mEventReadMessageListThreadStopped, this);
                messageListReadThread.Run();
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.ReadMessageListThreadFunction", ex);
            }
        }

        /// <summary>
        /// Only closes the wait dialog, which lets the blocked ShowDialog in
        /// PopulateMessagePageDetails return. It does not signal the worker.
        /// </summary>
        private void StopReadMessageListThread() {
            mPleaseWaitReadMessageListForm.Close(true);
        }

        /// <summary>
        /// Target of mReadMessageListThreadFinished. It builds the list items first and then closes
        /// the wait dialog, so the UI thread resumes with the list already filled.
        /// </summary>
        private void ReadMessageListComplete() {
            try {
                CreateMessageListViewItems();
                mPleaseWaitReadMessageListForm.Close(true);
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.ReadMessageListComplete", ex);
            }
        }

        private void CreateMessageListViewItems() {
        }

        #endregion


        #region ReadExtendedWarrantyListThread Methods -------------------------

        /// <summary>
        /// Called once from the constructor, with the same setup as the message list: unsignalled
        /// events, a completion delegate and one reusable wait dialog.
        /// </summary>
        private void InitializeReadExtendedWarrantyListThread() {
            try {
                mEventStopReadExtendedWarrantyListThread         = new ManualResetEvent(false);
                mEventReadExtendedWarrantyListThreadStopped      = new ManualResetEvent(false);
                
                mReadExtendedWarrantyListThreadFinished          = new ReadExtendedWarrantyListThreadFinished(ReadExtendedWarrantyListComplete);

                mPleaseWaitReadExtendedWarrantyListForm          = new PleaseWaitForm.PleaseWaitForm();
                String szMessage                                 = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.UserAccountForm.FetchingExtendedWarrantyInformation", "Fetching Extended Warranty Information");
                mPleaseWaitReadExtendedWarrantyListForm.SetText(szMessage);
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.InitializeExtendedWarrantyListReadThread", ex);
            }
        }

        private bool IsReadExtendedWarrantyListThreadRunning() {
            return (mReadExtendedWarrantyListThread != null && mReadExtendedWarrantyListThread.IsAlive);
        }

        /// <summary>
        /// Runs on the worker thread. It hands the events and this form to
        /// ExtendedWarrantyListReadThread, whose Run fetches the registrations.
        /// </summary>
        private void ReadExtendedWarrantyListThreadFunction() {
            try {
                ExtendedWarrantyListReadThread extendedWarrantyListReadThread = new ExtendedWarrantyListReadThread(mEventStopReadExtendedWarrantyListThread, mEventReadExtendedWarrantyListThreadStopped, this);
                extendedWarrantyListReadThread.Run();
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.ReadExtendedWarrantyListThreadFunction", ex);
            }
        }

        /// <summary>
        /// Closes the warranty wait dialog, which releases the blocked ShowDialog. The worker is
        /// not signalled.
        /// </summary>
        private void StopReadExtendedWarrantyListThread() {
            mPleaseWaitReadExtendedWarrantyListForm.Close(true);
        }

        /// <summary>
        /// Target of mReadExtendedWarrantyListThreadFinished. It fills the list before closing the
        /// wait dialog.
        /// </summary>
        private void ReadExtendedWarrantyListComplete() {
            try {
                CreateExtendedWarrantyListViewItems();
                mPleaseWaitReadExtendedWarrantyListForm.Close(true);
            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.ReadExtendedWarrantyListComplete", ex);
            }
        }

        /// <summary>
        /// Rebuilds the warranty rows from ExtendedWarrantyListData. Each row keeps the ID at
        /// sub-item 3 and the owner at sub-item 4 for the delete handler, while the ID and User
        /// columns are shown only during the rebuild.
        /// </summary>
        private void CreateExtendedWarrantyListViewItems() {
            try {
                // The ID and User headers are put back before filling. An earlier call removed
                // them, and they are removed again below, so the grid shows only serial number and
                // the two dates.
                if(!mExtendedWarrantyListView.Columns.Contains(mIDColumnHeader))
                    mExtendedWarrantyListView.Columns.Add(mIDColumnHeader);

                if(!mExtendedWarrantyListView.Columns.Contains(mUserColumnHeader))
                    mExtendedWarrantyListView.Columns.Add(mUserColumnHeader);

                // Clearing first means a reload replaces the rows instead of adding to them.
                mExtendedWarrantyListView.Items.Clear();

                // Dates are shown in the registry format. DateTimeEvent and the delete handler
                // convert from this same format, so it must match what is read here.
                CALVERENCommon.CommonData.DateFormat dateFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

                foreach(ExtendedWarrantyListRecord extendedWarrantyListRecord in ExtendedWarrantyListData.Instance.ExtendedWarrantyList) {
                    ListViewItem lvi = new ListViewItem(extendedWarrantyListRecord.SerialNumber);

                    CALVERENCommon.CommonData.Date purchaseDate = new CALVERENCommon.CommonData.Date(extendedWarrantyListRecord.PurchaseDate);
                    lvi.SubItems.Add(purchaseDate.ConvertDateToString(dateFormat));

                    CALVERENCommon.CommonData.Date registrationDate = new CALVERENCommon.CommonData.Date(extendedWarrantyListRecord.RegistrationDate);
                    lvi.SubItems.Add(registrationDate.ConvertDateToString(dateFormat));

                    lvi.SubItems.Add(extendedWarrantyListRecord.ID.ToString());
                    lvi.SubItems.Add(extendedWarrantyListRecord.User);
                    lvi.ForeColor = System.Drawing.Color.Black;
                    mExtendedWarrantyListView.Items.Add(lvi);
                }

                if(mExtendedWarrantyListView.Columns.Contains(mIDColumnHeader))
                    mExtendedWarrantyListView.Columns.Remove(mIDColumnHeader);

                if(mExtendedWarrantyListView.Columns.Contains(mUserColumnHeader))
                    mExtendedWarrantyListView.Columns.Remove(mUserColumnHeader);

            } catch(Exception ex) {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserAccountForm.CreateExtendedWarrantyListViewItems", ex);
            }
        }

        #endregion

        #region UserAccountForm Instance Variables -----------------------------

        /// <summary>
        /// Sort state for the message list: SortColumn and Order, changed by the column-click
        /// handler.
        /// </summary>
        private ListViewMsgComparer mListViewMsgComparer;
        /// <summary>
        /// Font and reader used by the print-page handler. Each page reads further from the same
        /// reader.
        /// </summary>
        private Font mPrintFont;
        private StreamReader mPrintFileStream;

        /// <summary>
        /// True once SetEvents has subscribed outer handlers. UpdateUserEvent forwards only when it
        /// is set.
        /// </summary>
        private bool mbCallback;

        private System.Timers.Timer mSystemMessageTimer;
        /// <summary>
        /// Interval of the system-message timer in milliseconds, which is 20 seconds.
        /// </summary>
        private const double SystemMessageInTime = 20000; // 20 seconds

        /// <summary>
        /// Real password, which is shown only while the Password caption is pressed.
        /// </summary>
        private String mszPassword;
        /// <summary>
        /// Fixed ten-asterisk mask shown in place of the password. Its length does not depend on
        /// the real password.
        /// </summary>
        private String mszBlankPassword;

        /// <summary>
        /// Menu item that outer code can store here. Nothing in this class reads or sets it.
        /// </summary>
        public ToolStripMenuItem MailMessageToolStripMenuItem {
            get;
            set;
        }

        /// <summary>
        /// Worker and handshake objects for the message-list load, all created in
        /// InitializeReadMessageListThread and reset before each run.
        /// </summary>
        private Thread mReadMessageListThread;
        private ManualResetEvent mEventStopReadMessageListThread;
        private ManualResetEvent mEventReadMessageListThreadStopped;
        /// <summary>
        /// Public so the read worker, which receives this form, can reach the completion method.
        /// </summary>
        public ReadMessageListThreadFinished mReadMessageListThreadFinished;
        private PleaseWaitForm.PleaseWaitForm mPleaseWaitReadMessageListForm;

        /// <summary>
        /// Same set of worker and handshake objects for the warranty-list load.
        /// </summary>
        private Thread mReadExtendedWarrantyListThread;
        private ManualResetEvent mEventStopReadExtendedWarrantyListThread;
        private ManualResetEvent mEventReadExtendedWarrantyListThreadStopped;
        public ReadExtendedWarrantyListThreadFinished mReadExtendedWarrantyListThreadFinished;
        private PleaseWaitForm.PleaseWaitForm mPleaseWaitReadExtendedWarrantyListForm;

        /// <summary>
        /// Outer subscribers added by SetEvents. UpdateUserEvent raises the first and the
        /// delete-account link raises the second.
        /// </summary>
        private event UpdateUserEventHandler mUpdateUserEvent;
        private event DeleteAccountEventHandler mDeleteAccountEvent;
        /// <summary>
        /// Main menu passed to the constructor. IsSerialNumberValid changes its model selector when
        /// a product type matches.
        /// </summary>
        private MenuForm.MenuForm mainMenu;
        #endregion
    }
}
