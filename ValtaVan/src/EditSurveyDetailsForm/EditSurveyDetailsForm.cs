using System;
using System.Windows.Forms;
using ValtaVan.Event;
using CALVERENCommon.LanguageData;
using CALVERENCommon.ExceptionLog;


namespace ValtaVan.EditSurveyDetailsForm
{
    public partial class EditSurveyDetailsForm
    {
        #region Public Methods

        public EditSurveyDetailsForm()
        {
            try
            {
                InitializeComponent();
                // Stays false until Initialise runs, so a form shown without Initialise never
                // invokes the callback when it closes.
                mbCallback = false;

                mDate = new CALVERENCommon.CommonData.Date();
                mTime = new CALVERENCommon.CommonData.Time();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.EditSurveyDetailsForm",
                    ex);

            }
        }


        #endregion

        #region Private Event Handlers

        private void EditSurveyDetailsForm_Load(object sender, EventArgs e)
        {
            try
            {
                //set languages
                SetLanguages(this, new EventArgs());

                //has the "delete data" checkbox been previously checked when running this feature ?
                string sDeleteData = bool.FalseString;
                // The registry holds the flag as text; the value stays "False" when nothing has
                // been stored.
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDeleteSurveyData(ref sDeleteData);
                // Setting Checked raises CheckedChanged, which writes the value straight back to
                // the registry whenever it differs from the designer default of unchecked.
                mDeleteSurveyDataCheckBox.Checked =
                    System.Convert.ToBoolean(sDeleteData);

                //set the current date-time - this can be overwritten later
                mRTCdateTimePicker.Value = DateTime.UtcNow;
                // Only the date follows the current UTC day; the time always starts at 12:00:00,
                // not the current time.
                mHourNumericUpDown.Value = new decimal(12);
                mMinuteNumericUpDown.Value = new decimal(0);
                mSecondNumericUpDown.Value = new decimal(0);

            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.EditSurveyDetailsForm_Load",
                    ex);
            }
        }

        /// <summary>
        /// Set the languages in this form.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                this.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.Text",
                                           "Edit Survey Reference ...");
                mEnterSurveyDescriptionLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.EnterSurveyDescriptionLabel.Text",
                                           "Survey Reference :");
                mEnterSurveyDateTimeLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.EnterSurveyDateTimeLabel.Text",
                                           "Select Survey Date and Time:");
                mDeleteSurveyDataCheckBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.DeleteSurveyDataCheckBox.Text",
                                           "Delete Survey Data on Locator After Import ?");
                mOKButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.OKButton.Text",
                                           "Run");
                mCancelButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.CancelButton.Text",
                                           "Cancel");
                mHourLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.HourLabel.Text",
                                           "(HH)");
                mMinuteLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.MinuteLabel.Text",
                                           "(MM)");
                mSecondLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.SecondLabel.Text",
                                           "(SS)");
                this.mToolTip.SetToolTip(this.mDescriptionRichTextBox, LanguageData.Instance.GetTagFromName("ValtaVan.EditSurveyDetailsForm.DescriptionRichTextBox.ToolTipText",
                                         "Enter Survey Reference"));

            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.SetLanguages",
                    ex);
            }
        }

        /// <summary>
        /// Initialise this dialog box with settings.
        /// </summary>
        /// <param name="bRTC">Has the locator got an RTC ?</param>
        /// <param name="surveyDetailsEvent">Callback to calling object</param>
        public void Initialise(bool bRTC,
            SurveyDetailsEventHandler surveyDetailsEvent)
        {
            try
            {
                //if RTC then hide the date & time panel
                if (bRTC == true)
                {
                    // The panel is only hidden, so its default date and time set in Load still
                    // reach the caller on closing.
                    mDateTimePanel.Visible = false;
                    // The button panel is anchored to the bottom, so shrinking the form moves it
                    // up into the space left by the hidden 58-pixel panel.
                    this.Height = this.Height - 53;
                }

                //note in which mode this dialog is being used
                this.mbCallback = true;

                //callback to caller - this will contain resulting data
                mSurveyDetailsEvent =
                    new SurveyDetailsEventHandler(surveyDetailsEvent);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.Initialise",
                    ex);
            }
        }


        #endregion

        #region Control Event Handlers

        private void mDeleteSurveyDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is stored as soon as the box changes, not on Run, so it persists even if
            // the dialog is then cancelled.
            try
            {
                //store the value of the "delete data" checkbox in the registry
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.
                    SetDeleteSurveyData(mDeleteSurveyDataCheckBox.Checked.ToString());
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.mDeleteSurveyDataCheckBox_CheckedChanged",
                    ex);
            }

        }

        /// <summary>
        /// If this form is closing then send the data it contains to the caller via the event
        /// </summary>
        private void EditSurveyDetailsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //send data to caller
                if (mbCallback == true)
                {
                    // This runs for Run, Cancel and the title bar close button alike, so the
                    // callback alone does not tell them apart. Every comma in the reference
                    // becomes a full stop, e.g. "Pipe 3, Main St" is sent as "Pipe 3. Main St".
                    // The spinner limits of 0 to 23 and 0 to 59 keep the constructed DateTime
                    // valid, and its Kind is Unspecified.
                    mSurveyDetailsEvent(this,
                        new SurveyDetailsEventArgs(mDescriptionRichTextBox.Text.Replace(',','.'),
                        mDeleteSurveyDataCheckBox.Checked,
                        new DateTime(mRTCdateTimePicker.Value.Year,
                                mRTCdateTimePicker.Value.Month,
                                mRTCdateTimePicker.Value.Day,
                                Convert.ToInt32(mHourNumericUpDown.Value),
                                Convert.ToInt32(mMinuteNumericUpDown.Value),
                                Convert.ToInt32(mSecondNumericUpDown.Value)
            )));
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.EditSurveyDetailsForm_FormClosing",
                    ex);
            }

        }

        /// <summary>
        /// OK button has been clicked - determine if the user really should close this dialog
        /// before doing so.
        /// </summary>
        private void mOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                bool bClose = true;

                //if delete data has been requested then prompt user for confirmation
                if (mDeleteSurveyDataCheckBox.Checked == true)
                {
                    bClose = false;

                    // Answering No leaves the form open with its entries intact.
                    bClose =
                        MessageBox.Show(
                        this,
                        "You have selected to delete Survey Data on Locator After Import." + System.Environment.NewLine +
                        "All and any survey measurements on the locator will be deleted." + System.Environment.NewLine +
                        "Please confirm that you wish to do this",
                        Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes;
                }

                //close the dialog box
                if (bClose == true)
                {
                    // Close raises FormClosing, which sends the entries to the caller.
                    Close();
                }
                //do not close the dialog box - DialogResult.None means the button cannot close the dialog box
                else
                {
                    // The button's own DialogResult of OK is assigned before Click runs; resetting
                    // it to None stops a modal dialog from closing.
                    this.DialogResult = DialogResult.None;
                }

            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.mOKButton_Click",
                    ex);

            }
        }

        /// <summary>
        /// Cancel button has been clicked - close this dialog
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling still goes through FormClosing, so the callback still receives the
                // entered data.
                Close();

            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EditSurveyDetailsForm.mCancelButton_Click",
                    ex);
            }
        }

        #endregion

    }
}
