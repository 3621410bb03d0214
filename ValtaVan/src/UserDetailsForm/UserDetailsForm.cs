/*
 * Lets a person register a new account or edit an existing one. The constructor sets defaults,
 * reads the stored login from the registry and asks the web service whether it belongs to an
 * account; if it does, the server record is loaded through SetUser and the form switches from
 * new-user mode to edit mode. On Save, mRegisterButton_Click validates the inputs in a fixed order
 * and builds a User from the controls and from the hidden values that SetUser kept. It then either
 * edits the account found under the opening credentials (UpdateNewUser) or adds a new one and
 * sends a confirmation message (RegisterNewUser). A successful save writes the credentials back to
 * the registry, raises any handlers registered through SetUpdateUserEvent and closes the form.
 * Captions are localized on Load, and most handlers log exceptions instead of letting them
 * propagate.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaVan.UserDetailsForm
{
    public partial class UserDetailsForm : Form
    {
        //--------------------------------------------------------------------
        // Atrributes
        //--------------------------------------------------------------------
        private string mszUsername;
        /// <summary>
        /// The credentials the form was opened with. They stay empty for a new user and are set
        /// only by SetUser, never from the text boxes. Save uses them to check the current account
        /// and as the old key passed to EditUserRecord, so edits to the username or password still
        /// reach the right record.
        /// </summary>
        private string mszPassword;
        /// <summary>
        /// Access level, ecert count and privilege have no control on the form. Holding them here
        /// lets Save send them back unchanged. They start at new-account defaults and are replaced
        /// by SetUser.
        /// </summary>
        private string mszAccess;
        private string mszEcertCount;
        private string mszPrivilege;
        private string mszNotification;
        private string mszMarketingNotification;
        /// <summary>
        /// Real name, telephone and mobile are also not editable here; they round-trip from SetUser
        /// into the User that Save builds.
        /// </summary>
        private string mszRealName;
        private string mszTelephone;
        private string mszMobile;
        /// <summary>
        /// Set only by SetUpdateUserEvent. It guards the event call at the end of a successful
        /// save, so a form with no subscriber skips raising the event.
        /// </summary>
        private bool mbCallback;
        /// <summary>
        /// True until the constructor confirms the stored credentials on the server. When true,
        /// Save first rejects a username that already exists before making any other web call.
        /// </summary>
        private Boolean mNewUser;

        /// <summary>
        /// SetUpdateUserEvent adds handlers here and nothing removes them; they are raised with the
        /// saved User after a successful save.
        /// </summary>
        private event ValtaVan.Event.UpdateUserEventHandler mUpdateUserEvent;

        //--------------------------------------------------------------------
        // Public Methods
        //--------------------------------------------------------------------
        public UserDetailsForm()
        {
            // Any exception during construction is logged and swallowed. The form still opens,
            // with whatever state was set before the failure.
            try
            {
                // The controls must exist before the assignments below touch the check boxes and
                // password boxes.
                InitializeComponent();

                this.mszUsername      = string.Empty;
                this.mszPassword      = string.Empty;
                // Defaults for a brand-new account; SetUser replaces them with the server's values
                // when an existing account is loaded.
                this.mszAccess        = "STANDARD";
                this.mszEcertCount    = "0";           // No Ecerts
                this.mszPrivilege     = "DISABLED";    // No Download Privileges
                this.mszNotification  = "ENABLED";    
                this.mszMarketingNotification = "ENABLED"; 
                this.mbCallback       = false;
                this.mNewUser         = true;

                // Both opt-in boxes start checked, matching the ENABLED defaults above; SetUser
                // may clear them.
                this.mMarketingNotificationsCheckBox.Checked = true;
                this.mNotificationsCheckBox.Checked = true;
                this.mPasswordTextBox.UseSystemPasswordChar = true;
                this.mConfirmPasswordTextBox.UseSystemPasswordChar = true;

                // Real name, telephone and mobile are copied from this newly constructed User
                // before ReadFromRegistry runs. SetUser overwrites them if the account is
                // confirmed.
                CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                this.mszRealName      = user.mszRealName;
                this.mszTelephone     = user.mszTelephone;
                this.mszMobile        = user.mszMobile;
                // Loads the last saved login, the one user.WriteToRegistry stores after a
                // successful save.
                user.ReadFromRegistry();

                Boolean result = false;
                string szError = string.Empty;
                // Asks the web service whether the stored username and password identify an
                // account. The answer comes back through result.
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(user.UserName,
                    user.Password, ref result, ref szError, false);
                // Only a confirmed account switches the form into edit mode; otherwise it stays a
                // blank registration form.
                if (true == result)
                {
                    szError = string.Empty;
                    // Fetches the full account record into user. On failure a warning is posted
                    // and the constructor returns early, leaving new-user mode and the default
                    // values in place.
                    if (false == user.GetUserRecord())
                    {
                        SystemMessageData.SytemMessageData.Instance.Text
                            (szError, SystemMessageData.SytemMessageData.Message.Warning);
                        return;
                    }

                    // Edit mode makes Save skip the up-front duplicate-username check.
                    this.mNewUser = false;
                    // Fills the controls and the hidden fields from the fetched record.
                    this.SetUser(ref user);
                }
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.UserDetailsForm",
                    exception);
            }
        }

        private void UserDetailsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs on Load, after construction, so the localized texts replace the designer
                // captions before the form is shown.
                this.SetLanguages(this, new EventArgs());
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.UserDetailsForm_Load",
                    exception);
            }
        }

        /// <summary>
        /// Replaces each caption and tooltip with the text looked up by a tag name, passing the
        /// built-in English text alongside each lookup. All tag names share the
        /// ValtaVan.UserDetailsForm prefix. An exception stops the remaining assignments and is
        /// only logged, so the controls not yet reached keep their designer text.
        /// </summary>
        private void SetLanguages(Object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------------------------------------
                // Labels
                //----------------------------------------------------------------------
                this.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.Text", "Account Details");
                this.mExitButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.ExitButton.Text", "Quit");
                this.mRegisterButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.RegisterButton.Text", "Save");
                this.mUsernameLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.UsernameLabel.Text", "*Username (email address)");
                this.mPasswordLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.PasswordLabel.Text", "*Password");
                this.mConfirmPasswordLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.ConfirmPasswordLabel.Text", "*Confirm Password");
                this.mCountryRegionLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CountryRegionLabel.Text", "*Country/Region");
                this.mCountyStateLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CountyStateLabel.Text", "*County/State");
                this.mPostZipLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.PostZipLabel.Text", "*Post Code/Zip Code");
                this.mAddressLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.AddressLabel.Text", "*Address");
                this.mCompanyLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CompanyLabel.Text", "*Company");
                this.mCompulsoryLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CompulsoryLabel.Text", "* denotes compulsory fields");
                 
                this.mNotificationsCheckBox.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.NotificationsCheckBox.Text", "Do you wish to receive technical notifications from Bellelor Ltd?");
                this.mMarketingNotificationsCheckBox.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.MarketingNotificationsCheckBox.Text", "Do you wish to receive marketing notifications from Bellelor Ltd?");

                this.mPrivacyStatementLinkLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.PrivacyStatementLinkLabel.Text", "Privacy Statement (PDF)");


                //----------------------------------------------------------------------
                // Tool Tips
                //----------------------------------------------------------------------
                string szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.UsernameRichTextBox.ToolTipText", "Enter Username (Your Email Address)");
                // The ToolTip was created on the form's components container, which Dispose
                // releases, so these tooltips live exactly as long as the form.
                this.mToolTip.SetToolTip(this.mUsernameRichTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.PasswordTextBox.ToolTipText", "Enter Password");
                this.mToolTip.SetToolTip(this.mPasswordTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.ConfirmPasswordTextBox.ToolTipText", "Enter Password Again");
                this.mToolTip.SetToolTip(this.mConfirmPasswordTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CompanyRichTextBox.ToolTipText", "Enter Company Name");
                this.mToolTip.SetToolTip(this.mCompanyRichTextBox, szToolTip);
                
                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.AddressLine1RichTextBox.ToolTipText", "Enter First Line of Address");
                this.mToolTip.SetToolTip(this.mAddressLine1RichTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.AddressLine2RichTextBox.ToolTipText", "Enter Second Line of Address");
                this.mToolTip.SetToolTip(this.mAddressLine2RichTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.PostCodeRichTextBox.ToolTipText", "Enter Post Code / Zip Code");
                this.mToolTip.SetToolTip(this.mPostCodeRichTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CountyRichTextBox.ToolTipText", "Enter County / State");
                this.mToolTip.SetToolTip(this.mCountyRichTextBox, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.CountryRichTextBox.ToolTipText", "Enter Country / Region");
                this.mToolTip.SetToolTip(this.mCountryRichTextBox, szToolTip);

                this.mToolTip.SetToolTip(this.mPrivacyStatementLinkLabel, 
                    CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.PrivacyStatementLinkLabel.ToolTipText", 
                    "View Customer Privacy Policy"));

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.RegisterButton.ToolTipText", "Close Window and Save Changes");
                this.mToolTip.SetToolTip(this.mRegisterButton, szToolTip);

                szToolTip = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName
                    ("ValtaVan.UserDetailsForm.ExitButton.ToolTipText", "Close Window and Discard Changes");
                this.mToolTip.SetToolTip(this.mExitButton, szToolTip);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.SetLanguages",
                    exception);
            }
        }

        /// <summary>
        /// Copies a User into both the visible controls and the hidden fields. The same password
        /// fills both password boxes, so an unchanged record passes the confirmation check on Save.
        /// The parameter is passed by ref but never reassigned. Besides the constructor call, the
        /// method is public and can load any user into the form.
        /// </summary>
        public void SetUser(ref CALVERENCommon.CommonData.User user)
        {
            try
            {
                // The username and password are kept apart from the text boxes so that Save can
                // still find the account under its old credentials after the user edits them.
                this.mszUsername = user.UserName;
                this.mszPassword = user.Password;
                this.mszAccess = user.Access;

                this.mUsernameRichTextBox.Text = user.UserName;
                this.mPasswordTextBox.Text = user.Password;
                this.mConfirmPasswordTextBox.Text = user.Password;
                this.mCompanyRichTextBox.Text = user.Company;
                this.mAddressLine1RichTextBox.Text = user.AddressLine1;
                this.mAddressLine2RichTextBox.Text = user.AddressLine2;
                this.mPostCodeRichTextBox.Text = user.PostCode;
                this.mCountyRichTextBox.Text = user.County;
                this.mCountryRichTextBox.Text = user.Country;
                
                // The comparison ignores case: "enabled" or "Enabled" checks the box, while any
                // other value, including null or empty, clears it.
                if (string.Compare(user.Notification, "ENABLED", true) == 0)
                {
                    this.mNotificationsCheckBox.Checked = true;
                }
                else
                {
                    this.mNotificationsCheckBox.Checked = false;
                }
                
                // Same case-insensitive rule for the marketing opt-in.
                if (string.Compare(user.MarketingNotification, "ENABLED", true) == 0)
                {
                    this.mMarketingNotificationsCheckBox.Checked = true;
                }
                else
                {
                    this.mMarketingNotificationsCheckBox.Checked = false;
                }

                // Stored so Save can send these values back unchanged; none of them has a control
                // on this form.
                this.mszEcertCount = user.EcertCount;
                this.mszPrivilege = user.Privilege;
                this.mszNotification = user.Notification;
                this.mszMarketingNotification = user.MarketingNotification;
                this.mszRealName = user.mszRealName;
                this.mszTelephone = user.mszTelephone;
                this.mszMobile = user.mszMobile;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.SetUser",
                    exception);
            }
        }

        /// <summary>
        /// Sets the flag before subscribing, so the save path will raise the event. Each call adds
        /// another handler, and every added handler is raised on each save.
        /// </summary>
        public void SetUpdateUserEvent(ValtaVan.Event.UpdateUserEventHandler updateUserEvent)
        {
            try
            {
                this.mbCallback = true;
                this.mUpdateUserEvent += new ValtaVan.Event.UpdateUserEventHandler(updateUserEvent);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.SetUpdateUserEvent",
                    exception);
            }
        }

        //--------------------------------------------------------------------
        // Control Events
        //--------------------------------------------------------------------
        private void mExitButton_Click(object sender, EventArgs e)
        {
            // The designer also makes this the form's CancelButton with a Cancel dialog result, so
            // Escape closes the form the same way. Nothing is saved or written to the registry.
            this.Close();
        }

        private void mRegisterButton_Click(object sender, EventArgs e)
        {
            try
            {
                //----------------------------------------------------------------
                // Validate parameters
                //----------------------------------------------------------------
                CALVERENCommon.CommonData.User user = new CALVERENCommon.CommonData.User();
                // What counts as a valid username is decided by IsUsernameValid; the warning text
                // speaks only of a missing username.
                if (false == CALVERENCommon.DataValidation.DataValidation.IsUsernameValid(this.mUsernameRichTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.UsernameNotSpecified", "Username Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                if (false == CALVERENCommon.DataValidation.DataValidation.IsPasswordValid(this.mPasswordTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.PasswordNotSpecified", "Password Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                // The confirmation box gets the same validity test as the password before the two
                // are compared.
                if (false == CALVERENCommon.DataValidation.DataValidation.IsPasswordValid(this.mConfirmPasswordTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.PasswordConfirmationNotSpecified", "Password Conformation Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                // The comparison is case-sensitive: "Abc1" against "abc1" fails here, even though
                // both passed the validity checks above.
                if (0 != string.Compare(mPasswordTextBox.Text, mConfirmPasswordTextBox.Text, false))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.PasswordConfirmationNotMatch", "Password Confirmation Does Not Match");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                // These checks reject only null or empty text; a field holding just spaces passes.
                if (string.IsNullOrEmpty(this.mCompanyRichTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.CompanyNotSpecified", "Company Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(this.mAddressLine1RichTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.AddressLine1NotSpecified", "Address Not Specifed");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(this.mPostCodeRichTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.PostCodeNotSpecified", "Post Code/Zip Code Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(this.mCountyRichTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.CountyNotSpecified", "County Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                if (string.IsNullOrEmpty(this.mCountryRichTextBox.Text))
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.CountryNotSpecified", "Country Not Specified");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                    return;
                }
                
                //----------------------------------------------------------------
                // Set data
                //----------------------------------------------------------------
                user.UserName      = this.mUsernameRichTextBox.Text;
                // Fields with no control come from the values kept by SetUser or from the
                // constructor defaults, so a save never changes access, ecert count or privilege.
                user.Password      = this.mPasswordTextBox.Text;
                user.Access        = this.mszAccess;
                user.Company       = this.mCompanyRichTextBox.Text;
                user.AddressLine1  = this.mAddressLine1RichTextBox.Text;
                user.AddressLine2  = this.mAddressLine2RichTextBox.Text;
                user.PostCode      = this.mPostCodeRichTextBox.Text;
                user.County        = this.mCountyRichTextBox.Text;
                user.Country       = this.mCountryRichTextBox.Text;
                user.EcertCount    = this.mszEcertCount;
                user.Privilege     = this.mszPrivilege;
                user.mszRealName   = this.mszRealName;
                user.mszTelephone  = this.mszTelephone;
                user.mszMobile     = this.mszMobile;

                // The check boxes map to the strings "ENABLED" and "DISABLED", the same values
                // SetUser reads back case-insensitively.
                if (this.mNotificationsCheckBox.Checked)
                {
                    user.Notification = "ENABLED";
                }
                else
                {
                    user.Notification = "DISABLED";
                }
                if (this.mMarketingNotificationsCheckBox.Checked)
                {
                    user.MarketingNotification = "ENABLED";
                }
                else
                {
                    user.MarketingNotification = "DISABLED";
                }

                //----------------------------------------------------------------
                // Register User on Web Server or Update Existing User
                //---------------------------------------------------------------- 
                Boolean result = false;
                // result is shared by the web calls below, each of which fills it by ref, so its
                // meaning changes with every call.
                string szErr = string.Empty;

                // Check if this is a new user or not
                if (mNewUser == true)
                {
                    // Check if user name already exists in database 
                    CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserNameExists(user.UserName,
                         ref result);

                    // A new user whose address already has an account is stopped here, before the
                    // credential check and before any record is written.
                    if (result == true)
                    {
                        string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.EmailAddressExists", "Email Address Already Exists in Database");
                        SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Warning);
                        return;
                    }
                }

                // Check if user exists with existing credentials
                CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(this.mszUsername, this.mszPassword,
                    ref result, ref szErr, false);

                // result now holds the UserExists answer for the credentials the form was opened
                // with, not the typed ones. True leads to an edit of that account; false leads to
                // registration of a new one.
                if (true == result)
                {
                    // Check if this is a new user or not
                    if (mNewUser == false)
                    {
                        // Check if user has updated user name
                        if (string.Compare(user.UserName,this.mszUsername) != 0)
                        {
                            // Check if new user name already exists in database 
                            CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserNameExists(user.UserName,
                                 ref result);

                            // In edit mode, a changed username must not collide with another
                            // account. The comparison is case-sensitive: opened as a@x and typed
                            // as A@x counts as a change, so the lookup runs.
                            if (result == true)
                            {
                                string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                                "ValtaVan.UserDetailsForm.EmailAddressExists", "Email Address Already Exists in Database");
                                SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                                SystemMessageData.SytemMessageData.Message.Warning);
                                return;
                            }
                        }
                    }

                    // szErr is cleared so that a warning shows only the update's own error text.
                    szErr = string.Empty;
                    // UpdateNewUser returns -1 on failure and 0 otherwise. On failure the form
                    // stays open with the typed values, and neither the registry nor the callback
                    // is touched.
                    if (-1 == UpdateNewUser(user, ref szErr))
                    {
                        ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(szErr, 
                            ValtaVan.SystemMessageData.SytemMessageData.Message.Warning);
                        return;
                    }
                    else
                    {
                        // The log line puts the old username first, so a renamed account can be
                        // traced back.
                        CALVERENCommon.WebServiceInterface.LogWorker.Send(string.Format("{0} ; Update User {1}", 
                            this.mszUsername, user.Log));
                    }
                }
                else
                {
                    szErr = string.Empty;
                    // The registration path uses the same -1 convention; a failure leaves the form
                    // open.
                    if (-1 == RegisterNewUser(user, ref szErr))
                    {
                        ValtaVan.SystemMessageData.SytemMessageData.Instance.Text(szErr, 
                            ValtaVan.SystemMessageData.SytemMessageData.Message.Warning);
                        return;
                    }
                    else
                    {
                        //------------------------------------------------------------------------
                        // Send Email
                        //------------------------------------------------------------------------
                        CALVERENCommon.WebServiceInterface.LogWorker.Send(string.Format("New User {0}", user.Log));

                        // The sender address is read from the server's SUPPORTEMAIL system record.
                        string szSender          = string.Empty;
                        CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.GetSystemRecord
                            ("SUPPORTEMAIL", ref szSender, ref szErr);

                        string szSubject = string.Empty;
                        szSubject      = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                            "ValtaVan.UserDetailsForm.RegistrationConfirmation.Subject","SYVERIO Manager Registration Confirmation");

                        // The body is the username on its own line, followed by the localized
                        // thank-you text.
                        string szBody = string.Concat(
                            user.UserName, 
                            Environment.NewLine,
                            CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                            "ValtaVan.UserDetailsForm.RegistrationConfirmation.Body", "Thankyou for Registering your SYVERIO Manager Account "));


                        // The message goes to the new user's own address. Its outcome is reported
                        // later through MessageCompletedEvent rather than by a return value here.
                        CALVERENCommon.WebServiceInterface.MessageWorker.Send(
                            user.UserName,
                            szSender,
                            new String[] { user.UserName },
                            szSubject,
                            szBody,
                            new CALVERENCommon.Event.MessageEventHandler(this.MessageCompletedEvent));
                    }
                }

                // Update Last Login Credentials
                user.WriteToRegistry();

                // Validation failures, duplicate-address cases and rejected web calls returned
                // earlier. Only saves the server accepted get as far as the registry write and the callback.
                if (true == this.mbCallback)
                {
                    // Handlers receive the User built from the form, including the new password
                    // and the notification flags.
                    ValtaVan.Event.UserEventArgs userEventArgs = new ValtaVan.Event.UserEventArgs(user);
                    this.mUpdateUserEvent.Invoke(this, userEventArgs);
                }

                // Reached only after a save. An exception anywhere above skips the close and
                // leaves the form open, with the error logged.
                this.Close();
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.mRegisterButton_Click",
                    exception);
            }
        }

        /// <summary>
        /// Adds an account from the user's m-prefixed fields and normalizes the service's result:
        /// -1 stays -1 and any other value becomes 0, so callers only test for -1. For example, a
        /// service result of 7 returns 0. szError is filled by the service and is shown by the
        /// caller on failure.
        /// </summary>
        private int RegisterNewUser(CALVERENCommon.CommonData.User user, ref string szError)
	    {
            int result = 0;

            result = CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.AddUserRecord(user.mszUserName, 
                user.mszPassword, user.mszRealName, user.mszAccess, user.mszCompany, user.mszAddressLine1,
                user.mszAddressLine2, user.mszPostCode, user.mszCounty, user.mszCountry, user.mszTelephone,
                user.mszMobile, user.mszEcertCount, user.mszPrivilege, user.mszNotification, user.mszMarketingNotification, ref szError);

		    if (result != -1)
		    {
			    return (0);
		    }

		    return (result);
	    }

        /// <summary>
        /// Edits the account found under the credentials the form was opened with (mszUsername,
        /// mszPassword) and replaces its values with those in user, so a username or password
        /// change is applied in the same call. The result is normalized the same way as in
        /// RegisterNewUser: -1 on failure, otherwise 0.
        /// </summary>
        private int UpdateNewUser(CALVERENCommon.CommonData.User user, ref string szError)
	    {
            int result = 0;

            result = CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.EditUserRecord(
                this.mszUsername, this.mszPassword, 
                user.mszUserName, user.mszPassword, user.mszRealName, user.mszAccess, user.mszCompany, 
                user.mszAddressLine1, user.mszAddressLine2, user.mszPostCode, user.mszCounty, user.mszCountry,
                user.mszTelephone, user.mszMobile, user.mszEcertCount, user.mszPrivilege, user.mszNotification, user.mszMarketingNotification, ref szError);

            if (result != -1)
            {
                return (0);
            }

            return (result);
	    }

        /// <summary>
        /// Reports the outcome of the confirmation message in the system message area. Success gets
        /// an information line and divider; failure gets an error line and divider. Exceptions here
        /// are logged, not raised.
        /// </summary>
        private void MessageCompletedEvent(object sender, CALVERENCommon.Event.MessageEventArgs e)
        {
            try
            {
                if (true == e.mbSuccess)
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.MessageSentSuccessfully", "Message Sent Successfully");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Information);
                    SystemMessageData.SytemMessageData.Instance.Divider(
                        SystemMessageData.SytemMessageData.Message.Information);
                }
                else
                {
                    string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.UserDetailsForm.ErrorSendingMessage", "Error Sending Message");
                    SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                        SystemMessageData.SytemMessageData.Message.Error);
                    SystemMessageData.SytemMessageData.Instance.Divider(
                        SystemMessageData.SytemMessageData.Message.Error);
                }
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UserDetailsForm.MessageCompletedEvent",
                    exception);
            }
        }

        /// <summary>
        /// Holding a mouse button on the password label unmasks both password boxes at once;
        /// MouseUp masks them again. In the designer only this label is underlined and wired to
        /// mouse events.
        /// </summary>
        private void mPasswordLabel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.mPasswordTextBox.UseSystemPasswordChar = false;
                this.mConfirmPasswordTextBox.UseSystemPasswordChar = false;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "UserDetailsForm.mPasswordLabel_MouseDown", exception);
            }
        }

        private void mPasswordLabel_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Restores masking on both boxes, matching the constructor's setting.
                this.mPasswordTextBox.UseSystemPasswordChar = true;
                this.mConfirmPasswordTextBox.UseSystemPasswordChar = true;
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "UserDetailsForm.mPasswordLabel_MouseUp", exception);
            }
        }

        /// <summary>
        /// Drops every typed character except letters, digits and character code 8. Setting Handled
        /// keeps the character out of the box. Char.IsLetterOrDigit also accepts non-ASCII letters
        /// such as 'é'.
        /// </summary>
        private void mPasswordTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar) == false && e.KeyChar != 8)
            {
               e.Handled = true; 
            }
        }

        /// <summary>
        /// Uses the same filter as the password box, so both boxes accept the same characters and
        /// can match on Save.
        /// </summary>
        private void mConfirmPasswordTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The form sees keys before the focused control because the designer sets KeyPreview.
        /// Ctrl+F2 opens help keyed by the form's Tag, and Ctrl+F3 shows the Tag itself. Other keys
        /// pass through unhandled.
        /// </summary>
        private void UserDetailsForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        // Tag is set in the designer to the form's full name, the same string the
                        // language tags start with.
                        CALVERENCommon.Utilities.Utilities.LaunchHelp(this.Tag.ToString()); 
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        MessageBox.Show(this.Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "UserDetailsForm.UserDetailsForm_KeyDown", exception);
            }
        }

        /// <summary>
        /// Starts a process on the privacy policy PDF whose path depends on the current language.
        /// Any failure, such as a missing file or no program able to open it, is logged and also
        /// shown to the user as an error line and divider.
        /// </summary>
        private void mPrivacyStatementLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process
                {
                    StartInfo = new ProcessStartInfo(CALVERENCommon.ApplicationFileManagement.GetPrivacyPolicyPdfFilePath(
                        CALVERENCommon.LanguageData.LanguageData.Instance.CurrentLanguage))
                };

                process.Start();
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "UserDetailsForm.mPrivacyStatementLinkLabel_LinkClicked", exception);

                // The user sees a localized error rather than an exception.
                string szMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.UserDetailsForm.ErrorReadingPrivacyStatement", "Error Reading Privacy Statement");
                SystemMessageData.SytemMessageData.Instance.Text(szMessage,
                    SystemMessageData.SytemMessageData.Message.Error);
                SystemMessageData.SytemMessageData.Instance.Divider(
                    SystemMessageData.SytemMessageData.Message.Error);
            }
        }
    }
}
