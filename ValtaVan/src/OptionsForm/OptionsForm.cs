/*
 * Presents an options dialog whose controls save each change to the shared CALVERENRegistry store
 * as soon as it happens, so nothing is saved on close. OptionsForm_Load sets captions through
 * SetLanguages, reads the stored sign-in, session, date, depth, colour and time-zone values and
 * selects the matching controls. Selection and check handlers then write the new value back. Date,
 * depth and time-zone changes also raise the delegates given to SetCallbacks, but only once it has
 * been called, because mbMessageCallback gates every raise. Colour buttons open a ColorDialog and
 * store the chosen colour as three separate decimal strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CommonData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.KMLOptionsForm;
using ValtaVan.Event;

namespace ValtaVan.OptionsForm
    {
    public partial class OptionsForm : Form
        {
        /// <summary>
        /// Stays false until SetCallbacks runs, so change handlers only write to the registry and
        /// never invoke the two delegates while they are unset.
        /// </summary>
        private bool mbMessageCallback;
        /// <summary>
        /// Raised with old and new date formats and old and new time-zone ids; a date change sends
        /// the same zone twice, and a zone change sends the same format twice.
        /// </summary>
        private DateTimeEventHandler mDateTimeEvent;
        /// <summary>
        /// Raised with the depth format read before and after a change of the depth selection.
        /// </summary>
        private DepthEventHandler mDepthEvent;

        public OptionsForm()
            {
            try
                {
                // Set before InitializeComponent so the flag is already false when the designer
                // code builds the controls and wires their events.
                mbMessageCallback = false;
                InitializeComponent();
                }
            catch (Exception e)
                {
                ExceptionLog.Instance.Write("OptionsForm.OptionsForm", e);
                }
            }

        /// <summary>
        /// Stores the picked date format and, when callbacks are set, tells the listener both the
        /// previous and the new format.
        /// </summary>
        private void mDateFormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
                ComboBoxItem comboBoxItem = (ComboBoxItem)mDateFormatComboBox.SelectedItem;

                // Read before SetDateFormat below; reversing the order would make the old and new
                // formats in the event identical.
                DateFormat oldDateFormat = CALVERENRegistry.Instance.GetDateFormat();
                DateFormat newDateFormat = Date.GetFormat(comboBoxItem.Tag);

                CALVERENRegistry.Instance.SetDateFormat(comboBoxItem.Tag);

                // During OptionsForm_Load the date box is filled before LoadTimeZones, so the
                // time-zone box is still empty (index -1) and no date event is raised for the
                // initial selection.
                if (mbMessageCallback == true && mTimeZoneComboBox.SelectedIndex != -1)
                    {
                    string currentTimeZoneId = mTimeZoneComboBox.SelectedItem.ToString();
                    // Passes the current zone as both old and new id because only the format
                    // changed.
                    mDateTimeEvent(this, new DateTimeEventArgs(oldDateFormat, newDateFormat, currentTimeZoneId, currentTimeZoneId));
                    }
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mDateFormatComboBox_SelectedIndexChanged", ex);
                }
            }

        /// <summary>
        /// Same pattern as the date handler: read the stored format, store the new tag, then
        /// notify; unlike the date handler there is no time-zone check.
        /// </summary>
        private void mDepthFormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
                ComboBoxItem comboBoxItem = (ComboBoxItem)mDepthFormatComboBox.SelectedItem;

                // Read before SetDepthFormat so the event carries the format that was in force
                // before this change.
                DepthFormat oldDepthFormat = CALVERENRegistry.Instance.GetDepthFormat();
                DepthFormat newDepthFormat = Depth.GetFormat(comboBoxItem.Tag);

                CALVERENRegistry.Instance.SetDepthFormat(comboBoxItem.Tag);

                if (mbMessageCallback == true)
                    {
                    // If SetCallbacks ran before the form loaded, this also fires during
                    // OptionsForm_Load when the stored depth is selected, with old and new formats
                    // matching.
                    mDepthEvent(this, new DepthEventArgs(oldDepthFormat, newDepthFormat));
                    }
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mDepthFormatComboBox_SelectedIndexChanged", ex);
                }
            }

        private void mCloseButton_Click(object sender, EventArgs e)
            {
            try
                {
                // Every setting is saved by its own handler when it changes, so closing only
                // dismisses the form.
                Close();
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mCloseButton_Click", ex);
                }
            }

        /// <summary>
        /// Order matters here: selecting stored values raises the change handlers, which rewrite
        /// the same value to the registry and may raise the callbacks.
        /// </summary>
        private void OptionsForm_Load(object sender, EventArgs e)
            {
            try
                {
                SetLanguages(this, new EventArgs());

                string autoSignInOnStartup = string.Empty;

                CALVERENRegistry.Instance.GetSignInOnStartup(ref autoSignInOnStartup);

                // The check ignores case, so "true" or "TRUE" also checks the box; an empty,
                // "False" or any other string leaves the designer default of unchecked.
                if (String.Compare(autoSignInOnStartup, Boolean.TrueString, true) == 0)
                    {
                    // Setting Checked raises mAutoSignInCheckBox_CheckedChanged, which writes
                    // "True" back to the registry.
                    mAutoSignInCheckBox.Checked = true;
                    }

                string sessionIdentify = string.Empty;

                CALVERENRegistry.Instance.GetSessionIdentify(ref sessionIdentify);

                if (String.Compare(sessionIdentify, Boolean.TrueString, true) == 0)
                    {
                    mSessionIdentifyCheckBox.Checked = true;
                    }

                //
                // Date Format //
                //

                string dateFormat = string.Empty;

                // This overload fills a string, unlike the parameterless GetDateFormat used by the
                // change handler, which returns a DateFormat value.
                CALVERENRegistry.Instance.GetDateFormat(ref dateFormat);

                // Each item pairs display text with the tag that is compared and stored; the tag
                // uses .NET custom format letters, where MM means month and mm means minutes, so
                // the two strings differ in case.
                mDateFormatComboBox.Items.Add(new ComboBoxItem("dd/mm/yy", "dd/MM/yy"));

                mDateFormatComboBox.Items.Add(new ComboBoxItem("mm/dd/yy", "MM/dd/yy"));

                mDateFormatComboBox.Items.Add(new ComboBoxItem("dd/mm/yyyy", "dd/MM/yyyy"));

                mDateFormatComboBox.Items.Add(new ComboBoxItem("mm/dd/yyyy", "MM/dd/yyyy"));

                mDateFormatComboBox.Items.Add(new ComboBoxItem("dd/mmm/yy", "dd/MMM/yy"));

                mDateFormatComboBox.Items.Add(new ComboBoxItem("dd/mmm/yyyy", "dd/MMM/yyyy"));
                mDateFormatComboBox.Items.Add(new ComboBoxItem("yyyy-mm-dd", "yyyy-MM-dd"));

                // Selects the first item whose Tag equals the stored format; if none matches,
                // nothing is selected, the box stays blank and no change handler runs.
                foreach (ComboBoxItem comboBoxItem in mDateFormatComboBox.Items)
                    {
                    if (comboBoxItem.Tag == dateFormat)
                        {
                        // Assigning SelectedItem raises mDateFormatComboBox_SelectedIndexChanged,
                        // which stores the same tag again.
                        mDateFormatComboBox.SelectedItem = comboBoxItem;
                        break;
                        }
                    }

                //
                // Depth Format //
                //

                string depthFormat = string.Empty;

                // Filled the same way as the date format and matched against the depth tags below.
                CALVERENRegistry.Instance.GetDepthFormat(ref depthFormat);

                // Display text is for the user; the lower-case tag is what the registry holds and
                // what Depth.GetFormat receives.
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Metres", "metres"));
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Centimetres", "centimetres"));
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Inches", "inches"));
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Feet and Inches", "feetinches"));

                foreach (ComboBoxItem comboBoxItem in mDepthFormatComboBox.Items)
                    {
                    if (comboBoxItem.Tag == depthFormat)
                        {
                        mDepthFormatComboBox.SelectedItem = comboBoxItem;
                        break;
                        }
                    }

                //
                // Message Pad //
                //

                string informationColourRed = string.Empty;

                // Each colour channel is stored on its own as a decimal string, and the three are
                // read separately and combined below.
                CALVERENRegistry.Instance.GetMessagePadInformationColourRed(ref informationColourRed);

                string informationColourGreen = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadInformationColourGreen(ref informationColourGreen);

                string informationColourBlue = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadInformationColourBlue(ref informationColourBlue);

                // A stored string that is not a number makes Convert.ToInt32 throw, and the catch
                // then skips the remaining colours and LoadTimeZones, leaving the time-zone list
                // empty.
                int colourRedInformation = System.Convert.ToInt32(informationColourRed);
                int colourGreenInformation = System.Convert.ToInt32(informationColourGreen);
                int colourBlueInformation = System.Convert.ToInt32(informationColourBlue);

                // FromArgb with three arguments gives a fully opaque colour and throws if any
                // channel is outside 0 to 255; the dialog, label text and button all show this
                // colour.
                mInformationColorDialog.Color = Color.FromArgb(colourRedInformation, colourGreenInformation, colourBlueInformation);
                mInformationColourLabel.ForeColor = mInformationColorDialog.Color;
                mInformationColourButton.BackColor = mInformationColorDialog.Color;

                string warningColourRed = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadWarningColourRed(ref warningColourRed);

                string warningColourGreen = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadWarningColourGreen(ref warningColourGreen);

                string warningColourBlue = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadWarningColourBlue(ref warningColourBlue);

                int colourRedWarning = System.Convert.ToInt32(warningColourRed);
                int colourGreenWarning = System.Convert.ToInt32(warningColourGreen);
                int colourBlueWarning = System.Convert.ToInt32(warningColourBlue);

                // Same steps as the information colour, using the warning keys.
                mWarningColorDialog.Color = Color.FromArgb(colourRedWarning, colourGreenWarning, colourBlueWarning);
                mWarningColourLabel.ForeColor = mWarningColorDialog.Color;
                mWarningColourButton.BackColor = mWarningColorDialog.Color;

                string errorColourRed = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadErrorColourRed(ref errorColourRed);

                string errorColourGreen = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadErrorColourGreen(ref errorColourGreen);

                string errorColourBlue = string.Empty;

                CALVERENRegistry.Instance.GetMessagePadErrorColourBlue(ref errorColourBlue);

                int colourRedError = System.Convert.ToInt32(errorColourRed);
                int colourGreenError = System.Convert.ToInt32(errorColourGreen);
                int colourBlueError = System.Convert.ToInt32(errorColourBlue);

                // Same steps again for the error colour; the designer defaults of the three
                // dialogs are replaced whenever the stored values parse.
                mErrorColorDialog.Color = Color.FromArgb(colourRedError, colourGreenError, colourBlueError);
                mErrorColourLabel.ForeColor = mErrorColorDialog.Color;
                mErrorColourButton.BackColor = mErrorColorDialog.Color;

                // Called last, after the date box is filled, so the time-zone handler and any
                // later date change can see a selected zone.
                LoadTimeZones();
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.OptionsForm_Load", ex);
                }
            }

        /// <summary>
        /// Called directly from OptionsForm_Load; the sender and event argument parameters are not
        /// used.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
            {
            try
                {
                // Each caption is fetched from LanguageData by a key built from the control name;
                // the second argument carries the English text for that caption.
                Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.Text", "Options");

                //
                // mLoginDetailsGroupBox //
                //

                mLoginDetailsGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.LoginDetailsGroupBox.Text", "Login Details");

                //
                // mAutoSignInCheckBox //
                //

                mAutoSignInCheckBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.AutoSignInCheckBox.Text", "Auto Sign-In On Startup ?");

                //
                // mSessionIdentifyGroupBox //
                //

                mSessionIdentifyGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.SessionIdentifyGroupBox.Text", "Data Log Session Identifier");

                //
                // mSessionIdentifyCheckBox //
                //

                mSessionIdentifyCheckBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.SessionIdentifyCheckBox.Text", "Auto Populate ?");

                //
                // mTimeZoneGroupBox //
                //

                mTimeZoneGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.TimeZoneGroupBox.Text", "Time Zone");

                //
                // mPreferencesTabPage //
                //

                mPreferencesTabPage.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.PreferencesTabPage.Text", "Preferences");

                //
                // mDateFormatGroupBox //
                //

                mDateFormatGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.DateFormatGroupBox.Text", "Date Format");

                //
                // mDepthFormatGroupBox //
                //

                mDepthFormatGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.DepthFormatGroupBox.Text", "Depth Units");

                //
                // mCloseButton //
                //

                mCloseButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.CloseButton.Text", "Close");
                // The close button's tooltip is set only here, so the designer ToolTip has no text
                // until the form loads.
                string closeButtonToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.CloseButton.ToolTipText", "Close Window");
                mToolTip.SetToolTip(mCloseButton, closeButtonToolTipText);

                //
                // mInformationGroupBox //
                //

                mInformationGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.InformationGroupBox.Text", "Information Messages");

                //
                // mInformationColourLabel //
                //

                mInformationColourLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.LabelColourLabel.Text", "Current Colour");

                //
                // mWarningGroupBox //
                //

                mWarningGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.WarningGroupBox.Text", "Warning Messages");

                //
                // mWarningColourLabel //
                //

                mWarningColourLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.LabelColourLabel.Text", "Current Colour");

                //
                // mErrorGroupBox //
                //

                mErrorGroupBox.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.ErrorGroupBox.Text", "Error Messages");

                //
                // mErrorColourLabel //
                //

                mErrorColourLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.OptionsForm.LabelColourLabel.Text", "Current Colour");
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.SetLanguages", ex);
                }
            }

        /// <summary>
        /// Saves the check state as Boolean.TrueString or FalseString, the strings OptionsForm_Load
        /// compares against when it reads the setting back.
        /// </summary>
        private void mAutoSignInCheckBox_CheckedChanged(object sender, EventArgs e)
            {
            try
                {
                if (mAutoSignInCheckBox.Checked == true)
                    {
                    CALVERENRegistry.Instance.SetSignInOnStartup(Boolean.TrueString);
                    }
                else
                    {
                    CALVERENRegistry.Instance.SetSignInOnStartup(Boolean.FalseString);
                    }
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mAutoSignInCheckBox_CheckedChanged", ex);
                }
            }

        /// <summary>
        /// Same scheme as the sign-in box, written to the session-identify setting.
        /// </summary>
        private void mSessionIdentifyCheckBox_CheckedChanged(object sender, EventArgs e)
            {
            try
                {
                if (mSessionIdentifyCheckBox.Checked == true)
                    {
                    CALVERENRegistry.Instance.SetSessionIdentify(Boolean.TrueString);
                    }
                else
                    {
                    CALVERENRegistry.Instance.SetSessionIdentify(Boolean.FalseString);
                    }
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mSessionIdentifyCheckBox_CheckedChanged", ex);
                }
            }

        /// <summary>
        /// Appends every system time zone id without clearing the box, so each further call adds
        /// the whole list again.
        /// </summary>
        public void LoadTimeZones()
            {
            try
                {
                foreach (TimeZoneInfo tzi in TimeZoneInfo.GetSystemTimeZones())
                    {
                    mTimeZoneComboBox.Items.Add(tzi.Id);
                    }

                string currentTimeZoneId = string.Empty;

                // The stored id is compared with the list entries; if it is absent, no entry is
                // selected and mUTCLabel keeps its designer text.
                CALVERENRegistry.Instance.GetTimeZone(ref currentTimeZoneId);

                // A successful selection raises mTimeZoneComboBox_SelectedIndexChanged, which
                // reads and writes the same id, sets the offset label and may raise the date-time
                // callback.
                mTimeZoneComboBox.SelectedItem = currentTimeZoneId;
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.LoadTimeZones", ex);
                }
            }

        /// <summary>
        /// Stores the chosen zone, shows its standard UTC offset, then notifies the listener of the
        /// old and new zone ids.
        /// </summary>
        private void mTimeZoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
            try
                {
                string oldTimeZoneId = string.Empty;

                // Read before SetTimeZone so the event can report the zone that was stored before
                // this change.
                CALVERENRegistry.Instance.GetTimeZone(ref oldTimeZoneId);

                string newTimeZoneId = mTimeZoneComboBox.SelectedItem.ToString();

                CALVERENRegistry.Instance.SetTimeZone(newTimeZoneId);

                // Searches the system zones again to turn the selected id back into its
                // TimeZoneInfo; the comparison is case-sensitive.
                foreach (TimeZoneInfo timeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
                    {
                    if (String.Compare(newTimeZoneId, timeZoneInfo.Id) == 0)
                        {
                        // The sign comes from the raw tick count, while Duration strips the sign
                        // for formatting; BaseUtcOffset ignores daylight saving, so the label
                        // shows the standard offset.
                        bool gtUTC = (timeZoneInfo.BaseUtcOffset.Ticks > 0);
                        int hours = timeZoneInfo.BaseUtcOffset.Duration().Hours;
                        int minutes = timeZoneInfo.BaseUtcOffset.Duration().Minutes;

                        if (hours == 0 && minutes == 0)
                            {
                            mUTCLabel.Text = "UTC";
                            break;
                            }

                        // For an offset of -03:30 the sign is "-", Duration gives 03:30, and D2
                        // pads both parts to two digits, producing "UTC-03:30"; +05:00 becomes
                        // "UTC+05:00".
                        mUTCLabel.Text = string.Format("UTC{0}{1}:{2}", gtUTC ? "+" : "-", hours.ToString("D2"), minutes.ToString("D2"));
                        break;
                        }
                    }

                // A zone change keeps the current date format, so it is sent as both old and new
                // format.
                DateFormat currentDateFormat = CALVERENRegistry.Instance.GetDateFormat();

                if (mbMessageCallback == true)
                    {
                    mDateTimeEvent(this, new DateTimeEventArgs(currentDateFormat, currentDateFormat, oldTimeZoneId, newTimeZoneId));
                    }
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mTimeZoneComboBox_SelectedIndexChanged", ex);
                }
            }

        /// <summary>
        /// Turns notifications on; before this call the change handlers only save settings, and if
        /// it is called before the form loads, the selections made during load raise the callbacks
        /// too.
        /// </summary>
        public void SetCallbacks(DateTimeEventHandler dateTimeEvent, DepthEventHandler depthEvent)
            {
            try
                {
                mbMessageCallback = true;

                mDateTimeEvent = new DateTimeEventHandler(dateTimeEvent);
                mDepthEvent = new DepthEventHandler(depthEvent);
                }
            catch (Exception e)
                {
                ExceptionLog.Instance.Write("OptionsForm.SetCallbacks", e);
                }
            }

        /// <summary>
        /// Whatever colour the dialog holds after it closes is applied to the label and button and
        /// saved, since the ShowDialog result is not checked.
        /// </summary>
        private void mInformationColourButton_Click(object sender, EventArgs e)
            {
            try
                {
                mInformationColorDialog.ShowDialog();

                mInformationColourLabel.ForeColor = mInformationColorDialog.Color;
                mInformationColourButton.BackColor = mInformationColorDialog.Color;

                // Saved from the button's BackColor, which now equals the dialog colour, as three
                // decimal strings that OptionsForm_Load parses back with Convert.ToInt32.
                CALVERENRegistry.Instance.SetMessagePadInformationColourRed(mInformationColourButton.BackColor.R.ToString());
                CALVERENRegistry.Instance.SetMessagePadInformationColourGreen(mInformationColourButton.BackColor.G.ToString());
                CALVERENRegistry.Instance.SetMessagePadInformationColourBlue(mInformationColourButton.BackColor.B.ToString());
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mInformationColourButton_Click", ex);
                }
            }

        /// <summary>
        /// Same steps as the information colour, writing the warning channels.
        /// </summary>
        private void mWarningColourButton_Click(object sender, EventArgs e)
            {
            try
                {
                mWarningColorDialog.ShowDialog();

                mWarningColourLabel.ForeColor = mWarningColorDialog.Color;
                mWarningColourButton.BackColor = mWarningColorDialog.Color;

                CALVERENRegistry.Instance.SetMessagePadWarningColourRed(mWarningColourButton.BackColor.R.ToString());
                CALVERENRegistry.Instance.SetMessagePadWarningColourGreen(mWarningColourButton.BackColor.G.ToString());
                CALVERENRegistry.Instance.SetMessagePadWarningColourBlue(mWarningColourButton.BackColor.B.ToString());
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mWarningColourButton_Click", ex);
                }
            }

        /// <summary>
        /// Same steps as the information colour, writing the error channels.
        /// </summary>
        private void mErrorColourButton_Click(object sender, EventArgs e)
            {
            try
                {
                mErrorColorDialog.ShowDialog();

                mErrorColourLabel.ForeColor = mErrorColorDialog.Color;
                mErrorColourButton.BackColor = mErrorColorDialog.Color;

                CALVERENRegistry.Instance.SetMessagePadErrorColourRed(mErrorColourButton.BackColor.R.ToString());
                CALVERENRegistry.Instance.SetMessagePadErrorColourGreen(mErrorColourButton.BackColor.G.ToString());
                CALVERENRegistry.Instance.SetMessagePadErrorColourBlue(mErrorColourButton.BackColor.B.ToString());
                }
            catch (Exception ex)
                {
                ExceptionLog.Instance.Write("OptionsForm.mErrorColourButton_Click", ex);
                }
            }
        }
    }
