using System;

namespace ValtaVan.EditSurveyDetailsForm
{
    public partial class EditSurveyDetailsForm : System.Windows.Forms.Form
    {
        private bool mbCallback;
        private ValtaVan.Event.SurveyDetailsEventHandler mSurveyDetailsEvent;
        private CALVERENCommon.CommonData.Date mDate;
        private CALVERENCommon.CommonData.Time mTime;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSurveyDetailsForm));
            this.mDescriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mRTCdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mOKButton = new System.Windows.Forms.Button();
            this.mEnterSurveyDescriptionLabel = new System.Windows.Forms.Label();
            this.mEnterSurveyDateTimeLabel = new System.Windows.Forms.Label();
            this.mButtonPanel = new System.Windows.Forms.Panel();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.mDeleteSurveyDataCheckBox = new System.Windows.Forms.CheckBox();
            this.mHourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mSecondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mMinuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mTimeSeparator1Label = new System.Windows.Forms.Label();
            this.mTimeSeparator2Label = new System.Windows.Forms.Label();
            this.mDateTimePanel = new System.Windows.Forms.Panel();
            this.mMinuteLabel = new System.Windows.Forms.Label();
            this.mSecondLabel = new System.Windows.Forms.Label();
            this.mHourLabel = new System.Windows.Forms.Label();
            this.mButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mHourNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecondNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMinuteNumericUpDown)).BeginInit();
            this.mDateTimePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mDescriptionRichTextBox
            // 
            this.mDescriptionRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDescriptionRichTextBox.BackColor = System.Drawing.Color.White;
            this.mDescriptionRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDescriptionRichTextBox.Location = new System.Drawing.Point(0, 20);
            this.mDescriptionRichTextBox.MaxLength = 50;
            this.mDescriptionRichTextBox.Multiline = false;
            this.mDescriptionRichTextBox.Name = "mDescriptionRichTextBox";
            this.mDescriptionRichTextBox.Size = new System.Drawing.Size(488, 30);
            this.mDescriptionRichTextBox.TabIndex = 3;
            this.mDescriptionRichTextBox.Text = "";
            // 
            // mRTCdateTimePicker
            // 
            this.mRTCdateTimePicker.CustomFormat = "dd/MMM/yyyy";
            this.mRTCdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mRTCdateTimePicker.Location = new System.Drawing.Point(16, 25);
            this.mRTCdateTimePicker.Name = "mRTCdateTimePicker";
            this.mRTCdateTimePicker.Size = new System.Drawing.Size(117, 20);
            this.mRTCdateTimePicker.TabIndex = 4;
            // 
            // mOKButton
            // 
            this.mOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mOKButton.Location = new System.Drawing.Point(326, 11);
            this.mOKButton.Name = "mOKButton";
            this.mOKButton.Size = new System.Drawing.Size(71, 23);
            this.mOKButton.TabIndex = 5;
            this.mOKButton.Text = "Run";
            this.mOKButton.UseVisualStyleBackColor = true;
            this.mOKButton.Click += new System.EventHandler(this.mOKButton_Click);
            // 
            // mEnterSurveyDescriptionLabel
            // 
            this.mEnterSurveyDescriptionLabel.AutoSize = true;
            this.mEnterSurveyDescriptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mEnterSurveyDescriptionLabel.Location = new System.Drawing.Point(3, 4);
            this.mEnterSurveyDescriptionLabel.Name = "mEnterSurveyDescriptionLabel";
            this.mEnterSurveyDescriptionLabel.Size = new System.Drawing.Size(99, 13);
            this.mEnterSurveyDescriptionLabel.TabIndex = 6;
            this.mEnterSurveyDescriptionLabel.Text = "Survey Reference :";
            // 
            // mEnterSurveyDateTimeLabel
            // 
            this.mEnterSurveyDateTimeLabel.AutoSize = true;
            this.mEnterSurveyDateTimeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mEnterSurveyDateTimeLabel.Location = new System.Drawing.Point(5, 7);
            this.mEnterSurveyDateTimeLabel.Name = "mEnterSurveyDateTimeLabel";
            this.mEnterSurveyDateTimeLabel.Size = new System.Drawing.Size(149, 13);
            this.mEnterSurveyDateTimeLabel.TabIndex = 7;
            this.mEnterSurveyDateTimeLabel.Text = "Select Survey Date and Time:";
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mButtonPanel.AutoSize = true;
            this.mButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.mButtonPanel.Controls.Add(this.mCancelButton);
            this.mButtonPanel.Controls.Add(this.mDeleteSurveyDataCheckBox);
            this.mButtonPanel.Controls.Add(this.mOKButton);
            this.mButtonPanel.Location = new System.Drawing.Point(1, 111);
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(487, 45);
            this.mButtonPanel.TabIndex = 8;
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(406, 11);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(71, 23);
            this.mCancelButton.TabIndex = 7;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mDeleteSurveyDataCheckBox
            // 
            this.mDeleteSurveyDataCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mDeleteSurveyDataCheckBox.AutoSize = true;
            this.mDeleteSurveyDataCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDeleteSurveyDataCheckBox.ForeColor = System.Drawing.Color.White;
            this.mDeleteSurveyDataCheckBox.Location = new System.Drawing.Point(13, 15);
            this.mDeleteSurveyDataCheckBox.Name = "mDeleteSurveyDataCheckBox";
            this.mDeleteSurveyDataCheckBox.Size = new System.Drawing.Size(239, 17);
            this.mDeleteSurveyDataCheckBox.TabIndex = 6;
            this.mDeleteSurveyDataCheckBox.Text = "Delete Survey Data on Locator After Import ?";
            this.mDeleteSurveyDataCheckBox.UseVisualStyleBackColor = true;
            this.mDeleteSurveyDataCheckBox.CheckedChanged += new System.EventHandler(this.mDeleteSurveyDataCheckBox_CheckedChanged);
            // 
            // mHourNumericUpDown
            // 
            this.mHourNumericUpDown.Location = new System.Drawing.Point(323, 24);
            this.mHourNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.mHourNumericUpDown.Name = "mHourNumericUpDown";
            this.mHourNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.mHourNumericUpDown.TabIndex = 9;
            // 
            // mSecondNumericUpDown
            // 
            this.mSecondNumericUpDown.Location = new System.Drawing.Point(438, 24);
            this.mSecondNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.mSecondNumericUpDown.Name = "mSecondNumericUpDown";
            this.mSecondNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.mSecondNumericUpDown.TabIndex = 10;
            // 
            // mMinuteNumericUpDown
            // 
            this.mMinuteNumericUpDown.Location = new System.Drawing.Point(380, 24);
            this.mMinuteNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.mMinuteNumericUpDown.Name = "mMinuteNumericUpDown";
            this.mMinuteNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.mMinuteNumericUpDown.TabIndex = 11;
            // 
            // mTimeSeparator1Label
            // 
            this.mTimeSeparator1Label.AutoSize = true;
            this.mTimeSeparator1Label.Location = new System.Drawing.Point(366, 28);
            this.mTimeSeparator1Label.Name = "mTimeSeparator1Label";
            this.mTimeSeparator1Label.Size = new System.Drawing.Size(10, 13);
            this.mTimeSeparator1Label.TabIndex = 12;
            this.mTimeSeparator1Label.Text = ":";
            // 
            // mTimeSeparator2Label
            // 
            this.mTimeSeparator2Label.AutoSize = true;
            this.mTimeSeparator2Label.Location = new System.Drawing.Point(424, 28);
            this.mTimeSeparator2Label.Name = "mTimeSeparator2Label";
            this.mTimeSeparator2Label.Size = new System.Drawing.Size(10, 13);
            this.mTimeSeparator2Label.TabIndex = 13;
            this.mTimeSeparator2Label.Text = ":";
            // 
            // mDateTimePanel
            // 
            this.mDateTimePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDateTimePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.mDateTimePanel.Controls.Add(this.mMinuteLabel);
            this.mDateTimePanel.Controls.Add(this.mSecondLabel);
            this.mDateTimePanel.Controls.Add(this.mHourLabel);
            this.mDateTimePanel.Controls.Add(this.mEnterSurveyDateTimeLabel);
            this.mDateTimePanel.Controls.Add(this.mTimeSeparator2Label);
            this.mDateTimePanel.Controls.Add(this.mRTCdateTimePicker);
            this.mDateTimePanel.Controls.Add(this.mTimeSeparator1Label);
            this.mDateTimePanel.Controls.Add(this.mHourNumericUpDown);
            this.mDateTimePanel.Controls.Add(this.mMinuteNumericUpDown);
            this.mDateTimePanel.Controls.Add(this.mSecondNumericUpDown);
            this.mDateTimePanel.Location = new System.Drawing.Point(1, 55);
            this.mDateTimePanel.Name = "mDateTimePanel";
            this.mDateTimePanel.Size = new System.Drawing.Size(487, 58);
            this.mDateTimePanel.TabIndex = 14;
            // 
            // mMinuteLabel
            // 
            this.mMinuteLabel.AutoSize = true;
            this.mMinuteLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mMinuteLabel.Location = new System.Drawing.Point(385, 7);
            this.mMinuteLabel.Name = "mMinuteLabel";
            this.mMinuteLabel.Size = new System.Drawing.Size(31, 13);
            this.mMinuteLabel.TabIndex = 16;
            this.mMinuteLabel.Text = "(MM)";
            // 
            // mSecondLabel
            // 
            this.mSecondLabel.AutoSize = true;
            this.mSecondLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mSecondLabel.Location = new System.Drawing.Point(444, 7);
            this.mSecondLabel.Name = "mSecondLabel";
            this.mSecondLabel.Size = new System.Drawing.Size(27, 13);
            this.mSecondLabel.TabIndex = 15;
            this.mSecondLabel.Text = "(SS)";
            // 
            // mHourLabel
            // 
            this.mHourLabel.AutoSize = true;
            this.mHourLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mHourLabel.Location = new System.Drawing.Point(329, 7);
            this.mHourLabel.Name = "mHourLabel";
            this.mHourLabel.Size = new System.Drawing.Size(29, 13);
            this.mHourLabel.TabIndex = 14;
            this.mHourLabel.Text = "(HH)";
            // 
            // EditSurveyDetailsForm
            // 
            this.AcceptButton = this.mOKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(489, 156);
            this.Controls.Add(this.mDateTimePanel);
            this.Controls.Add(this.mButtonPanel);
            this.Controls.Add(this.mEnterSurveyDescriptionLabel);
            this.Controls.Add(this.mDescriptionRichTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSurveyDetailsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Survey Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditSurveyDetailsForm_FormClosing);
            this.Load += new System.EventHandler(this.EditSurveyDetailsForm_Load);
            this.mButtonPanel.ResumeLayout(false);
            this.mButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mHourNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMinuteNumericUpDown)).EndInit();
            this.mDateTimePanel.ResumeLayout(false);
            this.mDateTimePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox mDescriptionRichTextBox;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.DateTimePicker mRTCdateTimePicker;
        private System.Windows.Forms.Button mOKButton;
        private System.Windows.Forms.Label mEnterSurveyDescriptionLabel;
        private System.Windows.Forms.Label mEnterSurveyDateTimeLabel;
        private System.Windows.Forms.Panel mButtonPanel;
        private System.Windows.Forms.NumericUpDown mHourNumericUpDown;
        private System.Windows.Forms.NumericUpDown mSecondNumericUpDown;
        private System.Windows.Forms.NumericUpDown mMinuteNumericUpDown;
        private System.Windows.Forms.Label mTimeSeparator1Label;
        private System.Windows.Forms.Label mTimeSeparator2Label;
        private System.Windows.Forms.Panel mDateTimePanel;
        private System.Windows.Forms.Label mMinuteLabel;
        private System.Windows.Forms.Label mSecondLabel;
        private System.Windows.Forms.Label mHourLabel;
        private System.Windows.Forms.CheckBox mDeleteSurveyDataCheckBox;
        private System.Windows.Forms.Button mCancelButton;
    }
}
