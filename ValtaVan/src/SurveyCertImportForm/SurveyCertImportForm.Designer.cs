namespace ValtaVan.SurveyCertImportForm
{
    partial class SurveyCertImportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurveyCertImportForm));
            this.mOpenFileButton = new System.Windows.Forms.Button();
            this.mFileNameLabel = new System.Windows.Forms.Label();
            this.mSerialNumberLabel = new System.Windows.Forms.Label();
            this.mImportFileButton = new System.Windows.Forms.Button();
            this.mExitButton = new System.Windows.Forms.Button();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mSerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.mSurveyReferenceTextBox = new System.Windows.Forms.TextBox();
            this.mSurveyReferenceLabel = new System.Windows.Forms.Label();
            this.mButtonPanel = new System.Windows.Forms.Panel();
            this.mDateTimePanel = new System.Windows.Forms.Panel();
            this.mMinuteLabel = new System.Windows.Forms.Label();
            this.mSecondLabel = new System.Windows.Forms.Label();
            this.mHourLabel = new System.Windows.Forms.Label();
            this.mEnterSurveyDateTimeLabel = new System.Windows.Forms.Label();
            this.mTimeSeparator2Label = new System.Windows.Forms.Label();
            this.mRTCdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.mTimeSeparator1Label = new System.Windows.Forms.Label();
            this.mHourNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mMinuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mSecondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mButtonPanel.SuspendLayout();
            this.mDateTimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mHourNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMinuteNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecondNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mOpenFileButton
            // 
            this.mOpenFileButton.Location = new System.Drawing.Point(12, 12);
            this.mOpenFileButton.Name = "mOpenFileButton";
            this.mOpenFileButton.Size = new System.Drawing.Size(89, 23);
            this.mOpenFileButton.TabIndex = 0;
            this.mOpenFileButton.Text = "File ...";
            this.mOpenFileButton.UseVisualStyleBackColor = true;
            this.mOpenFileButton.Click += new System.EventHandler(this.mOpenFileButton_Click);
            // 
            // mFileNameLabel
            // 
            this.mFileNameLabel.AutoSize = true;
            this.mFileNameLabel.ForeColor = System.Drawing.Color.RoyalBlue;
            this.mFileNameLabel.Location = new System.Drawing.Point(127, 17);
            this.mFileNameLabel.Name = "mFileNameLabel";
            this.mFileNameLabel.Size = new System.Drawing.Size(16, 13);
            this.mFileNameLabel.TabIndex = 3;
            this.mFileNameLabel.Text = "...";
            // 
            // mSerialNumberLabel
            // 
            this.mSerialNumberLabel.AutoSize = true;
            this.mSerialNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSerialNumberLabel.ForeColor = System.Drawing.Color.White;
            this.mSerialNumberLabel.Location = new System.Drawing.Point(12, 49);
            this.mSerialNumberLabel.Name = "mSerialNumberLabel";
            this.mSerialNumberLabel.Size = new System.Drawing.Size(79, 13);
            this.mSerialNumberLabel.TabIndex = 4;
            this.mSerialNumberLabel.Text = "Serial Number :";
            // 
            // mImportFileButton
            // 
            this.mImportFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mImportFileButton.Location = new System.Drawing.Point(223, 10);
            this.mImportFileButton.Name = "mImportFileButton";
            this.mImportFileButton.Size = new System.Drawing.Size(89, 23);
            this.mImportFileButton.TabIndex = 6;
            this.mImportFileButton.Text = "Import ...";
            this.mImportFileButton.UseVisualStyleBackColor = true;
            this.mImportFileButton.Click += new System.EventHandler(this.mImportFileButton_Click);
            // 
            // mExitButton
            // 
            this.mExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mExitButton.Location = new System.Drawing.Point(327, 10);
            this.mExitButton.Name = "mExitButton";
            this.mExitButton.Size = new System.Drawing.Size(89, 23);
            this.mExitButton.TabIndex = 5;
            this.mExitButton.Text = "Exit";
            this.mExitButton.UseVisualStyleBackColor = true;
            this.mExitButton.Click += new System.EventHandler(this.mExitButton_Click);
            // 
            // mSerialNumberTextBox
            // 
            this.mSerialNumberTextBox.Location = new System.Drawing.Point(127, 46);
            this.mSerialNumberTextBox.MaxLength = 30;
            this.mSerialNumberTextBox.Name = "mSerialNumberTextBox";
            this.mSerialNumberTextBox.Size = new System.Drawing.Size(290, 20);
            this.mSerialNumberTextBox.TabIndex = 10;
            this.mSerialNumberTextBox.TextChanged += new System.EventHandler(this.mSerialNumberTextBox_TextChanged);
            // 
            // mSurveyReferenceTextBox
            // 
            this.mSurveyReferenceTextBox.Location = new System.Drawing.Point(127, 78);
            this.mSurveyReferenceTextBox.MaxLength = 50;
            this.mSurveyReferenceTextBox.Name = "mSurveyReferenceTextBox";
            this.mSurveyReferenceTextBox.Size = new System.Drawing.Size(290, 20);
            this.mSurveyReferenceTextBox.TabIndex = 12;
            // 
            // mSurveyReferenceLabel
            // 
            this.mSurveyReferenceLabel.AutoSize = true;
            this.mSurveyReferenceLabel.ForeColor = System.Drawing.Color.White;
            this.mSurveyReferenceLabel.Location = new System.Drawing.Point(12, 81);
            this.mSurveyReferenceLabel.Name = "mSurveyReferenceLabel";
            this.mSurveyReferenceLabel.Size = new System.Drawing.Size(99, 13);
            this.mSurveyReferenceLabel.TabIndex = 11;
            this.mSurveyReferenceLabel.Text = "Survey Reference :";
            // 
            // mButtonPanel
            // 
            this.mButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.mButtonPanel.Controls.Add(this.mExitButton);
            this.mButtonPanel.Controls.Add(this.mImportFileButton);
            this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mButtonPanel.Location = new System.Drawing.Point(0, 171);
            this.mButtonPanel.Name = "mButtonPanel";
            this.mButtonPanel.Size = new System.Drawing.Size(428, 45);
            this.mButtonPanel.TabIndex = 13;
            // 
            // mDateTimePanel
            // 
            this.mDateTimePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.mDateTimePanel.Location = new System.Drawing.Point(0, 112);
            this.mDateTimePanel.Name = "mDateTimePanel";
            this.mDateTimePanel.Size = new System.Drawing.Size(428, 58);
            this.mDateTimePanel.TabIndex = 15;
            // 
            // mMinuteLabel
            // 
            this.mMinuteLabel.AutoSize = true;
            this.mMinuteLabel.ForeColor = System.Drawing.Color.Black;
            this.mMinuteLabel.Location = new System.Drawing.Point(315, 7);
            this.mMinuteLabel.Name = "mMinuteLabel";
            this.mMinuteLabel.Size = new System.Drawing.Size(31, 13);
            this.mMinuteLabel.TabIndex = 16;
            this.mMinuteLabel.Text = "(MM)";
            // 
            // mSecondLabel
            // 
            this.mSecondLabel.AutoSize = true;
            this.mSecondLabel.ForeColor = System.Drawing.Color.Black;
            this.mSecondLabel.Location = new System.Drawing.Point(374, 7);
            this.mSecondLabel.Name = "mSecondLabel";
            this.mSecondLabel.Size = new System.Drawing.Size(27, 13);
            this.mSecondLabel.TabIndex = 15;
            this.mSecondLabel.Text = "(SS)";
            // 
            // mHourLabel
            // 
            this.mHourLabel.AutoSize = true;
            this.mHourLabel.ForeColor = System.Drawing.Color.Black;
            this.mHourLabel.Location = new System.Drawing.Point(259, 7);
            this.mHourLabel.Name = "mHourLabel";
            this.mHourLabel.Size = new System.Drawing.Size(29, 13);
            this.mHourLabel.TabIndex = 14;
            this.mHourLabel.Text = "(HH)";
            // 
            // mEnterSurveyDateTimeLabel
            // 
            this.mEnterSurveyDateTimeLabel.AutoSize = true;
            this.mEnterSurveyDateTimeLabel.ForeColor = System.Drawing.Color.White;
            this.mEnterSurveyDateTimeLabel.Location = new System.Drawing.Point(5, 7);
            this.mEnterSurveyDateTimeLabel.Name = "mEnterSurveyDateTimeLabel";
            this.mEnterSurveyDateTimeLabel.Size = new System.Drawing.Size(149, 13);
            this.mEnterSurveyDateTimeLabel.TabIndex = 7;
            this.mEnterSurveyDateTimeLabel.Text = "Select Survey Date and Time:";
            // 
            // mTimeSeparator2Label
            // 
            this.mTimeSeparator2Label.AutoSize = true;
            this.mTimeSeparator2Label.ForeColor = System.Drawing.Color.White;
            this.mTimeSeparator2Label.Location = new System.Drawing.Point(354, 28);
            this.mTimeSeparator2Label.Name = "mTimeSeparator2Label";
            this.mTimeSeparator2Label.Size = new System.Drawing.Size(10, 13);
            this.mTimeSeparator2Label.TabIndex = 13;
            this.mTimeSeparator2Label.Text = ":";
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
            // mTimeSeparator1Label
            // 
            this.mTimeSeparator1Label.AutoSize = true;
            this.mTimeSeparator1Label.ForeColor = System.Drawing.Color.White;
            this.mTimeSeparator1Label.Location = new System.Drawing.Point(296, 28);
            this.mTimeSeparator1Label.Name = "mTimeSeparator1Label";
            this.mTimeSeparator1Label.Size = new System.Drawing.Size(10, 13);
            this.mTimeSeparator1Label.TabIndex = 12;
            this.mTimeSeparator1Label.Text = ":";
            // 
            // mHourNumericUpDown
            // 
            this.mHourNumericUpDown.Location = new System.Drawing.Point(253, 24);
            this.mHourNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.mHourNumericUpDown.Name = "mHourNumericUpDown";
            this.mHourNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.mHourNumericUpDown.TabIndex = 9;
            // 
            // mMinuteNumericUpDown
            // 
            this.mMinuteNumericUpDown.Location = new System.Drawing.Point(310, 24);
            this.mMinuteNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.mMinuteNumericUpDown.Name = "mMinuteNumericUpDown";
            this.mMinuteNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.mMinuteNumericUpDown.TabIndex = 11;
            // 
            // mSecondNumericUpDown
            // 
            this.mSecondNumericUpDown.Location = new System.Drawing.Point(368, 24);
            this.mSecondNumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.mSecondNumericUpDown.Name = "mSecondNumericUpDown";
            this.mSecondNumericUpDown.Size = new System.Drawing.Size(40, 20);
            this.mSecondNumericUpDown.TabIndex = 10;
            // 
            // SurveyCertImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.ClientSize = new System.Drawing.Size(428, 216);
            this.Controls.Add(this.mDateTimePanel);
            this.Controls.Add(this.mButtonPanel);
            this.Controls.Add(this.mSurveyReferenceTextBox);
            this.Controls.Add(this.mSurveyReferenceLabel);
            this.Controls.Add(this.mSerialNumberTextBox);
            this.Controls.Add(this.mSerialNumberLabel);
            this.Controls.Add(this.mFileNameLabel);
            this.Controls.Add(this.mOpenFileButton);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SurveyCertImportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import from SurveyCERT+";
            this.Load += new System.EventHandler(this.SurveyCertImportForm_Load);
            this.mButtonPanel.ResumeLayout(false);
            this.mDateTimePanel.ResumeLayout(false);
            this.mDateTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mHourNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mMinuteNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSecondNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mOpenFileButton;
        private System.Windows.Forms.Label mFileNameLabel;
        private System.Windows.Forms.Label mSerialNumberLabel;
        private System.Windows.Forms.Button mImportFileButton;
        private System.Windows.Forms.Button mExitButton;
        private System.Windows.Forms.ToolTip mToolTip;
        private System.Windows.Forms.TextBox mSerialNumberTextBox;
        private System.Windows.Forms.TextBox mSurveyReferenceTextBox;
        private System.Windows.Forms.Label mSurveyReferenceLabel;
        private System.Windows.Forms.Panel mButtonPanel;
        private System.Windows.Forms.Panel mDateTimePanel;
        private System.Windows.Forms.Label mMinuteLabel;
        private System.Windows.Forms.Label mSecondLabel;
        private System.Windows.Forms.Label mHourLabel;
        private System.Windows.Forms.Label mEnterSurveyDateTimeLabel;
        private System.Windows.Forms.Label mTimeSeparator2Label;
        private System.Windows.Forms.DateTimePicker mRTCdateTimePicker; 
        private System.Windows.Forms.Label mTimeSeparator1Label;
        private System.Windows.Forms.NumericUpDown mHourNumericUpDown;
        private System.Windows.Forms.NumericUpDown mMinuteNumericUpDown; 
        private System.Windows.Forms.NumericUpDown mSecondNumericUpDown;
    }
}
