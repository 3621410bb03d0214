namespace ValtaVan.OptionsForm
    {
    partial class OptionsForm
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.mCloseButton = new System.Windows.Forms.Button();
            this.mTabControl = new System.Windows.Forms.TabControl();
            this.mPreferencesTabPage = new System.Windows.Forms.TabPage();
            this.mSessionIdentifyGroupBox = new System.Windows.Forms.GroupBox();
            this.mSessionIdentifyCheckBox = new System.Windows.Forms.CheckBox();
            this.mDepthFormatGroupBox = new System.Windows.Forms.GroupBox();
            this.mDepthFormatComboBox = new System.Windows.Forms.ComboBox();
            this.mTimeZoneGroupBox = new System.Windows.Forms.GroupBox();
            this.mUTCLabel = new System.Windows.Forms.Label();
            this.mTimeZoneComboBox = new System.Windows.Forms.ComboBox();
            this.mDateFormatGroupBox = new System.Windows.Forms.GroupBox();
            this.mDateFormatComboBox = new System.Windows.Forms.ComboBox();
            this.mLoginDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this.mAutoSignInCheckBox = new System.Windows.Forms.CheckBox();
            this.mMessagePadTabPage = new System.Windows.Forms.TabPage();
            this.mErrorGroupBox = new System.Windows.Forms.GroupBox();
            this.mErrorColourButton = new System.Windows.Forms.Button();
            this.mErrorColourLabel = new System.Windows.Forms.Label();
            this.mInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.mInformationColourButton = new System.Windows.Forms.Button();
            this.mInformationColourLabel = new System.Windows.Forms.Label();
            this.mWarningGroupBox = new System.Windows.Forms.GroupBox();
            this.mWarningColourButton = new System.Windows.Forms.Button();
            this.mWarningColourLabel = new System.Windows.Forms.Label();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mInformationColorDialog = new System.Windows.Forms.ColorDialog();
            this.mWarningColorDialog = new System.Windows.Forms.ColorDialog();
            this.mErrorColorDialog = new System.Windows.Forms.ColorDialog();
            this.mTabControl.SuspendLayout();
            this.mPreferencesTabPage.SuspendLayout();
            this.mSessionIdentifyGroupBox.SuspendLayout();
            this.mDepthFormatGroupBox.SuspendLayout();
            this.mTimeZoneGroupBox.SuspendLayout();
            this.mDateFormatGroupBox.SuspendLayout();
            this.mLoginDetailsGroupBox.SuspendLayout();
            this.mMessagePadTabPage.SuspendLayout();
            this.mErrorGroupBox.SuspendLayout();
            this.mInformationGroupBox.SuspendLayout();
            this.mWarningGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // mCloseButton
            //
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(216, 408);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(100, 23);
            this.mCloseButton.TabIndex = 0;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.UseVisualStyleBackColor = true;
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            //
            // mTabControl
            //
            this.mTabControl.Controls.Add(this.mPreferencesTabPage);
            this.mTabControl.Controls.Add(this.mMessagePadTabPage);
            this.mTabControl.Location = new System.Drawing.Point(8, 12);
            this.mTabControl.Name = "mTabControl";
            this.mTabControl.SelectedIndex = 0;
            this.mTabControl.Size = new System.Drawing.Size(305, 387);
            this.mTabControl.TabIndex = 5;
            //
            // mPreferencesTabPage
            //
            this.mPreferencesTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mPreferencesTabPage.Controls.Add(this.mSessionIdentifyGroupBox);
            this.mPreferencesTabPage.Controls.Add(this.mDepthFormatGroupBox);
            this.mPreferencesTabPage.Controls.Add(this.mTimeZoneGroupBox);
            this.mPreferencesTabPage.Controls.Add(this.mDateFormatGroupBox);
            this.mPreferencesTabPage.Controls.Add(this.mLoginDetailsGroupBox);
            this.mPreferencesTabPage.Location = new System.Drawing.Point(4, 22);
            this.mPreferencesTabPage.Name = "mPreferencesTabPage";
            this.mPreferencesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mPreferencesTabPage.Size = new System.Drawing.Size(297, 361);
            this.mPreferencesTabPage.TabIndex = 0;
            this.mPreferencesTabPage.Text = "Preferences";
            //
            // mSessionIdentifyGroupBox
            //
            this.mSessionIdentifyGroupBox.Controls.Add(this.mSessionIdentifyCheckBox);
            this.mSessionIdentifyGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSessionIdentifyGroupBox.Location = new System.Drawing.Point(14, 72);
            this.mSessionIdentifyGroupBox.Name = "mSessionIdentifyGroupBox";
            this.mSessionIdentifyGroupBox.Size = new System.Drawing.Size(271, 60);
            this.mSessionIdentifyGroupBox.TabIndex = 32;
            this.mSessionIdentifyGroupBox.TabStop = false;
            this.mSessionIdentifyGroupBox.Text = "Data Log Session Identifier";
            //
            // mSessionIdentifyCheckBox
            //
            this.mSessionIdentifyCheckBox.AutoSize = true;
            this.mSessionIdentifyCheckBox.ForeColor = System.Drawing.Color.Black;
            this.mSessionIdentifyCheckBox.Location = new System.Drawing.Point(18, 25);
            this.mSessionIdentifyCheckBox.Name = "mSessionIdentifyCheckBox";
            this.mSessionIdentifyCheckBox.Size = new System.Drawing.Size(112, 19);
            this.mSessionIdentifyCheckBox.TabIndex = 20;
            this.mSessionIdentifyCheckBox.Text = "Auto Populate ?";
            this.mSessionIdentifyCheckBox.UseVisualStyleBackColor = true;
            this.mSessionIdentifyCheckBox.CheckedChanged += new System.EventHandler(this.mSessionIdentifyCheckBox_CheckedChanged);
            //
            // mDepthFormatGroupBox
            //
            this.mDepthFormatGroupBox.Controls.Add(this.mDepthFormatComboBox);
            this.mDepthFormatGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDepthFormatGroupBox.Location = new System.Drawing.Point(14, 289);
            this.mDepthFormatGroupBox.Name = "mDepthFormatGroupBox";
            this.mDepthFormatGroupBox.Size = new System.Drawing.Size(271, 60);
            this.mDepthFormatGroupBox.TabIndex = 31;
            this.mDepthFormatGroupBox.TabStop = false;
            this.mDepthFormatGroupBox.Text = "DepthFormat";
            //
            // mDepthFormatComboBox
            //
            this.mDepthFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mDepthFormatComboBox.FormattingEnabled = true;
            this.mDepthFormatComboBox.Location = new System.Drawing.Point(15, 22);
            this.mDepthFormatComboBox.Name = "mDepthFormatComboBox";
            this.mDepthFormatComboBox.Size = new System.Drawing.Size(246, 23);
            this.mDepthFormatComboBox.TabIndex = 25;
            this.mDepthFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.mDepthFormatComboBox_SelectedIndexChanged);
            //
            // mTimeZoneGroupBox
            //
            this.mTimeZoneGroupBox.Controls.Add(this.mUTCLabel);
            this.mTimeZoneGroupBox.Controls.Add(this.mTimeZoneComboBox);
            this.mTimeZoneGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mTimeZoneGroupBox.Location = new System.Drawing.Point(14, 137);
            this.mTimeZoneGroupBox.Name = "mTimeZoneGroupBox";
            this.mTimeZoneGroupBox.Size = new System.Drawing.Size(271, 82);
            this.mTimeZoneGroupBox.TabIndex = 29;
            this.mTimeZoneGroupBox.TabStop = false;
            this.mTimeZoneGroupBox.Text = "Time Zone";
            //
            // mUTCLabel
            //
            this.mUTCLabel.AutoSize = true;
            this.mUTCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUTCLabel.ForeColor = System.Drawing.Color.Black;
            this.mUTCLabel.Location = new System.Drawing.Point(13, 17);
            this.mUTCLabel.Name = "mUTCLabel";
            this.mUTCLabel.Size = new System.Drawing.Size(31, 15);
            this.mUTCLabel.TabIndex = 19;
            this.mUTCLabel.Text = "UTC";
            //
            // mTimeZoneComboBox
            //
            this.mTimeZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTimeZoneComboBox.FormattingEnabled = true;
            this.mTimeZoneComboBox.Location = new System.Drawing.Point(15, 42);
            this.mTimeZoneComboBox.Name = "mTimeZoneComboBox";
            this.mTimeZoneComboBox.Size = new System.Drawing.Size(246, 23);
            this.mTimeZoneComboBox.TabIndex = 18;
            this.mTimeZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.mTimeZoneComboBox_SelectedIndexChanged);
            //
            // mDateFormatGroupBox
            //
            this.mDateFormatGroupBox.Controls.Add(this.mDateFormatComboBox);
            this.mDateFormatGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDateFormatGroupBox.Location = new System.Drawing.Point(14, 224);
            this.mDateFormatGroupBox.Name = "mDateFormatGroupBox";
            this.mDateFormatGroupBox.Size = new System.Drawing.Size(271, 60);
            this.mDateFormatGroupBox.TabIndex = 30;
            this.mDateFormatGroupBox.TabStop = false;
            this.mDateFormatGroupBox.Text = "Date Format";
            //
            // mDateFormatComboBox
            //
            this.mDateFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mDateFormatComboBox.FormattingEnabled = true;
            this.mDateFormatComboBox.Location = new System.Drawing.Point(15, 22);
            this.mDateFormatComboBox.Name = "mDateFormatComboBox";
            this.mDateFormatComboBox.Size = new System.Drawing.Size(246, 23);
            this.mDateFormatComboBox.TabIndex = 21;
            this.mDateFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.mDateFormatComboBox_SelectedIndexChanged);
            //
            // mLoginDetailsGroupBox
            //
            this.mLoginDetailsGroupBox.Controls.Add(this.mAutoSignInCheckBox);
            this.mLoginDetailsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLoginDetailsGroupBox.Location = new System.Drawing.Point(14, 7);
            this.mLoginDetailsGroupBox.Name = "mLoginDetailsGroupBox";
            this.mLoginDetailsGroupBox.Size = new System.Drawing.Size(271, 60);
            this.mLoginDetailsGroupBox.TabIndex = 28;
            this.mLoginDetailsGroupBox.TabStop = false;
            this.mLoginDetailsGroupBox.Text = "Login Details";
            //
            // mAutoSignInCheckBox
            //
            this.mAutoSignInCheckBox.AutoSize = true;
            this.mAutoSignInCheckBox.ForeColor = System.Drawing.Color.Black;
            this.mAutoSignInCheckBox.Location = new System.Drawing.Point(16, 25);
            this.mAutoSignInCheckBox.Name = "mAutoSignInCheckBox";
            this.mAutoSignInCheckBox.Size = new System.Drawing.Size(163, 19);
            this.mAutoSignInCheckBox.TabIndex = 20;
            this.mAutoSignInCheckBox.Text = "Auto Sign-In On Startup ?";
            this.mAutoSignInCheckBox.UseVisualStyleBackColor = true;
            this.mAutoSignInCheckBox.CheckedChanged += new System.EventHandler(this.mAutoSignInCheckBox_CheckedChanged);
            //
            // mMessagePadTabPage
            //
            this.mMessagePadTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mMessagePadTabPage.Controls.Add(this.mErrorGroupBox);
            this.mMessagePadTabPage.Controls.Add(this.mInformationGroupBox);
            this.mMessagePadTabPage.Controls.Add(this.mWarningGroupBox);
            this.mMessagePadTabPage.Location = new System.Drawing.Point(4, 22);
            this.mMessagePadTabPage.Name = "mMessagePadTabPage";
            this.mMessagePadTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.mMessagePadTabPage.Size = new System.Drawing.Size(297, 361);
            this.mMessagePadTabPage.TabIndex = 2;
            this.mMessagePadTabPage.Text = "Message Pad";
            //
            // mErrorGroupBox
            //
            this.mErrorGroupBox.Controls.Add(this.mErrorColourButton);
            this.mErrorGroupBox.Controls.Add(this.mErrorColourLabel);
            this.mErrorGroupBox.ForeColor = System.Drawing.Color.Black;
            this.mErrorGroupBox.Location = new System.Drawing.Point(15, 144);
            this.mErrorGroupBox.Name = "mErrorGroupBox";
            this.mErrorGroupBox.Size = new System.Drawing.Size(265, 63);
            this.mErrorGroupBox.TabIndex = 7;
            this.mErrorGroupBox.TabStop = false;
            this.mErrorGroupBox.Text = "Error Messages";
            //
            // mErrorColourButton
            //
            this.mErrorColourButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mErrorColourButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mErrorColourButton.Location = new System.Drawing.Point(218, 24);
            this.mErrorColourButton.Name = "mErrorColourButton";
            this.mErrorColourButton.Size = new System.Drawing.Size(27, 23);
            this.mErrorColourButton.TabIndex = 2;
            this.mErrorColourButton.UseVisualStyleBackColor = true;
            this.mErrorColourButton.Click += new System.EventHandler(this.mErrorColourButton_Click);
            //
            // mErrorColourLabel
            //
            this.mErrorColourLabel.AutoSize = true;
            this.mErrorColourLabel.ForeColor = System.Drawing.Color.Black;
            this.mErrorColourLabel.Location = new System.Drawing.Point(19, 29);
            this.mErrorColourLabel.Name = "mErrorColourLabel";
            this.mErrorColourLabel.Size = new System.Drawing.Size(74, 13);
            this.mErrorColourLabel.TabIndex = 1;
            this.mErrorColourLabel.Text = "Current Colour";
            //
            // mInformationGroupBox
            //
            this.mInformationGroupBox.Controls.Add(this.mInformationColourButton);
            this.mInformationGroupBox.Controls.Add(this.mInformationColourLabel);
            this.mInformationGroupBox.ForeColor = System.Drawing.Color.Black;
            this.mInformationGroupBox.Location = new System.Drawing.Point(15, 9);
            this.mInformationGroupBox.Name = "mInformationGroupBox";
            this.mInformationGroupBox.Size = new System.Drawing.Size(265, 63);
            this.mInformationGroupBox.TabIndex = 6;
            this.mInformationGroupBox.TabStop = false;
            this.mInformationGroupBox.Text = "Information Messages";
            //
            // mInformationColourButton
            //
            this.mInformationColourButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mInformationColourButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mInformationColourButton.Location = new System.Drawing.Point(218, 24);
            this.mInformationColourButton.Name = "mInformationColourButton";
            this.mInformationColourButton.Size = new System.Drawing.Size(27, 23);
            this.mInformationColourButton.TabIndex = 2;
            this.mInformationColourButton.UseVisualStyleBackColor = true;
            this.mInformationColourButton.Click += new System.EventHandler(this.mInformationColourButton_Click);
            //
            // mInformationColourLabel
            //
            this.mInformationColourLabel.AutoSize = true;
            this.mInformationColourLabel.ForeColor = System.Drawing.Color.Black;
            this.mInformationColourLabel.Location = new System.Drawing.Point(19, 29);
            this.mInformationColourLabel.Name = "mInformationColourLabel";
            this.mInformationColourLabel.Size = new System.Drawing.Size(74, 13);
            this.mInformationColourLabel.TabIndex = 1;
            this.mInformationColourLabel.Text = "Current Colour";
            //
            // mWarningGroupBox
            //
            this.mWarningGroupBox.Controls.Add(this.mWarningColourButton);
            this.mWarningGroupBox.Controls.Add(this.mWarningColourLabel);
            this.mWarningGroupBox.ForeColor = System.Drawing.Color.Black;
            this.mWarningGroupBox.Location = new System.Drawing.Point(15, 76);
            this.mWarningGroupBox.Name = "mWarningGroupBox";
            this.mWarningGroupBox.Size = new System.Drawing.Size(265, 63);
            this.mWarningGroupBox.TabIndex = 5;
            this.mWarningGroupBox.TabStop = false;
            this.mWarningGroupBox.Text = "Warning Messages";
            //
            // mWarningColourButton
            //
            this.mWarningColourButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mWarningColourButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mWarningColourButton.Location = new System.Drawing.Point(218, 24);
            this.mWarningColourButton.Name = "mWarningColourButton";
            this.mWarningColourButton.Size = new System.Drawing.Size(27, 23);
            this.mWarningColourButton.TabIndex = 2;
            this.mWarningColourButton.UseVisualStyleBackColor = true;
            this.mWarningColourButton.Click += new System.EventHandler(this.mWarningColourButton_Click);
            //
            // mWarningColourLabel
            //
            this.mWarningColourLabel.AutoSize = true;
            this.mWarningColourLabel.ForeColor = System.Drawing.Color.Black;
            this.mWarningColourLabel.Location = new System.Drawing.Point(19, 29);
            this.mWarningColourLabel.Name = "mWarningColourLabel";
            this.mWarningColourLabel.Size = new System.Drawing.Size(74, 13);
            this.mWarningColourLabel.TabIndex = 1;
            this.mWarningColourLabel.Text = "Current Colour";
            //
            // mInformationColorDialog
            //
            this.mInformationColorDialog.Color = System.Drawing.Color.Green;
            //
            // mWarningColorDialog
            //
            this.mWarningColorDialog.Color = System.Drawing.Color.Goldenrod;
            //
            // mErrorColorDialog
            //
            this.mErrorColorDialog.Color = System.Drawing.Color.Red;
            //
            // OptionsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.ClientSize = new System.Drawing.Size(326, 443);
            this.Controls.Add(this.mTabControl);
            this.Controls.Add(this.mCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options ...";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.mTabControl.ResumeLayout(false);
            this.mPreferencesTabPage.ResumeLayout(false);
            this.mSessionIdentifyGroupBox.ResumeLayout(false);
            this.mSessionIdentifyGroupBox.PerformLayout();
            this.mDepthFormatGroupBox.ResumeLayout(false);
            this.mTimeZoneGroupBox.ResumeLayout(false);
            this.mTimeZoneGroupBox.PerformLayout();
            this.mDateFormatGroupBox.ResumeLayout(false);
            this.mLoginDetailsGroupBox.ResumeLayout(false);
            this.mLoginDetailsGroupBox.PerformLayout();
            this.mMessagePadTabPage.ResumeLayout(false);
            this.mErrorGroupBox.ResumeLayout(false);
            this.mErrorGroupBox.PerformLayout();
            this.mInformationGroupBox.ResumeLayout(false);
            this.mInformationGroupBox.PerformLayout();
            this.mWarningGroupBox.ResumeLayout(false);
            this.mWarningGroupBox.PerformLayout();
            this.ResumeLayout(false);
            }

        private System.Windows.Forms.Button mCloseButton;
        private System.Windows.Forms.TabControl mTabControl;
        private System.Windows.Forms.TabPage mPreferencesTabPage;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.TabPage mMessagePadTabPage;
        private System.Windows.Forms.GroupBox mErrorGroupBox;
        private System.Windows.Forms.Label mErrorColourLabel;
        private System.Windows.Forms.GroupBox mInformationGroupBox;
        private System.Windows.Forms.Label mInformationColourLabel;
        private System.Windows.Forms.GroupBox mWarningGroupBox;
        private System.Windows.Forms.Label mWarningColourLabel;
        private System.Windows.Forms.ColorDialog mInformationColorDialog;
        private System.Windows.Forms.ColorDialog mWarningColorDialog;
        private System.Windows.Forms.ColorDialog mErrorColorDialog;
        private System.Windows.Forms.ComboBox mTimeZoneComboBox;
        private System.Windows.Forms.Label mUTCLabel;
        private System.Windows.Forms.CheckBox mAutoSignInCheckBox;
        private System.Windows.Forms.ComboBox mDateFormatComboBox;
        private System.Windows.Forms.ComboBox mDepthFormatComboBox;
        private System.Windows.Forms.GroupBox mDepthFormatGroupBox;
        private System.Windows.Forms.GroupBox mDateFormatGroupBox;
        private System.Windows.Forms.GroupBox mTimeZoneGroupBox;
        private System.Windows.Forms.GroupBox mLoginDetailsGroupBox;
        private System.Windows.Forms.Button mErrorColourButton;
        private System.Windows.Forms.Button mInformationColourButton;
        private System.Windows.Forms.Button mWarningColourButton;
        private System.Windows.Forms.GroupBox mSessionIdentifyGroupBox;
        private System.Windows.Forms.CheckBox mSessionIdentifyCheckBox;
        }
    }
