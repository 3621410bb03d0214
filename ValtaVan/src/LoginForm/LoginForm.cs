/*
 * Shows a login dialog that checks a username and password through WebServiceInterface, loads and
 * stores the user's record on success, and otherwise swaps the input controls for a failure
 * message and a Try Again button. On load, labels and tooltips come from LanguageData and the
 * username is prefilled from the registry. Every handler that has a try block catches exceptions
 * and writes them to ExceptionLog rather than rethrowing. The sign-up link opens the user details
 * dialog modally, then closes this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.WebServiceInterface;
using ValtaVan.Event;
using ValtaVan.SystemMessageData;
using ValtaVan.UserDetailsForm;
using CALVERENCommon.CommonData;
using CALVERENCommon.Utilities;

namespace ValtaVan.LoginForm
{
	public class LoginForm : System.Windows.Forms.Form
	{

		#region "Constructors"

		/// <summary>
		/// Exceptions from building the controls are logged and not rethrown.
		/// </summary>
		public LoginForm()
		{
			try
			{
				// This call is required by the WindowsForm Designer.
				InitializeComponent();

			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.LoginForm", ex);
			}
		}

		#endregion

		#region "Event Handling Methods"

		private void LoginForm_Load(object sender, EventArgs e)
		{
			try
			{
				// Text is set before the username is read; GetUsername fills szUsername by ref,
				// and a null or empty result leaves the text box unchanged.
				SetLanguages(this, new EventArgs());

				string szUsername = string.Empty;
				CALVERENRegistry.Instance.GetUsername(ref szUsername);
				if (!string.IsNullOrEmpty(szUsername))
				{
					mUsernameTextBox.Text = szUsername;
				}

				// These start hidden; mLoginButton_Click shows them on failure and
				// mTryAgainButton_Click hides them again.
				mLoginFailedLabel.Visible = false;
				mTryAgainButton.Visible = false;
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.LoginForm_Load", ex);
			}
		}

		#endregion

		#region "GetLanguages"

		/// <summary>
		/// Each lookup passes a dotted tag name plus the English text also set in
		/// InitializeComponent; all assignments share one try block, so one exception skips the
		/// rest.
		/// </summary>
		private void SetLanguages(object sender, EventArgs e)
		{
			try
			{
				Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.Text", "RD Manager Login");
				mRegisterLinkLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.RegisterLinkLabel.Text", "Sign Up Here");
				mNewUsersLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.NewUsersLabel.Text", "New Users");
				mPasswordLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.PasswordLabel.Text", "Password");
				mUsernameLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.UsernameLabel.Text", "Username");
				mLoginButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.LoginButton.Text", "Login");
				mExistingUsersLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.ExistingUsersLabel.Text", "Existing Users");
				mForgottenPasswordLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.ForgottenPasswordLabel.Text", "Forgotten Password ? contact helpdesk@support.example");
				mTryAgainButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.TryAgainButton.Text", "Try Again?");
				mLoginFailedLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.LoginFailedLabel.Text", "Login Failed" + Environment.NewLine + Environment.NewLine + "Unrecognised Username or Password");

				string szToolTip = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.UsernameTextBox.ToolTipText", "Enter Username (Your Email Address)");
				mToolTip.SetToolTip(mUsernameTextBox, szToolTip);

				szToolTip = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.PasswordTextBox.ToolTipText", "Enter Password");
				mToolTip.SetToolTip(mPasswordTextBox, szToolTip);

				szToolTip = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.LoginButton.ToolTipText", "Login to Your Account");
				mToolTip.SetToolTip(mLoginButton, szToolTip);

				szToolTip = LanguageData.Instance.GetTagFromName("ValtaVan.LoginForm.RegisterLinkLabel.ToolTipText", "Sign Up Here");
				mToolTip.SetToolTip(mRegisterLinkLabel, szToolTip);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.SetLanguages", ex);
			}
		}

		#endregion

		#region "Event Handling Methods"

		private void mRegisterLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// ShowDialog blocks until the user details form closes; this form then closes
				// whatever the outcome.
				ValtaVan.UserDetailsForm.UserDetailsForm userDetailsForm = new ValtaVan.UserDetailsForm.UserDetailsForm();
				userDetailsForm.ShowDialog();
				Close();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.mRegisterLinkLabel_LinkClicked", ex);
			}
		}

		/// <summary>
		/// UserExists reports through the ref flag and the XML response string; the final argument
		/// is passed as false.
		/// </summary>
		private void mLoginButton_Click(object sender, EventArgs e)
		{
			try
			{
				User user = new User();
				user.UserName = mUsernameTextBox.Text;
				user.Password = mPasswordTextBox.Text;

				string szXMLResponseData = string.Empty;
				bool bUserExists = false;
				WebServiceInterface.Instance.UserExists(user.UserName, user.Password, ref bUserExists, ref szXMLResponseData, false);
				if (bUserExists)
				{

					// If the user exists but GetUserRecord returns false, the XML response is
					// written to the system messages as an error; otherwise the record goes to the
					// registry. The form closes in both cases.
					if (user.GetUserRecord() == false)
					{
						SytemMessageData.Instance.Text(szXMLResponseData, SytemMessageData.Message.Error);
						SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
					}
					else
					{
						user.WriteToRegistry();
					}

					Close();
				}
				else
				{
					// The login controls and sign-up panel are hidden and the failure label and
					// Try Again button shown; selecting the button gives it keyboard focus.
					mExistingUsersLabel.Visible = false;
					mUsernameLabel.Visible = false;
					mPasswordLabel.Visible = false;
					mUsernameTextBox.Visible = false;
					mPasswordTextBox.Visible = false;
					mLoginButton.Visible = false;
					mForgottenPasswordLabel.Visible = false;
					panel1.Visible = false;
					mLoginFailedLabel.Visible = true;
					mTryAgainButton.Visible = true;
					mTryAgainButton.Select();
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.mLoginButton_Click", ex);
			}
		}

		/// <summary>
		/// Undoes every visibility change made on failure and focuses the password box, keeping the
		/// typed username for a retry.
		/// </summary>
		private void mTryAgainButton_Click(object sender, EventArgs e)
		{
			try
			{
				mExistingUsersLabel.Visible = true;
				mUsernameLabel.Visible = true;
				mPasswordLabel.Visible = true;
				mUsernameTextBox.Visible = true;
				mPasswordTextBox.Visible = true;
				mLoginButton.Visible = true;
				mForgottenPasswordLabel.Visible = true;
				panel1.Visible = true;
				mLoginFailedLabel.Visible = false;
				mTryAgainButton.Visible = false;
				mPasswordTextBox.Focus();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.mTryAgainButton_Click", ex);
			}
		}
		#endregion

		/// <summary>
		/// Holding the mouse on the Password label shows the typed characters;
		/// mPasswordLabel_MouseUp restores masking.
		/// </summary>
		private void mPasswordLabel_MouseDown(object sender, MouseEventArgs e)
		{
			mPasswordTextBox.UseSystemPasswordChar = false;
		}

		private void mPasswordLabel_MouseUp(object sender, MouseEventArgs e)
		{
			mPasswordTextBox.UseSystemPasswordChar = true;
		}

		/// <summary>
		/// KeyPreview is true, so the form sees keys before its controls. Ctrl+F2 launches help for
		/// the Tag "ValtaVan.LoginForm"; Ctrl+F3 writes that Tag to the system messages as
		/// information.
		/// </summary>
		private void LoginForm_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode == Keys.F2)
					{
						Utilities.LaunchHelp(Tag.ToString());

						e.Handled = true;
					}
					else if (e.KeyCode == Keys.F3)
					{
						SytemMessageData.Instance.Text(Tag.ToString(), SytemMessageData.Message.Information);
						SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);

						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("LoginForm.LoginForm_KeyDown", ex);
			}
		}

		#region "Dispose Methods"

		/// <summary>
		/// components holds mToolTip, so disposing it releases the tooltip too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region "InitializeComponent"

		/// <summary>
		/// panel1 holds the sign-up link inside mLoginPanel; the failure label and Try Again button
		/// share that area and are toggled by visibility. AcceptButton makes Enter press Login; the
		/// password box accepts 30 characters and the username 45.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
			this.mNewUsersLabel = new System.Windows.Forms.Label();
			this.mPasswordTextBox = new System.Windows.Forms.TextBox();
			this.mUsernameTextBox = new System.Windows.Forms.TextBox();
			this.mPasswordLabel = new System.Windows.Forms.Label();
			this.mUsernameLabel = new System.Windows.Forms.Label();
			this.mLoginButton = new System.Windows.Forms.Button();
			this.mExistingUsersLabel = new System.Windows.Forms.Label();
			this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mRegisterLinkLabel = new System.Windows.Forms.LinkLabel();
			this.mForgottenPasswordLabel = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.mLoginPanel = new System.Windows.Forms.Panel();
			this.mLoginFailedLabel = new System.Windows.Forms.Label();
			this.mTryAgainButton = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.mLoginPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mNewUsersLabel
			// 
			this.mNewUsersLabel.AutoSize = true;
			this.mNewUsersLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mNewUsersLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(19)))), ((int)(((byte)(26)))));
			this.mNewUsersLabel.Location = new System.Drawing.Point(25, 18);
			this.mNewUsersLabel.Name = "mNewUsersLabel";
			this.mNewUsersLabel.Size = new System.Drawing.Size(59, 13);
			this.mNewUsersLabel.TabIndex = 0;
			this.mNewUsersLabel.Text = "New Users";
			// 
			// mPasswordTextBox
			// 
			this.mPasswordTextBox.Location = new System.Drawing.Point(107, 67);
			this.mPasswordTextBox.MaxLength = 30;
			this.mPasswordTextBox.Name = "mPasswordTextBox";
			this.mPasswordTextBox.Size = new System.Drawing.Size(171, 20);
			this.mPasswordTextBox.TabIndex = 2;
			this.mPasswordTextBox.UseSystemPasswordChar = true;
			// 
			// mUsernameTextBox
			// 
			this.mUsernameTextBox.Location = new System.Drawing.Point(107, 40);
			this.mUsernameTextBox.MaxLength = 45;
			this.mUsernameTextBox.Name = "mUsernameTextBox";
			this.mUsernameTextBox.Size = new System.Drawing.Size(171, 20);
			this.mUsernameTextBox.TabIndex = 1;
			// 
			// mPasswordLabel
			// 
			this.mPasswordLabel.AutoSize = true;
			this.mPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mPasswordLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mPasswordLabel.Location = new System.Drawing.Point(16, 70);
			this.mPasswordLabel.Name = "mPasswordLabel";
			this.mPasswordLabel.Size = new System.Drawing.Size(53, 13);
			this.mPasswordLabel.TabIndex = 0;
			this.mPasswordLabel.Text = "Password";
			this.mPasswordLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mPasswordLabel_MouseDown);
			this.mPasswordLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPasswordLabel_MouseUp);
			// 
			// mUsernameLabel
			// 
			this.mUsernameLabel.AutoSize = true;
			this.mUsernameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mUsernameLabel.Location = new System.Drawing.Point(16, 43);
			this.mUsernameLabel.Name = "mUsernameLabel";
			this.mUsernameLabel.Size = new System.Drawing.Size(55, 13);
			this.mUsernameLabel.TabIndex = 0;
			this.mUsernameLabel.Text = "Username";
			// 
			// mLoginButton
			// 
			this.mLoginButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mLoginButton.Location = new System.Drawing.Point(180, 99);
			this.mLoginButton.Name = "mLoginButton";
			this.mLoginButton.Size = new System.Drawing.Size(100, 23);
			this.mLoginButton.TabIndex = 4;
			this.mLoginButton.Text = "Login";
			this.mLoginButton.UseVisualStyleBackColor = true;
			this.mLoginButton.Click += new System.EventHandler(this.mLoginButton_Click);
			// 
			// mExistingUsersLabel
			// 
			this.mExistingUsersLabel.AutoSize = true;
			this.mExistingUsersLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mExistingUsersLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mExistingUsersLabel.Location = new System.Drawing.Point(111, 15);
			this.mExistingUsersLabel.Name = "mExistingUsersLabel";
			this.mExistingUsersLabel.Size = new System.Drawing.Size(73, 13);
			this.mExistingUsersLabel.TabIndex = 0;
			this.mExistingUsersLabel.Text = "Existing Users";
			// 
			// mRegisterLinkLabel
			// 
			this.mRegisterLinkLabel.AutoSize = true;
			this.mRegisterLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(19)))), ((int)(((byte)(26)))));
			this.mRegisterLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(19)))), ((int)(((byte)(26)))));
			this.mRegisterLinkLabel.Location = new System.Drawing.Point(159, 18);
			this.mRegisterLinkLabel.Name = "mRegisterLinkLabel";
			this.mRegisterLinkLabel.Size = new System.Drawing.Size(71, 13);
			this.mRegisterLinkLabel.TabIndex = 8;
			this.mRegisterLinkLabel.TabStop = true;
			this.mRegisterLinkLabel.Text = "Sign Up Here";
			this.mRegisterLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mRegisterLinkLabel_LinkClicked);
			// 
			// mForgottenPasswordLabel
			// 
			this.mForgottenPasswordLabel.AutoSize = true;
			this.mForgottenPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mForgottenPasswordLabel.ForeColor = System.Drawing.Color.White;
			this.mForgottenPasswordLabel.Location = new System.Drawing.Point(21, 158);
			this.mForgottenPasswordLabel.Name = "mForgottenPasswordLabel";
			this.mForgottenPasswordLabel.Size = new System.Drawing.Size(252, 13);
			this.mForgottenPasswordLabel.TabIndex = 11;
			this.mForgottenPasswordLabel.Text = "Forgotten Password ? contact helpdesk@support.example";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.mNewUsersLabel);
			this.panel1.Controls.Add(this.mRegisterLinkLabel);
			this.panel1.Location = new System.Drawing.Point(16, 177);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(262, 50);
			this.panel1.TabIndex = 16;
			// 
			// mLoginPanel
			// 
			this.mLoginPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) )));
			this.mLoginPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mLoginPanel.Controls.Add(this.mTryAgainButton);
			this.mLoginPanel.Controls.Add(this.mExistingUsersLabel);
			this.mLoginPanel.Controls.Add(this.mLoginFailedLabel);
			this.mLoginPanel.Controls.Add(this.panel1);
			this.mLoginPanel.Controls.Add(this.mPasswordLabel);
			this.mLoginPanel.Controls.Add(this.mForgottenPasswordLabel);
			this.mLoginPanel.Controls.Add(this.mUsernameLabel);
			this.mLoginPanel.Controls.Add(this.mUsernameTextBox);
			this.mLoginPanel.Controls.Add(this.mPasswordTextBox);
			this.mLoginPanel.Controls.Add(this.mLoginButton);
			this.mLoginPanel.ForeColor = System.Drawing.Color.White;
			this.mLoginPanel.Location = new System.Drawing.Point(12, 12);
			this.mLoginPanel.Name = "mLoginPanel";
			this.mLoginPanel.Size = new System.Drawing.Size(296, 275);
			this.mLoginPanel.TabIndex = 17;
			// 
			// mLoginFailedLabel
			// 
			this.mLoginFailedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLoginFailedLabel.AutoSize = true;
			this.mLoginFailedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLoginFailedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(19)))), ((int)(((byte)(26)))));
			this.mLoginFailedLabel.Location = new System.Drawing.Point(55, 134);
			this.mLoginFailedLabel.Name = "mLoginFailedLabel";
			this.mLoginFailedLabel.Size = new System.Drawing.Size(185, 39);
			this.mLoginFailedLabel.TabIndex = 17;
			this.mLoginFailedLabel.Text = "Login Failed\r\n\r\nUnrecognised Username or Password";
			this.mLoginFailedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mTryAgainButton
			// 
			this.mTryAgainButton.ForeColor = System.Drawing.Color.Black;
			this.mTryAgainButton.Location = new System.Drawing.Point(110, 99);
			this.mTryAgainButton.Name = "mTryAgainButton";
			this.mTryAgainButton.Size = new System.Drawing.Size(75, 23);
			this.mTryAgainButton.TabIndex = 18;
			this.mTryAgainButton.Text = "Try Again?";
			this.mTryAgainButton.UseVisualStyleBackColor = true;
			this.mTryAgainButton.Click += new System.EventHandler(this.mTryAgainButton_Click);
			// 
			// LoginForm
			// 
			this.AcceptButton = this.mLoginButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
			this.ClientSize = new System.Drawing.Size(318, 270);
			this.Controls.Add(this.mLoginPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "ValtaVan.LoginForm";
			this.Text = "RD Manager Login";
			this.Load += new System.EventHandler(this.LoginForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.mLoginPanel.ResumeLayout(false);
			this.mLoginPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label mNewUsersLabel;
		private System.Windows.Forms.Label mExistingUsersLabel;
		private System.Windows.Forms.Button mLoginButton;
		private System.Windows.Forms.Label mPasswordLabel;
		private System.Windows.Forms.Label mUsernameLabel;
		private System.Windows.Forms.TextBox mPasswordTextBox;
		private System.Windows.Forms.TextBox mUsernameTextBox;
		private System.Windows.Forms.ToolTip mToolTip;
		private System.Windows.Forms.LinkLabel mRegisterLinkLabel;
		private System.Windows.Forms.Label mForgottenPasswordLabel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel mLoginPanel;
		private System.Windows.Forms.Label mLoginFailedLabel;
		private System.Windows.Forms.Button mTryAgainButton;
	}
}
